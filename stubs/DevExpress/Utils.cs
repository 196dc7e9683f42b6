// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.Utils, plainly.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
}
