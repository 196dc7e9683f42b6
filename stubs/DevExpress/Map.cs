// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraMap, plainly.
namespace DevExpress.XtraMap
{
    public enum LegendAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleRight, BottomLeft, BottomCenter, BottomRight }
}
