/*
 * Reads color ramps from the Templates section of an ini file into a Hashtable. Entries are keyed
 * COLOR1, COLOR2 and so on by position, and each value is a ColorRampObject with the ramp's name
 * and colors. A key with an empty value gets a default ramp, which is written back to the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PrineNo
{
    public class ColorRampIniModel : IIniModel
    {
        /// <summary>
        /// 색상Ram ID와 값(List<Color>)형태가 연결된다.
        /// </summary>
        //key : ColorID
        //value: colorRampObject
        private Hashtable htColorRamp = new Hashtable();

        public ColorRampIniModel()
        {
        }

        /// <summary>
        /// Returns an empty table when the section has no keys. The table is a field, so it still
        /// holds entries from earlier calls.
        /// </summary>
        public Hashtable LoadIniModel(string _path)
        {
            IniUtil iniFile = new IniUtil(_path);
            List<string> keys = iniFile.GetKeys("Templates");
            char[] delimiterChar = { '|' };
            string[] strArray = null;

            if (keys != null && keys.Count > 0)
            {
                for (int i = 0; i < keys.Count; i++)
                {
                    ColorRampObject obj = new ColorRampObject();
                    string tempArray = iniFile.GetIniValue("Templates", keys[i]);
                    if (tempArray != "" && tempArray != null)
                    {
                        strArray = tempArray.Split(delimiterChar, StringSplitOptions.RemoveEmptyEntries);
                    }
                    else
                    {
                        // The default is stored under COLOR plus the 1-based position, which is
                        // also the ColorID given below.
                        tempArray = "Pastel1|0xFBB4AE|0xB3CDE3|0xCCEBC5|0xDECBE4|0xFED9A6|0xFFFFCC|0xE5D8BD|0xFDDAEC|0xF2F2F2";
                        iniFile.SetIniValue("Templates", "COLOR" + (i + 1).ToString(), tempArray);
                        strArray = tempArray.Split(delimiterChar, StringSplitOptions.RemoveEmptyEntries);
                    }
                    obj.ColorID = "COLOR" + (i + 1).ToString();
                    // Entry 0 is the ramp name and the rest are colors read by
                    // ColorTranslator.FromHtml. For example, "Name|A|B" splits into 3 entries and
                    // yields 2 colors.
                    obj.ColorName = strArray[0];
                    List<System.Drawing.Color> colorList = new List<System.Drawing.Color>();

                    //첫번째 색상은 COLOR이름이 들어감 ," Pastel1|0xFBB4AE|...
                    for (int j = 0; j < strArray.Length - 1; j++)
                    {
                        colorList.Add(System.Drawing.ColorTranslator.FromHtml(strArray[j + 1]));
                    }

                    obj.ColorGradient = colorList;
                    // Keys come from the position i, not from the ini key name. Hashtable.Add
                    // throws if the key is already present.
                    htColorRamp.Add(obj.ColorID, obj);

                }

            }

            return htColorRamp;
        }

        public void SaveIniModel()
        {
        }
    }
}
