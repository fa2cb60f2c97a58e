using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BaseLib
{
    public class Utils
    {
        /// <summary>The text between the first start marker and the next end marker after it, or empty.</summary>
        public static string getBetween(string strSource, string strStart, string strEnd)
        {
            if (string.IsNullOrEmpty(strSource) || !strSource.Contains(strStart))
            {
                return string.Empty;
            }
            int start = strSource.IndexOf(strStart, StringComparison.Ordinal) + strStart.Length;
            int end = strSource.IndexOf(strEnd, start, StringComparison.Ordinal);
            return end < 0 ? string.Empty : strSource.Substring(start, end - start);
        }

        public static List<List<string>> Split(List<string> source, int chunkSize)
        {
            return source.Split(chunkSize);
        }

        /// <summary>
        /// Every text that a spun message gives: each {a|b} group is replaced by each of its
        /// choices in turn, so "{Hi|Hello} all" gives "Hi all" and "Hello all".
        /// </summary>
        public static List<string> GetSpinnedComments(string rawComment, char separator)
        {
            Match group = Regex.Match(rawComment, @"\{([^{}]*)\}");
            if (!group.Success)
            {
                return new List<string> { rawComment };
            }
            List<string> result = new List<string>();
            foreach (string choice in group.Groups[1].Value.Split(separator))
            {
                string spun = rawComment.Substring(0, group.Index) + choice + rawComment.Substring(group.Index + group.Length);
                result.AddRange(GetSpinnedComments(spun, separator));
            }
            return result.Distinct().ToList();
        }

        /// <summary>
        /// Asks for an export folder, starting in the given one, or in the folder that holds the
        /// given path when it is not a folder (an export file set before); cancelling keeps the
        /// folder it started in.
        /// </summary>
        public static string UploadFolderData(string defaultPath)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                string folder = defaultPath.Replace('\\', Path.DirectorySeparatorChar);
                if (!Directory.Exists(folder))
                {
                    folder = Path.GetDirectoryName(folder);
                }
                dialog.SelectedPath = folder;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : folder;
            }
        }

        public int GetProcessor()
        {
            return Environment.ProcessorCount;
        }
    }

    public static class ListExtensions
    {
        /// <summary>Cuts the list into consecutive pieces of at most chunkSize items.</summary>
        public static List<List<string>> Split(this List<string> source, int chunkSize)
        {
            List<List<string>> chunks = new List<List<string>>();
            for (int i = 0; i < source.Count; i += chunkSize)
            {
                chunks.Add(source.GetRange(i, Math.Min(chunkSize, source.Count - i)));
            }
            return chunks;
        }
    }
}
