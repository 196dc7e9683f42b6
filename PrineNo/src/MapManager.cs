/*
 * Fills DevExpress map item storages with markers built from database rows, and picks the
 * attribute name and column index a given vector layer uses. Each Get method asks the shared
 * MySqlDao for a DataTable, reads each row's coordinate and name columns as strings, turns lat and
 * lon into a GeoPoint, and appends one MapBubble or MapPie per row to the storage it is given.
 * Methods that take a ProjectXmlObject get marker shape and fill from it, while stroke, title and
 * tooltip settings are fixed in code. No method clears the storage first, so a repeated call adds
 * a second set of items on top of the first. The pie method and GetBubbleForSgg draw sizes and
 * values from the shared Random field rather than from the data.
 */
using DevExpress.XtraMap;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrineNo
{
    /// <summary>
    /// Holds no map state of its own: every method is given the storage to fill, so one instance
    /// can serve any number of layers.
    /// </summary>
    public class MapManager
    {
        /// <summary>
        /// Owning frame, stored as given at construction; the methods below never read it.
        /// </summary>
        MainFrame main;
        /// <summary>
        /// Captured once when the manager is created, so every query below goes through this same
        /// MySqlDao instance.
        /// </summary>
        MySqlDao dbConn = MySqlDao.instance;

        /// <summary>
        /// Only stores the frame reference; the database handle is already set by the field
        /// initializer.
        /// </summary>
        public MapManager(MainFrame _main)
        {
            this.main = _main;
        }

        /// <summary>
        /// One generator shared by GetPieForSgg and GetBubbleForSgg, so their sizes and values
        /// change from call to call and from row to row.
        /// </summary>
        Random rnd = new Random();

        /// <summary>
        /// Maps a layer to the attribute name and column index that go with it, returning both
        /// through out parameters; every branch assigns both, which C# requires for out parameters.
        /// Names are compared with string.Equals, so the match is exact and case-sensitive, and a
        /// layer whose Name is null throws NullReferenceException on the first test.
        /// </summary>
        public void UpdateAttrAndRecord(VectorItemsLayer _layer, out string _attributeName, out int _columnIndex)
        {
            // The four region layers tested first all share the attribute "규제지역" at column 0; they
            // are listed separately but give the same result.
            if (_layer.Name.Equals("수질보전특별대책지역"))
            {
                _attributeName = "규제지역";
                _columnIndex = 0;
            }
            else if (_layer.Name.Equals("상수원보호구역"))
            {
                _attributeName = "규제지역";
                _columnIndex = 0;
            }
            else if (_layer.Name.Equals("배출시설설치제한지역"))
            {
                _attributeName = "규제지역";
                _columnIndex = 0;
            }
            else if (_layer.Name.Equals("수변구역"))
            {
                _attributeName = "규제지역";
                _columnIndex = 0;
            }
            else if (_layer.Name.Equals("국가하천") || _layer.Name.Equals("지방하천"))
            {
                // Both river layers take "NAME" with column index 2, the only branch whose index
                // is not 0.
                _attributeName = "NAME";
                _columnIndex = 2;
            }
            else if (_layer.Name.Equals("배수처리구역"))
            {
                // "배수처리구역" is the only layer that uses "CITY".
                _attributeName = "CITY";
                _columnIndex = 0;
            }
            else if (_layer.Name.Equals("동리"))
            {
                // "동리" gives the same pair as the fallback below, so removing this branch would
                // not change the result.
                _attributeName = "CODE";
                _columnIndex = 0;
            }
            else
            {
                // Any other layer name, including an empty one, falls through to "CODE" at column
                // 0.
                _attributeName = "CODE";
                _columnIndex = 0;
            }
        }

        /// <summary>
        /// Adds one bubble per row of SelectWaterSite(_param, "") and sets the bubble's Value to 1
        /// or 0 from the rep_marea flag, which the other site loaders do not do.
        /// </summary>
        public void GetWaterSite(MapItemStorage _storage, string _param, ProjectXmlObject _xmlObj)
        {
            // The rows must have cd_site, sitename, lat, lon, cat and rep_marea columns, or the
            // indexers below throw ArgumentException.
            DataTable table = dbConn.SelectWaterSite(_param, "");

            foreach (DataRow row in table.Rows)
            {
                string code = row["cd_site"].ToString();
                string sitename = row["sitename"].ToString();
                string lat = row["lat"].ToString();
                string lon = row["lon"].ToString();
                string cat = row["cat"].ToString();
                string repArea = row["rep_marea"].ToString();

                double repValue = 0;
                // ToUpper makes the test accept "o" as well as "O"; any other text, including an
                // empty cell, gives 0. For example "o" becomes "O" and sets repValue to 1.
                if (repArea.ToUpper().Equals("O"))
                {
                    repValue = 1;
                }
                else
                {
                    repValue = 0;
                }

                // GeoPoint takes latitude first, then longitude. The marker code from the XML
                // object is converted with Convert.ToInt16 before Utilities.GetMarker maps it, and
                // FillColor is parsed by ColorTranslator.FromHtml, which accepts forms such as
                // "#RRGGBB" or a named color. The two leading line breaks in the title pattern
                // push the name below the marker, and {명칭} is filled from the attribute of that
                // name.
                MapBubble _item = new MapBubble()
                {
                    Location = new GeoPoint(Convert.ToDouble(lat), Convert.ToDouble(lon)),
                    Visible = true,
                    MarkerType = Utilities.GetMarker(Convert.ToInt16(_xmlObj.MarkerType)),
                    Size = 11,
                    Fill = ColorTranslator.FromHtml(_xmlObj.FillColor),
                    StrokeWidth = 1,
                    Stroke = Color.FromArgb(75, 75, 75),
                    Attributes = {
                        new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = code },
                        new MapItemAttribute { Name = "명칭", Type = typeof(string), Value = sitename },
                        new MapItemAttribute { Name = "경도", Type = typeof(string), Value = lon },
                        new MapItemAttribute { Name = "위도", Type = typeof(string), Value = lat },
                        new MapItemAttribute { Name = "분류", Type = typeof(string), Value = cat }
                    },
                    Value = repValue,
                    TitleOptions =
                    {
                        Pattern = "\r\n\r\n{명칭}",
                        TextColor = Color.FromArgb(75, 75, 75),
                        TextGlowColor = Color.White,
                        Visibility = VisibilityMode.Visible
                    },
                    ToolTipPattern = "지점명: {명칭}",
                };
                // Items are appended in row order; nothing here checks for a CODE that is already
                // in the storage.
                _storage.Items.Add(_item);
            }
        }

        /// <summary>
        /// Builds the same bubble as GetWaterSite from SelectWaterSidoSite's rows, but reads no
        /// rep_marea column and leaves Value unset.
        /// </summary>
        public void GetWaterSidoSite(MapItemStorage _storage, string _param, ProjectXmlObject _xmlObj)
        {
            // The query gets only an empty string; _param is not passed on.
            DataTable table = dbConn.SelectWaterSidoSite("");

            foreach (DataRow row in table.Rows)
            {
                string code = row["cd_site"].ToString();
                string sitename = row["sitename"].ToString();
                string lat = row["lat"].ToString();
                string lon = row["lon"].ToString();
                string cat = row["cat"].ToString();

                MapBubble _item = new MapBubble()
                {
                    Location = new GeoPoint(Convert.ToDouble(lat), Convert.ToDouble(lon)),
                    Visible = true,
                    MarkerType = Utilities.GetMarker(Convert.ToInt16(_xmlObj.MarkerType)),
                    Size = 11,
                    Fill = ColorTranslator.FromHtml(_xmlObj.FillColor),
                    StrokeWidth = 1,
                    Stroke = Color.FromArgb(75, 75, 75),
                    Attributes = {
                        new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = code },
                        new MapItemAttribute { Name = "명칭", Type = typeof(string), Value = sitename },
                        new MapItemAttribute { Name = "경도", Type = typeof(string), Value = lon },
                        new MapItemAttribute { Name = "위도", Type = typeof(string), Value = lat },
                        new MapItemAttribute { Name = "분류", Type = typeof(string), Value = cat }
                    },
                    TitleOptions =
                    {
                        Pattern = "\r\n\r\n{명칭}",
                        TextColor = Color.FromArgb(75, 75, 75),
                        TextGlowColor = Color.White,
                        Visibility = VisibilityMode.Visible
                    },
                    ToolTipPattern = "지점명: {명칭}",
                };
                _storage.Items.Add(_item);
            }
        }

        /// <summary>
        /// Same bubble layout as GetWaterSidoSite, with rows taken from SelectWaterEnvSite(_param,
        /// "").
        /// </summary>
        public void GetWaterEnvSite(MapItemStorage _storage, string _param, ProjectXmlObject _xmlObj)
        {
            DataTable table = dbConn.SelectWaterEnvSite(_param, "");

            foreach (DataRow row in table.Rows)
            {
                string code = row["cd_site"].ToString();
                string sitename = row["sitename"].ToString();
                string lat = row["lat"].ToString();
                string lon = row["lon"].ToString();
                string cat = row["cat"].ToString();

                MapBubble _item = new MapBubble()
                {
                    Location = new GeoPoint(Convert.ToDouble(lat), Convert.ToDouble(lon)),
                    Visible = true,
                    MarkerType = Utilities.GetMarker(Convert.ToInt16(_xmlObj.MarkerType)),
                    Size = 11,
                    Fill = ColorTranslator.FromHtml(_xmlObj.FillColor),
                    StrokeWidth = 1,
                    Stroke = Color.FromArgb(75, 75, 75),
                    Attributes = {
                        new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = code },
                        new MapItemAttribute { Name = "명칭", Type = typeof(string), Value = sitename },
                        new MapItemAttribute { Name = "경도", Type = typeof(string), Value = lon },
                        new MapItemAttribute { Name = "위도", Type = typeof(string), Value = lat },
                        new MapItemAttribute { Name = "분류", Type = typeof(string), Value = cat }
                    },
                    TitleOptions =
                    {
                        Pattern = "\r\n\r\n{명칭}",
                        TextColor = Color.FromArgb(75, 75, 75),
                        TextGlowColor = Color.White,
                        Visibility = VisibilityMode.Visible
                    },
                    ToolTipPattern = "지점명: {명칭}",
                };
                _storage.Items.Add(_item);
            }
        }

        /// <summary>
        /// Same steps as GetWaterSite, including the rep_marea to Value mapping, with rows taken
        /// from SelectWaterMiddleRepSite(_param).
        /// </summary>
        public void GetWaterMiddleRepSite(MapItemStorage _storage, string _param, ProjectXmlObject _xmlObj)
        {
            DataTable table = dbConn.SelectWaterMiddleRepSite(_param);

            foreach (DataRow row in table.Rows)
            {
                string code = row["cd_site"].ToString();
                string sitename = row["sitename"].ToString();
                string lat = row["lat"].ToString();
                string lon = row["lon"].ToString();
                string cat = row["cat"].ToString();
                // This query must also return rep_marea; without that column the indexer throws
                // before any bubble for the row is built.
                string repArea = row["rep_marea"].ToString();

                double repValue = 0;
                if (repArea.ToUpper().Equals("O"))
                {
                    repValue = 1;
                }
                else
                {
                    repValue = 0;
                }

                MapBubble _item = new MapBubble()
                {
                    Location = new GeoPoint(Convert.ToDouble(lat), Convert.ToDouble(lon)),
                    Visible = true,
                    MarkerType = Utilities.GetMarker(Convert.ToInt16(_xmlObj.MarkerType)),
                    Size = 11,
                    Fill = ColorTranslator.FromHtml(_xmlObj.FillColor),
                    StrokeWidth = 1,
                    Stroke = Color.FromArgb(75, 75, 75),
                    Attributes = {
                        new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = code },
                        new MapItemAttribute { Name = "명칭", Type = typeof(string), Value = sitename },
                        new MapItemAttribute { Name = "경도", Type = typeof(string), Value = lon },
                        new MapItemAttribute { Name = "위도", Type = typeof(string), Value = lat },
                        new MapItemAttribute { Name = "분류", Type = typeof(string), Value = cat }
                    },
                    Value = repValue,
                    TitleOptions =
                    {
                        Pattern = "\r\n\r\n{명칭}",
                        TextColor = Color.FromArgb(75, 75, 75),
                        TextGlowColor = Color.White,
                        Visibility = VisibilityMode.Visible
                    },
                    ToolTipPattern = "지점명: {명칭}",
                };
                _storage.Items.Add(_item);
            }
        }

        /// <summary>
        /// Loads gate sites, passing _type through to the query unchanged. The rows carry no cat
        /// column, so each bubble gets four attributes instead of five.
        /// </summary>
        public void GetGateSite(MapItemStorage _storage, string _param, ProjectXmlObject _xmlObj, int _type)
        {
            // Needed columns: cd_site, sitename, lat, lon.
            DataTable table = dbConn.SelectGateSiteAll(_param, _type, "");

            foreach (DataRow row in table.Rows)
            {
                string code = row["cd_site"].ToString();
                string sitename = row["sitename"].ToString();
                string lat = row["lat"].ToString();
                string lon = row["lon"].ToString();

                MapBubble _item = new MapBubble()
                {
                    Location = new GeoPoint(Convert.ToDouble(lat), Convert.ToDouble(lon)),
                    Visible = true,
                    MarkerType = Utilities.GetMarker(Convert.ToInt16(_xmlObj.MarkerType)),
                    Size = 11,
                    Fill = ColorTranslator.FromHtml(_xmlObj.FillColor),
                    StrokeWidth = 1,
                    Stroke = Color.FromArgb(75, 75, 75),
                    Attributes = {
                        new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = code },
                        new MapItemAttribute { Name = "명칭", Type = typeof(string), Value = sitename },
                        new MapItemAttribute { Name = "경도", Type = typeof(string), Value = lon },
                        new MapItemAttribute { Name = "위도", Type = typeof(string), Value = lat }
                    },
                    TitleOptions =
                    {
                        Pattern = "\r\n\r\n{명칭}",
                        TextColor = Color.FromArgb(75, 75, 75),
                        TextGlowColor = Color.White,
                        Visibility = VisibilityMode.Visible
                    },
                    ToolTipPattern = "지점명: {명칭}",
                };
                _storage.Items.Add(_item);
            }
        }

        /// <summary>
        /// Facility rows use different column names from the site queries: the code comes from
        /// cd_facility and the label from name. They are stored under the same CODE and 명칭
        /// attribute names, so titles and tooltips work unchanged.
        /// </summary>
        public void GetFacilitySite(MapItemStorage _storage, string _param, ProjectXmlObject _xmlObj)
        {
            DataTable table = dbConn.SelectFacilitySite(_param);

            foreach (DataRow row in table.Rows)
            {
                string code = row["cd_facility"].ToString();
                string sitename = row["name"].ToString();
                string lat = row["lat"].ToString();
                string lon = row["lon"].ToString();
                string cat = row["cat"].ToString();

                MapBubble _item = new MapBubble()
                {
                    Location = new GeoPoint(Convert.ToDouble(lat), Convert.ToDouble(lon)),
                    Visible = true,
                    MarkerType = Utilities.GetMarker(Convert.ToInt16(_xmlObj.MarkerType)),
                    Size = 11,
                    Fill = ColorTranslator.FromHtml(_xmlObj.FillColor),
                    StrokeWidth = 1,
                    Stroke = Color.FromArgb(75, 75, 75),
                    Attributes = {
                        new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = code },
                        new MapItemAttribute { Name = "명칭", Type = typeof(string), Value = sitename },
                        new MapItemAttribute { Name = "경도", Type = typeof(string), Value = lon },
                        new MapItemAttribute { Name = "위도", Type = typeof(string), Value = lat },
                        new MapItemAttribute { Name = "분류", Type = typeof(string), Value = cat }
                    },
                    TitleOptions =
                    {
                        Pattern = "\r\n\r\n{명칭}",
                        TextColor = Color.FromArgb(75, 75, 75),
                        TextGlowColor = Color.White,
                        Visibility = VisibilityMode.Visible
                    },
                    ToolTipPattern = "지점명: {명칭}",
                };
                _storage.Items.Add(_item);
            }
        }

        /// <summary>
        /// The query takes no arguments, so _param has no effect on which rows load; bubbles carry
        /// four attributes, with no 분류.
        /// </summary>
        public void GetEcologySite(MapItemStorage _storage, string _param, ProjectXmlObject _xmlObj)
        {
            // Needed columns: cd_site, name, lat, lon.
            DataTable table = dbConn.SelectEcologySite();

            foreach (DataRow row in table.Rows)
            {
                string code = row["cd_site"].ToString();
                string sitename = row["name"].ToString();
                string lat = row["lat"].ToString();
                string lon = row["lon"].ToString();

                MapBubble _item = new MapBubble()
                {
                    Location = new GeoPoint(Convert.ToDouble(lat), Convert.ToDouble(lon)),
                    Visible = true,
                    MarkerType = Utilities.GetMarker(Convert.ToInt16(_xmlObj.MarkerType)),
                    Size = 11,
                    Fill = ColorTranslator.FromHtml(_xmlObj.FillColor),
                    StrokeWidth = 1,
                    Stroke = Color.FromArgb(75, 75, 75),
                    Attributes = {
                        new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = code },
                        new MapItemAttribute { Name = "명칭", Type = typeof(string), Value = sitename },
                        new MapItemAttribute { Name = "경도", Type = typeof(string), Value = lon },
                        new MapItemAttribute { Name = "위도", Type = typeof(string), Value = lat }
                    },
                    TitleOptions =
                    {
                        Pattern = "\r\n\r\n{명칭}",
                        TextColor = Color.FromArgb(75, 75, 75),
                        TextGlowColor = Color.White,
                        Visibility = VisibilityMode.Visible
                    },
                    ToolTipPattern = "지점명: {명칭}",
                };
                _storage.Items.Add(_item);
            }
        }

        /// <summary>
        /// Draws a pie per water site, but only the location and attributes come from the row; size
        /// and segments do not. Random.Next excludes its upper bound, so Size ranges from 10 to 49.
        /// Fill is fixed red and the title shows only when the map decides there is room
        /// (VisibilityMode.Auto).
        /// </summary>
        public void GetPieForSgg(MapItemStorage _storage, string _param)
        {
            DataTable table = dbConn.SelectWaterSite(_param, "");

            foreach (DataRow row in table.Rows)
            {
                string code = row["cd_site"].ToString();
                string sitename = row["sitename"].ToString();
                string lat = row["lat"].ToString();
                string lon = row["lon"].ToString();
                string cat = row["cat"].ToString();

                MapPie _item = new MapPie();
                _item.Size = rnd.Next(10, 50);
                _item.Location = new GeoPoint(Convert.ToDouble(lat), Convert.ToDouble(lon));
                // Six fixed segments totalling 110 (30+20+20+5+10+25), so for example segment A
                // takes 30/110 of each pie whatever the site.
                _item.Segments.Add(new PieSegment { Argument = "A", Value = 30 });
                _item.Segments.Add(new PieSegment { Argument = "B", Value = 20 });
                _item.Segments.Add(new PieSegment { Argument = "C", Value = 20 });
                _item.Segments.Add(new PieSegment { Argument = "D", Value = 5 });
                _item.Segments.Add(new PieSegment { Argument = "E", Value = 10 });
                _item.Segments.Add(new PieSegment { Argument = "F", Value = 25 });
                _item.Attributes.Add(new MapItemAttribute() { Name = "CODE", Type = typeof(string), Value = code });
                _item.Attributes.Add(new MapItemAttribute() { Name = "명칭", Type = typeof(string), Value = sitename });
                _item.Attributes.Add(new MapItemAttribute() { Name = "경도", Type = typeof(string), Value = lon });
                _item.Attributes.Add(new MapItemAttribute() { Name = "위도", Type = typeof(string), Value = lat });
                _item.Attributes.Add(new MapItemAttribute() { Name = "분류", Type = typeof(string), Value = cat });
                _item.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                _item.TitleOptions.TextGlowColor = Color.White;
                _item.TitleOptions.Pattern = "\r\n\r\n\r\n{명칭}";
                _item.TitleOptions.Visibility = VisibilityMode.Auto;
                _item.Fill = Color.Red;
                _item.Visible = true;
                if (_item != null)
                {
                    // Builds one tooltip line per segment, using the segment's index in the %A{i}%
                    // and %V{i}:n2% placeholders. With the six segments above, i runs 0 to 5, so
                    // the first line reads "%A0% : %V0:n2%" and values are shown with two
                    // decimals.
                    string s = string.Empty;
                    for (int i = 0; i < _item.Segments.Count; i++)
                    {
                        s += string.Format("%A{0}% : %V{0}:n2%\n", i);
                    }

                    _item.ToolTipPattern = s;
                }
                // Each pie is added after its tooltip is set, so every item enters the storage
                // fully configured.
                _storage.Items.Add(_item);
            }
        }

        /// <summary>
        /// Loads the points of a user-defined layer and adds up to ten extra attributes whose names
        /// come from the UserLayerObject and whose values come from the row's property1 to
        /// property10 columns. A null _userLayer yields bubbles with only the five base attributes.
        /// </summary>
        public void GetUserLayerItems(MapItemStorage _storage, string _param, ProjectXmlObject _xmlObj, UserLayerObject _userLayer)
        {
            DataTable table = dbConn.SelectUserLayerItems(_param);

            foreach (DataRow row in table.Rows)
            {
                string idx = row["idx"].ToString();
                string layeridx = row["layeridx"].ToString();
                string sitename = row["sitename"].ToString();
                string lat = row["lat"].ToString();
                string lon = row["lon"].ToString();

                // Names are collected in order from Property1 to Property10, skipping nulls; the
                // list is rebuilt for every row even though it depends only on _userLayer.
                List<string> _attributes = new List<string>();

                if (_userLayer != null)
                {
                    if (_userLayer.Property1 != null)
                    {
                        _attributes.Add(_userLayer.Property1);
                    }
                    if (_userLayer.Property2 != null)
                    {
                        _attributes.Add(_userLayer.Property2);
                    }
                    if (_userLayer.Property3 != null)
                    {
                        _attributes.Add(_userLayer.Property3);
                    }
                    if (_userLayer.Property4 != null)
                    {
                        _attributes.Add(_userLayer.Property4);
                    }
                    if (_userLayer.Property5 != null)
                    {
                        _attributes.Add(_userLayer.Property5);
                    }
                    if (_userLayer.Property6 != null)
                    {
                        _attributes.Add(_userLayer.Property6);
                    }
                    if (_userLayer.Property7 != null)
                    {
                        _attributes.Add(_userLayer.Property7);
                    }
                    if (_userLayer.Property8 != null)
                    {
                        _attributes.Add(_userLayer.Property8);
                    }
                    if (_userLayer.Property9 != null)
                    {
                        _attributes.Add(_userLayer.Property9);
                    }
                    if (_userLayer.Property10 != null)
                    {
                        _attributes.Add(_userLayer.Property10);
                    }
                }

                MapBubble _item = new MapBubble()
                {
                    Location = new GeoPoint(Convert.ToDouble(lat), Convert.ToDouble(lon)),
                    Visible = true,
                    MarkerType = Utilities.GetMarker(Convert.ToInt16(_xmlObj.MarkerType)),
                    Size = 9,
                    Fill = ColorTranslator.FromHtml(_xmlObj.FillColor),
                    StrokeWidth = 1,
                    Stroke = Color.FromArgb(75, 75, 75),
                    Attributes = {
                        new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = idx },
                        new MapItemAttribute { Name = "레이어", Type = typeof(string), Value = layeridx },
                        new MapItemAttribute { Name = "명칭", Type = typeof(string), Value = sitename },
                        new MapItemAttribute { Name = "경도", Type = typeof(string), Value = lon },
                        new MapItemAttribute { Name = "위도", Type = typeof(string), Value = lat }
                    },
                    TitleOptions =
                    {
                        Pattern = "\r\n\r\n{명칭}",
                        TextColor = Color.FromArgb(75, 75, 75),
                        TextGlowColor = Color.White,
                        Visibility = VisibilityMode.Visible
                    },
                    ToolTipPattern = "지점명: {명칭}",
                };

                // The i-th collected name is paired with column "property" + (i + 1), so with
                // names from Property1 to Property3 the values come from property1, property2 and
                // property3. An empty name is skipped but still uses up its index.
                for (int i = 0; i < _attributes.Count; i++)
                {
                    if (!_attributes[i].Equals(""))
                    {
                        // The value is the raw cell object, not its string form, even though Type
                        // says string.
                        _item.Attributes.Add(new MapItemAttribute { Name = _attributes[i], Type = typeof(string), Value = row["property" + (i + 1)] });
                    }
                }

                // Appended after the extra attributes so the item enters the storage with all of
                // them.
                _storage.Items.Add(_item);
            }
        }

        /// <summary>
        /// Places a plus-shaped bubble at each water site with a random Argument from 1 to 4, Value
        /// from 100 to 199 and Size from 10 to 49; every bubble is put in Group 1. The "데이터"
        /// attribute is drawn separately, so it generally differs from the bubble's Value. No Fill
        /// is set here, and the image list and index are not read.
        /// </summary>
        public void GetBubbleForSgg(MapItemStorage _storage, ImageList _image, string _param, int _imgIndex)
        {
            DataTable table = dbConn.SelectWaterSite(_param, "");

            foreach (DataRow row in table.Rows)
            {
                string code = row["cd_site"].ToString();
                string sitename = row["sitename"].ToString();
                string lat = row["lat"].ToString();
                string lon = row["lon"].ToString();
                string cat = row["cat"].ToString();

                MapBubble _item = new MapBubble()
                {
                    Location = new GeoPoint(Convert.ToDouble(lat), Convert.ToDouble(lon)),
                    Argument = rnd.Next(1, 5),
                    Value = rnd.Next(100, 200),
                    Size = rnd.Next(10, 50),
                    StrokeWidth = 1,
                    Group = 1,
                    MarkerType = MarkerType.Plus,
                    TitleOptions =
                    {
                        TextColor = Color.FromArgb(75, 75, 75),
                        TextGlowColor = Color.White,
                        Pattern = "\r\n\r\n\r\n{명칭}",
                        Visibility = VisibilityMode.Auto
                    },
                    Attributes =
                    {
                        new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = code },
                        new MapItemAttribute { Name = "명칭", Type = typeof(string), Value = sitename },
                        new MapItemAttribute { Name = "경도", Type = typeof(string), Value = lon },
                        new MapItemAttribute { Name = "위도", Type = typeof(string), Value = lat },
                        new MapItemAttribute { Name = "데이터", Type = typeof(string), Value = rnd.Next(100, 200)}
                    },
                };
                // As with the other loaders, calling this again for the same storage adds a
                // second, differently randomized set of bubbles.
                _storage.Items.Add(_item);
            }
        }
    }
}
