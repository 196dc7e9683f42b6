/*
 * Supplies grid column settings per screen. Width fields are public and static, so one value is
 * shared by every caller. Each method builds a new list of DataGridViewContentAlignment values,
 * one per column in order. Because each call returns a fresh list, a caller may change the list it
 * gets without affecting others. A change to a width field is seen by every later reader.
 */
using System.Collections.Generic;
using System.Windows.Forms;

/**
 * 각 항목별 우측정렬 또는 중앙정렬 객체를 생성하는클래스
 * FormManager.RegistStatComp(ListView 객체)를 통해 다등록
 **/
namespace PrineNo
{
    public static class ColumnManager
    {
        //행정구역 컬럼폭 값
        public static int ColumnGovSidoSggWidth = 120;
        /// <summary>
        /// Every width starts at 120 except ColumnWatPlanKKWidth at 160. Any form may overwrite
        /// these fields at run time.
        /// </summary>
        public static int ColumnGovEmdWidth = 120;
        public static int ColumnGovDongriWidth = 120;

        //상수도 공급계획에 대한 컬럼폭 값
        public static int ColumnWatPlanMiddleWidth = 120;
        public static int ColumnWatPlanSmallWidth = 120;
        public static int ColumnWatPlanKKWidth = 160;//s코드, 이름 두 컬럼을 합하여 맞춘다.

        //상수도 총량단계 차트에 대한 컬럼폭값
        public static int ColumnWatTotalUnitWidth = 120;
        public static int ColumnWatTotalSmallWidth = 120;

        //상수도 계통 차트에 대한 컬럼폭 값
        public static int ColumnWatSystemWidth = 120;

        //시설물 관리에 대한 컬럼폭 값
        public static int ColumnFacilityWidth = 120;

        //필댐 관리에 대한 컬럼폭 값
        public static int ColumnGateWidth = 120;

        //생태지표 분석에 대한 컬럼폭 값
        public static int ColumnEcologyWidth = 120;

        //수질정보분석에 대한 컬럼폭 값
        public static int ColumnWaterWidth = 120;

        //행정구역정보 정렬
        public static List<object> GetColumnGovSidoSgg()
        {
            // Entry n aligns column n. Entries are stored as object, so callers cast them back to
            // DataGridViewContentAlignment before use.
            return new List<object> { DataGridViewContentAlignment.MiddleCenter,
                                      DataGridViewContentAlignment.MiddleLeft,
                                      DataGridViewContentAlignment.MiddleLeft,
                                      };
        }

        /// <summary>
        /// Same first three alignments as GetColumnGovSidoSgg, plus a fourth, right-aligned column.
        /// </summary>
        public static List<object> GetColumnGovEmd()
        {
            return new List<object> { DataGridViewContentAlignment.MiddleCenter,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleRight,
                                      };
        }

        /// <summary>
        /// Three columns; the last one is right-aligned.
        /// </summary>
        public static List<object> GetColumnGovDongri()
        {
            return new List<object> { DataGridViewContentAlignment.MiddleCenter,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleRight,
                                       };
        }

        

        //상수도 공급계획 정렬
        public static List<object> GetColumnWatPlanMiddle()
        {
            // The first two columns are left-aligned and the last is right-aligned;
            // GetColumnWatPlanSmall uses the same pattern with one more left column.
            return new List<object> { DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleRight,
                                      };
        }

        /// <summary>
        /// Four entries, so the grid using it is expected to have four columns in this order.
        /// </summary>
        public static List<object> GetColumnWatPlanSmall()
        {
            return new List<object> { DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleRight,
                                      };

        }

        /// <summary>
        /// Two entries for the code and name columns that ColumnWatPlanKKWidth spans together; here
        /// the first is right-aligned.
        /// </summary>
        public static List<object> GetColumnWatPlanKK()
        {
            return new List<object> { DataGridViewContentAlignment.MiddleRight,
                                       DataGridViewContentAlignment.MiddleLeft,
                                      };
        }

        //상수도 총량단계 정렬
        public static List<object> GetColumnWatTotalUnit()
        {
            // Unlike most lists here, the total step lists center their later columns instead of
            // aligning them right.
            return new List<object> { DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleCenter,
                                      };

        }

        public static List<object> GetColumnWatTotalSmall()
        {
            // Two left-aligned columns followed by two centered ones.
            return new List<object> { DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleCenter,
                                       DataGridViewContentAlignment.MiddleCenter,
                                      };
        }

        //상수도 계통 정렬
        public static List<object> GetColumnWatSystem()
        {
            // Centered first and last columns around a left-aligned middle one.
            return new List<object> { DataGridViewContentAlignment.MiddleCenter,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleCenter,
                                      };
        }

        /// <summary>
        /// Returns the same five alignments as GetColumnWater. Each has its own method and width
        /// field, so one screen's layout can change without touching the other.
        /// </summary>
        public static List<object> GetColumnFacility()
        {
            return new List<object> { DataGridViewContentAlignment.MiddleCenter,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleRight,
                                       DataGridViewContentAlignment.MiddleRight,
                                       DataGridViewContentAlignment.MiddleCenter,
                                      };
        }

        /// <summary>
        /// Returns the same four alignments as GetColumnEcology, kept separate in the same way.
        /// </summary>
        public static List<object> GetColumnGate()
        {
            return new List<object> { DataGridViewContentAlignment.MiddleCenter,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleRight,
                                       DataGridViewContentAlignment.MiddleRight,
                                      };
        }

        /// <summary>
        /// Centered first column, left-aligned second, then two right-aligned columns.
        /// </summary>
        public static List<object> GetColumnEcology()
        {
            return new List<object> { DataGridViewContentAlignment.MiddleCenter,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleRight,
                                       DataGridViewContentAlignment.MiddleRight,
                                      };
        }

        /// <summary>
        /// Five entries: the last column is centered again after two right-aligned ones.
        /// </summary>
        public static List<object> GetColumnWater()
        {
            return new List<object> { DataGridViewContentAlignment.MiddleCenter,
                                       DataGridViewContentAlignment.MiddleLeft,
                                       DataGridViewContentAlignment.MiddleRight,
                                       DataGridViewContentAlignment.MiddleRight,
                                       DataGridViewContentAlignment.MiddleCenter,
                                      };
        }
    }
}
