// Stand-in for the phone's Microsoft.Phone.Controls: the frame that shows one page at a time and keeps the
// pages behind it for Back, and the page.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Navigation;
using System.Xml.Linq;
namespace Microsoft.Phone.Controls
{
/// <summary>
/// Shows the app's pages, the last one navigated to on top.
/// </summary>
public class PhoneApplicationFrame : FrameworkElement
{
internal static PhoneApplicationFrame Current;
// The URIs of the pages, bottom to top, and the pages; a page dropped by tombstoning is null until
// it is shown again.
private readonly List<Uri> uris = new List<Uri>();
private readonly List<PhoneApplicationPage> pages = new List<PhoneApplicationPage>();
/// <summary>
/// Creates the app's frame.
/// </summary>
public PhoneApplicationFrame()
{
Current = this;
}
/// <summary>
/// Raised when a page is shown.
/// </summary>
public event NavigatedEventHandler Navigated;
/// <summary>
/// Raised when a URI names no page.
/// </summary>
public event NavigationFailedEventHandler NavigationFailed;
internal IEnumerable<string> Uris
{
get
{
return uris.Select(uri => uri.OriginalString);
}
}
/// <summary>
/// Shows the page that the URI's path names among the app's XAML, over the one shown.
/// </summary>
public bool Navigate(Uri source)
{
PhoneApplicationPage page = Create(source);
if (page == null)
return false;
uris.Add(source);
pages.Add(page);
Show();
return true;
}
internal bool GoBack()
{
if (pages.Count < 2)
return false;
uris.RemoveAt(uris.Count - 1);
pages.RemoveAt(pages.Count - 1);
Show();
return true;
}
internal void Resume(IEnumerable<string> saved)
{
foreach (string uri in saved)
{
uris.Add(new Uri(uri, UriKind.Relative));
pages.Add(null);
}
Show();
}
private PhoneApplicationPage Create(Uri source)
{
string[] parts = source.OriginalString.Split('?', 2);
Assembly assembly = Application.Current.GetType().Assembly;
using Stream stream = assembly.GetManifestResourceStream(parts[0].TrimStart('/'));
if (stream == null)
{
if (NavigationFailed != null)
NavigationFailed(this, new NavigationFailedEventArgs());
return null;
}
string name = XElement.Load(stream).Attribute(XamlLoader.X + "Class").Value;
PhoneApplicationPage page = (PhoneApplicationPage)Activator.CreateInstance(assembly.GetType(name));
page.NavigationService = new NavigationService(this);
page.NavigationContext = new NavigationContext(parts.Length > 1 ? parts[1] : "");
return page;
}
private void Show()
{
int top = pages.Count - 1;
PhoneApplicationPage page = pages[top] = pages[top] ?? Create(uris[top]);
Children.Clear();
Add(page);
if (Navigated != null)
Navigated(this, new NavigationEventArgs());
page.OnNavigatedTo(new NavigationEventArgs());
page.OnLoaded();
}
}
/// <summary>
/// A page of the app, built from its XAML.
/// </summary>
public class PhoneApplicationPage : FrameworkElement
{
/// <summary>
/// Navigates the frame that shows this page.
/// </summary>
public NavigationService NavigationService { get; internal set; }
/// <summary>
/// What the URI that opened this page carries.
/// </summary>
public NavigationContext NavigationContext { get; internal set; }
/// <summary>
/// Called each time the page is shown, before Loaded.
/// </summary>
protected internal virtual void OnNavigatedTo(NavigationEventArgs e)
{
}
}
}
