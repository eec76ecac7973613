/*
 * Holds one chart point: a title, an optional numeric value and a date. They are exposed as plain
 * read-write properties with backing fields and raise no change notification.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace DateTimeContinuousAxisExample
{
    public class ChartData
    {
        public ChartData(string title, Nullable<double> value, DateTime date)
        {
            Title = title;
            Value = value;
            Date = date;
        }
        private string title;
        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }
        /// <summary>
        /// Value is nullable, so a point can carry no numeric value at all.
        /// </summary>
        private Nullable<double> chartValue;
        public Nullable<double> Value
        {
            get { return this.chartValue; }
            set { this.chartValue = value; }
        }
        private DateTime date;
        public DateTime Date
        {
            get { return this.date; }
            set { this.date = value; }
        }
    }
}
