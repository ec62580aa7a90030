/*
 * Builds shortcut views of a release collection by creating directory symbolic links under an
 * output root, never moving or deleting the source folders. The scan methods search the whole
 * source tree with one wildcard per letter, year or language tag. Each takes a match's last path
 * segment as the release name, creates the category folder and links it to the matched folder
 * itself. The per-release methods take one release name and a regex filter; the artist and
 * genre ones also read ID3 tags from getFiles[0]. Methods without the 2 suffix add a date folder
 * level, while the 2 variants write straight under the root.
 */
using System;
using System.IO;
using HundredMilesSoftware.UltraID3Lib;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace autoSort {
    class sortAlgo {
        /// <summary>
        /// The first argument is the link to create and the second is the existing folder it points
        /// to; creating symbolic links on Windows normally needs the create-symbolic-link
        /// privilege, which elevated processes usually hold.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern bool CreateSymbolicLink(string lpSymlinkFileName, string lpTargetFileName, int dwFlags);

        /// <summary>
        /// Value 1 tells CreateSymbolicLink that the target is a directory; every call in this
        /// class passes it, because every target is a release folder.
        /// </summary>
        static int SYMLINK_FLAG_DIRECTORY = 0x1;

        /// <summary>
        /// Both paths go through GetFullPath, which collapses '..' segments, and each gets exactly
        /// one trailing directory separator (a backslash on Windows, the '/' that GetFullPath
        /// returns under Mono) so that a sibling with the same prefix fails. With base
        /// C:\out\ARTIST, the candidate C:\out\ARTIST\..\x resolves to C:\out\x\ and fails,
        /// C:\out\ARTISTS\ fails, C:\out\ARTIST itself (an empty artist or genre) fails, and
        /// C:\out\ARTIST\Abba\ passes. Case is ignored, as in Windows
        /// paths. Invalid path characters make GetFullPath throw ArgumentException, which the tag
        /// methods catch.
        /// </summary>
        private static bool IsUnder(string baseDir, string candidate) {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(candidate).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// For each letter A to Z, finds every directory below pathToMp3source whose name starts
        /// with that letter and links it under path2new\&lt;creation
        /// date&gt;\ALPABETICAL\&lt;letter&gt;. Windows wildcard matching ignores case, so a folder
        /// named abba is found by A* as well. Names starting with a digit or symbol match no
        /// pattern and get no link.
        /// </summary>
        public static void sortalpa(string path2new, string pathToMp3source) {
            String[] letters = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            for (int i = 0; i < letters.Length; i++) {
                string searchP = letters[i];
                string searchPC = searchP + "*";
                // AllDirectories recurses, so subfolders at any depth whose names start with the
                // letter are matched, not only top-level releases.
                string[] allfolders = System.IO.Directory.GetDirectories(pathToMp3source, searchPC, System.IO.SearchOption.AllDirectories);
                foreach (string folder in allfolders) {
                            // Groups by the folder's creation time, not the current day.
                            // ToShortDateString follows the current culture, and any '/' it
                            // produces acts as a separator once concatenated into the path, so
                            // 14/03/2012 becomes three nested folders.
                            DateTime pdate = System.IO.Directory.GetCreationTime(folder);
                            string date = pdate.ToShortDateString();
                            // Reversing, splitting on backslash or slash and reversing the first
                            // piece gives the last path segment: D:\mp3\ABBA-Gold-2004 reverses to
                            // 4002-dloG-ABBA\3pm\:D, whose first piece reverses back to
                            // ABBA-Gold-2004.
                            string revpath2 = StringHelper.ReverseString(folder);
                            string revFullValue = revpath2.Split(new char[] { '\\', '/' })[0];
                            string releaseName = StringHelper.ReverseString(revFullValue);
                            string newPath = path2new + "\\" + date + "\\ALPABETICAL\\" + searchP;
                            string path22 = newPath + '\\' + releaseName;
                            // The link target is the matched folder itself, at whatever depth.
                            string path12 = folder;
                            
                            // CreateDirectory also creates any missing parents, such as the date
                            // and ALPABETICAL levels; the letter folder is made even when the
                            // length test below skips the link.
                            if (!System.IO.Directory.Exists(newPath)) {
                                System.IO.Directory.CreateDirectory(newPath);
                            }
                            // Only names longer than 7 characters get a link, so a folder such as
                            // CD1 (3 characters) is found and gets its letter folder but no link.
                            if (releaseName.Length > 7) {
                                CreateSymbolicLink(path22, path12, SYMLINK_FLAG_DIRECTORY);
                            }
                }
            }
        }//end sortpla

        /// <summary>
        /// Same letter scan as sortalpa, but links go to path2new\ALPABETICAL\&lt;letter&gt; with
        /// no date level, so releases from every creation day share one tree.
        /// </summary>
        public static void sortalpa2(string path2new, string pathToMp3source) {
            String[] letters = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            for (int i = 0; i < letters.Length; i++) {
                string searchP = letters[i];
                string searchPC = searchP + "*";
                string[] allfolders = System.IO.Directory.GetDirectories(pathToMp3source, searchPC, System.IO.SearchOption.AllDirectories);
                foreach (string folder in allfolders) {
                    string revpath2 = StringHelper.ReverseString(folder);
                    string revFullValue = revpath2.Split(new char[] { '\\', '/' })[0];
                    string releaseName = StringHelper.ReverseString(revFullValue);
                    string newPath = path2new + "\\ALPABETICAL\\" + searchP;
                    string path22 = newPath + '\\' + releaseName;
                    string path12 = folder;

                    if (!System.IO.Directory.Exists(newPath)) {
                        System.IO.Directory.CreateDirectory(newPath);
                    }
                    if (releaseName.Length > 7) {
                        CreateSymbolicLink(path22, path12, SYMLINK_FLAG_DIRECTORY);
                    }
                }
            }
        }//end sortpla alone

        /// <summary>
        /// Scans each year from start up to but not including stop; start 1990 and stop 2000 covers
        /// 1990 through 1999.
        /// </summary>
        public static void sortYear(string path2new, string pathToMp3source, int start, int stop) {
            for (int i = start; i < stop; i++) {
                // *1999* matches those digits anywhere in the name, so a name holding two years,
                // or any four-digit run equal to a scanned year, is linked under each matching
                // year folder.
                string searchP = "*" + i.ToString() + "*";
                string[] allfolders = System.IO.Directory.GetDirectories(pathToMp3source, searchP, System.IO.SearchOption.AllDirectories);
                foreach (string folder in allfolders) {
                    DateTime pdate = System.IO.Directory.GetCreationTime(folder);
                    string date = pdate.ToShortDateString();
                    string revpath2 = StringHelper.ReverseString(folder);
                    string revFullValue = revpath2.Split(new char[] { '\\', '/' })[0];
                    string releaseName = StringHelper.ReverseString(revFullValue);
                    // The year folder sits under the creation date, formatted by the culture as in
                    // sortalpa.
                    string newPath = path2new + "\\" + date + "\\YEAR\\" + i;
                    string path22 = newPath + '\\' + releaseName;
                    string path12 = folder;

                    if (!System.IO.Directory.Exists(newPath)) {
                        System.IO.Directory.CreateDirectory(newPath);
                    }
                    if (releaseName.Length > 7) {
                        CreateSymbolicLink(path22, path12, SYMLINK_FLAG_DIRECTORY);
                    }
                }
            }
        }//end sortyear
        
        /// <summary>
        /// Same year scan as sortYear, writing to path2new\YEAR\&lt;year&gt; without the date
        /// level.
        /// </summary>
        public static void sortYear2(string path2new, string pathToMp3source, int start, int stop) {
            for (int i = start; i < stop; i++) {
                string searchP = "*" + i.ToString() + "*";
                string[] allfolders = System.IO.Directory.GetDirectories(pathToMp3source, searchP, System.IO.SearchOption.AllDirectories);
                foreach (string folder in allfolders) {
                    string revpath2 = StringHelper.ReverseString(folder);
                    string revFullValue = revpath2.Split(new char[] { '\\', '/' })[0];
                    string releaseName = StringHelper.ReverseString(revFullValue);
                    string newPath = path2new + "\\YEAR\\" + i;
                    string path22 = newPath + '\\' + releaseName;
                    string path12 = folder;

                    if (!System.IO.Directory.Exists(newPath)) {
                        System.IO.Directory.CreateDirectory(newPath);
                    }
                    if (releaseName.Length > 7) {
                        CreateSymbolicLink(path22, path12, SYMLINK_FLAG_DIRECTORY);
                    }
                }
            }
        }//end sortyear 2

        /// <summary>
        /// Links one release under path2new\today\ARTIST\&lt;artist&gt;, with the artist taken only
        /// from the ID3 tags of getFiles[0]. Nothing is linked when that file's extension is not
        /// exactly .mp3 (the comparison is case-sensitive, so .MP3 does not qualify) or when rx
        /// matches the release name.
        /// </summary>
        public static void artistChecked(string releaseName, System.Text.RegularExpressions.Regex rx, string path2new, 
            string today, string pathToMp3source, string[] getFiles) {
            // An empty getFiles throws IndexOutOfRangeException at getFiles[0]. That,
            // ArgumentException (for example from invalid path characters in a tag) and
            // NullReferenceException are caught below, so the call ends without a link and reports
            // nothing to the caller.
            try {
                string mp3File = getFiles[0];
                string mp3ext = Path.GetExtension(mp3File.Trim());

                if (mp3ext == ".mp3" && (!rx.IsMatch(releaseName))) {
                    UltraID3 u = new UltraID3();
                    u.Read(mp3File);

                    // ID3v1 and ID3v2 are handled independently, so a file carrying both makes two
                    // link attempts: different artist spellings give two artist folders, while the
                    // same artist aims both attempts at one link path.
                    if (u.ID3v1Tag.ExistsInFile) {
                        string artist1 = u.ID3v1Tag.Artist;
                        // Only spaces become dots, so Daft Punk becomes the folder Daft.Punk;
                        // every other character passes through unchanged.
                        string artist2 = Regex.Replace(artist1, @"[ ]", ".");

                        // rx is tested again on the dotted artist, and a match skips this tag;
                        // IsUnder stops an artist containing '..' from placing its folder outside
                        // ARTIST.
                        if (!rx.IsMatch(artist2) && IsUnder(path2new + "\\" + today + "\\ARTIST", path2new + "\\" + today + "\\ARTIST\\" + artist2)) {
                            string newPath = path2new + "\\" + today + "\\ARTIST\\" + artist2;
                            if (!System.IO.Directory.Exists(newPath)) {
                                System.IO.Directory.CreateDirectory(newPath);
                            }//end path checker

                            string path1 = newPath + '\\' + releaseName;
                            string path12 = pathToMp3source + '\\' + releaseName;

                            CreateSymbolicLink(path1, path12, SYMLINK_FLAG_DIRECTORY);
                        }
                    }

                    // Runs whether or not the ID3v1 branch above made a link.
                    if (u.ID3v2Tag.ExistsInFile) {
                        string artist1 = u.ID3v2Tag.Artist;
                        string artist2 = Regex.Replace(artist1, @"[ ]", ".");

                        if (!rx.IsMatch(artist2) && IsUnder(path2new + "\\" + today + "\\ARTIST", path2new + "\\" + today + "\\ARTIST\\" + artist2)) {
                            string newPath = path2new + "\\" + today + "\\ARTIST\\" + artist2;
                            if (!System.IO.Directory.Exists(newPath)) {
                                System.IO.Directory.CreateDirectory(newPath);
                            }//end path checker

                            string path1 = newPath + '\\' + releaseName;
                            string path12 = pathToMp3source + '\\' + releaseName;

                            CreateSymbolicLink(path1, path12, SYMLINK_FLAG_DIRECTORY);
                        }
                    }
                }//end fillechecker
            }
            catch (IndexOutOfRangeException ) {
            }
            catch (ArgumentException ) {
            }
            catch (NullReferenceException ) {
            }
        }

        /// <summary>
        /// Same tag reading, filtering and exception handling as artistChecked, but the artist
        /// folder is path2new\ARTIST\&lt;artist&gt; with no date level.
        /// </summary>
        public static void artistChecked2(string releaseName, System.Text.RegularExpressions.Regex rx, string path2new,
            string today, string pathToMp3source, string[] getFiles) {
            try {
                string mp3File = getFiles[0];
                string mp3ext = Path.GetExtension(mp3File.Trim());

                if (mp3ext == ".mp3" && (!rx.IsMatch(releaseName))) {
                    UltraID3 u = new UltraID3();
                    u.Read(mp3File);

                    if (u.ID3v1Tag.ExistsInFile) {
                        string artist1 = u.ID3v1Tag.Artist;
                        string artist2 = Regex.Replace(artist1, @"[ ]", ".");

                        if (!rx.IsMatch(artist2) && IsUnder(path2new + "\\ARTIST", path2new + "\\ARTIST\\" + artist2)) {
                            string newPath = path2new + "\\ARTIST\\" + artist2;
                            if (!System.IO.Directory.Exists(newPath)) {
                                System.IO.Directory.CreateDirectory(newPath);
                            }//end path checker

                            string path1 = newPath + '\\' + releaseName;
                            string path12 = pathToMp3source + '\\' + releaseName;

                            CreateSymbolicLink(path1, path12, SYMLINK_FLAG_DIRECTORY);
                        }
                    }

                    if (u.ID3v2Tag.ExistsInFile) {
                        string artist1 = u.ID3v2Tag.Artist;
                        string artist2 = Regex.Replace(artist1, @"[ ]", ".");

                        // Same rx and IsUnder guard as the ID3v1 branch, applied to the ID3v2
                        // artist.
                        if (!rx.IsMatch(artist2) && IsUnder(path2new + "\\ARTIST", path2new + "\\ARTIST\\" + artist2)) {
                            string newPath = path2new + "\\ARTIST\\" + artist2;
                            if (!System.IO.Directory.Exists(newPath)) {
                                System.IO.Directory.CreateDirectory(newPath);
                            }//end path checker

                            string path1 = newPath + '\\' + releaseName;
                            string path12 = pathToMp3source + '\\' + releaseName;

                            CreateSymbolicLink(path1, path12, SYMLINK_FLAG_DIRECTORY);
                        }
                    }

                }//end fillechecker
            }
            catch (IndexOutOfRangeException) {
            }
            catch (ArgumentException) {
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Links one release under path2new\today\GENRE\&lt;genre&gt;. The ID3v2 genre is preferred
        /// and the ID3v1 genre name is used only when the file has no v2 tag, so at most one link
        /// is made per call, unlike artistChecked.
        /// </summary>
        public static void genreChecked(string releaseName, System.Text.RegularExpressions.Regex rx, string path2new, 
            string today, string pathToMp3source, string[] getFiles) {
            try {
                string mp3File = getFiles[0];
                string mp3ext = Path.GetExtension(mp3File.Trim());
                
                if (mp3ext == ".mp3" && (!rx.IsMatch(releaseName))) {
                    UltraID3 u = new UltraID3();
                    u.Read(mp3File);

                    string genrePath = "";
                    if (u.ID3v2Tag.ExistsInFile) {
                        string genre = u.ID3v2Tag.Genre;
                        // Spaces become dots as for artists, so Hip Hop becomes Hip.Hop.
                        genrePath = Regex.Replace(genre, @"[ ]", ".");
                    }
                    else if (u.ID3v1Tag.ExistsInFile) {
                        string genre = u.ID3v1Tag.GenreName;
                        genrePath = Regex.Replace(genre, @"[ ]", ".");
                    }

                    // Unlike the artist methods, rx is not tested on the genre; the only guard is
                    // IsUnder, and a failed check returns before any folder is created.
                    string newPath = path2new + "\\" + today + "\\GENRE\\" + genrePath;
                    if (!IsUnder(path2new + "\\" + today + "\\GENRE", newPath)) {
                        return;
                    }
                    if (!System.IO.Directory.Exists(newPath)) {
                        System.IO.Directory.CreateDirectory(newPath);
                    }//end path checker

                    string path1 = newPath + '\\' + releaseName;
                    string path12 = pathToMp3source + '\\' + releaseName;
                    CreateSymbolicLink(path1, path12, SYMLINK_FLAG_DIRECTORY);
                }//end fillechecker
            }
            catch (IndexOutOfRangeException) {
            }
            catch (ArgumentException) {
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Same v2-before-v1 genre choice and guards as genreChecked, writing to
        /// path2new\GENRE\&lt;genre&gt; without the date level.
        /// </summary>
        public static void genreChecked2(string releaseName, System.Text.RegularExpressions.Regex rx, string path2new,
            string today, string pathToMp3source, string[] getFiles) {
            try {
                string mp3File = getFiles[0];
                string mp3ext = Path.GetExtension(mp3File.Trim());

                if (mp3ext == ".mp3" && (!rx.IsMatch(releaseName))) {
                    UltraID3 u = new UltraID3();
                    u.Read(mp3File);

                    string genrePath = "";
                    // The else-if means an ID3v1 genre is read only when no ID3v2 tag exists.
                    if (u.ID3v2Tag.ExistsInFile) {
                        string genre = u.ID3v2Tag.Genre;
                        genrePath = Regex.Replace(genre, @"[ ]", ".");
                    }
                    else if (u.ID3v1Tag.ExistsInFile) {
                        string genre = u.ID3v1Tag.GenreName;
                        genrePath = Regex.Replace(genre, @"[ ]", ".");
                    }

                    string newPath = path2new + "\\GENRE\\" + genrePath;
                    if (!IsUnder(path2new + "\\GENRE", newPath)) {
                        return;
                    }
                    if (!System.IO.Directory.Exists(newPath)) {
                        System.IO.Directory.CreateDirectory(newPath);
                    }//end path checker

                    string path1 = newPath + '\\' + releaseName;
                    string path12 = pathToMp3source + '\\' + releaseName;
                    CreateSymbolicLink(path1, path12, SYMLINK_FLAG_DIRECTORY);
                }//end fillechecker
            }
            catch (IndexOutOfRangeException) {
            }
            catch (ArgumentException) {
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Links one release under path2new\today\NEW-TODAY unless rx matches its name; today is
        /// inserted as given, so the caller decides its format. No directory search happens here,
        /// unlike the scan methods.
        /// </summary>
        public static void SortToday(System.Text.RegularExpressions.Regex rx, string releaseName, string path2new, string today, string pathToMp3source) {
            if (!rx.IsMatch(releaseName)) {
                string newPath = path2new + "\\" + today + "\\NEW-TODAY";
                string path1 = newPath + '\\' + releaseName;
                string path12 = pathToMp3source + '\\' + releaseName;

                if (!System.IO.Directory.Exists(path2new)) {
                    System.IO.Directory.CreateDirectory(path2new);
                }
                if (!System.IO.Directory.Exists(newPath)) {
                    System.IO.Directory.CreateDirectory(newPath);
                }
                // A release name of 7 characters or fewer gets its folders created but no link,
                // matching the rule in the scan methods.
                if (releaseName.Length > 7) {
                    CreateSymbolicLink(path1, path12, SYMLINK_FLAG_DIRECTORY);
                }
            }//end
        }//end sortsodayonly

        /// <summary>
        /// Same filter and length rule as SortToday, but the link goes straight into path2new\today
        /// with no category folder.
        /// </summary>
        public static void SortDatesOnly(System.Text.RegularExpressions.Regex rx, string releaseName, string path2new, string today, string pathToMp3source) {
            if (!rx.IsMatch(releaseName)) {
                string newPath = path2new + "\\" + today;
                string path1 = newPath + '\\' + releaseName;
                string path12 = pathToMp3source + '\\' + releaseName;

                if (!System.IO.Directory.Exists(path2new)) {
                    System.IO.Directory.CreateDirectory(path2new);
                }
                if (!System.IO.Directory.Exists(newPath)) {
                    System.IO.Directory.CreateDirectory(newPath);
                }
                if (releaseName.Length > 7) {
                    CreateSymbolicLink(path1, path12, SYMLINK_FLAG_DIRECTORY);
                }
            }//end
        }//end sortsodayonly

        /// <summary>
        /// Finds every folder whose name contains one of the listed tags and links it under
        /// path2new\&lt;creation date&gt;\FOREIGN\&lt;tag&gt;. The delimiters in each tag mean DE
        /// inside a plain word does not match, only a delimited -DE-. A name holding two tags is
        /// linked under both.
        /// </summary>
        public static void SortForeign(string path2new, string pathToMp3source) {
            String[] tags = { "-SE-", "-SE_", "-DE-", "-PL-", "-NO-", "-DK-", "-FI-", "-NL-", "-FR-", "-CZ-", "-ES-", "-RU-", "-RO-" };

            for (int i = 0; i < tags.Length; i++) {
                string searchP = tags[i];
                string searchPC = "*" + searchP + "*";
                string[] allfolders = System.IO.Directory.GetDirectories(pathToMp3source, searchPC, System.IO.SearchOption.AllDirectories);
                foreach (string folder in allfolders) {
                    // Strips dashes, parentheses, underscores and spaces, so -SE- and -SE_ both
                    // map to the folder SE and their releases share it.
                    string tagFolder = Regex.Replace(searchP, @"[-()_ ]", string.Empty);
                    DateTime pdate = System.IO.Directory.GetCreationTime(folder);
                    string date = pdate.ToShortDateString();
                    string revpath2 = StringHelper.ReverseString(folder);
                    string revFullValue = revpath2.Split(new char[] { '\\', '/' })[0];
                    string releaseName = StringHelper.ReverseString(revFullValue);
                    string newPath = path2new + "\\" + date + "\\FOREIGN\\" + tagFolder;
                    string path22 = newPath + '\\' + releaseName;
                    string path12 = folder;

                    if (!System.IO.Directory.Exists(newPath)) {
                        System.IO.Directory.CreateDirectory(newPath);
                    }
                    if (releaseName.Length > 7) {
                        CreateSymbolicLink(path22, path12, SYMLINK_FLAG_DIRECTORY);
                    }
                }
            }
        }// sortForeign

        /// <summary>
        /// Same tag scan as SortForeign, linking into path2new\FOREIGN\&lt;tag&gt; without a date
        /// level.
        /// </summary>
        public static void SortForeign2(string path2new, string pathToMp3source) {
            String[] tags = { "-SE-", "-SE_", "-DE-", "-PL-", "-NO-", "-DK-", "-FI-", "-NL-", "-FR-", "-CZ-", "-ES-", "-RU-", "-RO-" };

            for (int i = 0; i < tags.Length; i++) {
                string searchP = tags[i];
                string searchPC = "*" + searchP + "*";
                string[] allfolders = System.IO.Directory.GetDirectories(pathToMp3source, searchPC, System.IO.SearchOption.AllDirectories);

                foreach (string folder in allfolders) {
                    string tagFolder = Regex.Replace(searchP, @"[-()_ ]", string.Empty);
                    string revpath2 = StringHelper.ReverseString(folder);
                    string revFullValue = revpath2.Split(new char[] { '\\', '/' })[0];
                    string releaseName = StringHelper.ReverseString(revFullValue);
                    string newPath = path2new + "\\FOREIGN\\" + tagFolder;
                    string path22 = newPath + '\\' + releaseName;
                    string path12 = folder;

                    if (!System.IO.Directory.Exists(newPath)) {
                        System.IO.Directory.CreateDirectory(newPath);
                    }
                    if (releaseName.Length > 7) {
                        CreateSymbolicLink(path22, path12, SYMLINK_FLAG_DIRECTORY);
                    }
                }
            }
        }// sortForeign 2

        /// <summary>
        /// Links folders whose names contain a language word such as SWEDISH under
        /// path2new\&lt;creation date&gt;\FOREIGN\&lt;language&gt;; given the same root, these folders
        /// sit beside the two-letter ones that SortForeign fills.
        /// </summary>
        public static void sortForeignMovies(string path2new, string pathToMp3source) {
            String[] languages = { "NORWEGIAN", "SWEDISH", "FINNISH", "DANISH", "GERMAN", "ICELANDIC", "DUTCH", "FRENCH", "RUSSIAN", "SPANISH", "ITALIAN", "GREEK", "ROMANIAN", "JAPANESE" };

            for (int i = 0; i < languages.Length; i++) {
                string searchP = languages[i];
                // Windows wildcard matching ignores case, so the upper-cased pattern still finds
                // Swedish or swedish.
                string searchPC = "*" + searchP.ToUpper() + "*";
                string[] allfolders = System.IO.Directory.GetDirectories(pathToMp3source, searchPC, System.IO.SearchOption.AllDirectories);

                foreach (string folder in allfolders) {
                    DateTime pdate = System.IO.Directory.GetCreationTime(folder);
                    string date = pdate.ToShortDateString();
                    string revpath2 = StringHelper.ReverseString(folder);
                    string revFullValue = revpath2.Split(new char[] { '\\', '/' })[0];
                    string releaseName = StringHelper.ReverseString(revFullValue);
                    // The full language word, not a short code, names the destination folder.
                    string newPath = path2new + "\\" + date + "\\FOREIGN\\" + searchP;
                    string path22 = newPath + '\\' + releaseName;
                    string path12 = folder;

                    if (!System.IO.Directory.Exists(newPath)) {
                        System.IO.Directory.CreateDirectory(newPath);
                    }
                    // Same length rule as the other scans: names of 7 characters or fewer get the
                    // language folder but no link.
                    if (releaseName.Length > 7) {
                        CreateSymbolicLink(path22, path12, SYMLINK_FLAG_DIRECTORY);
                    }
                }
            }
        }// sortForeign
    }
}
