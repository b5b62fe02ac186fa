// What the phone's build generates from MainPage.xaml's x:Class and x:Name: it loads the XAML into this object.
using System;
using System.Windows;
using System.Windows.Controls;
namespace StopAIDS
{
public partial class MainPage
{
internal ListBox MainListBox;
/// <summary>
/// Builds this object from MainPage.xaml.
/// </summary>
public void InitializeComponent()
{
Application.LoadComponent(this, new Uri("/StopAIDS;component/MainPage.xaml", UriKind.Relative));
MainListBox = (ListBox)FindName("MainListBox");
}
}
}
