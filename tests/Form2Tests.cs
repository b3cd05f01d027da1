/*
 * Tests Form2's save-dialog FileOk handler by calling it directly, without showing the dialog. One
 * test checks that the bytes written start with the header expected for each filter index. The
 * other checks that the target file can be opened exclusively after a failed save.
 */
namespace Screen_1.Tests
{
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class Form2Tests
    {
        [Fact]
        public void FileOkSavesTheTypePickedInTheDialog()
        {
            Form2 form = new Form2(null);
            // Each entry is the expected leading bytes for one filter; FilterIndex is one-based,
            // so index 1 is checked against headers[0].
            byte[][] headers = { new byte[] { 0xFF, 0xD8 }, new byte[] { 0x42, 0x4D }, new byte[] { 0x47, 0x49, 0x46, 0x38 } };
            for (int index = 1; index <= 3; index++)
            {
                // GetTempFileName creates an empty file, which the handler then overwrites.
                string file = Path.GetTempFileName();
                form.saveFileDialog2.FileName = file;
                form.saveFileDialog2.FilterIndex = index;
                form.saveFileDialog2_FileOk(form.saveFileDialog2, new CancelEventArgs());
                byte[] data = File.ReadAllBytes(file);
                // The file is deleted before the assert, so a failing assert leaves no temp file
                // behind.
                File.Delete(file);
                Assert.Equal(headers[index - 1], data.Take(headers[index - 1].Length));
            }
        }

        [Fact]
        public void FileOkReleasesTheFileWhenSavingFails()
        {
            Form2 form = new Form2(null);
            // With no image, the save fails.
            form.mImage = null;
            form.saveFileDialog2.FileName = Path.GetTempFileName();
            // The timer closes the warning box that the failed save shows.
            Timer timer = new Timer();
            // A WinForms timer ticks through the message loop, which keeps running while the modal
            // box is open.
            timer.Tick += delegate { Application.OpenForms[0].Close(); };
            timer.Start();
            form.saveFileDialog2_FileOk(form.saveFileDialog2, new CancelEventArgs());
            timer.Stop();
            // FileShare.None throws if any handle to the file is still open.
            new FileStream(form.saveFileDialog2.FileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            File.Delete(form.saveFileDialog2.FileName);
        }
    }
}
