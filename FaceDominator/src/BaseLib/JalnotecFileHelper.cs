using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BaseLib
{
    /// <summary>Reads the text files the loaders choose and writes the modules' export files.</summary>
    public class JalnotecFileHelper
    {
        /// <summary>The folder the export check boxes start from; each one then stores its chosen path here.</summary>
        public static string DesktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

        /// <summary>The file's lines, trimmed, without blank ones.</summary>
        public static List<string> ReadFile(string filePath)
        {
            return File.ReadAllLines(filePath).Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
        }

        /// <summary>Every line of the file as it stands.</summary>
        public static List<string> ReadFiletoStringList(string filePath)
        {
            return File.ReadAllLines(filePath).ToList();
        }

        private static readonly object lockFile = new object();

        /// <summary>Appends one row to a CSV file, writing the header first when the file is new.</summary>
        public static void ExportDataCSVFile(string header, string content, string filePath)
        {
            lock (lockFile)
            {
                if (!File.Exists(filePath))
                {
                    File.AppendAllText(filePath, header + Environment.NewLine);
                }
                File.AppendAllText(filePath, content + Environment.NewLine);
            }
        }

        public static void AppendStringToTextfileNewLine(string content, string filePath)
        {
            lock (lockFile)
            {
                File.AppendAllText(filePath, content + Environment.NewLine);
            }
        }
    }
}
