/*
 * Starts the program by showing a new Form2's save dialog.
 */
namespace Screen_1
{
    using System;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            new Form2(null).saveFileDialog2.ShowDialog();
        }
    }
}
