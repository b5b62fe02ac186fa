// What the phone's build generates from DetailsPage.xaml's x:Class: it loads the XAML into this object.
using System;
using System.Windows;
namespace StopAIDS
{
public partial class DetailsPage
{
/// <summary>
/// Builds this object from DetailsPage.xaml.
/// </summary>
public void InitializeComponent()
{
Application.LoadComponent(this, new Uri("/StopAIDS;component/DetailsPage.xaml", UriKind.Relative));
}
}
}
