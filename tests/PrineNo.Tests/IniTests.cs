/*
 * Tests settings loading from ini files. Each test writes ini text into a temporary folder that
 * belongs to that test class instance only. It then loads the file through a model with
 * IniModelManager, or reads and edits it through IniUtil, and checks the resulting Hashtable
 * entries or values. xUnit creates a new instance for each test, so the constructor gives every
 * test an empty folder and Dispose removes it afterwards.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>
    /// Loading the settings (ini files) through the ini models and IniUtil, whose kernel32 calls go to the
    /// stand-in of stubs/native.
    /// </summary>
    public class IniTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives the Guid as 32 hex digits with no hyphens, so concurrently running
        /// test instances never share a folder or file.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "PrineNoIni" + Guid.NewGuid().ToString("N"));

        public IniTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes files that IniUtil created itself, such as
            // new.ini.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes a UTF-8 ini file with Windows line breaks and returns its path as MainFrame builds it.
        /// </summary>
        private string Ini(string name, params string[] lines)
        {
            // The final "\r\n" ends the last line as well, so the last key is a complete line like
            // the others.
            File.WriteAllText(Path.Combine(dir, name), string.Join("\r\n", lines) + "\r\n");
            return dir + "\\" + name;
        }

        private static Hashtable Load(IIniModel model, string path)
        {
            return new IniModelManager(model).GetIniModel(path);
        }

        [Fact]
        public void ConfigIniLoadsSettingsAndLayers()
        {
            // The general table is keyed by the value's first '|' part, "댐", rather than by the
            // key "Layer1", and the other two parts become Value and Color.
            Hashtable general = Load(new GeneralIniModel(),
                Ini("config.ini", "[System]", "LegendType=1", "ColorGood=#0000FF", "Layer1=댐|1|#1F78B4"));

            Assert.Equal("1", general["LegendType"]);
            Assert.Equal("#0000FF", general["ColorGood"]);
            GeneralConfigObject dam = (GeneralConfigObject)general["댐"];
            Assert.Equal(new[] { "1", "#1F78B4" }, new[] { dam.Value, dam.Color });
        }

        [Fact]
        public void ColorrampsIniLoadsRampsNumberedByPosition()
        {
            // The keys Z and A are not used as table keys: ramps are stored as COLOR1, COLOR2 in
            // file order, so Blues is COLOR1 even though A sorts first. Colors are written here as
            // #RRGGBB, 0xRRGGBB and a color name.
            Hashtable ramps = Load(new ColorRampIniModel(),
                Ini("colorramps.ini", "[Templates]", "Z=Blues|#F7FBFF|0x08306B", "A=Greys|White|#000000"));

            ColorRampObject blues = (ColorRampObject)ramps["COLOR1"];
            Assert.Equal("Blues", blues.ColorName);
            // Masking ToArgb with 0xFFFFFF drops the alpha byte, so only RGB is compared; for
            // example "#F7FBFF" must give 0xF7FBFF.
            Assert.Equal(new[] { 0xF7FBFF, 0x08306B }, blues.ColorGradient.Select(c => c.ToArgb() & 0xFFFFFF));
            Assert.Equal("Greys", ((ColorRampObject)ramps["COLOR2"]).ColorName);
        }

        [Fact]
        public void ReferenceIniLoadsTheFiveScales()
        {
            // Each scale has a _VALUE and a _COLOR key, and every color list has one more entry
            // than its value list (BOD: 3 values, 4 colors).
            Hashtable reference = Load(new ReferenceIniModel(), Ini("reference.ini", "[Reference]",
                "BOD_VALUE=1|2|3", "BOD_COLOR=#0064FF|#FFFF00|#FF0000|#800000",
                "COD_VALUE=2|4", "COD_COLOR=#0064FF|#FF0000|#800000",
                "TOC_VALUE=3", "TOC_COLOR=#0064FF|#FF0000",
                "TP_VALUE=0.02|0.1", "TP_COLOR=#0064FF|#FF0000|#800000",
                "DO_VALUE=2|5", "DO_COLOR=#FF0000|#00DC64|#0064FF"));

            // The ten keys collapse into five entries, one per name before the '_'.
            Assert.Equal(5, reference.Count);
            ReferenceObject bod = (ReferenceObject)reference["BOD"];
            Assert.Equal(new[] { "1", "2", "3" }, bod.ValueList);
            Assert.Equal(new[] { 0x0064FF, 0xFFFF00, 0xFF0000, 0x800000 }, bod.ColorList.Select(c => c.ToArgb() & 0xFFFFFF));
            // Values stay strings exactly as written, so "0.02" keeps its leading zero.
            Assert.Equal(new[] { "0.02", "0.1" }, ((ReferenceObject)reference["TP"]).ValueList);
        }

        [Fact]
        public void ItemsIniLoadsItems()
        {
            Hashtable items = Load(new ItemsIniModel(), Ini("items.ini", "[Items]",
                "BOD=BOD|mg/L|#,##0.0|{0:#,##0.0}|1", "PH=pH|NULL|#,##0.0|{0:#,##0.0}|1", "TEMP=수온|℃|#,##0.0|{0:#,##0.0}|1"));

            ItemObject bod = (ItemObject)items["BOD"];
            // The unit comes back in brackets, "(mg/L)", while the unit NULL gives an empty
            // string.
            Assert.Equal(new[] { "BOD", "BOD", "(mg/L)", "#,##0.0", "{0:#,##0.0}", "1" },
                new[] { bod.ItemID, bod.ItemName, bod.ItemUnitName, bod.ItemFormat, bod.ItemFormatWithBracket, bod.ItemLimit });
            Assert.Equal("", ((ItemObject)items["PH"]).ItemUnitName);
            Assert.Equal("수온", ((ItemObject)items["TEMP"]).ItemName);
        }

        [Fact]
        public void MareaIniLoadsMiddleAreas()
        {
            Hashtable areas = Load(new MiddleAreaIniModel(), Ini("marea.ini", "[MiddleArea]", "3001=Ia|1.0|0.020", "3002=II|3|0.1"));

            Assert.Equal(2, areas.Count);
            MiddleAreaObject area = (MiddleAreaObject)areas["3001"];
            // The ini key becomes AreaCode, and "1.0" and "0.020" are kept verbatim as text.
            Assert.Equal(new[] { "3001", "Ia", "1.0", "0.020" }, new[] { area.AreaCode, area.Grade, area.BOD, area.TP });
        }

        [Fact]
        public void SetIniValueReplacesAddsKeysAndSections()
        {
            IniUtil ini = new IniUtil(Ini("config.ini", "[System]", "LegendType=0", "Render=2", "[Other]", "A=1"));

            // The three calls cover an existing key, a new key in an existing section and a key in
            // a section that is not in the file yet.
            ini.SetIniValue("System", "LegendType", "2");
            ini.SetIniValue("System", "MaxWindow", "True");
            ini.SetIniValue("Reference", "DO_VALUE", "2|5");

            // The new key MaxWindow comes after the existing keys of its section.
            Assert.Equal(new[] { "LegendType", "Render", "MaxWindow" }, ini.GetKeys("System"));
            Assert.Equal(new[] { "2", "2", "True", "1", "2|5" }, new[] { ini.GetIniValue("System", "LegendType"),
                ini.GetIniValue("System", "Render"), ini.GetIniValue("System", "MaxWindow"), ini.GetIniValue("Other", "A"),
                ini.GetIniValue("Reference", "DO_VALUE") });
        }

        [Fact]
        public void DeleteRecordRemovesOneKeyAndDeleteKeyTheWholeSection()
        {
            IniUtil ini = new IniUtil(Ini("config.ini", "[System]", "A=1", "B=2", "[Reference]", "C=3"));

            // DeleteRecord removes only key A; DeleteKey then removes the whole section, so
            // GetKeys gives null and its values read "".
            ini.DeleteRecord("System", "A");
            Assert.Equal(new[] { "B" }, ini.GetKeys("System"));

            ini.DeleteKey("System");
            Assert.Null(ini.GetKeys("System"));
            Assert.Equal("", ini.GetIniValue("System", "B"));
            Assert.Equal("3", ini.GetIniValue("Reference", "C"));
        }

        [Fact]
        public void NamesIgnoreCaseAndWhatIsMissingReadsEmpty()
        {
            string path = Ini("config.ini", "[System]", "LegendType=1");
            IniUtil ini = new IniUtil(path);

            // Section and key names match regardless of case. A missing key or file reads "",
            // while a missing section gives GetKeys null.
            Assert.Equal("1", ini.GetIniValue("SYSTEM", "legendtype"));
            Assert.Equal("", ini.GetIniValue("System", "Render"));
            Assert.Null(ini.GetKeys("Reference"));
            Assert.Equal("", new IniUtil(dir + "\\none.ini").GetIniValue("System", "LegendType"));
            // A file without the model's section, or with that section but no keys, loads as an
            // empty table, not null.
            Assert.Empty(Load(new GeneralIniModel(), Ini("other.ini", "[Other]", "A=1")));
            Assert.Empty(Load(new ReferenceIniModel(), Ini("reference.ini", "[Reference]")));
            Assert.Empty(Load(new ColorRampIniModel(), dir + "\\other.ini"));
            Assert.Empty(Load(new MiddleAreaIniModel(), dir + "\\other.ini"));
        }

        [Fact]
        public void KoreanKeysAndValuesRoundTripThroughANewFile()
        {
            // new.ini does not exist yet; the first SetIniValue creates it.
            IniUtil ini = new IniUtil(dir + "\\new.ini");

            ini.SetIniValue("항목", "수온", "℃|1");

            Assert.Equal(new[] { "수온" }, ini.GetKeys("항목"));
            Assert.Equal("℃|1", ini.GetIniValue("항목", "수온"));
            // Reading the file as UTF-8 checks that the Korean section header reached disk intact.
            Assert.Contains("[항목]", File.ReadAllText(Path.Combine(dir, "new.ini"), Encoding.UTF8));
        }

        [Fact]
        public void EmptyColorRampGetsTheDefaultPaletteWrittenBack()
        {
            // An empty ramp value makes loading fill in the Pastel1 palette of nine colors.
            string path = Ini("colorramps.ini", "[Templates]", "COLOR1=");

            ColorRampObject ramp = (ColorRampObject)Load(new ColorRampIniModel(), path)["COLOR1"];

            Assert.Equal("Pastel1", ramp.ColorName);
            Assert.Equal(9, ramp.ColorGradient.Count);
            // A new IniUtil reads the default back from the file, showing it was written to disk;
            // only the start of the value is checked.
            Assert.StartsWith("Pastel1|0xFBB4AE|", new IniUtil(path).GetIniValue("Templates", "COLOR1"));
        }
    }
}
