using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
namespace StopAIDS
{
public partial class DetailsPage : PhoneApplicationPage
{
// Constructor
public DetailsPage()
{
InitializeComponent();
}

// When page is navigated to set data context to selected item in list
protected override void OnNavigatedTo(NavigationEventArgs e)
{
string selectedIndex = "";
// With no selectedItem in the query the page keeps its previous DataContext, and on a first visit
// it binds to nothing.
if (NavigationContext.QueryString.TryGetValue("selectedItem", out selectedIndex))
{
int index = int.Parse(selectedIndex);
// The index is the list position sent by MainPage, so it matches Items only while the topic order
// in LoadData stays the same as the list order.
DataContext = App.ViewModel.Items[index];
}
}
}
}
