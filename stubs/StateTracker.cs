// Stand-in for the protection runtime's state tracker, not this project's code: it records the
// status that each call is given.
using System.Collections.Generic;

namespace edFnK0Be49Qf5sXQldr
{
    public enum StatusCode
    {
        CodeRequested,
        Validated
    }

    public class StateTracker
    {
        static readonly StateTracker instance = new StateTracker();

        public readonly List<StatusCode> Recorded = new List<StatusCode>();

        public static StateTracker e6HolVZLmd()
        {
            return instance;
        }

        public void eD53uQKtZs(StatusCode status)
        {
            Recorded.Add(status);
        }

        public void ev23C1497R(StatusCode status)
        {
            Recorded.Add(status);
        }

        public void eaX3Zdg0u1(StatusCode status)
        {
            Recorded.Add(status);
        }
    }
}
