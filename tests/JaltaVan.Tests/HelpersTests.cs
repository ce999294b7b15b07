/*
 * Unit checks for helper code used across the program: the crash dialog and its report, bounding
 * images, checks for XML characters and Accept header values, and a collection that takes only
 * strings. Most of them run without the main window. The image test writes real files into a fresh
 * folder and changes attributes with chattr, which needs root rights on Linux.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JaltaVan.Tools;
using JaltaVan.Tools.Documents.Mvp.Xml.XInclude;
using Xjs.Tools.SpecialCollections;
using Xunit;

namespace JaltaVan.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void CrashDialogWritesTheReport()
        {
            string zip = Path.Combine(Application.StartupPath, "ERROR.zip");
            // Any old archive is removed first, so the check below proves this run wrote it.
            File.Delete(zip);
            using (FormExceptionHandler handler = new FormExceptionHandler())
            {
                // Only setting Exception happens before the checks, and the dialog is never shown.
                // The log, the archive and the details text must all exist by then.
                handler.Exception = new InvalidOperationException("outer", new ArgumentException("inner"));

                string log = Path.Combine(FileSystem.ApplicationDataDirectory.FullName, "ERROR", "log.txt");
                Assert.Contains("outer", File.ReadAllText(log));
                Assert.True(File.Exists(zip));
                Assert.Contains("InvalidOperationException", handler.DetailsTextBox.Text);
            }
        }

        [Fact]
        public void ReportNamesTheExceptionAndItsInnerOne()
        {
            Exception thrown;
            try
            {
                // Thrown and caught so that the exception carries a stack trace, as a real one
                // would.
                throw new InvalidOperationException("outer message", new FormatException("inner message"));
            }
            catch (Exception ex)
            {
                thrown = ex;
            }
            string html = ExceptionInfo.GetInfo(thrown).GetTotalMessage();

            Assert.Contains("InvalidOperationException", html);
            Assert.Contains("outer message", html);
            Assert.Contains("FormatException", html);
            Assert.Contains("inner message", html);
        }

        [Fact]
        public void BoundedImageKeepsTheAspectRatio()
        {
            using (Bitmap original = new Bitmap(800, 600))
            {
                // The expected sizes fit if the bounds are read as height 300 and width 200. The
                // 800 width needs a scale of 0.25 to reach 200, and the 600 height needs 0.5 to
                // reach 300. The smaller scale, 0.25, gives 200x150.
                Image bounded = Images.GetBoundedImage(original, 300, 200);

                Assert.Equal(new Size(200, 150), bounded.Size);
                // Bounds of 600 and 800 already hold the 800x600 bitmap, so the very same object
                // comes back.
                Assert.Same(original, Images.GetBoundedImage(original, 600, 800));
            }

            // From a file: a .tif that fits stays usable after its file is closed.
            string small = Path.Combine(TestUi.NewFolder(), "small.tif");
            using (Bitmap picture = new Bitmap(40, 30))
            {
                picture.Save(small, System.Drawing.Imaging.ImageFormat.Tiff);
            }
            // A 40x30 image already fits in the bounds, so it is loaded at its own size.
            using (Image loaded = Images.GetBoundedImage(small, 300, 200))
            {
                Assert.Equal(new Size(40, 30), loaded.Size);
                // Encoding the image again shows that its pixels can still be reached after the
                // file has been released.
                loaded.Save(new MemoryStream(), System.Drawing.Imaging.ImageFormat.Png);
            }

            // A read-only file is loaded too (root can write to any file that is not immutable).
            File.SetAttributes(small, FileAttributes.ReadOnly);
            // The immutable flag stops even root from writing, so the file can only be read. The
            // dialog raised while it loads is answered with OK.
            System.Diagnostics.Process.Start("chattr", "+i " + small).WaitForExit();
            try
            {
                Image readOnly = null;
                TestUi.Answering(dialog => TestUi.Click(dialog, "OK"), () => readOnly = Images.GetBoundedImage(small, 300, 200));
                Assert.NotNull(readOnly);
            }
            finally
            {
                // The flag is cleared in finally so the temporary file can be removed later, even
                // if the assertion fails.
                System.Diagnostics.Process.Start("chattr", "-i " + small).WaitForExit();
            }
        }

        [Fact]
        public void TextUtilsRejectsIllegalCharacters()
        {
            // A tab and a correctly paired surrogate are legal XML characters. A control character
            // such as bell, a lone low surrogate and a lone high surrogate must each be rejected.
            TextUtils.CheckForNonXmlChars("tab\tand pair \uD83D\uDE00");
            Assert.Throws<NonXmlCharacterException>(() => TextUtils.CheckForNonXmlChars("bell\u0007"));
            Assert.Throws<NonXmlCharacterException>(() => TextUtils.CheckForNonXmlChars("lone \uDC00 low"));
            Assert.Throws<NonXmlCharacterException>(() => TextUtils.CheckForNonXmlChars("lone \uD83D high"));
            // A non-ASCII character in an Accept value raises its own error type.
            Assert.Throws<InvalidAcceptHTTPHeaderValueError>(() => TextUtils.CheckAcceptValue("text/\u00e9"));
        }

        [Fact]
        public void StringCollectionTakesStringsOnly()
        {
            StringCollection strings = new StringCollection();
            strings.Add("one");

            // Adding an int through the non-generic IList is refused, and the failed add leaves
            // the count at one.
            Assert.Throws<ArgumentException>(() => ((System.Collections.IList)strings).Add(1));
            Assert.Single(strings);
        }
    }
}
