// Stand-in for the phone's XAML reader: builds the elements, names, bindings and event handlers that the
// app's XAML gives. Attributes and property elements that the stand-in's types lack, those that only lay
// out or style, are passed over.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
namespace System.Windows.Markup
{
internal static class XamlLoader
{
internal static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
private const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
// Handlers are the owner's methods: the component whose XAML this is.
internal static object Create(XElement element, object owner)
{
Type type = TypeOf(element.Name);
if (type == typeof(DataTemplate))
return new DataTemplate { Content = element.Elements().First(), Owner = owner };
object target = Activator.CreateInstance(type);
Apply(target, element, owner);
return target;
}
internal static void Apply(object target, XElement element, object owner)
{
Type type = target.GetType();
foreach (XAttribute attribute in element.Attributes())
{
string name = attribute.Name.LocalName, value = attribute.Value;
if (attribute.IsNamespaceDeclaration || name.Contains('.'))
continue;
EventInfo handled = type.GetEvent(name);
PropertyInfo property = type.GetProperty(name);
if (handled != null)
handled.AddEventHandler(target, Delegate.CreateDelegate(handled.EventHandlerType, owner, value));
else if (value.StartsWith("{Binding"))
((FrameworkElement)target).Bindings[name] = value.Substring(8).TrimEnd('}').Trim();
else if (property != null && property.CanWrite && !value.StartsWith("{"))
property.SetValue(target, Convert.ChangeType(value, property.PropertyType));
}
foreach (XElement child in element.Elements())
{
string name = child.Name.LocalName;
PropertyInfo property = type.GetProperty(name.Substring(name.IndexOf('.') + 1));
if (!name.Contains('.'))
((FrameworkElement)target).Add((FrameworkElement)Create(child, owner));
else if (property != null)
foreach (XElement item in child.Elements())
{
object value = Create(item, owner);
if (property.GetValue(target) is IList list)
list.Add(value);
else
property.SetValue(target, value);
}
}
}
// The presentation namespace names the stand-in's System.Windows types; "clr-namespace:N;assembly=A"
// names type N.Name in assembly A.
private static Type TypeOf(XName name)
{
if (name.NamespaceName == Presentation)
return typeof(Application).Assembly.GetTypes().First(t => t.Name == name.LocalName && t.Namespace.StartsWith("System.Windows"));
string[] parts = name.NamespaceName.Substring("clr-namespace:".Length).Split(";assembly=");
return Type.GetType(parts[0] + "." + name.LocalName + ", " + parts[1], true);
}
}
}
