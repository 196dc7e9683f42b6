/*
 * Applies display settings to the columns of a DevExpress banded grid view according to a chosen
 * data category. SetDataFormat first centers every header and the cells of the first three
 * columns. A switch on the category then sets numeric format type, right alignment and number
 * patterns on the remaining columns. Most categories address columns by fixed position, some count
 * from the end, and the load and pollution ones start after a column found by key, so each
 * category depends on the grid's column layout matching it.
 */
namespace JALNOFEN
{
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.BandedGrid;

    /// <summary>
    /// Holds the number patterns as instance fields that SetDataFormat reads at call time, so
    /// changing a field on one instance affects later calls on that instance only.
    /// </summary>
    internal class DataFormatManager
    {
        /// <summary>
        /// Three decimals with thousands grouping, so 1234.5 shows as 1,234.500 under a culture
        /// with comma grouping and dot decimals. Only the WATER, WATER_ENVIRONMENT and WATER_ADMIN
        /// branches reference this field; other branches write the same pattern as a literal, which
        /// a change here does not reach.
        /// </summary>
        public string FORMAT_WQ = "#,##0.000";
        /// <summary>
        /// Whole numbers with grouping, so 1234.6 is rounded and shows as 1,235; only the POLLUTION
        /// branch applies it.
        /// </summary>
        public string FORMAT_POLLUTION = "#,##0";
        /// <summary>
        /// One decimal, so 1234.56 shows as 1,234.6; only LOAD applies it, and it holds the same
        /// pattern as FORMAT_FACILITY but is set separately.
        /// </summary>
        public string FORMAT_LOAD = "#,##0.0";
        /// <summary>
        /// Both FACILITY branches apply this to every column from their start index before the last
        /// two columns are overwritten.
        /// </summary>
        public string FORMAT_FACILITY = "#,##0.0";
        /// <summary>
        /// Only the SLUICE branch applies this; SLUICE_BO and SLUICE_DAM use their own literals.
        /// </summary>
        public string FORMAT_SLUICE = "#,##0.000";
        /// <summary>
        /// Changes the passed view in place and returns nothing. It assumes at least three columns,
        /// since indices 0 to 2 are set for every category, and a category with no case below gets
        /// only that common step. Earlier settings are not cleared, so only the properties each
        /// branch sets are replaced.
        /// </summary>
        public void SetDataFormat(BandedGridView dgv, DefineWord.DATAFORMAT index)
        {
            // Every header is centered, whatever the category, before any cell settings.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            }
            // These three cells are centered for every category; FACILITY_SITE later overrides
            // column 2 to numeric and right-aligned.
            dgv.Columns[0].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            dgv.Columns[1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            dgv.Columns[2].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            switch (index)
            {
                // Centers every cell from index 1 on and sets no number format, so values keep the
                // grid's default display.
                case DefineWord.DATAFORMAT.AQUA:
                    for (int k = 1; k < dgv.Columns.Count; k++)
                    {
                        dgv.Columns[k].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    }
                    break;

                // Columns from index 3 on become numeric and right-aligned before the per-column
                // patterns are set.
                case DefineWord.DATAFORMAT.WATER:
                    for (int j = 3; j < dgv.Columns.Count; j++)
                    {
                        dgv.Columns[j].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[j].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    // The test is on the column's Name. When column 3 is named col회차, it is
                    // re-centered and every pattern sits one index later than in the else branch,
                    // so FORMAT_WQ lands on 4, 12 and 13 instead of 3, 11 and 12. That branch
                    // needs 16 columns and the else branch 15; column 3 gets no pattern in the
                    // first case.
                    if (dgv.Columns[3].Name == "col회차")
                    {
                        dgv.Columns[3].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        dgv.Columns[4].DisplayFormat.FormatString = FORMAT_WQ;
                        dgv.Columns[5].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[6].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[7].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[8].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[9].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[10].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[11].DisplayFormat.FormatString = "#,##0";
                        dgv.Columns[12].DisplayFormat.FormatString = FORMAT_WQ;
                        dgv.Columns[13].DisplayFormat.FormatString = FORMAT_WQ;
                        dgv.Columns[14].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[15].DisplayFormat.FormatString = "#,##0.0";
                    }
                    else
                    {
                        dgv.Columns[3].DisplayFormat.FormatString = FORMAT_WQ;
                        dgv.Columns[4].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[5].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[6].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[7].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[8].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[9].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[10].DisplayFormat.FormatString = "#,##0";
                        dgv.Columns[11].DisplayFormat.FormatString = FORMAT_WQ;
                        dgv.Columns[12].DisplayFormat.FormatString = FORMAT_WQ;
                        dgv.Columns[13].DisplayFormat.FormatString = "#,##0.0";
                        dgv.Columns[14].DisplayFormat.FormatString = "#,##0.0";
                    }
                    break;

                // Column 3 is made numeric and right-aligned but gets no pattern here. Patterns
                // run from index 4 to 14, so at least 15 columns are expected.
                case DefineWord.DATAFORMAT.WATER_ENVIRONMENT:
                    for (int m = 3; m < dgv.Columns.Count; m++)
                    {
                        dgv.Columns[m].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[m].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    dgv.Columns[4].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[5].DisplayFormat.FormatString = "#,##0";
                    dgv.Columns[6].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[7].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[8].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[9].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[10].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[11].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[12].DisplayFormat.FormatString = FORMAT_WQ;
                    dgv.Columns[13].DisplayFormat.FormatString = FORMAT_WQ;
                    dgv.Columns[14].DisplayFormat.FormatString = FORMAT_WQ;
                    break;

                // Only indices 3 to 7 get patterns, so at least 8 columns are needed. Any later
                // column is numeric and right-aligned with no pattern set here.
                case DefineWord.DATAFORMAT.WATER_ADMIN:
                    for (int n = 3; n < dgv.Columns.Count; n++)
                    {
                        dgv.Columns[n].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[n].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    dgv.Columns[3].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[4].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[5].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[6].DisplayFormat.FormatString = FORMAT_WQ;
                    dgv.Columns[7].DisplayFormat.FormatString = FORMAT_WQ;
                    break;

                case DefineWord.DATAFORMAT.LOAD:
                    // Centers the column found under the key 일자. The loop then uses that column's
                    // ColIndex as a position in dgv.Columns and formats every column after it; a
                    // ColIndex of 2 gives FORMAT_LOAD to index 3 onward.
                    dgv.Columns["일자"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    for (int num = dgv.Columns["일자"].ColIndex + 1; num < dgv.Columns.Count; num++)
                    {
                        dgv.Columns[num].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[num].DisplayFormat.FormatString = FORMAT_LOAD;
                        dgv.Columns[num].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    break;

                case DefineWord.DATAFORMAT.POLLUTION:
                    // Same walk as LOAD but with the whole-number FORMAT_POLLUTION, so fractional
                    // values are rounded for display.
                    dgv.Columns["일자"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    for (int num = dgv.Columns["일자"].ColIndex + 1; num < dgv.Columns.Count; num++)
                    {
                        dgv.Columns[num].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[num].DisplayFormat.FormatString = FORMAT_POLLUTION;
                        dgv.Columns[num].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    break;

                case DefineWord.DATAFORMAT.POLLUTION_LANDFILL:
                    // The loop sets only type and alignment. Patterns then go to the last five
                    // columns, counted back from Count, so they follow the end of the grid
                    // whatever precedes them. Columns between the key column and those five get no
                    // pattern, and at least five columns are needed.
                    dgv.Columns["일자"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    for (int num = dgv.Columns["일자"].ColIndex + 1; num < dgv.Columns.Count; num++)
                    {
                        dgv.Columns[num].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[num].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    dgv.Columns[dgv.Columns.Count - 5].DisplayFormat.FormatString = "#,##0.000";
                    dgv.Columns[dgv.Columns.Count - 4].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[dgv.Columns.Count - 3].DisplayFormat.FormatString = "#,##0.0";
                    dgv.Columns[dgv.Columns.Count - 2].DisplayFormat.FormatString = "#,##0.000";
                    dgv.Columns[dgv.Columns.Count - 1].DisplayFormat.FormatString = "#,##0.000";
                    break;

                // Column 1 is centered and columns from 3 on get FORMAT_FACILITY. The last two are
                // then overwritten with three decimals, so this order matters: with 10 columns,
                // indices 3 to 7 show one decimal and 8 and 9 show three.
                case DefineWord.DATAFORMAT.FACILITY_HOLE:
                    dgv.Columns[1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    for (int num = 3; num < dgv.Columns.Count; num++)
                    {
                        dgv.Columns[num].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[num].DisplayFormat.FormatString = FORMAT_FACILITY;
                        dgv.Columns[num].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    dgv.Columns[dgv.Columns.Count - 2].DisplayFormat.FormatString = "#,##0.000";
                    dgv.Columns[dgv.Columns.Count - 1].DisplayFormat.FormatString = "#,##0.000";
                    break;

                // Like FACILITY_HOLE, but the loop starts at 2, so column 2 loses the centering
                // set at the top and becomes numeric and right-aligned.
                case DefineWord.DATAFORMAT.FACILITY_SITE:
                    dgv.Columns[1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    for (int num = 2; num < dgv.Columns.Count; num++)
                    {
                        dgv.Columns[num].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[num].DisplayFormat.FormatString = FORMAT_FACILITY;
                        dgv.Columns[num].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    dgv.Columns[dgv.Columns.Count - 2].DisplayFormat.FormatString = "#,##0.000";
                    dgv.Columns[dgv.Columns.Count - 1].DisplayFormat.FormatString = "#,##0.000";
                    break;

                // Every column from index 3 on gets the three-decimal FORMAT_SLUICE.
                case DefineWord.DATAFORMAT.SLUICE:
                    dgv.Columns[1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    for (int num = 3; num < dgv.Columns.Count; num++)
                    {
                        dgv.Columns[num].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[num].DisplayFormat.FormatString = FORMAT_SLUICE;
                        dgv.Columns[num].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    break;

                // Indices 3 to 8 get fixed patterns of two, then three, then one decimal, so at
                // least 9 columns are needed. Later columns get no pattern here.
                case DefineWord.DATAFORMAT.SLUICE_BO:
                    dgv.Columns[1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    for (int num = 3; num < dgv.Columns.Count; num++)
                    {
                        dgv.Columns[num].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[num].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    dgv.Columns[3].DisplayFormat.FormatString = "#,##0.00";
                    dgv.Columns[4].DisplayFormat.FormatString = "#,##0.00";
                    dgv.Columns[5].DisplayFormat.FormatString = "#,##0.000";
                    dgv.Columns[6].DisplayFormat.FormatString = "#,##0.000";
                    dgv.Columns[7].DisplayFormat.FormatString = "#,##0.000";
                    dgv.Columns[8].DisplayFormat.FormatString = "#,##0.0";
                    break;

                // Same shape as SLUICE_BO but one column shorter: indices 3 to 7, needing at least
                // 8 columns.
                case DefineWord.DATAFORMAT.SLUICE_DAM:
                    dgv.Columns[1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    for (int num = 3; num < dgv.Columns.Count; num++)
                    {
                        dgv.Columns[num].DisplayFormat.FormatType = FormatType.Numeric;
                        dgv.Columns[num].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    dgv.Columns[3].DisplayFormat.FormatString = "#,##0.00";
                    dgv.Columns[4].DisplayFormat.FormatString = "#,##0.000";
                    dgv.Columns[5].DisplayFormat.FormatString = "#,##0.000";
                    dgv.Columns[6].DisplayFormat.FormatString = "#,##0.000";
                    dgv.Columns[7].DisplayFormat.FormatString = "#,##0.0";
                    break;
            }
        }
    }
}
