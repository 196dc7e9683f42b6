/*
 * Static predicates that decide layer behavior only by comparing layer and parent-layer names
 * against fixed Korean name lists. All but CheckOnlyParentNode use exact, case-sensitive Equals,
 * while CheckOnlyParentNode matches substrings. A null name that gets compared throws
 * NullReferenceException.
 */
using System;
using System.Linq;

namespace PrineNo
{
    public static class LayerComparer
    {
        /// <summary>
        /// Returns false when the parent is one of eight fixed names or the layer itself is one of
        /// five specific names, and true for everything else, including unknown names.
        /// </summary>
        public static bool CheckSelection(String _parentLayer, String _layer)
        {
            if (_parentLayer.Equals("수질 측정망") || _parentLayer.Equals("환경기초시설") || _parentLayer.Equals("배수처리구역")
                || _parentLayer.Equals("수질보호규제지역")
                || _parentLayer.Equals("수생태 측정망") || _parentLayer.Equals("수리/수문/기상")
                || _parentLayer.Equals("사용자 레이어") || _layer.Equals("읍면동")
                || _layer.Equals("소권역") || _layer.Equals("금강청 관리구역") || _layer.Equals("새만금청 관리구역") || _layer.Equals("소유역")
                || _parentLayer.Equals("수계도"))
            {
                return false;
                
            }

            return true;
        }

        /// <summary>
        /// Only these four exact layer names pass; every other name returns false.
        /// </summary>
        public static bool CheckSelectionValidLayer(String _layer)
        {
            if (_layer.Equals("시도") || _layer.Equals("시군구") || _layer.Equals("중권역") || _layer.Equals("단위유역"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Every test is on the parent name except one, which matches the layer's own name.
        /// </summary>
        public static bool CheckLayerStylePossible(String _parentLayer, String _layer)
        {
            if (_parentLayer.Equals("행정구역") || _parentLayer.Equals("물환경관리유역") 
                || _parentLayer.Equals("총량관리유역") 
                || _parentLayer.Equals("수질보호규제지역")
                || _parentLayer.Equals("수계도")
                || _layer.Equals("배수처리구역")
                || _parentLayer.Equals("사용자 레이어"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Accepts a subset of the parents that CheckLayerStylePossible accepts, compared exactly.
        /// </summary>
        public static bool CheckOnlyPollLoad(String _parentLayer)
        {
            if (_parentLayer.Equals("행정구역")
                || _parentLayer.Equals("물환경관리유역")
                || _parentLayer.Equals("총량관리유역"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Contains makes any name holding one of these strings match, so a longer name that embeds
        /// one also returns true.
        /// </summary>
        public static bool CheckOnlyParentNode(String _layer)
        {
            if (_layer.Contains("행정구역") || 
                _layer.Contains("물환경관리유역") ||
                _layer.Contains("수계도") ||
                _layer.Contains("수리/수문/기상") ||
                _layer.Contains("환경기초시설") ||
                _layer.Contains("수질 측정망")||
                _layer.Contains("시군구 부하량(버블)") ||
                _layer.Contains("시군구 부하량(파이)") ||
                _layer.Contains("수질보호규제지역"))
                return true;
            else
                return false;
        }
    }
}
