/*
 * Builds multi-level band headers on a DevExpress BandedGridView for one data category, then moves
 * every column under one of those bands. The single method turns band display on and clears the
 * view's bands. It then adds top-level bands captioned from an array on DefineWord.instance and,
 * for some categories, child bands under each top band except the first. Columns up to and
 * including a key column go under the first band. Later columns are dealt out by two counters: j
 * picks the top band and k tracks the position inside its block. The result depends on the view's
 * columns already being in the order each case expects.
 */
using System;

using System.Drawing;

using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace JALNOFEN
{
    /// <summary>
    /// Holds no fields, so a call works only on the view it is given and on the caption arrays it
    /// reads from DefineWord.instance; nothing carries over from one call to the next except what
    /// was left on the view itself.
    /// </summary>
    class MultiHeaderManager
    {
        /// <summary>
        /// multi 헤더설정
        /// </summary>
        public void SetMultiHeader(BandedGridView GvSearch, DefineWord.CATEGORY TABLE)
        {
            // Top-level bands for the current case; index 0 always receives the leading columns,
            // and the value blocks start at index 1.
            GridBand[] gridBand;
            // i holds the index of the key column, j the top band that the next value column goes
            // to, and k that column's position inside the current block; each case resets j to 1
            // and k to 0 before its column loop, so values never leak between cases.
            int i = 0;
            int j = 1;
            int k = 0;

            // Every handled case rebuilds the bands from nothing and then places the columns; a
            // category without a case falls to default and leaves the view's bands and its
            // ShowBands setting as they were.
            switch (TABLE)
            {
                case DefineWord.CATEGORY.Domestic_ALL:
                    // Band headers must be visible for the nested captions built below to appear
                    // at all.
                    GvSearch.OptionsView.ShowBands = true;
                    // Clearing first means a repeated call on the same view builds a fresh set of
                    // bands instead of appending to the ones left by the previous call.
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_POLLUTION_DOMESTIC.Length];
                    // The three child arrays are indexed like gridBand; slot 0 stays null because
                    // the first top band gets no children, which is why j starts at 1 in the
                    // placement loop and never reads slot 0.
                    GridBand[] childBand = new GridBand[DefineWord.instance.BANDS_POLLUTION_DOMESTIC.Length];
                    GridBand[] orBand = new GridBand[DefineWord.instance.BANDS_POLLUTION_DOMESTIC.Length];
                    GridBand[] unBand = new GridBand[DefineWord.instance.BANDS_POLLUTION_DOMESTIC.Length];
                    // One top band per caption, so the caption array's length fixes how many value
                    // blocks the columns can be dealt into.
                    for (int a = 0; a < DefineWord.instance.BANDS_POLLUTION_DOMESTIC.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_POLLUTION_DOMESTIC[a];

                        // 그리드 밴드 설정(중분류)
                        if (a >= 1)
                        {
                            // The three sub-bands are added to the parent's Children in the order
                            // 총합, 시가, 비시가, and the placement loop below fills them in that same
                            // order.
                            childBand[a] = gridBand[a].Children.Add();
                            childBand[a].Caption = "총합";
                            childBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                            orBand[a] = gridBand[a].Children.Add();
                            unBand[a] = gridBand[a].Children.Add();
                            orBand[a].Caption = "시가";
                            orBand[a].AppearanceHeader.Options.UseForeColor = true;
                            orBand[a].AppearanceHeader.Options.UseBackColor = true;
                            // 시가 header text is drawn red on a black background and 비시가 text blue,
                            // so the two sub-groups stand apart in the header row.
                            orBand[a].AppearanceHeader.ForeColor = System.Drawing.Color.Red;
                            orBand[a].AppearanceHeader.BackColor = System.Drawing.Color.Black;
                            orBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                            unBand[a].Caption = "비시가";
                            unBand[a].AppearanceHeader.Options.UseForeColor = true;
                            unBand[a].AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
                            unBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        }

                        // Every top band is centered, including band 0, which has no children and
                        // holds only the leading columns.
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        // Columns from index 0 through "일자", inclusive, go under the first top
                        // band; with "일자" at index 2, columns 0, 1 and 2 end up there.
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    // Value columns start right after "일자" and are dealt into top bands from index
                    // 1 onward.
                    j = 1;
                    k = 0;
                    // The first block is larger than the rest: band 1 takes 24 columns, eight each
                    // for 총합, 시가 and 비시가, while every later block takes 17. With "일자" at index 2,
                    // columns 3 to 26 fill band 1, columns 27 to 43 band 2, and columns 44 to 60
                    // band 3.
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        if (j == 1)
                        {
                            // In the first block k runs from 0 to 23; k 0 to 7, eight columns, go
                            // to the 총합 sub-band of band 1.
                            if (k < 8)
                            {
                                GvSearch.Columns[a].OwnerBand = childBand[j];
                            }
                            else if (k >= 8 && k <= 15)
                            {
                                if (j == 3)
                                {
                                    if (k <= 3)
                                    {
                                        GvSearch.Columns[a].OwnerBand = orBand[j];
                                    }
                                    else
                                    {
                                        GvSearch.Columns[a].OwnerBand = unBand[j];
                                    }
                                }
                                else
                                {
                                    // k 8 to 15 land here, in the 시가 sub-band of band 1.
                                    GvSearch.Columns[a].OwnerBand = orBand[j];
                                }
                            }
                            else if (k >= 16 && k <= 23)
                            {
                                // k 16 to 23, the last eight columns of the first block, go to 비시가
                                // of band 1.
                                GvSearch.Columns[a].OwnerBand = unBand[j];
                            }

                            // 그리드 밴드 인덱스 조정
                            if (k == 23)
                            {
                                // The 24th column of block 1 moves j to band 2 and resets k, so
                                // the next column opens a 17-column block handled by the else
                                // branch.
                                j++;
                                k = 0;
                            }
                            else
                            {
                                k++;
                            }
                        }
                        else
                        {
                            // Later blocks hold 17 columns, k 0 to 16; k 0 is the only column
                            // placed under 총합.
                            if (k <= 0)
                            {
                                GvSearch.Columns[a].OwnerBand = childBand[j];
                            }
                            else if (k > 0 && k <= 8)
                            {
                                // Band 3 splits its eight k 1 to 8 columns unevenly: k 1 to 3 go
                                // to 시가 and k 4 to 8 go to 비시가. Its 비시가 sub-band therefore
                                // collects 13 columns in all, while other bands put all eight
                                // under 시가.
                                if (j == 3)
                                {
                                    if (k <= 3)
                                    {
                                        GvSearch.Columns[a].OwnerBand = orBand[j];
                                    }
                                    else
                                    {
                                        GvSearch.Columns[a].OwnerBand = unBand[j];
                                    }
                                }
                                else
                                {
                                    GvSearch.Columns[a].OwnerBand = orBand[j];
                                }
                            }
                            else if (k > 8 && k <= 16)
                            {
                                // k 9 to 16, eight columns, go to 비시가 of band j.
                                GvSearch.Columns[a].OwnerBand = unBand[j];
                            }

                            // 그리드 밴드 인덱스 조정
                            if (k == 16)
                            {
                                // After k 16 the block is complete and j moves on. j must stay
                                // below the caption array length, or indexing childBand, orBand or
                                // unBand throws an IndexOutOfRangeException when more value
                                // columns exist than blocks can hold.
                                j++;
                                k = 0;
                            }
                            else
                            {
                                k++;
                            }
                        }
                        
                    }

                    break;

                // Same three sub-band layout as Domestic_ALL, but every block, the first included,
                // holds 17 columns: one 총합 column, then eight, then eight.
                case DefineWord.CATEGORY.Domestic_POP:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_POLLUTION_POP.Length];
                    GridBand[] childBand1 = new GridBand[DefineWord.instance.BANDS_POLLUTION_POP.Length];
                    GridBand[] orBand1 = new GridBand[DefineWord.instance.BANDS_POLLUTION_POP.Length];
                    GridBand[] unBand1 = new GridBand[DefineWord.instance.BANDS_POLLUTION_POP.Length];
                    // Captions come from BANDS_POLLUTION_POP, so its length bounds j in the
                    // placement loop below.
                    for (int a = 0; a < DefineWord.instance.BANDS_POLLUTION_POP.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_POLLUTION_POP[a];

                        // 그리드 밴드 설정(중분류)
                        if (a >= 1)
                        {
                            childBand1[a] = gridBand[a].Children.Add();
                            childBand1[a].Caption = "총합";
                            orBand1[a] = gridBand[a].Children.Add();
                            unBand1[a] = gridBand[a].Children.Add();
                            orBand1[a].Caption = "시가";
                            orBand1[a].AppearanceHeader.Options.UseForeColor = true;
                            // 시가 text is red here, without the black header background used in
                            // Domestic_ALL.
                            orBand1[a].AppearanceHeader.ForeColor = System.Drawing.Color.Red;
                            orBand1[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                            unBand1[a].Caption = "비시가";
                            unBand1[a].AppearanceHeader.Options.UseForeColor = true;
                            unBand1[a].AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
                            unBand1[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        }

                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        // Leading columns through "일자" go under band 0.
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    // With "일자" at index 1, column 2 is the 총합 column of band 1, columns 3 to 10
                    // are 시가, columns 11 to 18 are 비시가, and column 19 opens band 2.
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        // k 0 is the block's single 총합 column.
                        if (k == 0)
                        {
                            GvSearch.Columns[a].OwnerBand = childBand1[j];
                        }
                        else if (k > 0 && k <= 8)
                        {
                            // Band 3 is the exception: k 1 to 3 go to 시가 and k 4 to 8 to 비시가, so
                            // it shows three 시가 columns and thirteen 비시가 columns.
                            if (j == 3)
                            {
                                if (k <= 3)
                                {
                                    GvSearch.Columns[a].OwnerBand = orBand1[j];
                                }
                                else
                                {
                                    GvSearch.Columns[a].OwnerBand = unBand1[j];
                                }
                            }
                            else
                            {
                                GvSearch.Columns[a].OwnerBand = orBand1[j];
                            }
                        }
                        else if (k > 8 && k <= 16)
                        {
                            // k 9 to 16 fill 비시가 of band j.
                            GvSearch.Columns[a].OwnerBand = unBand1[j];
                        }

                        // 그리드 밴드 인덱스 조정
                        if (k == 16)
                        {
                            // Rolling over only at k 16 gives every block exactly 17 columns; more
                            // blocks than captions minus one would index past the band arrays.
                            j++;
                            k = 0;
                        }
                        else
                        {
                            k++;
                        }
                    }
                    break;
                // Same layout as Domestic_POP, but captions come from
                // BANDS_POLLUTION_DOMESTIC_WATER and the uneven split happens in band 2 instead of
                // band 3.
                case DefineWord.CATEGORY.Domestic_WATER:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_POLLUTION_DOMESTIC_WATER.Length];
                    GridBand[] childBand2 = new GridBand[DefineWord.instance.BANDS_POLLUTION_DOMESTIC_WATER.Length];
                    GridBand[] orBand2 = new GridBand[DefineWord.instance.BANDS_POLLUTION_DOMESTIC_WATER.Length];
                    GridBand[] unBand2 = new GridBand[DefineWord.instance.BANDS_POLLUTION_DOMESTIC_WATER.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_POLLUTION_DOMESTIC_WATER.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_POLLUTION_DOMESTIC_WATER[a];
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                        // 그리드 밴드 설정(중분류)
                        if (a >= 1)
                        {
                            childBand2[a] = gridBand[a].Children.Add();
                            childBand2[a].Caption = "총합";
                            orBand2[a] = gridBand[a].Children.Add();
                            unBand2[a] = gridBand[a].Children.Add();
                            orBand2[a].Caption = "시가";
                            orBand2[a].AppearanceHeader.Options.UseForeColor = true;
                            orBand2[a].AppearanceHeader.ForeColor = System.Drawing.Color.Red;
                            orBand2[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                            unBand2[a].Caption = "비시가";
                            unBand2[a].AppearanceHeader.Options.UseForeColor = true;
                            unBand2[a].AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
                            unBand2[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        }

                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    // With "일자" at 0, column 1 is 총합 of band 1, columns 2 to 9 are 시가 and 10 to 17
                    // are 비시가. Band 2 starts at 18 with 총합, then 시가 19 to 21 and 비시가 22 to 34.
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        if (k == 0)
                        {
                            GvSearch.Columns[a].OwnerBand = childBand2[j];
                        }
                        else if (k > 0 && k <= 8)
                        {
                            // Band 2 takes the three-and-thirteen split here.
                            if (j == 2)
                            {
                                if (k <= 3)
                                {
                                    GvSearch.Columns[a].OwnerBand = orBand2[j];
                                }
                                else
                                {
                                    GvSearch.Columns[a].OwnerBand = unBand2[j];
                                }
                            }
                            else
                            {
                                GvSearch.Columns[a].OwnerBand = orBand2[j];
                            }
                        }
                        else if (k > 8 && k <= 16)
                        {
                            GvSearch.Columns[a].OwnerBand = unBand2[j];
                        }

                        // 그리드 밴드 인덱스 조정
                        if (k == 16)
                        {
                            // Each block is 17 columns wide; j advances only after the 17th.
                            j++;
                            k = 0;
                        }
                        else
                        {
                            k++;
                        }
                    }
                    break;
                // Summary layout with top bands only and no sub-bands; each top band gets a
                // MinWidth of 190 so the wide captions stay readable.
                case DefineWord.CATEGORY.Domestic_SumALL:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_POLLUTION_DOMESTIC.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_POLLUTION_DOMESTIC.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_POLLUTION_DOMESTIC[a];
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        gridBand[a].MinWidth = 190;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    // k counts value columns and is never reset: k 0 to 5 go to band 1, k 6 to 11
                    // to band 2, and everything after to band 3. The band indexes are fixed, so
                    // BANDS_POLLUTION_DOMESTIC needs at least four captions.
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        if (k <= 5)
                        {
                            GvSearch.Columns[a].OwnerBand = gridBand[1];
                        }
                        else if (k > 5 && k <= 11)
                        {
                            GvSearch.Columns[a].OwnerBand = gridBand[2];
                        }
                        else
                        {
                            // Every column past the twelfth value column lands in band 3, however
                            // many there are.
                            GvSearch.Columns[a].OwnerBand = gridBand[3];
                        }

                        k++;
                    }

                    break;
                // Only bands 0 and 1 receive columns; any further captions in BANDS_POLLUTION_POP
                // become bands with no columns under them.
                case DefineWord.CATEGORY.Domestic_SumPOP:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_POLLUTION_POP.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_POLLUTION_POP.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_POLLUTION_POP[a];
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    // Every column after "일자" goes to band 1.
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[1];
                    }

                    break;
                // All value columns except the last go to band 1, and the final column alone goes
                // to band 2.
                case DefineWord.CATEGORY.Domestic_SumWATER:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_POLLUTION_DOMESTIC_WATER.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_POLLUTION_DOMESTIC_WATER.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_POLLUTION_DOMESTIC_WATER[a];
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        // The test is true for every index but the last; with 10 columns and "일자"
                        // at 2, columns 3 to 8 go to band 1 and column 9 to band 2.
                        if (GvSearch.Columns.Count - 1 > a)
                        {
                            GvSearch.Columns[a].OwnerBand = gridBand[1];
                        }
                        else
                        {
                            GvSearch.Columns[a].OwnerBand = gridBand[2];
                        }
                    }
                    break;
                // Two bands receive columns: band 0 takes those through "일자", band 1 all the rest.
                case DefineWord.CATEGORY.Animal:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_POLLUTION_ANIMAL.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_POLLUTION_ANIMAL.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_POLLUTION_ANIMAL[a];
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[1];
                    }

                    break;
                // Each top band after the first gets two sub-bands, 발생 in red and 배출 in blue, and
                // six value columns per top band.
                case DefineWord.CATEGORY.Load_ALL:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_LOAD_ALL.Length];
                    // Slot 0 of both child arrays stays null; j starts at 1, so it is never read.
                    GridBand[] childBand3 = new GridBand[DefineWord.instance.BANDS_LOAD_ALL.Length];
                    GridBand[] unBand3 = new GridBand[DefineWord.instance.BANDS_LOAD_ALL.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_LOAD_ALL.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_LOAD_ALL[a];

                        // 그리드 밴드 설정(중분류)
                        if (a >= 1)
                        {
                            childBand3[a] = gridBand[a].Children.Add();
                            unBand3[a] = gridBand[a].Children.Add();
                            childBand3[a].Caption = "발생";
                            childBand3[a].AppearanceHeader.Options.UseForeColor = true;
                            childBand3[a].AppearanceHeader.ForeColor = System.Drawing.Color.Red;
                            childBand3[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                            unBand3[a].Caption = "배출";
                            unBand3[a].AppearanceHeader.Options.UseForeColor = true;
                            unBand3[a].AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
                            unBand3[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        }

                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    // k runs 0 to 5 within a block: the first three columns go under 발생, the next
                    // three under 배출. With "일자" at 1, columns 2 to 4 go to 발생 of band 1, columns 5
                    // to 7 to 배출, and column 8 opens band 2.
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        if (k < 3)
                        {
                            GvSearch.Columns[a].OwnerBand = childBand3[j];
                        }
                        else
                        {
                            GvSearch.Columns[a].OwnerBand = unBand3[j];
                        }
                        // k is incremented before the test, so the reset fires right after the
                        // sixth column of a block.
                        k = k + 1;

                        if (k == 6)
                        {
                            k = 0;
                            j++;
                        }
                    }
                    break;
                // Each top band after the first gets three sub-bands, 전체, 점 and 비점, and holds one
                // value column under each, three per top band.
                case DefineWord.CATEGORY.Load_Emission:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_LOAD_EMISSION.Length];
                    GridBand[] childBand4 = new GridBand[DefineWord.instance.BANDS_LOAD_EMISSION.Length];
                    GridBand[] ppBand4 = new GridBand[DefineWord.instance.BANDS_LOAD_EMISSION.Length];
                    GridBand[] npBand4 = new GridBand[DefineWord.instance.BANDS_LOAD_EMISSION.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_LOAD_EMISSION.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_LOAD_EMISSION[a];

                        // 그리드 밴드 설정(중분류)
                        if (a >= 1)
                        {
                            // The sub-bands are added in the order 전체, 점, 비점, matching the k
                            // values 0, 1 and 2 used when placing columns.
                            childBand4[a] = gridBand[a].Children.Add();
                            ppBand4[a] = gridBand[a].Children.Add();
                            npBand4[a] = gridBand[a].Children.Add();
                            childBand4[a].Caption = "전체";
                            childBand4[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                            ppBand4[a].Caption = "점";
                            ppBand4[a].AppearanceHeader.Options.UseForeColor = true;
                            ppBand4[a].AppearanceHeader.ForeColor = System.Drawing.Color.Red;
                            ppBand4[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                            npBand4[a].Caption = "비점";
                            npBand4[a].AppearanceHeader.Options.UseForeColor = true;
                            npBand4[a].AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
                            npBand4[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        }

                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        // This test uses the offset from "일자": the first nine value columns
                        // (BOD, TN, TP) keep their sub-band captions, wherever "일자" sits; the
                        // columns after them go through the branch that blanks the captions.
                        if (a - i < 10)
                        {
                            // Within a block, k 0, 1 and 2 send one column each to 전체, 점 and 비점 of
                            // band j. With "일자" at 2, columns 3 to 5 go to band 1, 6 to 8 to band
                            // 2, 9 to 11 to band 3, and column 12, where a minus i is 10, is the
                            // first handled by the else branch.
                            if (k == 0)
                            {
                                GvSearch.Columns[a].OwnerBand = childBand4[j];
                            }
                            else if (k == 1)
                            {
                                GvSearch.Columns[a].OwnerBand = ppBand4[j];
                            }
                            else if (k == 2)
                            {
                                GvSearch.Columns[a].OwnerBand = npBand4[j];
                            }
                            // k is incremented before the test, so j advances right after the
                            // third column of a block.
                            k = k + 1;

                            if (k == 3)
                            {
                                k = 0;
                                j = j + 1;
                            }
                        }                        
                        else
                        {
                            // Value columns from the tenth onward are grouped the same way, but
                            // each sub-band they land in has its caption set to an empty string.
                            // Those bands still exist and still hold the column. Only the caption
                            // text is cleared.
                            if (k == 0)
                            {
                                // The caption is cleared each time a column is placed in one of
                                // these bands; after the call they keep the empty caption on this
                                // view.
                                childBand4[j].Caption = "";
                                GvSearch.Columns[a].OwnerBand = childBand4[j];
                            }
                            else if (k == 1)
                            {
                                ppBand4[j].Caption = "";
                                GvSearch.Columns[a].OwnerBand = ppBand4[j];
                            }
                            else if (k == 2)
                            {
                                npBand4[j].Caption = "";
                                GvSearch.Columns[a].OwnerBand = npBand4[j];
                            }
                            k = k + 1;

                            // The rollover here must stay in step with the branch above; both
                            // share one k and j, and the tenth value column starts a new block.
                            if (k == 3)
                            {
                                k = 0;
                                j = j + 1;
                            }

                        }

                    }

                    break;
                // No sub-bands here; value columns are dealt three per top band starting at band
                // 1.
                case DefineWord.CATEGORY.Load_ALL_HAPPEN:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_LOAD_ALL.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_LOAD_ALL.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_LOAD_ALL[a];
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    // With "일자" at 1, columns 2 to 4 go to band 1 and columns 5 to 7 to band 2.
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {                       
                        GvSearch.Columns[a].OwnerBand = gridBand[j];
                        k = k + 1;

                        // j advances after every third column; more than three value columns per
                        // caption after the first would index past gridBand.
                        if (k == 3)
                        {
                            k = 0;
                            j = j + 1;
                        }
                    }
                    break;

                // Three categories share this layout: captions from BANDS_LOAD_ALL, with the same
                // three-per-band dealing as Load_ALL_HAPPEN.
                case DefineWord.CATEGORY.Load_ALL_EMISSION:
                case DefineWord.CATEGORY.Load_ALL_EMISSION_P:
                case DefineWord.CATEGORY.Load_ALL_EMISSION_NP:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_LOAD_ALL.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_LOAD_ALL.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_LOAD_ALL[a];
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[j];                       
                        k = k + 1;

                        if (k == 3)
                        {
                            k = 0;
                            j = j + 1;
                        }
                    }

                    break;
                // Three categories share this layout, with captions from BANDS_LOAD_TOTAL and
                // three value columns per top band from band 1 onward.
                case DefineWord.CATEGORY.Load_Total:
                case DefineWord.CATEGORY.Load_Total_P:
                case DefineWord.CATEGORY.Load_Total_Np:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_LOAD_TOTAL.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_LOAD_TOTAL.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_LOAD_TOTAL[a];
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[j];
                        k = k + 1;

                        if (k == 3)
                        {
                            k = 0;
                            j = j + 1;
                        }
                    }
                    break;

                // The key column here is "방류구번호" rather than "일자"; columns through it go under
                // band 0.
                case DefineWord.CATEGORY.Facility_Discharge:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_FACILITY_DISCHARGE.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_FACILITY_DISCHARGE.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_FACILITY_DISCHARGE[a];
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["방류구번호"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    // k is never reset: the first four value columns, k 0 to 3, go to band 1, and
                    // all the rest to band 2. With "방류구번호" at 3, columns 4 to 7 go to band 1 and
                    // column 8 onward to band 2.
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        if (k <= 3)
                        {
                            GvSearch.Columns[a].OwnerBand = gridBand[1];
                        }
                        else
                        {
                            GvSearch.Columns[a].OwnerBand = gridBand[2];
                        }
                        k++;                        
                    }
                    break;


                // Same captions and four-then-the-rest split as Facility_Discharge, but counted
                // from the column after "일자".
                case DefineWord.CATEGORY.Facility_SiteDischarge:
                    GvSearch.OptionsView.ShowBands = true;
                    GvSearch.Bands.Clear();

                    // 그리드 밴드 설정(대분류)
                    gridBand = new GridBand[DefineWord.instance.BANDS_FACILITY_DISCHARGE.Length];
                    for (int a = 0; a < DefineWord.instance.BANDS_FACILITY_DISCHARGE.Length; a++)
                    {
                        gridBand[a] = GvSearch.Bands.Add();
                        gridBand[a].Caption = DefineWord.instance.BANDS_FACILITY_DISCHARGE[a];
                        gridBand[a].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }

                    // 그리드 설정
                    i = GvSearch.Columns.IndexOf(GvSearch.Columns["일자"]);

                    // 그리드 밴드 배치
                    for (int a = 0; a <= i; a++)
                    {
                        GvSearch.Columns[a].OwnerBand = gridBand[0];
                    }
                    j = 1;
                    k = 0;
                    // Band indexes are fixed at 1 and 2, so BANDS_FACILITY_DISCHARGE needs at
                    // least three captions.
                    for (int a = i + 1; a < GvSearch.Columns.Count; a++)
                    {
                        if (k <= 3)
                        {
                            GvSearch.Columns[a].OwnerBand = gridBand[1];
                        }
                        else
                        {
                            GvSearch.Columns[a].OwnerBand = gridBand[2];
                        }
                        k++;
                    }
                    break;
                // No bands are cleared or built, so the view keeps whatever bands and column
                // owners it already had.
                default:
                    break;
            }
        }
    }
}
