/*
 * Job 6 of JOBS.md, each sort option through OnTimedEvent as the form runs it, and the rules the
 * sort methods rest on.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace autoSort.Tests {
    public class SortTests {
        /// <summary>
        /// Album gets the MP3 tags, Movie carries a language word, and Tagged carries a country
        /// code and a year.
        /// </summary>
        const string Album = "Artist-Album_Title-2011-GRP";
        const string Movie = "Some.Movie.2012.SWEDISH.DVDRip.XviD-GRP";
        const string Tagged = "Various-Summer_Hits-DE-2012-CRE";

        static void Sort(Tree tree, params string[] options) {
            // A new form for each call, so options from an earlier call never carry over. The year
            // range 2012 to 2013 gives the year option releases to match, and one scan does the
            // sorting.
            using (Form1 form = FormAccess.Open(tree.Source, tree.Destination)) {
                foreach (string option in options) {
                    form.Get<CheckBox>(option).Checked = true;
                }
                form.Get<TextBox>("startYear").Text = "2012";
                form.Get<TextBox>("stopYear").Text = "2013";
                form.Raise("OnTimedEvent");
            }
        }

        static string Linked(Tree tree, string release, bool dated, params string[] folders) {
            // Without date sorting, the links sit right under the destination. With it, they sit
            // under a folder named for the release's creation date.
            string path = dated ? Path.Combine(tree.Destination, Tree.Date(Path.Combine(tree.Source, release))) : tree.Destination;
            // Null means no symbolic link exists at that place.
            return Tree.LinkTarget(Path.Combine(path, Path.Combine(folders), release));
        }

        [Theory]
        [InlineData("makeToday", Movie, true, "NEW-TODAY")]
        [InlineData("dates", Movie, true, "")]
        [InlineData("genres", Album, true, "GENRE/Trance")]
        [InlineData("artist", Album, true, "ARTIST/Daft.Punk")]
        [InlineData("year", Tagged, true, "YEAR/2012")]
        [InlineData("alpa", Movie, true, "ALPABETICAL/S")]
        [InlineData("foreign", Tagged, true, "FOREIGN/DE")]
        [InlineData("foreignMovies", Movie, true, "FOREIGN/SWEDISH")]
        [InlineData("genres", Album, false, "GENRE/Trance")]
        [InlineData("artist", Album, false, "ARTIST/Daft.Punk")]
        [InlineData("year", Movie, false, "YEAR/2012")]
        [InlineData("alpa", Tagged, false, "ALPABETICAL/V")]
        [InlineData("foreign", Tagged, false, "FOREIGN/DE")]
        public void EachOptionLinksItsReleases(string option, string release, bool dated, string folder) {
            using (Tree tree = new Tree(Album, Movie, Tagged)) {
                // Only Album gets an MP3, so the genre and artist rows depend on these tags alone.
                tree.Mp3(Album, "Daft Punk", "Trance", "Daft Punk", 17);
                Sort(tree, dated ? new[] { option } : new[] { option, "sortBunch" });
                Assert.Equal(Path.Combine(tree.Source, release), Linked(tree, release, dated, folder));
            }
        }

        [Fact]
        public void SortInBunchSkipsTheDateLevel() {
            using (Tree tree = new Tree(Album, Movie)) {
                // These three options are disabled under bunch sorting, so nothing may be made
                // outside the source.
                Sort(tree, "makeToday", "dates", "foreignMovies", "sortBunch");
                Assert.Equal(new[] { "source" }, Directory.GetDirectories(tree.Root).Select(Path.GetFileName));
            }
        }

        [Fact]
        public void ShortNamesGetTheirFolderButNoLink() {
            // Names of 5, 7 and 8 characters. Only the 8-character name is linked, but Short and
            // Sevenxx still get their empty S letter folder.
            using (Tree tree = new Tree("Short", "Sevenxx", "Eightxxx")) {
                Sort(tree, "alpa");
                string letters = Path.Combine(tree.Destination, Tree.Date(tree.Source + "/Short"), "ALPABETICAL");
                Assert.Equal(new[] { "Eightxxx" }, Directory.GetDirectories(Path.Combine(letters, "E")).Select(Path.GetFileName));
                Assert.Empty(Directory.GetDirectories(Path.Combine(letters, "S")));
            }
        }

        [Fact]
        public void NamesTheFilterMatchesAreNotLinked() {
            using (Tree tree = new Tree("Artist&Friends-Album-2012-GRP", Movie)) {
                // A name containing "&" is not linked, while Movie in the same scan is.
                Sort(tree, "makeToday");
                Assert.Null(Linked(tree, "Artist&Friends-Album-2012-GRP", true, "NEW-TODAY"));
                Assert.NotNull(Linked(tree, Movie, true, "NEW-TODAY"));
            }
        }

        [Fact]
        public void ArtistOrGenreWithDotDotStaysUnderItsFolder() {
            using (Tree tree = new Tree(Album)) {
                // ".." as artist and genre must not place a link at the dated root. The
                // destination folder is not even created.
                tree.Mp3(Album, "..", "..", null, 0);
                Sort(tree, "artist", "genres");
                Assert.Null(Linked(tree, Album, true));
                Assert.False(Directory.Exists(tree.Destination));
            }
        }

        [Fact]
        public void BlankArtistOrNoTagLinksNothingIntoTheRootFolder() {
            using (Tree tree = new Tree(Album)) {
                // With no tags at all, no link named after the release may appear directly in
                // GENRE, dated or not.
                tree.Mp3(Album, null, null, null, 0);
                Sort(tree, "genres");
                Assert.Null(Linked(tree, Album, true, "GENRE"));
                Sort(tree, "genres", "sortBunch");
                Assert.Null(Linked(tree, Album, false, "GENRE"));
            }
            using (Tree tree = new Tree(Album)) {
                // A blank ID3v1 artist must not give a link directly in ARTIST. The ID3v2 artist
                // still gives one under Daft.Punk.
                tree.Mp3(Album, "Daft Punk", "Trance", "", 17);
                Sort(tree, "artist");
                Assert.Null(Linked(tree, Album, true, "ARTIST"));
                Assert.NotNull(Linked(tree, Album, true, "ARTIST/Daft.Punk"));
            }
        }

        [Fact]
        public void NestedReleasesLinkToTheirOwnFolder() {
            using (Tree tree = new Tree()) {
                // Nested one level down, yet the link is named for the last path segment and
                // points at the nested folder.
                string nested = tree.Release("Collection/Abba-Gold-2004-GRP");
                Sort(tree, "alpa", "makeToday");
                string dated = Path.Combine(tree.Destination, Tree.Date(nested));
                Assert.Equal(nested, Tree.LinkTarget(Path.Combine(dated, "ALPABETICAL/A/Abba-Gold-2004-GRP")));
                Assert.Equal(nested, Tree.LinkTarget(Path.Combine(dated, "NEW-TODAY/Abba-Gold-2004-GRP")));
            }
        }

        [Fact]
        public void GenreFromID3v2BeforeID3v1() {
            using (Tree tree = new Tree(Album)) {
                tree.Mp3(Album, "Daft Punk", "Trance", "Daft Punk", 17);
                Sort(tree, "genres", "sortBunch");
                // When both tags are present, only the ID3v2 genre text becomes a folder.
                Assert.Equal(new[] { "Trance" }, Directory.GetDirectories(Path.Combine(tree.Destination, "GENRE")).Select(Path.GetFileName));
            }
            using (Tree tree = new Tree(Album)) {
                // With no ID3v2 tag, the genre comes from the ID3v1 genre byte alone.
                tree.Mp3(Album, null, null, "Daft Punk", 17);
                Sort(tree, "genres", "sortBunch");
                Assert.NotNull(Linked(tree, Album, false, "GENRE/Rock"));
            }
        }
    }
}
