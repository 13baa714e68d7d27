/*
 * Entry point that Form1Tests.RunProgram starts under mono from the application folder. It shows a
 * new Form1, clicks Copy when given a keyfile name, and writes six '|'-joined fields in the order
 * the tests expect.
 */
using System;
using System.Windows.Forms;
using TestKey;

namespace KeyCode_Maker.Tests
{
    // Runs Form1 in a process of its own, started from the application folder as the program is:
    // shows it, clicks Copy when given a keyfile name, and prints what the window shows.
    public static class FormProcess
    {
        /// <summary>
        /// Windows Forms controls need a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            var form = new Form1();
            form.Show();
            if (args.Length > 0)
            {
                form.txbFileName.Text = args[0];
                form.btnCopy.PerformClick();
            }
            Console.Write(string.Join("|", form.Text, form.Icon.Width, form.grpRegistration.Text, form.txbFileName.Text, form.txbCodeFileName.Text, form.txbCompareFileName.Text));
            form.Close();
        }
    }
}
