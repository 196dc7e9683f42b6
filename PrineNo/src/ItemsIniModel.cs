/*
 * Reads the Items section of an INI file into a hashtable of ItemObject keyed by entry name.
 * GetKeys lists the names, GetIniValue fetches each value, and each value is split on pipes into
 * five fields.
 */
using PrineNo;
using System;
using System.Collections.Generic;

namespace PrineNo
{
    public class ItemsIniModel : IIniModel
    {
        /// <summary>
        /// Entries accumulate across calls on one instance, so loading the same file twice makes
        /// Hashtable.Add throw ArgumentException on the first repeated key.
        /// </summary>
        System.Collections.Hashtable htItems = new System.Collections.Hashtable();

        public ItemsIniModel()
        {
        }

        public System.Collections.Hashtable LoadIniModel(String _path)
        {
            IniUtil iniUtil = new IniUtil(_path);

            List<String> _keys = iniUtil.GetKeys("Items");
            char[] _separatorChar = { '|' };
            String[] _splitStr = null;

            if (_keys != null && _keys.Count > 0)
            {
                for (int i = 0; i < _keys.Count; i++)
                {
                    ItemObject _item = new ItemObject();

                    String _value = iniUtil.GetIniValue("Items", _keys[i]);

                    if (_value == "" || _value == null)
                        continue;
                    // RemoveEmptyEntries drops blank fields, so a value needs at least five
                    // non-empty parts or indexing throws IndexOutOfRangeException. For example,
                    // A|NULL|f|g|9 yields an empty unit and A|kg|f|g|9 yields (kg).
                    _splitStr = _value.Split(_separatorChar, StringSplitOptions.RemoveEmptyEntries);
                    
                    _item.ItemID = _keys[i];
                    _item.ItemName = _splitStr[0];
                    if (_splitStr[1].Trim().Equals("NULL"))
                        _item.ItemUnitName = "";
                    else
                        _item.ItemUnitName = "(" + _splitStr[1] + ")";
                    _item.ItemFormat = _splitStr[2];
                    _item.ItemFormatWithBracket = _splitStr[3];
                    _item.ItemLimit = _splitStr[4];

                    htItems.Add(_item.ItemID, _item);
                }
            }
            return htItems;
        }
        public void SaveIniModel()
        {
        }
    }
}
