using System;

namespace PrineNo
{
    /// <summary>
    /// Shared enums and helpers of the program.
    /// </summary>
    public static class Utilities
    {
        public enum MessageBoxType { INFORMATION, ERROR, QUESTION, WARNING }

        public enum DataSourceType { NONE, FROM_DATABASE, FROM_SHAPEFILE }

        public enum ChartDisplayType { NONE, ONE_CHART, TWO_CHART, THREE_CHART, GRID }

        public enum SelectedViewType { GIS_POINT, GIS_REGION }

        public enum GisViewType { MAIN_GIS, DIAGRAM_GIS }

        /// <summary>
        /// What a DBLoader query is for: a layer's data (*_DATA_PROPERTY), a region's selection
        /// (*_SELECTION), a site popup (*_POPUP) or the contribution analysis.
        /// </summary>
        public enum CurrentCategory
        {
            NONE,
            ECOLOGY_DATA_PROPERTY,
            ECOLOGY_SITE_POPUP,
            FACILITY_IN_DATA_PROPERTY,
            FACILITY_IN_SITE_POPUP,
            FACILITY_OUT_DATA_PROPERTY,
            FACILITY_OUT_SITE_POPUP,
            FACILITY_SELECTION,
            GATE_BO_DATA_PROPERTY,
            GATE_BO_SELECTION,
            GATE_DAM_DATA_PROPERTY,
            GATE_DAM_SELECTION,
            GATE_FLOW_DATA_PROPERTY,
            GATE_RAIN_DATA_PROPERTY,
            GATE_RAIN_SITE_FLOW_POPUP,
            GATE_TOTAL_SITE_POPUP,
            GATE_WLEVEL_DATA_PROPERTY,
            LANDFILL_DATA_PROPERTY,
            LANDFILL_SITE_POPUP,
            LOAD_ADMIN_EMD_DATA_PROPERTY,
            LOAD_ADMIN_RI_DATA_PROPERTY,
            LOAD_ADMIN_SGG_DATA_PROPERTY,
            LOAD_ADMIN_SIDO_DATA_PROPERTY,
            LOAD_WATPLAN_MIDDLE_DATA_PROPERTY,
            LOAD_WATPLAN_SMALL_CONTRIBUTION,
            LOAD_WATPLAN_SMALL_DATA_PROPERTY,
            LOAD_WATQ_BASIN,
            LOAD_WATTOTAL_SMALL_DATA_PROPERTY,
            LOAD_WATTOTAL_UNIT_DATA_PROPERTY,
            POLL_ADMIN_EMD_DATA_PROPERTY,
            POLL_ADMIN_RI_DATA_PROPERTY,
            POLL_ADMIN_SGG_DATA_PROPERTY,
            POLL_ADMIN_SIDO_DATA_PROPERTY,
            POLL_WATPLAN_MIDDLE_DATA_PROPERTY,
            POLL_WATPLAN_SMALL_DATA_PROPERTY,
            POLL_WATTOTAL_SMALL_DATA_PROPERTY,
            POLL_WATTOTAL_UNIT_DATA_PROPERTY,
            WATER_ENVI_DATA_PROPERTY,
            WATER_ENVI_SELECTION,
            WATER_ENVI_SITE_POPUP,
            WATER_MIDDLEREP_DATA_PROPERTY,
            WATER_MIDDLEREP_SELECTION,
            WATER_RIVE_ALL_DATA_PROPERTY,
            WATER_RIVE_ALL_SELECTION,
            WATER_RIVE_ALL_SITE_FLOW_POPUP,
            WATER_RIVE_ALL_SITE_POPUP,
            WATER_SIDO_DATA_PROPERTY,
            WATER_SIDO_SELECTION,
            WATER_SIDO_SITE_POPUP
        }
    }
}
