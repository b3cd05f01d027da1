/*
 * Saves an in-memory image to a user-chosen file through a save dialog. The Form2(Form2)
 * constructor builds the dialog, attaches saveFileDialog2_FileOk to its FileOk event and seeds
 * mImage with a blank 10 by 10 bitmap. On confirmation the handler encodes mImage in the format
 * picked from the filter list and shows any error in a message box.
 */
namespace Screen_1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    public class Form2
    {
        public SaveFileDialog saveFileDialog2;
        public Image mImage;
        public static string path;
        public IntPtr hwnd;
        public string url;

        /// <summary>
        /// The other argument is never read.
        /// </summary>
        public Form2(Form2 other)
        {
            this.InitializeComponent();
            this.mImage = new Bitmap(10, 10);
        }

        /// <summary>
        /// Leaves the dialog and image null, so no FileOk handler is attached.
        /// </summary>
        public Form2()
        {
        }

        /// <summary>
        /// The filter order defines FilterIndex: 1 is JPEG, 2 BMP, 3 GIF, matching the switch
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog2 = new SaveFileDialog();
            this.saveFileDialog2.Filter = "JPEG (*.jpg)|*.jpg|BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif";
            this.saveFileDialog2.FileOk += new CancelEventHandler(this.saveFileDialog2_FileOk);
        }

        public void saveFileDialog2_FileOk(object sender, CancelEventArgs e)
        {
            FileStream stream = null;
            try
            {
                if (this.saveFileDialog2.FileName != "")
                {
                    stream = (FileStream) this.saveFileDialog2.OpenFile();
                    // Any index outside 1 to 3 writes nothing, leaving the opened file empty.
                    switch (this.saveFileDialog2.FilterIndex)
                    {
                        case 1:
                            this.mImage.Save(stream, ImageFormat.Jpeg);
                            break;

                        case 2:
                            this.mImage.Save(stream, ImageFormat.Bmp);
                            break;

                        case 3:
                            this.mImage.Save(stream, ImageFormat.Gif);
                            break;
                    }
                    stream.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Closes the stream when an exception skipped the earlier Close; closing it again
                // after success has no effect.
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
    }
}
