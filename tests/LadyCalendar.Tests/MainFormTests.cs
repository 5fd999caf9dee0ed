/*
 * Drives the main window through its own buttons and handlers. It covers the three pages, dragging
 * the window, minimize and tray, help, closing with unsaved options, the start-up registry entry,
 * and the daily tip. Private controls are reached by field name. Dialog answers are set with Reply
 * before the action that raises the question. Closing writes the data file, so several tests
 * restart the program with Start to check what the next run reads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LadyCalendar.Controls;
using LadyCalendar.LocalizationLogic;
using Microsoft.Win32;
using Xunit;
using MonthCalendar = Pabo.Calendar.MonthCalendar;

namespace LadyCalendar.Tests
{
    /// <summary>
    /// The main window's jobs: start, pages, window buttons, closing, start-up entry, tips.
    /// </summary>
    public class MainFormTests : ProgramTest
    {
        /// <summary>
        /// Expected message texts come from the current localization, so the checks hold whatever
        /// language is selected.
        /// </summary>
        private static string Text(string key)
        {
            return LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, key);
        }

        private static void ClickWindowButton(Control page, string name)
        {
            // Each page holds a ButtonsUserControl whose button fields carry the button name with
            // an underscore prefix. DoEvents lets the click's window messages run before the
            // caller asserts.
            Field<HotColdButton>(Find<ButtonsUserControl>(page), "_" + name).PerformClick();
            Application.DoEvents();
        }

        private static string RunValue()
        {
            // Returns null both when the Run key is absent and when the value under the
            // application name has been removed.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(frmMain.DEF_RUN_KEY))
            {
                return key == null ? null : (string)key.GetValue(frmMain.DEF_APPLICATION_NAME);
            }
        }

        [Fact]
        public void StartsWithThreePagesAndTheCalendarOnTheCurrentMonth()
        {
            frmMain main = Start();

            Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
            Assert.True(Field<usCalendar>(main, "_calendar").Visible);
            Assert.False(Field<usReminder>(main, "_reminder").Visible);
            Assert.False(Field<ucSettings>(main, "_settings").Visible);
            MonthCalendar calendar = Find<MonthCalendar>(Field<usCalendar>(main, "_calendar"));
            Assert.Equal(DateTime.Now.Month, calendar.ActiveMonth.Month);
            Assert.Equal(DateTime.Now.Year, calendar.ActiveMonth.Year);
            // A first start with no data must show no message boxes.
            Assert.Empty(Messages);
        }

        [Fact]
        public void NavigationSwitchesPagesAndClosingWritesTheDataFileTheNextStartReads()
        {
            frmMain main = Start();
            Field<HotColdButton>(main, "hcbReminder").PerformClick();
            Assert.True(Field<usReminder>(main, "_reminder").Visible);
            Field<HotColdButton>(main, "hcbOptions").PerformClick();
            Assert.True(Field<ucSettings>(main, "_settings").Visible);
            Assert.False(Field<usReminder>(main, "_reminder").Visible);
            Field<HotColdButton>(main, "hcbCalendar").PerformClick();
            Assert.True(Field<usCalendar>(main, "_calendar").Visible);
            // A cycle 40 days back is added, so the restart must find it in the file that closing
            // wrote. The count of three is read from the reloaded collection.
            DateTime day = DateTime.Now.Date.AddDays(-40);
            main.MenstrualCollection.TryAddSingleCycle(day, DayEnumFlags.HighMenstrual);

            // Close must report success for the data file to be there at the next Start.
            Assert.True(Close(main));
            main = Start();

            Assert.Equal(3, main.MenstrualCollection.Count);
            Assert.Equal(DayEnumFlags.HighMenstrual, main.MenstrualCollection[day].DaysSpecification[day].DayFlags);
        }

        [Fact]
        public void DraggingAPageMovesTheWindow()
        {
            frmMain main = Start();
            usCalendar page = Field<usCalendar>(main, "_calendar");
            Point start = main.Location;

            // Mouse down at (10, 10) and a move to (15, 12) shift the window by (5, 2). After
            // mouse up, a move with no button pressed must not shift it again.
            Invoke(page, "moveWindow_MouseDown", page, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Invoke(page, "moveWindow_MouseMove", page, new MouseEventArgs(MouseButtons.Left, 0, 15, 12, 0));
            Invoke(page, "moveWindow_MouseUp", page, new MouseEventArgs(MouseButtons.Left, 1, 15, 12, 0));
            Invoke(page, "moveWindow_MouseMove", page, new MouseEventArgs(MouseButtons.None, 0, 50, 50, 0));

            Assert.Equal(new Point(start.X + 5, start.Y + 2), main.Location);
        }

        [Fact]
        public void MinimizeHidesToTrayWhenSetAndTheTrayIconBringsItBack()
        {
            frmMain main = Start();
            usCalendar page = Field<usCalendar>(main, "_calendar");
            NotifyIcon tray = Field<NotifyIcon>(main, "niTray");
            // Without a window manager under Xvfb the window cannot be seen minimized; it stays
            // shown and out of the tray.
            ClickWindowButton(page, "hcbMinimize");
            Assert.True(main.Visible);
            Assert.False(tray.Visible);

            // With HideToTray on, minimizing hides the window and shows the tray icon. The tray
            // click reverses both.
            frmMain.Settings.HideToTray = true;
            ClickWindowButton(page, "hcbMinimize");
            Assert.False(main.Visible);
            Assert.True(tray.Visible);
            Invoke(main, "niTray_Click", tray);
            Assert.True(main.Visible);
            Assert.False(tray.Visible);
        }

        [Fact]
        public void HelpShowsTheLocalizedHelpText()
        {
            frmMain main = Start();
            // The reply is set before the click because the help text opens in a message box
            // during it.
            Reply(DialogResult.OK);

            ClickWindowButton(Field<usCalendar>(main, "_calendar"), "hcbHelp");

            Assert.Equal(new[] { Text("Help") }, Messages);
        }

        [Fact]
        public void CloseAsksTheOpenPagesQuestionThenWritesTheFile()
        {
            frmMain main = Start();
            ucSettings settings = Field<ucSettings>(main, "_settings");
            Field<HotColdButton>(main, "hcbOptions").PerformClick();
            Field<TextBox>(settings, "tbCycleLength").Text = "30";

            // Cancel on the unsaved-options question keeps the window open and writes no file. No
            // then closes and writes the file without the typed 30, so CycleDuration is still the
            // default. The question is shown once per click.
            Reply(DialogResult.Cancel);
            ClickWindowButton(settings, "hcbClose");
            Assert.True(main.Visible);
            Assert.False(File.Exists(frmMain.DataFilePath));

            Reply(DialogResult.No);
            ClickWindowButton(settings, "hcbClose");
            Assert.False(main.Visible);
            Assert.True(File.Exists(frmMain.DataFilePath));
            Assert.Equal(new[] { Text("Settings_Save_Modified_Options"), Text("Settings_Save_Modified_Options") }, Messages);
            Assert.Equal(ApplicationSettings.DEF_CYCLE_DURATION, frmMain.Settings.CycleDuration);
        }

        [Fact]
        public void ClosingSetsOrRemovesTheStartUpEntry()
        {
            // By default, closing stores the executable path under the Run key. With
            // IsAddToStartUp off, the next close removes the value.
            frmMain main = Start();
            Assert.True(Close(main));
            Assert.Equal(Application.ExecutablePath, RunValue());

            main = Start();
            frmMain.Settings.IsAddToStartUp = false;
            Assert.True(Close(main));
            Assert.Null(RunValue());
        }

        [Fact]
        public void StartShowsTodaysTipOnlyWhenTipsAreOn()
        {
            frmMain main = Start();
            // A cycle starting today makes the next start show the menstruation tip. With ShowTips
            // off, another restart adds no message, so Messages still holds only that first tip.
            main.MenstrualCollection.TryAddSingleCycle(DateTime.Now, DayEnumFlags.NormalMenstrual);
            Close(main);
            Reply(DialogResult.OK);
            main = Start();
            Assert.Equal(new[] { Text("Tip_Menstruation") }, Messages);

            frmMain.Settings.ShowTips = false;
            Close(main);
            Start();
            Assert.Single(Messages);
        }

        [Fact]
        public void TodaysTipFollowsTheDayAsTheCalendarDrawsIt()
        {
            frmMain main = Start();
            // With no cycles there is no tip.
            Assert.Null(main.GetTodayTip());

            // A cycle 28 days back with the default 28-day length puts today on the planned
            // menses. A second cycle 14 days back puts today in the fertile days, whose tip
            // depends on IsConsiveBaby.
            main.MenstrualCollection.TryAddSingleCycle(DateTime.Now.AddDays(-28), DayEnumFlags.NormalMenstrual);
            Assert.Equal(Text("Tip_PlanedMenstruation"), main.GetTodayTip());

            main.MenstrualCollection.TryAddSingleCycle(DateTime.Now.AddDays(-14), DayEnumFlags.NormalMenstrual);
            Assert.Equal(Text("Tip_Fertile_Conceive"), main.GetTodayTip());
            frmMain.Settings.IsConsiveBaby = false;
            Assert.Equal(Text("Tip_Fertile_Avoid"), main.GetTodayTip());
        }
    }
}
