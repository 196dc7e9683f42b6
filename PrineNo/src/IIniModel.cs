namespace PrineNo
{
    /// <summary>
    /// One ini file read into a Hashtable (IniModelManager hands the path on).
    /// </summary>
    public interface IIniModel
    {
        System.Collections.Hashtable LoadIniModel(string _path);
        void SaveIniModel();
    }
}
