/*
 * Event data that hands a HookState to handlers; the constructor sets the state once and it can
 * only be read afterwards.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Diagnostics;

namespace Braneza.UserActivityMonitor
{
    [DebuggerDisplay("State = {_state}")]
    [DebuggerNonUserCode]
    public class StateChangedEventArgs:EventArgs
    {

        /// <summary>
        /// Hidden from the debugger's member list because the class-level DebuggerDisplay already
        /// shows this field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly HookState _state;
        public HookState State
        {
            get { return _state; }
        }
        public StateChangedEventArgs
        (HookState hookState)
        {
            _state= hookState;
        }

    }
}
