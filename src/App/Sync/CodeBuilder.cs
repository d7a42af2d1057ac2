/*
 * Returns et5vF33moK under the lock eNsWDIYwDw, passing the flags in the order clans, items,
 * artifacts, persons, quests, skills.
 */
using System.Windows.Forms;

namespace App.Sync
{
    internal class CodeBuilder
    {
        #region Helper methods
        public static string BuildCode(bool clans, bool persons, bool items, bool artifacts, bool quests, bool skills)
        {
            lock (eTXgEx3D84Cv5hOXl6.AppCore.eNsWDIYwDw)
            {
                return eTXgEx3D84Cv5hOXl6.AppCore.et5vF33moK(clans, items, artifacts, persons, quests, skills);
            }

        }
        #endregion
    }
}
