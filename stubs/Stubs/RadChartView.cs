// Stand-in for Telerik's RadChartView: it draws nothing, but reads a series' data points from its items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Telerik.Charting;
using Telerik.Windows.Controls.ChartView;
namespace Telerik.Charting
{
    public enum TimeInterval
    {
        Hour
    }
    public class CategoricalDataPoint
    {
        public object Category { get; set; }
        public double? Value { get; set; }
    }
}
namespace Telerik.Windows.Controls
{
    public class RadCartesianChart : FrameworkElement
    {
        public Axis HorizontalAxis { get; set; }
        public Axis VerticalAxis { get; set; }
        public List<LineSeries> Series { get; } = new List<LineSeries>();
    }
}
namespace Telerik.Windows.Controls.ChartView
{
    public class Axis
    {
        public string Title { get; set; }
        public string LabelFormat { get; set; }
    }
    public class LinearAxis : Axis
    {
    }
    public class DateTimeContinuousAxis : Axis
    {
        public DateTime Minimum { get; set; }
        public DateTime Maximum { get; set; }
        public TimeInterval MajorStepUnit { get; set; }
        public double MajorStep { get; set; }
    }
    public class PropertyNameDataPointBinding
    {
        public string PropertyName { get; set; }
        public object GetValue(object item)
        {
            return item.GetType().GetProperty(this.PropertyName).GetValue(item);
        }
    }
    public class LineSeries
    {
        public IEnumerable ItemsSource { get; set; }
        public PropertyNameDataPointBinding CategoryBinding { get; set; }
        public PropertyNameDataPointBinding ValueBinding { get; set; }
        /// <summary>
        /// This stub builds a new list from ItemsSource on every read, so points added to it are
        /// lost, unlike Telerik, whose DataPoints is a kept collection.
        /// </summary>
        public List<CategoricalDataPoint> DataPoints
        {
            get
            {
                List<CategoricalDataPoint> points = new List<CategoricalDataPoint>();
                foreach (object item in this.ItemsSource)
                {
                    points.Add(new CategoricalDataPoint { Category = this.CategoryBinding.GetValue(item), Value = (double?)this.ValueBinding.GetValue(item) });
                }
                return points;
            }
        }
    }
}
