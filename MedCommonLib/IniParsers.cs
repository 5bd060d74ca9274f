/*
 * Collects the raw "key=value" lines of one section of an ini file by scanning it line by line;
 * keys and values are not split.
 */
using System.Collections.Generic;
using System.IO;

namespace MedCommonLib
{
    /// <summary>
    /// Reads an ini file.
    /// </summary>
    public class IniParsers
    {
        private readonly string strIniPath;

        public IniParsers(string strIniFilePath)
        {
            strIniPath = strIniFilePath;
        }

        /// <summary>
        /// The "key=value" lines of one [section]; none when the file or section is missing.
        /// </summary>
        public string[] EnumSection(string strSection)
        {
            List<string> lstEntries = new List<string>();
            if (File.Exists(strIniPath))
            {
                bool bIsInSection = false;
                foreach (string strLine in File.ReadAllLines(strIniPath))
                {
                    string strEntry = strLine.Trim();
                    if (strEntry.StartsWith("["))
                    {
                        // Every header line starts or ends matching: brackets are trimmed and case
                        // is ignored, so "[Paths]" matches "paths"; a section that appears again
                        // later adds its entries too.
                        bIsInSection = strEntry.Trim('[', ']').ToUpper() == strSection.ToUpper();
                    }
                    else if (bIsInSection && strEntry.Contains("="))
                    {
                        // Blank lines, comments and lines without '=' are skipped; entries keep
                        // their trimmed text, and duplicate keys are all returned.
                        lstEntries.Add(strEntry);
                    }
                }
            }
            return lstEntries.ToArray();
        }
    }
}
