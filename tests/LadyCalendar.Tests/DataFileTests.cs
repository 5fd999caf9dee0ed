/*
 * Checks the data file's serializer and parser. Plain objects go through SerializeObject and
 * ParseObject. Whole documents made by SerializeDefaultDocument are parsed back with
 * ParseCurrentDocument under an encoding key. Each check either compares parsed values with the
 * ones set before writing or compares a second serialization with the first. Trial state and a
 * failed parse must leave the running program's settings and collections untouched.
 */
using System;
using System.Drawing;
using System.Xml;
using Xunit;

namespace LadyCalendar.Tests
{
    // The rules the data file rests on: what the serializer leaves out, the round trip, the key.
    public class DataFileTests : ProgramTest
    {
        /// <summary>
        /// One property for each rule: left out everywhere, left out only of an export, and always
        /// written.
        /// </summary>
        private class Probe
        {
            [NotSerialize] public int Never { get; set; }
            [NotSerializeBackup] public int NotExported { get; set; }
            public int Always { get; set; }
        }

        [Fact]
        public void NotSerializeIsNeverWrittenOrReadNotSerializeBackupNeverExportedNorTakenOverTheTrial()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement file = doc.CreateElement("F"), export = doc.CreateElement("E");
            Probe probe = new Probe { Never = 1, NotExported = 2, Always = 3 };
            // The false call writes the data-file form and the true call writes the export form.
            // The expected XML shows NotExported dropped only from the export, and Never missing
            // from both.
            frmMain.SerializeObject(file, typeof(Probe), probe, false);
            frmMain.SerializeObject(export, typeof(Probe), probe, true);
            Assert.Equal("<F NotExported=\"2\" Always=\"3\" /><E Always=\"3\" />", file.OuterXml + export.OuterXml);
            // A Never attribute is added to the XML by hand, so the parse must also skip the
            // property. It then stays at 0 on the fresh Probe while the other two come back as 2
            // and 3.
            file.SetAttribute("Never", "7");
            frmMain.ParseObject(file, typeof(Probe), probe = new Probe());
            Assert.Equal(new[] { 0, 2, 3 }, new[] { probe.Never, probe.NotExported, probe.Always });

            // A file that says the trial is over changes nothing in a running program.
            frmMain main = Start();
            // A finished trial and an old install date are written into the file. After parsing
            // into fresh settings, IsTrial is still true and InstalDate is today, so neither was
            // taken from the file.
            frmMain.Settings.IsTrial = false;
            frmMain.Settings.InstalDate = new DateTime(2000, 1, 1);
            doc = main.SerializeDefaultDocument(frmMain.DEF_ENCODING_KEY, false);
            frmMain.Settings = new ApplicationSettings();
            main.ParseCurrentDocument(doc, frmMain.DEF_ENCODING_KEY);
            Assert.True(frmMain.Settings.IsTrial);
            Assert.Equal(DateTime.Now.Date, frmMain.Settings.InstalDate);
        }

        [Fact]
        public void EveryValueSurvivesTheRoundTripAWrongKeyChangesNothingAndAMissingEndLeavesACycleOpen()
        {
            frmMain main = Start();
            ApplicationSettings settings = frmMain.Settings;
            settings.OvulationColor = Color.FromArgb(128, 1, 2, 3);
            DateTime day = new DateTime(2030, 3, 1);
            main.MenstrualCollection.TryAddSingleCycle(day, DayEnumFlags.HighMenstrual);
            DaySpecificationCollection days = main.MenstrualCollection[day].DaysSpecification;
            days[day.AddDays(6)].Temperature = 36.55;
            days.AddDayFlag(day.AddDays(7), DayEnumFlags.PMS);
            main.ReminderCollection.Add(day, new ReminderNodeInfo { Name = "n", Message = "two\r\nlines", ShowTime = day.AddHours(18.5) });
            XmlDocument doc = main.SerializeDefaultDocument("key", false);

            // A wrong key makes the parse throw. The settings object and the day collection stay
            // the very same instances, so a failed parse replaces nothing.
            Assert.ThrowsAny<Exception>(() => main.ParseCurrentDocument(doc, "another key"));
            Assert.Same(settings, frmMain.Settings);
            Assert.Same(days, main.MenstrualCollection[day].DaysSpecification);
            main.ParseCurrentDocument(doc, "key");

            // After the right key the days are a new collection. Matching the second
            // serialization's XML with the first shows that every value made the round trip.
            Assert.NotSame(days, days = main.MenstrualCollection[day].DaysSpecification);
            Assert.Equal(doc.OuterXml, main.SerializeDefaultDocument("key", false).OuterXml);
            Assert.Equal(Color.FromArgb(128, 1, 2, 3), frmMain.Settings.OvulationColor);
            Assert.Equal(DayEnumFlags.PMS, days[day.AddDays(7)].DayFlags);
            Assert.Equal(36.55, days[day.AddDays(6)].Temperature);
            Assert.False(days[day.AddDays(7)].IsTemperatureExists);
            Assert.Equal("two\r\nlines", main.ReminderCollection[day].Message);
            Assert.Equal(day.AddHours(18.5), main.ReminderCollection[day].ShowTime);

            XmlElement cycle = doc.CreateElement(MenstrualCycleCollection.DEF_MENSTRUAL_CYCLE_INFO_NODE_NAME);
            main.MenstrualCollection[day].Serialize(cycle, false);
            // With EndCycle removed from one serialized cycle, Parse must build a cycle that is
            // not full, that is, still open.
            cycle.RemoveAttribute("EndCycle");
            MenstrualCycleInfo parsed = new MenstrualCycleInfo();
            parsed.Parse(cycle);
            Assert.False(parsed.IsFullCycle);
        }
    }
}
