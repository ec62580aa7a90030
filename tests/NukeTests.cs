/*
 * Job 8 of JOBS.md, Check Nukes (checkNukes -> orlydb), against the orlydb stand-in of stubs/ that
 * http_proxy points at, and the parser's branches.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace autoSort.Tests {
    public class NukeTests {
        /// <summary>
        /// A name that the lookup reports as nuked. Its other-language sibling in the first test
        /// must stay unmarked.
        /// </summary>
        const string Nuked = "Some.Movie.2012.SWEDISH.DVDRip.XviD-GRP";

        [Fact]
        public void CheckNukesListsANukedReleaseAndMarksIt() {
            using (Tree tree = new Tree(Nuked, "Some.Movie.2012.DVDRip.XviD-GRP"))
            using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                // Nuke checking must be switched on for checkNukes to do a lookup.
                form.Get<CheckBox>("CheckNukes").Checked = true;
                form.Raise("checkNukes");
                string release = Path.Combine(tree.Source, Nuked);
                // The expected row is name, reason, lookup URL, path and date. In the URL's query,
                // each dot and dash of the name becomes a plus sign.
                Assert.Equal(new[] { Nuked, "mislabeled.not.swedish", "http://orlydb.com/?q=Some+Movie+2012+SWEDISH+DVDRip+XviD+GRP", release, Tree.Date(release) },
                    form.Rows("nukeList").Single());
                Assert.True(Directory.Exists(Path.Combine(release, "[NUKED]-mislabeled.not.swedish")));
                // Exactly one bracketed folder appears in the whole source tree, so the other
                // release gets no marker.
                Assert.Equal(new[] { "[NUKED]-mislabeled.not.swedish" }, Directory.GetDirectories(tree.Source, "*", SearchOption.AllDirectories).Select(Path.GetFileName).Where(n => n.StartsWith("[")));
            }
        }

        [Fact]
        public void ParserRefusesUnknownNamesReasonsWithWhiteSpaceAndRepeats() {
            using (Tree tree = new Tree("Unknown.Release.2012-NONE", "Spaced.Reason.Release-2012-GRP", Nuked))
            using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                // orlydb is called directly on one release at a time, bypassing the checkbox.
                // Neither an unknown name nor a reason containing white space may add a row or a
                // marker folder.
                form.orlydb(Path.Combine(tree.Source, "Unknown.Release.2012-NONE"));
                form.orlydb(Path.Combine(tree.Source, "Spaced.Reason.Release-2012-GRP"));
                Assert.Empty(form.Rows("nukeList"));
                Assert.DoesNotContain(Directory.GetDirectories(tree.Source, "*", SearchOption.AllDirectories), d => d.Contains("[NUKED]"));

                form.orlydb(Path.Combine(tree.Source, Nuked));
                // A second lookup of the same release must not add a second row.
                form.orlydb(Path.Combine(tree.Source, Nuked));
                Assert.Single(form.Rows("nukeList"));
            }
        }

        [Fact]
        public void AnUnreachableLookupListsNothing() {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // DefaultWebProxy is process-wide, so it is pointed at a local address to make the
            // lookup fail, and the old value is restored in finally for the other tests.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try {
                using (Tree tree = new Tree(Nuked))
                using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                    form.Get<CheckBox>("CheckNukes").Checked = true;
                    form.Raise("checkNukes");
                    Assert.Empty(form.Rows("nukeList"));
                }
            }
            finally {
                WebRequest.DefaultWebProxy = proxy;
            }
        }
    }
}
