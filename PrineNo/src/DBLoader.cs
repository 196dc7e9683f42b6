/*
 * Turns one map category plus its PropertiesForDB into a header-first table of strings that
 * MainFrame copies into lstDataBuffer and appends to map items by matching column 0. The
 * constructor does all the work: region levels are resolved from parallel static arrays indexed by
 * level and type, and every other category goes through the switch. Either path ends in exactly
 * one Load call, which extracts the chosen columns and sets OriColumnNo. Exceptions from queries
 * or conversions are not caught here, so they reach the caller; both MainFrame callers wrap the
 * constructor in try.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PrineNo
{
    /// <summary>
    /// Runs the MySqlDao query of one category and keeps its rows as strings: m_result[0] holds the column headers,
    /// every later row one record, SQL NULL as "". A header-only result means no data. Where the callers read
    /// columns by position, the columns are picked by name from the UserConstants *_COLUMNS arrays and headed with
    /// the matching *_HEADERS: layer data [code, date, values…], popups [name or code, date, (cd_admin,) values…],
    /// the contribution rows in LOAD_COLUMNS_ALL order. Selections and single-item popups keep the query's columns.
    /// </summary>
    public class DBLoader
    {
        /// <summary>
        /// Every constructor path makes exactly one Load call and Load always adds a header row
        /// first, so after construction Count is at least 1 and Count == 1 means no data;
        /// UpdatePropertiesFromDB returns false on exactly that case.
        /// </summary>
        public List<List<string>> m_result = new List<List<string>>();

        /// <summary>
        /// Number of a map item's own attributes, kept before the data columns are appended (the ColumnsAlign count
        /// of its layer in LayerProperties): 5 for water and facility sites, 4 for gauges and ecology, 2-4 for regions.
        /// </summary>
        public int OriColumnNo;

        /// <summary>
        /// Indexed by the type parsed from Additional, so a pollution type must be 0 to 4; anything
        /// else throws IndexOutOfRangeException when the arrays are read.
        /// </summary>
        private static readonly string[][] POLL_COLUMNS = { UserConstants.POLL_COLUMNS1, UserConstants.POLL_COLUMNS2,
            UserConstants.POLL_COLUMNS3, UserConstants.POLL_COLUMNS4, UserConstants.POLL_COLUMNS5 };
        /// <summary>
        /// Paired index for index with POLL_COLUMNS, so header i labels the value taken from column
        /// name i.
        /// </summary>
        private static readonly string[][] POLL_HEADERS = { UserConstants.POLL_HEADERS1, UserConstants.POLL_HEADERS2,
            UserConstants.POLL_HEADERS3, UserConstants.POLL_HEADERS4, UserConstants.POLL_HEADERS5 };
        /// <summary>
        /// Only three load column sets exist, so load types are 0 to 2.
        /// </summary>
        private static readonly string[][] LOAD_COLUMNS = { UserConstants.LOAD_COLUMNS1, UserConstants.LOAD_COLUMNS2,
            UserConstants.LOAD_COLUMNS3 };
        private static readonly string[][] LOAD_HEADERS = { UserConstants.LOAD_HEADERS1, UserConstants.LOAD_HEADERS2,
            UserConstants.LOAD_HEADERS3 };
        // The region levels of the pollution and load searches: 시도, 시군구, 읍면동, 동리, 중권역, 소권역, 단위유역, 소유역;
        // the code prefix length of each level and the own attributes of its shapes.
        private static readonly Utilities.CurrentCategory[] POLL_LEVELS = { Utilities.CurrentCategory.POLL_ADMIN_SIDO_DATA_PROPERTY,
            Utilities.CurrentCategory.POLL_ADMIN_SGG_DATA_PROPERTY, Utilities.CurrentCategory.POLL_ADMIN_EMD_DATA_PROPERTY,
            Utilities.CurrentCategory.POLL_ADMIN_RI_DATA_PROPERTY, Utilities.CurrentCategory.POLL_WATPLAN_MIDDLE_DATA_PROPERTY,
            Utilities.CurrentCategory.POLL_WATPLAN_SMALL_DATA_PROPERTY, Utilities.CurrentCategory.POLL_WATTOTAL_UNIT_DATA_PROPERTY,
            Utilities.CurrentCategory.POLL_WATTOTAL_SMALL_DATA_PROPERTY };
        /// <summary>
        /// Must keep the same order as POLL_LEVELS, because one level index reads queries,
        /// LEVEL_CODE_LENGTHS and LEVEL_ATTRIBUTES for both kinds.
        /// </summary>
        private static readonly Utilities.CurrentCategory[] LOAD_LEVELS = { Utilities.CurrentCategory.LOAD_ADMIN_SIDO_DATA_PROPERTY,
            Utilities.CurrentCategory.LOAD_ADMIN_SGG_DATA_PROPERTY, Utilities.CurrentCategory.LOAD_ADMIN_EMD_DATA_PROPERTY,
            Utilities.CurrentCategory.LOAD_ADMIN_RI_DATA_PROPERTY, Utilities.CurrentCategory.LOAD_WATPLAN_MIDDLE_DATA_PROPERTY,
            Utilities.CurrentCategory.LOAD_WATPLAN_SMALL_DATA_PROPERTY, Utilities.CurrentCategory.LOAD_WATTOTAL_UNIT_DATA_PROPERTY,
            Utilities.CurrentCategory.LOAD_WATTOTAL_SMALL_DATA_PROPERTY };
        /// <summary>
        /// Passed to the query as strings, not ints; the four admin levels share one query and
        /// differ only by this length, so level 2 sends "8".
        /// </summary>
        private static readonly string[] LEVEL_CODE_LENGTHS = { "2", "5", "8", "10", "4", "6", "8", "10" };
        /// <summary>
        /// Becomes OriColumnNo for the level, the count of attributes each shape keeps before data
        /// is appended; for example, level 1 (시군구) keeps 3.
        /// </summary>
        private static readonly int[] LEVEL_ATTRIBUTES = { 2, 3, 4, 4, 2, 3, 2, 3 };
        /// <summary>
        /// Column 0 must be the site code, because AppendAttributesFromDB matches item ids against
        /// row[0].
        /// </summary>
        private static readonly string[] ECOLOGY_COLUMNS = { "cd_site", "date", "count", "evaluation", "eval" };
        private static readonly string[] ECOLOGY_HEADERS = { "CODE", "연도", "회차", "등급기호", "등급" };
        /// <summary>
        /// Popup rows start with the site name instead of the code; the same arrays also head the
        /// empty item-mode result.
        /// </summary>
        private static readonly string[] ECOLOGY_POP_COLUMNS = { "name", "date", "count", "evaluation", "eval" };
        private static readonly string[] ECOLOGY_POP_HEADERS = { "명칭", "연도", "회차", "등급기호", "등급" };

        /// <summary>
        /// Runs the query immediately, so a constructed loader already holds its data; there is no
        /// separate load call.
        /// </summary>
        public DBLoader(Utilities.CurrentCategory _cat, PropertiesForDB _pro)
        {
            MySqlDao dao = MySqlDao.instance;
            // The comparison is case-sensitive, and a null SingleMode simply gives false.
            bool singleItem = "Item".Equals(_pro.SingleMode);

            // Regions: Additional holds the type index (pollution 0-4, load 0-2) that picks the column set.
            bool load = Array.IndexOf(LOAD_LEVELS, _cat) >= 0;
            // Level is -1 for any category in neither array, and such categories fall through to
            // the switch.
            int level = Array.IndexOf(load ? LOAD_LEVELS : POLL_LEVELS, _cat);
            if (level >= 0)
            {
                // Built per call from the dao's methods; the entry at each index must match the
                // category at that index in the level arrays.
                Func<string, string, string, DataTable>[] queries = load
                    ? new Func<string, string, string, DataTable>[] { dao.SelectLoadAdminData, dao.SelectLoadAdminData, dao.SelectLoadAdminData,
                        dao.SelectLoadAdminData, dao.SelectLoadWatplanMiddleData, dao.SelectLoadWatplanSmallData, dao.SelectLoadWattotalUnitData,
                        dao.SelectLoadWattotalSmallData }
                    : new Func<string, string, string, DataTable>[] { dao.SelectPollAdminData, dao.SelectPollAdminData, dao.SelectPollAdminData,
                        dao.SelectPollAdminData, dao.SelectPollWatplanData, dao.SelectPollWatplanSmallData, dao.SelectPollWattotalUnitData,
                        dao.SelectPollWattotalSmallData };
                // Parsed before any query runs, so a non-numeric Additional throws FormatException
                // without touching the database; the same string is still passed to the query as
                // text.
                int type = Convert.ToInt32(_pro.Additional);
                // Example: LOAD_ADMIN_SGG_DATA_PROPERTY with Additional "2" gives level 1, so the
                // call is SelectLoadAdminData(Date, "5", "2") with LOAD_COLUMNS3 under
                // LOAD_HEADERS3 and OriColumnNo 3.
                Load(queries[level](_pro.Date, LEVEL_CODE_LENGTHS[level], _pro.Additional),
                    (load ? LOAD_COLUMNS : POLL_COLUMNS)[type], (load ? LOAD_HEADERS : POLL_HEADERS)[type], LEVEL_ATTRIBUTES[level]);
                // Returning here keeps the switch from running a second Load, which would add a
                // second header row.
                return;
            }

            switch (_cat)
            {
                case Utilities.CurrentCategory.WATER_RIVE_ALL_DATA_PROPERTY:
                    // WQ_COLUMNS serves both this case and the 중권역 representative sites, so those
                    // two queries must return the same column names.
                    Load(dao.SelectWaterData(_pro.TableName, _pro.Category, _pro.Date, _pro.Additional), UserConstants.WQ_COLUMNS, UserConstants.WQ_HEADERS, 5);
                    break;
                case Utilities.CurrentCategory.WATER_SIDO_DATA_PROPERTY:
                    Load(dao.SelectWaterSidoData(_pro.Date, _pro.Additional), UserConstants.WQ_SIDO_COLUMNS, UserConstants.WQ_SIDO_HEADERS, 5);
                    break;
                case Utilities.CurrentCategory.WATER_ENVI_DATA_PROPERTY:
                    Load(dao.SelectWaterEnvData(_pro.Date, _pro.Additional), UserConstants.WQ_ENV_COLUMNS, UserConstants.WQ_ENV_HEADERS, 5);
                    break;
                case Utilities.CurrentCategory.WATER_MIDDLEREP_DATA_PROPERTY:
                    Load(dao.SelectWaterMiddleRepData(_pro.TableName, _pro.Category, _pro.Date), UserConstants.WQ_COLUMNS, UserConstants.WQ_HEADERS, 5);
                    break;
                case Utilities.CurrentCategory.LANDFILL_DATA_PROPERTY:
                    Load(dao.SelectLandfillData(_pro.Date, _pro.Additional), UserConstants.LANDFILL_COLUMNS, UserConstants.LANDFILL_HEADERS, 5);
                    break;
                case Utilities.CurrentCategory.FACILITY_OUT_DATA_PROPERTY:
                    Load(dao.SelectFacilityOutData(_pro.Category, _pro.Date, _pro.Additional), UserConstants.FAC_OUT_COLUMNS, UserConstants.FAC_OUT_HEADERS, 5);
                    break;
                case Utilities.CurrentCategory.FACILITY_IN_DATA_PROPERTY:
                    Load(dao.SelectFacilityInData(_pro.Category, _pro.Date, _pro.Additional), UserConstants.FAC_IN_COLUMNS, UserConstants.FAC_IN_HEADERS, 5);
                    break;
                case Utilities.CurrentCategory.ECOLOGY_DATA_PROPERTY:
                    // Date and Count are parsed to int here, so non-numeric values throw
                    // FormatException; EcologyTable throws for an unknown type name.
                    Load(dao.SelectEcologyData(EcologyTable(_pro.TableName), Convert.ToInt32(_pro.Date), Convert.ToInt32(_pro.Count), _pro.Additional),
                        ECOLOGY_COLUMNS, ECOLOGY_HEADERS, 4);
                    break;
                case Utilities.CurrentCategory.GATE_WLEVEL_DATA_PROPERTY:
                    // Gauge rows are only code, date and one value, headed inline; OriColumnNo 4
                    // matches the other gauge layers.
                    Load(dao.SelectWlevelData("", _pro.Date, _pro.Additional), new[] { "cd_site", "dt_", "waterlevel" }, new[] { "CODE", "일자", "수위" }, 4);
                    break;
                case Utilities.CurrentCategory.GATE_FLOW_DATA_PROPERTY:
                    Load(dao.SelectWrateData("", _pro.Date, _pro.Additional), new[] { "cd_site", "dt_", "waterrate" }, new[] { "CODE", "일자", "유량" }, 4);
                    break;
                case Utilities.CurrentCategory.GATE_DAM_DATA_PROPERTY:
                    Load(dao.SelectDamData("", _pro.Date, _pro.Additional), UserConstants.GATE_DAM_COLUMNS, UserConstants.GATE_DAM_HEADERS, 4);
                    break;
                case Utilities.CurrentCategory.GATE_BO_DATA_PROPERTY:
                    Load(dao.SelectBoData("", _pro.Date, _pro.Additional), UserConstants.GATE_BO_COLUMNS, UserConstants.GATE_BO_HEADERS, 4);
                    break;
                case Utilities.CurrentCategory.GATE_RAIN_DATA_PROPERTY:
                    Load(dao.SelectRainfallData("", _pro.Date, _pro.Additional), new[] { "cd_site", "dt_", "rainfall" }, new[] { "CODE", "일자", "강우량" }, 4);
                    break;

                // Selections: rows [name, code]; TableName is the region column, Count the region code.
                case Utilities.CurrentCategory.WATER_RIVE_ALL_SELECTION:
                    // With no column list, Load keeps every query column under its own name and
                    // leaves OriColumnNo at 0.
                    Load(dao.SelectWaterSelection(_pro.TableName, _pro.Category, _pro.Count));
                    break;
                case Utilities.CurrentCategory.WATER_ENVI_SELECTION:
                    Load(dao.SelectWaterEnvSelection(_pro.TableName, _pro.Count, _pro.Date));
                    break;
                case Utilities.CurrentCategory.WATER_SIDO_SELECTION:
                    Load(dao.SelectWaterSidoSelection(_pro.TableName, _pro.Count));
                    break;
                case Utilities.CurrentCategory.WATER_MIDDLEREP_SELECTION:
                    Load(dao.SelectWaterMiddleRepSelection(_pro.TableName, _pro.Category, _pro.Count));
                    break;
                case Utilities.CurrentCategory.FACILITY_SELECTION:
                    Load(dao.SelectFacilitySelection(_pro.TableName, _pro.Category, _pro.Count));
                    break;
                case Utilities.CurrentCategory.GATE_DAM_SELECTION:
                    Load(dao.SelectDamSelection(_pro.TableName, _pro.Count));
                    break;
                case Utilities.CurrentCategory.GATE_BO_SELECTION:
                    Load(dao.SelectBoSelection(_pro.TableName, _pro.Count));
                    break;

                // Popups: Count is the site code; item mode gives [item, date, one column per site].
                case Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_POPUP:
                    // The item-mode query returns its own shape, one column per site, so it is
                    // loaded without a column list.
                    if (singleItem)
                        Load(dao.SelectWaterSitePopupKWSingleItem(_pro.TableName, _pro.Count, _pro.Date, _pro));
                    else
                        Load(dao.SelectWaterSitePopupKW(_pro.TableName, _pro.Count, _pro.Date, _pro), UserConstants.WQ_POP_COLUMNS, UserConstants.WQ_POP_HEADERS);
                    break;
                case Utilities.CurrentCategory.WATER_SIDO_SITE_POPUP:
                    if (singleItem)
                        Load(dao.SelectSidoSingleItem("시도", _pro.Count, _pro.Date, _pro));
                    else
                        Load(dao.SelectWaterSidoSitePopup(_pro.Count, _pro.Date, _pro), UserConstants.WQ_SIDO_POP_COLUMNS, UserConstants.WQ_SIDO_POP_HEADERS);
                    break;
                case Utilities.CurrentCategory.WATER_ENVI_SITE_POPUP:
                    if (singleItem)
                        Load(dao.SelectSidoSingleItem("환기조", _pro.Count, _pro.Date, _pro));
                    else
                        Load(dao.SelectWaterEnvSitePopup("wq_environment", _pro.Count, _pro.Date, _pro), UserConstants.WQ_ENVI_POP_COLUMNS, UserConstants.WQ_ENVI_POP_HEADERS);
                    break;
                case Utilities.CurrentCategory.WATER_RIVE_ALL_SITE_FLOW_POPUP:
                    Load(dao.SelectWaterSitePopup(_pro.TableName, _pro.Count, _pro.Date), UserConstants.WQ_POP_FLOW_COLUMNS, UserConstants.WQ_POP_FLOW_HEADERS);
                    break;
                // TableName is "방류", "유입" or "매립" here.
                case Utilities.CurrentCategory.FACILITY_OUT_SITE_POPUP:
                case Utilities.CurrentCategory.FACILITY_IN_SITE_POPUP:
                case Utilities.CurrentCategory.LANDFILL_SITE_POPUP:
                    // Item mode is tested first, so all three facility kinds share the single-item
                    // query; only the full popup differs per category.
                    if (singleItem)
                        Load(dao.SelectFacilitySingleItem(_pro.TableName, _pro.Count, _pro.Date, _pro));
                    else if (_cat == Utilities.CurrentCategory.LANDFILL_SITE_POPUP)
                        Load(dao.SelectLandfillSitePopup(_pro.Date, _pro.Count, _pro), UserConstants.LANDFILL_POP_COLUMNS, UserConstants.LANDFILL_POP_HEADERS);
                    else if (_cat == Utilities.CurrentCategory.FACILITY_OUT_SITE_POPUP)
                        Load(dao.SelectFacilityOutSitePopup(_pro.Date, _pro.Count, _pro), UserConstants.FAC_POP_COLUMNS, UserConstants.FAC_POP_HEADERS);
                    else
                        Load(dao.SelectFacilityInSitePopup(_pro.Date, _pro.Count, _pro), UserConstants.FAC_POP_COLUMNS, UserConstants.FAC_POP_HEADERS);
                    break;
                // TableName is "수위", "유량", "댐", "보" or "강우량"; a one-value gauge is headed by that name.
                case Utilities.CurrentCategory.GATE_TOTAL_SITE_POPUP:
                    if (singleItem)
                        Load(dao.SelectWlevelFlowTotalSingleItem(_pro.TableName, _pro.Count, _pro.Date, _pro));
                    else if (_pro.TableName == "댐")
                        Load(dao.SelectWlevelFlowTotalSitePopup(_pro.TableName, _pro.Date, _pro.Count, _pro), UserConstants.GATE_DAM_POP_COLUMNS, UserConstants.GATE_DAM_POP_HEADERS);
                    else if (_pro.TableName == "보")
                        Load(dao.SelectWlevelFlowTotalSitePopup(_pro.TableName, _pro.Date, _pro.Count, _pro), UserConstants.GATE_BO_POP_COLUMNS, UserConstants.GATE_BO_POP_HEADERS);
                    else
                    {
                        // Any name other than "수위" or "유량" selects the rainfall column; for
                        // example, "강우량" gives "rainfall", headed "강우량".
                        string value = _pro.TableName == "수위" ? "waterlevel" : _pro.TableName == "유량" ? "waterrate" : "rainfall";
                        // The last header is the TableName itself, so the grid column is titled
                        // with the gauge kind.
                        Load(dao.SelectWlevelFlowTotalSitePopup(_pro.TableName, _pro.Date, _pro.Count, _pro), new[] { "sitename", "dt_", value }, new[] { "명칭", "일자", _pro.TableName });
                    }
                    break;
                // Date is the year here.
                case Utilities.CurrentCategory.GATE_RAIN_SITE_FLOW_POPUP:
                    // Reads "rainfall_", not the "rainfall" used by the gauge data case.
                    Load(dao.SelectRainSiteFlowPopup(_pro.Date, _pro.Count), new[] { "sitename", "dt_", "rainfall_" }, new[] { "명칭", "일자", "강우량" });
                    break;
                // MySqlDao has no single-item ecology query, so item mode finds no data.
                case Utilities.CurrentCategory.ECOLOGY_SITE_POPUP:
                    if (singleItem)
                        Load(null, ECOLOGY_POP_COLUMNS, ECOLOGY_POP_HEADERS);
                    else
                        Load(dao.SelectEcologySitePopup(EcologyTable(_pro.TableName), _pro.Count, _pro.Date, _pro), ECOLOGY_POP_COLUMNS, ECOLOGY_POP_HEADERS);
                    break;

                // Contribution: SiteCode is the quoted 중권역 list ('c1','c2') or the representative site, Date the year.
                case Utilities.CurrentCategory.LOAD_WATPLAN_SMALL_CONTRIBUTION:
                    // Unlike the other cases, this one uses SiteCode and Param instead of Count.
                    Load(dao.SelectLoadWatplanSmallContribution(_pro.SiteCode, _pro.Date, _pro.Param), UserConstants.LOAD_COLUMNS_ALL, UserConstants.LOAD_HEADERS_ALL);
                    break;
                case Utilities.CurrentCategory.LOAD_WATQ_BASIN:
                    Load(dao.SelectWaterMiddleBasinRep(_pro.TableName, _pro.SiteCode, _pro.Date), UserConstants.WQ_MIDREP_COLUMNS, UserConstants.WQ_MIDREP_HEADERS);
                    break;

                // NONE (a layer no branch of the caller knows): no query, no data.
                default:
                    // With no columns and no table the header row is an empty list, so m_result is
                    // one empty row.
                    Load(null);
                    break;
            }
        }

        /// <summary>
        /// Fills m_result from the table: the named columns under the given headers, or every column under its own
        /// name when no names are given. A null table (SelectWaterData after an error) leaves the header row only.
        /// </summary>
        private void Load(DataTable _table, string[] _columns = null, string[] _headers = null, int _oriColumnNo = 0)
        {
            // Set on every call; popups and selections pass nothing, which leaves 0.
            OriColumnNo = _oriColumnNo;
            List<int> ordinals = new List<int>();
            List<string> header = new List<string>();
            if (_columns != null)
            {
                // Headers are taken as given, even when the table is null; each data row then gets
                // one value per column name.
                header.AddRange(_headers);
                if (_table != null)
                    foreach (string column in _columns)
                        ordinals.Add(_table.Columns[column].Ordinal);
            }
            else if (_table != null)
            {
                // Fallback when no names are given: the query's own column order and names are
                // kept unchanged.
                foreach (DataColumn column in _table.Columns)
                {
                    ordinals.Add(column.Ordinal);
                    header.Add(column.ColumnName);
                }
            }
            // Added before the null check, which is what makes a failed or absent query read as
            // header-only.
            m_result.Add(header);

            if (_table == null)
                return;
            // Row order is the query's order; AppendAttributesFromDB takes the first row whose
            // code matches, so later duplicates are ignored.
            foreach (DataRow row in _table.Rows)
            {
                List<string> values = new List<string>();
                foreach (int ordinal in ordinals)
                    values.Add(Convert.ToString(row[ordinal]));
                m_result.Add(values);
            }
        }

        /// <summary>
        /// The grade table of an ecology type as the combo box names it (UserConstants.EC_TYPE1-4).
        /// </summary>
        private static string EcologyTable(string _type)
        {
            // Must stay parallel to the table array on the next line; index i of one picks index i
            // of the other.
            string[] types = { UserConstants.EC_TYPE1, UserConstants.EC_TYPE2, UserConstants.EC_TYPE3, UserConstants.EC_TYPE4 };
            // An unknown type gives IndexOf -1, and the array access then throws
            // IndexOutOfRangeException.
            return new[] { "a_attach", "a_benthic", "a_fish", "a_habitat" }[Array.IndexOf(types, _type)];
        }
    }
}
