/*
 * Test helpers: reach Form1's controls and handlers as its designer code wires them, and make source
 * trees of release folders (with MP3 files holding real ID3 tags) in a fresh temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace autoSort.Tests {
    static class FormAccess {
        /// <summary>
        /// NonPublic is needed because the designer keeps controls and handlers as private members
        /// of Form1.
        /// </summary>
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(this Form1 form, string field) {
            // The name must match a field of Form1 exactly, or GetField finds nothing. Value
            // fields such as the bool threadRunning come back boxed and are unboxed by the cast.
            return (T)typeof(Form1).GetField(field, Members).GetValue(form);
        }

        public static void Raise(this Form1 form, string handler) {
            try {
                // Handlers are called as the designer wires them, with the form as sender and
                // empty event args, so only methods taking (object, EventArgs) can be raised this
                // way.
                typeof(Form1).GetMethod(handler, Members).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            catch (TargetInvocationException e) {
                // Rethrows the handler's own exception instead of the reflection wrapper, so
                // asserts and test output show the real failure.
                throw e.InnerException;
            }
        }

        public static string[] Log(this Form1 form) {
            // Each log entry as its ToString text, in the order it appears in the ListBox.
            return form.Get<ListBox>("systemLog").Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        public static string[][] Rows(this Form1 form, string list) {
            // One array per row. SubItems begins with the item's own text, so the first cell is
            // the row's name, followed by the columns.
            return form.Get<ListView>(list).Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        /// A form as Program creates it, shown, with the given paths and Clean Up off.
        public static Form1 Open(string source = "", string destination = "") {
            Form1 form = new Form1();
            // Show runs the form's loading first, so the values set below override anything set
            // while loading.
            form.Show();
            form.Get<TextBox>("textBox1").Text = source;
            form.Get<TextBox>("textBox2").Text = destination;
            form.Get<CheckBox>("cleanUp").Checked = false;
            return form;
        }
    }

    sealed class Tree : IDisposable {
        /// <summary>
        /// A new GUID per Tree keeps trees apart, and Dispose can delete the whole root, the sorted
        /// output included.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "autoSort-" + Guid.NewGuid().ToString("N"));
        public string Source => Path.Combine(Root, "source");
        public string Destination => Path.Combine(Root, "sorted");

        public Tree(params string[] releases) {
            Directory.CreateDirectory(Source);
            foreach (string release in releases) {
                Release(release);
            }
        }

        /// <summary>
        /// A name containing "/" makes nested folders, for example "Collection/Abba-Gold-2004-GRP".
        /// With fileBytes above 0, the folder gets one zero-filled data.bin of that size, so 1024 *
        /// 1024 gives a 1 MiB release.
        /// </summary>
        public string Release(string name, long fileBytes = 0) {
            string path = Path.Combine(Source, name);
            Directory.CreateDirectory(path);
            if (fileBytes > 0) {
                File.WriteAllBytes(Path.Combine(path, "data.bin"), new byte[fileBytes]);
            }
            return path;
        }

        /// An MP3 file with an ID3v2.3 tag (TPE1, TCON) when v2Artist is given and an ID3v1 tag when
        /// v1Artist is given, then one silent MPEG frame.
        public void Mp3(string release, string v2Artist, string v2Genre, string v1Artist, byte v1Genre) {
            // The release folder must already exist, or the final write fails.
            MemoryStream mp3 = new MemoryStream();
            if (v2Artist != null) {
                byte[] frames = Frame("TPE1", v2Artist).Concat(Frame("TCON", v2Genre)).ToArray();
                int size = frames.Length;
                mp3.Write(Encoding.ASCII.GetBytes("ID3"), 0, 3);
                // An ID3v2 header: major version 3, revision 0, no flags, then the tag size spread
                // over four bytes of 7 bits each. For two frames of 20 and 17 bytes, the size is
                // 37 and is written as 0,0,0,37. A size of 300 would be written as 0,0,2,44.
                mp3.Write(new byte[] { 3, 0, 0, (byte)(size >> 21 & 0x7f), (byte)(size >> 14 & 0x7f), (byte)(size >> 7 & 0x7f), (byte)(size & 0x7f) }, 0, 7);
                mp3.Write(frames, 0, size);
            }
            // The audio frame is written between the tags, so the ID3v2 tag comes first and the
            // ID3v1 tag last.
            byte[] frame = new byte[417];
            new byte[] { 0xff, 0xfb, 0x90, 0x64 }.CopyTo(frame, 0);
            mp3.Write(frame, 0, frame.Length);
            if (v1Artist != null) {
                // An ID3v1 tag is 128 bytes: "TAG", the title at offset 3, the artist at offset 33
                // and the genre number in the last byte. The bytes it leaves unset stay zero.
                byte[] v1 = new byte[128];
                Encoding.ASCII.GetBytes("TAG").CopyTo(v1, 0);
                Encoding.ASCII.GetBytes("Title").CopyTo(v1, 3);
                Encoding.ASCII.GetBytes(v1Artist).CopyTo(v1, 33);
                v1[127] = v1Genre;
                mp3.Write(v1, 0, v1.Length);
            }
            File.WriteAllBytes(Path.Combine(Source, release, "01-track.mp3"), mp3.ToArray());
        }

        static byte[] Frame(string id, string text) {
            // The leading 0 is the text-encoding byte for ISO-8859-1.
            byte[] body = new byte[] { 0 }.Concat(Encoding.GetEncoding("ISO-8859-1").GetBytes(text)).ToArray();
            int size = body.Length;
            // A frame is its four-letter id, a plain big-endian 4-byte size of the body, two zero
            // flag bytes, then the body. For "Trance" the body is 7 bytes, so the frame is 17.
            return Encoding.ASCII.GetBytes(id).Concat(new byte[] { (byte)(size >> 24), (byte)(size >> 16), (byte)(size >> 8), (byte)size, 0, 0 }).Concat(body).ToArray();
        }

        public static string Date(string folder) {
            // The creation date in the current culture's short date format. Tests use it to build
            // the expected dated folder names and the date cells of the lists.
            return Directory.GetCreationTime(folder).ToShortDateString();
        }

        [DllImport("libc", SetLastError = true)]
        static extern long readlink(string path, byte[] buffer, long size);

        /// Where the symbolic link at path points, or null when path is no symbolic link.
        public static string LinkTarget(string path) {
            byte[] buffer = new byte[4096];
            // readlink returns the number of bytes written without a terminating zero, or a
            // negative value when the path is not a link or cannot be read.
            long length = readlink(path, buffer, buffer.Length);
            return length < 0 ? null : Encoding.UTF8.GetString(buffer, 0, (int)length);
        }

        public void Dispose() {
            // Recursive delete, so the source releases, their MP3 files and the whole sorted
            // output all go with the tree.
            Directory.Delete(Root, true);
        }
    }
}
