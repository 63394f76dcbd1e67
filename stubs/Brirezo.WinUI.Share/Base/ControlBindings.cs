// Replacement for the maker's shared WinUI library: a control's x:Bind start and stop hooks.
namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// Starts and stops the x:Bind bindings of a control.
/// </summary>
public sealed class ControlBindings(Action initialize, Action stopTracking)
{
    public void Initialize() => initialize?.Invoke();

    public void StopTracking() => stopTracking?.Invoke();
}
