/*
 * Event data that carries one ScopeArgs value, fixed when the event data is created.
 */
using System;

public class ScopeSelectedEventArgs : EventArgs
{
    public readonly ScopeArgs Args;

    public ScopeSelectedEventArgs(ScopeArgs inArgs)
    {
        Args = inArgs;
    }
}
