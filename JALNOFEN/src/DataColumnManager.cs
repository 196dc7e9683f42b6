/*
 * Renames the columns of a loaded DataTable in place to display names from the shared DefineWord
 * lists, and fills a DevExpress ComboBoxEdit with the column names a chart can plot.
 * SetColumnsName picks a word list from the category index. It then either renames by position
 * itself or hands the work to SetPollutionColumns or SetLoadColumns. Those helpers rename from a
 * marker column onward and share the chartAddIndex field with SetColumnsName, which sets it to 100
 * before dispatching for every category except Aqua. The combo box is cleared first, so the
 * helpers only append items and then set a selection.
 */
using System.Data;
using DevExpress.XtraEditors;

namespace JALNOFEN
{
    class DataColumnManager
    {
        /// <summary>
        /// Shared DefineWord instance that holds every column-name and chart-name array indexed
        /// below; each array must have at least as many entries as the columns it is applied to.
        /// </summary>
        private DefineWord defineWord = DefineWord.instance;
        /// <summary>
        /// Index of the marker column ("year", "date" or "일자") found in the current table; columns
        /// after it are renamed by offset or offered to the chart. It is shared state between
        /// SetColumnsName and the two helpers, so its value from one call is still there for the
        /// next.
        /// </summary>
        private int chartAddIndex;

        /// <summary>
        /// DataTable의 컬럼의 이름 및 콤보박스에 컬럼의 이름을 설정해줍니다.
        /// </summary>
        /// <param name="cboChart"></param>
        /// <param name="dataTable"></param>
        /// <param name="TableIndex"></param>
        /// <returns></returns>
        public DataTable SetColumnsName(ComboBoxEdit cboChart, DataTable dataTable,int TableIndex,int codecut) //일자를 제외하고 컬럼의 이름을 설정
        {
            // For the Aqua table only the names are set, by position. The selector is not cleared and
            // chartAddIndex keeps its previous value. AQUA must have at least as many entries as
            // the table has columns.
            if(TableIndex == (int)DefineWord.CATEGORY.Aqua) //수량수질관련 컬럼이름 설정
            {
                // Renames in place by position: column i gets AQUA[i], so the table's column order
                // must match the array.
                for(int i=0; i< dataTable.Columns.Count; i++)
                {
                    dataTable.Columns[i].ColumnName = defineWord.AQUA[i];
                }

            }
            else
            {
                // 100 means no marker column seen yet: the checks i > chartAddIndex and i - 1 >
                // chartAddIndex stay false for every index up to 100, so columns before the marker
                // keep their names while the table has at most 101 columns.
                chartAddIndex = 100;
                // Cleared here so that each branch below only appends; the helpers never clear the
                // items themselves.
                cboChart.Properties.Items.Clear();
            }

            // The category index is cast to the enum; an index that matches no case leaves the
            // table unrenamed and the combo box empty after the clear above.
            switch ((DefineWord.CATEGORY)TableIndex) //탭에 펼쳐진 데이터 테이블의 컬럼을 선택하여 각 컬럼의 이름을 설정해줍니다
            {
                //오염원 원단위
                case DefineWord.CATEGORY.Domestic_ALL:
                    // The ten pollution categories differ only in the word list passed;
                    // SetPollutionColumns renames from the "year" or "date" column onward and adds
                    // each renamed column to the combo box.
                    SetPollutionColumns(dataTable, cboChart, defineWord.POLLUTION_DOMESTICALL);
                    break;
                case DefineWord.CATEGORY.Domestic_POP:
                    SetPollutionColumns(dataTable, cboChart, defineWord.POLLUTION_DOMESTICPOP);
                    break;
                case DefineWord.CATEGORY.Domestic_WATER:
                    SetPollutionColumns(dataTable, cboChart, defineWord.POLLUTION_DOMESTICWATER);
                    break;
                case DefineWord.CATEGORY.Domestic_SumWATER:
                    SetPollutionColumns(dataTable, cboChart, defineWord.POLLUTION_SUMWATER);
                    break;
                //오염원 배출 부하량
                case DefineWord.CATEGORY.Domestic_SumALL:
                    SetPollutionColumns(dataTable, cboChart, defineWord.POLLUTION_SUMALL);
                    break;
                case DefineWord.CATEGORY.Domestic_SumPOP:
                    SetPollutionColumns(dataTable, cboChart, defineWord.POLLUTION_SUMPOP);
                    break;
                case DefineWord.CATEGORY.Earth:
                    SetPollutionColumns(dataTable, cboChart, defineWord.POLLUTION_EARTH);
                    break;
                case DefineWord.CATEGORY.Animal:
                    SetPollutionColumns(dataTable, cboChart, defineWord.POLLUTION_ANIMAL);
                    break;
                case DefineWord.CATEGORY.Farm:
                    SetPollutionColumns(dataTable, cboChart, defineWord.POLLUTION_FARM);
                    break;
                case DefineWord.CATEGORY.Industry:
                    SetPollutionColumns(dataTable, cboChart, defineWord.POLLUTION_INDUSTRY);
                    break;
                //오염원 매립지
                case DefineWord.CATEGORY.Landfill:
                    // Renames by position; the first three columns (0 to 2) are kept out of the
                    // combo box, so item k stands for column k + 3.
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.POLLUTION_LANDFILL[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.POLLUTION_LANDFILL[i]);
                        }
                    }
                    // Selects the first chartable column, which needs the table to have at least
                    // four columns so the list is not empty.
                    cboChart.SelectedIndex = 0;
                    break;
                //수질측정망 계절별
                case DefineWord.CATEGORY.WaterCount:
                    // Here the first four columns are excluded, so combo item k stands for column
                    // k + 4.
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.WQ_COLUMNCOUNTNAME[i];
                        if (i >= 4)
                        {
                            cboChart.Properties.Items.Add(defineWord.WQ_COLUMNCOUNTNAME[i]);
                        }
                    }
                    // Index 4 picks the fifth combo item, column 8 of the table, so this table
                    // needs at least nine columns.
                    cboChart.SelectedIndex = 4;
                    break;
                //수질측정망 장기추세
                case DefineWord.CATEGORY.WaterEnvironment:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.WQ_ENVIRONMENT[i];
                        if (i >= 4)
                        {
                            cboChart.Properties.Items.Add(defineWord.WQ_ENVIRONMENT[i]);
                        }
                    }
                    cboChart.SelectedIndex = 4;
                    break;
                //지점명 수질상황
                case DefineWord.CATEGORY.WaterAdmin:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.WQ_ADMIN[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.WQ_ADMIN[i]);
                        }
                    }
                    cboChart.SelectedIndex = 0;
                    break;
                //수질측정망 단일년도
                case DefineWord.CATEGORY.Water:
                    // Same pattern as the landfill branch: columns from index 3 go into the combo
                    // box.
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.WQ_COLUMNNAME[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.WQ_COLUMNNAME[i]);
                        }
                    }
                    // With items starting at column 3, index 4 selects column 7; the table needs
                    // at least eight columns.
                    cboChart.SelectedIndex = 4;
                    break;
                //부하량 장기추세
                case DefineWord.CATEGORY.Load_ALL:
                    // With codecut 1 the chart list comes from a separate chart array and is used
                    // from its first entry (cut 0); otherwise the column-name array doubles as the
                    // chart list with its first entry skipped (cut 1).
                    if(codecut == 1)
                    {
                        // More than one row selects the LOADS_ chart list, while zero or one row
                        // selects the LOAD_ list; the combo box offers different entries depending
                        // on row count.
                        if (dataTable.Rows.Count > 1)
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL, defineWord.LOADS_CHART,0);
                        }
                        else
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL, defineWord.LOAD_CHART,0);
                        }
                    }
                    else
                    {
                        // cut 1 drops LOAD_ALL[0], the name given to the "year" column, so only
                        // the value columns' names are offered.
                        SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL, defineWord.LOAD_ALL, 1);
                    }
                    break;
                //배출부하량
                case DefineWord.CATEGORY.Load_ALL_EMISSION:
                    if (codecut == 1)
                    {
                        if (dataTable.Rows.Count > 1)
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_EMISSION, defineWord.LOADS_CHARTE,0);
                        }
                        else
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_EMISSION, defineWord.LOAD_CHARTE,0);
                        }
                    }
                    else
                    {
                        SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_EMISSION, defineWord.LOAD_ALL_EMISSION, 1);
                    }
                    break;
                //점오염원 배출부하량
                case DefineWord.CATEGORY.Load_ALL_EMISSION_P:
                    if (codecut == 1)
                    {
                        if (dataTable.Rows.Count > 1)
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_EMISSION_P, defineWord.LOADS_CHARTE,0);
                        }
                        else
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_EMISSION_P, defineWord.LOAD_CHARTE,0);
                        }
                    }
                    else
                    {
                        SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_EMISSION_P, defineWord.LOAD_ALL_EMISSION_P, 1);
                    }
                    break;
                //비점오염원 배출부하량
                case DefineWord.CATEGORY.Load_ALL_EMISSION_NP:
                    if (codecut == 1)
                    {
                        if (dataTable.Rows.Count > 1)
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_EMISSION_NP, defineWord.LOADS_CHARTE,0);
                        }
                        else
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_EMISSION_NP, defineWord.LOAD_CHARTE,0);
                        }
                    }
                    else
                    {
                        SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_EMISSION_NP, defineWord.LOAD_ALL_EMISSION_NP, 1);
                    }
                    break;
                //부하량 유출부하량 발생부하량
                case DefineWord.CATEGORY.Load_ALL_HAPPEN:
                    if (codecut == 1)
                    {
                        if (dataTable.Rows.Count > 1)
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_HAPPEN, defineWord.LOADS_CHARTH,0);
                        }
                        else
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_HAPPEN, defineWord.LOAD_CHARTH,0);
                        }
                    }
                    else
                    {
                        SetLoadColumns(dataTable, cboChart, defineWord.LOAD_ALL_HAPPEN, defineWord.LOAD_ALL_HAPPEN, 1);
                    }
                    break;
                //부하량 총부하량
                case DefineWord.CATEGORY.Load_Total:
                    // The total, non-point and point totals always reuse the column list as the
                    // chart list with the first entry skipped, whatever codecut is.
                    SetLoadColumns(dataTable, cboChart, defineWord.LOAD_TOTAL, defineWord.LOAD_TOTAL, 1);
                    break;
                //부하량 비점 총부하량
                case DefineWord.CATEGORY.Load_Total_Np:
                    SetLoadColumns(dataTable, cboChart, defineWord.LOAD_TOTAL_NP, defineWord.LOAD_TOTAL_NP, 1);
                    break;
                //부하량 점오염원 총부하량
                case DefineWord.CATEGORY.Load_Total_P:
                    SetLoadColumns(dataTable, cboChart, defineWord.LOAD_TOTAL_P, defineWord.LOAD_TOTAL_P, 1);
                    break;
                //부하량 배출부하량
                case DefineWord.CATEGORY.Load_Emission:
                    if (codecut == 1)
                    {
                        if (dataTable.Rows.Count > 1)
                        {
                            // Load_Emission is the only codecut branch whose multi-row list is
                            // LOAD_CHARTHnE, and LOAD_CHARTEMISSION is used when there is at most
                            // one row.
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_EMISSION, defineWord.LOAD_CHARTHnE,0);
                        }
                        else
                        {
                            SetLoadColumns(dataTable, cboChart, defineWord.LOAD_EMISSION, defineWord.LOAD_CHARTEMISSION,0);
                        }
                    }
                    else
                    {
                        SetLoadColumns(dataTable, cboChart, defineWord.LOAD_EMISSION, defineWord.LOAD_EMISSION, 1);
                    }
                    break;
                //부하량 비점 배출부하량
                case DefineWord.CATEGORY.Load_Emission_Np:
                    SetLoadColumns(dataTable, cboChart, defineWord.LOAD_EMISSION_NP, defineWord.LOAD_EMISSION_NP, 1);
                    break;
                //부하량 점 배출부하량
                case DefineWord.CATEGORY.Load_Emission_P:
                    SetLoadColumns(dataTable, cboChart, defineWord.LOAD_EMISSION_P, defineWord.LOAD_EMISSION_P, 1);
                    break;
                //부하량 발생부하량
                case DefineWord.CATEGORY.Load_Happen:
                    SetLoadColumns(dataTable, cboChart, defineWord.LOAD_HAPPEN, defineWord.LOAD_HAPPEN, 1);
                    break;
                //시설물 유입량
                case DefineWord.CATEGORY.Facility_Inflow:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.FACILITY_INFLOW[i];
                        // The test runs on the name just assigned, so the marker is found by its
                        // new display name "일자", not by the table's original column name.
                        if (dataTable.Columns[i].ColumnName == "일자")
                        {
                            chartAddIndex = i;
                        }

                        // i - 1 > chartAddIndex skips the date column and the one right after it:
                        // with "일자" at index 2, columns 4 onward are added and column 3 is not.
                        if (i - 1 > chartAddIndex)
                        {
                            cboChart.Properties.Items.Add(defineWord.FACILITY_INFLOW[i]);
                        }
                    }
                    cboChart.SelectedIndex = 0;
                    break;
                //시설물 방류량
                case DefineWord.CATEGORY.Facility_Discharge:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.FACILITY_DISCHARGE[i];
                        if (dataTable.Columns[i].ColumnName == "일자")
                        {
                            chartAddIndex = i;
                        }

                        if (i - 1 > chartAddIndex)
                        {
                            cboChart.Properties.Items.Add(defineWord.FACILITY_DISCHARGE[i]);
                        }
                    }
                    // Index 4 selects the fifth added column, so at least five columns must follow
                    // the one after "일자".
                    cboChart.SelectedIndex = 4;
                    break;
                //시설물 사이트 유입량
                case DefineWord.CATEGORY.Facility_SiteInflow:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.FACILITY_SITEINFLOW[i];
                        if (dataTable.Columns[i].ColumnName == "일자")
                        {
                            chartAddIndex = i;
                        }
                        // The site variants use i > chartAddIndex, so every column directly after
                        // "일자" is chartable: with "일자" at index 2, columns 3 onward are added.
                        if (i > chartAddIndex)
                        {
                            cboChart.Properties.Items.Add(defineWord.FACILITY_SITEINFLOW[i]);
                        }

                    }
                    cboChart.SelectedIndex = 0;
                    break;
                //시설물 사이트 방류량
                case DefineWord.CATEGORY.Facility_SiteDischarge:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.FACILITY_SITEDISCHARGE[i];
                        if (dataTable.Columns[i].ColumnName == "일자")
                        {
                            chartAddIndex = i;
                        }

                        if (i > chartAddIndex)
                        {
                            cboChart.Properties.Items.Add(defineWord.FACILITY_SITEDISCHARGE[i]);
                        }

                    }
                    cboChart.SelectedIndex = 4;
                    break;
                //시설물 강우량
                case DefineWord.CATEGORY.Sluice_Rainfall:
                    // The sluice categories all rename by position, add columns from index 3, and
                    // select the first of those.
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.SLUICE_RAINFALL[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.SLUICE_RAINFALL[i]);
                        }
                    }
                    cboChart.SelectedIndex = 0;
                    break;
                //시설물 강우량(연도별)
                case DefineWord.CATEGORY.Sluice_RainfallYear:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.SLUICE_RAINFALL_YEAR[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.SLUICE_RAINFALL_YEAR[i]);
                        }
                    }
                    cboChart.SelectedIndex = 0;
                    break;
                //시설물 수위
                case DefineWord.CATEGORY.Sluice_Waterlevel:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.SLUICE_WATERLEVEL[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.SLUICE_WATERLEVEL[i]);
                        }
                    }
                    cboChart.SelectedIndex = 0;
                    break;
                //시설물 수위 (연도별)
                case DefineWord.CATEGORY.Sluice_WaterlevelYear:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.SLUICE_WATERLEVEL_YEAR[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.SLUICE_WATERLEVEL_YEAR[i]);
                        }
                    }
                    cboChart.SelectedIndex = 0;
                    break;
                //시설물 유량
                case DefineWord.CATEGORY.Sluice_Waterrate:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.SLUICE_WATERRATE[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.SLUICE_WATERRATE[i]);
                        }
                    }
                    cboChart.SelectedIndex = 0;
                    break;
                //시설물 유량(연도별)
                case DefineWord.CATEGORY.Sluice_WaterrateYear:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.SLUICE_WATERRATE_YEAR[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.SLUICE_WATERRATE_YEAR[i]);
                        }
                    }
                    cboChart.SelectedIndex = 0;
                    break;
                //시설물 댐운영시스템
                case DefineWord.CATEGORY.Sluice_dam:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.SLUICE_DAM[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.SLUICE_DAM[i]);
                        }
                    }
                    cboChart.SelectedIndex = 0;
                    break;
                //시설물 보운영
                case DefineWord.CATEGORY.Sluice_bo:
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        dataTable.Columns[i].ColumnName = defineWord.SLUICE_BO[i];
                        if (i >= 3)
                        {
                            cboChart.Properties.Items.Add(defineWord.SLUICE_BO[i]);
                        }
                    }
                    cboChart.SelectedIndex = 0;
                    break;
            }
            // The same DataTable instance that was passed in, now renamed; callers can ignore the
            // return value and keep their reference.
            return dataTable;
        }

        /// <summary>
        /// Renames the columns from "year" onward to ColumnsName entries by offset and fills the
        /// combo box from Chart, not from the renamed columns. Chart may hold a different list from
        /// the columns, for example a chart list chosen by row count.
        /// </summary>
        public void SetLoadColumns(DataTable dataTable, ComboBoxEdit cboChart, string[] ColumnsName, string[] Chart, int cut)
        {
            // Offset into ColumnsName: 0 for the "year" column and 1, 2, … for each column after
            // it.
            int dataName = 0;
            for(int i =0; i< dataTable.Columns.Count; i++)
            {
                // Only "year" counts as the marker here, unlike SetPollutionColumns, which also
                // accepts "date". If no column is named "year", chartAddIndex keeps its earlier
                // value and columns past it are still renamed.
                if(dataTable.Columns[i].ColumnName == "year")
                {
                    dataName = 0;
                    chartAddIndex = i;
                    dataTable.Columns[i].ColumnName = ColumnsName[dataName];
                }
                // Runs in the same iteration as the marker test, but i equals chartAddIndex there,
                // so the year column is not counted twice. Example: columns code, year, BOD, TN
                // become code, ColumnsName[0], ColumnsName[1], ColumnsName[2].
                if (i > chartAddIndex)
                {
                    dataName++;
                    dataTable.Columns[i].ColumnName = ColumnsName[dataName];                   
                }
            }
            // Starts at cut, so cut 1 leaves out Chart[0]; the items are appended to whatever the
            // combo box already holds.
            for(int i = cut; i < Chart.Length; i++)
            {
                cboChart.Properties.Items.Add(Chart[i]);
            }
            // Selects the first added entry; Chart must have more than cut entries for this to
            // refer to an item.
            cboChart.SelectedIndex = 0;
        }

        /// <summary>
        /// Renames from the "year" or "date" column onward like SetLoadColumns, but adds each
        /// renamed value column to the combo box as it goes. Columns before the marker keep their
        /// original names and are not offered.
        /// </summary>
        public void SetPollutionColumns(DataTable dataTable, ComboBoxEdit cboChart, string[] ColumnsName)
        {
            int dataName = 0;
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                // Either name resets the offset, so ColumnsName[0] always labels the marker column
                // and ColumnsName needs one entry for it plus one for each column after it.
                if (dataTable.Columns[i].ColumnName== "year" || dataTable.Columns[i].ColumnName== "date")
                {
                    dataName = 0;
                    chartAddIndex = i;
                    dataTable.Columns[i].ColumnName = ColumnsName[dataName];
                }
                // Example: columns code, name, date, BOD, TN with chartAddIndex at 100 give: code
                // and name unchanged, date becomes ColumnsName[0], then BOD and TN become
                // ColumnsName[1] and ColumnsName[2], and both are added to the combo box.
                if (i > chartAddIndex)
                {
                    dataName++;
                    dataTable.Columns[i].ColumnName = ColumnsName[dataName];
                    // Combo item k therefore names the value column k + 1 places after the marker,
                    // matching the renamed table.
                    cboChart.Properties.Items.Add(ColumnsName[dataName]);
                }
            }
            // Picks the first value column; with no marker column or no columns after it, the
            // combo box has no items to select.
            cboChart.SelectedIndex = 0;
        }
    }
}
