/*
 * Drives the KeyFile Maker's Form1 through its text boxes and buttons, and reads the results from
 * the list boxes, labels and files it writes. Each test gets a new instance of this class, so each
 * test has its own Form1 and its own temporary folder, which holds the keyfile test.tst and the
 * code file test.txt. Tests that need the form's start-up state, or a fresh program, run the test
 * executable under mono through RunProgram. That executable's FormProcess.Main prints the window's
 * state as '|'-separated fields.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProtectExts;
using TestKey;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KeyCode_Maker.Tests
{
    // What the KeyFile Maker does, clicked through Form1 as Main shows it.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// This is the folder of the test assembly, where KeyCode_Maker.Tests.exe, the default
        /// keyfile and the help folder are looked for.
        /// </summary>
        private static readonly string AppFolder = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string keyFile, codeFile;
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
            keyFile = Path.Combine(folder, "test.tst");
            codeFile = Path.Combine(folder, "test.txt");
            // The form is shown first because the start-up state shown by FormProcess fills these
            // boxes with default names in the application folder. Setting them afterwards points
            // every test at its own folder instead. The compare file is the keyfile itself.
            form.Show();
            form.txbFileName.Text = keyFile;
            form.txbCompareFileName.Text = keyFile;
            form.txbCodeFileName.Text = codeFile;
            // With 50 users the create test expects exactly 50 distinct codes.
            form.txbMaxUsers.Text = "50";
        }

        public void Dispose()
        {
            form.Close();
            // The recursive delete also removes the DLLs that the Copy test places beside the
            // keyfile.
            Directory.Delete(folder, true);
        }

        private string[] Output()
        {
            // These are the lines of lsbTest, in the order the form added them.
            return form.lsbTest.Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Clicks Create and returns the code file's lines. Without trailing characters, each line
        /// is one code.
        /// </summary>
        private string[] Create()
        {
            form.btnCreate.PerformClick();
            return File.ReadAllLines(codeFile);
        }

        private static string RunProgram(string argument)
        {
            // Runs the test executable itself, whose entry point is FormProcess.Main, with the
            // given argument already quoted by the caller.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppFolder, "KeyCode_Maker.Tests.exe") + "\" " + argument) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                // Standard output is read to the end before waiting for exit, so a full output
                // pipe cannot leave both processes waiting on each other.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void StartShowsTheDefaultFilesAndTheRegistrationState()
        {
            string defaultKeyFile = Path.Combine(AppFolder, "test.tst"), defaultCodeFile = Path.Combine(AppFolder, "test.txt");
            // The fields are the title, the icon width of 16, the registration state left as {0},
            // then the keyfile, code file and compare file names. This is the order FormProcess
            // prints them.
            string shown = "ProtectExts KeyFile Maker|16|{0}|" + defaultKeyFile + "|" + defaultCodeFile + "|" + defaultKeyFile;
            try
            {
                Assert.Equal(string.Format(shown, "Unregistered!"), RunProgram(""));
                // This creates the default keyfile with code length 4, 10 users and character code
                // 7 (digits), 30 uses and 10 as the time. Registering its first code makes the
                // next program start report Registered!.
                RegtExts.Create(4, 10, 7, defaultKeyFile, defaultCodeFile, true, 30, 10, new ArrayList(), "Test Key");
                RegtExts.Register(defaultKeyFile, File.ReadAllLines(defaultCodeFile)[0]);
                Assert.Equal(string.Format(shown, "Registered!"), RunProgram(""));
            }
            finally
            {
                // The defaults are removed even when an assertion fails, so later starts see
                // Unregistered! again.
                File.Delete(defaultKeyFile);
                File.Delete(defaultCodeFile);
            }
        }

        [Fact]
        public void CreateWritesTheKeyfileAndMaxUsersDistinctCodes()
        {
            form.txbCodeLength.Text = "6";
            form.cbbCharCode.Text = "7";
            string[] codes = Create();
            Assert.Equal(new[] { "Writing codes, please wait...", "Ready For Testing" }, Output());
            Assert.Equal(50, codes.Distinct().Count());
            // Character code 7 draws only digits, so each six-character code is six digits.
            Assert.All(codes, code => Assert.Matches("^[0-9]{6}$", code));

            // With a trailing character, the codes are written as one text, each followed by ';',
            // instead of one code per line. Trimming the last ';' and splitting gives the 50 codes
            // back.
            form.txbTrailingCharacters.Text = ";";
            form.btnCreate.PerformClick();
            string text = File.ReadAllText(codeFile);
            Assert.EndsWith(";", text);
            Assert.Equal(50, text.TrimEnd(';').Split(';').Distinct().Count());
            Assert.Equal("Ready For Testing", Output().Last());
        }

        [Fact]
        public void CreateReportsARequestThatCannotBeMet()
        {
            // One digit allows only 10 codes, fewer than the 50 users asked for, so the form
            // reports Problem. With trailing characters it reports Problem Trailing instead.
            form.txbCodeLength.Text = "1";
            form.cbbCharCode.Text = "7";
            form.btnCreate.PerformClick();
            Assert.Equal("Problem", Output().Last());
            form.txbTrailingCharacters.Text = ";";
            form.btnCreate.PerformClick();
            Assert.Equal("Problem Trailing", Output().Last());
            // A number of uses that is not a number stops the form before it starts writing codes.
            form.txbInitialUses.Text = "thirty";
            form.btnCreate.PerformClick();
            Assert.NotEqual("Writing codes, please wait...", Output().Last());
            Assert.False(File.Exists(keyFile));
        }

        [Fact]
        public void ShowDatesListsTheCompareFilesFourDates()
        {
            // The keyfile doubles as the compare file, so an empty file with a known last write
            // time is enough here.
            File.WriteAllText(keyFile, "");
            DateTime written = new DateTime(2026, 3, 4, 5, 6, 7);
            File.SetLastWriteTime(keyFile, written);
            form.btnShowDates.PerformClick();
            string[] output = Output();
            // Both written + " ..." and the form's line use DateTime's default text. FileDateTime
            // and GetLastWriteTime both give the last write time. Creation and access times depend
            // on the system, so only their labels are checked.
            Assert.Equal(written + " FileDateTime Time", output[0]);
            Assert.EndsWith(" GetCreationTime Time", output[1]);
            Assert.EndsWith(" GetLastAccessTime Time", output[2]);
            Assert.Equal(written + " GetLastWriteTime Time", output[3]);
        }

        [Fact]
        public void StringsListAddsTextAndDeletesTheSelectedOne()
        {
            // The empty string in the middle is never added to the list.
            foreach (string text in new[] { "first", "", "second" })
            {
                form.txbAddText.Text = text;
                form.btnAddString.PerformClick();
            }
            Assert.Equal(new[] { "first", "second" }, form.lsbStringArraylist.Items.Cast<string>());
            form.lsbStringArraylist.SelectedIndex = 0;
            form.btnDelete.PerformClick();
            Assert.Equal(new[] { "second" }, form.lsbStringArraylist.Items.Cast<string>());
        }

        [Fact]
        public void TotalsFollowCodeLengthAndCharacterCode()
        {
            // Index 6 is character code 7, the 10 digits. A code length of 3 gives 10 × 10 × 10 =
            // 1000 possible users.
            form.cbbCharCode.SelectedIndex = 6;
            form.txbCodeLength.Text = "3";
            Assert.Equal("1000 Total Users Possible", form.lblUserOutput.Text);
            Assert.Equal("Character Code \r\nnumbers\r\n10 Characters", form.lblCharCode.Text);
        }

        [Fact]
        public void NumericFieldFallsBackToItsLastWholeNumber()
        {
            // Focus moves through another field into txbInitialUses and then out to txbKey, so the
            // field's value is checked when it is left.
            form.txbCodeLength.Focus();
            form.txbInitialUses.Focus();
            // 31.5 is not a whole number, so on leaving, the field goes back to 30, the whole
            // number it held before. A whole number such as 45 is kept.
            form.txbInitialUses.Text = "31.5";
            form.txbKey.Focus();
            Assert.Equal("30", form.txbInitialUses.Text);
            form.txbInitialUses.Focus();
            form.txbInitialUses.Text = "45";
            form.txbKey.Focus();
            Assert.Equal("45", form.txbInitialUses.Text);
        }

        [Fact]
        public void TestCodeReadsTheKeyfileBack()
        {
            form.txbAddText.Text = "Licensed to Ann";
            form.btnAddString.PerformClick();
            // The string added above is stored in the keyfile. The first created code is tested.
            form.txbTestCode.Text = Create()[0];
            form.btnTestCode.PerformClick();
            // Skip(2) passes over the two lines written by Create. The lines show 30 uses, 10 as
            // the time, the first code checking true and the stored string. They also show no
            // registration stored yet, and a compare file (the new keyfile) that does not exceed
            // the time.
            Assert.Equal(new[] { "30 ReadUses", "10 ReadTime", "True CheckBoolean", "Arrayist of strings :Licensed to Ann", "CheckStoredBoolean :False", "Stored Code :", "ExceedsTime CompareFile Creation Time :False" }, Output().Skip(2));
            // Testing a code reads the keyfile but does not register it.
            Assert.Equal("Unregistered!", form.grpRegistration.Text);
        }

        [Fact]
        public void RegisterTakesOnlyAValidCode()
        {
            string code = Create()[0];
            form.txbReg.Text = "not a code";
            // Text that is not a created code leaves the form unregistered.
            form.btnReg.PerformClick();
            Assert.Equal("Unregistered!", form.grpRegistration.Text);
            form.txbReg.Text = code;
            form.btnReg.PerformClick();
            Assert.Equal("Registered!", form.grpRegistration.Text);
            Assert.Equal("Registered!", form.lblReg.Text);
            // After a valid code, the Register button is turned off.
            Assert.False(form.btnReg.Enabled);
            form.btnTestCode.PerformClick();
            // Testing again shows the registration and the very code used.
            Assert.Contains("CheckStoredBoolean :True", Output());
            Assert.Contains("Stored Code :" + code, Output());
        }

        [Fact]
        public void CopyPutsBothDllsBesideTheKeyfile()
        {
            // A fresh program sets this keyfile name and clicks Copy. Both DLLs must land in the
            // keyfile's folder, though the keyfile itself was never created.
            RunProgram("\"" + keyFile + "\"");
            Assert.True(File.Exists(Path.Combine(folder, "ProtectExts.dll")));
            Assert.True(File.Exists(Path.Combine(folder, "IxvelorEnterprisesInc.dll")));
        }

        [Fact]
        public void HelpAndDocumentationFilesAreInTheApplicationFolder()
        {
            Assert.True(File.Exists(Path.Combine(AppFolder, "ProtectExts Help", "index.htm")));
            Assert.True(File.Exists(Path.Combine(AppFolder, "ProtectExts Help", "ProtectExts Documentation.chm")));
        }

        [Fact]
        public void ButtonsShowTheHandCursorWhileThePointerIsOverThem()
        {
            // OnMouseEnter and OnMouseLeave are protected, so reflection raises them as the
            // pointer would.
            MethodInfo raise = typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance);
            raise.Invoke(form.btnCreate, new object[] { EventArgs.Empty });
            Assert.Equal(Cursors.Hand, form.btnCreate.Cursor);
            typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.btnCreate, new object[] { EventArgs.Empty });
            Assert.Equal(Cursors.Arrow, form.btnCreate.Cursor);
        }
    }
}
