using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace PrineNo.Tests.MainWindow
{
    /// <summary>
    /// The main window's layers, theming and settings, run in its own process (MainFrameRun) on MariaDB. The rows it
    /// needs carry codes with "TA" and the years 2095 and 2096 and are removed again; the ini and update files of the
    /// program's folder that a run rewrites are put back.
    /// </summary>
    public class StartAndLayerTests : IDisposable
    {
        private static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        private readonly Dictionary<string, string> files = new[] { "config.ini", "reference.ini", "update.xml" }
            .ToDictionary(name => name, name => File.ReadAllText(Path.Combine(Folder, name)));

        public StartAndLayerTests()
        {
            Clean();
            Db.Execute("INSERT INTO db_info (tablename, cat, period_from, period_to) VALUES ('TA_w', '수질 측정망', '2095.01', '2096.12')");
            // Named to come after the sample sites, as the sites are read ordered by name.
            Db.Execute("INSERT INTO wq_site (cd_site, sitename, cd_category, rep_marea, lon, lat) VALUES " +
                "('3009TA1', '하TA갑천', 'A', 'O', 127.35, 36.31), ('3011TA1', '하TA미호', 'A', 'O', 127.36, 36.62), ('TAA01', '하TA하천', 'A', NULL, 127.30, 36.30), " +
                "('TAT01', '하TA총량1', 'T', NULL, 127.10, 36.40), ('TAT02', '하TA총량2', 'T', NULL, 127.12, 36.42)");
            Db.Execute("INSERT INTO wq_river (cd_site, `date`, `count`, ph, `do`, bod) VALUES " +
                "('3009TA1', '2096-05-01', 1, 7.0, 15, 2.5), ('3011TA1', '2096-05-01', 1, 8.0, 1, 4.0), ('TAA01', '2096-05-01', 1, 9.0, 6, 12)");
            Db.Execute("INSERT INTO wq_basin (cd_site, `date`, `count`, waterrate, bod) VALUES ('TAT01', '2096-05-01', 1, 10, 1), ('TAT02', '2096-05-01', 1, 100, 2), " +
                "('TAT01', '2095-05-01', 1, 90, 1), ('TAT02', '2095-05-01', 1, 6, 2)");
            Db.Execute("INSERT INTO a_site (cd_site, name, lon, lat) VALUES ('TAE01', 'TA생태', 127.33, 36.33)");
        }

        public void Dispose()
        {
            Clean();
            foreach (KeyValuePair<string, string> file in files)
                File.WriteAllText(Path.Combine(Folder, file.Key), file.Value);
        }

        private static void Clean()
        {
            const string sites = "('3009TA1', '3011TA1', 'TAA01', 'TAT01', 'TAT02')";
            Db.Execute("DELETE FROM db_info WHERE tablename = 'TA_w'; DELETE FROM wq_site WHERE cd_site IN " + sites + "; " +
                "DELETE FROM wq_river WHERE cd_site IN " + sites + "; DELETE FROM wq_basin WHERE cd_site IN " + sites + "; DELETE FROM a_site WHERE cd_site = 'TAE01'");
        }

        private static string Line(List<string> lines, string prefix)
        {
            return lines.First(line => line.StartsWith(prefix));
        }

        /// <summary>The colour and size lines of the layer's items of those codes (from a "colours" step), in that order.</summary>
        private static string[] Colours(List<string> lines, params string[] codes)
        {
            return codes.Select(code => Line(lines, "colour|" + code + "|")).ToArray();
        }

        // The steps that show the test year's water quality of a 수질 측정망 layer in the grid, then the given steps.
        private static List<string> Search(string layer, params string[] steps)
        {
            return MainFrameRun.Run(new[] { "toggle 수질 측정망", "select " + layer, "edit cboWaterYear|2096", "click btnWaterSearch" }.Concat(steps).ToArray());
        }

        [Fact]
        public void The_ecology_network_is_a_layer_of_its_own_whose_node_shows_it_and_selects_its_tab_and_grid()
        {
            List<string> lines = MainFrameRun.Run("nodes", "toggle 수생태 측정망", "layers", "select 수생태 측정망", "show tabCategory.TabPages[4].PageVisible",
                "grid", "toggle 수생태 측정망", "layers");

            string[] nodes = Line(lines, "nodes|").Split('|');
            Assert.Equal(new[] { "수질 측정망", "수생태 측정망", "스마트조사", "사용자 레이어" }, nodes.Skip(nodes.Length - 4));
            List<string> layers = lines.Where(line => line.StartsWith("layer|수생태 측정망|")).ToList();
            Assert.StartsWith("layer|수생태 측정망|True|", layers[0]);
            Assert.Contains("TAE01", layers[0].Split('|')[3].Split(','));
            Assert.StartsWith("layer|수생태 측정망|False|", layers[1]);
            Assert.Equal("show|tabCategory.TabPages[4].PageVisible|True", Line(lines, "show|"));
            Assert.Equal("번호|CODE|명칭|경도|위도", string.Join("|", Line(lines, "grid|").Split('|').Skip(2)));
            Assert.Contains(lines, line => line.StartsWith("row|") && line.Contains("|TAE01|TA생태|127.33|36.33"));
        }

        [Fact]
        public void A_selected_layer_shows_its_label_visibility_as_it_was_set()
        {
            List<string> lines = MainFrameRun.Run("select 하천수", "show cboTextStyleShow.Text", "edit cboTextStyleShow|보이기", "select 호소수",
                "show cboTextStyleShow.Text", "select 하천수", "show cboTextStyleShow.Text");

            // Point layers start with hidden labels; the choice made for one layer comes back when it is selected again.
            Assert.Equal(new[] { "숨기기", "숨기기", "보이기" }, lines.Where(line => line.StartsWith("show|")).Select(line => line.Split('|')[2]));
        }

        [Fact]
        public void Clicking_a_grid_column_colours_the_layer_by_its_values_and_shows_their_legend()
        {
            List<string> lines = Search("하천수", "gridclick BOD|1", "legends", "colours 하천수", "gridclick DO|1", "legends", "colours 하천수",
                "gridclick pH|1", "legends", "colours 하천수");

            // BOD and DO in the bands of reference.ini (BOD: up to and including each bound, DO: from each bound up, so
            // 15, its last bound, takes the last colour), other items in ten equal bands of the default red ramp.
            List<string> legends = lines.Where(line => line.StartsWith("legend|")).ToList();
            Assert.Equal("legend|BOD (mg/L)|TopRight|Auto|#FF0064FF 0.0 ~ 1.0|#FF00B4FF 1.0 ~ 2.0|#FF00DC64 2.0 ~ 3.0|#FFFFFF00 3.0 ~ 5.0|#FFFFA000 5.0 ~ 8.0|" +
                "#FFFF5000 8.0 ~ 10.0|#FFFF0000 10.0 ~ 20.0", legends[0]);
            Assert.Equal("legend|DO (mg/L)|TopRight|Auto|#FFFF0000 0.0 ~ 2.0|#FFFFA000 2.0 ~ 5.0|#FF00DC64 5.0 ~ 7.5|#FF0064FF 7.5 ~ 15.0", legends[1]);
            Assert.StartsWith("legend|pH|TopRight|Auto|#FFFFF0F0 7.0 ~ 7.2|#FFFFD5D5 7.2 ~ 7.4|", legends[2]);
            Assert.EndsWith("|#FFFF0000 8.8 ~ 9.0", legends[2]);
            Assert.Equal(3, legends.Count);
            List<string> colours = lines.Where(line => line.StartsWith("colour|") && line.Contains("TA")).Select(line => string.Join("|", line.Split('|').Take(4))).ToList();
            Assert.Equal(new[]
            {
                "colour|3009TA1|True|#FF00DC64", "colour|3011TA1|True|#FFFFFF00", "colour|TAA01|True|#FFFF0000",
                "colour|3009TA1|True|#FF0064FF", "colour|3011TA1|True|#FFFF0000", "colour|TAA01|True|#FF00DC64",
                "colour|3009TA1|True|#FFFFF0F0", "colour|3011TA1|True|#FFFF8585", "colour|TAA01|True|#FFFF0000"
            }, colours);
        }

        [Fact]
        public void Symbols_grow_with_the_band_of_their_value_or_of_their_flow_of_each_search_times_the_shape_factor()
        {
            List<string> lines = Search("하천수", "gridclick BOD|1", "edit chkShapeSize|true", "colours 하천수", "edit numShapeFactor|2", "colours 하천수",
                "select 수질오염총량", "click btnWaterSearch", "gridclick BOD|1", "edit chkApplyQ|true", "colours 수질오염총량",
                "edit cboWaterYear|2095", "click btnWaterSearch", "gridclick BOD|1", "colours 수질오염총량");

            // (7 + 2 × band) × factor: BOD 2.5, 4 and 12 lie in bands 2, 3 and 6 of the reference bounds; the flows 10
            // and 100 of 수질오염총량 in the first and last of its seven flow bands, and in 2095 the flows 90 and 6 of that
            // year's range in the last and first.
            Func<string, string> size = line => line.Split('|')[5];
            string[] sizes = lines.Where(line => line.StartsWith("colour|") && line.Contains("TA")).Select(size).ToArray();
            Assert.Equal(new[] { "11", "13", "19", "22", "26", "38", "14", "38", "38", "14" }, sizes);
        }

        [Fact]
        public void Target_water_quality_fills_the_middle_basins_of_the_representative_sites_as_met_or_not()
        {
            List<string> lines = Search("중권역 대표지점", "gridclick BOD|1", "edit chkObjectWater|true", "colours 중권역", "legends", "edit chkObjectWater|false", "colours 중권역");

            // marea.ini: BOD 3.0 is the target of 3009 (II) and 3011 (II); the sites measure 2.5 and 4.0. 3012's
            // representative site (db/sample.sql) has no value in 2096, so 3012 stays unclassified.
            string[] met = Colours(lines, "3009", "3011", "3012");
            Assert.Equal(new[] { "#FF0000FF", "{중권역}(II)" }, new[] { met[0].Split('|')[4], met[0].Split('|')[6] });
            Assert.Equal(new[] { "#FFFF0000", "{중권역}(II)" }, new[] { met[1].Split('|')[4], met[1].Split('|')[6] });
            Assert.Equal(new[] { "", "" }, new[] { met[2].Split('|')[4], met[2].Split('|')[6] });
            Assert.Contains("legend|중권역 목표수질|BottomLeft|Auto|#FF0000FF 달성|#FFFF0000 미달성", lines);
            Assert.Equal("{중권역}", lines.Last(line => line.StartsWith("colour|3011|")).Split('|')[6]);
        }

        [Fact]
        public void A_value_filter_shows_only_the_points_beyond_it_until_it_is_turned_off()
        {
            List<string> lines = Search("하천수", "gridclick BOD|1", "edit txtFilterMin|삼", "click btnFilter", "edit txtFilterMin|3", "click btnFilter", "show txtRowCount.Text", "colours 하천수",
                "click btnFilterOff", "show txtRowCount.Text", "colours 하천수");

            Assert.Equal(new[] { "show|txtRowCount.Text|2", "show|txtRowCount.Text|3" }, lines.Where(line => line.StartsWith("show|")));
            string[] shown = lines.Where(line => line.StartsWith("colour|") && line.Contains("TA")).Select(line => line.Split('|')[2]).ToArray();
            Assert.Equal(new[] { "False", "True", "True", "True", "True", "True" }, shown);
        }

        [Fact]
        public void The_display_check_boxes_show_and_hide_the_map_parts_and_the_map_type_needs_a_background_map()
        {
            List<string> lines = MainFrameRun.Run("edit chkDirection|true", "show mapControl.Overlays[0].Visible", "edit chkShowData|false", "show dockPanel.Visibility",
                "edit chkNavigation|true", "show mapControl.NavigationPanelOptions.Visible", "edit chkTooltip|false", "show mapControl.ShowToolTips",
                "toggle 행정구역", "edit rdoMapType|1", "show rdoMapType.SelectedIndex");

            Assert.Equal(new[] { "True", "Hidden", "True", "False", "1" }, lines.Where(line => line.StartsWith("show|")).Select(line => line.Split('|')[2]));
        }

        [Fact]
        public void Settings_saved_in_the_config_form_apply_at_once_and_are_written_when_the_window_closes()
        {
            List<string> lines = Search("하천수", "gridclick pH|1", "click barConfig", "formcell PopupConfig|dgvGeneral|LegendType|값|1",
                "formcell PopupConfig|dgvLayers|하천수|색상|#00FF00", "press PopupConfig|저장", "legends", "grid", "show gvDetails.FocusedColumn.Caption",
                "colours 하천수", "closemain");

            // The green ramp of legend type 1 re-themes the column, whose place and focus stay; the layer takes its colour.
            Assert.StartsWith("legend|pH|TopRight|Auto|#FFF0FFF0 7.0 ~ 7.2|", Line(lines, "legend|"));
            Assert.EndsWith("|#FF008000 8.8 ~ 9.0", Line(lines, "legend|"));
            Assert.Equal("grid|3|번호|CODE|명칭|경도|위도|분류|일자|수온|pH|DO|BOD|COD|SS|전기전도도|TN|TP|Chl-a|TOC|유량", Line(lines, "grid|"));
            Assert.Equal("show|gvDetails.FocusedColumn.Caption|pH", Line(lines, "show|"));
            Assert.Equal("#FF00FF00", Line(lines, "colour|TAA01|").Split('|')[3]);
            string[] config = File.ReadAllLines(Path.Combine(Folder, "config.ini"));
            Assert.Contains("LegendType=1", config);
            Assert.Contains("Layer10=하천수|0|#00FF00", config);
        }

        [Fact]
        public void The_update_check_offers_a_newer_version_at_start_and_the_update_button_tells_when_there_is_none()
        {
            // The step after the click lets the box close before the run ends.
            List<string> current = MainFrameRun.Run("click barButtonUpdate", "nodes");
            File.WriteAllText(Path.Combine(Folder, "update.xml"), files["update.xml"].Replace("<version>1.0.0.0</version>", "<version>9.0.0.0</version>"));
            List<string> newer = MainFrameRun.Run("nodes");

            Assert.Equal(new[] { "message|새로운 업데이트가 없습니다." }, current.Where(line => line.StartsWith("message|")));
            Assert.Equal(new[] { "message|There is new version 9.0.0.0 available. You are using version 1.0.0.0. Do you want to update the application now?" },
                newer.Where(line => line.StartsWith("message|")));
        }
    }
}
