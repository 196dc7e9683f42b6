/*
 * Sets the title text colour of one map bubble from a single numeric attribute of that bubble.
 * ConvertData reads the attribute named by _item and, for the five names it recognises (BOD, COD,
 * TOC, DO and TP), picks one of a fixed set of ARGB colours by comparing the parsed value against
 * cutoffs specific to that item. A blank value resets the text to black. Any other item name
 * leaves the colour untouched. Only TitleOptions.TextColor is written, so repeated calls on the
 * same bubble simply overwrite each other and the last one wins.
 */
using System;
using DevExpress.XtraMap;
using System.Drawing;

namespace PrineNo
{
    /// <summary>
    /// 수질인벤토리에서 항목값에 따라 글자 컬러를 변경하는 클래스
    /// </summary>
    public static class ConvertItemTextToColor
    {
        /// <summary>
        /// The type argument only chooses between two branches inside each item. For every item
        /// both branches hold the same cutoffs and colours, so the colour depends on _item and the
        /// attribute value alone. _type must not be null, because Equals is called on it before any
        /// branch is chosen.
        /// </summary>
        public static void ConvertData(string _type,MapBubble _mapItem, string _item)
        {
            
            // Convert.ToString turns a null attribute value into an empty string, which then takes
            // the black branch below. Any other value is turned into text first, and that text is
            // what gets parsed.
            string strdata = Convert.ToString(_mapItem.Attributes[_item].Value);

            // Only this test upper-cases the name, so "bod" or "Bod" match here. COD, TOC, DO and
            // TP below match only when passed exactly in upper case. A name that matches none of
            // the tests leaves TextColor as it was.
            if(_item.ToUpper().Equals("BOD"))
            {
                // The text is trimmed before the comparison, so a whitespace-only value counts as
                // blank and gives black rather than reaching the parse.
                if(strdata.Trim()!="")
                {
                  
                    double dData = Convert.ToDouble(strdata);

                    // The type string is compared exactly and case-sensitively. Any other value,
                    // including an empty one, takes the else branch further down.
                    if (_type.Equals("수질측정망(하천수)"))
                    {
                        // The cutoffs are tested in rising order, so each later test only sees
                        // values above the previous upper bound. The lower-bound half of every
                        // else-if is therefore already true, and the final > 10 test catches
                        // everything left. Zero and negative values land in this first step.
                        if (dData <= 1)
                        {
                            // This is the first of seven colours. The same seven, in the same
                            // order, are used for COD, TOC and TP, so a given colour marks the
                            // same rank of step across those items.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 240);
    
                        }
                        else if (dData > 1 && dData <= 2)
                        {
                            // Example: 1.5 fails <= 1 and passes > 1 && <= 2, so it gets this
                            // second colour. Exactly 2 also lands here, because each step's upper
                            // bound is inclusive.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 80);
                     
                        }
                        else if (dData > 2 && dData <= 3)
                        {
                            // Values above 2 up to and including 3, for instance 2.5, get the
                            // third colour.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 146, 208, 80);
            
                        }
                        else if (dData > 3 && dData <= 5)
                        {
                            // Both 4 and 5 reach this fourth step, while 5.01 moves on to the next
                            // one.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 166, 166, 166);
                      
                        }
                        else if (dData > 5 && dData <= 8)
                        {
                            // The step from above 5 up to 8 is three units wide, the widest below
                            // the last one.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 192, 0);
                  
                        }
                        else if (dData > 8 && dData <= 10)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 132, 60, 12);
                     
                        }
                        else if (dData > 10)
                        {
                            // Anything above 10, with no upper limit, shares this last colour.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 0, 0);
               
                        }
                    }
                    else
                    {
                        // This branch serves every other type and gives the same colour for every
                        // value as the branch above, with cutoffs 1, 2, 3, 5, 8 and 10.
                        if (dData <= 1)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 1 && dData <= 2)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 2 && dData <= 3)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 3 && dData <= 5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 5 && dData <= 8)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 8 && dData <= 10)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 10)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 0, 0);
                        }

                    }
                }
                else
                {
                    // A blank BOD value sets black explicitly, which also replaces any colour an
                    // earlier call left on the bubble.
                    _mapItem.TitleOptions.TextColor = Color.Black;
                }
            }
            else if (_item.Equals("COD"))
            {
                // COD reuses the seven colours with cutoffs 2, 4, 5, 7, 9 and 11, each upper bound
                // inclusive. Blank text again gives black.
                if (strdata.Trim() != "")
                {
                    // The parse rules are the same as for BOD: text that is not a number throws
                    // here, before the bubble's colour changes.
                    double dData = Convert.ToDouble(strdata);

                    if (_type.Equals("수질측정망(하천수)"))
                    {
                        // Example: 4.5 fails <= 2 and the step from 2 to 4, then matches > 4 && <=
                        // 5 and gets the third colour.
                        if (dData <= 2)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 2 && dData <= 4)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 4 && dData <= 5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 5 && dData <= 7)
                        {
                            // 6 falls in the step above 5 up to 7 and gets the fourth colour.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 7 && dData <= 9)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 9 && dData <= 11)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 11)
                        {
                            // Values above 11 share the last colour.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                    else
                    {
                        // For every other type, COD uses the same cutoffs and colours as the
                        // branch above.
                        if (dData <= 2)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 2 && dData <= 4)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 4 && dData <= 5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 5 && dData <= 7)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 7 && dData <= 9)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 9 && dData <= 11)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 11)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                }
                else
                {
                    // Blank COD text resets the title to black.
                    _mapItem.TitleOptions.TextColor = Color.Black;
                }
            }
            else if (_item.Equals("TOC"))
            {
                // TOC steps at 2, 3, 4, 5, 6 and 8. Each step is one unit wide except the first
                // (up to 2) and the step from 6 to 8.
                if (strdata.Trim() != "")
                {
                    double dData = Convert.ToDouble(strdata);

                    if (_type.Equals("수질측정망(하천수)"))
                    {
                        // Example: 2 exactly stays in this first step, because the bound is
                        // inclusive, while 2.1 goes to the second.
                        if (dData <= 2)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 2 && dData <= 3)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 3 && dData <= 4)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 4 && dData <= 5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 5 && dData <= 6)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 6 && dData <= 8)
                        {
                            // 7 passes > 6 && <= 8 and gets the sixth colour. Anything above 8
                            // gets the last one.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 8)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                    else
                    {
                        // For every other type, TOC uses the same cutoffs and colours as above.
                        if (dData <= 2)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 2 && dData <= 3)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 3 && dData <= 4)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 4 && dData <= 5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 5 && dData <= 6)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 6 && dData <= 8)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 8)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                }
                else
                {
                    // Blank TOC text resets the title to black.
                    _mapItem.TitleOptions.TextColor = Color.Black;
                }
            }
            else if (_item.Equals("DO"))
            {
                // DO is graded in the opposite direction: high values get the first colour and low
                // values the last. It uses only four of the seven colours, namely the first,
                // second, fifth and seventh.
                if (strdata.Trim() != "")
                {
                    double dData = Convert.ToDouble(strdata);

                    if (_type.Equals("수질측정망(하천수)"))
                    {
                        // Here each lower bound is inclusive and each upper bound exclusive. So
                        // 7.5 gets the first colour, 5 the second, 2 the third of these four, and
                        // 1.99 the last.
                        if (dData >= 7.5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData >= 5 && dData < 7.5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData >= 2 && dData < 5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData < 2)
                        {
                            // Anything under 2, including zero and negative values, gets the last
                            // colour.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                    else 
                    {
                        // For every other type, DO uses the same bounds and colours as above.
                        if (dData >= 7.5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData >= 5 && dData < 7.5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData >= 2 && dData < 5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData < 2)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                }
                else
                {
                    // Blank DO text resets the title to black.
                    _mapItem.TitleOptions.TextColor = Color.Black;
                }
            }
            else if (_item.Equals("TP"))
            {
                // TP reuses the seven colours with much smaller cutoffs: 0.02, 0.04, 0.1, 0.2, 0.3
                // and 0.5.
                if (strdata.Trim() != "")
                {
                    double dData = Convert.ToDouble(strdata);

                    if (_type.Equals("수질측정망(하천수)"))
                    {
                        // The text "0.02" parses to the same double as the literal 0.02, so it
                        // lands in this first step. 0.021 moves to the second.
                        if (dData <= 0.02)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 0.02 && dData <= 0.04)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 0.04 && dData <= 0.1)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 0.1 && dData <= 0.2)
                        {
                            // 0.15 falls in the step above 0.1 up to 0.2 and gets the fourth
                            // colour.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 0.2 && dData <= 0.3)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 0.3 && dData <= 0.5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 0.5)
                        {
                            // Values above 0.5, with no upper limit, share the last colour.
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                    else
                    {
                        // For every other type, TP uses the same cutoffs and colours as above.
                        if (dData <= 0.02)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 0.02 && dData <= 0.04)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 0.04 && dData <= 0.1)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 0.1 && dData <= 0.2)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 0.2 && dData <= 0.3)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 0.3 && dData <= 0.5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 0.5)
                        {
                            _mapItem.TitleOptions.TextColor = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                }
                else
                {
                    // Blank TP text resets the title to black.
                    _mapItem.TitleOptions.TextColor = Color.Black;
                }
            }
        }
    }
}
