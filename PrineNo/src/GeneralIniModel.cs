using System;
using System.Collections.Generic;

namespace PrineNo
{
    /// <summary>
    /// config.ini [System]: plain keys map to their value strings, the LayerN entries
    /// ("ID|Value|Color") to a GeneralConfigObject under the layer name.
    /// </summary>
    public class GeneralIniModel : IIniModel
    {
        /// <summary>
        /// This is a field, so repeated loads merge into and return the same table.
        /// </summary>
        System.Collections.Hashtable htGeneral = new System.Collections.Hashtable();

        public System.Collections.Hashtable LoadIniModel(String _path)
        {
            IniUtil iniUtil = new IniUtil(_path);
            List<String> _keys = iniUtil.GetKeys("System");
            if (_keys == null)
                return htGeneral;

            foreach (String _key in _keys)
            {
                String _value = iniUtil.GetIniValue("System", _key);
                if (_key.StartsWith("Layer") && _value.Contains("|"))
                {
                    String[] _splitStr = _value.Split('|');
                    // Needs at least three '|'-separated fields. The entry is stored under its
                    // first field (ID), not the ini key, so a later entry with the same ID
                    // replaces an earlier one.
                    GeneralConfigObject _config = new GeneralConfigObject { ID = _splitStr[0], Value = _splitStr[1], Color = _splitStr[2] };
                    htGeneral[_config.ID] = _config;
                }
                else
                    htGeneral[_key] = _value;
            }
            return htGeneral;
        }

        public void SaveIniModel()
        {
        }
    }
}
