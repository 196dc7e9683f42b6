/*
 * Fetches one kind of field-survey record for a project from the server and shows it in two
 * places: as rows in the main form's grid and as a point layer on the form's map. GetDataFromAPI
 * picks a branch from the survey-type string and registers a layer entry through the form's layer
 * manager. It then awaits the server list and builds one all-string grid row and one map bubble
 * for each record whose data object is non-null. InitGrid first resets the shared table field and
 * fills the column-name list, and each branch writes its cells in that list's order. The map layer
 * is created after the loop, and only when at least one point was collected.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraMap;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;

namespace PrineNo
{
    // 스마트조사 데이터 조회 (그리드 표시 및 지도 레이어 추가)
    public class SmartDataManager
    {
        /// <summary>
        /// Set once in the constructor. Every grid, map and layer call below goes through this
        /// form.
        /// </summary>
        MainFrame main;
        /// <summary>
        /// Replaced by a new table on each InitGrid call. After a load it stays bound to the main
        /// grid as its DataSource.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Row being filled for the current record. It is reassigned for each record and is added
        /// to dt only after its map point is built.
        /// </summary>
        DataRow row;
        /// <summary>
        /// One client per manager instance. Every branch calls the same GetGeneralDataList method
        /// on it and differs only in the survey code string it passes, so the code-to-branch
        /// pairing is the only thing that selects the server data.
        /// </summary>
        ApiServices api = new ApiServices();

        // 생성자
        public SmartDataManager(MainFrame _main)
        {
            // Only the form reference is stored here. dt and row stay null until the first
            // GetDataFromAPI call reaches InitGrid, so nothing in this class can read the table
            // before a load has started.
            this.main = _main;
        }

        // InitGrid -> 그리드 초기화 ***
        private void InitGrid(List<string> _lst, GridView _view, string[] _columns)
        {
            // The data source is detached before the columns are cleared, so the view does not
            // keep the previous table bound while it is being reset.
            _view.GridControl.DataSource = null;
            // With the view's column collection emptied, the next DataSource assignment builds
            // columns from the new table. The width loop in the caller depends on this, because it
            // indexes Columns and dt.Columns with the same i.
            _view.Columns.Clear();

            // A fresh table means each load replaces the grid contents instead of adding to the
            // previous survey type's rows.
            dt = new DataTable();
            // Header names are added in array order. DataTable column names must be unique, so an
            // array with a repeated name would make Columns.Add throw before any row is built,
            // leaving the grid unbound.
            for (int i = 0; i < _columns.Length; i++)
            {
                // Appending keeps _lst in the same order as the table's columns. The callers pass
                // an empty list, so afterwards index i names column i.
                _lst.Add(_columns[i]);
                // Every column is typed as string, which is why every value below goes through
                // Convert.ToString or a string operation.
                dt.Columns.Add(_columns[i], typeof(string));
            }
        }

        // 서버 데이터 조회
        public async Task<string> GetDataFromAPI(int _projectIndex, string _type)
        {
            // A _type outside the eleven labels below skips the whole block. Nothing is written to
            // the layer XML, the grid keeps its current table and data source, and the method
            // returns the empty string straight away.
            switch (_type)
            {
                // All eleven labels share one block. Inside it an if/else-if chain on the same
                // strings picks the branch, so a label listed here with no matching branch would
                // still write a layer entry and then add no rows and no map layer.
                case "일반":
                case "하천(강우)":
                case "하천(비강우)":
                case "호소":
                case "도랑오염원":
                case "축사현황":
                case "방치축분":
                case "우수토구토실":
                case "쓰레기(부유물)":
                case "하천시설":
                case "보현황":
                    {
                        // InitGrid fills this with the chosen branch's header names. The attribute
                        // loops read it after each row is built, using the same index for the
                        // header and for the row cell.
                        List<string> columns = new List<string>();
                        // The count is read before any layer is added. It gives this layer's id
                        // suffix and the position passed to AddSmartSurveyPointLayer. Two loads
                        // with the same layer count get the same LayerId.
                        int layerCount = main.GetMap.Layers.Count;
                        // Collects the map points. It is attached to a layer only at the end, and
                        // only if it holds at least one point.
                        MapItemStorage storage = new MapItemStorage();
                        // One object serves three roles: the XML layer entry, the style source
                        // read for every point, and the argument passed to
                        // AddSmartSurveyPointLayer at the end. Its MarkerType and FillColor must
                        // therefore be set before the branch loop reads them.
                        ProjectXmlObject xmlObj = new ProjectXmlObject();

                        // Xml to LayerMgt
                        xmlObj.LayerId = "스마트조사-" + layerCount;
                        // The map layer is later looked up by this name, so it must match the name
                        // passed to AddSmartSurveyPointLayer. Loading the same type twice produces
                        // the same name.
                        xmlObj.LayerName = "스마트조사-" + _type;
                        // The style values are stored as strings. MarkerType and FillColor are
                        // parsed back further down to style each point, so they must stay
                        // parseable as a short integer and an HTML colour.
                        xmlObj.BorderSize = "1";
                        // Trans, TextSize, TextShow and TextStyle are only recorded in the layer
                        // entry. The point-building code reads MarkerType and FillColor from this
                        // object and uses its own fixed numbers for size and stroke width.
                        xmlObj.Trans = "0";
                        xmlObj.TextSize = "8";
                        xmlObj.TextShow = "1";
                        xmlObj.TextStyle = "1";
                        // BorderColor and FontColor are written without a leading '#', unlike
                        // FillColor. The point code never parses these two, so their format only
                        // matters to whatever reads the stored layer entry.
                        xmlObj.BorderColor = "ff000000";
                        xmlObj.FontColor = "ff000000";
                        // Parsed by ColorTranslator.FromHtml for every point fill, so the leading
                        // '#' form is required.
                        xmlObj.FillColor = "#8cfb8a";
                        // Converted with Convert.ToInt16 and passed to Utilities.GetMarker for
                        // each point.
                        xmlObj.MarkerType = "6";
                        // Stored as the text "true", like every other style field here. The map
                        // layer's own visibility is set separately by the Layers lookup after the
                        // layer is added.
                        xmlObj.Visible = "true";
                        // The layer entry is written here, before the server call. It is written
                        // even when the fetch returns no records and no map layer is added at the
                        // end.
                        main.layerDataManager.AddLayerToXml(xmlObj);

                        // string.Equals here is ordinal and case-sensitive, so each test must use
                        // exactly the same text as its case label. The await below captures the
                        // caller's context, so when this runs from the UI thread, the grid and map
                        // updates after the fetch resume on that thread.
                        if (_type.Equals("일반"))
                        {
                            // The third argument selects the survey kind on the server: "0" for
                            // this branch, up to "10" for 보현황. The result is cast to the branch's
                            // own array type, so the code and the type must stay paired.
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "0");
                            // If the dynamic result is not a GeneralNested array, for example
                            // null, the 'as' gives null and an empty array replaces it. The grid
                            // is then reset to an empty table with the general headers, and no map
                            // layer is added.
                            GeneralNested[] data = output as GeneralNested[] ?? new GeneralNested[0];

                            // Assigns the same value that was set before AddLayerToXml. Both the
                            // later AddSmartSurveyPointLayer call and the Layers[...] lookup read
                            // this property, so both see this name.
                            xmlObj.LayerName = "스마트조사-" + _type;

                            // The column list passed here fixes the order. The row[0]..row[9]
                            // assignments below must follow UserConstants.SmartGeneralColumns
                            // exactly, or values land under the wrong headers and attribute names.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartGeneralColumns);

                            // Records are walked in server order. Each kept record adds exactly
                            // one row and one point, so grid row order and map item order both
                            // follow the order of the server array.
                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                GeneralDataObject val = data[j].data;

                                // Entries with no data object are skipped completely. They produce
                                // neither a grid row nor a map point, so the row count can be
                                // lower than data.Length.
                                if (val != null)
                                {
                                    // NewRow gives a row with the table's schema that is not yet
                                    // part of the table. A fresh row is created for each record
                                    // because Rows.Add throws if a row already belongs to a table.
                                    row = dt.NewRow();
                                    // Index 0 holds the record id. The attribute loop publishes
                                    // this cell as CODE rather than under its header, so its
                                    // header text matters only for the grid.
                                    row[0] = Convert.ToString(val.Id);
                                    row[1] = Convert.ToString(val.Title);
                                    row[2] = Convert.ToString(val.Username);
                                    // Makes a server timestamp more readable by turning the 'T'
                                    // separator into a space and dropping the 'Z' suffix. For
                                    // example, "…T10:30:00Z" becomes "… 10:30:00". This branch and
                                    // every other branch call Replace directly on Date_Created, so
                                    // that value cannot be null.
                                    row[3] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[4] = Convert.ToString(val.Address);
                                    // Latitude is stored in the grid as text. The point location
                                    // below converts the raw field again instead of reading this
                                    // cell.
                                    row[5] = Convert.ToString(val.Lat);  // 위도
                                    // In the general layout the coordinates come at 5 and 6, right
                                    // after Address, because there is neither a site-number nor a
                                    // water-system column before them.
                                    row[6] = Convert.ToString(val.Lon);  // 경도
                                    // The numeric type code is used as an index into GENERAL_TYPE,
                                    // so it must lie within that array's bounds. A code outside
                                    // them throws.
                                    row[7] = UserConstants.GENERAL_TYPE[Convert.ToInt16(val.Type)];
                                    // Memo at 8 and the photo paths at 9 end this layout, which
                                    // gives the table at least ten columns for the attribute loop
                                    // to read.
                                    row[8] = Convert.ToString(val.Memo);

                                    // images is taken from the outer record, not from val. Its
                                    // Count is read directly by the loop, so the server must
                                    // supply a list, even an empty one, for every kept record.
                                    List<string> images = data[j].images;
                                    // The image paths are joined with '|' and no trailing
                                    // separator. For example, ["a.jpg","b.jpg"] gives
                                    // "a.jpg|b.jpg", one image gives just that path, and an empty
                                    // list gives "".
                                    string imageUrl = "";
                                    // Trace for three paths: at index 0 "a|" is built, at index 1
                                    // "a|b|", and at index 2, the last index, only "c" is
                                    // appended, giving "a|b|c".
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        // On the last index no '|' is added after the path.
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // Index 9 must be the photo-path column. The grid hides it by
                                    // its caption, 사진경로, further down.
                                    row[9] = imageUrl;

                                    // The map item is positioned and styled before any attributes
                                    // are attached. Attributes are added only after the row cells
                                    // are final, because their values are copied from those cells.
                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    // GeoPoint takes latitude first and longitude second. Both
                                    // fields must convert to double, or the whole load throws.
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    // Visible is set on each item. The layer that will hold these
                                    // items is shown separately, after AddSmartSurveyPointLayer
                                    // has created it.
                                    pushpin.Visible = true;
                                    // The marker shape and fill come from the layer definition
                                    // above, so every point in the layer shares the layer's stored
                                    // style.
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    // Size 9 and stroke width 1 are fixed numbers. They are not
                                    // read from TextSize or BorderSize in the layer entry, so
                                    // changing those stored values does not change how the points
                                    // are drawn.
                                    pushpin.Size = 9;
                                    // FillColor is parsed again for every point. It yields the
                                    // same Color each time, so every point in this layer has the
                                    // same fill.
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    // Stroke is a fixed grey of RGB 75,75,75, the same grey used
                                    // for the label text further down. BorderColor in the layer
                                    // entry plays no part in it.
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    // This is the same object as pushpin, only under a second
                                    // name. The settings made above carry over.
                                    MapBubble mapBubble = pushpin;

                                    // Copies each grid cell into a map attribute of the same
                                    // position. Columns with an empty name are skipped, but i
                                    // still advances, so the later attributes stay paired with
                                    // their cells.
                                    for (int i = 0; i < columns.Count; i++)
                                    {
                                        // CODE
                                        if (i == 0)
                                        {
                                            // When the first header is empty, no CODE attribute is
                                            // created at all. Any code that reads the point by
                                            // CODE would then find no record id on it.
                                            if (!columns[i].Equals(""))
                                            {
                                                // The first column is published under the fixed
                                                // attribute name "CODE" instead of its header, so
                                                // code that reads the point by "CODE" gets the
                                                // record id.
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[i]) });
                                            }
                                        }
                                        else
                                        {
                                            // An empty header leaves its cell in the grid but
                                            // gives the point no attribute for it. Because the
                                            // index still advances, the next header still reads
                                            // its own cell.
                                            if (!columns[i].Equals(""))
                                            {
                                                // Values are read back from the row, not from val.
                                                // The map therefore carries the same text as the
                                                // grid, including the reformatted date, the
                                                // GENERAL_TYPE name and the '|'-joined photo paths.
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[i], Type = typeof(string), Value = Convert.ToString(row[i]) });
                                            }
                                        }
                                    }

                                    // The two leading line breaks push the label text below the
                                    // marker. {제목} resolves only if one of the non-first column
                                    // names is exactly 제목.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{제목}";
                                    // The label colour and its white glow are the same fixed
                                    // values for every point in every branch. No field in the
                                    // layer entry controls them.
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    // VisibilityMode.Visible turns labels on for every point,
                                    // instead of leaving that choice to the map control's default
                                    // mode.
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    // This replaces the tooltip set from Title above, so the hover
                                    // text comes from the 제목 attribute.
                                    mapBubble.ToolTipPattern = "지점명: {제목}";

                                    // The point and the row are added together for each non-null
                                    // record, which keeps the map and the grid the same length.
                                    storage.Items.Add(mapBubble);
                                    // The row joins the table only after its map point is fully
                                    // built. If anything earlier in this iteration throws, the
                                    // record leaves no half-filled row behind.
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            // Bound before the loop below, because the view's Columns collection
                            // is created from the table when the data source is set. Columns[i]
                            // then lines up with dt.Columns[i].
                            main.GetDGV.RefreshData();
                            // Auto width is turned off so the fixed width of 100 set below takes
                            // effect. Wide tables then scroll horizontally.
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            // This loop runs once for each table column. After the rebind that
                            // equals the view's column count, so Columns[i] cannot go out of range
                            // for any layout.
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                // The width of 100 is applied to every column, including the photo
                                // column that is hidden a few steps later.
                                main.GetDGV.Columns[i].Width = 100;
                                // Centring is set through AppearanceCell, so it affects cell text
                                // only. Column headers keep their own appearance settings.
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                                // The photo column stays in the table and in the map attributes
                                // but is hidden from the grid. The match is on the exact caption
                                // text.
                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }
                        else if (_type.Equals("하천(강우)"))
                        {
                            // Code "1" with the rainfall river columns. The row layout below,
                            // indices 0 to 29, must follow UserConstants.SmartRiverrColumns.
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "1");
                            // RiverrNested is the element type for code "1". Any other result type
                            // falls back to an empty array, which leaves the grid with rainfall
                            // headers and no rows.
                            RiverrNested[] data = output as RiverrNested[] ?? new RiverrNested[0];

                            xmlObj.LayerName = "스마트조사-" + _type;

                            // This table has two site-number columns (index 2 and 3). The
                            // non-rainfall river table has only one, so its indices are shifted by
                            // one.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartRiverrColumns);

                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                RiverrDataObject val = data[j].data;

                                // As in every branch, a record whose data object is null adds
                                // neither a grid row nor a map point.
                                if (val != null)
                                {
                                    row = dt.NewRow();
                                    // Id, Title, the two site numbers and Username fill indices 0
                                    // to 4. The date is at 5, two slots later than in the general
                                    // layout.
                                    row[0] = Convert.ToString(val.Id);
                                    row[1] = Convert.ToString(val.Title);
                                    row[2] = Convert.ToString(val.Site_No1);
                                    row[3] = Convert.ToString(val.Site_No2);
                                    row[4] = Convert.ToString(val.Username);
                                    row[5] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[6] = Convert.ToString(val.Address);
                                    row[7] = Convert.ToString(val.Water_System);
                                    // Latitude and longitude sit at 8 and 9 here. The map point
                                    // reads val.Lat and val.Lon directly, so its position does not
                                    // depend on these indices.
                                    row[8] = Convert.ToString(val.Lat);  // 위도
                                    row[9] = Convert.ToString(val.Lon);  // 경도
                                    // The six S_ fields take 10 to 15, and the twelve A_ fields
                                    // take 16 to 27, all stored as text through Convert.ToString.
                                    row[10] = Convert.ToString(val.S_Flow);
                                    row[11] = Convert.ToString(val.S_Temp);
                                    row[12] = Convert.ToString(val.S_Do);
                                    row[13] = Convert.ToString(val.S_Ph);
                                    row[14] = Convert.ToString(val.S_Ec);
                                    row[15] = Convert.ToString(val.S_Tur);
                                    row[16] = Convert.ToString(val.A_Bod);
                                    row[17] = Convert.ToString(val.A_Toc);
                                    row[18] = Convert.ToString(val.A_Cod);
                                    row[19] = Convert.ToString(val.A_Ss);
                                    row[20] = Convert.ToString(val.A_Tn);
                                    row[21] = Convert.ToString(val.A_Dtn);
                                    row[22] = Convert.ToString(val.A_Nh3n);
                                    row[23] = Convert.ToString(val.A_No3n);
                                    row[24] = Convert.ToString(val.A_Tp);
                                    row[25] = Convert.ToString(val.A_Dtp);
                                    row[26] = Convert.ToString(val.A_Po4p);
                                    row[27] = Convert.ToString(val.A_Chla);
                                    row[28] = Convert.ToString(val.Memo);

                                    // The '|' join works the same as in the general branch. A
                                    // one-path list hits the last-index case immediately, so no
                                    // separator appears.
                                    List<string> images = data[j].images;
                                    string imageUrl = "";
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // Index 29 is the last column in this layout and holds the
                                    // joined photo paths.
                                    row[29] = imageUrl;

                                    // The point is built with the same fixed size, stroke and
                                    // layer fill as the general branch. Only the attribute set and
                                    // the label attribute differ.
                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    pushpin.Visible = true;
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    pushpin.Size = 9;
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    MapBubble mapBubble = pushpin;

                                    // Every cell from index 0 up to the photo cell becomes an
                                    // attribute. One header must be exactly 지점명 for the label and
                                    // tooltip patterns below to resolve.
                                    for (int i = 0; i < columns.Count; i++)
                                    {
                                        // CODE
                                        if (i == 0)
                                        {
                                            if (!columns[i].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[i]) });
                                            }
                                        }
                                        else
                                        {
                                            if (!columns[i].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[i], Type = typeof(string), Value = Convert.ToString(row[i]) });
                                            }
                                        }
                                    }

                                    // This branch labels points from the 지점명 attribute rather than
                                    // 제목. If no header has exactly that text, the placeholder
                                    // finds no attribute to resolve.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{지점명}";
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    mapBubble.ToolTipPattern = "지점명: {지점명}";

                                    storage.Items.Add(mapBubble);
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            // RefreshData follows the rebind, as in the general branch, before the
                            // column loop touches widths and visibility.
                            main.GetDGV.RefreshData();
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                main.GetDGV.Columns[i].Width = 100;
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                                // In this layout the photo column is at index 29. Matching on the
                                // caption finds it without hard-coding that position.
                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }
                        else if (_type.Equals("하천(비강우)"))
                        {
                            // Code "2" with the non-rainfall river columns, using a single site
                            // number. The indices run to 28.
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "2");
                            // RivernNested is the element type for code "2". Any other result type
                            // falls back to an empty array and leaves an empty grid.
                            RivernNested[] data = output as RivernNested[] ?? new RivernNested[0];

                            xmlObj.LayerName = "스마트조사-" + _type;

                            // With a single site-number column, each later cell is one slot lower
                            // than in the rainfall layout. The date is at 4, latitude at 7, and
                            // the S_ block at 9 to 14.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartRivernColumns);

                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                RivernDataObject val = data[j].data;

                                if (val != null)
                                {
                                    row = dt.NewRow();
                                    row[0] = Convert.ToString(val.Id);
                                    row[1] = Convert.ToString(val.Title);
                                    // Site_No takes index 2, the one slot that stands in for the
                                    // rainfall layout's Site_No1 and Site_No2.
                                    row[2] = Convert.ToString(val.Site_No);
                                    row[3] = Convert.ToString(val.Username);
                                    row[4] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[5] = Convert.ToString(val.Address);
                                    row[6] = Convert.ToString(val.Water_System);
                                    row[7] = Convert.ToString(val.Lat);  // 위도
                                    row[8] = Convert.ToString(val.Lon);  // 경도
                                    row[9] = Convert.ToString(val.S_Flow);
                                    row[10] = Convert.ToString(val.S_Temp);
                                    row[11] = Convert.ToString(val.S_Do);
                                    row[12] = Convert.ToString(val.S_Ph);
                                    row[13] = Convert.ToString(val.S_Ec);
                                    row[14] = Convert.ToString(val.S_Tur);
                                    // The twelve A_ fields run from 15 to 26, and Memo follows at
                                    // 27.
                                    row[15] = Convert.ToString(val.A_Bod);
                                    row[16] = Convert.ToString(val.A_Toc);
                                    row[17] = Convert.ToString(val.A_Cod);
                                    row[18] = Convert.ToString(val.A_Ss);
                                    row[19] = Convert.ToString(val.A_Tn);
                                    row[20] = Convert.ToString(val.A_Dtn);
                                    row[21] = Convert.ToString(val.A_Nh3n);
                                    row[22] = Convert.ToString(val.A_No3n);
                                    row[23] = Convert.ToString(val.A_Tp);
                                    row[24] = Convert.ToString(val.A_Dtp);
                                    row[25] = Convert.ToString(val.A_Po4p);
                                    row[26] = Convert.ToString(val.A_Chla);
                                    row[27] = Convert.ToString(val.Memo);
                                    // As in every branch, the photo list comes from data[j], the
                                    // outer record, and not from the data object val.
                                    List<string> images = data[j].images;
                                    string imageUrl = "";
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // Index 28 is the photo column here, one lower than in the
                                    // rainfall layout.
                                    row[28] = imageUrl;

                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    // Both coordinates must convert to double. An exception here
                                    // ends the load after InitGrid has already set the grid's data
                                    // source to null, so the grid stays unbound, while the layer
                                    // entry written earlier remains.
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    pushpin.Visible = true;
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    pushpin.Size = 9;
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    MapBubble mapBubble = pushpin;

                                    for (int i = 0; i < columns.Count; i++)
                                    {
                                        // CODE
                                        if (i == 0)
                                        {
                                            if (!columns[i].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[i]) });
                                            }
                                        }
                                        else
                                        {
                                            if (!columns[i].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[i], Type = typeof(string), Value = Convert.ToString(row[i]) });
                                            }
                                        }
                                    }

                                    // Labels and hover text use 지점명, the same attribute as the
                                    // rainfall branch.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{지점명}";
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    mapBubble.ToolTipPattern = "지점명: {지점명}";

                                    storage.Items.Add(mapBubble);
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            main.GetDGV.RefreshData();
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                main.GetDGV.Columns[i].Width = 100;
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                                // The caption match hides the photo column at 28 in this layout,
                                // and no code change is needed when that index moves.
                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }
                        else if (_type.Equals("호소"))
                        {
                            // Code "3" for lakes. The layout matches the rainfall river one except
                            // that index 10 holds Depth instead of S_Flow.
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "3");
                            // LakeNested is the element type for code "3". Any other result type
                            // gives an empty array.
                            LakeNested[] data = output as LakeNested[] ?? new LakeNested[0];

                            xmlObj.LayerName = "스마트조사-" + _type;

                            // The cells written below fill SmartLakeColumns in order. A header
                            // list shorter than thirty entries would make the row assignments up
                            // to index 29 throw.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartLakeColumns);

                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                LakeDataObject val = data[j].data;

                                if (val != null)
                                {
                                    row = dt.NewRow();
                                    row[0] = Convert.ToString(val.Id);
                                    row[1] = Convert.ToString(val.Title);
                                    row[2] = Convert.ToString(val.Site_No1);
                                    row[3] = Convert.ToString(val.Site_No2);
                                    row[4] = Convert.ToString(val.Username);
                                    row[5] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[6] = Convert.ToString(val.Address);
                                    row[7] = Convert.ToString(val.Water_System);
                                    row[8] = Convert.ToString(val.Lat);  // 위도
                                    row[9] = Convert.ToString(val.Lon);  // 경도
                                    // Depth fills index 10, the slot the river layouts use for
                                    // S_Flow.
                                    row[10] = Convert.ToString(val.Depth);
                                    // Because Depth takes the flow slot, only five S_ fields
                                    // remain here, at indices 11 to 15.
                                    row[11] = Convert.ToString(val.S_Temp);
                                    row[12] = Convert.ToString(val.S_Do);
                                    row[13] = Convert.ToString(val.S_Ph);
                                    row[14] = Convert.ToString(val.S_Ec);
                                    row[15] = Convert.ToString(val.S_Tur);
                                    row[16] = Convert.ToString(val.A_Bod);
                                    row[17] = Convert.ToString(val.A_Toc);
                                    row[18] = Convert.ToString(val.A_Cod);
                                    row[19] = Convert.ToString(val.A_Ss);
                                    row[20] = Convert.ToString(val.A_Tn);
                                    row[21] = Convert.ToString(val.A_Dtn);
                                    row[22] = Convert.ToString(val.A_Nh3n);
                                    row[23] = Convert.ToString(val.A_No3n);
                                    row[24] = Convert.ToString(val.A_Tp);
                                    row[25] = Convert.ToString(val.A_Dtp);
                                    row[26] = Convert.ToString(val.A_Po4p);
                                    row[27] = Convert.ToString(val.A_Chla);
                                    row[28] = Convert.ToString(val.Memo);
                                    List<string> images = data[j].images;
                                    string imageUrl = "";
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // Index 29 holds the photo paths, as in the rainfall river
                                    // layout.
                                    row[29] = imageUrl;

                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    // Coordinates again come from the raw fields. The latitude
                                    // cell at 8 is the text form of the same value.
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    pushpin.Visible = true;
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    pushpin.Size = 9;
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    MapBubble mapBubble = pushpin;

                                    for (int i = 0; i < columns.Count; i++)
                                    {
                                        // CODE
                                        if (i == 0)
                                        {
                                            if (!columns[i].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[i]) });
                                            }
                                        }
                                        else
                                        {
                                            if (!columns[i].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[i], Type = typeof(string), Value = Convert.ToString(row[i]) });
                                            }
                                        }
                                    }

                                    // Lake points are labelled from 지점명, like both river branches.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{지점명}";
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    mapBubble.ToolTipPattern = "지점명: {지점명}";

                                    storage.Items.Add(mapBubble);
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            main.GetDGV.RefreshData();
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                main.GetDGV.Columns[i].Width = 100;
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                                // The lake layout puts the photo paths at 29. The caption test
                                // hides that column just as in the rainfall river layout.
                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }
                        else if (_type.Equals("도랑오염원"))
                        {
                            // 도랑오염원
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "4");
                            // DitchNested is the element type for code "4". Any other result type
                            // gives an empty array.
                            DitchNested[] data = output as DitchNested[] ?? new DitchNested[0];

                            xmlObj.LayerName = "스마트조사-" + _type;

                            // SmartDitchColumns supplies the header for each cell written below,
                            // matched by statement order rather than by field name.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartDitchColumns);

                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                DitchDataObject val = data[j].data;

                                if (val != null)
                                {
                                    row = dt.NewRow();
                                    // From this branch on, the cells are filled with a running
                                    // index. The order of the statements is the column order, and
                                    // after the photo cell i equals the number of columns written.
                                    // That count must not exceed the columns in the table.
                                    int i = 0;

                                    // i starts at 0, so Id goes to index 0, Title to 1, Username
                                    // to 2 and the reformatted date to 3.
                                    row[i++] = Convert.ToString(val.Id);
                                    row[i++] = Convert.ToString(val.Title);
                                    row[i++] = Convert.ToString(val.Username);
                                    row[i++] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[i++] = Convert.ToString(val.Address);
                                    // This type's field is named WaterSystem, without the
                                    // underscore used by the other record types.
                                    row[i++] = Convert.ToString(val.WaterSystem);
                                    // With the running index, latitude lands at 6 and longitude at
                                    // 7, after Address at 4 and WaterSystem at 5.
                                    row[i++] = Convert.ToString(val.Lat);  // 위도
                                    row[i++] = Convert.ToString(val.Lon);  // 경도
                                    // The descriptive fields start at 8 with Main_Desc and run on
                                    // through the width, structure and material fields to
                                    // Ditch_Bo_Mat at 26.
                                    row[i++] = Convert.ToString(val.Main_Desc);
                                    row[i++] = Convert.ToString(val.Org_Desc);
                                    row[i++] = Convert.ToString(val.Dist_Type);
                                    row[i++] = Convert.ToString(val.Ditch_Type);
                                    row[i++] = Convert.ToString(val.Ditch_Length);
                                    row[i++] = Convert.ToString(val.Ditch_Desc);
                                    row[i++] = Convert.ToString(val.Ditch_Width1);
                                    row[i++] = Convert.ToString(val.Ditch_Width2);
                                    row[i++] = Convert.ToString(val.Ditch_Width3);
                                    row[i++] = Convert.ToString(val.Ditch_Wateramt);
                                    row[i++] = Convert.ToString(val.Ditch_Struct1);
                                    row[i++] = Convert.ToString(val.Ditch_Struct2);
                                    row[i++] = Convert.ToString(val.Ditch_Struct3);
                                    row[i++] = Convert.ToString(val.Bottom_Mat1);
                                    row[i++] = Convert.ToString(val.Bottom_Mat2);
                                    row[i++] = Convert.ToString(val.Bank_Mat1);
                                    row[i++] = Convert.ToString(val.Bank_Const1);
                                    row[i++] = Convert.ToString(val.Ditch_Bo);
                                    row[i++] = Convert.ToString(val.Ditch_Bo_Mat);
                                    // The seven Pollution_Type fields fill indices 27 to 33 in
                                    // order.
                                    row[i++] = Convert.ToString(val.Pollution_Type1);
                                    row[i++] = Convert.ToString(val.Pollution_Type2);
                                    row[i++] = Convert.ToString(val.Pollution_Type3);
                                    row[i++] = Convert.ToString(val.Pollution_Type4);
                                    row[i++] = Convert.ToString(val.Pollution_Type5);
                                    row[i++] = Convert.ToString(val.Pollution_Type6);
                                    row[i++] = Convert.ToString(val.Pollution_Type7);
                                    row[i++] = Convert.ToString(val.Memo);
                                    // Urgent_Type and Surveyor_Op follow Memo, at 35 and 36.
                                    row[i++] = Convert.ToString(val.Urgent_Type);
                                    row[i++] = Convert.ToString(val.Surveyor_Op);
                                    // After the photo cell at index 37, i is 38, so
                                    // SmartDitchColumns must have at least 38 entries or the last
                                    // assignments throw.
                                    List<string> images = data[j].images;
                                    string imageUrl = "";
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // The photo column comes last in this layout, after
                                    // Surveyor_Op.
                                    row[i++] = imageUrl;

                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    // Point position comes from val.Lat and val.Lon, not from the
                                    // cells at 6 and 7.
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    pushpin.Visible = true;
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    pushpin.Size = 9;
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    MapBubble mapBubble = pushpin;

                                    // x is used here because i is already declared in this block
                                    // as the running row index.
                                    for (int x = 0; x < columns.Count; x++)
                                    {
                                        // CODE
                                        if (x == 0)
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                        else
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[x], Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                    }

                                    // Ditch points are labelled from the 도랑명 attribute. One header
                                    // in SmartDitchColumns must have exactly that text for the
                                    // pattern to resolve.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{도랑명}";
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    mapBubble.ToolTipPattern = "지점명: {도랑명}";

                                    storage.Items.Add(mapBubble);
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            main.GetDGV.RefreshData();
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                main.GetDGV.Columns[i].Width = 100;
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                                // The hidden photo column here is the last one, at index 37.
                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }
                        else if (_type.Equals("축사현황"))
                        {
                            // 축사현황
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "5");
                            // Code "5" for livestock barns. The statement order below must follow
                            // UserConstants.SmartPenColumns.
                            PenNested[] data = output as PenNested[] ?? new PenNested[0];

                            xmlObj.LayerName = "스마트조사-" + _type;

                            // SmartPenColumns supplies the headers. The cells below fill indices 0
                            // to 31, thirty-two in all.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartPenColumns);

                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                PenDataObject val = data[j].data;

                                if (val != null)
                                {
                                    row = dt.NewRow();
                                    int i = 0;

                                    row[i++] = Convert.ToString(val.Id);
                                    row[i++] = Convert.ToString(val.Title);
                                    row[i++] = Convert.ToString(val.Username);
                                    row[i++] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[i++] = Convert.ToString(val.Address);
                                    row[i++] = Convert.ToString(val.Water_System);
                                    row[i++] = Convert.ToString(val.Lat);  // 위도
                                    row[i++] = Convert.ToString(val.Lon);  // 경도
                                    // Owner at 8 comes right after the coordinates, and the four
                                    // Loc_Type fields take 9 to 12.
                                    row[i++] = Convert.ToString(val.Owner);
                                    row[i++] = Convert.ToString(val.Loc_Type1);
                                    row[i++] = Convert.ToString(val.Loc_Type2);
                                    row[i++] = Convert.ToString(val.Loc_Type3);
                                    row[i++] = Convert.ToString(val.Loc_Type4);
                                    // PenSize, Permit_Type and Oper_Type fill 13 to 15.
                                    row[i++] = Convert.ToString(val.PenSize);
                                    row[i++] = Convert.ToString(val.Permit_Type);
                                    row[i++] = Convert.ToString(val.Oper_Type);
                                    // The four Animal_Type fields ending in b fill 16 to 19,
                                    // followed by Facil_Type, Area_Size and Area_Volume at 20 to
                                    // 22.
                                    row[i++] = Convert.ToString(val.Animal_Type1b);
                                    row[i++] = Convert.ToString(val.Animal_Type2b);
                                    row[i++] = Convert.ToString(val.Animal_Type3b);
                                    row[i++] = Convert.ToString(val.Animal_Type4b);
                                    row[i++] = Convert.ToString(val.Facil_Type);
                                    row[i++] = Convert.ToString(val.Area_Size);
                                    row[i++] = Convert.ToString(val.Area_Volume);
                                    // The five Dispose_Type fields take 23 to 27, then Rain_Screen
                                    // is at 28, River_Distance at 29 and Memo at 30.
                                    row[i++] = Convert.ToString(val.Dispose_Type1);
                                    row[i++] = Convert.ToString(val.Dispose_Type2);
                                    row[i++] = Convert.ToString(val.Dispose_Type3);
                                    row[i++] = Convert.ToString(val.Dispose_Type4);
                                    row[i++] = Convert.ToString(val.Dispose_Type5);
                                    row[i++] = Convert.ToString(val.Rain_Screen);
                                    row[i++] = Convert.ToString(val.River_Distance);
                                    row[i++] = Convert.ToString(val.Memo);
                                    // The photo paths go to index 31, which leaves i at 32, the
                                    // number of cells this branch writes.
                                    List<string> images = data[j].images;
                                    string imageUrl = "";
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // The photo column comes last, after Memo.
                                    row[i++] = imageUrl;

                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    // Coordinates are converted from the raw fields, so the text
                                    // cells at 6 and 7 play no part in placing the point.
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    pushpin.Visible = true;
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    pushpin.Size = 9;
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    MapBubble mapBubble = pushpin;

                                    for (int x = 0; x < columns.Count; x++)
                                    {
                                        // CODE
                                        if (x == 0)
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                        else
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[x], Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                    }

                                    // Barn points are labelled from 제목, like the general branch.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{제목}";
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    mapBubble.ToolTipPattern = "지점명: {제목}";

                                    storage.Items.Add(mapBubble);
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            main.GetDGV.RefreshData();
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                main.GetDGV.Columns[i].Width = 100;
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                                // The caption match hides the photo column at index 31.
                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }
                        else if (_type.Equals("방치축분"))
                        {
                            // 방치축분
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "6");
                            // Code "6". Rain_screen and River_distance are named with lower-case
                            // second parts on this type, unlike the barn type.
                            ManureNested[] data = output as ManureNested[] ?? new ManureNested[0];

                            xmlObj.LayerName = "스마트조사-" + _type;

                            // SmartManureColumns supplies the headers. The cells below fill
                            // indices 0 to 17, eighteen in all.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartManureColumns);

                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                ManureDataObject val = data[j].data;

                                if (val != null)
                                {
                                    row = dt.NewRow();
                                    int i = 0;

                                    row[i++] = Convert.ToString(val.Id);
                                    row[i++] = Convert.ToString(val.Title);
                                    row[i++] = Convert.ToString(val.Username);
                                    row[i++] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[i++] = Convert.ToString(val.Address);
                                    row[i++] = Convert.ToString(val.Water_System);
                                    row[i++] = Convert.ToString(val.Lat);  // 위도
                                    row[i++] = Convert.ToString(val.Lon);  // 경도
                                    // There is no Owner column here, so Loc_Type1 starts right
                                    // after longitude at 8, and the four Loc_Type fields fill 8 to
                                    // 11.
                                    row[i++] = Convert.ToString(val.Loc_Type1);
                                    row[i++] = Convert.ToString(val.Loc_Type2);
                                    row[i++] = Convert.ToString(val.Loc_Type3);
                                    row[i++] = Convert.ToString(val.Loc_Type4);
                                    // Rain_screen, Amount and River_distance fill 12 to 14, with
                                    // Amount between the other two.
                                    row[i++] = Convert.ToString(val.Rain_screen);
                                    row[i++] = Convert.ToString(val.Amount);
                                    row[i++] = Convert.ToString(val.River_distance);
                                    // Manure_Type at 15 and Memo at 16 come before the photo cell.
                                    row[i++] = Convert.ToString(val.Manure_Type);
                                    row[i++] = Convert.ToString(val.Memo);
                                    List<string> images = data[j].images;
                                    string imageUrl = "";
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // The photo paths at index 17 leave i at 18.
                                    row[i++] = imageUrl;

                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    pushpin.Visible = true;
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    pushpin.Size = 9;
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    MapBubble mapBubble = pushpin;

                                    for (int x = 0; x < columns.Count; x++)
                                    {
                                        // CODE
                                        if (x == 0)
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                        else
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[x], Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                    }

                                    // Manure points are labelled from 제목.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{제목}";
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    mapBubble.ToolTipPattern = "지점명: {제목}";

                                    storage.Items.Add(mapBubble);
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            main.GetDGV.RefreshData();
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                main.GetDGV.Columns[i].Width = 100;
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }
                        else if (_type.Equals("우수토구토실"))
                        {
                            // 우수토구토실
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "7");
                            // Code "7". The many flag and depth fields are copied as text in the
                            // order of UserConstants.SmartOvermouthColumns.
                            OvermouthNested[] data = output as OvermouthNested[] ?? new OvermouthNested[0];

                            xmlObj.LayerName = "스마트조사-" + _type;

                            // SmartOvermouthColumns supplies the headers. The cells below fill
                            // indices 0 to 32, thirty-three in all.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartOvermouthColumns);

                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                OvermouthDataObject val = data[j].data;

                                if (val != null)
                                {
                                    row = dt.NewRow();
                                    int i = 0;

                                    row[i++] = Convert.ToString(val.Id);
                                    row[i++] = Convert.ToString(val.Title);
                                    row[i++] = Convert.ToString(val.Username);
                                    row[i++] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[i++] = Convert.ToString(val.Address);
                                    row[i++] = Convert.ToString(val.Water_System);
                                    row[i++] = Convert.ToString(val.Lat);  // 위도
                                    row[i++] = Convert.ToString(val.Lon);  // 경도
                                    // Type is copied as text here, not looked up in GENERAL_TYPE
                                    // as in the general branch, so no range limit applies to it.
                                    row[i++] = Convert.ToString(val.Type);
                                    // Is_Dry at 9 and River_Distance at 10 come before the four
                                    // Facil_ fields at 11 to 14.
                                    row[i++] = Convert.ToString(val.Is_Dry);
                                    row[i++] = Convert.ToString(val.River_Distance);
                                    row[i++] = Convert.ToString(val.Facil_Size);
                                    row[i++] = Convert.ToString(val.Facil_Aspect);
                                    row[i++] = Convert.ToString(val.Facil_Status);
                                    row[i++] = Convert.ToString(val.Facil_Control);
                                    // The five Sediment_ fields fill 15 to 19, and the five
                                    // Outflow_ fields fill 20 to 24.
                                    row[i++] = Convert.ToString(val.Sediment_Yn);
                                    row[i++] = Convert.ToString(val.Sediment_Depth);
                                    row[i++] = Convert.ToString(val.Sediment_Type);
                                    row[i++] = Convert.ToString(val.Sediment_Color);
                                    row[i++] = Convert.ToString(val.Sediment_Smell);
                                    row[i++] = Convert.ToString(val.Outflow_Yn);
                                    row[i++] = Convert.ToString(val.Outflow_Depth);
                                    row[i++] = Convert.ToString(val.Outflow_Mask_Yn);
                                    row[i++] = Convert.ToString(val.Outflow_Color);
                                    row[i++] = Convert.ToString(val.Outflow_Smell);
                                    // Mgr_Waste_Yn and Mgr_External take 25 and 26.
                                    row[i++] = Convert.ToString(val.Mgr_Waste_Yn);
                                    row[i++] = Convert.ToString(val.Mgr_External);
                                    // The four Wea_ fields fill 27 to 30, and Memo is at 31.
                                    row[i++] = Convert.ToString(val.Wea_Dry_Day);
                                    row[i++] = Convert.ToString(val.Wea_Dry_Rainfall);
                                    row[i++] = Convert.ToString(val.Wea_Wet_Rainfall);
                                    row[i++] = Convert.ToString(val.Wea_Wet_Rainfall_Time);
                                    row[i++] = Convert.ToString(val.Memo);
                                    List<string> images = data[j].images;
                                    string imageUrl = "";
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // The photo paths at index 32 leave i at 33.
                                    row[i++] = imageUrl;

                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    pushpin.Visible = true;
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    pushpin.Size = 9;
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    MapBubble mapBubble = pushpin;

                                    for (int x = 0; x < columns.Count; x++)
                                    {
                                        // CODE
                                        if (x == 0)
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                        else
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[x], Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                    }

                                    // These points are labelled from 제목.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{제목}";
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    mapBubble.ToolTipPattern = "지점명: {제목}";

                                    storage.Items.Add(mapBubble);
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            main.GetDGV.RefreshData();
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                main.GetDGV.Columns[i].Width = 100;
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }
                        else if (_type.Equals("쓰레기(부유물)"))
                        {
                            // 쓰레기(부유물)
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "8");
                            // Code "8". Waste1 to Waste8 fill eight consecutive columns.
                            WasteNested[] data = output as WasteNested[] ?? new WasteNested[0];

                            xmlObj.LayerName = "스마트조사-" + _type;

                            // SmartWasteColumns supplies the headers. The cells below fill indices
                            // 0 to 18, nineteen in all.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartWasteColumns);

                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                WasteDataObject val = data[j].data;

                                if (val != null)
                                {
                                    row = dt.NewRow();
                                    int i = 0;

                                    row[i++] = Convert.ToString(val.Id);
                                    row[i++] = Convert.ToString(val.Title);
                                    row[i++] = Convert.ToString(val.Username);
                                    row[i++] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[i++] = Convert.ToString(val.Address);
                                    row[i++] = Convert.ToString(val.Water_System);
                                    row[i++] = Convert.ToString(val.Lat);  // 위도
                                    row[i++] = Convert.ToString(val.Lon);  // 경도
                                    // Data_Type at index 8 comes right after the coordinates.
                                    row[i++] = Convert.ToString(val.Data_Type);
                                    // Waste1 at 9 through Waste8 at 16 fill eight consecutive
                                    // cells in numeric order.
                                    row[i++] = Convert.ToString(val.Waste1);
                                    row[i++] = Convert.ToString(val.Waste2);
                                    row[i++] = Convert.ToString(val.Waste3);
                                    row[i++] = Convert.ToString(val.Waste4);
                                    row[i++] = Convert.ToString(val.Waste5);
                                    row[i++] = Convert.ToString(val.Waste6);
                                    row[i++] = Convert.ToString(val.Waste7);
                                    row[i++] = Convert.ToString(val.Waste8);
                                    // Memo at 17 comes just before the photo cell.
                                    row[i++] = Convert.ToString(val.Memo);
                                    List<string> images = data[j].images;
                                    string imageUrl = "";
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // The photo paths at index 18 leave i at 19.
                                    row[i++] = imageUrl;

                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    pushpin.Visible = true;
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    pushpin.Size = 9;
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    MapBubble mapBubble = pushpin;

                                    for (int x = 0; x < columns.Count; x++)
                                    {
                                        // CODE
                                        if (x == 0)
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                        else
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[x], Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                    }

                                    // Waste points are labelled from 제목.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{제목}";
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    mapBubble.ToolTipPattern = "지점명: {제목}";

                                    storage.Items.Add(mapBubble);
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            main.GetDGV.RefreshData();
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                main.GetDGV.Columns[i].Width = 100;
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }
                        else if (_type.Equals("하천시설"))
                        {
                            // 하천시설
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "9");
                            // Code "9". This layout has no water-system column, so latitude sits
                            // at index 5.
                            RivfacNested[] data = output as RivfacNested[] ?? new RivfacNested[0];

                            xmlObj.LayerName = "스마트조사-" + _type;

                            // SmartRivfacColumns supplies the headers. The cells below fill
                            // indices 0 to 11, twelve in all, the shortest layout after the
                            // general one.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartRivfacColumns);

                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                RivfacDataObject val = data[j].data;

                                if (val != null)
                                {
                                    row = dt.NewRow();
                                    int i = 0;

                                    row[i++] = Convert.ToString(val.Id);
                                    row[i++] = Convert.ToString(val.Title);
                                    row[i++] = Convert.ToString(val.Username);
                                    row[i++] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[i++] = Convert.ToString(val.Address);
                                    // Index 5 in this layout. The general layout also lacks a
                                    // water-system column, but it puts latitude at index 5 for a
                                    // different reason: it has no site-number column either.
                                    row[i++] = Convert.ToString(val.Lat);  // 위도
                                    row[i++] = Convert.ToString(val.Lon);  // 경도
                                    // Type, Admin and Facility fill 7 to 9, and Memo is at 10.
                                    // Type is copied as text without a lookup.
                                    row[i++] = Convert.ToString(val.Type);
                                    row[i++] = Convert.ToString(val.Admin);
                                    row[i++] = Convert.ToString(val.Facility);
                                    row[i++] = Convert.ToString(val.Memo);
                                    List<string> images = data[j].images;
                                    string imageUrl = "";
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // The photo paths at index 11 leave i at 12.
                                    row[i++] = imageUrl;

                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    pushpin.Visible = true;
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    pushpin.Size = 9;
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    MapBubble mapBubble = pushpin;

                                    for (int x = 0; x < columns.Count; x++)
                                    {
                                        // CODE
                                        if (x == 0)
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                        else
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[x], Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                    }

                                    // River-facility points are labelled from 제목.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{제목}";
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    mapBubble.ToolTipPattern = "지점명: {제목}";

                                    storage.Items.Add(mapBubble);
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            main.GetDGV.RefreshData();
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                main.GetDGV.Columns[i].Width = 100;
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }
                        else if (_type.Equals("보현황"))
                        {
                            // 보현황
                            dynamic output = await api.GetGeneralDataList(GlobalVariable.dorviro_access_token, _projectIndex.ToString(), "10");
                            // The server code "10" has two digits, unlike the single-digit codes
                            // above.
                            BoNested[] data = output as BoNested[] ?? new BoNested[0];

                            xmlObj.LayerName = "스마트조사-" + _type;

                            // SmartBoColumns supplies the headers. The cells below fill indices 0
                            // to 26, twenty-seven in all.
                            InitGrid(columns, main.GetDGV, UserConstants.SmartBoColumns);

                            for (int j = 0; j < data.Length; j++)
                            {
                                // row
                                BoDataObject val = data[j].data;

                                if (val != null)
                                {
                                    row = dt.NewRow();
                                    int i = 0;

                                    row[i++] = Convert.ToString(val.Id);
                                    row[i++] = Convert.ToString(val.Title);
                                    row[i++] = Convert.ToString(val.Username);
                                    row[i++] = val.Date_Created.Replace("T", " ").Replace("Z", "");
                                    row[i++] = Convert.ToString(val.Address);
                                    // In this layout Water_System comes after the coordinates, not
                                    // before them as in most other types.
                                    row[i++] = Convert.ToString(val.Lat);  // 위도
                                    row[i++] = Convert.ToString(val.Lon);  // 경도
                                    row[i++] = Convert.ToString(val.Water_System);
                                    // Ref_Place at 8 and Sediment_Ingre at 9 follow Water_System
                                    // at 7.
                                    row[i++] = Convert.ToString(val.Ref_Place);
                                    row[i++] = Convert.ToString(val.Sediment_Ingre);
                                    // The opening and intake fields take 10 to 12, the two size
                                    // fields 13 and 14, and the three Fishway_ fields 15 to 17.
                                    row[i++] = Convert.ToString(val.Opened_Yn);
                                    row[i++] = Convert.ToString(val.Intake_Yn);
                                    row[i++] = Convert.ToString(val.Intake_Amt);
                                    row[i++] = Convert.ToString(val.Bo_Length);
                                    row[i++] = Convert.ToString(val.Bo_Height);
                                    row[i++] = Convert.ToString(val.Fishway_Width);
                                    row[i++] = Convert.ToString(val.Fishway_Height);
                                    row[i++] = Convert.ToString(val.Fishway_No);
                                    // Usage_Farm and Usage_Nofarm take 18 and 19.
                                    row[i++] = Convert.ToString(val.Usage_Farm);
                                    row[i++] = Convert.ToString(val.Usage_Nofarm);
                                    // The same five S_ fields as the lake layout fill 20 to 24
                                    // here, and Memo follows at 25.
                                    row[i++] = Convert.ToString(val.S_Temp);
                                    row[i++] = Convert.ToString(val.S_Do);
                                    row[i++] = Convert.ToString(val.S_Ph);
                                    row[i++] = Convert.ToString(val.S_Ec);
                                    row[i++] = Convert.ToString(val.S_Tur);
                                    row[i++] = Convert.ToString(val.Memo);
                                    List<string> images = data[j].images;
                                    string imageUrl = "";
                                    for (int imageCnt = 0; imageCnt < images.Count; imageCnt++)
                                    {
                                        if (imageCnt == images.Count - 1)
                                            imageUrl += images[imageCnt];
                                        else
                                            imageUrl += images[imageCnt] + "|";
                                    }
                                    // The photo paths at index 26 leave i at 27.
                                    row[i++] = imageUrl;

                                    MapBubble pushpin = new MapBubble();
                                    pushpin.ToolTipPattern = val.Title;
                                    pushpin.Location = new GeoPoint(Convert.ToDouble(val.Lat), Convert.ToDouble(val.Lon));
                                    pushpin.Visible = true;
                                    pushpin.MarkerType = Utilities.GetMarker(Convert.ToInt16(xmlObj.MarkerType));
                                    pushpin.Size = 9;
                                    pushpin.Fill = ColorTranslator.FromHtml(xmlObj.FillColor);
                                    pushpin.StrokeWidth = 1;
                                    pushpin.Stroke = Color.FromArgb(75, 75, 75);
                                    MapBubble mapBubble = pushpin;

                                    for (int x = 0; x < columns.Count; x++)
                                    {
                                        // CODE
                                        if (x == 0)
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = "CODE", Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                        else
                                        {
                                            if (!columns[x].Equals(""))
                                            {
                                                mapBubble.Attributes.Add(new MapItemAttribute { Name = columns[x], Type = typeof(string), Value = Convert.ToString(row[x]) });
                                            }
                                        }
                                    }

                                    // These points are labelled from the 보명 attribute. One header
                                    // in SmartBoColumns must match that text exactly.
                                    mapBubble.TitleOptions.Pattern = "\r\n\r\n{보명}";
                                    mapBubble.TitleOptions.TextColor = Color.FromArgb(75, 75, 75);
                                    mapBubble.TitleOptions.TextGlowColor = Color.White;
                                    mapBubble.TitleOptions.Visibility = VisibilityMode.Visible;
                                    mapBubble.ToolTipPattern = "지점명: {보명}";

                                    storage.Items.Add(mapBubble);
                                    dt.Rows.Add(row);
                                }
                            }

                            // dataGridView_main 에 추가하기
                            main.GetDGV.GridControl.DataSource = dt;
                            main.GetDGV.RefreshData();
                            main.GetDGV.OptionsView.ColumnAutoWidth = false;
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                main.GetDGV.Columns[i].Width = 100;
                                main.GetDGV.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                                if (main.GetDGV.Columns[i].Caption == "사진경로")
                                {
                                    main.GetDGV.Columns[i].Visible = false;
                                }
                            }
                        }

                        // MapItemStorage Add
                        if (storage.Items.Count > 0)
                        {
                            // Receives the same name that is used for the lookup on the next line,
                            // the layer count read before this load, and the main form's highlight
                            // handler.
                            main.layerObject.AddSmartSurveyPointLayer(xmlObj.LayerName, xmlObj, main.layerDataManager.CustomUserLayerTreeIndex, layerCount, storage, main.setHighlight);

                            // Looks up by name the layer just added. This relies on
                            // AddSmartSurveyPointLayer registering it under xmlObj.LayerName.
                            main.GetMap.Layers[xmlObj.LayerName].Visible = true;
                        }
                    }
                    // The layer step above sits inside this case block, so it runs only for the
                    // eleven listed types. Any other type reaches the return without touching the
                    // grid or the map.
                    break;
            }
            // The result is always an empty string. Callers get nothing from it beyond knowing
            // that the load has finished.
            return "";
        }
    }
}
