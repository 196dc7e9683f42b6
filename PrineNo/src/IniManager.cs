/*
 * Writes the application's in-memory settings back to INI files beside the executable.
 * SaveIniModel reads general settings from the MainFrame's htGeneral table through
 * Utilities.GetConfigData and writes them under section System of config.ini. It then adds one
 * numbered entry per layer name, switches to reference.ini, and writes a pipe-joined color list
 * and value list for each of five reference items. The MainFrame passed to the constructor must
 * have both htGeneral and htReference filled before the call. A missing config.ini stops the save
 * before any key is written.
 */
using PrineNo;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrineNo
{
    public class IniManager
    {
        /// <summary>
        /// Supplies the htGeneral and htReference tables read on each save; it is set once by the
        /// constructor and never replaced.
        /// </summary>
        private MainFrame main = null;

        public IniManager(MainFrame _main)
        {
            this.main = _main;
        }

        /// <summary>
        /// Keys are written one by one as the method goes, so an exception partway through leaves
        /// the earlier keys already saved in the files.
        /// </summary>
        public void SaveIniModel()
        {
            try
            {
                // The folder comes from the running executable's path, so an executable at
                // D:\Tools\App.exe gives configFolder D:\Tools and _path D:\Tools\config.ini.
                System.IO.FileInfo file2 = new System.IO.FileInfo(Application.ExecutablePath);
                String configFolder = file2.Directory.FullName;
                // The leading backslash supplies the separator, since Directory.FullName has none
                // at its end for a non-root folder.
                string fileName = @"\config.ini";


                // The @ before configFolder is C#'s verbatim-identifier prefix, not a verbatim
                // string, so this is plain concatenation.
                String _path = @configFolder + fileName;

                // Constructing IniUtil only stores the path, so building it before the existence
                // check touches no file.
                IniUtil iniutil = new IniUtil(_path);

                // When config.ini is absent, the user gets a warning box and nothing is written to
                // either file.
                if (!System.IO.File.Exists(_path))
                {
                    Utilities.UserMessageBox("config.ini 파일이 없어 수행할 수 없습니다.", Utilities.MessageBoxType.WARNING);
                    return;
                }

                // Each setting is written as the ToString of whatever GetConfigData returns. A
                // null result would throw NullReferenceException here, and the catch below passes
                // it on with the earlier keys already written.
                iniutil.SetIniValue("System", "EnableRiverClick", Utilities.GetConfigData(this.main.htGeneral, "EnableRiverClick").ToString());
                iniutil.SetIniValue("System", "LegendType", Utilities.GetConfigData(this.main.htGeneral, "LegendType").ToString());
                iniutil.SetIniValue("System", "SetHighlight", Utilities.GetConfigData(this.main.htGeneral, "SetHighlight").ToString());
                iniutil.SetIniValue("System", "AutoAdjust", Utilities.GetConfigData(this.main.htGeneral, "AutoAdjust").ToString());
                iniutil.SetIniValue("System", "ClickHighlight", Utilities.GetConfigData(this.main.htGeneral, "ClickHighlight").ToString());
                iniutil.SetIniValue("System", "MaxWindow", Utilities.GetConfigData(this.main.htGeneral, "MaxWindow").ToString());
                iniutil.SetIniValue("System", "AutoColumnWidth", Utilities.GetConfigData(this.main.htGeneral, "AutoColumnWidth").ToString());
                iniutil.SetIniValue("System", "ColumnSort", Utilities.GetConfigData(this.main.htGeneral, "ColumnSort").ToString());
                iniutil.SetIniValue("System", "UserLayer", Utilities.GetConfigData(this.main.htGeneral, "UserLayer").ToString());
                iniutil.SetIniValue("System", "ColorGood", Utilities.GetConfigData(this.main.htGeneral, "ColorGood").ToString());
                iniutil.SetIniValue("System", "ColorBad", Utilities.GetConfigData(this.main.htGeneral, "ColorBad").ToString());
                iniutil.SetIniValue("System", "Render", Utilities.GetConfigData(this.main.htGeneral, "Render").ToString());

                // Layer entries are numbered from 1, so UserConstants.LayerName[0] is saved under
                // key Layer1 and LayerName[2] under Layer3.
                for (int i = 0; i < UserConstants.LayerName.Length; i++)
                {
                    GeneralConfigObject _data = Utilities.GetConfigDataObject(this.main.htGeneral, UserConstants.LayerName[i]);
                    // Each layer's value is stored as ID, Value and Color joined by pipes, in that
                    // order.
                    String _str = _data.ID + "|" + _data.Value + "|" + _data.Color;

                    iniutil.SetIniValue("System", "Layer" + (i + 1).ToString(), _str);
                }

                // The same iniutil variable is pointed at reference.ini, and from here on no write
                // goes to config.ini. The existence of reference.ini is not checked first.
                fileName = @"\reference.ini";
                _path = @configFolder + fileName;
                iniutil = new IniUtil(_path);

                // Each reference item is written in two steps: its colors, then its values, each
                // joined by pipes.
                ReferenceObject _refData = Utilities.GetReferenceDataObject(this.main.htReference, "BOD");

                String _colorList = String.Empty;
                // A pipe follows every element except the last, so there is no trailing pipe.
                // ColorTranslator.ToHtml gives a name for named colors and #RRGGBB otherwise, so
                // Red and FromArgb(0x12,0x34,0x56) produce Red|#123456, with alpha dropped. An
                // empty list writes an empty string.
                for (int i = 0; i < _refData.ColorList.Count; i++)
                {
                    if (i == _refData.ColorList.Count - 1)
                    {
                        _colorList += ColorTranslator.ToHtml(_refData.ColorList[i]);
                    }
                    else
                    {
                        _colorList += ColorTranslator.ToHtml(_refData.ColorList[i]) + "|";
                    }
                }

                iniutil.SetIniValue("Reference", "BOD_COLOR", _colorList);

                String _valueList = String.Empty;
                // Values are joined the same way, each converted to text by string concatenation,
                // so 1, 3 and 5 become 1|3|5.
                for (int i = 0; i < _refData.ValueList.Count; i++)
                {
                    if (i == _refData.ValueList.Count - 1)
                    {
                        _valueList += _refData.ValueList[i];
                    }
                    else
                    {
                        _valueList += _refData.ValueList[i] + "|";
                    }
                }

                iniutil.SetIniValue("Reference", "BOD_VALUE", _valueList);

                // COD repeats the BOD steps under keys COD_COLOR and COD_VALUE, and TOC, TP and DO
                // below follow the same pattern.
                _refData = Utilities.GetReferenceDataObject(this.main.htReference, "COD");

                _colorList = String.Empty;
                for (int i = 0; i < _refData.ColorList.Count; i++)
                {
                    if (i == _refData.ColorList.Count - 1)
                    {
                        _colorList += ColorTranslator.ToHtml(_refData.ColorList[i]);
                    }
                    else
                    {
                        _colorList += ColorTranslator.ToHtml(_refData.ColorList[i]) + "|";
                    }
                }

                iniutil.SetIniValue("Reference", "COD_COLOR", _colorList);

                _valueList = String.Empty;
                for (int i = 0; i < _refData.ValueList.Count; i++)
                {
                    if (i == _refData.ValueList.Count - 1)
                    {
                        _valueList += _refData.ValueList[i];
                    }
                    else
                    {
                        _valueList += _refData.ValueList[i] + "|";
                    }
                }

                iniutil.SetIniValue("Reference", "COD_VALUE", _valueList);


                _refData = Utilities.GetReferenceDataObject(this.main.htReference, "TOC");

                _colorList = String.Empty;
                for (int i = 0; i < _refData.ColorList.Count; i++)
                {
                    if (i == _refData.ColorList.Count - 1)
                    {
                        _colorList += ColorTranslator.ToHtml(_refData.ColorList[i]);
                    }
                    else
                    {
                        _colorList += ColorTranslator.ToHtml(_refData.ColorList[i]) + "|";
                    }
                }

                iniutil.SetIniValue("Reference", "TOC_COLOR", _colorList);

                _valueList = String.Empty;
                for (int i = 0; i < _refData.ValueList.Count; i++)
                {
                    if (i == _refData.ValueList.Count - 1)
                    {
                        _valueList += _refData.ValueList[i];
                    }
                    else
                    {
                        _valueList += _refData.ValueList[i] + "|";
                    }
                }

                iniutil.SetIniValue("Reference", "TOC_VALUE", _valueList);

                _refData = Utilities.GetReferenceDataObject(this.main.htReference, "TP");

                _colorList = String.Empty;
                for (int i = 0; i < _refData.ColorList.Count; i++)
                {
                    if (i == _refData.ColorList.Count - 1)
                    {
                        _colorList += ColorTranslator.ToHtml(_refData.ColorList[i]);
                    }
                    else
                    {
                        _colorList += ColorTranslator.ToHtml(_refData.ColorList[i]) + "|";
                    }
                }

                iniutil.SetIniValue("Reference", "TP_COLOR", _colorList);

                _valueList = String.Empty;
                for (int i = 0; i < _refData.ValueList.Count; i++)
                {
                    if (i == _refData.ValueList.Count - 1)
                    {
                        _valueList += _refData.ValueList[i];
                    }
                    else
                    {
                        _valueList += _refData.ValueList[i] + "|";
                    }
                }

                iniutil.SetIniValue("Reference", "TP_VALUE", _valueList);

                _refData = Utilities.GetReferenceDataObject(this.main.htReference, "DO");

                _colorList = String.Empty;
                for (int i = 0; i < _refData.ColorList.Count; i++)
                {
                    if (i == _refData.ColorList.Count - 1)
                    {
                        _colorList += ColorTranslator.ToHtml(_refData.ColorList[i]);
                    }
                    else
                    {
                        _colorList += ColorTranslator.ToHtml(_refData.ColorList[i]) + "|";
                    }
                }

                iniutil.SetIniValue("Reference", "DO_COLOR", _colorList);

                _valueList = String.Empty;
                for (int i = 0; i < _refData.ValueList.Count; i++)
                {
                    if (i == _refData.ValueList.Count - 1)
                    {
                        _valueList += _refData.ValueList[i];
                    }
                    else
                    {
                        _valueList += _refData.ValueList[i] + "|";
                    }
                }

                iniutil.SetIniValue("Reference", "DO_VALUE", _valueList);
                
            }
            catch (Exception)
            {

                // The bare throw rethrows the original exception with its stack trace intact,
                // leaving reporting to the caller.
                throw;
            }

        }
    }
}
