/*
 * Runs the whole strip end to end inside the test process and checks what the user would see on
 * its labels, menu, dialogs and saved settings. Each test begins with Start, which wipes the saved
 * settings, hands the radio a Feed as its console input and shows the form. Readings are then
 * pushed through the Feed, and WaitFor pumps the message loop until the labels catch up. Restart
 * reuses the saved settings to prove they persist. Tests share the console, the registry and a
 * static event, so parallel runs are turned off.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Flex.Smoothlake.FlexLib;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlexInfo.Tests
{
    /// <summary>
    /// Each test starts the strip as Program.Main does, under Mono, with the stand-in radio fed
    /// through standard input, and drives it as a user would.
    /// </summary>
    public class FlexInfoTests : IDisposable
    {
        /// <summary>
        /// Registry key under the current user where the strip keeps its settings; tests delete and
        /// read it directly.
        /// </summary>
        private const string SettingsPath = @"SOFTWARE\FENVALIN\FlexInfo";

        /// <summary>
        /// Replaced on every Start, so each run has its own line queue.
        /// </summary>
        private Feed feed;
        /// <summary>
        /// The strip under test, created and shown by Start and disposed by Dispose.
        /// </summary>
        private frmMain form;

        /// <summary>
        /// The radio's readings, as the lines of standard input that the stand-in radio reads.
        /// </summary>
        private class Feed : TextReader
        {
            /// <summary>
            /// Holds the queued readings; the blocking take in ReadLine makes the reading side wait
            /// for Send.
            /// </summary>
            private readonly BlockingCollection<string> lines = new BlockingCollection<string>();

            /// <summary>
            /// Lines are queued in the order given, so a test can send several readings at once and
            /// wait only for the last one.
            /// </summary>
            public void Send(params string[] readings)
            {
                foreach (var line in readings)
                    lines.Add(line);
            }

            /// <summary>
            /// Marks the queue complete, so a waiting ReadLine returns null once the queue is empty
            /// instead of blocking forever.
            /// </summary>
            public void End() => lines.CompleteAdding();

            /// <summary>
            /// Blocks until a line arrives; returns null only after End and once every queued line
            /// has been taken.
            /// </summary>
            public override string ReadLine() => lines.TryTake(out var line, Timeout.Infinite) ? line : null;
        }

        /// <summary>
        /// Pass false to keep what an earlier run saved, as Restart does.
        /// </summary>
        private void Start(bool freshSettings = true)
        {
            // The false argument keeps this from throwing when the key does not exist yet, such as
            // on the very first test.
            if (freshSettings)
                Registry.CurrentUser.DeleteSubKeyTree(SettingsPath, false);
            feed = new Feed();
            // Must come before the form is created, so whatever reads console input during startup
            // gets this Feed.
            Console.SetIn(feed);
            form = new frmMain();
            form.Show();
            // Handles the messages queued by Show before the test starts checking the form.
            Application.DoEvents();
        }

        /// <summary>
        /// Keeps the registry but gives the new form a fresh Feed, which is how tests prove a
        /// setting survives a new start.
        /// </summary>
        private void Restart()
        {
            // Ends the old Feed and form first, so the old strip stops reading before the new one
            // attaches.
            Dispose();
            Start(false);
        }

        public void Dispose()
        {
            // Ending the Feed first lets anything blocked in ReadLine return before the form goes
            // away.
            feed.End();
            form.Dispose();
            // The closed strip's handler would otherwise take the radio of the next start.
            typeof(API).GetField("RadioAdded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// Readings reach the labels asynchronously, so this polls for up to five seconds and runs
        /// the message loop between checks, letting work queued for the form's thread get done.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed < TimeSpan.FromSeconds(5))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checks once more after the loop, so a timeout fails the test and doesn't pass
            // silently.
            Assert.True(done());
        }

        /// <summary>
        /// Bool settings come back as "True" or "False" through ToString, which is why tests
        /// compare strings.
        /// </summary>
        private static string Setting(string name) =>
            Registry.CurrentUser.OpenSubKey(SettingsPath).GetValue(name)?.ToString();

        /// <summary>
        /// Calls a protected On* method of Control through reflection, which simulates a click or
        /// press without real mouse input.
        /// </summary>
        private static void Raise(Control control, string handler, EventArgs e) =>
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });

        /// <summary>
        /// Gathers the threads that write the label's text, which must all be the strip's own.
        /// </summary>
        private static ConcurrentBag<int> Writers(Control label)
        {
            var threads = new ConcurrentBag<int>();
            label.TextChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            return threads;
        }

        /// <summary>
        /// One click of the given button at (5, 5) with no wheel movement.
        /// </summary>
        private static MouseEventArgs Press(MouseButtons button) => new MouseEventArgs(button, 1, 5, 5, 0);

        /// <summary>
        /// Walks the menu by item text, one level per path element; Single throws when a level has
        /// no match or more than one.
        /// </summary>
        private ToolStripMenuItem Item(params string[] path)
        {
            var items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (var text in path)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
                items = item.DropDownItems;
            }
            return item;
        }

        /// <summary>
        /// Opens the menu with a right click on the strip and clicks the item on the path.
        /// </summary>
        private void Menu(params string[] path)
        {
            Raise(form, "OnMouseClick", Press(MouseButtons.Right));
            Item(path).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action that opens a modal dialog, and clicks the dialog's button once it shows.
        /// </summary>
        private static void AnswerDialog(string button, Action open)
        {
            // Set from inside the timer, so afterwards it tells whether any modal form was ever
            // seen.
            Form dialog = null;
            // A Windows Forms timer ticks on this thread, and it still ticks while the dialog's
            // own modal loop is running inside open.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Keeps ticking until a modal form with the wanted button shows up, since the
                // dialog may not be built on the first tick.
                dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                var answer = dialog?.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button);
                if (answer == null)
                    return;
                // Stops the timer before clicking, so a later tick can't press a button on another
                // dialog.
                timer.Stop();
                answer.PerformClick();
            };
            timer.Start();
            // Returns only after the dialog has been answered and closed, since showing a modal
            // dialog blocks.
            open();
            timer.Dispose();
            // Fails when no modal dialog ever appeared, which means open showed nothing.
            Assert.NotNull(dialog);
        }

        /// <summary>
        /// Runs the steps as a user whose culture writes decimals with a comma.
        /// </summary>
        private static void WithDecimalComma(Action steps)
        {
            // Saves the thread's culture, because these tests share one thread and later tests
            // expect it unchanged.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                steps();
            }
            finally
            {
                // The finally restores the culture even when an assertion inside the steps fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Returns null when no such form is open and throws when more than one is.
        /// </summary>
        private static T OpenForm<T>() where T : Form => Application.OpenForms.OfType<T>().SingleOrDefault();

        [Fact]
        public void Start_OpensTheStripAndConnectsTheRadio()
        {
            Start();
            Assert.Equal("FENVALIN FlexInfo", form.Text);
            Assert.True(form.Visible);
            feed.Send("volts 13.8");
            // The reading is shown with two decimals, so 13.8 comes out as 13.80 V.
            WaitFor(() => form.lblVolts.Text == "13.80 V");
        }

        [Fact]
        public void Volts_ShowAndBlinkPastTheThresholds()
        {
            Start();
            var writers = Writers(form.lblVolts);
            feed.Send("volts 16.5");
            // 16.5 is above the default over-voltage threshold of 15.87, so the label gets the
            // OVER suffix and turns red.
            WaitFor(() => form.lblVolts.Text == "16.50 V - OVER" && form.lblVolts.ForeColor == Color.Red);
            // Blinking hides the label for a while, which the test waits to see.
            WaitFor(() => !form.lblVolts.Visible);
            feed.Send("volts 11");
            // 11 is below the default under-voltage threshold of 11.73.
            WaitFor(() => form.lblVolts.Text == "11.00 V - UNDER" && form.lblVolts.ForeColor == Color.Cyan);
            feed.Send("volts 13.8");
            // Back inside the thresholds, the label becomes visible again and takes label1's
            // color.
            WaitFor(() => form.lblVolts.Text == "13.80 V" && form.lblVolts.Visible && form.lblVolts.ForeColor == form.label1.ForeColor);
            // The form was made on this thread, so every text write must have been marshalled back
            // to it.
            Assert.All(writers, thread => Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread));
        }

        [Fact]
        public void Temperature_ShowsInFahrenheitAndBlinksPastTheThresholds()
        {
            Start();
            var writers = Writers(form.lblTemp);
            feed.Send("temp 45.5");
            // Shown in Fahrenheit by default: 45.5 × 9 / 5 + 32 = 113.9.
            WaitFor(() => form.lblTemp.Text == "113.90° F");
            feed.Send("temp 55");
            // Thresholds are compared in Celsius: 55 is above the default of 50, and 55 × 9 / 5 +
            // 32 gives 131.00.
            WaitFor(() => form.lblTemp.Text == "131.00° F - OVER" && form.lblTemp.ForeColor == Color.Red);
            WaitFor(() => !form.lblTemp.Visible);
            feed.Send("temp -5");
            // −5 is below the default of 0 and converts to −9 + 32 = 23.
            WaitFor(() => form.lblTemp.Text == "23.00° F - UNDER" && form.lblTemp.ForeColor == Color.Cyan);
            feed.Send("temp 20");
            // 20 converts to 36 + 32 = 68.
            WaitFor(() => form.lblTemp.Text == "68.00° F" && form.lblTemp.Visible && form.lblTemp.ForeColor == form.label1.ForeColor);
            Assert.All(writers, thread => Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread));
        }

        [Fact]
        public void Profile_ReplacesNoProfileSet()
        {
            Start();
            Assert.Equal("No profile set", form.lblProfile.Text);
            var writers = Writers(form.lblProfile);
            feed.Send("profile Contest");
            WaitFor(() => form.lblProfile.Text == "Contest");
            // Exactly one write, made on the form's thread.
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, writers.Single());
        }

        [Fact]
        public void TemperatureClick_SwitchesTheUnitAndKeepsIt()
        {
            Start();
            feed.Send("temp 45.5");
            WaitFor(() => form.lblTemp.Text == "113.90° F");
            // A left click on the temperature label switches it to Celsius right away, with no new
            // reading.
            Raise(form.lblTemp, "OnMouseClick", Press(MouseButtons.Left));
            Assert.Equal("45.50° C", form.lblTemp.Text);
            Assert.Equal("False", Setting("Disp_Deg_F"));

            Restart();
            feed.Send("temp 55");
            // After a restart the unit is still Celsius, and 55 is still above the threshold.
            WaitFor(() => form.lblTemp.Text == "55.00° C - OVER");
        }

        [Fact]
        public void Menu_ShowsInPlaceOfTheLabelsAndCancelBringsThemBack()
        {
            Start();
            // A right click on a label opens the menu just as a click on the strip itself does.
            Raise(form.lblTemp, "OnMouseClick", Press(MouseButtons.Right));
            Assert.True(form.MainMenuStrip.Visible);
            Assert.False(form.lblTemp.Visible || form.lblVolts.Visible || form.label1.Visible || form.lblProfile.Visible);
            // Cancel hides the menu and brings back all four labels.
            Item("File", "Cancel").PerformClick();
            Assert.False(form.MainMenuStrip.Visible);
            Assert.True(form.lblTemp.Visible && form.lblVolts.Visible && form.label1.Visible && form.lblProfile.Visible);

            // A plain click on the profile label opens the menu too.
            Raise(form.lblProfile, "OnClick", EventArgs.Empty);
            Assert.True(form.MainMenuStrip.Visible);
        }

        [Fact]
        public void Exit_ClosesTheStrip()
        {
            Start();
            Menu("File", "Exit");
            // Either outcome counts, since closing may dispose the form or only hide it.
            WaitFor(() => form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void DefaultLocation_IsSavedAndPutsTheStripAtItsPlace()
        {
            Start();
            // The option starts on, so the first click turns it off.
            Menu("Options", "Use Default Location");
            Assert.Equal("False", Setting("Use_Default_Loc"));
            form.Location = new Point(400, 300);
            Menu("Options", "Use Default Location");
            Assert.Equal("True", Setting("Use_Default_Loc"));
            // Turning it back on moves the strip to the stored Left of 200 and Top of 0.
            WaitFor(() => form.Location == new Point(200, 0));
        }

        [Fact]
        public void DefaultFont_OffOpensTheFontDialogAndOnResetsTheFont()
        {
            Start();
            // Turning the default font off opens the font dialog; cancelling it still leaves the
            // option off.
            AnswerDialog("Cancel", () => Menu("Options", "Use Default Font"));
            Assert.Equal("False", Setting("Use_Default_Font"));
            Assert.True(Item("Options", "Font...").Available);

            // Turning it back on under a comma culture must still save the size as "9pt".
            WithDecimalComma(() => Menu("Options", "Use Default Font"));
            Assert.False(Item("Options", "Font...").Available);
            Assert.Equal("True", Setting("Use_Default_Font"));
            Assert.Equal(new[] { "Microsoft Sans Serif", "9pt", "True", "False" },
                new[] { "Font_Name", "Font_Size", "Font_Bold", "Font_Italic" }.Select(Setting));
            Assert.Equal(9f, form.lblVolts.Font.Size);
            // The reset font is bold on both labels.
            Assert.True(form.lblVolts.Font.Bold && form.lblProfile.Font.Bold);
        }

        [Fact]
        public void FontDialog_SetsTheLabelsAndIsLoadedAtTheNextStart()
        {
            Start();
            AnswerDialog("Cancel", () => Menu("Options", "Use Default Font"));
            // The dialog's font and color are set before it opens, so clicking OK returns them.
            form.fontDialog1.Font = new Font(FontFamily.GenericSerif, 12f, FontStyle.Italic);
            form.fontDialog1.Color = Color.Yellow;
            var family = form.fontDialog1.Font.Name;
            AnswerDialog("OK", () => Menu("Options", "Font..."));
            foreach (var label in new[] { form.lblVolts, form.lblTemp, form.label1, form.lblProfile })
            {
                Assert.Equal(family, label.Font.Name);
                Assert.Equal(12f, label.Font.Size);
                Assert.True(label.Font.Italic);
                // Compared as ARGB values, since a Color's equality also looks at whether the
                // color is named.
                Assert.Equal(Color.Yellow.ToArgb(), label.ForeColor.ToArgb());
            }
            // Font_Bold comes out False and Font_Italic True, matching the chosen italic font.
            Assert.Equal(new[] { family, "12pt", "False", "True" },
                new[] { "Font_Name", "Font_Size", "Font_Bold", "Font_Italic" }.Select(Setting));

            Restart();
            Assert.Equal(family, form.lblProfile.Font.Name);
            Assert.Equal(12f, form.lblProfile.Font.Size);
            Assert.True(form.lblProfile.Font.Italic && !form.lblProfile.Font.Bold);

            // The chosen font is loaded again where the culture writes decimals with a comma.
            WithDecimalComma(() =>
            {
                // A size of 10 is saved and read back under a culture that writes decimals with a
                // comma.
                form.fontDialog1.Font = new Font(FontFamily.GenericSerif, 10f);
                AnswerDialog("OK", () => Menu("Options", "Font..."));
                Restart();
                Assert.Equal(family, form.lblProfile.Font.Name);
                Assert.Equal(10f, form.lblProfile.Font.Size);
            });
        }

        [Fact]
        public void OneLineFormat_PutsTheLabelsInOneRowAndIsKept()
        {
            Start();
            Menu("Options", "Use one-line format");
            // Use one-line format starts off, so one click turns it on and saves True.
            Assert.Equal("True", Setting("Use_One_Line_Format"));
            // In one-line format label1 sits on the same row as the volts label.
            Assert.Equal(form.lblVolts.Top, form.label1.Top);

            Restart();
            feed.Send("volts 13.8");
            WaitFor(() => form.lblVolts.Text == "13.80 V");
            // The layout comes back after a restart, even after a reading changes the volts label.
            Assert.Equal(form.lblVolts.Top, form.lblProfile.Top);
            Menu("Options", "Use one-line format");
            // Turned off, label1 moves right below the volts label.
            Assert.Equal(form.lblVolts.Bottom, form.label1.Top);
        }

        [Fact]
        public void OneLineFormat_FollowsAWidenedVoltsLabel()
        {
            Start();
            Menu("Options", "Use one-line format");
            // Both labels widen when their readings arrive, and the row has to move along with
            // them.
            feed.Send("temp 45.5", "volts 13.8");
            WaitFor(() => form.lblVolts.Text == "13.80 V");
            // Each label starts 10 pixels to the right of the one before it.
            Assert.Equal(form.lblVolts.Right + 10, form.lblTemp.Left);
            Assert.Equal(form.lblTemp.Right + 10, form.label1.Left);
            Assert.Equal(form.label1.Right + 10, form.lblProfile.Left);
        }

        [Fact]
        public void AlertSwitches_TurnEachAlertOffAtOnceAndAreSaved()
        {
            Start();
            Menu("Options", "Voltage Alerts");
            Menu("Options", "Temperature Alerts");
            Assert.Equal("False", Setting("Voltage_Alerts"));
            Assert.Equal("False", Setting("Temperature_Alerts"));
            feed.Send("volts 16.5", "temp 55");
            WaitFor(() => form.lblVolts.Text == "16.50 V" && form.lblTemp.Text == "131.00° F");
            // Gives any blink timer time to run; with alerts off, neither label gets a suffix.
            Thread.Sleep(600);
            Application.DoEvents();
            Assert.Equal("16.50 V", form.lblVolts.Text);
            Assert.Equal("131.00° F", form.lblTemp.Text);

            Menu("Options", "Voltage Alerts");
            Assert.Equal("True", Setting("Voltage_Alerts"));
            // A new value is sent, since the label only changes when a reading arrives.
            feed.Send("volts 16.6");
            WaitFor(() => form.lblVolts.Text == "16.60 V - OVER");
        }

        [Fact]
        public void AlertThresholds_ShowTheCurrentOnesAndSaveAppliesAndStoresThem()
        {
            Start();
            Menu("Options", "Set Alert Thresholds...");
            var alerts = OpenForm<frmAlerts>();
            // The defaults, written in the current culture's format.
            Assert.Equal(new[] { "15.87", "11.73", "50", "0" },
                new[] { alerts.txtOverVoltage.Text, alerts.txtUnderVoltage.Text, alerts.txtOverTemperature.Text, alerts.txtUnderTemperature.Text });
            alerts.txtOverVoltage.Text = "14";
            // The accept button is Save; it applies the values, saves them and closes the dialog.
            alerts.AcceptButton.PerformClick();
            Assert.True(alerts.IsDisposed);
            Assert.Equal("14", Setting("Over_Voltage_Threshold"));
            feed.Send("volts 14.5");
            // 14.5 is now above the new over-voltage threshold of 14.
            WaitFor(() => form.lblVolts.Text == "14.50 V - OVER");

            Restart();
            feed.Send("volts 14.5");
            WaitFor(() => form.lblVolts.Text == "14.50 V - OVER");

            // The stored defaults still read as such, and a saved value is stored as Load reads it.
            WithDecimalComma(() =>
            {
                // Starts over with fresh settings, so the defaults are written again under the
                // comma culture.
                Dispose();
                Start();
                Menu("Options", "Set Alert Thresholds...");
                alerts = OpenForm<frmAlerts>();
                // The stored default 15.87 is shown with the culture's comma.
                Assert.Equal("15,87", alerts.txtOverVoltage.Text);
                alerts.txtOverVoltage.Text = "14,5";
                alerts.AcceptButton.PerformClick();
                // The value typed as "14,5" is saved with a point.
                Assert.Equal("14.5", Setting("Over_Voltage_Threshold"));
            });
        }

        [Fact]
        public void AlertThresholds_RefuseAValueThatIsNotANumber()
        {
            Start();
            Menu("Options", "Set Alert Thresholds...");
            var alerts = OpenForm<frmAlerts>();
            alerts.txtUnderTemperature.Text = "abc";
            // A value that is not a number brings up a message box; it is answered, and the dialog
            // stays open.
            AnswerDialog("OK", () => alerts.AcceptButton.PerformClick());
            Assert.False(alerts.IsDisposed);
            // Nothing is saved when the input is refused, so the threshold keeps its default.
            Assert.Equal("0", Setting("Under_Temperature_Threshold"));
            alerts.Close();
        }

        [Fact]
        public void About_ShowsTheVersion()
        {
            Start();
            Menu("About");
            var about = OpenForm<frmAbout>();
            // The version label is filled in after the designer text is set.
            Assert.Equal("FlexInfo Version: 1.04 Beta 1", about.lblVersion.Text);
            Assert.Contains("PA voltage", about.textBox1.Text);
            about.Close();
        }

        [Fact]
        public void Settings_AreCreatedWithDefaultsAndReadAtStart()
        {
            Start();
            // These defaults are written on the first start, in the order of the names below.
            var defaults = new[] { "True", "True", "True", "False", "True", "True", "15.87", "11.73", "50", "0", "200", "0", "9pt" };
            Assert.Equal(defaults, new[] { "Disp_Deg_F", "Use_Default_Loc", "Use_Default_Font", "Use_One_Line_Format", "Voltage_Alerts",
                "Temperature_Alerts", "Over_Voltage_Threshold", "Under_Voltage_Threshold", "Over_Temperature_Threshold",
                "Under_Temperature_Threshold", "Left", "Top", "Font_Size" }.Select(Setting));

            var settings = Registry.CurrentUser.OpenSubKey(SettingsPath, true);
            // A bool written through SetValue is stored as its string form and read back at the
            // next start.
            settings.SetValue("Disp_Deg_F", false);
            settings.SetValue("Under_Voltage_Threshold", "12.5");
            Restart();
            feed.Send("temp 45.5", "volts 12");
            // After restart: Celsius display, and 12 is below the edited threshold of 12.5.
            WaitFor(() => form.lblTemp.Text == "45.50° C" && form.lblVolts.Text == "12.00 V - UNDER");
        }

        [Fact]
        public void Docking_PlacesTheStripInTheHostAndSavesItsMoves()
        {
            // Starts the host program from the test output folder; the strip looks for this
            // process.
            using (var host = Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmartSDR")))
            {
                try
                {
                    // The strip looks for the host by name, which the new process has once it runs.
                    WaitFor(() => Process.GetProcessesByName("SmartSDR").Any());
                    Start();
                    // When the host is found, the strip has no border and sits at the default
                    // (200, 0).
                    Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                    Assert.Equal(new Point(200, 0), form.Location);
                    Menu("Options", "Use Default Location");
                    form.Location = new Point(300, 50);
                    Application.DoEvents();
                    // Moving the strip saves its place right away: Left comes out as 293 for a
                    // location of 300, and Top stays 50.
                    Assert.Equal("293", Setting("Left"));
                    Assert.Equal("50", Setting("Top"));

                    Restart();
                    // The next start puts the strip back at the saved place.
                    Assert.Equal(new Point(293, 50), form.Location);
                    Menu("Options", "Set Alert Thresholds...");
                    Menu("About");
                    // Both dialogs open while the strip sits in the host.
                    Assert.NotNull(OpenForm<frmAlerts>());
                    Assert.NotNull(OpenForm<frmAbout>());
                    OpenForm<frmAlerts>().Close();
                    OpenForm<frmAbout>().Close();
                }
                finally
                {
                    // The host is killed even when an assertion fails, so later tests don't find
                    // it running.
                    host.Kill();
                }
            }
        }

        [Fact]
        public void LeftPress_OnTheStripAsksToDragIt()
        {
            Start();
            // Only checks that a left press on the strip runs without throwing.
            Raise(form, "OnMouseDown", Press(MouseButtons.Left));
        }
    }
}
