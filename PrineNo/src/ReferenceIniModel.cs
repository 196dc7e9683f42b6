/*
 * ReferenceIniModel reads the Reference section of an INI file and turns it into a Hashtable of
 * ReferenceObject entries keyed by item name. LoadIniModel builds one entry for each of BOD, COD,
 * TOC, TP and DO, in that order. For each item it reads a <name>_VALUE key into a string list and
 * a <name>_COLOR key into a Color list, both pipe-separated. The table is a field filled with
 * Hashtable.Add, so each instance is meant to be loaded once; a repeated key makes Add throw
 * ArgumentException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace PrineNo
{
    public class ReferenceIniModel : IIniModel
    {
        /// <summary>
        /// Filled by LoadIniModel and returned to the caller as the same object, so later changes
        /// by the caller are seen through this instance too.
        /// </summary>
        private Hashtable htReference = new Hashtable();

        public ReferenceIniModel()
        {

        }

        /// <summary>
        /// IniModel LoadIniModel 구현
        /// Ini 파일을 로드하여 Model 로 변환하는 함수
        /// </summary>
        public Hashtable LoadIniModel(string _path)
        {
            IniUtil iniUtil = new IniUtil(_path);
            // The key list is used only as a gate: if the Reference section has no keys, nothing
            // is parsed and the empty table is returned.
            List<string> sections = iniUtil.GetKeys("Reference");

            // The pipe is the list separator, and RemoveEmptyEntries drops blank pieces, so
            // "1|3||5" yields three entries, not four.
            char[] charSeparators = new char[] { '|' };
            // Starts empty so that a missing BOD_VALUE leaves the BOD value list empty instead of
            // failing on null.
            string[] result = new string[0];

            if (sections != null && sections.Count > 0)
            {

                // Each item gets its own object and lists; these are stored by reference in the
                // table, so they must not be reused for the next item.
                ReferenceObject tempRef = new ReferenceObject();
                List<string> tempTxt = new List<string>();
                List<Color> tempColor = new List<Color>();
                
                // ItemName doubles as the Hashtable key when the object is added below.
                tempRef.ItemName = "BOD";
                
                //BOD Value Set
                string  tempString = iniUtil.GetIniValue("Reference", "BOD_VALUE");
                // A missing or blank key leaves result empty, giving an empty list rather than an
                // error.
                if (tempString != "" && tempString != null)
                {
                    result = tempString.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                }

                for (int i = 0; i < result.Length; i++)
                {
                    tempTxt.Add(result[i]);
                }

                tempRef.ValueList = tempTxt;

                //BOD Color Set
                tempString = iniUtil.GetIniValue("Reference", "BOD_COLOR");
                // Reset before each key so that a missing key does not reuse the pieces split from
                // the previous key.
                result = new string[0];
                if (tempString != "" && tempString != null)
                {
                    result = tempString.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                }

                for (int i = 0; i < result.Length; i++)
                {
                    // FromHtml parses entries such as "#FF0000" or a known color name; an entry it
                    // cannot parse throws and ends the whole load.
                    tempColor.Add(ColorTranslator.FromHtml(result[i]));
                }

                // Values and colors are filled independently, so nothing here makes the two lists
                // the same length. For example, BOD_VALUE "1|3|5" with BOD_COLOR "#0000FF|#FF0000"
                // gives three values and two colors.
                tempRef.ColorList = tempColor;
                htReference.Add(tempRef.ItemName, tempRef);



                // New object and lists for COD; without them COD would append to the BOD lists
                // already stored in the table.
                tempRef = new ReferenceObject();
                tempTxt = new List<string>();
                tempColor = new List<Color>();

                tempRef.ItemName = "COD";

                //COD Value Set
                tempString = iniUtil.GetIniValue("Reference", "COD_VALUE");
                result = new string[0];
                if (tempString != "" && tempString != null)
                {
                    result = tempString.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                }

                for (int i = 0; i < result.Length; i++)
                {
                    tempTxt.Add(result[i]);
                }

                tempRef.ValueList = tempTxt;

                //COD Color Set
                tempString = iniUtil.GetIniValue("Reference", "COD_COLOR");
                result = new string[0];
                if (tempString != "" && tempString != null)
                {
                    result = tempString.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                }

                for (int i = 0; i < result.Length; i++)
                {
                    tempColor.Add(ColorTranslator.FromHtml(result[i]));
                }

                tempRef.ColorList = tempColor;
                htReference.Add(tempRef.ItemName, tempRef);



                // TOC follows the same read, split and add steps as BOD and COD.
                tempRef = new ReferenceObject();
                tempTxt = new List<string>();
                tempColor = new List<Color>();

                tempRef.ItemName = "TOC";

                //TOC Value Set
                tempString = iniUtil.GetIniValue("Reference", "TOC_VALUE");
                result = new string[0];
                if (tempString != "" && tempString != null)
                {
                    result = tempString.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                }

                for (int i = 0; i < result.Length; i++)
                {
                    tempTxt.Add(result[i]);
                }

                tempRef.ValueList = tempTxt;


                //TOC Color Set
                tempString = iniUtil.GetIniValue("Reference", "TOC_COLOR");
                result = new string[0];
                if (tempString != "" && tempString != null)
                {
                    result = tempString.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                }

                for (int i = 0; i < result.Length; i++)
                {
                    tempColor.Add(ColorTranslator.FromHtml(result[i]));
                }

                tempRef.ColorList = tempColor;
                htReference.Add(tempRef.ItemName, tempRef);


                // TP follows the same steps; its keys are TP_VALUE and TP_COLOR.
                tempRef = new ReferenceObject();
                tempTxt = new List<string>();
                tempColor = new List<Color>();

                tempRef.ItemName = "TP";

                //TP Value Set
                tempString = iniUtil.GetIniValue("Reference", "TP_VALUE");
                result = new string[0];
                if (tempString != "" && tempString != null)
                {
                    result = tempString.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                }

                for (int i = 0; i < result.Length; i++)
                {
                    tempTxt.Add(result[i]);
                }

                tempRef.ValueList = tempTxt;


                //TP Color Set
                tempString = iniUtil.GetIniValue("Reference", "TP_COLOR");
                result = new string[0];
                if (tempString != "" && tempString != null)
                {
                    result = tempString.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                }

                for (int i = 0; i < result.Length; i++)
                {
                    tempColor.Add(ColorTranslator.FromHtml(result[i]));
                }

                tempRef.ColorList = tempColor;
                htReference.Add(tempRef.ItemName, tempRef);



                // DO is the last item. After it the table holds five entries when the section had
                // at least one key.
                tempRef = new ReferenceObject();
                tempTxt = new List<string>();
                tempColor = new List<Color>();

                tempRef.ItemName = "DO";

                //DO Value Set
                tempString = iniUtil.GetIniValue("Reference", "DO_VALUE");
                result = new string[0];
                if (tempString != "" && tempString != null)
                {
                    result = tempString.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                }

                for (int i = 0; i < result.Length; i++)
                {
                    tempTxt.Add(result[i]);
                }

                tempRef.ValueList = tempTxt;

                //DO Color Set
                tempString = iniUtil.GetIniValue("Reference", "DO_COLOR");
                result = new string[0];
                if (tempString != "" && tempString != null)
                {
                    result = tempString.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                }

                for (int i = 0; i < result.Length; i++)
                {
                    tempColor.Add(ColorTranslator.FromHtml(result[i]));
                }

                tempRef.ColorList = tempColor;
                htReference.Add(tempRef.ItemName, tempRef);






            }

            // Returns the field itself rather than a copy, whether or not any items were added.
            return htReference;
        }

        /// <summary>
        /// The method has an empty body: nothing is written back to the INI file.
        /// </summary>
        public void SaveIniModel()
        {
        }
    }

    /// <summary>
    /// Holds one item's parsed data: its name, the value strings from &lt;name&gt;_VALUE and the
    /// colors from &lt;name&gt;_COLOR.
    /// </summary>
    public class ReferenceObject
    {
        public string ItemName { get; set; }
        public List<string> ValueList { get; set; }
        public List<Color> ColorList { get; set; }
    }
}
