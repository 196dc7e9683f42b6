/*
 * Configures a map layer's detail tabs and grid layout from its names: it hides five tab pages of
 * a DevExpress XtraTabControl, then shows at most one of them, depending on the layer. It also
 * records whether the layer is drawn as points or regions, whether its data comes from a database
 * or a shapefile, and the alignment list and column width for its grid. The branch is chosen by
 * exact string match. One specific LayerName is tested first, and after that ParentLayerName, with
 * some parent groups refining the result by LayerName.
 */
using DevExpress.XtraMap;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PrineNo
{
    /// <summary>
    /// Holds a layer's names and map objects, plus the display settings that SetLayerProperties
    /// derives from those names. Layer, Items and MyMarkerType are never read or written by
    /// SetLayerProperties.
    /// </summary>
    public class LayerProperties
    {
        /// <summary>
        /// Must be non-null before SetLayerProperties runs, because it is the first value compared.
        /// Matching uses string.Equals, so it is ordinal and case-sensitive.
        /// </summary>
        public string LayerName { get; set; }
        /// <summary>
        /// Must be non-null whenever LayerName does not match the first branch, since each later
        /// branch calls Equals on it.
        /// </summary>
        public string ParentLayerName { get; set; }
        public VectorItemsLayer Layer { get; set; }
        public IEnumerable<MapItem> Items { get; set; }
        /// <summary>
        /// Set to GIS_POINT or GIS_REGION by whichever branch of SetLayerProperties matches; left
        /// unchanged if no branch matches.
        /// </summary>
        public Utilities.SelectedViewType SelectedViewType { get; set; }
        public Utilities.DataSourceType DataSourceType { get; set; }
        public Utilities.MyMarkerType MyMarkerType { get; set; }
        /// <summary>
        /// Boxed DataGridViewContentAlignment values, one per entry in the order added, with two to
        /// six entries depending on the layer. Can become null when a parent group matches but its
        /// LayerName sub-check does not.
        /// </summary>
        public List<object> ColumnsAlign { get; set; }
        /// <summary>
        /// 120 pixels-per-column style width for most layers, 160 for two named areas; untouched
        /// when no branch, or no inner LayerName branch, matches.
        /// </summary>
        public int ColumnWidth { get; set; }

        public LayerProperties()
        {
            
        }

        /// <summary>
        /// Requires the tab control to have at least five pages, because indices 0 to 4 are written
        /// unconditionally. If neither name matches any branch, only the hiding below happens, and
        /// the view type, data source, alignments and width keep their earlier values.
        /// </summary>
        public void SetLayerProperties(XtraTabControl _tabControl)
        {
            // Starts from a state where every page is hidden, so that each branch only needs to
            // reveal its own page.
            _tabControl.TabPages[0].PageVisible = false;
            _tabControl.TabPages[1].PageVisible = false;
            _tabControl.TabPages[2].PageVisible = false;
            _tabControl.TabPages[3].PageVisible = false;
            _tabControl.TabPages[4].PageVisible = false;

            // Shared by the two parent groups that choose alignments per LayerName. It stays null
            // when none of their inner names match, and that null is then stored in ColumnsAlign.
            List<object> aligns = null;

            // Tested before any ParentLayerName check, so this layer takes this branch whatever
            // its parent is, and reveals the last tab page.
            if (LayerName.Equals("수생태 측정망"))
            {
                _tabControl.TabPages[0].PageVisible = false;
                _tabControl.TabPages[1].PageVisible = false;
                _tabControl.TabPages[2].PageVisible = false;
                _tabControl.TabPages[3].PageVisible = false;
                _tabControl.TabPages[4].PageVisible = true;

                SelectedViewType = Utilities.SelectedViewType.GIS_POINT;
                DataSourceType = Utilities.DataSourceType.FROM_DATABASE;
                // Four columns: the first two are centred and the last two are right-aligned,
                // unlike every other layer, which centres all columns.
                List<object> _aligns = new List<object>();
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleRight);
                _aligns.Add(DataGridViewContentAlignment.MiddleRight);
                ColumnsAlign = _aligns;
                ColumnWidth = 120;
            }
            else if (ParentLayerName.Equals("배수처리구역"))
            {
                // All pages remain hidden for this group; the layer is a shapefile region with two
                // centred columns.
                _tabControl.TabPages[0].PageVisible = false;
                _tabControl.TabPages[1].PageVisible = false;
                _tabControl.TabPages[2].PageVisible = false;
                _tabControl.TabPages[3].PageVisible = false;
                _tabControl.TabPages[4].PageVisible = false;

                SelectedViewType = Utilities.SelectedViewType.GIS_REGION;
                DataSourceType = Utilities.DataSourceType.FROM_SHAPEFILE;
                List<object> _aligns = new List<object>();
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                ColumnsAlign = _aligns;
                ColumnWidth = 120;
            }
            else if (ParentLayerName.Equals("수질보호규제지역"))
            {
                // Shows no tab page; only the alignment list depends on which named area within
                // this group is shown.
                _tabControl.TabPages[0].PageVisible = false;
                _tabControl.TabPages[1].PageVisible = false;
                _tabControl.TabPages[2].PageVisible = false;
                _tabControl.TabPages[3].PageVisible = false;
                _tabControl.TabPages[4].PageVisible = false;

                SelectedViewType = Utilities.SelectedViewType.GIS_REGION;
                DataSourceType = Utilities.DataSourceType.FROM_SHAPEFILE;

                // Chooses four, six or three centred columns by LayerName. For any other name in
                // this group, ColumnsAlign becomes null and ColumnWidth keeps its previous value.
                if (LayerName.Equals("상수원보호구역"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("수변구역"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("수질보전특별대책지역") || LayerName.Equals("배출시설설치제한지역"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                // Assigned after the inner checks so that a single assignment covers every
                // sub-case, including the unmatched null case.
                ColumnsAlign = aligns;
            }
            else if (ParentLayerName.Equals("행정구역") || 
                ParentLayerName.Equals("물환경관리유역") || 
                ParentLayerName.Equals("총량관리유역") ||
                ParentLayerName.Equals("수계도"))
            {
                // Reveals the first page by default for this group of administrative and watershed
                // region layers; a few LayerNames below hide it again.
                _tabControl.TabPages[0].PageVisible = true;
                _tabControl.TabPages[1].PageVisible = false;
                _tabControl.TabPages[2].PageVisible = false;
                _tabControl.TabPages[3].PageVisible = false;
                _tabControl.TabPages[4].PageVisible = false;

                SelectedViewType = Utilities.SelectedViewType.GIS_REGION;
                DataSourceType = Utilities.DataSourceType.FROM_SHAPEFILE;

                // Each LayerName gets its own centred column count, for example two columns for
                // "시도", three for "시군구" and four for "읍면동".
                if (LayerName.Equals("시도"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("시군구"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("읍면동"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("동리"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("중권역"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("소권역"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("새만금청 관리구역") || LayerName.Equals("금강청 관리구역"))
                {
                    // Re-hides page 0 that was just shown, so these two areas end with no visible
                    // page. For example, with LayerName "새만금청 관리구역" and parent "행정구역", page 0 is
                    // shown, hidden again here, and the grid gets two centred columns 160 wide.
                    _tabControl.TabPages[0].PageVisible = false;
                    _tabControl.TabPages[1].PageVisible = false;
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    // The only width other than 120 anywhere in the method.
                    ColumnWidth = 160;
                }
                else if (LayerName.Equals("단위유역"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("소유역"))
                {
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("국가하천"))
                {
                    // Like the managed-area case, this leaves every page hidden. Trace with parent
                    // "수계도": page 0 is shown, then hidden here, giving five centred columns of
                    // width 120.
                    _tabControl.TabPages[0].PageVisible = false;
                    _tabControl.TabPages[1].PageVisible = false;
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                else if (LayerName.Equals("지방하천"))
                {
                    _tabControl.TabPages[0].PageVisible = false;
                    _tabControl.TabPages[1].PageVisible = false;
                    aligns = new List<object>();
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                    ColumnWidth = 120;
                }
                // Null if LayerName matched none of the inner checks; ColumnWidth is then whatever
                // an earlier call left.
                ColumnsAlign = aligns;
            }
            else if (ParentLayerName.Equals("환경기초시설"))
            {
                // Point layer read from the database that reveals only the third page (index 2),
                // with five centred columns.
                _tabControl.TabPages[0].PageVisible = false;
                _tabControl.TabPages[1].PageVisible = false;
                _tabControl.TabPages[2].PageVisible = true;
                _tabControl.TabPages[3].PageVisible = false;
                _tabControl.TabPages[4].PageVisible = false;

                SelectedViewType = Utilities.SelectedViewType.GIS_POINT;
                DataSourceType = Utilities.DataSourceType.FROM_DATABASE;
                List<object> _aligns = new List<object>();
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                ColumnsAlign = _aligns;
                ColumnWidth = 120;
            }
            else if (ParentLayerName.Equals("수질 측정망"))
            {
                // Reveals only the second page (index 1); otherwise the settings match the branch
                // above, with five centred columns.
                _tabControl.TabPages[0].PageVisible = false;
                _tabControl.TabPages[1].PageVisible = true;
                _tabControl.TabPages[2].PageVisible = false;
                _tabControl.TabPages[3].PageVisible = false;
                _tabControl.TabPages[4].PageVisible = false;

                SelectedViewType = Utilities.SelectedViewType.GIS_POINT;
                DataSourceType = Utilities.DataSourceType.FROM_DATABASE;
                List<object> _aligns = new List<object>();
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                ColumnsAlign = _aligns;
                ColumnWidth = 120;
            }
            else if (ParentLayerName.Equals("수리/수문/기상"))
            {
                // Reveals only the fourth page (index 3), with four centred columns.
                _tabControl.TabPages[0].PageVisible = false;
                _tabControl.TabPages[1].PageVisible = false;
                _tabControl.TabPages[2].PageVisible = false;
                _tabControl.TabPages[3].PageVisible = true;
                _tabControl.TabPages[4].PageVisible = false;

                SelectedViewType = Utilities.SelectedViewType.GIS_POINT;
                DataSourceType = Utilities.DataSourceType.FROM_DATABASE;
                List<object> _aligns = new List<object>();
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                ColumnsAlign = _aligns;
                ColumnWidth = 120;
            }
            else if (ParentLayerName.Equals("사용자 레이어"))
            {
                // Point layer from the database with no visible page and four centred columns.
                _tabControl.TabPages[0].PageVisible = false;
                _tabControl.TabPages[1].PageVisible = false;
                _tabControl.TabPages[2].PageVisible = false;
                _tabControl.TabPages[3].PageVisible = false;
                _tabControl.TabPages[4].PageVisible = false;

                SelectedViewType = Utilities.SelectedViewType.GIS_POINT;
                DataSourceType = Utilities.DataSourceType.FROM_DATABASE;
                List<object> _aligns = new List<object>();
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                ColumnsAlign = _aligns;
                ColumnWidth = 120;
            }
            else if (ParentLayerName.Equals("스마트조사"))
            {
                // Produces exactly the same settings as the branch above.
                _tabControl.TabPages[0].PageVisible = false;
                _tabControl.TabPages[1].PageVisible = false;
                _tabControl.TabPages[2].PageVisible = false;
                _tabControl.TabPages[3].PageVisible = false;
                _tabControl.TabPages[4].PageVisible = false;

                SelectedViewType = Utilities.SelectedViewType.GIS_POINT;
                DataSourceType = Utilities.DataSourceType.FROM_DATABASE;
                List<object> _aligns = new List<object>();
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                _aligns.Add(DataGridViewContentAlignment.MiddleCenter);
                ColumnsAlign = _aligns;
                ColumnWidth = 120;
            }
        }
    }
}
