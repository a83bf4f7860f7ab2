using System.Text.RegularExpressions;

namespace SPHelpCollectionBuilder
{
    public class Helper
    {
        /// <summary>
        /// Keeps only the letters A to Z, a to z and the digits, so "my-topic 2" gives "mytopic2".
        /// </summary>
        public static string TidyStringOnlyKeepAlphanumeric(string input)
        {
            return Regex.Replace(input, "[^A-Za-z0-9]", string.Empty);
        }
    }
}
