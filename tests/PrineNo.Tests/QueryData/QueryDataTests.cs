/*
 * Runs each job of the detailed-query control against the TQ rows that QueryDataDb inserts once
 * for the whole class. Every test gets a fresh control from QueryDataHost.Run, then chooses a
 * page, region pickers and list entries, clicks the list and search buttons, and reads the grid's
 * DataTable and the chart's series. QueryFacility, QueryLoad and QuerySluice perform the usual
 * sequence: page, region, list button, checked sites, period, search. The map-jump tests call the
 * control's public Search methods directly instead. The expected rows and numbers are those of
 * QueryData.sql.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using JALNOFEN;
using Xunit;

namespace PrineNo.Tests.QueryData
{
    /// <summary>The jobs of the detailed-query control, run through its controls as a user would.</summary>
    public class QueryDataTests : IClassFixture<QueryDataDb>
    {
        /// <summary>
        /// Requires the grid's data source to be a DataTable, failing otherwise, and returns one
        /// column, chosen by caption, as strings.
        /// </summary>
        private static string[] Column(QueryDataHost host, string caption)
        {
            DataTable table = Assert.IsType<DataTable>(host.Get<GridControl>("GcView").DataSource);
            return table.Rows.Cast<DataRow>().Select(row => row[caption].ToString()).ToArray();
        }

        private static Series[] VisibleSeries(QueryDataHost host)
        {
            // Only visible series count, because the chart can hold series that are hidden.
            return host.Get<ChartControl>("chartview").Series.Where(series => series.Visible).ToArray();
        }

        /// <summary>Facility tab: lists the sewage plants of TQ도 and queries the monthly discharge of the given ones.</summary>
        private static void QueryFacility(QueryDataHost host, int condition, params string[] sites)
        {
            host.Page("tabFacility");
            // The category is checked before btnFacilityAdmin, which lists the sites of the chosen
            // category and region.
            host.Check("clstFacilityCategory", "공공하수처리시설");
            host.Pick("cboFacilitySido", "TQ도");
            host.Click("btnFacilityAdmin");
            host.Check("clstFacility", sites);
            host.Get<DateEdit>("deFacilityStart").Text = "2020-01-01";
            host.Get<DateEdit>("deFacilityEnd").Text = "2020-12-31";
            // The condition is set by index. The axis theory below pairs 2 with a date axis (daily
            // data) and 1 with a category axis (monthly data).
            host.Get<ComboBoxEdit>("cboFacilityCondition").SelectedIndex = condition;
            host.Click("btnSearchFacilityData");
        }

        /// <summary>Load tab: lists the 시군구 of TQ도 and queries the 2020 loads of the given ones.</summary>
        private static void QueryLoad(QueryDataHost host, params string[] regions)
        {
            host.Page("tabLoad");
            host.Pick("cboLoadSido", "TQ도");
            // Choosing 전체 as 시군구 lists all 시군구 of TQ도 in clstLoad.
            host.Pick("cboLoadSigungu", "전체");
            host.Click("btnSearchAdminLoad");
            host.Check("clstLoad", regions);
            host.Pick("cboLoadStartDate", "2020");
            host.Pick("cboLoadEndDate", "2020");
            host.Click("btnLoadSearch");
        }

        /// <summary>
        /// Hydrology tab: lists the sites of the kind (rdgSluice: 0 댐, 4 강우) in TQ도 and queries one site's 2020 data
        /// by the period (월, 년).
        /// </summary>
        private static void QuerySluice(QueryDataHost host, int kind, string site, string period)
        {
            host.Page("tabSluice");
            // The kind is set before the list button, so the listed sites are of that kind.
            host.Get<RadioGroup>("rdgSluice").SelectedIndex = kind;
            host.Pick("cboSluiceSido", "TQ도");
            host.Click("btnSluiceAdmin");
            host.Check("clstSluice", site);
            host.Get<DateEdit>("deSluiceStart").Text = "2020-01-01";
            host.Get<DateEdit>("deSluiceEnd").Text = "2020-12-31";
            host.Pick("cboSluiceCategory", period);
            host.Click("btnSluiceData");
        }

        [Fact]
        public void SetDefault_fills_the_region_pickers_and_periods_of_every_tab()
        {
            // The expected water year is the part of db_info's period_to before its first '.'.
            string waterYear = Db.Query("SELECT period_to FROM db_info WHERE tablename = 'wq_river'").Rows[0][0].ToString().Split('.')[0];
            // Load years come from db_info's period_from and period_to, and are expected as the
            // first and last entries of the year combo.
            DataRow load = Db.Query("SELECT period_from, period_to FROM db_info WHERE tablename = 'load_admin'").Rows[0];
            QueryDataHost.Run(host =>
            {
                // Each row is one region level (시도, 중권역, 중유역) and each column one tab. regions[i]
                // must appear in every picker of row i.
                string[][] pickers =
                {
                    new[] { "cboWaterSido", "cboLoadSido", "cboFacilitySido", "cboPollutionSido", "cboAquaSido", "cboSluiceSido" },
                    new[] { "cboWaterMArea", "cboLoadMArea", "cboFacilityMarea", "cboPollutionMarea", "cboAquaMArea", "cboSluiceMArea" },
                    new[] { "cbomWaterMbasin", "cboLoadMbasin", "cboFacilityMbasin", "cboPollutionMbasin", "cboAquaMBasin", "cboSluiceMBasin" }
                };
                string[] regions = { "TQ도", "TQ중권역", "TQ중유역" };
                for (int i = 0; i < pickers.Length; i++)
                {
                    foreach (string combo in pickers[i])
                    {
                        Assert.Equal("전체", host.ComboItems(combo)[0]);
                        Assert.Contains(regions[i], host.ComboItems(combo));
                        // Every picker starts on its first entry, 전체.
                        Assert.Equal(0, host.Get<ComboBoxEdit>(combo).SelectedIndex);
                    }
                }
                Assert.Equal(waterYear + "-01-01", host.Get<DateEdit>("deWaterStart").Text);
                Assert.Equal(waterYear + "-12-31", host.Get<DateEdit>("deWaterEnd").Text);
                string[] years = host.ComboItems("cboLoadStartDate");
                Assert.Equal(new[] { load[0].ToString(), load[1].ToString() }, new[] { years.First(), years.Last() });
                // The end year defaults to the last year of the load period.
                Assert.Equal(load[1].ToString(), host.Get<ComboBoxEdit>("cboLoadEndDate").Text);
                Assert.Equal(6, host.Get<TabPane>("GWPtab").Pages.Count);
            });
        }

        [Fact]
        public void Choosing_a_region_fills_the_picker_below_it()
        {
            QueryDataHost.Run(host =>
            {
                // Each pick fills the picker below it with 전체 first and then the children of the
                // chosen region.
                host.Pick("cboWaterSido", "TQ도");
                Assert.Equal(new[] { "전체", "TQ군", "TQ시" }, host.ComboItems("cboSigungu"));
                host.Pick("cboSigungu", "TQ군");
                Assert.Equal(new[] { "전체", "TQ동", "TQ읍" }, host.ComboItems("cboEmd"));
                host.Pick("cboEmd", "TQ읍");
                Assert.Equal(new[] { "전체", "TQ리" }, host.ComboItems("cboRi"));
                host.Pick("cboWaterMArea", "TQ중권역");
                Assert.Equal(new[] { "전체", "TQ소권역1", "TQ소권역2" }, host.ComboItems("cboSArea"));
                host.Pick("cbomWaterMbasin", "TQ중유역");
                Assert.Equal(new[] { "전체", "TQ소유역" }, host.ComboItems("cbosbasin"));

                // The load and pollution pickers start with "선택안함" (region level not chosen).
                host.Pick("cboLoadSido", "TQ도");
                // The load pickers carry one extra first entry, so 전체 moves to index 1.
                Assert.Equal(new[] { "선택안함", "전체", "TQ군", "TQ시" }, host.ComboItems("cboLoadSigungu"));
                host.Pick("cboLoadSigungu", "TQ군");
                Assert.Equal(new[] { "선택안함", "전체", "TQ동", "TQ읍" }, host.ComboItems("cboLoadEmd"));
            });
        }

        [Fact]
        public void Sejong_has_no_sigungu_and_lists_its_eupmyeondong_directly()
        {
            QueryDataHost.Run(host =>
            {
                host.Pick("cboWaterSido", "세종특별자치시");
                // 세종특별자치시 gives a single 없음 entry as its 시군구, and cboEmd is filled with its 읍면동
                // straight away.
                Assert.Equal(new[] { "없음" }, host.ComboItems("cboSigungu"));
                Assert.Contains("TQ세종동", host.ComboItems("cboEmd"));

                host.Pick("cboLoadSido", "세종특별자치시");
                // On the load tab, 없음 follows 선택안함, and picking it fills the 읍면동 picker.
                Assert.Equal(new[] { "선택안함", "없음" }, host.ComboItems("cboLoadSigungu"));
                host.Pick("cboLoadSigungu", "없음");
                Assert.Contains("TQ세종동", host.ComboItems("cboLoadEmd"));
            });
        }

        [Fact]
        public void Water_query_fills_grid_and_chart()
        {
            QueryDataHost.Run(host =>
            {
                // The category is chosen before listing; with category 1 the list holds only
                // TQ호소1.
                host.Get<RadioGroup>("rdgWaterCategory").SelectedIndex = 1;
                host.Pick("cboWaterSido", "TQ도");
                host.Click("btnWaterAdminSite");
                Assert.Equal(new[] { "TQ호소1" }, host.Items("clstWater"));
                host.Check("clstWater", "TQ호소1");
                host.Get<DateEdit>("deWaterStart").Text = "2020-01-01";
                host.Get<DateEdit>("deWaterEnd").Text = "2020-12-31";
                host.Get<ComboBoxEdit>("cboWaterSearchCondition").SelectedIndex = 1;
                host.Click("btnSearchData");

                // No message box was closed during the query.
                Assert.Empty(host.Messages);
                Assert.Equal(new[] { "2020-03", "2020-04" }, Column(host, "일자"));
                // The chart holds one series per entry of WQ_CHARTCATEGORY, and the first visible
                // series has one point per row, two here.
                Assert.Equal(DefineWord.instance.WQ_CHARTCATEGORY.Length, host.Get<ChartControl>("chartview").Series.Count);
                Assert.Equal(2, VisibleSeries(host)[0].Points.Count);
            });
        }

        [Fact]
        public void Hydrology_query_takes_the_chosen_period_and_fills_grid_and_chart()
        {
            QueryDataHost.Run(host =>
            {
                // Kind 0, monthly: two months of TQ댐1 with the 저수위 values 100 and 101.
                QuerySluice(host, 0, "TQ댐1", "월");

                Assert.Equal(new[] { "TQ댐1" }, host.Items("clstSluice"));
                Assert.Equal(new[] { "2020-01", "2020-02" }, Column(host, "일자"));
                Assert.Equal(new[] { "100", "101" }, Column(host, "저수위(m)"));
                Assert.Equal(DefineWord.instance.SLUICE_DAMCHART.Length, host.Get<ChartControl>("chartview").Series.Count);
            });
        }

        [Fact]
        public void Hydrology_query_of_yearly_rainfall_adds_the_year_totals()
        {
            QueryDataHost.Run(host =>
            {
                // Kind 4, yearly: one row for 2020 with a year total of 15.5, and the chart item
                // list switches to the yearly rainfall items.
                QuerySluice(host, 4, "TQ우량1", "년");

                Assert.Equal(new[] { "2020" }, Column(host, "일자"));
                Assert.Equal(new[] { "15.5" }, Column(host, "년 강수량(mm)"));
                Assert.Equal(DefineWord.instance.SLUICE_RAINFALL_YEARCHART, host.Items("clstSluiceChart"));
            });
        }

        [Fact]
        public void Facility_query_fills_grid_with_banded_headers_and_chart()
        {
            QueryDataHost.Run(host =>
            {
                QueryFacility(host, 1, "TQ하수1");

                // The site list starts with the select-all entry 전체, followed by the three plants
                // of TQ도.
                Assert.Equal(new[] { "전체", "TQ하수1", "TQ하수2", "TQ하수3" }, host.Items("clstFacility"));
                Assert.Equal(new[] { "2020-03", "2020-04" }, Column(host, "일자"));
                BandedGridView view = host.Get<BandedGridView>("GvSearch");
                Assert.Equal(2, view.DataRowCount);
                // One band per header definition in BANDS_FACILITY_DISCHARGE.
                Assert.Equal(DefineWord.instance.BANDS_FACILITY_DISCHARGE.Length, view.Bands.Count);
                Assert.Equal(DefineWord.instance.FACILITY_DISCHARGECHART.Length, host.Get<ChartControl>("chartview").Series.Count);
                // The chart settings button is enabled once a result is shown.
                Assert.True(host.Get<BarItem>("BtnChartSet").Enabled);
            });
        }

        [Fact]
        public void Ecology_query_fills_grid_and_grade_chart()
        {
            QueryDataHost.Run(host =>
            {
                host.Page("tabAqua");
                host.Pick("cboAquaSido", "TQ도");
                host.Click("btnAquaAdmin");
                host.Check("clstAqua", "TQ생태1");
                host.Pick("cboAquaStartDate", "2015");
                host.Pick("cboAquaEndDate", "2015");
                host.Click("btnAquaData");

                Assert.Empty(host.Messages);
                Assert.Equal(new[] { "1", "2" }, Column(host, "회차"));
                // Single also asserts that there is exactly one series; it has one point for each
                // of the two 회차 rows.
                Series grade = host.Get<ChartControl>("chartview").Series.Single();
                Assert.Equal(2, grade.Points.Count);
            });
        }

        [Fact]
        public void Load_query_of_one_year_and_one_region_draws_sector_pies()
        {
            QueryDataHost.Run(host =>
            {
                // One region and one year give pie charts.
                QueryLoad(host, "TQ군");

                Assert.Equal(new[] { "TQ군", "TQ시" }, host.Items("clstLoad"));
                Assert.Equal(new[] { "10" }, Column(host, "생BOD"));
                Series[] pies = host.Get<ChartControl>("chartview").Series.ToArray();
                // Three pie series named BOD, TN and TP, in that order.
                Assert.Equal(new[] { "BOD", "TN", "TP" }, pies.Select(series => series.Name).ToArray());
                Assert.IsType<PieSeriesView>(pies[0].View);
                // 발생 BOD of the sectors: 생활계 10, 축산계 30, the others none.
                Assert.Equal(new double[] { 10, 30, 0, 0, 0, 0 }, pies[0].Points.Select(point => point.Values[0]).ToArray());
            });
        }

        [Fact]
        public void Load_chart_of_one_year_and_several_regions_stacks_the_sectors_per_region()
        {
            QueryDataHost.Run(host =>
            {
                QueryLoad(host, "TQ군", "TQ시");
                // Picking a chart item redraws the chart. With two regions, the series are the
                // sectors named in LOAD_PIECHART, each with one point per region, stacked to 100%.
                host.Pick("cboLoadChart", "배출BOD");

                ChartControl chart = host.Get<ChartControl>("chartview");
                Assert.Equal(DefineWord.instance.LOAD_PIECHART, chart.Series.Select(series => series.Name).ToArray());
                Assert.IsType<FullStackedBarSeriesView>(chart.Series[0].View);
                // 생활계 배출 BOD of TQ군 and TQ시.
                Assert.Equal(new double[] { 5, 8 }, chart.Series[0].Points.Select(point => point.Values[0]).ToArray());
                // The pattern {A:VP} shows Y-axis labels as percentages.
                Assert.Equal("{A:VP}", ((XYDiagram)chart.Diagram).AxisY.Label.TextPattern);
            });
        }

        [Fact]
        public void Load_discharge_headers_split_each_item_into_total_point_and_non_point_below_the_province_level()
        {
            QueryDataHost.Run(host =>
            {
                host.Page("tabLoad");
                // The category is set before QueryLoad; QueryLoad's Page call reselects the same
                // tab.
                host.Get<RadioGroup>("rdgLoadCategory").SelectedIndex = 2;
                QueryLoad(host, "TQ군");

                // 시군구 rows put 일자 one column further than 시도 rows do.
                Assert.Equal(new[] { "BOD(전체,점,비점)", "TN(전체,점,비점)", "TP(전체,점,비점)" }, host.Get<BandedGridView>("GvSearch").Bands.Skip(1).Take(3)
                    .Select(band => band.Caption + "(" + string.Join(",", band.Children.Select(child => child.Caption)) + ")"));
            });
        }

        [Fact]
        public void Tooltips_of_a_region_list_without_its_select_all_item_name_each_items_own_parent()
        {
            QueryDataHost.Run(host =>
            {
                host.Page("tabLoad");
                host.Pick("cboLoadSido", "TQ도");
                host.Pick("cboLoadSigungu", "TQ군");
                // With cheLoad checked, the list button lists entries below the chosen 시군구 (TQ동
                // and TQ리), as asserted below, not the 시군구 themselves.
                host.Get<CheckEdit>("cheLoad").Checked = true;
                host.Click("btnSearchAdminLoad");

                // The mouse over each item of the two-row 동리 list, as the list's tooltip controller asks.
                CheckedListBoxControl list = host.Get<CheckedListBoxControl>("clstLoad");
                // The control's private tooltip handler is called through reflection with a null
                // sender.
                MethodInfo tooltip = typeof(ucQueryData).GetMethod("toolTipController1_GetActiveObjectInfo", BindingFlags.Instance | BindingFlags.NonPublic);
                string[] tips = Enumerable.Range(0, list.Items.Count).Select(index =>
                {
                    Rectangle item = list.GetItemRectangle(index);
                    // The point is 2 px inside each item's rectangle, so the hit test lands on
                    // that item.
                    ToolTipControllerGetActiveObjectInfoEventArgs hover = new ToolTipControllerGetActiveObjectInfoEventArgs(list, new Point(item.X + 2, item.Y + 2));
                    tooltip.Invoke(host.Control, new object[] { null, hover });
                    return hover.Info.Text;
                }).ToArray();
                Assert.Equal(new[] { "TQ동", "TQ리" }, host.Items("clstLoad"));
                // Each tooltip names that item's own parent: TQ동 belongs to TQ군 and TQ리 to TQ읍,
                // the same chain the picker test walks.
                Assert.Equal(new[] { "TQ군", "TQ읍" }, tips);
            });
        }

        [Fact]
        public void Pollution_query_fills_grid_and_chart()
        {
            QueryDataHost.Run(host =>
            {
                host.Page("tabPollution");
                // Category 1 makes the grid carry the 한우 column, which holds 20 for TQ군 in 2020.
                host.Get<RadioGroup>("rdgPollutionCategory").SelectedIndex = 1;
                host.Pick("cboPollutionSido", "TQ도");
                host.Pick("cboPollutionSigungu", "전체");
                host.Click("btnPollutionAdmin");
                host.Check("clstPollution", "TQ군");
                host.Pick("cboPollutionStartDate", "2020");
                host.Pick("cboPollutionEndDate", "2020");
                // The button field name is used exactly as it stands.
                host.Click("btnPollutionSearCh");

                Assert.Equal(new[] { "20" }, Column(host, "한우"));
                // One series per entry of POLLUTION_CHARTANIMAL.
                Assert.Equal(DefineWord.instance.POLLUTION_CHARTANIMAL.Length, host.Get<ChartControl>("chartview").Series.Count);
            });
        }

        [Fact]
        public void Chart_items_show_single_site_series_or_pick_the_item_of_several_sites()
        {
            QueryDataHost.Run(host =>
            {
                QueryFacility(host, 1, "TQ하수1");
                // The list field name is used exactly as it stands.
                CheckedListBoxControl items = host.Get<CheckedListBoxControl>("clstFaciltyChart");
                Assert.Equal(DefineWord.instance.FACILITY_DISCHARGECHART, host.Items("clstFaciltyChart"));
                // With one site, the chart items are the FACILITY_DISCHARGECHART entries, and at
                // first only the first item's series is visible.
                Assert.Equal(new[] { "물리적(㎥/일)" }, VisibleSeries(host).Select(series => series.Name).ToArray());
                items.SetItemChecked(4, true);
                // After checking item 4 and unchecking item 0, only the BOD series is visible, so
                // visibility follows the checked items.
                items.SetItemChecked(0, false);
                Assert.Equal(new[] { "BOD(mg/L)" }, VisibleSeries(host).Select(series => series.Name).ToArray());
            });
            QueryDataHost.Run(host =>
            {
                QueryFacility(host, 1, "TQ하수1", "TQ하수2");
                ChartControl chart = host.Get<ChartControl>("chartview");
                // With several sites the chart builds its series from the template, one per 코드.
                // Picking an item in cboFacilityChart rebinds the template's value member to that
                // item.
                Assert.Equal("코드", chart.SeriesDataMember);
                host.Pick("cboFacilityChart", "TN(mg/L)");
                Assert.Equal("TN(mg/L)", chart.SeriesTemplate.ValueDataMembers.ToString());
            });
        }

        [Theory]
        [InlineData(2, ScaleType.DateTime, ScaleMode.Manual)]
        [InlineData(1, ScaleType.Qualitative, ScaleMode.Automatic)]
        public void Daily_data_gets_a_date_axis_and_monthly_data_a_category_axis(int condition, ScaleType arguments, ScaleMode axis)
        {
            QueryDataHost.Run(host =>
            {
                // Two sites make the chart use its series template, whose argument scale the
                // theory checks.
                QueryFacility(host, condition, "TQ하수1", "TQ하수2");
                ChartControl chart = host.Get<ChartControl>("chartview");
                Assert.Equal(arguments, chart.SeriesTemplate.ArgumentScaleType);
                Assert.Equal(axis, ((XYDiagram)chart.Diagram).AxisX.DateTimeScaleOptions.ScaleMode);
            });
        }

        [Fact]
        public void The_all_item_checks_every_site_and_enables_the_query()
        {
            QueryDataHost.Run(host =>
            {
                host.Page("tabFacility");
                host.Check("clstFacilityCategory", "공공하수처리시설");
                host.Pick("cboFacilitySido", "TQ도");
                host.Click("btnFacilityAdmin");
                CheckedListBoxControl sites = host.Get<CheckedListBoxControl>("clstFacility");
                // Item 0 is the select-all entry. Checking it checks all four entries, itself
                // included, and enables the search; unchecking it clears them all and disables the
                // search.
                sites.SetItemChecked(0, true);
                Assert.Equal(4, sites.CheckedItemsCount);
                Assert.True(host.Get<SimpleButton>("btnSearchFacilityData").Enabled);
                sites.SetItemChecked(0, false);
                Assert.Equal(0, sites.CheckedItemsCount);
                Assert.False(host.Get<SimpleButton>("btnSearchFacilityData").Enabled);
            });
        }

        [Fact]
        public void Chart_menu_copies_the_chart_to_the_clipboard()
        {
            QueryDataHost.Run(host =>
            {
                QueryFacility(host, 1, "TQ하수1");
                // The clipboard is cleared first, so ContainsImage can only be true after the
                // copy.
                Clipboard.Clear();
                host.Get<BarItem>("popbtnCopy").PerformClick();
                Assert.True(Clipboard.ContainsImage());
            });
        }

        [Fact]
        public void Chart_menu_point_size_applies_to_the_chart_and_the_next_ones()
        {
            QueryDataHost.Run(host =>
            {
                QueryFacility(host, 1, "TQ하수1");
                // An EditValue of 9 is expected to give markers of size 10. The same size must
                // still hold after btnFacilityChart redraws the chart.
                host.Get<BarEditItem>("barPointsize").EditValue = 9;
                Assert.Equal(10, ((LineSeriesView)VisibleSeries(host)[0].View).LineMarkerOptions.Size);
                host.Click("btnFacilityChart");
                Assert.Equal(10, ((LineSeriesView)VisibleSeries(host)[0].View).LineMarkerOptions.Size);
            });
        }

        [Fact]
        public void Chart_menu_settings_edit_the_shown_series_in_the_chart_form()
        {
            QueryDataHost.Run(host =>
            {
                QueryFacility(host, 1, "TQ하수1");
                // A WinForms Timer ticks on this thread's message loop, so it can reach the
                // ChartForm that the settings button opens and drive it. The timer stops as soon
                // as the form is found.
                Timer editor = new Timer { Interval = 100 };
                editor.Tick += (sender, e) =>
                {
                    ChartForm form = Application.OpenForms.OfType<ChartForm>().FirstOrDefault();
                    if (form == null) return;
                    editor.Stop();
                    // The form's table holds one row per shown series, here one.
                    Assert.Equal(1, form.dt.Rows.Count);
                    form.dt.Rows[0]["SeriesName"] = "총 유량";
                    form.dt.Rows[0]["MarkerKind"] = "Square";
                    ((SimpleButton)typeof(ChartForm).GetField("btnChange", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).PerformClick();
                    form.Close();
                };
                editor.Start();
                host.Get<BarItem>("BtnChartSet").PerformClick();

                Series shown = VisibleSeries(host).Single();
                Assert.Equal("총 유량", shown.Name);
                Assert.Equal(MarkerKind.Square, ((LineSeriesView)shown.View).LineMarkerOptions.Kind);
                Assert.Empty(host.Messages);
            });
        }

        [Fact]
        public void Map_jump_to_a_landfill_shows_its_monthly_leachate()
        {
            QueryDataHost.Run(host =>
            {
                // A map jump passes a landfill code and a year, opens panLandfill and shows that
                // site's monthly rows.
                host.Control.SearchLandfill("TQL1", "2020");
                Assert.True(host.Get<PanelControl>("panLandfill").Visible);
                Assert.Equal(new[] { "2020-03", "2020-04" }, Column(host, "일자"));
                Assert.Equal(DefineWord.instance.POLLUTION_CHARTLANDFILL.Length, host.Get<ChartControl>("chartview").Series.Count);
            });
        }

        [Fact]
        public void Map_jump_to_a_dam_shows_its_months_and_an_unknown_code_shows_nothing()
        {
            QueryDataHost.Run(host =>
            {
                // An unknown code leaves the grid with no data source; a known code then fills it.
                host.Control.SearchDam("TQNONE", "2020");
                Assert.Null(host.Get<GridControl>("GcView").DataSource);
                host.Control.SearchDam("TQD1", "2020");
                Assert.Equal(new[] { "2020-01", "2020-02" }, Column(host, "일자"));
                Assert.Equal(DefineWord.instance.SLUICE_DAMCHART.Length, host.Get<ChartControl>("chartview").Series.Count);
                Assert.Empty(host.Messages);
            });
        }

        [Fact]
        public void Map_jumps_to_water_level_and_rainfall_sites_use_their_own_tables()
        {
            QueryDataHost.Run(host =>
            {
                // A water level jump lists its own site and fills the 수위 column with a single 수위
                // series; a rainfall jump then replaces the list and fills the 강수량 column.
                host.Control.SearchWaterlevel("TQW1", "2020");
                Assert.Equal(new[] { "TQ수위1" }, host.Items("clstSluice"));
                Assert.Equal(new[] { "2.5", "2.8" }, Column(host, "수위(m)"));
                Assert.Equal(new[] { "수위(m)" }, host.Get<ChartControl>("chartview").Series.Select(series => series.Name).ToArray());

                host.Control.SearchRainfall("TQR1", "2020");
                Assert.Equal(new[] { "TQ우량1" }, host.Items("clstSluice"));
                Assert.Equal(new[] { "12", "3.5" }, Column(host, "강수량(mm)"));
                Assert.Empty(host.Messages);
            });
        }

        [Fact]
        public void Map_jump_to_a_water_quality_site_shows_its_months()
        {
            QueryDataHost.Run(host =>
            {
                host.Control.SearchWQ("TQQQB1", "2020");
                // A water quality jump switches the water category to index 1 before showing its
                // months.
                Assert.Equal(1, host.Get<RadioGroup>("rdgWaterCategory").SelectedIndex);
                Assert.Equal(new[] { "2020-03", "2020-04" }, Column(host, "일자"));
                Assert.Empty(host.Messages);
            });
        }

        [Fact]
        public void A_disabled_load_condition_counts_as_all()
        {
            QueryDataHost.Run(host =>
            {
                host.Get<RadioGroup>("rdgLoadCategory").SelectedIndex = 2;
                // Category 2 makes the condition count: index 1 gives point.
                host.Get<RadioGroup>("rdgLoadCondition").SelectedIndex = 1;
                Assert.Equal("point", host.Control.SetLoadCondition());
                host.Get<RadioGroup>("rdgLoadCategory").SelectedIndex = 0;
                // Under category 0 the result is all, even though the condition index is still 1.
                Assert.Equal("all", host.Control.SetLoadCondition());
            });
        }
    }
}
