using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace PrineNo
{
    /// <summary>
    /// The ini util.
    /// </summary>
    class IniUtil
    {
        /// <summary>
        /// All reads and writes of this instance go to this one file.
        /// </summary>
        private string iniPath;

        /// <summary>
        /// The get private profile string.
        /// </summary>
        /// <param name="section">
        /// The section.
        /// </param>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="def">
        /// The def.
        /// </param>
        /// <param name="retVal">
        /// The ret val.
        /// </param>
        /// <param name="size">
        /// The size.
        /// </param>
        /// <param name="filePath">
        /// The file path.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(
                          string section,
                          string key,
                          string def,
                          StringBuilder retVal,
                          int size,
                          string filePath);   

        /// <summary>
        /// The write private profile string.
        /// </summary>
        /// <param name="section">
        /// The section.
        /// </param>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="val">
        /// The val.
        /// </param>
        /// <param name="filePath">
        /// The file path.
        /// </param>
        /// <returns>
        /// The <see cref="long"/>.
        /// </returns>
        [DllImport("kernel32.dll")]
        private static extern long WritePrivateProfileString(
                                string section, 
                                string key, 
                                string val, 
                                string filePath);

        /// <summary>
        /// Fills the buffer with the section's "key=value" entries, each ending in a NUL character,
        /// with a further NUL after the last one.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileSection(
            string lpAppName, byte[] lpszReturnBuffer, int nSize, string lpFileName);

        /// <summary>
        /// Initializes a new instance of the <see cref="IniUtil"/> class.
        /// </summary>
        /// <param name="path">
        /// The path.
        /// </param>
        public IniUtil(string path)
        {
            this.iniPath = path;
        }

        /// <summary>
        /// Returns the key names of the given section, or null when the section is empty or absent,
        /// never an empty list.
        /// </summary>
        public List<string> GetKeys(string Key)
        {
            // Only 2048 bytes are read, so a longer section comes back cut short and its last
            // entry may be incomplete.
            byte[] buffer = new byte[2048];
            GetPrivateProfileSection(Key, buffer, 2048, this.iniPath);
            // Trimming the NUL padding and splitting on NUL turns the buffer into one "key=value"
            // string per entry, decoded with the system ANSI code page.
            string[] tmp = Encoding.Default.GetString(buffer).Trim(new char[1]).Split(new char[1]);
            if (tmp[0] == "")
                return null;
            var result = new List<string>();
            foreach (string entry in tmp)
                result.Add(entry.Substring(0, entry.IndexOf("=")));
            return result;
        }

        /// <summary>
        /// The get ini value.
        /// </summary>
        /// <param name="Section">
        /// The section.
        /// </param>
        /// <param name="Key">
        /// The key.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetIniValue(string Section, string Key)
        {
            // The buffer holds at most 100000 characters; a longer value comes back truncated. A
            // missing key yields an empty string.
            StringBuilder temp = new StringBuilder(100000);
            GetPrivateProfileString(Section, Key, "", temp, 100000, this.iniPath);
            return temp.ToString();
        }

        /// <summary>
        /// The set ini value.
        /// </summary>
        /// <param name="Section">
        /// The section.
        /// </param>
        /// <param name="Key">
        /// The key.
        /// </param>
        /// <param name="Value">
        /// The value.
        /// </param>
        public void SetIniValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.iniPath);
        }

        /// <summary>
        /// The delete key.
        /// </summary>
        /// <param name="Section">
        /// The section.
        /// </param>
        public void DeleteKey(string Section)
        {
            // Null key and value remove the whole section.
            string Key = null;
            string Value = null;
            WritePrivateProfileString(Section, Key, Value, this.iniPath);
        }

        /// <summary>
        /// The delete record.
        /// </summary>
        /// <param name="Section">
        /// The section.
        /// </param>
        /// <param name="Key">
        /// The key.
        /// </param>
        public void DeleteRecord(string Section, string Key)
        {
            // A null value removes just this key from the section.
            string Value = null;
            WritePrivateProfileString(Section, Key, Value, this.iniPath);
        }
    }
}
