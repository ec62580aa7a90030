/*
 * Stand-in for HundredMilesSoftware's UltraID3Lib, which NuGet does not serve: only the members that
 * sortAlgo calls. Read takes a file's real ID3v1 and ID3v2 tags through TagLibSharp; ExistsInFile tells
 * whether the tag was on disk, and a blank field reads as "".
 */
using TagLib;

namespace HundredMilesSoftware.UltraID3Lib {
    public class UltraID3 {
        public ID3v1Tag ID3v1Tag { get; } = new ID3v1Tag();
        public ID3v2Tag ID3v2Tag { get; } = new ID3v2Tag();

        public void Read(string path) {
            using (File file = File.Create(path)) {
                Tag v1 = file.GetTag(TagTypes.Id3v1, false);
                ID3v1Tag.ExistsInFile = (file.TagTypesOnDisk & TagTypes.Id3v1) != 0;
                ID3v1Tag.Artist = v1?.FirstPerformer ?? "";
                ID3v1Tag.GenreName = v1?.FirstGenre ?? "";

                Tag v2 = file.GetTag(TagTypes.Id3v2, false);
                ID3v2Tag.ExistsInFile = (file.TagTypesOnDisk & TagTypes.Id3v2) != 0;
                ID3v2Tag.Artist = v2?.FirstPerformer ?? "";
                ID3v2Tag.Genre = v2?.FirstGenre ?? "";
            }
        }
    }

    public class ID3v1Tag {
        public bool ExistsInFile { get; internal set; }
        public string Artist { get; internal set; }
        public string GenreName { get; internal set; }
    }

    public class ID3v2Tag {
        public bool ExistsInFile { get; internal set; }
        public string Artist { get; internal set; }
        public string Genre { get; internal set; }
    }
}
