using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Phone;
using Microsoft.Phone.Shell;
using StopAIDS;
using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace StopAIDS.Tests
{
/// <summary>
/// The app's jobs, run through App on the stand-in phone.
/// </summary>
public class AppTests
{
// Runs a new App on the stand-in phone as example/ does, and returns the screens it showed.
private static string[] Run(string keys, string firstPage = "/MainPage.xaml")
{
StringWriter screen = new StringWriter();
Emulator.Run(new App(), firstPage, new StringReader(keys), screen);
return Screens(screen.ToString());
}
private static string[] Screens(string output)
{
return output.Split("----" + Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
}
private static string[] Topics(string screen)
{
return screen.Split(Environment.NewLine).Where(line => line.Length > 0 && char.IsDigit(line[0])).ToArray();
}
/// <summary>
/// Launching shows the titles and the nine topics in LoadData's order.
/// </summary>
[Fact]
public void LaunchShowsTheNineTopicsInOrder()
{
string screen = Run("").Single();
Assert.StartsWith("STOP AIDS" + Environment.NewLine + "prevention" + Environment.NewLine + "0 Understanding HIV" + Environment.NewLine + "  HIV = Virus which causes AIDS", screen);
Assert.Equal(new[] { "0 Understanding HIV", "1 Safe Sex and HIV", "2 Drug Use and HIV", "3 Pregnancy and HIV", "4 Blood Contact", "5 Call your doctor if:", "6 Questions from Users", "7 About / Copyright", "8 Help" }, Topics(screen));
}
/// <summary>
/// A tapped topic shows its title and text; Back shows the nine topics, the selection cleared.
/// </summary>
[Fact]
public void TappingATopicShowsItsTextAndBackShowsTheListAgain()
{
// Tapping 6 again after Back shows the topic again only if the tap cleared the list's selection.
string[] screens = Run("6\nback\n6\n");
Assert.Equal(4, screens.Length);
Assert.StartsWith("STOP AIDS" + Environment.NewLine + "Questions from Users" + Environment.NewLine + "Below are answers", screens[1]);
Assert.Contains("in email from users of this program.\n(you can email", screens[1]);
Assert.Equal(9, Topics(screens[2]).Length);
Assert.Equal(screens[1], screens[3]);
}
/// <summary>
/// Back on the topic list raises Closing and ends the run.
/// </summary>
[Fact]
public void BackOnTheTopicListClosesTheApp()
{
App app = new App();
int closing = 0;
PhoneApplicationService.Current.Closing += (sender, e) => closing++;
StringWriter screen = new StringWriter();
Emulator.Run(app, "/MainPage.xaml", new StringReader("back\n0\n"), screen);
Assert.Equal(1, closing);
Assert.Single(Screens(screen.ToString()));
}
/// <summary>
/// Setting an item's line to the value it has raises nothing.
/// </summary>
[Fact]
public void ItemRaisesPropertyChangedOnlyOnARealChange()
{
ItemViewModel item = new ItemViewModel();
int changes = 0;
item.PropertyChanged += (sender, e) => changes++;
item.LineOne = "Help";
item.LineOne = "Help";
item.LineThree = "text";
item.LineThree = "text";
Assert.Equal(2, changes);
}
/// <summary>
/// DetailsPage opened with no selectedItem keeps the DataContext it had: none.
/// </summary>
[Fact]
public void DetailsPageWithoutSelectedItemBindsNothing()
{
Assert.Equal(new[] { "STOP AIDS", "", "", "" }, Run("", "/DetailsPage.xaml").Single().Split(Environment.NewLine));
}
/// <summary>
/// After Start, the next run shows the topic that was on top, and Back the list.
/// </summary>
[Fact]
public void StartThenReopeningResumesOnTheTopicWithTheListBehindIt()
{
// App.ViewModel is static, so the reopened app must be a new process, as on the phone.
string first = Example("2\nstart\n");
string second = Example("back\n");
Assert.Contains("Drug Use and HIV", first);
string[] screens = Screens(second);
Assert.Equal(2, screens.Length);
Assert.StartsWith("STOP AIDS" + Environment.NewLine + "Drug Use and HIV" + Environment.NewLine + "Using drugs increases your HIV risk.", screens[0]);
Assert.Equal(9, Topics(screens[1]).Length);
}
private static string Example(string keys)
{
ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "Example.dll") + "\"") { RedirectStandardInput = true, RedirectStandardOutput = true };
using (Process process = Process.Start(start))
{
process.StandardInput.Write(keys);
process.StandardInput.Close();
string output = process.StandardOutput.ReadToEnd();
process.WaitForExit();
Assert.Equal(0, process.ExitCode);
return output;
}
}
}
}
