/*
 * Static, application-wide state: the selected help item id, an unsaved-changes flag and a version
 * string.
 */
using System;

namespace SPHelpCollectionBuilder
{
    public class Global
    {
        public static string CurrentSelectedHelpItemId = string.Empty;
        public static bool HAS_CHANGES_IN_MEMORY_NOT_SAVED_TO_DISK = false;
        public static string Version = "1.0.2.0";
    }
}
