/*
 * Builds a table of area settings from the MiddleArea section of an INI file, with one
 * MiddleAreaObject per key. Each object is keyed by its INI key, and its grade, BOD and TP come
 * from the value split on '|'. Saving does nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PrineNo
{
    public class MiddleAreaIniModel : IIniModel
    {
        /// <summary>
        /// This table is filled by LoadIniModel and returned as the same object. It is never
        /// cleared, so a second load on one instance adds the same keys again, and Hashtable.Add
        /// throws on a duplicate.
        /// </summary>
        private System.Collections.Hashtable htItems = new Hashtable();
        public MiddleAreaIniModel()
        {

        }

        public Hashtable LoadIniModel(string _path)
        {
            IniUtil ini = new IniUtil(_path);
            List<string> aryKeys = ini.GetKeys("MiddleArea");
            char[] delimiterChars = { '|' };
            string[] words = null;
            if (aryKeys != null && aryKeys.Count > 0) // INI 파일에 데이터가 있을 경우
            {
                for(int i = 0; i < aryKeys.Count; i++)
                {
                    MiddleAreaObject item = new MiddleAreaObject();
                    string iniValue = ini.GetIniValue("MiddleArea", (aryKeys[i]));
                    // An empty or null value has no fields, so that key is skipped.
                    if (iniValue != "" && iniValue != null)
                        words = iniValue.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                    else
                        continue;
                   
                    item.AreaCode = aryKeys[i];
                    // RemoveEmptyEntries drops empty fields, so "2||0.5|0.1" gives three words and
                    // BOD gets 0.5 and TP gets 0.1. Fewer than three words makes this indexing
                    // throw.
                    item.Grade = words[0];
                    item.BOD = words[1];
                    item.TP = words[2];
                
                    htItems.Add(item.AreaCode, item);
       
                }
            }
            return htItems;
        }

        public void SaveIniModel()
        {
        }
    }


    public class MiddleAreaObject
    {
        public MiddleAreaObject()
        {
        }
        public string AreaCode { get; set; }
        public string Grade { get; set; }
        public string BOD { get; set; }
        public string TP { get; set; }
    }

}
