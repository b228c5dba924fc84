/*
 * Shared static helpers that keep no state between calls. Log and LogError both append timestamped
 * text to one file per day in the application's base directory and echo it to the console;
 * LogError also decides whether to show a message box. The rest are hand-written collection loops
 * and two string escapers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace IdleAdventure.Logic
{
	public class Common
	{
        /// <summary>
        /// Writes "[timestamp]", then msg, each followed by CRLF, to the console, and appends it as
        /// UTF-8 to a file named from today's date in yyyy-MM-dd form with a .txt extension; any
        /// exception while writing is swallowed so logging does not interrupt the caller.
        /// </summary>
        public static void Log(string msg)
        {
            msg = string.Format("[{0}]\r\n{1}\r\n", DateTime.Now, msg);
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("{0:yyyy-MM-dd}.txt", DateTime.Now));
            try
            {
                Console.WriteLine(msg);
                File.AppendAllText(fileName, msg, Encoding.UTF8);
            }
            catch { }
        }      

        /// <summary>
        /// A MessageException is shown in a message box and never logged, whatever type says.
        /// Otherwise the enum order decides: values ordered below AlertAndLog only alert, values
        /// above it only log, and AlertAndLog itself does both.
        /// </summary>
        public static void LogError(Exception ex, ErrorProcessType type = ErrorProcessType.AlertAndLog)
        {
            if (ex is MessageException)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            if (type <= ErrorProcessType.AlertAndLog)
            {
                MessageBox.Show(ex.Message);
            }
            if (type >= ErrorProcessType.AlertAndLog)
            {
                // The entry holds the timestamp, message and stack trace, then a blank line, and
                // goes to the same daily file that Log uses.
                StringBuilder b = new StringBuilder(256);
                b.AppendFormat("[{0}]\r\n", DateTime.Now);
                b.AppendFormat("{0}\r\n", ex.Message);
                b.AppendFormat("{0}\r\n", ex.StackTrace);
                b.AppendLine();
                string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("{0:yyyy-MM-dd}.txt", DateTime.Now));
                try
                {
                    Console.WriteLine(b.ToString());
                    File.AppendAllText(fileName, b.ToString(), Encoding.UTF8);
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns the first element, or default(T) when the collection is empty.
        /// </summary>
        public static T FirstOrDefault<T>(System.Collections.ICollection list)
        {
            return FirstOrDefault<T>(list, (t) => { return true; });
        }

        /// <summary>
        /// Stops at the first element the predicate accepts; with no match or an empty collection
        /// it returns default(T), which is null for reference types. The foreach casts each element
        /// to T, so an element of another type throws InvalidCastException.
        /// </summary>
        public static T FirstOrDefault<T>(System.Collections.ICollection list, Func<T, bool> predicate)
        {
            T result = default(T);
            foreach (T item in list)
            {
                if (predicate(item))
                {
                    result = item;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a new list of the matching items in their original order; it is empty, not null,
        /// when nothing matches.
        /// </summary>
        public static List<T> Where<T>(ICollection<T> list, Func<T, bool> predicate)
        {
            List<T> result = new List<T>();
            foreach (T item in list)
            {
                if (predicate(item))
                {
                    result.Add(item);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Starts from 0 and adds func(item) for each item; with C#'s default unchecked arithmetic,
        /// a total past int.MaxValue wraps to a negative number.
        /// </summary>
        public static int Sum<T>(ICollection<T> list, Func<T, int> func)
        {
            int result = 0;
            foreach (T item in list)
            {
                result += func(item);
            }
            return result;
        }
        public static void TestRegex()
        {
            string url = "?\\?*){[";
            string url2 = "?\\?*){[dddie";
            string regText = RegexEncode(url) + @"d+";
            Match match = Regex.Match(url2, regText);
            if (match != null)
            {
                Console.WriteLine(match.Value);
            }
        }
        /// <summary>
        /// Puts a backslash before regex metacharacters. The backslash itself is replaced first,
        /// because otherwise the backslashes added by later replacements would be doubled again;
        /// "a.b*" becomes "a\.b\*".
        /// </summary>
        public static string RegexEncode(string strCode)
        {
            return strCode.Replace(@"\", @"\\").Replace(".", @"\.")
                          .Replace("$", @"\$").Replace("^", @"\^")
                          .Replace("{", @"\{").Replace("[", @"\[")
                          .Replace("(", @"\(").Replace("|", @"\|")
                          .Replace(")", @"\)").Replace("*", @"\*")
                          .Replace("+", @"\+").Replace("?", @"\?");
        }
        /// <summary>
        /// Percent-encodes the UTF-8 bytes of strCode: a byte that, read as a character, is an
        /// ASCII letter or digit is kept, and every other byte becomes "%" plus two lowercase hex
        /// digits. For example, "a b-é" gives "a%20b%2d%c3%a9".
        /// </summary>
        public static string UrlEncode(string strCode)
        {
            StringBuilder sb = new StringBuilder();
            Byte[] byStr = System.Text.Encoding.UTF8.GetBytes(strCode);
            Regex regKey = new Regex("^[A-Za-z0-9]+$");
            for (int i = 0; i < byStr.Length; i++)
            {
                // Convert.ToChar on a byte gives the character with that code, so bytes 0x80 and
                // above fail the ASCII pattern and are escaped.
                string strBy = Convert.ToChar(byStr[i]).ToString();
                if (regKey.IsMatch(strBy))
                {
                    sb.Append(strBy);
                }
                else
                {
                    sb.Append("%" + byStr[i].ToString("x2"));
                }
            }
            return (sb.ToString());
        }
    }
}
