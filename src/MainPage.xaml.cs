using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
namespace StopAIDS
{
public partial class MainPage : PhoneApplicationPage
{
// Constructor
public MainPage()
{
// InitializeComponent must run first so MainListBox exists before the page binds to the view
// model.
InitializeComponent();
// Set the data context of the page to the view model
DataContext = App.ViewModel;
this.Loaded += new RoutedEventHandler(MainPage_Loaded);
}

// Handle selection changed on ListBox
private void MainListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
{
// If selected index is -1 (no selection) do nothing
if (MainListBox.SelectedIndex == -1)
return;
// Navigate to the new page
NavigationService.Navigate(new Uri("/DetailsPage.xaml?selectedItem=" + MainListBox.SelectedIndex, UriKind.Relative));
// Reset selected index to -1 (no selection)
MainListBox.SelectedIndex = -1;
}
// Load data for the ViewModel Items
private void MainPage_Loaded(object sender, RoutedEventArgs e)
{
// Items is never cleared, so this guard is what keeps a second Loaded event from appending the
// topics twice.
if (!App.ViewModel.IsDataLoaded)
{
// This loads the topics on first display, and the list fills through the ObservableCollection
// binding.
App.ViewModel.LoadData();
}
}
}
}
