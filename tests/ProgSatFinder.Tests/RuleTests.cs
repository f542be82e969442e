/*
 * Exercises helpers and small classes directly, without starting the main window. It covers number
 * parsing and interface version text in GlobalResources, country and city choice in CityList,
 * dialog places stored through DialogPositionStore, CIniFile reads and writes, tuning texts from
 * Values and TransponderList.ListInfo, and channel lines read by ChListFile.Load2. Work on
 * WinForms controls runs through Ui. The rules.ini and rules.cdt files are created under Root and
 * deleted at the end of their tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseTypes;
using ChFormat;
using IniFiles;
using ProgDvbNet.bc;
using Xunit;
using static ProgSatFinder.Tests.Harness;

namespace ProgSatFinder.Tests
{
    public class RuleTests
    {
        [Fact]
        public void NumbersStopAtTheFirstStrayCharacterAndVersionsPadToTwoDigits()
        {
            // SafeToInt keeps a leading sign and digits and stops at the first other character, so
            // 12px gives 12 and 5-3 gives 5. An empty or non-numeric string gives 0.
            Assert.Equal(new[] { 12, -7, 5, 0, 0 }, new[] { "12px", "-7", "5-3", "", "abc" }.Select(GlobalResources.SafeToInt));
            // Null is not handled like an empty string; it throws.
            Assert.Throws<NullReferenceException>(() => GlobalResources.SafeToInt(null));
            // SafeToDouble takes a comma or a dot as the decimal mark and stops at other
            // characters: 2.5 E gives 2.5 and 3x5 gives 3. With two marks, 1.2.3 comes out as
            // 12.3.
            Assert.Equal(new[] { -1.25, 2.5, 12.3, 0, 3 }, new[] { "-1,25", "2.5 E", "1.2.3", "", "3x5" }.Select(GlobalResources.SafeToDouble));

            Assembly exe = typeof(MainForm1).Assembly;
            try
            {
                // Init is pointed at each assembly in turn and the interface version is read back
                // after each call. The second and third parts are padded to two digits, and a zero
                // third part is left out, as 1.16 and 1.00 show.
                string[] v = new[] { typeof(Assert).Assembly, typeof(Ionic.Zip.ZipFile).Assembly, exe }.Select(a =>
                {
                    GlobalResources.Init(exe, a);
                    return GlobalResources.GetProgDvbInterfaceVersion();
                }).ToArray();
                // 2.9.3, 1.16.0 and 1.0.0
                Assert.Equal(new[] { "2.09.03", "1.16", "1.00" }, v);
            }
            finally
            {
                // Restores Init to the exe for both arguments even when an assertion above fails.
                GlobalResources.Init(exe, exe);
            }
        }

        [Fact]
        public void CityListSelectsTheMatchingCitysOwnCountry()
        {
            string[] r = Ui(() =>
            {
                CityList l = new CityList();
                ComboBox country = new ComboBox(), city = new ComboBox();
                // At Munich's coordinates, Germany is selected and listed first, and the remaining
                // countries follow in the order the assertion spells out.
                l.GetCountres(country, 48.14, 11.58);
                l.GetCityList(city, "Germany", 48.2, 11.5);
                string munich = string.Join("|", country.Items.Cast<string>()) + " " + country.SelectedItem + " " + city.SelectedItem;
                // A location near no listed city still leaves Germany selected, and for Germany at
                // 0,0 the city box selects Berlin.
                l.GetCountres(country, 10, 10);
                l.GetCityList(city, "Germany", 0, 0);
                // Sydney's latitude prints as -33.87, while the lower-case munich adds nothing to
                // the text, so that lookup does not find Munich.
                return new[] { munich, country.SelectedItem + " " + city.SelectedItem, l.GetCityItem("Australia", "Sydney").Latitide + " " + l.GetCityItem("Germany", "munich") };
            });
            Assert.Equal(new[] { "Germany|France|Ukraine|United Kingdom|Brazil|Australia Germany Munich", "Germany Berlin", "-33.87 " }, r);
        }

        [Fact]
        public void DialogPlacesAreFiveNumbersOnAScreen()
        {
            // D's left edge is placed 5 pixels left of the working area's right edge.
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            // A on the screen, B off all screens, C six numbers, D only in the 10-pixel margin, E a fixed-size dialog.
            Reset("[Dialogs]", "A=100,50,300,200,0", "B=5000,5000,300,200,0", "C=100,50,300,200,0,0", "D=" + (wa.Right - 5) + ",50,300,200,0", "E=100,50,300,200,0");
            MyOptions.m_IniFile = new CIniFile(Ini);
            Form[] forms = Ui(() => "ABCDE".Select(n =>
            {
                // Every form starts at 20,30 with size 250x150, so any other bounds show that a
                // stored place was applied.
                Form f = new Form() { Name = n.ToString(), StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(20, 30, 250, 150) };
                if (n == 'E') f.FormBorderStyle = FormBorderStyle.FixedDialog;
                // Registration is called before Show, and the bounds read afterwards show what was
                // applied when the form opened.
                DialogPositionStore.Registration(f);
                f.Show();
                return f;
            }).ToArray());
            // Only A takes all its stored bounds, and B, C and D keep their starting ones. The
            // fixed-size E takes the stored location but keeps its own 250x150 size.
            Assert.Equal("100,50,300,200 20,30,250,150 20,30,250,150 20,30,250,150 100,50,250,150", Ui(() =>
                string.Join(" ", forms.Select(f => f.Bounds.X + "," + f.Bounds.Y + "," + f.Width + "," + f.Height))));
            Ui(() =>
            {
                // After A is moved and all forms are closed, A's entry holds the new location with
                // the stored size and last field unchanged.
                forms[0].Location = new Point(150, 70);
                foreach (Form f in forms) f.Close();
            });
            Assert.Equal("150,70,300,200,0", new CIniFile(Ini).ReadString("Dialogs", "A", ""));
        }

        [Fact]
        public void IniFileKeepsKeysInTheirSections()
        {
            string path = Path.Combine(Root, "rules.ini");
            File.Delete(path);
            CIniFile ini = new CIniFile(path);
            // A missing file returns each default, and reading alone does not create the file.
            Assert.Equal("none -1 True", ini.ReadString("A", "k", "none") + " " + ini.ReadInt("A", "k", -1) + " " + ini.ReadBool("A", "k", true));
            Assert.False(File.Exists(path));
            ini.WriteString("A", "k", "1");
            ini.WriteInt("B", "b", 2);
            // The key's trailing space is written as it is, as the file lines show.
            ini.WriteInt("A", "LastCalcPosition ", 282);
            // WriteBool stores false as 0 and replaces b in place instead of adding a second line.
            ini.WriteBool("B", "b", false);
            Assert.Equal(new[] { "[A]", "k=1", "LastCalcPosition =282", "[B]", "b=0" }, File.ReadAllLines(path));
            // Section names match without regard to case, and the key written with a trailing
            // space is also found without it. Keys are found only in their own section, so k is
            // missing from B and b is missing from A.
            Assert.Equal("282 282 -1 True False", ini.ReadInt("a", "LastCalcPosition ", -1) + " " + ini.ReadInt("A", "LastCalcPosition", -1) + " " +
                ini.ReadInt("B", "k", -1) + " " + ini.ReadBool("A", "b", true) + " " + ini.ReadBool("B", "b", true));
            File.Delete(path);
        }

        [Fact]
        public void TuningTextsAreDistinctAndChannelLinesNeedNineFields()
        {
            // Every roll-off value survives a round trip through its text, and an unknown text
            // such as 0.99 gives Auto.
            foreach (ERollOffValues ro in Enum.GetValues(typeof(ERollOffValues))) Assert.Equal(ro, Values.RollOffFromString(Values.RollOffAsString(ro)));
            Assert.Equal(ERollOffValues.Auto, Values.RollOffFromString("0.99"));
            string[] m = Enum.GetValues(typeof(EModulationValues)).Cast<EModulationValues>().Select(v => Values.ModulationAsString(v, true)).ToArray();
            // Each modulation text, with the flag true, must be unique, so that a text identifies
            // exactly one value.
            Assert.Equal(m.Length, m.Distinct().Count());

            TransponderInfo[] t =
            {
                new TransponderInfo() { m_Frequency = 10719000, m_SymbolRate = 27500000, m_IsVertPol = true },
                new TransponderInfo() { m_Frequency = 10719000, m_SymbolRate = 27500000 },
                new TransponderInfo() { m_Frequency = 10719000, m_SymbolRate = 22000000 },
            };
            // For SAT all three captions differ, polarisation included. For CABLE, the first two,
            // which differ only in polarisation, share a caption.
            Assert.Equal(3, t.Select(x => TransponderList.ListInfo.GetTransponderCaption(x, ETunerTypes.SAT)).Distinct().Count());
            Assert.Equal(2, t.Select(x => TransponderList.ListInfo.GetTransponderCaption(x, ETunerTypes.CABLE)).Distinct().Count());
            // An empty region gives an empty ID, and Italy with an empty second part gives Italy.
            Assert.Equal(" Italy", TransponderList.ListInfo.GetRegionID("", "") + " " + TransponderList.ListInfo.GetRegionID("Italy", ""));

            string path = Path.Combine(Root, "rules.cdt");
            // The comment and blank lines are skipped. Everything after the eighth separator is
            // the caption, so News; One keeps its semicolon and space.
            File.WriteAllLines(path, new[] { "# comment", "", "0130;10719;V;400;1701;160;Radio;1;News; One" });
            bool zip = true;
            Channel c = ChListFile.Load2(path, null, ref zip).Single();
            // Load2 sets zip to false for a file that is not a zip archive. 10719 is stored as
            // 10719000, and 0130 as position 130.
            Assert.Equal("False 10719000 130 News; One", zip + " " + c.m_Frequency + " " + c.m_ID.Position + " " + c.m_Caption);
            File.WriteAllLines(path, new[] { "0130;10719;V;400;1701;160;Radio;1" });
            // A line with only eight fields is rejected with a FormatException.
            Assert.Throws<FormatException>(() => ChListFile.Load2(path, null, ref zip));
            File.Delete(path);
        }
    }
}
