// Stand-in for the phone's Microsoft.Phone.Shell: the service that tells the app of its launch, its
// deactivation, its activation and its closing.
using System;
namespace Microsoft.Phone.Shell
{
/// <summary>
/// Raises the app's lifetime events; App.xaml creates it.
/// </summary>
public class PhoneApplicationService
{
/// <summary>
/// Makes this the current service.
/// </summary>
public PhoneApplicationService()
{
Current = this;
}
/// <summary>
/// The service of this process.
/// </summary>
public static PhoneApplicationService Current { get; private set; }
/// <summary>
/// Whether the screen may turn off while the user is idle; only a debugger uses it.
/// </summary>
public IdleDetectionMode UserIdleDetectionMode { get; set; }
/// <summary>
/// Raised when the app starts anew.
/// </summary>
public event EventHandler<LaunchingEventArgs> Launching;
/// <summary>
/// Raised when the app comes back after it was deactivated.
/// </summary>
public event EventHandler<ActivatedEventArgs> Activated;
/// <summary>
/// Raised when the user leaves the app with the Start key.
/// </summary>
public event EventHandler<DeactivatedEventArgs> Deactivated;
/// <summary>
/// Raised when Back leaves the app's first page.
/// </summary>
public event EventHandler<ClosingEventArgs> Closing;
internal void OnLaunching()
{
if (Launching != null)
Launching(this, new LaunchingEventArgs());
}
internal void OnActivated()
{
if (Activated != null)
Activated(this, new ActivatedEventArgs());
}
internal void OnDeactivated()
{
if (Deactivated != null)
Deactivated(this, new DeactivatedEventArgs());
}
internal void OnClosing()
{
if (Closing != null)
Closing(this, new ClosingEventArgs());
}
}
/// <summary>
/// Whether idle detection is on.
/// </summary>
public enum IdleDetectionMode
{
/// <summary>
/// On.
/// </summary>
Enabled,
/// <summary>
/// Off.
/// </summary>
Disabled
}
/// <summary>
/// Data of Launching.
/// </summary>
public class LaunchingEventArgs : EventArgs
{
}
/// <summary>
/// Data of Activated.
/// </summary>
public class ActivatedEventArgs : EventArgs
{
}
/// <summary>
/// Data of Deactivated.
/// </summary>
public class DeactivatedEventArgs : EventArgs
{
}
/// <summary>
/// Data of Closing.
/// </summary>
public class ClosingEventArgs : EventArgs
{
}
}
