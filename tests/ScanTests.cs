/*
 * Job 5 of JOBS.md, the scan on each tick (OnTimedEvent), and the rules it rests on.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace autoSort.Tests {
    public class ScanTests {
        [Fact]
        public void ScanListsReleasesCountsAndSizes() {
            using (Tree tree = new Tree())
            using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                // A 1 MiB release with a valid name, and a 1 KiB release whose name has spaces.
                string good = tree.Release("Good.Release.Name-2012-GRP", 1024 * 1024);
                string bad = tree.Release("Bad Release Name With Spaces-GRP", 1024);
                form.Raise("OnTimedEvent");
                // A second scan must not add the rows again, since each list still holds exactly
                // one.
                form.Raise("OnTimedEvent");

                // The columns are name, size ("1" for 1 MiB), group after the last dash, path and
                // date. The bad row has only name, size ("0" for 1 KiB) and path, and it is not
                // counted.
                Assert.Equal(new[] { "Good.Release.Name-2012-GRP", "1", "GRP", good, Tree.Date(good) }, form.Rows("newReleases").Single());
                Assert.Equal(new[] { "Bad Release Name With Spaces-GRP", "0", bad }, form.Rows("badReleases").Single());
                Assert.Contains("Number of Releases: 1", form.Log());
                Assert.StartsWith("Time Elapsed : ", form.Log().Last());
                Assert.Equal(1, form.Get<ProgressBar>("progressBar1").Maximum);
                Assert.Equal("0 GB", form.Get<Label>("dirSize").Text);

                form.Get<CheckBox>("clearLog").Checked = true;
                // With clearLog on, the log is emptied before a scan, so the count becomes the
                // first line.
                form.Raise("OnTimedEvent");
                Assert.Equal(new[] { "Number of Releases: 1" }, form.Log().Take(1));
            }
        }

        [Fact]
        public void BadReleaseRule() {
            using (Tree tree = new Tree("Has[Bracket]InTheName-GRP", "Has Space In The Name-GRP", "Clean.Name-2012-GRP", "short [name]"))
            using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                form.Raise("OnTimedEvent");
                // A space or a bracket makes a name bad. "short [name]" is expected in neither
                // list, since the count covers only Clean.Name-2012-GRP.
                Assert.Equal(new[] { "Has Space In The Name-GRP", "Has[Bracket]InTheName-GRP" }, form.Rows("badReleases").Select(r => r[0]).OrderBy(n => n));
                Assert.Contains("Number of Releases: 1", form.Log());
            }
        }

        [Fact]
        public void CrapReleasesAreDeletedOnlyWithAutoDelete() {
            using (Tree tree = new Tree())
            using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                string crap = tree.Release("Crap Release With Spaces-GRP", 1024);
                form.Raise("OnTimedEvent");
                Assert.True(Directory.Exists(crap));

                // Without autoDelete a bad release stays on disk. With it, the folder is removed
                // and the last bad row reports the deletion.
                form.Get<CheckBox>("autoDelete").Checked = true;
                form.Raise("OnTimedEvent");
                Assert.False(Directory.Exists(crap));
                Assert.Equal("Directory: Crap Release With Spaces-GRP Deleted!", form.Rows("badReleases").Last()[0]);
            }
        }

        [Fact]
        public void SkipFilesBiggerThanTheLimitInMegabytes() {
            using (Tree tree = new Tree())
            using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                string big = tree.Release("Big.Release.Name-2012-GRP", 2 * 1024 * 1024);
                Assert.False(checkFileSize.checkSizeOfFile(big, "*", 1));
                // The size check is strict: a file of exactly 2 MiB is 2.0, which is not above 2,
                // so a limit of 2 lets it pass.
                Assert.True(checkFileSize.checkSizeOfFile(big, "*", 2));

                form.Get<TextBox>("skipBiggerThan").Text = "1";
                form.Raise("OnTimedEvent");
                Assert.Empty(form.Rows("newReleases"));
                Assert.Contains("Number of Releases: 0", form.Log());

                // An empty limit means no size check, so the big release is listed again.
                form.Get<TextBox>("skipBiggerThan").Text = "";
                form.Raise("OnTimedEvent");
                Assert.Equal("Big.Release.Name-2012-GRP", form.Rows("newReleases").Single()[0]);
            }
        }
    }
}
