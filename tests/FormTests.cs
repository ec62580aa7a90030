/*
 * Jobs 1 to 4, 7, 9 (Copy Release, Open Directory), 10 and 12 of JOBS.md, through Form1 as Program creates it.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace autoSort.Tests {
    public class FormTests {
        /// <summary>
        /// Every test here shares this one settings file, so tests that write or delete it first
        /// delete it themselves and must never run at the same time as each other.
        /// </summary>
        static readonly string SettingsFile = Path.Combine(Application.StartupPath, "Settings", "Settings.conf");

        [Fact]
        public void StartOpensTheWindowWithItsIcons() {
            using (Form1 form = new Form1()) {
                form.Show();
                Assert.True(form.Visible);
                Assert.Equal(16, form.Icon.Width);
                Assert.Equal(16, form.Get<NotifyIcon>("notifyIcon").Icon.Width);
            }
        }

        [Fact]
        public void ChoosePathsCancelClickAndClear() {
            using (Form1 form = FormAccess.Open()) {
                // button3_Click is expected to open a modal dialog, which would block this thread.
                // This WinForms timer ticks on the UI thread, so it still fires inside the
                // dialog's message loop. Every 500 ms it cancels each open form except the main
                // one, which lets the handler return.
                Timer cancel = new Timer { Interval = 500 };
                cancel.Tick += (s, e) => {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) {
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                cancel.Start();
                form.Raise("button3_Click");
                // Stopped straight away so that later steps, which open no dialog, are not
                // affected by a timer that cancels forms.
                cancel.Stop();
                // After the dialog is cancelled, the destination box is expected to read "Error"
                // rather than a path.
                Assert.Equal("Error", form.Get<TextBox>("textBox2").Text);

                // The click on the destination box is expected to make both path boxes editable
                // again.
                form.Raise("textBox2_Click");
                Assert.False(form.Get<TextBox>("textBox1").ReadOnly);
                Assert.False(form.Get<TextBox>("textBox2").ReadOnly);

                // With both paths empty, Clear only logs a message. Once textBox1 holds a path, a
                // second click must empty both boxes, which the joined text being "" proves.
                form.Get<Button>("Clear").PerformClick();
                Assert.Equal("No need for clear now, dumbass!", form.Log().Last());
                form.Get<TextBox>("textBox1").Text = "/releases";
                form.Get<Button>("Clear").PerformClick();
                Assert.Equal("", form.Get<TextBox>("textBox1").Text + form.Get<TextBox>("textBox2").Text);
            }
        }

        [Fact]
        public void SettingsSaveLoadAndDelete() {
            File.Delete(SettingsFile);
            using (Form1 form = FormAccess.Open()) {
                // Add with both paths empty must refuse to save.
                form.Get<Button>("add").PerformClick();
                Assert.Equal("Choose correct paths!!", form.Log().Last());
                // Open with no settings saved is expected to leave an empty settings file behind,
                // because ReadAllText would throw if the file did not exist.
                form.Get<Button>("open").PerformClick();
                Assert.Equal("", File.ReadAllText(SettingsFile));

                form.Get<TextBox>("textBox1").Text = "/releases";
                form.Get<TextBox>("textBox2").Text = "/sorted";
                form.Get<Button>("add").PerformClick();
                Assert.Equal("Saved to file!", form.Log().Last());
                // A valid save writes exactly one line of 22 comma-separated fields.
                Assert.Equal(22, File.ReadAllLines(SettingsFile).Single().Split(',').Length);

                // The first delete removes the file. The second finds nothing and logs that, so
                // deleting twice does not fail.
                form.Get<Button>("delete").PerformClick();
                Assert.Equal("Settings file deleted!", form.Log().Last());
                Assert.False(File.Exists(SettingsFile));
                form.Get<Button>("delete").PerformClick();
                Assert.Equal("No settings saved!", form.Log().Last());
            }
        }

        [Fact]
        public void SettingsLineIsReadBackFieldByField() {
            File.Delete(SettingsFile);
            // Twelve of the option boxes. cleanUp is left out on purpose, so reading the settings
            // back must not switch it on.
            string[] boxes = { "dates", "genres", "makeToday", "artist", "year", "alpa", "clearLog", "autoDelete", "sortBunch", "foreign", "foreignMovies", "CheckNukes" };
            using (Form1 form = FormAccess.Open("/releases", "/sorted")) {
                foreach (string box in boxes) {
                    form.Get<CheckBox>(box).Checked = true;
                }
                // Setting Value in code does not raise Scroll, so only the load below can fill the
                // derived boxes. From 1234 seconds the expected minutes are "20", and from 7200
                // the expected values are "120" minutes and "2" hours.
                form.Get<TrackBar>("trackBar1").Value = 1234;
                form.Get<TrackBar>("trackBar2").Value = 7200;
                form.Get<TextBox>("startYear").Text = "1990";
                form.Get<TextBox>("stopYear").Text = "2000";
                form.Get<TextBox>("skipBiggerThan").Text = "5";
                form.Get<TextBox>("discSpace").Text = "30";
                form.Get<TextBox>("oldRelease").Text = "9";
                form.Get<Button>("add").PerformClick();
            }
            // A fresh form with nothing typed in, so every value checked below must come from the
            // line in the file.
            using (Form1 form = new Form1()) {
                form.Show();
                form.Get<Button>("open").PerformClick();
                Assert.Equal("/releases", form.Get<TextBox>("textBox1").Text);
                Assert.Equal("/sorted", form.Get<TextBox>("textBox2").Text);
                Assert.All(boxes, box => Assert.True(form.Get<CheckBox>(box).Checked, box));
                Assert.False(form.Get<CheckBox>("cleanUp").Checked);
                Assert.Equal(1234, form.Get<TrackBar>("trackBar1").Value);
                Assert.Equal(7200, form.Get<TrackBar>("trackBar2").Value);
                string[] texts = { "updateIntervall", "minutes", "startYear", "stopYear", "skipBiggerThan", "discSpace", "oldRelease", "nukeMinutes", "nukeHours" };
                // Each text box name lines up with its expected value by position: the two
                // trackbar values and the values derived from them, then the five boxes typed in
                // above.
                Assert.Equal(new[] { "1234", "20", "1990", "2000", "5", "30", "9", "120", "2" }, texts.Select(t => form.Get<TextBox>(t).Text));
            }
            // Removed again so that no other test starts with these settings loaded.
            File.Delete(SettingsFile);
        }

        [Fact]
        public void LetsGoStartsBothTimersAndLocksThePaths() {
            using (Form1 form = FormAccess.Open("/releases", "/sorted")) {
                // button1 starts the run. The two timers are stopped at once, so no real scan or
                // nuke check fires while the test is still going or after it ends.
                form.Get<Button>("button1").PerformClick();
                Timer timer = form.Get<Timer>("timer"), nukes = form.Get<Timer>("nukeTimer");
                timer.Stop();
                nukes.Stop();
                Assert.Equal(new[] { "Loading...will start in 500 sec!", "Running....." }, form.Log());
                // The default intervals: 500000 ms matches the "500 sec" in the log, and the nuke
                // timer uses 50000000 ms.
                Assert.Equal(500000, timer.Interval);
                Assert.Equal(50000000, nukes.Interval);
                Assert.True(form.Get<TextBox>("textBox1").ReadOnly && form.Get<TextBox>("textBox2").ReadOnly);
            }
        }

        [Fact]
        public void CleanUpDeletesTheOutputAndOldReleasesWhenTheDiskIsFull() {
            // The release folder is made after the Tree is built, and the destination folder is
            // made by hand, so that Clean Up has something to remove.
            using (Tree tree = new Tree())
            using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                string release = tree.Release("Old.Release.Name-2012-GRP");
                Directory.CreateDirectory(tree.Destination);
                form.Get<CheckBox>("cleanUp").Checked = true;
                form.Get<TextBox>("oldRelease").Text = "0";
                form.Get<TextBox>("discSpace").Text = "0";
                // With both limits at 0, one scan is expected to remove the whole destination
                // folder but leave the source release alone.
                form.Raise("OnTimedEvent");
                Assert.False(Directory.Exists(tree.Destination));
                Assert.True(Directory.Exists(release));

                // With a very large disc-space value, the next scan also removes the release,
                // which is older than the zero-day limit.
                form.Get<TextBox>("discSpace").Text = "999999999";
                form.Raise("OnTimedEvent");
                Assert.False(Directory.Exists(release));
            }
        }

        [Fact]
        public void CopyReleaseCopiesTheSelectedName() {
            using (Form1 form = FormAccess.Open()) {
                ListView list = form.Get<ListView>("newReleases");
                // Add returns the new item, so the same line both adds the row and selects it for
                // the menu handler.
                list.Items.Add("Some.Release-GRP").Selected = true;
                form.Raise("copyReleaseToolStripMenuItem_Click");
                Assert.Equal("Some.Release-GRP", Clipboard.GetText());
            }
        }

        [Fact]
        public void OpenDirectoryStartsExplorerOnTheSelectedRow() {
            using (Tree tree = new Tree("Bad Release Name With Spaces-GRP"))
            using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                // The scan puts the name with spaces into badReleases, so that list has a row to
                // select.
                form.Raise("OnTimedEvent");
                form.Get<TabControl>("tabControl1").SelectedTab = form.Get<TabPage>("tabPage1");
                form.Get<ListView>("badReleases").Items[0].Selected = true;
                // Nothing is asserted here. The test passes as long as the handler runs without
                // throwing, and Raise unwraps the exception so that any failure shows its real
                // cause.
                form.Raise("openDirectoryToolStripMenuItem1_Click");
            }
        }

        [Fact]
        public void ClearEmptiesTheLogAndListsAndAllowsANewStart() {
            using (Tree tree = new Tree("Good.Release.Name-2012-GRP"))
            using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                form.Get<Button>("button1").PerformClick();
                form.Get<Timer>("timer").Stop();
                form.Get<Timer>("nukeTimer").Stop();
                foreach (string list in new[] { "newReleases", "badReleases", "nukeList" }) {
                    // Adds one dummy row to each list, so that clearX has something to empty.
                    form.Get<ListView>(list).Items.Add("row");
                }
                form.Get<Button>("clearX").PerformClick();
                Assert.Empty(form.Log());
                Assert.Empty(form.Rows("newReleases").Concat(form.Rows("badReleases")).Concat(form.Rows("nukeList")));
                // threadRunning must go back to false, or the next start would not scan.
                Assert.False(form.Get<bool>("threadRunning"));

                form.Get<Button>("button1").PerformClick();
                Timer timer = form.Get<Timer>("timer");
                timer.Stop();
                form.Get<Timer>("nukeTimer").Stop();
                // OnTick is the protected member that raises Tick. Calling it fires one tick
                // synchronously, without waiting 500 seconds. Exactly one "Number of Releases"
                // line then proves that the restarted run scans once.
                typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { System.EventArgs.Empty });
                Assert.Single(form.Log(), line => line.StartsWith("Number of Releases"));
            }
        }

        [Fact]
        public void OptionWiring() {
            using (Form1 form = FormAccess.Open()) {
                form.Get<TrackBar>("trackBar1").Value = 120;
                // The Scroll handler is raised by hand, because setting Value does not fire it.
                // 120 seconds shows as "120", as "2" minutes, and as an interval of 120 × 1000 =
                // 120000 ms.
                form.Raise("trackBar1_Scroll");
                Assert.Equal("120|2|120000", form.Get<TextBox>("updateIntervall").Text + "|" + form.Get<TextBox>("minutes").Text + "|" + form.Get<Timer>("timer").Interval);
                form.Get<TrackBar>("trackBar2").Value = 7200;
                // 7200 seconds shows as "120" minutes and "2" hours, and sets the nuke timer to
                // 7200000 ms.
                form.Raise("trackBar2_Scroll");
                Assert.Equal("120|2|7200000", form.Get<TextBox>("nukeMinutes").Text + "|" + form.Get<TextBox>("nukeHours").Text + "|" + form.Get<Timer>("nukeTimer").Interval);

                // Ticking year makes the start and stop year boxes editable and disables the
                // oldRelease and discSpace boxes.
                form.Get<CheckBox>("year").Checked = true;
                Assert.False(form.Get<TextBox>("startYear").ReadOnly || form.Get<TextBox>("stopYear").ReadOnly);
                Assert.False(form.Get<TextBox>("oldRelease").Enabled || form.Get<TextBox>("discSpace").Enabled);

                form.Get<CheckBox>("sortBunch").Checked = true;
                // Bunch sorting disables makeToday, dates and foreignMovies but leaves foreign
                // enabled. It is unticked afterwards so that its effect does not mix with the
                // dates check.
                Assert.Equal(new[] { false, false, false, true }, new[] { "makeToday", "dates", "foreignMovies", "foreign" }.Select(b => form.Get<CheckBox>(b).Enabled));
                form.Get<CheckBox>("sortBunch").Checked = false;

                form.Get<CheckBox>("dates").Checked = true;
                string[] others = { "alpa", "year", "makeToday", "artist", "genres", "foreign", "foreignMovies" };
                // Ticking dates disables all seven other sort options, and unticking it must
                // enable each of them again.
                Assert.All(others, b => Assert.False(form.Get<CheckBox>(b).Enabled, b));
                form.Get<CheckBox>("dates").Checked = false;
                Assert.All(others, b => Assert.True(form.Get<CheckBox>(b).Enabled, b));
            }
        }
    }
}
