/*
 * Starts App on the stub runtime and checks the chart that MainPage.xaml builds. It then pushes an
 * exception through the dispatcher and checks what App's handler writes out as page script.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using Telerik.Charting;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ChartView;
using Xunit;
namespace DateTimeContinuousAxisExample.Tests
{
    public class AppTests
    {
        [Fact]
        public void StartShowsDataOnTheDateTimeAxis()
        {
            App app = new App();
            app.Start();
            RadCartesianChart chart = (RadCartesianChart)((MainPage)app.RootVisual).FindName("RadChart1");
            Assert.IsType<LinearAxis>(chart.VerticalAxis);
            CategoricalDataPoint[] points = Assert.Single(chart.Series).DataPoints.ToArray();
            Assert.Equal("15 23 34 43 27", string.Join(" ", points.Select(point => point.Value)));
            Assert.Equal(new DateTime(2011, 7, 5, 8, 55, 0), points[0].Category);
            DateTimeContinuousAxis axis = (DateTimeContinuousAxis)chart.HorizontalAxis;
            // InRange is inclusive, so a point may sit exactly on Minimum or Maximum.
            Assert.All(points, point => Assert.InRange((DateTime)point.Category, axis.Minimum, axis.Maximum));
        }

        [Fact]
        public void UnhandledErrorIsThrownInThePage()
        {
            App app = new App();
            StringWriter page = new StringWriter();
            Console.SetError(page);
            // Constructing App first sets Application.Current. The stub dispatcher runs the action
            // through it at once, so the Eval output is already in page when the assertion reads
            // it.
            Deployment.Current.Dispatcher.BeginInvoke(delegate { throw new Exception("a \"b\"\r\nc"); });
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application a 'b'\\nc", page.ToString());
        }
    }
}
