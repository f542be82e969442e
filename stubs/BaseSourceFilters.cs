// Replacement for the outside library BaseSourceFilters: the interface through which the tuner
// engine hands its callbacks to the program's UI thread.
using System;

namespace BaseSourceFilters
{
    public interface ISyncController
    {
        void SyncController_BeginInvoke(Delegate method, object[] args);
        void SyncController_Invoke(Delegate method, object[] args);
        object SyncController_Invoke2(Delegate method, object[] args);
    }
}
