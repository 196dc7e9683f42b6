using System.Windows.Forms;

namespace PrineNo
{
    /// <summary>
    /// The layer tree of the main form.
    /// </summary>
    public class UserTreeView : TreeView
    {
    }
}
