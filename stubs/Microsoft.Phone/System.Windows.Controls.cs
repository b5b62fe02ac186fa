// Stand-in for the phone's System.Windows.Controls: the controls that the app's XAML names, only as far as
// the app uses them.
using System;
using System.Collections;
namespace System.Windows.Controls
{
/// <summary>
/// Lays out its children in rows and columns.
/// </summary>
public class Grid : FrameworkElement
{
}
/// <summary>
/// Stacks its children.
/// </summary>
public class StackPanel : FrameworkElement
{
}
/// <summary>
/// Scrolls its content.
/// </summary>
public class ScrollViewer : FrameworkElement
{
}
/// <summary>
/// Shows a text.
/// </summary>
public class TextBlock : FrameworkElement
{
private string text;
/// <summary>
/// The text shown, line breaks kept.
/// </summary>
public string Text
{
get
{
return (string)Value("Text", text);
}
set
{
text = value;
}
}
}
/// <summary>
/// Shows a list of items, each through ItemTemplate, and the one selected.
/// </summary>
public class ListBox : FrameworkElement
{
private IEnumerable itemsSource;
private int selectedIndex = -1;
/// <summary>
/// The items listed.
/// </summary>
public IEnumerable ItemsSource
{
get
{
return (IEnumerable)Value("ItemsSource", itemsSource);
}
set
{
itemsSource = value;
}
}
/// <summary>
/// What each item shows.
/// </summary>
public DataTemplate ItemTemplate { get; set; }
/// <summary>
/// The position of the selected item, or -1 for none; a change raises SelectionChanged.
/// </summary>
public int SelectedIndex
{
get
{
return selectedIndex;
}
set
{
if (value != selectedIndex)
{
selectedIndex = value;
if (SelectionChanged != null)
SelectionChanged(this, new SelectionChangedEventArgs());
}
}
}
/// <summary>
/// Raised when SelectedIndex changes.
/// </summary>
public event SelectionChangedEventHandler SelectionChanged;
}
/// <summary>
/// Handles SelectionChanged.
/// </summary>
public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
/// <summary>
/// Data of SelectionChanged.
/// </summary>
public class SelectionChangedEventArgs : RoutedEventArgs
{
}
}
