// Stand-in for the Silverlight plug-in: it starts App, prints the chart's data points and stops App.
using System;
using Telerik.Charting;
using Telerik.Windows.Controls;
namespace DateTimeContinuousAxisExample.Plugin
{
    public class Program
    {
        public static void Main()
        {
            App app = new App();
            app.Start();
            RadCartesianChart chart = (RadCartesianChart)app.RootVisual.FindName("RadChart1");
            foreach (CategoricalDataPoint point in chart.Series[0].DataPoints)
            {
                Console.WriteLine(((DateTime)point.Category).ToString(chart.HorizontalAxis.LabelFormat) + " " + point.Value);
            }
            app.Stop();
        }
    }
}
