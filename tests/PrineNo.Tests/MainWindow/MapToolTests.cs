/*
 * Drives the main window's map tools through MainFrameRun, which starts the program in a separate
 * process with a list of step strings and returns the lines it printed, already failing on any
 * "error|" line or a missing "done". Each test builds its steps, then picks printed lines by
 * prefix with Line, splits their pipe-separated fields (Codes reads the comma list in field 4)
 * and, for project files, loads the saved XML through Project and ProjectLayer. Rows the tests
 * insert share the "TC" prefix, so Clean can remove them in the constructor and in Dispose. Files
 * the program saves go into a per-instance temporary folder that Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;

namespace PrineNo.Tests.MainWindow
{
    /// <summary>
    /// The main window's map tools, run in its own process (MainFrameRun) on the seeded database and the shipped
    /// shapefiles: region cuts and their resets, legends, layer styles and the project file, the site finder, the
    /// selection info, the map picture, user layers and the ribbon forms. Rows it adds carry codes and names starting
    /// "TC" and are removed again.
    /// </summary>
    public class MapToolTests : IDisposable
    {
        /// <summary>
        /// A Guid in "N" format makes a fresh folder name for each test-class instance, so project,
        /// picture and CSV files from different tests never collide; Dispose deletes it recursively
        /// with everything inside.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "maptool-" + Guid.NewGuid().ToString("N"));

        public MapToolTests()
        {
            // Cleaning before the test as well as after clears TC rows left by an interrupted
            // earlier run, which would otherwise change counts such as the two grid rows asserted
            // below.
            Clean();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The rows are removed before the folder is deleted, so the database is cleaned even
            // if deleting the folder throws.
            Clean();
            Directory.Delete(folder, true);
        }

        private static void Clean()
        {
            // Each table is filtered on its own key or name column with LIKE 'TC%', so only rows
            // these tests insert are deleted and seeded rows without that prefix stay.
            Db.Execute("DELETE FROM wq_site WHERE cd_site LIKE 'TC%'; DELETE FROM user_layer_items WHERE sitename LIKE 'TC%'; DELETE FROM user_layer_lists WHERE name LIKE 'TC%'; " +
                "DELETE FROM facility_site WHERE cd_facility LIKE 'TC%'; DELETE FROM facility_discharge WHERE cd_facility LIKE 'TC%'");
        }

        private static string Line(List<string> lines, string prefix, int index = 0)
        {
            // ElementAt takes the zero-based index-th match and throws when there are fewer, so an
            // expected line that was never printed fails the test here; Line(lines, "shown|중권역",
            // 1) is the second such line, printed after a reset.
            return lines.Where(line => line.StartsWith(prefix)).ElementAt(index);
        }

        private static string[] Codes(string shownLine)
        {
            // Field 4 holds the code list: "shown|중권역|True|True|3009,3011,3012|..." splits into
            // shown, 중권역, True, True, then "3009,3011,3012", giving {"3009","3011","3012"};
            // RemoveEmptyEntries turns an empty field into an empty array rather than {""}.
            return shownLine.Split('|')[4].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static XmlElement ProjectLayer(XmlDocument project, string layerId)
        {
            // Only element children of the root are searched, and Single throws unless exactly one
            // carries the LayerId, so a duplicated or missing layer fails the test.
            return project.DocumentElement.ChildNodes.OfType<XmlElement>().Single(layer => layer.GetAttribute("LayerId") == layerId);
        }

        private static XmlDocument Project(string file)
        {
            XmlDocument project = new XmlDocument();
            // Load throws if the program never wrote the file, which is how a failed save shows
            // up.
            project.Load(file);
            return project;
        }

        [Fact]
        public void Lower_layer_of_a_chosen_basin_shows_its_sub_basins_rivers_and_sites_and_restore_brings_all_back()
        {
            // The first btnReset has nothing to restore and the cut on 소권역 is refused; only the
            // 중권역 cut on 3009 takes effect. So the first four shown lines describe the cut map and
            // the last four the map after btnReset.
            List<string> lines = MainFrameRun.Run("click btnReset", "toggle 물환경관리유역", "toggle 하천수", "select 소권역", "mapselect 소권역|300901",
                "click popDeleteSelected", "select 중권역", "mapselect 중권역|3009", "click popDeleteSelected", "wait",
                "shown 중권역", "shown 소권역", "shown 국가하천", "shown 하천수", "click btnReset", "wait", "shown 중권역", "shown 소권역", "shown 국가하천", "shown 하천수");

            Assert.Equal("message|복구할 선택영역이 없습니다.", Line(lines, "message|"));
            Assert.Equal("message|시도, 시군구, 중권역, 단위유역 레이어에서만 수행할 수 있습니다.", Line(lines, "message|", 1));
            // After the cut, 중권역's two flags are off and 소권역's are on, its codes limited to the
            // sub-basins of 3009; sites of other basins such as 3011A10 drop out.
            Assert.StartsWith("shown|중권역|False|False|", Line(lines, "shown|중권역"));
            Assert.Equal(new[] { "300901", "300902" }, Codes(Line(lines, "shown|소권역")));
            Assert.StartsWith("shown|소권역|True|True|", Line(lines, "shown|소권역"));
            Assert.Equal(new[] { "3009" }, Codes(Line(lines, "shown|국가하천")));
            Assert.Contains("3009A10", Codes(Line(lines, "shown|하천수")));
            Assert.DoesNotContain("3011A10", Codes(Line(lines, "shown|하천수")));

            // The second btnReset brings 중권역 back with all three basins, hides 소권역 again and
            // returns the other basins' rivers and sites.
            Assert.StartsWith("shown|중권역|True|True|3009,3011,3012|", Line(lines, "shown|중권역", 1));
            Assert.StartsWith("shown|소권역|False|False|", Line(lines, "shown|소권역", 1));
            Assert.Equal(3, Codes(Line(lines, "shown|국가하천", 1)).Length);
            Assert.Contains("3011A10", Codes(Line(lines, "shown|하천수", 1)));
        }

        [Fact]
        public void Lower_layer_of_a_chosen_eup_myeon_dong_limits_the_searches_to_its_code_and_restore_brings_it_back()
        {
            Db.Execute("INSERT INTO facility_site (cd_facility, name, category, cd_admin, lon, lat) VALUES ('TCW01', 'TC하수', 'W', '3020051010', 127.31, 36.30), " +
                "('TCW02', 'TC하수2', 'W', '3023051000', 127.41, 36.39)");
            // Both plants get a 2020 discharge row, so the year filter alone would keep both; only
            // the region limit can drop TCW02 from the facility search.
            Db.Execute("INSERT INTO facility_discharge (cd_facility, `date`, number, rate_total, bod) VALUES ('TCW01', '2020-03-04', '1', 100, 4.5), ('TCW02', '2020-03-04', '1', 90, 3.5)");

            // The two grid steps each print rows, the first for the water-quality search and the
            // second for the facility search, which is why exactly two row lines are expected.
            List<string> lines = MainFrameRun.Run(new[] { "toggle 행정구역", "select 읍면동", "mapselect 읍면동|30200510", "click popDeleteSelected", "wait",
                "shown 동리" }.Concat(WaterSearch).Concat(new[] { "grid", "toggle 환경기초시설", "select 공공하수처리시설", "edit cboFacilityYear|2020",
                "click btnFacilitySearch", "grid", "click btnReset", "wait", "shown 읍면동", "shown 동리" }).ToArray());

            // 진잠동 (30200510) holds the 갑천 site and the plant TCW01, not TCW02 of 오정동.
            Assert.StartsWith("shown|동리|True|True|3020051010,3020051020|", Line(lines, "shown|동리"));
            // The confirmation question is the only message, so the cut on 읍면동 is accepted without
            // any refusal.
            Assert.Equal(new[] { "message|선택한 영역만의 하부 레이어를 활성화 하겠습니까?" }, lines.Where(line => line.StartsWith("message|")));
            List<string> rows = lines.Where(line => line.StartsWith("row|")).ToList();
            Assert.Equal(2, rows.Count);
            Assert.StartsWith("row|1|3009A10|갑천|", rows[0]);
            Assert.StartsWith("row|1|TCW01|TC하수|", rows[1]);
            // After btnReset, 읍면동 is back on with all three codes and 동리 is off again with its
            // full list.
            Assert.StartsWith("shown|읍면동|True|True|30200510,30200540,30230510|", Line(lines, "shown|읍면동"));
            Assert.StartsWith("shown|동리|False|False|3020051010,3020051020,3023051010|", Line(lines, "shown|동리", 1));
        }

        [Fact]
        public void Keeping_chosen_regions_hides_the_others_and_a_second_keep_first_undoes_the_earlier_one()
        {
            List<string> lines = MainFrameRun.Run("toggle 물환경관리유역", "toggle 하천수", "select 중권역", "mapselect 중권역|3009", "click popKeepSelected", "wait",
                "shown 중권역", "shown 국가하천", "shown 하천수", "toggle 시군구", "select 시군구", "mapselect 시군구|43110",
                "click popKeepSelected", "wait", "shown 중권역", "shown 국가하천", "shown 시군구", "shown 하천수");

            // After the first keep, only 3009 remains on the basin layer, on the national-river
            // layer and among the sites.
            Assert.Equal(new[] { "3009" }, Codes(Line(lines, "shown|중권역")));
            Assert.Equal(new[] { "3009" }, Codes(Line(lines, "shown|국가하천")));
            Assert.Contains("3009A10", Codes(Line(lines, "shown|하천수")));
            Assert.DoesNotContain("3011A10", Codes(Line(lines, "shown|하천수")));

            // The second keep first undoes the earlier one, so 중권역 shows all three basins again,
            // and then limits the map to 시군구 43110: sites of 3009 disappear and 3011A10 stays.
            Assert.StartsWith("shown|중권역|False|False|3009,3011,3012|", Line(lines, "shown|중권역", 1));
            Assert.Equal(3, Codes(Line(lines, "shown|국가하천", 1)).Length);
            Assert.StartsWith("shown|시군구|True|True|43110|", Line(lines, "shown|시군구"));
            Assert.Contains("3011A10", Codes(Line(lines, "shown|하천수", 1)));
            Assert.DoesNotContain("3009A10", Codes(Line(lines, "shown|하천수", 1)));
        }

        [Fact]
        public void Reset_view_fits_the_cut_regions_and_reset_all_returns_to_the_basin_map()
        {
            // The site finder needs a hit to zoom in on, so the view can be moved away from the
            // cut before popResetView.
            Db.Execute("INSERT INTO wq_site (cd_site, sitename, cd_category, lon, lat) VALUES ('TCF01', 'TC찾기1', 'A', 127.11, 36.11)");

            List<string> lines = MainFrameRun.Run("toggle 물환경관리유역", "toggle 하천수", "select 중권역", "mapselect 중권역|3009", "click popKeepSelected", "wait",
                "show mapControl.ZoomLevel", "press MainFrame|btnFindSite", "edit txtFind|TC찾기1", "press MainFrame|btnFind", "show mapControl.ZoomLevel",
                "click popResetView", "show mapControl.ZoomLevel",
                "click popResetAll", "shown 중권역", "shown 소권역", "shown 국가하천", "shown 하천수", "show regionCut");

            // Index 1 is the zoom after the finder's single hit; index 2, after popResetView,
            // equals index 0, the view fitted to the cut right after the keep.
            Assert.Equal("show|mapControl.ZoomLevel|13", Line(lines, "show|mapControl.ZoomLevel", 1));
            Assert.Equal(Line(lines, "show|mapControl.ZoomLevel"), Line(lines, "show|mapControl.ZoomLevel", 2));
            // popResetAll returns the basin map: 중권역 with all codes, 소권역 and 하천수 off, 국가하천 on, and
            // regionCut set to False.
            Assert.StartsWith("shown|중권역|True|True|3009,3011,3012|", Line(lines, "shown|중권역"));
            Assert.StartsWith("shown|소권역|False|False|", Line(lines, "shown|소권역"));
            Assert.StartsWith("shown|국가하천|True|True|", Line(lines, "shown|국가하천"));
            Assert.StartsWith("shown|하천수|False|False|", Line(lines, "shown|하천수"));
            Assert.Equal("show|regionCut|False", Line(lines, "show|regionCut"));
        }

        /// <summary>
        /// Shared opening steps: show the 하천수 sites, search 2020 only and wait. Tests concatenate
        /// it into their step arrays, so their later steps act on its results grid.
        /// </summary>
        private static readonly string[] WaterSearch = { "toggle 수질 측정망", "select 하천수", "edit cboWaterYear|2020", "edit chkWaterYearOnly|true", "click btnWaterSearch", "wait" };

        [Fact]
        public void Legend_settings_apply_a_title_and_classes_and_a_template_left_by_cancel_is_not_kept()
        {
            // The second pH click opens PopupSetupLegend. After the applied legend is printed, the
            // dialog is reopened, its template is changed to 수온 and it is closed without applying;
            // clicking pH again must give the same legend line.
            List<string> lines = MainFrameRun.Run(WaterSearch.Concat(new[] { "gridclick pH|1", "gridclick pH|2", "forms",
                "edit PopupSetupLegend|cboStep|5", "edit PopupSetupLegend|txtTitle|TC 범례", "press PopupSetupLegend|btnApply", "wait", "legends",
                "press PopupSetupLegend|btnClose", "gridclick pH|2", "edit PopupSetupLegend|cboTemplates|수온", "press PopupSetupLegend|btnClose",
                "gridclick pH|1", "wait", "legends" }).ToArray());

            Assert.Equal("forms|MainFrame|PopupSetupLegend", Line(lines, "forms|"));
            Assert.StartsWith("legend|TC 범례|", Line(lines, "legend|"));
            // Fields from index 4 on are the legend's classes, so five fields match the five steps
            // chosen in cboStep.
            Assert.Equal(5, Line(lines, "legend|").Split('|').Skip(4).Count());
            Assert.Equal(Line(lines, "legend|"), Line(lines, "legend|", 1));
        }

        [Fact]
        public void Legend_settings_refuse_text_where_a_number_belongs_and_label_end_values_by_each_class_end()
        {
            // Text typed into the minimum box, a colour-table end value and the short value each
            // draw a refusal; the minimum and maximum are then set to numbers, the maximum written
            // with a group separator.
            List<string> lines = MainFrameRun.Run(WaterSearch.Concat(new[] { "gridclick pH|1", "gridclick pH|2",
                "edit PopupSetupLegend|txtMin|a", "formradio PopupSetupLegend|cboStep|0", "wait", "formcell PopupSetupLegend|dgColor|True|값(끝)|b", "wait",
                "edit PopupSetupLegend|chkShort|true", "edit PopupSetupLegend|txtShortValue|c", "press PopupSetupLegend|btnApplyShort", "wait",
                "edit PopupSetupLegend|txtMin|0", "edit PopupSetupLegend|txtMax|1,000", "edit PopupSetupLegend|cboLegendType|값(끝)",
                "press PopupSetupLegend|btnApplyMinMax", "press PopupSetupLegend|btnApply", "wait", "legends", "press PopupSetupLegend|btnClose" }).ToArray());

            // The messages follow the order of the three bad entries: minimum, table cell, short
            // value.
            Assert.Equal(new[] { "message|숫자를 입력하세요.", "message|입력한 값이 적합하지 않습니다.", "message|숫자를 입력하세요." },
                lines.Where(line => line.StartsWith("message|")));
            // With the 값(끝) label type, the last class is labelled by its end value, the maximum
            // 1,000 read with its separator and shown to one decimal.
            Assert.EndsWith(" 1,000.0", Line(lines, "legend|"));
        }

        [Fact]
        public void Heatmap_takes_the_maximum_of_each_data_load_and_keeps_one_legend_beside_piled_legends()
        {
            // The search runs twice before the first stops are printed, and again after pH is
            // chosen, so the colorizer's stops are compared across data loads.
            List<string> lines = MainFrameRun.Run(new[] { "edit chkPileLegend|true", "edit chkHeatmap|true" }.Concat(WaterSearch).Concat(new[] { "click btnWaterSearch", "wait",
                "show mapControl.Layers[히트맵].DataProvider.Colorizer.RangeStops", "gridclick pH|1", "wait", "click btnWaterSearch", "wait",
                "show mapControl.Layers[히트맵].DataProvider.Colorizer.RangeStops", "legends" }).ToArray());

            List<string> stops = lines.Where(line => line.StartsWith("show|")).ToList();
            Assert.NotEqual(stops[0], stops[1]);
            // Even with piled legends and several loads, only one legend line for 히트맵 is printed.
            Assert.Single(lines, line => line.StartsWith("legend|히트맵|"));
        }

        [Fact]
        public void Legend_placement_moves_and_hides_the_map_legend()
        {
            // popPositionLegend is clicked once before any search to draw the no-legend message,
            // then again after the search to move and hide the 수온 (℃) legend.
            List<string> lines = MainFrameRun.Run(new[] { "click popPositionLegend" }.Concat(WaterSearch).Concat(new[] { "click popPositionLegend",
                "formcell PopupPositionLegend|dgProperties|수온 (℃)|위치|BottomLeft", "formcell PopupPositionLegend|dgProperties|수온 (℃)|표시여부|Hidden",
                "press PopupPositionLegend|btnApply", "press PopupPositionLegend|btnClose", "wait", "forms", "legends" }).ToArray());

            Assert.Equal("message|표시할 범례 정보가 없습니다.", Line(lines, "message|"));
            // Apply followed by Close leaves only the main window open.
            Assert.Equal("forms|MainFrame", Line(lines, "forms|"));
            // Fields 2 and 3 of the legend line carry the position and display state set in the
            // dialog.
            Assert.StartsWith("legend|수온 (℃)|BottomLeft|Hidden|", Line(lines, "legend|"));
        }

        [Fact]
        public void Category_legend_box_lists_the_shown_site_layers_and_a_piled_legend_leaves_with_its_theme()
        {
            // The first legends step, with the category box on, prints one line; the second, with
            // it off, prints none. With piled legends, clicking pH adds one legend and clicking 일자
            // removes it again.
            List<string> lines = MainFrameRun.Run("toggle 수질 측정망", "toggle 하천수", "select 호소수", "edit chkMainCategory|true", "legends",
                "edit chkMainCategory|false", "legends", "toggle 하천수", "select 하천수", "edit cboWaterYear|2020", "edit chkWaterYearOnly|true",
                "click btnWaterSearch", "wait", "edit chkPileLegend|true", "gridclick pH|1", "wait", "legends", "show layerObject.HashLegend.Keys",
                "gridclick 일자|1", "wait", "legends", "show layerObject.HashLegend.Keys");

            string[] categories = Line(lines, "legend|").Split('|');
            // Each item after field 3 starts with a word before its category name; the text after
            // the first space is kept, and an item without a space is kept whole because IndexOf
            // gives -1.
            string[] shownCategories = categories.Skip(4).Select(item => item.Substring(item.IndexOf(' ') + 1)).ToArray();
            Assert.Equal("수질 측정망 분류", categories[1]);
            Assert.Contains("호소수", shownCategories);
            Assert.DoesNotContain("하천수", shownCategories);
            Assert.StartsWith("legend|하천수 - pH|", Line(lines, "legend|", 1));
            // Exactly two legend lines appear over the run, so unticking the category box and
            // switching the theme to 일자 each remove a legend.
            Assert.Equal(2, lines.Count(line => line.StartsWith("legend|")));
            Assert.Equal("show|layerObject.HashLegend.Keys|하천수", Line(lines, "show|layerObject.HashLegend.Keys"));
            // The empty key list after the 일자 click shows the piled pH legend left with its theme.
            Assert.Equal("show|layerObject.HashLegend.Keys|", Line(lines, "show|layerObject.HashLegend.Keys", 1));
        }

        [Fact]
        public void Layer_style_colours_a_basin_layer_by_a_ramp_and_the_saved_project_keeps_its_colour()
        {
            string file = Path.Combine(folder, "style.xml");
            List<string> lines = MainFrameRun.Run("toggle 물환경관리유역", "select 중권역", "gridclick 중권역|1", "click btnSetupLayerStyle", "forms",
                "edit PopupSetupStyle|rdoStyle|1", "edit PopupSetupStyle|cboRamp|COLOR2 Blues", "press PopupSetupStyle|적용", "wait", "forms", "shown 중권역",
                "press MainFrame|btnFileSave", "filename " + file, "wait");

            Assert.Equal("forms|MainFrame|PopupSetupStyle", Line(lines, "forms|"));
            Assert.Equal("forms|MainFrame", Line(lines, "forms|", 1));
            // The shown line ends with the layer's colorizer type, which the ramp style sets.
            Assert.EndsWith("|KeyColorColorizer", Line(lines, "shown|중권역"));
            // The saved project records the 중권역 fill colour written as a hex string.
            Assert.Equal("#F7FBFF", ProjectLayer(Project(file), "중권역").GetAttribute("FillColor"));
        }

        [Fact]
        public void Style_edits_are_saved_in_the_project_file_and_read_back_when_it_is_opened()
        {
            string file = Path.Combine(folder, "project.xml");
            List<string> saved = MainFrameRun.Run("toggle 물환경관리유역", "select 중권역", "edit numUpdown|30", "edit numThick|3", "edit numFontSize|12",
                "edit colorEditBorder|#0000FF", "edit colorEditFont|#FF0000", "edit cboStyle|Black", "toggle 하천수", "select 하천수", "edit numSize|15",
                "edit cboMarker|사각형", "press MainFrame|btnFileSave", "filename " + file, "wait");

            Assert.Equal("message|프로젝트 파일을 저장하였습니다.", Line(saved, "message|"));
            XmlDocument project = Project(file);
            XmlElement basin = ProjectLayer(project, "중권역"), sites = ProjectLayer(project, "하천수");
            // Each attribute name is paired by position with its expected value, so the two arrays
            // must stay in the same order.
            Assert.Equal(new[] { "30", "3", "12", "Blue", "Red", "0" }, new[] { "Trans", "BorderSize", "TextSize", "BorderColor", "FontColor", "TextStyle" }.Select(basin.GetAttribute));
            Assert.Equal(new[] { "15", "3" }, new[] { "ShapeSize", "MarkerType" }.Select(sites.GetAttribute));

            // Dropping the 하천수 layer and changing BorderSize to 2 makes the reopened values
            // traceable to the file: the border comes back as 2, not 3, and the site size as 13,
            // not the saved 15.
            project.DocumentElement.RemoveChild(sites);
            basin.SetAttribute("BorderSize", "2");
            project.Save(file);
            List<string> opened = MainFrameRun.Run("press MainFrame|btnFileOpen", "filename " + file, "wait", "nodes", "layers", "toggle 물환경관리유역", "select 중권역",
                "show numThick.Value", "show numFontSize.Value", "show colorEditBorder.Color.Name", "toggle 하천수", "select 하천수", "show numSize.Value");

            // A second, fresh run prints the layer tree for comparison, so opening the project
            // leaves the tree as at start-up.
            Assert.Equal(Line(MainFrameRun.Run("nodes"), "nodes|"), Line(opened, "nodes|"));
            Assert.StartsWith("layer|중권역|True|3009,3011,3012", Line(opened, "layer|중권역"));
            // Field 3 of a layer line is its comma-separated code list.
            Assert.Contains("3009A10", Line(opened, "layer|하천수").Split('|')[3].Split(','));
            Assert.Equal(new[] { "show|numThick.Value|2", "show|numFontSize.Value|12", "show|colorEditBorder.Color.Name|Blue", "show|numSize.Value|13" },
                opened.Where(line => line.StartsWith("show|")));
        }

        [Fact]
        public void Site_finder_centres_the_map_on_a_single_hit_and_lists_several_to_pick_from()
        {
            // Two sites share the prefix TC찾기, so "TC찾기1" finds one and "TC찾기" finds both.
            Db.Execute("INSERT INTO wq_site (cd_site, sitename, cd_category, admin, lon, lat) VALUES ('TCF01', 'TC찾기1', 'A', '충청남도 공주시 반포면', 127.11, 36.11), " +
                "('TCF02', 'TC찾기2', 'B', '대전광역시 유성구', 127.22, 36.22)");

            List<string> lines = MainFrameRun.Run("press MainFrame|btnFindSite", "show panFind.Visible", "edit txtFind|TC찾기1", "press MainFrame|btnFind",
                "show mapControl.CenterPoint.Latitude", "show mapControl.ZoomLevel", "show lstFind.Visible", "edit txtFind|TC찾기", "press MainFrame|btnFind",
                "show lstFind.Items", "show lstFind.Visible", "dblclick lstFind", "edit lstFind|1", "dblclick lstFind", "show mapControl.CenterPoint.Latitude", "show mapControl.ZoomLevel");

            // A single hit centres the map at 36.11, zoom 13, with the list hidden; two hits fill
            // and show the list, and double-clicking the second item centres on 36.22 at zoom 14.
            Assert.Equal(new[] { "show|panFind.Visible|True", "show|mapControl.CenterPoint.Latitude|36.11", "show|mapControl.ZoomLevel|13", "show|lstFind.Visible|False",
                "show|lstFind.Items|TC찾기1 / 하천 / 충청남도 공주시,TC찾기2 / 호소 / 대전광역시 유성구", "show|lstFind.Visible|True",
                "show|mapControl.CenterPoint.Latitude|36.22", "show|mapControl.ZoomLevel|14" }, lines.Where(line => line.StartsWith("show|")));
        }

        [Fact]
        public void Selecting_a_region_shows_its_area_and_perimeter_and_selecting_sites_their_count()
        {
            List<string> lines = MainFrameRun.Run("toggle 물환경관리유역", "select 중권역", "mapselect 중권역|3009", "show barAreaInfo.EditValue",
                "toggle 수질 측정망", "select 하천수", "mapselect 하천수|3009A10,3011A10", "show barAreaInfo.EditValue", "show selectedMarkers.Count");

            Assert.Equal("show|barAreaInfo.EditValue|면적: 399.48km²", Line(lines, "show|barAreaInfo"));
            // The area info is printed over two lines, so the perimeter is the line right after
            // the area.
            Assert.Equal("둘레: 80.41km", lines[lines.IndexOf(Line(lines, "show|barAreaInfo")) + 1]);
            // For site layers the same bar shows the number of chosen sites, matching
            // selectedMarkers.
            Assert.Equal("show|barAreaInfo.EditValue|지점개수: 2", Line(lines, "show|barAreaInfo", 1));
            Assert.Equal("show|selectedMarkers.Count|2", Line(lines, "show|selectedMarkers"));
        }

        [Fact]
        public void Map_picture_is_saved_where_the_user_chooses_and_a_double_click_on_the_tool_panel_is_harmless()
        {
            string file = Path.Combine(folder, "map.png");
            List<string> lines = MainFrameRun.Run("press MainFrame|btnSavePdf", "filename " + file, "wait", "dblclick panelControl5", "show tabMain.TabPages.Count");

            using (System.Drawing.Image picture = System.Drawing.Image.FromFile(file))
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, picture.RawFormat);
            // Two tab pages remain after the double-click on the tool panel.
            Assert.Equal("show|tabMain.TabPages.Count|2", Line(lines, "show|"));
        }

        [Fact]
        public void User_layer_added_from_a_csv_joins_the_user_group_after_the_layers_added_since_the_start()
        {
            string csv = Path.Combine(folder, "sites.csv");
            // Columns after lon and lat become extra fields of the user layer, shown after 위도 in
            // the grid.
            File.WriteAllText(csv, "sitename,address,lon,lat,조사자,수심\nTC지점1,대전,127.30,36.30,홍길동,1.5\nTC지점2,공주,127.10,36.45,김철수,2.0\n");

            // The heatmap is turned on and searched first, so a 히트맵 layer exists before the CSV
            // layer is added.
            List<string> lines = MainFrameRun.Run(new[] { "edit chkHeatmap|true" }.Concat(WaterSearch).Concat(new[] { "click btnWaterSearch", "wait", "press MainFrame|btnAddLayer", "forms", "edit PopupAddUserData|txtName|TC사용자",
                "press PopupAddUserData|CSV 추가", "filename " + csv, "wait", "close PopupAddUserData", "nodes", "toggle TC사용자", "select TC사용자", "grid",
                "layers", "edit numSize|12", "show selectedLayerIndex", "press MainFrame|btnFileSave", "filename " + Path.Combine(folder, "user.xml"), "wait" }).ToArray());

            Assert.Equal("forms|MainFrame|PopupAddUserData", Line(lines, "forms|"));
            Assert.Equal("message|레이어에 정상적으로 적용되었습니다.", Line(lines, "message|"));
            Assert.EndsWith("|스마트조사|사용자 레이어", Line(lines, "nodes|"));
            Assert.Equal("grid|2|번호|CODE|레이어|명칭|경도|위도|조사자|수심", Line(lines, "grid|"));
            Assert.EndsWith("|TC지점1|127.3|36.3|홍길동|1.5", Line(lines, "row|"));
            List<string> layers = lines.Where(line => line.StartsWith("layer|")).ToList();
            // FindIndex returns -1 when a layer is missing; the range 0 to the user layer's index
            // minus one fails then, and also unless 히트맵 comes before TC사용자.
            Assert.InRange(layers.FindIndex(line => line.StartsWith("layer|히트맵|")), 0, layers.FindIndex(line => line.StartsWith("layer|TC사용자|")) - 1);
            string layerId = Line(lines, "show|selectedLayerIndex").Split('|')[2];
            // The selected layer index equals the user layer's position in the printed layer list
            // and is used as its LayerId in the saved project.
            Assert.Equal(layers.FindIndex(line => line.StartsWith("layer|TC사용자|")).ToString(), layerId);
            Assert.Equal(new[] { "TC사용자", "12" }, new[] { "LayerName", "ShapeSize" }.Select(ProjectLayer(Project(Path.Combine(folder, "user.xml")), layerId).GetAttribute));
        }

        [Fact]
        public void Ribbon_menu_items_open_their_forms()
        {
            List<string> lines = MainFrameRun.Run("click barAddUser", "forms", "close RegisterForm", "click barConfig", "forms", "close PopupConfig",
                "click barBaseDb", "forms", "close PopupDBStatus", "click barAbout", "forms", "close PopupAbout", "forms");

            // Each menu item opens exactly one form beside MainFrame, and closing it leaves only
            // MainFrame.
            Assert.Equal(new[] { "forms|MainFrame|RegisterForm", "forms|MainFrame|PopupConfig", "forms|MainFrame|PopupDBStatus", "forms|MainFrame|PopupAbout", "forms|MainFrame" },
                lines.Where(line => line.StartsWith("forms|")));
        }
    }
}
