using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
namespace DateTimeContinuousAxisExample
{
    public partial class MainPage
    {
        internal Grid LayoutRoot;
        internal RadCartesianChart RadChart1;
        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/DateTimeContinuousAxisExample;component/MainPage.xaml", UriKind.Relative));
            this.LayoutRoot = (Grid)this.FindName("LayoutRoot");
            this.RadChart1 = (RadCartesianChart)this.FindName("RadChart1");
        }
    }
}
