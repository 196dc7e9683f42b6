// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraMap and DevExpress.Map, plainly.
// A map control holding layers; vector layers hold items with attributes (from a MapItemStorage, or read from a
// real .shp/.dbf by NetTopologySuite.IO.Esri.Shapefile); a layer's colorizer colours each of its items; legends,
// overlays, providers and projections are held as set. Nothing is drawn beyond what the WinForms Control draws.
// The named layer collection's bases, DXCollection and DXNamedItemCollection, are in DevExpress.Utils below.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Map;
using DevExpress.Utils;
using Coordinate = NetTopologySuite.Geometries.Coordinate;
using Geometry = NetTopologySuite.Geometries.Geometry;
using ILineal = NetTopologySuite.Geometries.ILineal;
using IPolygonal = NetTopologySuite.Geometries.IPolygonal;
using LineString = NetTopologySuite.Geometries.LineString;
using Polygon = NetTopologySuite.Geometries.Polygon;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Shapefiles.Readers;

namespace DevExpress.Utils
{
    public class DXCollection<T> : Collection<T>
    {
    }

    /// <summary>Also looked up by name; an unknown name gives null.</summary>
    public class DXNamedItemCollection<T> : DXCollection<T> where T : class
    {
        private readonly Func<T, string> nameOf;

        public DXNamedItemCollection(Func<T, string> nameOf)
        {
            this.nameOf = nameOf;
        }

        public T this[string name]
        {
            get { return this.FirstOrDefault(item => nameOf(item) == name); }
        }
    }
}

namespace DevExpress.Map
{
    public abstract class CoordPoint
    {
    }
}

namespace DevExpress.XtraMap
{
    public enum LegendAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum VisibilityMode { Auto, Visible, Hidden }
    public enum MarkerType { Circle, Triangle, Diamond, Square, InvertedTriangle, Pentagon, Hexagon, Plus, Cross, Star5, Star6, Star8 }
    public enum RenderMode { GDIPlus, GdiPlus, Direct2D, Silverlight, Wpf }
    public enum CreatableMapItemKind { Rectangle, Polyline, Polygon }
    public enum LegendItemsSortOrder { None, Ascending, Descending }
    public enum MapPrintSizeMode { Normal, Zoom, Stretch }
    public enum PredefinedColorSchema { None }

    public class GeoPoint : CoordPoint
    {
        public GeoPoint() { }

        public GeoPoint(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class MapPoint
    {
        public MapPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    // ---- items -------------------------------------------------------------------------------------------------

    public class MapItemAttribute
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    /// <summary>An item's attributes, by index or by name (null when no attribute has the name).</summary>
    public class MapItemAttributeCollection : Collection<MapItemAttribute>
    {
        public MapItemAttribute this[string name]
        {
            get { return this.FirstOrDefault(a => a.Name == name); }
        }
    }

    public interface IColorizerElement
    {
        Color ColorizerColor { get; set; }
    }

    public abstract class MapItem : IColorizerElement
    {
        public MapItemAttributeCollection Attributes { get; } = new MapItemAttributeCollection();
        public bool Visible { get; set; } = true;
        public Color Fill { get; set; } = Color.Empty;
        public Color Stroke { get; set; } = Color.Empty;
        public int StrokeWidth { get; set; } = 1;
        public MapItemsLayerBase Layer { get; internal set; }
        public Color ColorizerColor { get; set; } = Color.Empty;
        public string ToolTipPattern { get; set; } = "";

        /// <summary>The item's outline rings or lines (or its single location), in geographic coordinates.</summary>
        internal virtual IEnumerable<List<GeoPoint>> Contours { get { return Parts; } }
        internal List<List<GeoPoint>> Parts { get; } = new List<List<GeoPoint>>();
    }

    public class ShapeTitleOptions
    {
        public Color TextColor { get; set; } = Color.Empty;
        public Color TextGlowColor { get; set; } = Color.Empty;
        public string Pattern { get; set; } = "";
        public VisibilityMode Visibility { get; set; }
    }

    public abstract class MapShape : MapItem
    {
        public ShapeTitleOptions TitleOptions { get; } = new ShapeTitleOptions();
    }

    public class MapPath : MapShape { }

    public class MapPolyline : MapShape { }

    /// <summary>A shape drawn at one location with a size in pixels.</summary>
    public abstract class MapPointShape : MapShape
    {
        public CoordPoint Location { get; set; }
        public double Size { get; set; } = 10;

        internal override IEnumerable<List<GeoPoint>> Contours
        {
            get { return Location is GeoPoint ? new[] { new List<GeoPoint> { (GeoPoint)Location } } : Enumerable.Empty<List<GeoPoint>>(); }
        }
    }

    public class MapDot : MapPointShape { }

    public class MapBubble : MapPointShape
    {
        public MarkerType MarkerType { get; set; }
        public double Value { get; set; }
        public object Argument { get; set; }
        public object Group { get; set; }
    }

    public class PieSegment
    {
        public object Argument { get; set; }
        public double Value { get; set; }
    }

    public class MapPie : MapPointShape
    {
        public List<PieSegment> Segments { get; } = new List<PieSegment>();
    }

    public class MapCustomElement : MapItem
    {
        public Color TextColor { get; set; } = Color.Empty;
        public Color TextGlowColor { get; set; } = Color.Empty;
        public string Text { get; set; } = "";
    }

    public class MapPointer : MapCustomElement
    {
        public Image Image { get; set; }
    }

    public class MapItemCollection : Collection<MapItem>
    {
        private MapItemsLayerBase layer;

        internal void Attach(MapItemsLayerBase owner)
        {
            layer = owner;
            foreach (MapItem item in this)
                item.Layer = owner;
        }

        protected override void InsertItem(int index, MapItem item)
        {
            base.InsertItem(index, item);
            item.Layer = layer;
            (layer as VectorItemsLayer)?.Colorize(item);
        }
    }

    // ---- data adapters -----------------------------------------------------------------------------------------

    public interface IMapDataAdapter
    {
        IEnumerable<MapItem> Items { get; }
    }

    public abstract class MapDataAdapterBase : IMapDataAdapter
    {
        public MapItemCollection Items { get; } = new MapItemCollection();

        IEnumerable<MapItem> IMapDataAdapter.Items { get { return Items; } }

        /// <summary>Gives the adapter's items to the layer it now serves, reading them first where they come from a file.</summary>
        internal virtual void Attach(MapItemsLayerBase layer)
        {
            Items.Attach(layer);
        }
    }

    public class MapItemStorage : MapDataAdapterBase { }

    public abstract class FileDataAdapterBase : MapDataAdapterBase
    {
        private bool loaded;

        public Uri FileUri { get; set; }

        internal override void Attach(MapItemsLayerBase layer)
        {
            if (!loaded && FileUri != null)
            {
                foreach (MapItem item in Read(FileUri.LocalPath))
                    Items.Add(item);
                loaded = true;
            }
            base.Attach(layer);
        }

        protected abstract IEnumerable<MapItem> Read(string path);

        protected static List<GeoPoint> ToGeoPoints(IEnumerable<Coordinate> coordinates)
        {
            return coordinates.Select(c => new GeoPoint(c.Y, c.X)).ToList();
        }
    }

    /// <summary>Reads a shapefile's shapes (polygons → MapPath, lines → MapPolyline, points → MapDot) with the .dbf fields as attributes.</summary>
    public class ShapefileDataAdapter : FileDataAdapterBase
    {
        public Encoding DefaultEncoding { get; set; }

        protected override IEnumerable<MapItem> Read(string path)
        {
            List<MapItem> items = new List<MapItem>();
            using (ShapefileReader reader = Shapefile.OpenRead(path, new ShapefileReaderOptions { Encoding = DefaultEncoding }))
            {
                while (reader.Read(out bool deleted))
                {
                    if (deleted || reader.Geometry == null)
                        continue;
                    MapItem item = reader.Geometry is IPolygonal ? new MapPath()
                        : reader.Geometry is ILineal ? (MapItem)new MapPolyline()
                        : new MapDot { Location = new GeoPoint(reader.Geometry.Coordinate.Y, reader.Geometry.Coordinate.X) };
                    for (int i = 0; i < reader.Geometry.NumGeometries; i++)
                    {
                        Geometry part = reader.Geometry.GetGeometryN(i);
                        if (part is Polygon polygon)
                        {
                            item.Parts.Add(ToGeoPoints(polygon.ExteriorRing.Coordinates));
                            item.Parts.AddRange(polygon.InteriorRings.Select(ring => ToGeoPoints(ring.Coordinates)));
                        }
                        else if (part is LineString line)
                            item.Parts.Add(ToGeoPoints(line.Coordinates));
                    }
                    foreach (var field in reader.Fields)
                        item.Attributes.Add(new MapItemAttribute { Name = field.Name, Type = field.Value?.GetType() ?? typeof(string), Value = field.Value });
                    items.Add(item);
                }
            }
            return items;
        }
    }

    /// <summary>Reads a KML file's placemarks (points → MapDot, lines → MapPolyline, polygons → MapPath) with their names.</summary>
    public class KmlFileDataAdapter : FileDataAdapterBase
    {
        protected override IEnumerable<MapItem> Read(string path)
        {
            List<MapItem> items = new List<MapItem>();
            foreach (XElement placemark in XDocument.Load(path).Descendants().Where(e => e.Name.LocalName == "Placemark"))
            {
                List<List<GeoPoint>> parts = placemark.Descendants().Where(e => e.Name.LocalName == "coordinates")
                    .Select(e => e.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                        .Select(t => t.Split(',')).Select(c => new GeoPoint(double.Parse(c[1]), double.Parse(c[0]))).ToList()).ToList();
                string kind = placemark.Descendants().Select(e => e.Name.LocalName).FirstOrDefault(n => n == "Point" || n == "LineString" || n == "Polygon");
                MapItem item = kind == "Polygon" ? new MapPath() : kind == "LineString" ? (MapItem)new MapPolyline()
                    : new MapDot { Location = parts.FirstOrDefault()?.FirstOrDefault() };
                item.Parts.AddRange(parts);
                item.Attributes.Add(new MapItemAttribute { Name = "name", Type = typeof(string), Value = (string)placemark.Elements().FirstOrDefault(e => e.Name.LocalName == "name") });
                items.Add(item);
            }
            return items;
        }
    }

    public class ItemsLoadedEventArgs : EventArgs
    {
        /// <summary>
        /// Items is never assigned in this stub, so it stays null; in the toolkit these arguments
        /// carry the items that were loaded.
        /// </summary>
        public IEnumerable<MapItem> Items { get; }
    }

    // ---- colorizers --------------------------------------------------------------------------------------------

    public abstract class MapColorizer
    {
        public abstract void ColorizeElement(IColorizerElement element);
    }

    public class ColorizerColorItem
    {
        public ColorizerColorItem(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class ColorizerColorItemCollection : List<ColorizerColorItem> { }

    /// <summary>Gives each item it colours the next of its colours in turn.</summary>
    public class GraphColorizer : MapColorizer
    {
        private int next;

        public ColorizerColorItemCollection ColorItems { get; } = new ColorizerColorItemCollection();

        /// <summary>
        /// Colours are handed out in turn by a counter kept on the colorizer across calls, so with
        /// three colours the fourth item coloured gets the first again; the toolkit's
        /// GraphColorizer instead chooses colours so that neighbouring shapes differ.
        /// </summary>
        public override void ColorizeElement(IColorizerElement element)
        {
            if (ColorItems.Count > 0)
                element.ColorizerColor = ColorItems[next++ % ColorItems.Count].Color;
        }
    }

    public class ShapeAttributeValueProvider
    {
        public string AttributeName { get; set; }
    }

    /// <summary>Colours an item by the range stop its attribute value falls in: stop i up to stop i + 1 takes colour i.</summary>
    public class ChoroplethColorizer : MapColorizer
    {
        public ColorizerColorItemCollection ColorItems { get; } = new ColorizerColorItemCollection();
        public List<double> RangeStops { get; } = new List<double>();
        /// <summary>
        /// ApproximateColors is held but never read here, so every value in a range gets exactly
        /// that range's colour; in the toolkit, setting it blends colours between the range stops.
        /// </summary>
        public bool ApproximateColors { get; set; }
        public ShapeAttributeValueProvider ValueProvider { get; set; }

        public override void ColorizeElement(IColorizerElement element)
        {
            object value = ValueProvider == null ? null : (element as MapItem)?.Attributes[ValueProvider.AttributeName]?.Value;
            if (value == null || !double.TryParse(value.ToString(), out double number))
                return;
            for (int i = 0; i < RangeStops.Count - 1 && i < ColorItems.Count; i++)
            {
                if (number >= RangeStops[i] && number <= RangeStops[i + 1])
                {
                    element.ColorizerColor = ColorItems[i].Color;
                    return;
                }
            }
        }
    }

    public abstract class ItemKeyProviderBase
    {
        internal abstract object GetKey(MapItem item);
    }

    public class AttributeItemKeyProvider : ItemKeyProviderBase
    {
        public string AttributeName { get; set; }

        internal override object GetKey(MapItem item)
        {
            return item.Attributes[AttributeName]?.Value;
        }
    }

    public class ArgumentItemKeyProvider : ItemKeyProviderBase
    {
        internal override object GetKey(MapItem item)
        {
            return (item as MapBubble)?.Argument;
        }
    }

    public class ColorizerKeyItem
    {
        public object Key { get; set; }
        public string Name { get; set; }
    }

    /// <summary>Colours an item by the position of its key among Keys: key i takes colour i.</summary>
    public class KeyColorColorizer : MapColorizer
    {
        public ItemKeyProviderBase ItemKeyProvider { get; set; }
        public PredefinedColorSchema PredefinedColorSchema { get; set; }
        public List<Color> Colors { get; } = new List<Color>();
        public List<ColorizerKeyItem> Keys { get; } = new List<ColorizerKeyItem>();

        public override void ColorizeElement(IColorizerElement element)
        {
            object key = ItemKeyProvider?.GetKey(element as MapItem);
            int index = Keys.FindIndex(k => Equals(Convert.ToString(k.Key), Convert.ToString(key)));
            if (key != null && index >= 0 && index < Colors.Count)
                element.ColorizerColor = Colors[index];
        }
    }

    // ---- layers ------------------------------------------------------------------------------------------------

    public abstract class LayerBase
    {
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int ZIndex { get; set; }
        public MapControl Map { get; internal set; }

        internal virtual void OnAddedToMap() { }
    }

    public abstract class MapItemsLayerBase : LayerBase
    {
        public bool EnableSelection { get; set; } = true;
        public bool EnableHighlighting { get; set; } = true;
        public List<object> SelectedItems { get; } = new List<object>();
    }

    public class MapItemStyle
    {
        public Color Stroke { get; set; } = Color.Empty;
        public int StrokeWidth { get; set; } = 1;
    }

    public class MapItemTextStyle : MapItemStyle
    {
        public Font Font { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public Color TextGlowColor { get; set; } = Color.Empty;
    }

    public class DataLoadedEventArgs : EventArgs { }

    public delegate void DataLoadedEventHandler(object sender, DataLoadedEventArgs e);

    /// <summary>
    /// Holds the items of its data adapter and colours each of them with its colorizer, when either is set.
    /// DataLoaded is raised once the layer has both data and a map.
    /// </summary>
    public class VectorItemsLayer : MapItemsLayerBase
    {
        private IMapDataAdapter data;
        private MapColorizer colorizer;

        public event DataLoadedEventHandler DataLoaded;

        public MapItemTextStyle ItemStyle { get; } = new MapItemTextStyle();
        public MapItemTextStyle SelectedItemStyle { get; } = new MapItemTextStyle();
        public MapItemTextStyle HighlightedItemStyle { get; } = new MapItemTextStyle();
        public VisibilityMode ShapeTitlesVisibility { get; set; }
        public string ShapeTitlesPattern { get; set; } = "";
        public string ToolTipPattern { get; set; } = "";

        public IMapDataAdapter Data
        {
            get { return data; }
            set
            {
                data = value;
                (data as MapDataAdapterBase)?.Attach(this);
                ColorizeItems();
                if (data != null && Map != null)
                    RaiseDataLoaded();
            }
        }

        public MapColorizer Colorizer
        {
            get { return colorizer; }
            set
            {
                colorizer = value;
                ColorizeItems();
            }
        }

        internal IEnumerable<MapItem> Items
        {
            get { return data == null ? Enumerable.Empty<MapItem>() : data.Items; }
        }

        internal void Colorize(MapItem item)
        {
            colorizer?.ColorizeElement(item);
        }

        private void ColorizeItems()
        {
            foreach (MapItem item in Items)
                Colorize(item);
        }

        internal override void OnAddedToMap()
        {
            if (data != null)
                RaiseDataLoaded();
        }

        // As the toolkit's adapters load in the background, a shown map reports the load after the code that set the
        // layer up has run.
        private void RaiseDataLoaded()
        {
            if (Map.IsHandleCreated)
                Map.BeginInvoke((Action)(() => DataLoaded?.Invoke(this, new DataLoadedEventArgs())));
            else
                DataLoaded?.Invoke(this, new DataLoadedEventArgs());
        }
    }

    public class ViewportChangedEventArgs : EventArgs { }
    public delegate void ViewportChangedEventHandler(object sender, ViewportChangedEventArgs e);

    public class MapErrorEventArgs : EventArgs { }

    public delegate void MapErrorEventHandler(object sender, MapErrorEventArgs e);

    public class ImageLayer : MapItemsLayerBase
    {
        public event ViewportChangedEventHandler ViewportChanged;
        /// <summary>
        /// Neither event is ever raised by this stub, since no tiles are requested or loaded; in
        /// the toolkit they report viewport changes and load errors.
        /// </summary>
        public event MapErrorEventHandler Error;

        public MapDataProviderBase DataProvider { get; set; }
    }

    public class LayerCollection : DXNamedItemCollection<LayerBase>
    {
        private readonly MapControl map;

        internal LayerCollection(MapControl map) : base(layer => layer.Name)
        {
            this.map = map;
        }

        protected override void InsertItem(int index, LayerBase item)
        {
            base.InsertItem(index, item);
            item.Map = map;
            item.OnAddedToMap();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Map = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (LayerBase layer in this)
                layer.Map = null;
            base.ClearItems();
        }
    }

    // ---- providers and projection ------------------------------------------------------------------------------

    public abstract class ProjectionBase { }

    public class SphericalMercatorProjection : ProjectionBase { }

    public interface ICacheOptionsProvider { }

    /// <summary>A tile source: each tile's address (the sizes it is made with are not used here).</summary>
    public abstract class MapTileSourceBase
    {
        protected MapTileSourceBase(int imageWidth, int imageHeight, int tileWidth, int tileHeight, ICacheOptionsProvider cacheOptionsProvider) { }

        public abstract Uri GetTileByZoomLevel(int zoomLevel, int tilePositionX, int tilePositionY);
    }

    public abstract class MapDataProviderBase : ICacheOptionsProvider
    {
        public MapTileSourceBase TileSource { get; protected set; }

        public virtual ProjectionBase Projection
        {
            get { return new SphericalMercatorProjection(); }
        }

        protected virtual Size BaseSizeInPixels
        {
            get { return new Size(256, 256); }
        }
    }

    public class HeatmapPoint
    {
        /// <summary>
        /// The location and value are dropped in this stub, unlike the toolkit, where a heatmap
        /// point keeps them as its Location and Value.
        /// </summary>
        public HeatmapPoint(GeoPoint location, double value) { }
    }

    public class HeatmapPointStorage
    {
        public List<HeatmapPoint> Points { get; } = new List<HeatmapPoint>();
    }

    public class HeatmapDensityBasedAlgorithm
    {
        public int PointRadius { get; set; }
    }

    public class HeatmapProvider : MapDataProviderBase
    {
        public HeatmapPointStorage PointSource { get; set; }
        public HeatmapDensityBasedAlgorithm Algorithm { get; set; }
        public MapColorizer Colorizer { get; set; }
    }

    // ---- legends and overlays ----------------------------------------------------------------------------------

    public class TextElementStyle
    {
        public Font Font { get; set; }
    }

    public abstract class MapLegendBase
    {
        public string Header { get; set; } = "";
        public LegendAlignment Alignment { get; set; }
        public VisibilityMode Visibility { get; set; }
        public TextElementStyle HeaderStyle { get; } = new TextElementStyle();
        public TextElementStyle DescriptionStyle { get; } = new TextElementStyle();
        public TextElementStyle ItemStyle { get; } = new TextElementStyle();
    }

    public class ColorLegendItem
    {
        public Color Color { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Text { get; set; } = "";
    }

    public class ColorListLegend : MapLegendBase
    {
        public string Description { get; set; } = "";
        public LegendItemsSortOrder SortOrder { get; set; }
        public string RangeStopsFormat { get; set; } = "";
        public ImageList ImageList { get; set; }
        public MapLegendItemCollection CustomItems { get; } = new MapLegendItemCollection();
    }

    public class MapLegendItemCollection : List<ColorLegendItem>
    {
    }

    public class ColorScaleLegend : MapLegendBase
    {
        public bool EnableGradientScale { get; set; }
        public LayerBase Layer { get; set; }
    }

    public class BackgroundStyle
    {
        public Color Fill { get; set; } = Color.Empty;
    }

    public abstract class MapOverlayItemBase
    {
        public bool Visible { get; set; } = true;
    }

    public class MapOverlayImageItem : MapOverlayItemBase
    {
        public Uri ImageUri { get; set; }
    }

    public class MapOverlayTextItem : MapOverlayItemBase
    {
        public string Text { get; set; } = "";
    }

    public class MapOverlay
    {
        public ContentAlignment Alignment { get; set; }
        public Orientation JoiningOrientation { get; set; }
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public bool Visible { get; set; } = true;
        public BackgroundStyle BackgroundStyle { get; } = new BackgroundStyle();
        public List<MapOverlayItemBase> Items { get; } = new List<MapOverlayItemBase>();
    }

    // ---- the control -------------------------------------------------------------------------------------------

    public class NavigationPanelOptions
    {
        public bool Visible { get; set; } = true;
        public int Height { get; set; }
        public TextElementStyle CoordinatesStyle { get; } = new TextElementStyle();
        public TextElementStyle ScaleStyle { get; } = new TextElementStyle();
        public bool ShowMilesScale { get; set; } = true;
        public bool ShowScrollButtons { get; set; } = true;
        public string XCoordinatePattern { get; set; } = "";
        public string YCoordinatePattern { get; set; } = "";
    }

    public class PrintOptions
    {
        public MapPrintSizeMode SizeMode { get; set; }
    }

    public class MapHitInfo
    {
        public object[] HitObjects { get; internal set; }
    }

    public class MapItemClickEventArgs : EventArgs
    {
        public MapItemClickEventArgs(MapItem item, MouseEventArgs mouseArgs)
        {
            Item = item;
            MouseArgs = mouseArgs;
        }

        public MapItem Item { get; }
        public MouseEventArgs MouseArgs { get; }
    }

    public class MapSelectionChangingEventArgs : EventArgs { }

    public class MapSelectionChangedEventArgs : EventArgs
    {
        public List<object> Selection { get; internal set; }
    }

    public class MapItemCreatingEventArgs : EventArgs
    {
        public MapItem Item { get; internal set; }
    }

    public delegate void MapItemClickEventHandler(object sender, MapItemClickEventArgs e);
    public delegate void MapSelectionChangingEventHandler(object sender, MapSelectionChangingEventArgs e);
    public delegate void MapSelectionChangedEventHandler(object sender, MapSelectionChangedEventArgs e);

    /// <summary>The map's editor: the items it is editing (none are drawn with the mouse here, so a create mode does nothing).</summary>
    public class MapEditor
    {
        public event EventHandler<MapItemCreatingEventArgs> MapItemCreating;

        public List<MapItem> ActiveItems { get; } = new List<MapItem>();
        /// <summary>Whether RemoveItems may remove items.</summary>
        public bool CanRemoveItems { get; set; }

        public void SetCreateMode(CreatableMapItemKind kind) { }

        public void ResetEditMode() { }

        public void RemoveItems(IEnumerable<MapItem> items)
        {
            if (!CanRemoveItems)
                return;
            foreach (MapItem item in items.ToList())
            {
                ActiveItems.Remove(item);
                ((item.Layer as VectorItemsLayer)?.Data as MapDataAdapterBase)?.Items.Remove(item);
            }
        }
    }

    /// <summary>
    /// Holds layers, legends and overlays and a view (centre and zoom level, spherical Mercator with 256-pixel tiles)
    /// that turns screen points into geographic points and back. A click on an item raises MapItemClick and selects it
    /// in its layer when the layer allows selection.
    /// </summary>
    public class MapControl : Control, System.ComponentModel.ISupportInitialize
    {
        public MapControl()
        {
            Layers = new LayerCollection(this);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public event MapSelectionChangingEventHandler SelectionChanging;
        public event MapSelectionChangedEventHandler SelectionChanged;
        public event MapItemClickEventHandler MapItemClick;

        public LayerCollection Layers { get; }
        public List<MapLegendBase> Legends { get; } = new List<MapLegendBase>();
        public List<MapOverlay> Overlays { get; } = new List<MapOverlay>();
        public NavigationPanelOptions NavigationPanelOptions { get; } = new NavigationPanelOptions();
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public MapEditor MapEditor { get; } = new MapEditor();
        public bool ShowToolTips { get; set; } = true;
        public bool ShowSearchPanel { get; set; }
        public bool EnableAnimation { get; set; }
        public bool EnableRotation { get; set; }
        public RenderMode RenderMode { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public double ZoomLevel { get; set; } = 1;
        public double MinZoomLevel { get; set; } = 1;
        public GeoPoint CenterPoint { get; set; } = new GeoPoint();

        public void SuspendRender() { }
        public void ResumeRender() { }
        /// <summary>
        /// All three do nothing here; in the toolkit, SuspendRender and ResumeRender pause and
        /// resume drawing, and ShowRibbonPrintPreview opens a print preview.
        /// </summary>
        public void ShowRibbonPrintPreview() { }

        /// <summary>
        /// The animated flag is ignored, so the centre always moves at once; in the toolkit,
        /// passing true animates the move.
        /// </summary>
        public void SetCenterPoint(GeoPoint point, bool animated)
        {
            CenterPoint = point;
        }

        /// <summary>Centres the view on the items and takes the largest zoom level at which they all fit.</summary>
        public void ZoomToFit(IEnumerable<MapItem> items)
        {
            List<GeoPoint> points = items.SelectMany(i => i.Contours).SelectMany(c => c).ToList();
            if (points.Count == 0)
                return;
            CenterPoint = new GeoPoint((points.Min(p => p.Latitude) + points.Max(p => p.Latitude)) / 2, (points.Min(p => p.Longitude) + points.Max(p => p.Longitude)) / 2);
            for (ZoomLevel = 20; ZoomLevel > MinZoomLevel; ZoomLevel--)
            {
                if (points.Select(CoordPointToScreenPoint).All(s => s.X >= 0 && s.Y >= 0 && s.X <= Width && s.Y <= Height))
                    break;
            }
        }

        public void ZoomToFitLayerItems()
        {
            ZoomToFit(Layers.OfType<VectorItemsLayer>().Where(l => l.Visible).SelectMany(l => l.Items));
        }

        private double WorldSize { get { return 256 * Math.Pow(2, ZoomLevel); } }

        private static MapPoint ToWorld(GeoPoint point, double worldSize)
        {
            double sin = Math.Sin(point.Latitude * Math.PI / 180);
            return new MapPoint((point.Longitude + 180) / 360 * worldSize, (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * worldSize);
        }

        public MapPoint CoordPointToScreenPoint(GeoPoint point)
        {
            MapPoint world = ToWorld(point, WorldSize), center = ToWorld(CenterPoint, WorldSize);
            return new MapPoint(world.X - center.X + Width / 2.0, world.Y - center.Y + Height / 2.0);
        }

        public CoordPoint ScreenPointToCoordPoint(MapPoint point)
        {
            MapPoint center = ToWorld(CenterPoint, WorldSize);
            double x = (point.X - Width / 2.0 + center.X) / WorldSize, y = (point.Y - Height / 2.0 + center.Y) / WorldSize;
            return new GeoPoint(90 - 360 * Math.Atan(Math.Exp((y - 0.5) * 2 * Math.PI)) / Math.PI, x * 360 - 180);
        }

        /// <summary>The visible items under a screen point, topmost layer first: paths that contain it, point shapes within their size.</summary>
        public MapHitInfo CalcHitInfo(Point point)
        {
            GeoPoint geo = (GeoPoint)ScreenPointToCoordPoint(new MapPoint(point.X, point.Y));
            List<object> hits = new List<object>();
            foreach (VectorItemsLayer layer in Layers.OfType<VectorItemsLayer>().Where(l => l.Visible).Reverse())
            {
                foreach (MapItem item in layer.Items.Where(i => i.Visible))
                {
                    if (item is MapPath && item.Parts.Count(ring => Contains(ring, geo)) % 2 == 1)
                        hits.Add(item);
                    else if (item is MapPointShape shape && shape.Location is GeoPoint location)
                    {
                        MapPoint screen = CoordPointToScreenPoint(location);
                        if (Math.Abs(screen.X - point.X) <= shape.Size / 2 && Math.Abs(screen.Y - point.Y) <= shape.Size / 2)
                            hits.Add(item);
                    }
                }
            }
            return new MapHitInfo { HitObjects = hits.ToArray() };
        }

        private static bool Contains(List<GeoPoint> ring, GeoPoint p)
        {
            bool inside = false;
            for (int i = 0, j = ring.Count - 1; i < ring.Count; j = i++)
            {
                if ((ring[i].Latitude > p.Latitude) != (ring[j].Latitude > p.Latitude)
                    && p.Longitude < (ring[j].Longitude - ring[i].Longitude) * (p.Latitude - ring[i].Latitude) / (ring[j].Latitude - ring[i].Latitude) + ring[i].Longitude)
                    inside = !inside;
            }
            return inside;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            MapItem item = CalcHitInfo(e.Location).HitObjects.OfType<MapItem>().FirstOrDefault();
            if (item == null)
                return;
            MapItemClick?.Invoke(this, new MapItemClickEventArgs(item, e));
            if (item.Layer == null || !item.Layer.EnableSelection)
                return;
            SelectionChanging?.Invoke(this, new MapSelectionChangingEventArgs());
            item.Layer.SelectedItems.Clear();
            item.Layer.SelectedItems.Add(item);
            SelectionChanged?.Invoke(this, new MapSelectionChangedEventArgs { Selection = new List<object> { item } });
        }
    }

    /// <summary>Area (m², holes wound against the outer ring subtract) and outline length (m) of a shape on the sphere.</summary>
    public static class GeoUtils
    {
        private const double EarthRadius = 6378137;

        public static double CalculateArea(MapShape shape)
        {
            double sum = 0;
            foreach (List<GeoPoint> ring in shape.Contours)
            {
                for (int i = 0, j = ring.Count - 1; i < ring.Count; j = i++)
                    sum += (ring[i].Longitude - ring[j].Longitude) * Math.PI / 180 * (2 + Math.Sin(ring[j].Latitude * Math.PI / 180) + Math.Sin(ring[i].Latitude * Math.PI / 180));
            }
            return Math.Abs(sum * EarthRadius * EarthRadius / 2);
        }

        public static double CalculateStrokeLength(MapShape shape)
        {
            double length = 0;
            foreach (List<GeoPoint> line in shape.Contours)
            {
                for (int i = 1; i < line.Count; i++)
                {
                    double lat1 = line[i - 1].Latitude * Math.PI / 180, lat2 = line[i].Latitude * Math.PI / 180;
                    double a = Math.Pow(Math.Sin((lat2 - lat1) / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin((line[i].Longitude - line[i - 1].Longitude) * Math.PI / 360), 2);
                    length += 2 * EarthRadius * Math.Asin(Math.Sqrt(a));
                }
            }
            return length;
        }
    }
}
