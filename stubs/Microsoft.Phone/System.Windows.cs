// Stand-in for the phone's System.Windows: the application, its elements and their events, only as far as
// the app's code and XAML use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Markup;
using System.Xml.Linq;
namespace System.Windows
{
/// <summary>
/// The running application; the phone has one a process.
/// </summary>
public class Application
{
/// <summary>
/// Makes this the current application.
/// </summary>
public Application()
{
Current = this;
}
/// <summary>
/// The application of this process.
/// </summary>
public static Application Current { get; private set; }
/// <summary>
/// What the screen shows; nothing while it is unset.
/// </summary>
public UIElement RootVisual { get; set; }
/// <summary>
/// The host's settings.
/// </summary>
public SilverlightHost Host { get; } = new SilverlightHost();
/// <summary>
/// The services that App.xaml names, such as PhoneApplicationService.
/// </summary>
public IList ApplicationLifetimeObjects { get; } = new List<object>();
/// <summary>
/// Raised with an exception that escaped a handler; left unhandled, it ends the run.
/// </summary>
public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;
internal void OnUnhandledException(ApplicationUnhandledExceptionEventArgs e)
{
if (UnhandledException != null)
UnhandledException(this, e);
}
/// <summary>
/// Builds what the XAML at "/Assembly;component/Path" names into the component: its elements, names,
/// bindings and event handlers.
/// </summary>
public static void LoadComponent(object component, Uri resourceLocator)
{
string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
using (Stream stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
{
XamlLoader.Apply(component, XElement.Load(stream), component);
}
}
}
/// <summary>
/// The host the application runs in.
/// </summary>
public class SilverlightHost
{
/// <summary>
/// The host's settings.
/// </summary>
public Settings Settings { get; } = new Settings();
}
/// <summary>
/// Settings of the host; only a debugger uses them.
/// </summary>
public class Settings
{
/// <summary>
/// Whether frame rate counters are shown.
/// </summary>
public bool EnableFrameRateCounter { get; set; }
}
/// <summary>
/// Carries an exception that escaped a handler.
/// </summary>
public class ApplicationUnhandledExceptionEventArgs : EventArgs
{
/// <summary>
/// Wraps the exception.
/// </summary>
public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
{
ExceptionObject = ex;
Handled = handled;
}
/// <summary>
/// The exception.
/// </summary>
public Exception ExceptionObject { get; set; }
/// <summary>
/// Set by a handler that lets the app go on.
/// </summary>
public bool Handled { get; set; }
}
/// <summary>
/// Anything the screen can show.
/// </summary>
public class UIElement
{
}
/// <summary>
/// An element with a name, a data context, children and a Loaded event.
/// </summary>
public class FrameworkElement : UIElement
{
private object dataContext;
internal FrameworkElement Parent;
internal readonly List<FrameworkElement> Children = new List<FrameworkElement>();
internal readonly Dictionary<string, string> Bindings = new Dictionary<string, string>();
/// <summary>
/// The name that x:Name gives.
/// </summary>
public string Name { get; set; }
/// <summary>
/// The object that bindings read; an element without its own takes its parent's.
/// </summary>
public object DataContext
{
get
{
return dataContext ?? (Parent == null ? null : Parent.DataContext);
}
set
{
dataContext = value;
}
}
/// <summary>
/// Raised when the element is shown.
/// </summary>
public event RoutedEventHandler Loaded;
internal void OnLoaded()
{
if (Loaded != null)
Loaded(this, new RoutedEventArgs());
}
/// <summary>
/// The element below this one with the given name, or null.
/// </summary>
public object FindName(string name)
{
foreach (FrameworkElement child in Children)
{
object found = child.Name == name ? child : child.FindName(name);
if (found != null)
return found;
}
return null;
}
internal void Add(FrameworkElement child)
{
child.Parent = this;
Children.Add(child);
}
// A bound property reads its path from the DataContext whenever it is read, so it always shows the
// source's current value.
internal object Value(string property, object local)
{
string path;
object source = DataContext;
if (!Bindings.TryGetValue(property, out path))
return local;
PropertyInfo info = source == null ? null : source.GetType().GetProperty(path);
return info == null ? null : info.GetValue(source);
}
}
/// <summary>
/// The XAML of one item of a list, built anew for each item.
/// </summary>
public class DataTemplate
{
internal XElement Content;
internal object Owner;
/// <summary>
/// Builds the template's elements.
/// </summary>
public FrameworkElement LoadContent()
{
return (FrameworkElement)XamlLoader.Create(Content, Owner);
}
}
/// <summary>
/// Handles a routed event such as Loaded.
/// </summary>
public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
/// <summary>
/// Data of a routed event.
/// </summary>
public class RoutedEventArgs : EventArgs
{
}
}
