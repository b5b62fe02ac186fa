// What the phone's build generates from App.xaml's x:Class: it loads the XAML into this object.
using System;
using System.Windows;
namespace StopAIDS
{
public partial class App
{
/// <summary>
/// Builds this object from App.xaml.
/// </summary>
public void InitializeComponent()
{
Application.LoadComponent(this, new Uri("/StopAIDS;component/App.xaml", UriKind.Relative));
}
}
}
