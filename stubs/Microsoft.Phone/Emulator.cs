// Stand-in for the phone itself: starts the app, reads its keys from a console and writes its screen there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
namespace Microsoft.Phone
{
/// <summary>
/// Runs an app as the phone does, its screen and keys a console.
/// </summary>
public static class Emulator
{
// Where Start keeps the URIs of the app's pages, beside the installed app.
private static readonly string Saved = Path.Combine(AppContext.BaseDirectory, "tombstone.txt");
/// <summary>
/// Launches the app on its first page, or resumes it where Start left it, then takes a key a line:
/// a number taps that item of the list on the screen, back is the Back key and start the Start key.
/// The screen is written after each key; the run ends with the input or when the app leaves.
/// </summary>
public static void Run(Application app, string firstPage, TextReader keys, TextWriter screen)
{
string key = null;
do
{
try
{
if (!Press(key == null ? null : key.Trim(), firstPage))
return;
}
catch (Exception exception)
{
ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs(exception, false);
app.OnUnhandledException(e);
if (!e.Handled)
throw;
}
if (app.RootVisual != null)
{
screen.WriteLine("----");
foreach (string line in Lines((FrameworkElement)app.RootVisual))
screen.WriteLine(line);
}
}
while ((key = keys.ReadLine()) != null);
}
// A null key starts the app; false ends the run.
private static bool Press(string key, string firstPage)
{
PhoneApplicationFrame frame = PhoneApplicationFrame.Current;
PhoneApplicationService service = PhoneApplicationService.Current;
int index;
if (key == null && File.Exists(Saved))
{
string[] pages = File.ReadAllLines(Saved);
File.Delete(Saved);
service.OnActivated();
frame.Resume(pages);
}
else if (key == null)
{
service.OnLaunching();
frame.Navigate(new Uri(firstPage, UriKind.Relative));
}
else if (key == "start")
{
service.OnDeactivated();
File.WriteAllLines(Saved, frame.Uris);
return false;
}
else if (key == "back" && !frame.GoBack())
{
service.OnClosing();
return false;
}
else if (int.TryParse(key, out index))
{
ListBox list = List(frame);
if (list != null && index >= 0 && index < list.ItemsSource.Cast<object>().Count())
list.SelectedIndex = index;
}
return true;
}
private static ListBox List(FrameworkElement element)
{
return element as ListBox ?? element.Children.Select(List).FirstOrDefault(list => list != null);
}
// Each TextBlock's text in tree order; a list's items numbered, each item's first text beside its
// number and the others under it.
private static IEnumerable<string> Lines(FrameworkElement element)
{
ListBox list = element as ListBox;
if (element is TextBlock block)
return new[] { block.Text };
if (list == null)
return element.Children.SelectMany(Lines);
return list.ItemsSource.Cast<object>().SelectMany((item, index) =>
{
FrameworkElement content = list.ItemTemplate.LoadContent();
content.DataContext = item;
return Lines(content).Select((line, i) => (i == 0 ? index + " " : "  ") + line);
});
}
}
}
