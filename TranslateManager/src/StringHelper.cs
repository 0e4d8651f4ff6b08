using System.Text;

namespace TranslateManager
{
    public class StringHelper
    {
        public StringHelper()
        {
        }

        /// <summary>
        /// Determines if a string has a value.  A null or Empty string has no value.
        /// </summary>
        public static bool HasValue(string str)
        {
            if (str != null && str != string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Joins the strings of the array into one string, separated by a comma and a space.
        /// </summary>
        /// <returns>The joined string, or an empty string for a null array</returns>
        public static string CreateQueryString(string[] str)
        {
            if (str == null)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();

            foreach (string s in str)
            {
                // Every item gets ", " appended, including null items, which add only the
                // separator.
                sb.Append(s + ", ");
            }

            // Strips the trailing ", "; an empty array skips this and returns an empty string.
            // Example: {"a","b"} gives "a, b".
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 2, 2);
            }

            return (sb.ToString());
        }
    }
}
