// Stand-in for the Silverlight runtime: it draws nothing, but loads the .xaml files and runs the application.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
namespace System.Windows
{
    public class Application
    {
        internal static Application Current;
        public Application()
        {
            Current = this;
        }
        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;
        public FrameworkElement RootVisual { get; set; }
        public void Start()
        {
            this.Run(delegate { this.Startup?.Invoke(this, new StartupEventArgs()); });
        }
        public void Stop()
        {
            this.Exit?.Invoke(this, EventArgs.Empty);
        }
        internal void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs { ExceptionObject = exception };
                this.UnhandledException?.Invoke(this, e);
                if (!e.Handled)
                {
                    throw;
                }
            }
        }
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            Stream xaml = component.GetType().Assembly.GetManifestResourceStream(Path.GetFileName(resourceLocator.OriginalString));
            Load(component, XElement.Load(xaml), component as FrameworkElement);
        }
        private static void Load(object parent, XElement element, FrameworkElement page)
        {
            foreach (XElement childElement in element.Elements().Where(e => !e.Name.LocalName.Contains(".")))
            {
                Type type = typeof(Application).Assembly.GetTypes().First(t => t.Name == childElement.Name.LocalName);
                FrameworkElement child = (FrameworkElement)Activator.CreateInstance(type);
                XAttribute name = childElement.Attribute("{http://schemas.microsoft.com/winfx/2006/xaml}Name");
                if (name != null)
                {
                    page.Names[name.Value] = child;
                }
                if (parent is Controls.Grid grid)
                {
                    grid.Children.Add(child);
                }
                else
                {
                    ((Controls.UserControl)parent).Content = child;
                }
                Load(child, childElement, page);
            }
        }
    }
    public class StartupEventArgs : EventArgs
    {
    }
    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }
    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();
        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }
    public class Dispatcher
    {
        /// <summary>
        /// The stub runs the action at once on the calling thread, inside Application.Run, unlike
        /// Silverlight, which queues it for the UI thread.
        /// </summary>
        public void BeginInvoke(Action action)
        {
            Application.Current.Run(action);
        }
    }
    public class FrameworkElement
    {
        internal Dictionary<string, object> Names = new Dictionary<string, object>();
        /// <summary>
        /// An unknown name throws KeyNotFoundException in this stub, unlike Silverlight, which
        /// returns null.
        /// </summary>
        public object FindName(string name)
        {
            return this.Names[name];
        }
    }
}
namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        public FrameworkElement Content { get; set; }
    }
    public class Grid : FrameworkElement
    {
        public List<FrameworkElement> Children { get; } = new List<FrameworkElement>();
    }
}
namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }
    public class HtmlWindow
    {
        /// <summary>
        /// The stub writes the script to standard error and returns null, unlike a browser, which
        /// runs it.
        /// </summary>
        public object Eval(string script)
        {
            Console.Error.WriteLine(script);
            return null;
        }
    }
}
namespace System.Windows.Ink
{
    public class Stroke
    {
    }
}
namespace System.Windows.Media.Animation
{
    public class Storyboard
    {
    }
}
