/*
 * Checks how CustomColorizer picks each map item's colour from a LegendValue. The legend's
 * ValueGradient holds the class bounds and its ColorGradient the class colours, and
 * UpdateLegendData is called once both are set. The Colour helper pushes one bubble with one
 * string attribute through ColorizeElement and returns the colour it was given. The shapefile test
 * runs the same path over real shapes that have TN values attached. The last two tests check which
 * tab pages LayerProperties shows, and the tile address LocalProvider builds from the static
 * UserConstants.mapTypeNumber, which the test sets and then restores.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraMap;
using DevExpress.XtraTab;
using PrineNo;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>Layer styling: a layer's items coloured by value through its legend, and the class rules it rests on.</summary>
    public class MapColouringTests
    {
        /// <summary>
        /// Class colours, indexed by the class number the theories expect. Four bounds such as
        /// {0,1,2,3} make three classes, so one colour per class.
        /// </summary>
        private static readonly Color[] Three = { Color.Blue, Color.Green, Color.Red };

        /// <summary>
        /// Builds a lone bubble whose attribute of the given name holds the value, runs it through
        /// a fresh legend and colorizer, and returns its ColorizerColor. Callers pass
        /// value.ToString(), "" or null, so the colorizer always sees a string or null.
        /// </summary>
        private static Color Colour(string parentLayer, string attribute, object value, double[] bounds, Color[] colours)
        {
            MapBubble bubble = new MapBubble { Attributes = { new MapItemAttribute { Name = attribute, Type = typeof(string), Value = value } } };
            LegendValue legend = new LegendValue(attribute) { ColorGradient = colours.ToList(), ValueGradient = bounds.ToList() };
            // Called after both lists are assigned, as in every test here, so the legend data is
            // built from the final bounds and colours.
            legend.UpdateLegendData();
            // Only ParentLayerName and the attribute name vary between cases. The DO test shows
            // that the attribute name alone can change which class a bound falls in.
            new CustomColorizer(new LayerProperties { LayerName = "layer", ParentLayerName = parentLayer }, legend).ColorizeElement(bubble);
            return bubble.ColorizerColor;
        }

        [Fact]
        public void A_shapefile_layer_is_coloured_by_the_class_of_each_items_value()
        {
            VectorItemsLayer layer = new VectorItemsLayer { Name = "중권역" };
            // Attribute text in the shapefile is decoded as euc-kr. The file is read from the Data
            // folder under the test output directory.
            layer.Data = new ShapefileDataAdapter
            {
                DefaultEncoding = Encoding.GetEncoding("euc-kr"),
                FileUri = new Uri("file://" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "middle_area.shp"))
            };
            // Reading Items through the adapter gives the same MapItem objects the layer draws, so
            // attributes added to them are the ones the colorizer reads.
            List<MapItem> items = ((IMapDataAdapter)layer.Data).Items.ToList();
            // Maps each shape's CODE to a TN value, one per class. A CODE missing from this
            // dictionary makes the indexer throw KeyNotFoundException, which fails the test.
            Dictionary<string, string> values = new Dictionary<string, string> { { "3001", "0.5" }, { "3002", "1.5" }, { "3003", "2.5" } };
            foreach (MapItem item in items)
                item.Attributes.Add(new MapItemAttribute { Name = "TN", Type = typeof(string), Value = values[(string)item.Attributes["CODE"].Value] });

            // GetValues(0, 3, 4) gives the four bounds {0, 1, 2, 3} asserted below. GetGradients
            // gives three colours running from a pale tint to Red.
            LegendValue legend = new LegendValue("TN")
            {
                ColorGradient = Utilities.GetGradients(Color.FromArgb(255, 240, 240), Color.Red, 3),
                ValueGradient = Utilities.GetValues(0, 3, 4)
            };
            legend.UpdateLegendData();
            layer.Colorizer = new CustomColorizer(new LayerProperties { LayerName = "중권역", ParentLayerName = "물환경관리유역" }, legend);

            Assert.Equal("용담댐", items[0].Attributes["중권역"].Value);
            Assert.Equal(new[] { 0d, 1, 2, 3 }, legend.ValueGradient);
            // Each item's colour must equal the legend's colour list in item order, so the three
            // items, with TN 0.5, 1.5 and 2.5, land in the three classes in turn.
            Assert.Equal(legend.GetCustomColors, items.Select(i => i.ColorizerColor));
            // The third item has TN 2.5. That lies in (2, 3], the last class, which is pure Red.
            Assert.Equal(Color.Red.ToArgb(), items[2].ColorizerColor.ToArgb());
        }

        [Theory]
        [InlineData("물환경관리유역", "TN", 0.0, 0)]   // the first class holds its lower bound
        [InlineData("물환경관리유역", "TN", 1.0, 0)]   // a shared bound belongs to the lower class
        [InlineData("물환경관리유역", "TN", 1.5, 1)]
        [InlineData("물환경관리유역", "TN", -4.0, 0)]  // below the bounds: first colour
        [InlineData("물환경관리유역", "TN", 9.0, 2)]   // above the bounds: last colour
        [InlineData("수질 측정망", "BOD", 2.0, 1)]
        [InlineData("수질 측정망", "등급", 2.0, 1)]
        public void Values_fall_in_classes_closed_at_their_upper_bound(string parentLayer, string attribute, double value, int colour)
        {
            // Worked case: 1.5 with bounds 0,1,2,3 lies in (1, 2], class 1, Green. A value of 1.0
            // sits on a shared bound and stays in class 0, Blue.
            Assert.Equal(Three[colour], Colour(parentLayer, attribute, value.ToString(), new[] { 0d, 1, 2, 3 }, Three));
        }

        [Theory]
        [InlineData(1.0, 0)]
        [InlineData(2.0, 1)]   // DO classes hold their lower bound
        [InlineData(3.0, 2)]   // and the last bound itself takes the last colour
        public void DO_classes_are_closed_below_and_the_last_bound_takes_the_last_colour(double value, int colour)
        {
            // DO bounds {0, 2, 2.5, 3}: 1.0 lies in [0, 2) and gets Blue, 2.0 lies in [2, 2.5) and
            // gets Green, and 3.0 is the last bound itself and gets Red.
            Assert.Equal(Three[colour], Colour("수질 측정망", "DO", value.ToString(), new[] { 0d, 2, 2.5, 3 }, Three));
        }

        [Theory]
        [InlineData("")]
        [InlineData(null)]
        public void An_item_without_a_value_is_painted_black(string value)
        {
            // An empty or null value gives Black whatever the bounds are.
            Assert.Equal(Color.Black, Colour("수질 측정망", "BOD", value, new[] { 0d, 1, 2, 3 }, Three));
        }

        [Fact]
        public void A_water_quality_layer_shows_its_detail_tab_and_is_read_as_points_from_the_database()
        {
            // Five pages because SetLayerProperties sets PageVisible by page position. For this
            // parent layer, only the second page is expected to be visible.
            XtraTabControl tabs = new XtraTabControl();
            tabs.TabPages.AddRange(Enumerable.Range(0, 5).Select(i => new XtraTabPage()).ToArray());
            LayerProperties properties = new LayerProperties { LayerName = "하천수", ParentLayerName = "수질 측정망" };

            properties.SetLayerProperties(tabs);

            Assert.Equal(new[] { false, true, false, false, false }, tabs.TabPages.Select(p => p.PageVisible));
            Assert.Equal(Utilities.SelectedViewType.GIS_POINT, properties.SelectedViewType);
            Assert.Equal(Utilities.DataSourceType.FROM_DATABASE, properties.DataSourceType);
            // The layer properties also carry five column alignments for this layer.
            Assert.Equal(5, properties.ColumnsAlign.Count);
        }

        [Fact]
        public void The_background_map_takes_its_tiles_from_the_chosen_map_type()
        {
            // mapTypeNumber is process-wide static state. The finally block puts it back to 0 so
            // tests that run later do not see map type 1.
            UserConstants.mapTypeNumber = 1;
            try
            {
                Uri tile = new LocalProvider().TileSource.GetTileByZoomLevel(7, 100, 200);
                // The address puts the zoom first, then the third argument, then the second: (7,
                // 100, 200) becomes /7/200/100. Map type 1 gives the gray path segment.
                Assert.Equal("http://127.0.0.1:8766/wmts/gray/7/200/100.png", tile.ToString());
            }
            finally
            {
                UserConstants.mapTypeNumber = 0;
            }
        }
    }
}
