/*
 * Returns the folder path from the "12Hive" app setting. When that setting is missing or empty, it
 * falls back to a path built under the ProgramFiles environment variable.
 */
using System;
using System.Configuration;

namespace SPHelpCollectionBuilder
{
    public class ConfigManager
    {
        public static string HiveLocation
        {
            get
            {
                string result = string.Empty;

                /* 1) Look for config value */
                result = Convert.ToString(ConfigurationManager.AppSettings["12Hive"]);

                /* 2) If the config value is not found, use default */
                if (string.IsNullOrEmpty(result))
                {
                    // Example: with ProgramFiles set to C:\Program Files, this yields C:\Program
                    // Files\Common Files\Microsoft Shared\web server extensions\12.
                    result = Environment.GetEnvironmentVariable("ProgramFiles") + "\\" + "Common Files" + "\\" + "Microsoft Shared" + "\\" + "web server extensions" + "\\" + "12"; 
                }

                return result;
            }
        }
    }
}
