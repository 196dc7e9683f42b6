/*
 * Wraps an IIniModel supplied at construction; GetIniModel hands a file path to that model's
 * LoadIniModel and returns the resulting hashtable unchanged.
 */
using System;

namespace PrineNo
{
    public class IniModelManager
    {
        IIniModel iniModel;

        public IniModelManager(IIniModel _iniModel)
        {
            this.iniModel = _iniModel;
        }

        //Hashtable
        public System.Collections.Hashtable GetIniModel(String _path)
        {
            return this.iniModel.LoadIniModel(_path);
        }

        public void SaveIni()
        {
            
        }

        public void LoadIni()
        {
            
        }
    }
}
