/*
 * Builds and adjusts the query control's charts and grid from the shared dataTable. btnChart_Click
 * picks a column-name list from defineWord, by the clicked button's name and the active tab's
 * options, and hands the data to jalnofenChart, which returns the series array that the other
 * handlers share through the series field. setChartClstAdd fills the tab's chart check list with
 * those column names, and checking or unchecking its items adds or removes the series at the same
 * index. Combo box changes rerun btnChart_Click, and BtnChartSet_ItemClick opens ChartForm on the
 * visible series and writes the edited names and colours back. Other helpers fill the query check
 * lists, switch search buttons, supply tooltips, reset the banded grid and disable chart controls
 * when the tab changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using System.IO;
using System.Collections.Concurrent;
using Color = System.Drawing.Color;
using DataTable = System.Data.DataTable;
using Exception = System.Exception;

namespace JALNOFEN
{
    public partial class ucQueryData : UserControl
    {
        /// <summary>
        /// 차트 표출 버튼 클릭 시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChart_Click(object sender, EventArgs e)
        {
            // 조회된 데이터가 없을 경우 차트 표출되지 않도록 설정
            if (GvSearch.DataRowCount < 1)
            {
                // With no rows in GvSearch the method returns before chartview is attached or
                // series is reset, so the current chart and series array stay as they were.
                return;
            }
            else
            {
                //차트 사용자 정의 버튼 활성화
                barPointsize.Enabled = BtnChartSet.Enabled = true;
                
            }
            // Every branch below draws through jalnofenChart, so chartview is attached to it
            // first.
            jalnofenChart.Chart = chartview;
            // 차트 추가 시 기존 시리즈 초기화
            series = null;

            //조회탭 - 수위조회
            switch (((SimpleButton)sender).Name)
            {
                #region 수질 조회탭 

                // Water quality: the result of GetWaterTableName selects the defineWord column
                // list. The environment table always goes through a DateTime copy of the data; the
                // admin and other tables do so only when isDay is set.
                case "btnWaterChart":

                    if (clstWater.CheckedItems.Count > 0 && dataTable.Rows.Count > 0)
                    {
                        if (GetWaterTableName() == "wq_environment")
                        {
                            // Clone copies the schema without rows, and a column's DataType can be
                            // changed only while the table holds no data, so the type is set
                            // before any row is imported. ImportRow then fills the copy, where
                            // column 2 holds DateTime values.
                            DataTable temp_Table = dataTable.Clone();
                            temp_Table.Columns[2].DataType = typeof(DateTime);

                            foreach (DataRow row in dataTable.Rows)
                            {
                                temp_Table.ImportRow(row);
                            }
                            jalnofenChart.AddChartSeries(temp_Table, chartCount, clstWater, defineWord.WQ_CHARTENVIRONMENT, cboWaterChart.SelectedIndex, chartPointSize, out series);
                            setChartClstAdd(clstWaterChart, defineWord.WQ_CHARTENVIRONMENT);
                            // SetDiagram receives true here whatever isDay is, while the admin and
                            // category branches pass isDay.
                            jalnofenChart.SetDiagram(this.chartview, true);
                        }
                        else if (GetWaterTableName() == "wq_admin")
                        {
                            if(isDay)
                            {
                                DataTable temp_Table = dataTable.Clone();
                                temp_Table.Columns[2].DataType = typeof(DateTime);

                                foreach (DataRow row in dataTable.Rows)
                                {
                                    temp_Table.ImportRow(row);
                                }
                                jalnofenChart.AddChartSeries(temp_Table, chartCount, clstWater, defineWord.WQ_CHARTADMIN, cboWaterChart.SelectedIndex, chartPointSize, out series);
                            }
                            else
                            {
                                // Without isDay the original table is passed unchanged, so column
                                // 2 keeps the type it was queried with.
                                jalnofenChart.AddChartSeries(dataTable, chartCount, clstWater, defineWord.WQ_CHARTADMIN, cboWaterChart.SelectedIndex, chartPointSize, out series);
                            }
                           
                            setChartClstAdd(clstWaterChart, defineWord.WQ_CHARTADMIN);
                            jalnofenChart.SetDiagram(this.chartview, isDay);

                        }
                        else
                        {
                            // Any table name other than the two above falls to the category column
                            // list, with the same isDay handling as the admin branch.
                            if(isDay)
                            {
                                DataTable temp_Table = dataTable.Clone();
                                temp_Table.Columns[2].DataType = typeof(DateTime);

                                foreach (DataRow row in dataTable.Rows)
                                {
                                    temp_Table.ImportRow(row);
                                }
                                jalnofenChart.AddChartSeries(temp_Table, chartCount, clstWater, defineWord.WQ_CHARTCATEGORY, cboWaterChart.SelectedIndex, chartPointSize, out series);
                            }
                            else
                            {
                                jalnofenChart.AddChartSeries(dataTable, chartCount, clstWater, defineWord.WQ_CHARTCATEGORY, cboWaterChart.SelectedIndex, chartPointSize, out series);
                            }
                          
                            setChartClstAdd(clstWaterChart, defineWord.WQ_CHARTCATEGORY);
                            jalnofenChart.SetDiagram(this.chartview, isDay);

                        }
                    }

                    break;

                #endregion

                #region 하천부하량 조회탭

                // River load tab: when isLoadChartYear is 1 the chart is drawn by MakeLoadChart.
                // Otherwise a column list is picked from loadSelectedCondition and charted like
                // the other tabs.
                case "btnLoadChart":

                    // temp holds the chosen column list and stays null until one of the condition
                    // cases below sets it.
                    string[] temp = null;

                    if (clstLoad.CheckedItems.Count > 0 && dataTable.Rows.Count >= 0)
                    {
                        if(isLoadChartYear == 1)
                        {
                            if(clstLoad.CheckedItemsCount > 0 && isLoadChart == true)
                            {
                                // The MakeLoadChart chart gets neither the settings button nor the
                                // point-size editor. InitChart is called before MakeLoadChart on
                                // every redraw of this mode.
                                BtnChartSet.Enabled = false;
                                barPointsize.Enabled = false;
                                jalnofenChart.InitChart();
                                jalnofenChart.MakeLoadChart(dataTable, clstLoad, loadSelectedCondition, cboLoadChart, out series);
                                // 검색항목이 2개 이상일 경우
                                if (clstLoad.CheckedItemsCount > 1 && isLoadChart == true)
                                {
                                    // y축 값의 최대 / 최소값 기본으로 변경
                                    XYDiagram diagram = ((XYDiagram)this.chartview.Diagram);
                                    // This runs after MakeLoadChart, so it overrides the axis
                                    // ranges that call left. The cast requires chartview.Diagram
                                    // to be an XYDiagram at this point.
                                    diagram.AxisY.WholeRange.Auto = true;
                                    diagram.AxisY.VisualRange.Auto = true;

                                    // x축 값의 최대 / 최소 기본으로 변경
                                    diagram.AxisX.WholeRange.Auto = true;
                                    diagram.AxisX.VisualRange.Auto = true;

                                    // y축 value 값 포멧 변경
                                    ((Axis2D)diagram.AxisY).Label.TextPattern = "{A:VP}";

                                    // x축 인터벌 값 변경
                                    diagram.AxisX.NumericScaleOptions.AutoGrid = false;

                                    // 스크롤, 확대 설정 변경
                                    diagram.EnableAxisXScrolling = true;
                                    diagram.EnableAxisXZooming = true;
                                }
                            }
                            
                        }
                        else
                        {
                            // Each numeric query condition from 40 to 51 selects one defineWord
                            // list; the comments name the query kind of each case.
                            switch(loadSelectedCondition)
                            {
                                    // 전국 전지점 전체
                                case 46:
                                    temp = defineWord.LOAD_ALL;

                                    break;
                                    // 전국 전지점 배출부하량
                                case 48:
                                    temp = defineWord.LOAD_ALL_HAPPEN;

                                    break;
                                    // 전국 전지점 유출부하량
                                case 47:
                                    temp = defineWord.LOAD_ALL_EMISSION;

                                    break;
                                    // 전국 전지점 유출부하량 점오염원
                                case 49:
                                    temp = defineWord.LOAD_ALL_EMISSION_P;
                                     
                                    break;
                                    // 전국 전지점 유출부하량 비점 오염원
                                case 50:
                                    temp = defineWord.LOAD_ALL_EMISSION_NP;
                                    
                                    break;
                                    // 전국 부하지점
                                case 40:
                                    temp = defineWord.LOAD_TOTAL;

                                    break;
                                    // 부하지점 점오염원 배출부하량
                                case 41:
                                    temp = defineWord.LOAD_TOTAL_P;

                                    break;
                                    // 부하지점 비점오염원 배출부하량
                                case 42:
                                    temp = defineWord.LOAD_TOTAL_NP;

                                    break;
                                    // 배출부하량
                                case 51:
                                    temp = defineWord.LOAD_HAPPEN;

                                    break;
                                    // 부하지점 전체 유출부하량
                                case 43:
                                    temp = defineWord.LOAD_EMISSION;

                                    break;
                                    // 부하지점 전체 유출부하량 점오염원
                                case 44:
                                    temp = defineWord.LOAD_EMISSION_P;

                                    break;
                                    // 부하지점 전체 유출부하량 비점오염원
                                case 45:
                                    temp = defineWord.LOAD_EMISSION_NP;

                                    break;
                            }
                            // The first entry of the chosen list is dropped. For a list {a, b, c},
                            // only b and c become series and chart check list items.
                            temp = temp.Skip(1).ToArray();

                            DataTable temp_Table = dataTable.Clone();
                            // Column 2 is forced to string here, so the load copy holds it as
                            // text, unlike the DateTime copies made on the other tabs.
                            temp_Table.Columns[2].DataType = typeof(string);

                            foreach (DataRow row in dataTable.Rows)
                            {
                                temp_Table.ImportRow(row);
                            }

                            jalnofenChart.AddChartSeries(temp_Table, chartCount, clstLoad, temp, cboLoadChart.SelectedIndex, chartPointSize, out series);

                            // Once chartCount exceeds 1 the load chart list is disabled.
                            // setChartClstAdd then leaves its items and the series untouched,
                            // because it refills enabled lists only.
                            if(chartCount > 1)
                            {
                                clstloadchart.Enabled = false;
                            }

                            setChartClstAdd(clstloadchart, temp);

                            jalnofenChart.SetDiagram(this.chartview,isDay);
                        }

                    }

                    break;

                #endregion

                #region 오염원/오염부하량 조회탭

                // Pollution tab: column 2 is copied as DateTime when isDay is set and as string
                // otherwise. Both paths chart the columns in pollutionChartOption.
                case "btnPollutionChart":

                    if (clstPollution.CheckedItems.Count > 0 && dataTable.Rows.Count >= 0)
                    {
                        if(isDay)
                        {
                            // 날짜 -> Time 변환
                            DataTable temp_Table = dataTable.Clone();
                            temp_Table.Columns[2].DataType = typeof(DateTime);

                            foreach (DataRow row in dataTable.Rows)
                            {
                                temp_Table.ImportRow(row);
                            }

                            jalnofenChart.AddChartSeries(temp_Table, chartCount, clstPollution, pollutionChartOption, cboPollutionChart.SelectedIndex, chartPointSize, out series);
                            setChartClstAdd(clstPollutionChart, pollutionChartOption);
                        }
                        else
                        {
                            DataTable temp_Table = dataTable.Clone();
                            temp_Table.Columns[2].DataType = typeof(string);

                            foreach (DataRow row in dataTable.Rows)
                            {
                                temp_Table.ImportRow(row);
                            }
                            jalnofenChart.AddChartSeries(temp_Table, chartCount, clstPollution, pollutionChartOption, cboPollutionChart.SelectedIndex, chartPointSize, out series);
                            setChartClstAdd(clstPollutionChart, pollutionChartOption);


                        }

                        jalnofenChart.SetDiagram(this.chartview, isDay);
                    }

                    break;

                #endregion
                #region 시설량 조회탭

                case "btnFacilityChart":

                    if (clstFacility.CheckedItems.Count > 0 && dataTable.Rows.Count > 0)
                    {
                        // Facility tab: radio index 0 charts the inflow column list and any other
                        // index charts the discharge list. isDay decides whether column 2 is first
                        // converted to DateTime.
                        if(rdgFacilityCategory.SelectedIndex == 0)
                        {
                            if(isDay)
                            {
                                DataTable temp_Table = dataTable.Clone();
                                temp_Table.Columns[2].DataType = typeof(DateTime);

                                foreach (DataRow row in dataTable.Rows)
                                {
                                    temp_Table.ImportRow(row);
                                }
                                jalnofenChart.AddChartSeries(temp_Table, chartCount, clstFacility, defineWord.FACILITY_INFLOWCHART, cboFacilityChart.SelectedIndex, chartPointSize, out series);
                                setChartClstAdd(clstFaciltyChart, defineWord.FACILITY_INFLOWCHART);
                            }
                            else
                            {
                                jalnofenChart.AddChartSeries(dataTable, chartCount, clstFacility, defineWord.FACILITY_INFLOWCHART, cboFacilityChart.SelectedIndex, chartPointSize, out series);
                                setChartClstAdd(clstFaciltyChart, defineWord.FACILITY_INFLOWCHART);
                            }

                        }
                        else
                        {
                            if(isDay)
                            {
                                DataTable temp_Table = dataTable.Clone();
                                temp_Table.Columns[2].DataType = typeof(DateTime);

                                foreach (DataRow row in dataTable.Rows)
                                {
                                    temp_Table.ImportRow(row);
                                }
                                jalnofenChart.AddChartSeries(temp_Table, chartCount, clstFacility, defineWord.FACILITY_DISCHARGECHART, cboFacilityChart.SelectedIndex, chartPointSize, out series);
                                setChartClstAdd(clstFaciltyChart, defineWord.FACILITY_DISCHARGECHART);
                            }
                            else
                            {
                                jalnofenChart.AddChartSeries(dataTable, chartCount, clstFacility, defineWord.FACILITY_DISCHARGECHART, cboFacilityChart.SelectedIndex, chartPointSize, out series);
                                setChartClstAdd(clstFaciltyChart, defineWord.FACILITY_DISCHARGECHART);
                            }
                         
                           
                        }

                        jalnofenChart.SetDiagram(this.chartview, isDay);
                    }

                    break;

                #endregion

                #region 조위관측소 조회탭

                case "btnSluiceChart":

                    if (clstSluice.CheckedItems.Count > 0 && dataTable.Rows.Count > 0)
                    {
                        // Each kind of site charts its own columns; yearly rainfall adds the year totals.
                        if (rdgSluice.SelectedIndex == 0)
                        {
                            jalnofenChart.AddChartSeries(dataTable, chartCount, clstSluice, defineWord.SLUICE_DAMCHART, cboSluiceChart.SelectedIndex, chartPointSize, out series);
                            setChartClstAdd(clstSluiceChart, defineWord.SLUICE_DAMCHART);
                        }
                        else if (rdgSluice.SelectedIndex == 1)
                        {
                            jalnofenChart.AddChartSeries(dataTable, chartCount, clstSluice, defineWord.SLUICE_BOCHART, cboSluiceChart.SelectedIndex, chartPointSize, out series);
                            setChartClstAdd(clstSluiceChart, defineWord.SLUICE_BOCHART);
                        }
                        else if (rdgSluice.SelectedIndex >= 2)
                        {
                            // Index 2 selects the water-level list and index 3 the rate list.
                            // Index 4 or higher selects a rainfall list: the yearly one when
                            // sluiceCategory is 0, the plain one otherwise.
                            string[] sluiceChart = rdgSluice.SelectedIndex == 2 ? defineWord.SLUICE_WATERLEVELCHART
                                : rdgSluice.SelectedIndex == 3 ? defineWord.SLUICE_WATERRATECHART
                                : sluiceCategory == 0 ? defineWord.SLUICE_RAINFALL_YEARCHART : defineWord.SLUICE_RAINFALLCHART;
                            jalnofenChart.AddChartSeries(dataTable, chartCount, clstSluice, sluiceChart, cboSluiceChart.SelectedIndex, chartPointSize, out series);
                            setChartClstAdd(clstSluiceChart, sluiceChart);
                        }

                        // SetDiagram runs after every sluice chart, whichever column list was
                        // used.
                        jalnofenChart.SetDiagram(this.chartview, isDay);
                    }

                    break;

                #endregion

                // A sender with any other name leaves chartview attached and series null.
                default:
                    break;
            }
        }
        /// <summary>
        /// 차트에서 선택 가능한 항목 리스트 표시 함수
        /// </summary>
        /// <param name="clst">받을 체크리스트</param>
        /// <param name="Category">선택 가능한 항목 리스트</param>
        public void setChartClstAdd(CheckedListBoxControl clst, string[] Category)
        {
            // A disabled list is left exactly as it is, so neither its items nor the series array
            // change.
            if (clst.Enabled == true)
            {
                clst.Items.Clear();
                clst.BeginUpdate();

                // Each column name becomes an unchecked item at index i, and RemoveSeries is
                // called with the same i. series is replaced by each returned array, so item
                // indexes and series indexes stay aligned for clstChart_ItemCheck.
                for (int i = 0; i < Category.Length; i++)
                {
                    clst.Items.Add(Category[i], false);
                    jalnofenChart.RemoveSeries(series, i, out series);
                }

                // 기본 체크 항목
                clst.Items[0].CheckState = CheckState.Checked;

                clst.EndUpdate();
            }
        }

        /// <summary>
        /// 차트 표출 시 체크리스트에서 마우스 이동 시 체크 및 체크 제거되도록 하는 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clst_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging with the left button toggles each item the pointer newly selects. dragIndex
            // remembers the last toggled index, so moving within one item flips it only once.
            CheckedListBoxControl clst = (CheckedListBoxControl)sender;
            if (clst.SelectedIndex != -1 && e.Button == MouseButtons.Left && clst.SelectedIndex != dragIndex)
            {

                // With more than two items, index 0 is never toggled by dragging. For example,
                // with three items, dragging over item 0 does nothing and dragging over item 1
                // flips it.
                if (clst.Items.Count > 2 && clst.SelectedIndex == 0)
                    return;
                else
                {
                    dragIndex = clst.SelectedIndex;
                    if (clst.GetItemChecked(clst.SelectedIndex))
                    {
                        clst.SetItemChecked(clst.SelectedIndex, false);
                    }
                    else
                    {
                        clst.SetItemChecked(clst.SelectedIndex, true);

                    }
                }

            }
        }

        /// <summary>
        /// 지역 리스트 삽입 함수
        /// </summary>
        /// <param name="cbo">지역 리스트를 넣을 컨트롤</param>
        private void cboSetAddItem(ComboBoxEdit cbo)
        {
            // New entries are appended after any items already in the combo. With an empty combo,
            // ALL becomes item 0 and dataTable row i becomes item i + 1, showing column 0.
            // SelectedIndex 0 selects the first item.
            cbo.Properties.Items.Add(DefineWord.instance.ALL);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                cbo.Properties.Items.Add(dataTable.Rows[i][0]);
            }

            cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// 체크박스의 항목이 체크 되었는지 확인
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">체크된 인덱스 값</param>
        private void AllChecked_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {

            // 체크박스의 체크 유무에 따른 btnedit의 활성화/비활성화 설정
            bool isChecked = false;
            // The tab's search button is enabled only while at least one item is checked. The
            // switch matches the sender's Name, so a list with any other name falls to default and
            // no button changes.
            if (((CheckedListBoxControl)sender).CheckedItems.Count >= 1)
            {
                isChecked = true;
            }
            switch (((CheckedListBoxControl)sender).Name)
            {
                case "clstWater":
                    btnSearchData.Enabled = isChecked;
                    break;
                case "clstSluice":
                    btnSluiceData.Enabled = isChecked;
                    break;
                case "clstPollution":
                    btnPollutionSearCh.Enabled = isChecked;
                    // The pollution list drives two buttons: the pollution search and the landfill
                    // button.
                    btnLandFill.Enabled = isChecked;
                    break;
                case "clstLoad":
                    btnLoadSearch.Enabled = isChecked;
                    break;
                case "clstFacility":
                    btnSearchFacilityData.Enabled = isChecked;
                    break;
                case "clstAqua":
                    btnAquaData.Enabled = isChecked;
                    break;
                default:
                    break;
            }

            // 선택할 루프
            CheckedListBoxControl clst = (CheckedListBoxControl)sender;
            // The item whose text is "전체" acts as select-all. Its new state is copied to every
            // item from index 1 upward, so index 0 is never touched by these loops.
            if (clst.Items[e.Index].ToString() == "전체")
            {
                // 전체 부분이 체크되었을 시 이벤트
                if (clst.Items[e.Index].CheckState == CheckState.Checked)
                {
                    // BeginUpdate and EndUpdate hold back list updates while all the items change,
                    // and apply them once at the end.
                    clst.Items.BeginUpdate();

                    for (int i = 1; i < clst.Items.Count; i++)
                    {
                        clst.Items[i].CheckState = CheckState.Checked;
                    }

                    clst.Items.EndUpdate();
                }
                // 전체 항목이 체크 해제 했을시
                else
                {
                    clst.Items.BeginUpdate();

                    for (int i = 1; i < clst.Items.Count; i++)
                    {
                        clst.Items[i].CheckState = CheckState.Unchecked;
                    }

                    clst.Items.EndUpdate();

                }
            }

        }

        /// <summary>
        /// 체크박스에 항목 추가하는 함수
        /// </summary>
        /// <param name="clst">받는 체크 리스트</param>
        private void SetClstAddItem(CheckedListBoxControl clst)
        {
            // list is rebuilt with one ListData per dataTable row, and the same objects become the
            // list items. With more than two rows a select-all entry comes first: 5 rows give 6
            // items with row 0 at item 1, while 2 rows give 2 items with row 0 at item 0.
            list = new ListData[dataTable.Rows.Count];

            clst.Items.BeginUpdate();
            clst.Items.Clear();

            if (dataTable.Rows.Count > 2)
            {
                ListData addIndex = new ListData(DefineWord.instance.ALL, DefineWord.instance.ALL, "전체선택");
                clst.Items.Add(addIndex);
            }

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {

                // Tables with three or more columns give ListData a third value from column 2.
                // Two-column tables use the two-argument constructor.
                if (dataTable.Columns.Count >= 3)
                {
                    list[i] = new ListData(dataTable.Rows[i][0].ToString(), dataTable.Rows[i][1].ToString(), dataTable.Rows[i][2].ToString());
                }
                else
                    list[i] = new ListData(dataTable.Rows[i][0].ToString(), dataTable.Rows[i][1].ToString());

                clst.Items.Add(list[i]);
            }

            clst.Items.EndUpdate();
        }
        /// <summary>
        /// 차트 표출 체크 리스트 항목 체크/체크 삭제 시 일어나는 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clstChart_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // 차트 선택 추가
            if (e.State == CheckState.Checked)
            {
                // The item index is used directly as the series index, matching the order in which
                // setChartClstAdd added items. series is replaced by the array each call returns.
                jalnofenChart.AddSeries(series, e.Index, out series);
            }
            // 차트 선택 삭제
            else
            {
                jalnofenChart.RemoveSeries(series, e.Index, out series);
            }
        }
        /// <summary>
        /// ToolTip 표출 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // 하천 부하량 항목 ToolTip
            if (e.SelectedControl == clstLoad)
            {
                // IndexFromPoint returns -1 when the pointer is over no item. isTooltip must also
                // be set before any tooltip is produced.
                int index = ((CheckedListBoxControl)e.SelectedControl).IndexFromPoint(e.ControlMousePosition);
                if (index >= 0 && isTooltip)
                {
                    CheckedListBoxItem item = (CheckedListBoxItem)((CheckedListBoxControl)e.SelectedControl).GetItem(index);

                    // 전체 제외 ToolTip 표출
                    if (index != 0 || clstLoad.Items.Count <= 2)
                    {
                        if (toolTipData.GetLoadDB() != null)
                        {
                            // When the list's item 0 is the select-all entry, which SetClstAddItem
                            // adds only for more than two rows, list item n is described by
                            // tooltip table row n-1; otherwise by row n. Column 2 is shown.
                            string toolTipString = toolTipData.GetLoadDB().Rows[clstLoad.Items.Count > 2 ? index - 1 : index][2].ToString();
                            e.Info = new ToolTipControlInfo(index, toolTipString);

                        }
                        // 전체 항목 ToolTip 표출
                    }
                    else if (toolTipData.GetLoadDB() != null)
                    {
                        // The select-all entry shows ALL instead of a tooltip table row.
                        string toolTipString = DefineWord.instance.ALL;
                        e.Info = new ToolTipControlInfo(index, toolTipString);
                    }
                }
            }
            // 점ㆍ비점 오염원 항목 ToolTip
            else if (e.SelectedControl == clstPollution)
            {
                // The pollution list uses the same index mapping as the load list, reading from
                // the pollution tooltip table.
                int index = ((CheckedListBoxControl)e.SelectedControl).IndexFromPoint(e.ControlMousePosition);
                if (index >= 0 && isTooltip)
                {
                    CheckedListBoxItem item = (CheckedListBoxItem)((CheckedListBoxControl)e.SelectedControl).GetItem(index);

                    // 전체 제외 ToolTip 표출
                    if (index != 0 || clstPollution.Items.Count <= 2)
                    {
                        if (toolTipData.GetPollutionDB() != null)
                        {
                            // For example, with 4 items in the list, hovering item 2 shows column
                            // 2 of tooltip table row 1.
                            string toolTipString = toolTipData.GetPollutionDB().Rows[clstPollution.Items.Count > 2 ? index - 1 : index][2].ToString();
                            e.Info = new ToolTipControlInfo(index, toolTipString);
                        }
                        // 전체 항목 ToolTip 표출
                    }
                    else if (toolTipData.GetPollutionDB() != null)
                    {
                        string toolTipString = DefineWord.instance.ALL;
                        e.Info = new ToolTipControlInfo(index, toolTipString);
                    }
                }
            }
        }

        #region 그리드 관련 함수

        /// <summary>
        /// 멀티 그리드 초기화
        /// </summary>
        private void SetBandInit()
        {
            // Only a view with more than one band is reset: its bands are cleared, one band is
            // added and band headers are hidden. On every call the data source is detached and all
            // columns are removed, so the next query builds its columns fresh.
            if (GvSearch.Bands.Count > 1)
            {
                GvSearch.BeginUpdate();

                if (GvSearch.Bands.Count > 1)
                {
                    GvSearch.Bands.Clear();

                    GridBand gridBand2 = new GridBand();
                    gridBand2.Caption = "";
                    GvSearch.Bands.Add();
                }

                GvSearch.OptionsView.ShowBands = false;
                GvSearch.EndUpdate();
            }
            GcView.DataSource = null;
            GvSearch.Columns.Clear();
        }

        /// <summary>
        /// 그리드뷰 자동 길이 조절
        /// </summary>
        /// <param name="isOption">자동 길이 조절 true/false</param>
        public void SetGridView(bool isOption)
        {
            // Printing and on-screen layout get the same auto-width flag. BestFitColumns then
            // sizes the columns to their content under that setting.
            GvSearch.OptionsPrint.AutoWidth = isOption;
            GvSearch.OptionsView.ColumnAutoWidth = isOption;
            GvSearch.BestFitColumns();
        }

        /// <summary>
        /// 컨트롤 전부 true/false -> 조회 시 사용
        /// </summary>
        /// <param name="isBool"> true/false </param>
        public void SetButtonControl(bool isBool)
        {
            // Only the direct child controls of the selected page change. The tab control itself
            // is switched too, so while it is disabled the user cannot change pages.
            for (int i = 0; i < GWPtab.SelectedPage.Controls.Count; i++)
            {
                GWPtab.SelectedPage.Controls[i].Enabled = isBool;
            }
            GWPtab.Enabled = isBool;
        }
        #endregion

        #region 차트 관련 함수

        /// <summary>
        /// 시설량 정보 초기화
        /// </summary>
        /// <param name="dt"> 데이터 테이블 </param>
        /// <param name="cboChart"></param>
        public void SetChartInit(DataTable dt, ComboBoxEdit cboChart, CheckedListBoxControl clst, CheckedListBoxControl clstChart, SimpleButton btnChart)
        {
            // With one checked item, the chart item list is enabled and the combo disabled; with
            // two or more, the combo is enabled and the list disabled. With rows but nothing
            // checked, nothing changes. With no rows, all three controls are disabled.
            if (dt.Rows.Count >= 1)
            {
                if (clst.CheckedItems.Count == 1)
                {
                    cboChart.Enabled = false;
                    clstChart.Enabled = true;
                    btnChart.Enabled = true;
                }
                else if (clst.CheckedItems.Count > 1)
                {
                    clstChart.Enabled = false;
                    cboChart.Enabled = true;
                    btnChart.Enabled = true;
                }
            }
            else
            {
                cboChart.Enabled = false;
                clstChart.Enabled = false;
                btnChart.Enabled = false;
            }
        }
        #endregion


        #region 차트 컨트롤
        // 텝이 차트 탭 전환 시 차트 항목 비활성화
        private void GWPtab_SelectedPageChanging(object sender, SelectedPageChangingEventArgs e)
        {
            // Any page change disables the settings button and every tab's chart controls. It also
            // stops the legend relabelling done in chartview_CustomDrawSeries.
            BtnChartSet.Enabled = false;
            isCodeChart = false;
            setChartDisable();
        }

        /// <summary>
        /// isCodeChart is cleared here as well, so any caller of this method also stops legend
        /// relabelling.
        /// </summary>
        private void setChartDisable()
        {
            isCodeChart = false;

            cboWaterChart.Enabled = false;
            clstWaterChart.Enabled = false;

            btnWaterChart.Enabled = false;

            cboLoadChart.Enabled = false;

            btnLoadChart.Enabled = false;

            cboPollutionChart.Enabled = false;
            clstPollutionChart.Enabled = false;

            clstloadchart.Enabled = false;

            btnPollutionChart.Enabled = false;

            cboSluiceChart.Enabled = false;

            clstSluiceChart.Enabled = false;

            btnSluiceChart.Enabled = false;

            cboFacilityChart.Enabled = false;

            clstFaciltyChart.Enabled = false;

            btnFacilityChart.Enabled = false;
        }
        // 차트 우 클릭 메뉴
        private void chartview_MouseUp(object sender, MouseEventArgs e)
        {
            // 오른쪽 버튼 클릭시에만 팝업이 표시되도록함
            if (e.Button == MouseButtons.Right)
                popChart.ShowPopup(Control.MousePosition);
        }
        #region 차트 이벤트
        // 차트 복사 버튼
        private void popbtnCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The chart is rendered as PNG into memory and the stream is rewound to 0 so Bitmap
            // reads from the start. The bitmap is then placed on the clipboard, and the stream is
            // closed even if the export or the clipboard call throws.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            try
            {
                chartview.ExportToImage(ms, System.Drawing.Imaging.ImageFormat.Png);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                System.Windows.Forms.Clipboard.SetImage(new Bitmap(ms));
            }
            finally
            {
                ms.Close();
            }
        }


        // 사용자 지정 꺾은선 차트 size
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue must hold a boxed int for this cast. The marker size is that value plus
            // one, so 3 gives 4. The new template view applies to series created from the
            // template.
            chartPointSize = (int)barPointsize.EditValue + 1;
            LineSeriesView linemo = new LineSeriesView();
            linemo.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            ((SimpleMarker)linemo.LineMarkerOptions).Size = chartPointSize;
            linemo.LineStyle.Thickness = 1;
            chartview.SeriesTemplate.View = linemo;

            // Existing series are resized only when the settings button is enabled and the first
            // series exists, which excludes the MakeLoadChart chart.
            if (this.series != null && BtnChartSet.Enabled == true && this.series[0] != null)
            {
                for(int i = 0; i< series.Length;i++)
                {
                    ((LineSeriesView)this.series[i].View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                    ((SimpleMarker)((LineSeriesView)this.series[i].View).LineMarkerOptions).Size = (int)barPointsize.EditValue + 1;
                }
            }
        }

        // 차트 설정: 보이는 시리즈의 선, 마커, 색, 이름을 ChartForm에서 바꾼다
        private void BtnChartSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A chart of several sites is drawn from the series template and has no series to set.
            if (series == null)
            {
                return;
            }

            // arrSeriesIndex keeps the positions of visible series only. Visibility [true, false,
            // true] gives [0, 2], so ChartForm sees series 0 and 2 in that order.
            arrSeriesIndex = Enumerable.Range(0, series.Length).Where(i => series[i].Visible).ToArray();
            // palette has one entry per series. dicPalette is keyed by series name and keeps
            // across calls the colour first recorded for a name, so a name already present keeps
            // its stored colour.
            palette = chartview.GetPaletteEntries(series.Length);
            if (dicPalette == null)
            {
                dicPalette = new Dictionary<string, PaletteEntry>();
            }
            for (int i = 0; i < series.Length; i++)
            {
                if (!dicPalette.ContainsKey(series[i].Name))
                {
                    dicPalette[series[i].Name] = palette[i];
                }
            }

            // The form is disposed when the modal dialog closes. The handler is attached before
            // ShowDialog, so any FormSendEvent raised while the form is shown reaches
            // ChartForm_FormSendEvent.
            using (ChartForm chartForm = new ChartForm())
            {
                chartForm.SetChartSeries(arrSeriesIndex.Select(i => series[i]).ToArray(), dicPalette, chartCount);
                chartForm.FormSendEvent += ChartForm_FormSendEvent;
                chartForm.ShowDialog(this);
            }
        }

        // 차트 설정 적용: 고친 이름(Tag)을 시리즈 이름으로, 마커 색을 시리즈별 색깔로 남긴다
        private void ChartForm_FormSendEvent(Series[] sendSeries)
        {
            // sendSeries must be in the order of the array passed to ChartForm, because
            // sendSeries[i] is written back to series[arrSeriesIndex[i]]. It cannot be longer than
            // arrSeriesIndex.
            for (int i = 0; i < sendSeries.Length; i++)
            {
                Series changed = series[arrSeriesIndex[i]];
                // The edited name is read from the returned series' Tag, which must be non-null.
                changed.Name = ((ChartElement)sendSeries[i]).Tag.ToString();
                // The marker colour is stored under the new name, so the next opening of ChartForm
                // uses it. An entry under the old name stays in dicPalette.
                dicPalette[changed.Name] = new PaletteEntry(((LineSeriesView)changed.View).LineMarkerOptions.Color);
            }
        }

        #endregion

        #region 차트 갱신

        /// <summary>
        /// Changing the combo redraws the chart as if its button had been clicked. e is passed as
        /// null, which btnChart_Click never reads.
        /// </summary>
        private void cboLoadChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnChart_Click(btnLoadChart, null);
        }

        private void cboPollutionChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnChart_Click(btnPollutionChart, null);
        }

        private void cboWaterChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnChart_Click(btnWaterChart, null);
        }

        private void cboSluiceChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnChart_Click(btnSluiceChart, null);
        }

        private void cboFacilityChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnChart_Click(btnFacilityChart, null);
        }

        private void chartview_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {
            // When isCodeChart is set, a legend text equal to a row's "코드" value is replaced by
            // that row's value in the column just before "일자". For example, if "일자" is column 3,
            // the legend shows column 2 of the matching row.
            if (isCodeChart)
            {
                DataRow row = seriesDataTable.Rows.OfType<DataRow>().FirstOrDefault(r =>
                {
                    try
                    {
                        // The catch makes any row whose "코드" lookup throws, such as a table
                        // without that column, count as no match.
                        return r["코드"].ToString() == e.LegendText;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                });

                if (row != null)
                {
                    e.LegendText = row[seriesDataTable.Columns.IndexOf(seriesDataTable.Columns["일자"]) - 1].ToString();
                }
            }
        }

        #endregion
        #endregion 
    }
}
