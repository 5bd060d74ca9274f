namespace Braneza.UserActivityMonitor
{
    /// <summary>
    /// The state a StateChangedEventArgs carries. No state is named by the code that raises it.
    /// </summary>
    public enum HookState
    {
    }
}
