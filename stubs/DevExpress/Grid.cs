// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraGrid, plainly.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
    }
}
