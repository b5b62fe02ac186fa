// Stand-in for the phone's System.Windows.Navigation: what a page uses to navigate and to read its URI.
using System;
using System.Collections.Generic;
using Microsoft.Phone.Controls;
namespace System.Windows.Navigation
{
/// <summary>
/// Navigates the frame that shows a page.
/// </summary>
public class NavigationService
{
private readonly PhoneApplicationFrame frame;
internal NavigationService(PhoneApplicationFrame frame)
{
this.frame = frame;
}
/// <summary>
/// Shows the page that the URI names; false where it names none.
/// </summary>
public bool Navigate(Uri source)
{
return frame.Navigate(source);
}
}
/// <summary>
/// What the URI that opened a page carries.
/// </summary>
public class NavigationContext
{
internal NavigationContext(string query)
{
foreach (string pair in query.Split('&', StringSplitOptions.RemoveEmptyEntries))
{
string[] parts = pair.Split('=', 2);
QueryString[Uri.UnescapeDataString(parts[0])] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : "";
}
}
/// <summary>
/// The URI's query, name to value.
/// </summary>
public IDictionary<string, string> QueryString { get; } = new Dictionary<string, string>();
}
/// <summary>
/// Data of a navigation.
/// </summary>
public class NavigationEventArgs : EventArgs
{
}
/// <summary>
/// Data of a navigation that found no page.
/// </summary>
public class NavigationFailedEventArgs : EventArgs
{
}
/// <summary>
/// Handles Navigated.
/// </summary>
public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);
/// <summary>
/// Handles NavigationFailed.
/// </summary>
public delegate void NavigationFailedEventHandler(object sender, NavigationFailedEventArgs e);
}
