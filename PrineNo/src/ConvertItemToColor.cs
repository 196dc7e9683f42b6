/*
 * Sets the fill colour of one map item from a numeric attribute. It uses the same item names,
 * cutoffs and ARGB colours as the title-text colouring in ConvertItemTextToColor. ConvertData
 * reads the named attribute, parses it, and walks a chain of cutoffs to pick the colour; the chain
 * rises for most items and falls for DO. A blank value paints the item white instead of black, and
 * an unrecognised item name leaves Fill untouched. Only Fill is written, so this method and the
 * text-colour method can both be applied to the same data without overwriting each other's result.
 */
using System;
using System.Drawing;
using DevExpress.XtraMap;

namespace PrineNo
{
    /// <summary>
    /// 항목별 채색값 변경하기 위한 클래스
    /// </summary>
    public static class ConvertItemToColor
    {
        /// <summary>
        /// 채색값 변경하는 메소드
        /// </summary>
        /// <param name="_mapItem">지도상의 개체</param>
        /// <param name="_item">속성이름</param>
        public static void ConvertData(string _type, MapItem _mapItem, string _item)
        {

             // Convert.ToString turns a null attribute value into an empty string, which takes the
             // white branch below. Any other value is turned into text and parsed further down.
             string strData = Convert.ToString(_mapItem.Attributes[_item].Value);

            // Only this test upper-cases the name, so "bod" matches in any case. COD, TOC, DO and
            // TP match only when passed exactly in upper case. A name that matches none of the
            // tests leaves Fill unchanged.
            if (_item.ToUpper().Equals("BOD"))
            {
                // The text is trimmed first, so whitespace-only text counts as blank and gives
                // white.
                if (strData.Trim() != "")
                {


                    double dData = Convert.ToDouble(strData);

                    // _type must not be null, since Equals is called on it. For every item, the
                    // branch this string selects holds the same cutoffs and colours as the else
                    // branch, so the fill depends only on the item and its value.
                    if (_type.Equals("수질측정망(하천수)"))
                    {
                        // The tests run in rising order, so each lower-bound check in the else-if
                        // chain is already true when it is reached. The final > 10 test takes
                        // every remaining value. Zero and negative values get this first colour.
                        if (dData <= 1)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 1 && dData <= 2)
                        {
                            // Example: 1.5 fails <= 1 and matches > 1 && <= 2, so it gets the
                            // second colour. 2 exactly lands here too, because the upper bound is
                            // inclusive.
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 2 && dData <= 3)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 3 && dData <= 5)
                        {
                            // Both 4 and 5 land in this fourth step, while 5.01 goes on to the
                            // fifth.
                            _mapItem.Fill = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 5 && dData <= 8)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 8 && dData <= 10)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 10)
                        {
                            // Anything above 10, with no upper limit, gets the last colour.
                            _mapItem.Fill = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                    else
                    {
                        // For other types, BOD uses the same cutoffs 1, 2, 3, 5, 8 and 10 with the
                        // same colours.
                        if (dData <= 1)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 240);

                        }  
                        else if (dData > 1 && dData <= 2) 
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 80);

                        }
                        else if (dData > 2 && dData <= 3)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 3 && dData <= 5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 5 && dData <= 8)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 8 && dData <= 10)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 10)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 0, 0);
                        }

                    }
                }
                else
                {
                    // A blank BOD value fills white. This differs from the black that
                    // ConvertItemTextToColor uses for blank title text.
                    _mapItem.Fill = Color.White;
                }
            }
            else if (_item.Equals("COD")) 
            {
                // COD steps at 2, 4, 5, 7, 9 and 11, each upper bound inclusive.
                if (strData.Trim() != "")
                {
                
                    double dData = Convert.ToDouble(strData);

                    if (_type.Equals("수질측정망(하천수)"))
                    {
                        // Example: 4.5 fails the first two steps and matches > 4 && <= 5, so it
                        // gets the third colour.
                        if (dData <= 2)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 2 && dData <= 4)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 4 && dData <= 5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 5 && dData <= 7)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 7 && dData <= 9)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 9 && dData <= 11)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 11)
                        {
                            // Values above 11 share the last colour.
                            _mapItem.Fill = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                    else
                    {
                        if (dData <= 2)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 2 && dData <= 4)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 4 && dData <= 5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 5 && dData <= 7)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 7 && dData <= 9)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 9 && dData <= 11)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 11)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 0, 0);
                        }

                    }
                }
                else
                {
                    // Blank COD text fills white.
                    _mapItem.Fill = Color.White;
                }

            }else if (_item.Equals("TOC"))
            {
                // TOC steps at 2, 3, 4, 5, 6 and 8, one unit apart except below 2 and between 6
                // and 8.
                if (strData.Trim() != "")
                {
                 
                    double dData = Convert.ToDouble(strData);

                    if (_type.Equals("수질측정망(하천수)"))
                    {
                        if (dData <= 2)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 2 && dData <= 3)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 3 && dData <= 4)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 4 && dData <= 5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 5 && dData <= 6)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 6 && dData <= 8)
                        {
                            // 7 matches > 6 && <= 8 and gets the sixth colour. Anything above 8
                            // gets the last one.
                            _mapItem.Fill = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 8)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                    else
                    {
                        if (dData <= 2)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData > 2 && dData <= 3)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 3 && dData <= 4)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 4 && dData <= 5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 5 && dData <= 6)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 6 && dData <= 8)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 8)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                }
                else
                {
                    // Blank TOC text fills white.
                    _mapItem.Fill = Color.White;
                }

            }
            else if (_item.Equals("DO"))
            {
                // DO runs the other way: the highest values get the first colour. Only four of the
                // seven colours are used, namely the first, second, fifth and seventh.
                if (strData.Trim() != "")
                {
               
                    double dData = Convert.ToDouble(strData);

                    if (_type.Equals("수질측정망(하천수)"))
                    {
                        // Lower bounds are inclusive and upper bounds exclusive here. So 7.5 gets
                        // the first colour, 5 the second, 2 the third of these four, and anything
                        // under 2, including zero, the last.
                        if (dData >= 7.5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData >= 5 && dData < 7.5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData >= 2 && dData < 5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData < 2)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                    else
                    {
                        if (dData >= 7.5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 240);

                        }
                        else if (dData >= 5 && dData < 7.5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData >= 2 && dData < 5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData < 2)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 0, 0);
                        }

                    }
                }
                else
                {
                    // Blank DO text fills white.
                    _mapItem.Fill = Color.White;
                }
            }
            
            else if (_item.Equals("TP"))
            {
                // TP reuses the seven colours with cutoffs 0.02, 0.04, 0.1, 0.2, 0.3 and 0.5.
                if (strData.Trim() != "")
                {
                   
                    double dData = Convert.ToDouble(strData);

                    if (_type.Equals("수질측정망(하천수)"))
                    {
                        // The text "0.02" parses to the same double as this literal and stays in
                        // the first step. 0.021 moves to the second.
                        if (dData <= 0.02)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 240);
                        }
                        else if (dData > 0.02 && dData <= 0.04)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 0.04 && dData <= 0.1)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 0.1 && dData <= 0.2)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 0.2 && dData <= 0.3)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 0.3 && dData <= 0.5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 0.5)
                        {
                            // Values above 0.5, with no upper limit, share the last colour.
                            _mapItem.Fill = Color.FromArgb(255, 255, 0, 0);
                        }
                    }
                    else
                    {
                        if (dData <= 0.02)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 240);
                        }
                        else if (dData > 0.02 && dData <= 0.04)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 0, 176, 80);
                        }
                        else if (dData > 0.04 && dData <= 0.1)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 146, 208, 80);
                        }
                        else if (dData > 0.1 && dData <= 0.2)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 166, 166, 166);
                        }
                        else if (dData > 0.2 && dData <= 0.3)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 192, 0);
                        }
                        else if (dData > 0.3 && dData <= 0.5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 132, 60, 12);
                        }
                        else if (dData > 0.5)
                        {
                            _mapItem.Fill = Color.FromArgb(255, 255, 0, 0);
                        }

                    }
                }
                else
                {
                    // Blank TP text fills white, matching the blank case of every other recognised
                    // item.
                    _mapItem.Fill = Color.White;
                }
            }
        }
    }
}
