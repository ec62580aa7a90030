/*
 * Checks a release folder against "Skip files bigger than": false when a file in it that matches the
 * pattern is bigger than the limit in MB, else true.
 */
using System.IO;

namespace autoSort {
    static class checkFileSize {
        public static bool checkSizeOfFile(string folder, string pattern, long limitInMb) {
            foreach (string file in Directory.GetFiles(folder, pattern)) {
                if (new FileInfo(file).Length / 1024.0 / 1024.0 > limitInMb) {
                    return false;
                }
            }
            return true;
        }
    }
}
