/*
 * Static entry points that each call eRJvX7hlST on a new eTXgEx3D84Cv5hOXl6.AppCore while holding
 * the shared lock e4GW2JEJM0, changing only the flag and string arguments. RequestValue and
 * BuildAndStoreValue report StatusCode.CodeRequested to three StateTracker methods and return
 * whatever LastResult holds after the call. TryValidate reports StatusCode.Validated only on a
 * non-null return. The warning methods show a message and return false.
 */
using System.Windows.Forms;
using edFnK0Be49Qf5sXQldr;


namespace App.Activation
{
    internal class ActivationState
    {

        /// <summary>
        /// Read back after each request, so a call that writes nothing here yields "".
        /// </summary>
        internal static string LastResult = "";


        public static bool ShowFirstWarning()
        {
            eTXgEx3D84Cv5hOXl6.AppCore.ShowMessage(ekNgiVcW2iNYsONrc4.Strings.evxVPHj08C(252408));
            return false;
        }

        public static bool ShowSecondWarning()
        {
            eTXgEx3D84Cv5hOXl6.AppCore.ShowMessage(ekNgiVcW2iNYsONrc4.Strings.evxVPHj08C(252540));
            return false;
        }

        public static string RequestValue()
        {
            string result;
            lock (eTXgEx3D84Cv5hOXl6.AppCore.e4GW2JEJM0)
            {
                // Clearing inside the lock keeps an earlier request's value from being returned.
                LastResult = "";
                new eTXgEx3D84Cv5hOXl6.AppCore().eRJvX7hlST(null, typeof(Moswar.frmAbout), null, true, false, true, false, "", "", null, false, false, false);
                StateTracker.e6HolVZLmd().eD53uQKtZs(StatusCode.CodeRequested);
                StateTracker.e6HolVZLmd().ev23C1497R(StatusCode.CodeRequested);
                StateTracker.e6HolVZLmd().eaX3Zdg0u1(StatusCode.CodeRequested);
                result = LastResult;
            }
            return result;
        }

        public static string BuildAndStoreValue(bool clans, bool persons, bool items, bool artifacts, bool quests, bool skills)
        {
            string result;
            lock (eTXgEx3D84Cv5hOXl6.AppCore.e4GW2JEJM0)
            {
                LastResult = "";
                // Same as RequestValue except that the string built by et5vF33moK from the six
                // flags goes in as the first string argument.
                new eTXgEx3D84Cv5hOXl6.AppCore().eRJvX7hlST(null, typeof(Moswar.frmAbout), null, true, false, true, false, eTXgEx3D84Cv5hOXl6.AppCore.et5vF33moK(clans, persons, items, artifacts, quests, skills), "", null, false, false, false);
                StateTracker.e6HolVZLmd().eD53uQKtZs(StatusCode.CodeRequested);
                StateTracker.e6HolVZLmd().ev23C1497R(StatusCode.CodeRequested);
                StateTracker.e6HolVZLmd().eaX3Zdg0u1(StatusCode.CodeRequested);
                result = LastResult;
            }
            return result;
        }

        public static bool TryValidate(string NewsURL)
        {
            bool result;
            lock (eTXgEx3D84Cv5hOXl6.AppCore.e4GW2JEJM0)
            {
                // A null return counts as failure, so no status is reported and false is returned.
                if (new eTXgEx3D84Cv5hOXl6.AppCore().eRJvX7hlST(null, typeof(Moswar.frmAbout), null, true, false, false, true, NewsURL, "", null, false, false, false) != null)
                {
                    StateTracker.e6HolVZLmd().eD53uQKtZs(StatusCode.Validated);
                    StateTracker.e6HolVZLmd().ev23C1497R(StatusCode.Validated);
                    StateTracker.e6HolVZLmd().eaX3Zdg0u1(StatusCode.Validated);
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

    }
}
