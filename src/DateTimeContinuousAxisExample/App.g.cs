using System;
using System.Windows;
namespace DateTimeContinuousAxisExample
{
    public partial class App
    {
        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/DateTimeContinuousAxisExample;component/App.xaml", UriKind.Relative));
        }
    }
}
