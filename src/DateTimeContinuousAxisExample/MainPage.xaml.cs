/*
 * Builds a line chart in code. Two collections of sample points are filled, and the first is bound
 * to a new line series. The chart gets a date-time horizontal axis and a linear vertical axis
 * before the series is added. The series reads each item's Date as its category and Value as its
 * value through property-name bindings.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls.ChartView;
namespace DateTimeContinuousAxisExample
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// data1 holds five points from 5 to 9 July 2011, all inside the axis range set below.
        /// </summary>
        private ObservableCollection<ChartData> data1 = new ObservableCollection<ChartData>();
        private ObservableCollection<ChartData> data2 = new ObservableCollection<ChartData>();
        public MainPage()
        {
            InitializeComponent();
            data1.Add(new ChartData("Text 1", 15, new DateTime(2011,7,5, 8, 55, 0)));
            data1.Add(new ChartData("Text 2", 23, new DateTime(2011,7,6, 11, 55, 0)));
            data1.Add(new ChartData("Text 3", 34, new DateTime(2011,7,7, 12, 55, 0)));
            data1.Add(new ChartData("Text 4", 43, new DateTime(2011,7,8, 15, 55, 0)));
            data1.Add(new ChartData("Text 5", 27, new DateTime(2011,7,9, 17, 55, 0)));
            Random rand = new Random();
            for (int i = 0; i < 100; i++)
            {
                // Each value is i times a random integer from 20 to 49; for example, i = 3 with a
                // draw of 40 gives 120. Dates start at DateTime's default, 1 January of year 1,
                // and step one day per item.
                this.data2.Add(new ChartData("Label " + i, i * rand.Next(20,50) , new DateTime().AddDays(i)));
            }
            LineSeries series = new LineSeries();
            series.ItemsSource = data1; 
            // The axis spans 5 July to 10 July 2011 at midnight, five days, with a major step
            // every 12 hours, which gives 10 steps. Labels show the abbreviated weekday and
            // 12-hour time, as in Tue 08:55 AM.
            this.RadChart1.HorizontalAxis = new DateTimeContinuousAxis() 
            { 
                LabelFormat="ddd hh:mm tt", 
                Title = "Vertical DateTimeContinuous Axis", 
                Minimum = new DateTime(2011, 7, 5, 0, 0, 0), 
                Maximum = new DateTime(2011, 7, 10, 0, 0, 0), 
                MajorStepUnit = Telerik.Charting.TimeInterval.Hour, 
                MajorStep = 12
            };
            this.RadChart1.VerticalAxis = new LinearAxis()
            {
                Title = "Horizontal Linear Axis"
            };
            // These bindings are resolved by property name, so the strings must match ChartData's
            // Date and Value properties exactly.
            series.CategoryBinding = new Telerik.Windows.Controls.ChartView.PropertyNameDataPointBinding
            {
                PropertyName = "Date"
            };
            series.ValueBinding = new Telerik.Windows.Controls.ChartView.PropertyNameDataPointBinding
            {
                PropertyName = "Value"
            };
            RadChart1.Series.Add(series);
        }
}
}
