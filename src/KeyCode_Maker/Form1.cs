/*
 * Builds a license key file and a file of valid codes through ProtectExts.RegtExts, then reads the
 * key file back so the result can be checked in the same window. The Creation group gathers the
 * settings that Create needs in one call: code length, character set, user count, initial uses and
 * time, an encryption key, the output paths and an optional list of extra strings. The Testing
 * group reads uses, time, flags, strings and the stored code back from the same key file with the
 * same key text, and lists them in lsbTest. Registration state is read by calling Register with
 * only the key-file path, and updates redraws it after load, test and register actions. Shared
 * handlers keep the numeric boxes to whole numbers through the intUndo field, recompute the
 * possible-user count when length or character set change, and give most buttons a hand cursor.
 * Nearly every handler catches and drops exceptions, so a failed step leaves the form as it was.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace TestKey
{
    public class Form1 : Form
    {
        /// <summary>
        /// Output list for create results, test readouts and file dates; every action appends to
        /// it, and only btnCreate_Click clears it first.
        /// </summary>
        private ListBox _lsbTest;

        internal virtual ListBox lsbTest {
            get { return _lsbTest; }
            set {
                if (_lsbTest != null) {
                }

                _lsbTest = value;
                if (_lsbTest != null) {
                }
            }
        }

        private Button _btnCreate;

        /// <summary>
        /// Event wiring lives in the setter: handlers are removed from the old button before the
        /// field changes and added to the new one after, so the single assignment in
        /// InitializeComponent hooks the button up, and a later reassignment never leaves handlers
        /// on a dropped control or attaches them twice.
        /// </summary>
        internal virtual Button btnCreate {
            get { return _btnCreate; }
            set {
                if (_btnCreate != null) {
                    _btnCreate.MouseLeave -= btnCreate_MouseLeave;
                    _btnCreate.MouseEnter -= btnCreate_MouseEnter;
                    _btnCreate.Click -= btnCreate_Click;
                }

                _btnCreate = value;
                if (_btnCreate != null) {
                    _btnCreate.MouseLeave += btnCreate_MouseLeave;
                    _btnCreate.MouseEnter += btnCreate_MouseEnter;
                    _btnCreate.Click += btnCreate_Click;
                }
            }
        }

        private TextBox _txbCodeLength;

        /// <summary>
        /// TextChanged refreshes the possible-users label, while GotFocus and Validating together
        /// put back the last whole number when an edit does not leave one.
        /// </summary>
        internal virtual TextBox txbCodeLength {
            get { return _txbCodeLength; }
            set {
                if (_txbCodeLength != null) {
                    _txbCodeLength.TextChanged -= txbCodeLength_TextChanged;
                    _txbCodeLength.GotFocus -= txbCodeLength_GotFocus;
                    _txbCodeLength.Validating -= txbCodeLength_Validating;
                }

                _txbCodeLength = value;
                if (_txbCodeLength != null) {
                    _txbCodeLength.TextChanged += txbCodeLength_TextChanged;
                    _txbCodeLength.GotFocus += txbCodeLength_GotFocus;
                    _txbCodeLength.Validating += txbCodeLength_Validating;
                }
            }
        }

        private Label _lblCodeLength;

        internal virtual Label lblCodeLength {
            get { return _lblCodeLength; }
            set {
                if (_lblCodeLength != null) {
                }

                _lblCodeLength = value;
                if (_lblCodeLength != null) {
                }
            }
        }

        private Label _lblMaxUsers;

        internal virtual Label lblMaxUsers {
            get { return _lblMaxUsers; }
            set {
                if (_lblMaxUsers != null) {
                }

                _lblMaxUsers = value;
                if (_lblMaxUsers != null) {
                }
            }
        }

        private TextBox _txbMaxUsers;

        /// <summary>
        /// Reuses all three code-length handlers, so this box shares intUndo and also redraws the
        /// users label, even though the total is computed only from code length and character set.
        /// </summary>
        internal virtual TextBox txbMaxUsers {
            get { return _txbMaxUsers; }
            set {
                if (_txbMaxUsers != null) {
                    _txbMaxUsers.TextChanged -= txbCodeLength_TextChanged;
                    _txbMaxUsers.GotFocus -= txbCodeLength_GotFocus;
                    _txbMaxUsers.Validating -= txbCodeLength_Validating;
                }

                _txbMaxUsers = value;
                if (_txbMaxUsers != null) {
                    _txbMaxUsers.TextChanged += txbCodeLength_TextChanged;
                    _txbMaxUsers.GotFocus += txbCodeLength_GotFocus;
                    _txbMaxUsers.Validating += txbCodeLength_Validating;
                }
            }
        }

        private Label _lblKey;

        internal virtual Label lblKey {
            get { return _lblKey; }
            set {
                if (_lblKey != null) {
                }

                _lblKey = value;
                if (_lblKey != null) {
                }
            }
        }

        private TextBox _txbKey;

        internal virtual TextBox txbKey {
            get { return _txbKey; }
            set {
                if (_txbKey != null) {
                }

                _txbKey = value;
                if (_txbKey != null) {
                }
            }
        }

        private Label _Label1;

        internal virtual Label Label1 {
            get { return _Label1; }
            set {
                if (_Label1 != null) {
                }

                _Label1 = value;
                if (_Label1 != null) {
                }
            }
        }

        private TextBox _txbFileName;

        internal virtual TextBox txbFileName {
            get { return _txbFileName; }
            set {
                if (_txbFileName != null) {
                }

                _txbFileName = value;
                if (_txbFileName != null) {
                }
            }
        }

        private Label _lblFindKey;

        internal virtual Label lblFindKey {
            get { return _lblFindKey; }
            set {
                if (_lblFindKey != null) {
                }

                _lblFindKey = value;
                if (_lblFindKey != null) {
                }
            }
        }

        private Button _btnChooseKeyFile;

        /// <summary>
        /// Borrows the hand-cursor handlers written for btnCreate; they cast sender to Button, so
        /// they suit only buttons.
        /// </summary>
        internal virtual Button btnChooseKeyFile {
            get { return _btnChooseKeyFile; }
            set {
                if (_btnChooseKeyFile != null) {
                    _btnChooseKeyFile.MouseLeave -= btnCreate_MouseLeave;
                    _btnChooseKeyFile.MouseEnter -= btnCreate_MouseEnter;
                    _btnChooseKeyFile.Click -= btnChooseKeyFile_Click;
                }

                _btnChooseKeyFile = value;
                if (_btnChooseKeyFile != null) {
                    _btnChooseKeyFile.MouseLeave += btnCreate_MouseLeave;
                    _btnChooseKeyFile.MouseEnter += btnCreate_MouseEnter;
                    _btnChooseKeyFile.Click += btnChooseKeyFile_Click;
                }
            }
        }

        private Button _btnChooseCodeFile;

        internal virtual Button btnChooseCodeFile {
            get { return _btnChooseCodeFile; }
            set {
                if (_btnChooseCodeFile != null) {
                    _btnChooseCodeFile.Click -= btnChooseCodeFile_Click;
                    _btnChooseCodeFile.MouseLeave -= btnCreate_MouseLeave;
                    _btnChooseCodeFile.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnChooseCodeFile = value;
                if (_btnChooseCodeFile != null) {
                    _btnChooseCodeFile.Click += btnChooseCodeFile_Click;
                    _btnChooseCodeFile.MouseLeave += btnCreate_MouseLeave;
                    _btnChooseCodeFile.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private TextBox _txbCodeFileName;

        internal virtual TextBox txbCodeFileName {
            get { return _txbCodeFileName; }
            set {
                if (_txbCodeFileName != null) {
                }

                _txbCodeFileName = value;
                if (_txbCodeFileName != null) {
                }
            }
        }

        private TextBox _txbInitialTime;

        /// <summary>
        /// Only focus and validation are hooked, so a typed time is kept numeric but does not
        /// redraw the users label.
        /// </summary>
        internal virtual TextBox txbInitialTime {
            get { return _txbInitialTime; }
            set {
                if (_txbInitialTime != null) {
                    _txbInitialTime.GotFocus -= txbCodeLength_GotFocus;
                    _txbInitialTime.Validating -= txbCodeLength_Validating;
                }

                _txbInitialTime = value;
                if (_txbInitialTime != null) {
                    _txbInitialTime.GotFocus += txbCodeLength_GotFocus;
                    _txbInitialTime.Validating += txbCodeLength_Validating;
                }
            }
        }

        private Label _lblInitialTime;

        internal virtual Label lblInitialTime {
            get { return _lblInitialTime; }
            set {
                if (_lblInitialTime != null) {
                    _lblInitialTime.GotFocus -= txbCodeLength_GotFocus;
                }

                _lblInitialTime = value;
                if (_lblInitialTime != null) {
                    _lblInitialTime.GotFocus += txbCodeLength_GotFocus;
                }
            }
        }

        private Label _lblInitialUses;

        internal virtual Label lblInitialUses {
            get { return _lblInitialUses; }
            set {
                if (_lblInitialUses != null) {
                    _lblInitialUses.GotFocus -= txbCodeLength_GotFocus;
                }

                _lblInitialUses = value;
                if (_lblInitialUses != null) {
                    _lblInitialUses.GotFocus += txbCodeLength_GotFocus;
                }
            }
        }

        private TextBox _txbInitialUses;

        /// <summary>
        /// Same undo-on-bad-input pair as the other numeric boxes; its value goes to Create as the
        /// initial uses.
        /// </summary>
        internal virtual TextBox txbInitialUses {
            get { return _txbInitialUses; }
            set {
                if (_txbInitialUses != null) {
                    _txbInitialUses.GotFocus -= txbCodeLength_GotFocus;
                    _txbInitialUses.Validating -= txbCodeLength_Validating;
                }

                _txbInitialUses = value;
                if (_txbInitialUses != null) {
                    _txbInitialUses.GotFocus += txbCodeLength_GotFocus;
                    _txbInitialUses.Validating += txbCodeLength_Validating;
                }
            }
        }

        private Label _Label2;

        internal virtual Label Label2 {
            get { return _Label2; }
            set {
                if (_Label2 != null) {
                }

                _Label2 = value;
                if (_Label2 != null) {
                }
            }
        }

        private ComboBox _ComboBox1;

        internal virtual ComboBox ComboBox1 {
            get { return _ComboBox1; }
            set {
                if (_ComboBox1 != null) {
                }

                _ComboBox1 = value;
                if (_ComboBox1 != null) {
                }
            }
        }

        private Label _Label5;

        internal virtual Label Label5 {
            get { return _Label5; }
            set {
                if (_Label5 != null) {
                }

                _Label5 = value;
                if (_Label5 != null) {
                }
            }
        }

        private TextBox _txbTrailingCharacters;

        internal virtual TextBox txbTrailingCharacters {
            get { return _txbTrailingCharacters; }
            set {
                if (_txbTrailingCharacters != null) {
                }

                _txbTrailingCharacters = value;
                if (_txbTrailingCharacters != null) {
                }
            }
        }

        private Button _btnTestCode;

        internal virtual Button btnTestCode {
            get { return _btnTestCode; }
            set {
                if (_btnTestCode != null) {
                    _btnTestCode.Click -= btnTestCode_Click;
                    _btnTestCode.MouseLeave -= btnCreate_MouseLeave;
                    _btnTestCode.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnTestCode = value;
                if (_btnTestCode != null) {
                    _btnTestCode.Click += btnTestCode_Click;
                    _btnTestCode.MouseLeave += btnCreate_MouseLeave;
                    _btnTestCode.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private Button _btnChooseCompareFile;

        internal virtual Button btnChooseCompareFile {
            get { return _btnChooseCompareFile; }
            set {
                if (_btnChooseCompareFile != null) {
                    _btnChooseCompareFile.Click -= btnChooseCompareFile_Click;
                    _btnChooseCompareFile.MouseLeave -= btnCreate_MouseLeave;
                    _btnChooseCompareFile.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnChooseCompareFile = value;
                if (_btnChooseCompareFile != null) {
                    _btnChooseCompareFile.Click += btnChooseCompareFile_Click;
                    _btnChooseCompareFile.MouseLeave += btnCreate_MouseLeave;
                    _btnChooseCompareFile.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private Label _Label6;

        internal virtual Label Label6 {
            get { return _Label6; }
            set {
                if (_Label6 != null) {
                }

                _Label6 = value;
                if (_Label6 != null) {
                }
            }
        }

        private TextBox _txbCompareFileName;

        internal virtual TextBox txbCompareFileName {
            get { return _txbCompareFileName; }
            set {
                if (_txbCompareFileName != null) {
                }

                _txbCompareFileName = value;
                if (_txbCompareFileName != null) {
                }
            }
        }

        private Button _btnShowDates;

        internal virtual Button btnShowDates {
            get { return _btnShowDates; }
            set {
                if (_btnShowDates != null) {
                    _btnShowDates.Click -= btnShowDates_Click;
                    _btnShowDates.MouseLeave -= btnCreate_MouseLeave;
                    _btnShowDates.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnShowDates = value;
                if (_btnShowDates != null) {
                    _btnShowDates.Click += btnShowDates_Click;
                    _btnShowDates.MouseLeave += btnCreate_MouseLeave;
                    _btnShowDates.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private ComboBox _cbbCharCode;

        internal virtual ComboBox cbbCharCode {
            get { return _cbbCharCode; }
            set {
                if (_cbbCharCode != null) {
                    // Picking a character set runs the same TextChanged handler, which redraws
                    // both the users total and the character-set description.
                    _cbbCharCode.SelectedValueChanged -= txbCodeLength_TextChanged;
                }

                _cbbCharCode = value;
                if (_cbbCharCode != null) {
                    _cbbCharCode.SelectedValueChanged += txbCodeLength_TextChanged;
                }
            }
        }

        private TextBox _txbTestCode;

        internal virtual TextBox txbTestCode {
            get { return _txbTestCode; }
            set {
                if (_txbTestCode != null) {
                }

                _txbTestCode = value;
                if (_txbTestCode != null) {
                }
            }
        }

        private Label _Label3;

        internal virtual Label Label3 {
            get { return _Label3; }
            set {
                if (_Label3 != null) {
                }

                _Label3 = value;
                if (_Label3 != null) {
                }
            }
        }

        private Button _btnOpenCodeFile;

        internal virtual Button btnOpenCodeFile {
            get { return _btnOpenCodeFile; }
            set {
                if (_btnOpenCodeFile != null) {
                    _btnOpenCodeFile.Click -= btnOpenCodeFile_Click;
                    _btnOpenCodeFile.MouseLeave -= btnCreate_MouseLeave;
                    _btnOpenCodeFile.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnOpenCodeFile = value;
                if (_btnOpenCodeFile != null) {
                    _btnOpenCodeFile.Click += btnOpenCodeFile_Click;
                    _btnOpenCodeFile.MouseLeave += btnCreate_MouseLeave;
                    _btnOpenCodeFile.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private GroupBox _GroupBox1;

        internal virtual GroupBox GroupBox1 {
            get { return _GroupBox1; }
            set {
                if (_GroupBox1 != null) {
                }

                _GroupBox1 = value;
                if (_GroupBox1 != null) {
                }
            }
        }

        private GroupBox _GroupBox2;

        internal virtual GroupBox GroupBox2 {
            get { return _GroupBox2; }
            set {
                if (_GroupBox2 != null) {
                }

                _GroupBox2 = value;
                if (_GroupBox2 != null) {
                }
            }
        }

        private Button _btnShowAdminCode;

        internal virtual Button btnShowAdminCode {
            get { return _btnShowAdminCode; }
            set {
                if (_btnShowAdminCode != null) {
                    _btnShowAdminCode.Click -= btnShowAdminCode_Click;
                    _btnShowAdminCode.MouseLeave -= btnCreate_MouseLeave;
                    _btnShowAdminCode.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnShowAdminCode = value;
                if (_btnShowAdminCode != null) {
                    _btnShowAdminCode.Click += btnShowAdminCode_Click;
                    _btnShowAdminCode.MouseLeave += btnCreate_MouseLeave;
                    _btnShowAdminCode.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private Label _lblOutPut;

        internal virtual Label lblOutPut {
            get { return _lblOutPut; }
            set {
                if (_lblOutPut != null) {
                }

                _lblOutPut = value;
                if (_lblOutPut != null) {
                }
            }
        }

        private Label _lblArraylist;

        internal virtual Label lblArraylist {
            get { return _lblArraylist; }
            set {
                if (_lblArraylist != null) {
                }

                _lblArraylist = value;
                if (_lblArraylist != null) {
                }
            }
        }

        private ListBox _lsbStringArraylist;

        internal virtual ListBox lsbStringArraylist {
            get { return _lsbStringArraylist; }
            set {
                if (_lsbStringArraylist != null) {
                }

                _lsbStringArraylist = value;
                if (_lsbStringArraylist != null) {
                }
            }
        }

        private TextBox _txbAddText;

        internal virtual TextBox txbAddText {
            get { return _txbAddText; }
            set {
                if (_txbAddText != null) {
                }

                _txbAddText = value;
                if (_txbAddText != null) {
                }
            }
        }

        private Button _btnAddString;

        /// <summary>
        /// Only Click is hooked, so unlike the other buttons this one keeps the default cursor.
        /// </summary>
        internal virtual Button btnAddString {
            get { return _btnAddString; }
            set {
                if (_btnAddString != null) {
                    _btnAddString.Click -= btnAddString_Click;
                }

                _btnAddString = value;
                if (_btnAddString != null) {
                    _btnAddString.Click += btnAddString_Click;
                }
            }
        }

        private GroupBox _grpRegistration;

        internal virtual GroupBox grpRegistration {
            get { return _grpRegistration; }
            set {
                if (_grpRegistration != null) {
                }

                _grpRegistration = value;
                if (_grpRegistration != null) {
                }
            }
        }

        private Button _btnCopy;

        internal virtual Button btnCopy {
            get { return _btnCopy; }
            set {
                if (_btnCopy != null) {
                    _btnCopy.Click -= btnCopy_Click;
                    _btnCopy.MouseLeave -= btnCreate_MouseLeave;
                    _btnCopy.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnCopy = value;
                if (_btnCopy != null) {
                    _btnCopy.Click += btnCopy_Click;
                    _btnCopy.MouseLeave += btnCreate_MouseLeave;
                    _btnCopy.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private Button _btnReg;

        internal virtual Button btnReg {
            get { return _btnReg; }
            set {
                if (_btnReg != null) {
                    _btnReg.Click -= btnReg_Click;
                    _btnReg.MouseLeave -= btnCreate_MouseLeave;
                    _btnReg.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnReg = value;
                if (_btnReg != null) {
                    _btnReg.Click += btnReg_Click;
                    _btnReg.MouseLeave += btnCreate_MouseLeave;
                    _btnReg.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private TextBox _txbReg;

        internal virtual TextBox txbReg {
            get { return _txbReg; }
            set {
                if (_txbReg != null) {
                }

                _txbReg = value;
                if (_txbReg != null) {
                }
            }
        }

        private Label _lblReg;

        internal virtual Label lblReg {
            get { return _lblReg; }
            set {
                if (_lblReg != null) {
                }

                _lblReg = value;
                if (_lblReg != null) {
                }
            }
        }

        private Label _lblCopy;

        internal virtual Label lblCopy {
            get { return _lblCopy; }
            set {
                if (_lblCopy != null) {
                }

                _lblCopy = value;
                if (_lblCopy != null) {
                }
            }
        }

        private Button _btnDelete;

        internal virtual Button btnDelete {
            get { return _btnDelete; }
            set {
                if (_btnDelete != null) {
                    _btnDelete.Click -= btnDelete_Click;
                    _btnDelete.MouseLeave -= btnCreate_MouseLeave;
                    _btnDelete.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnDelete = value;
                if (_btnDelete != null) {
                    _btnDelete.Click += btnDelete_Click;
                    _btnDelete.MouseLeave += btnCreate_MouseLeave;
                    _btnDelete.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private Label _lblUserOutput;

        internal virtual Label lblUserOutput {
            get { return _lblUserOutput; }
            set {
                if (_lblUserOutput != null) {
                }

                _lblUserOutput = value;
                if (_lblUserOutput != null) {
                }
            }
        }

        private Label _lblAdjustTime;

        internal virtual Label lblAdjustTime {
            get { return _lblAdjustTime; }
            set {
                if (_lblAdjustTime != null) {
                }

                _lblAdjustTime = value;
                if (_lblAdjustTime != null) {
                }
            }
        }

        private Label _lblCharCode;

        internal virtual Label lblCharCode {
            get { return _lblCharCode; }
            set {
                if (_lblCharCode != null) {
                }

                _lblCharCode = value;
                if (_lblCharCode != null) {
                }
            }
        }

        private Button _btnHelp;

        internal virtual Button btnHelp {
            get { return _btnHelp; }
            set {
                if (_btnHelp != null) {
                    _btnHelp.Click -= btnHelp_Click;
                    _btnHelp.MouseLeave -= btnCreate_MouseLeave;
                    _btnHelp.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnHelp = value;
                if (_btnHelp != null) {
                    _btnHelp.Click += btnHelp_Click;
                    _btnHelp.MouseLeave += btnCreate_MouseLeave;
                    _btnHelp.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private Button _btnDocumentation;

        internal virtual Button btnDocumentation {
            get { return _btnDocumentation; }
            set {
                if (_btnDocumentation != null) {
                    _btnDocumentation.Click -= btnDocumentation_Click;
                    _btnDocumentation.MouseLeave -= btnCreate_MouseLeave;
                    _btnDocumentation.MouseEnter -= btnCreate_MouseEnter;
                }

                _btnDocumentation = value;
                if (_btnDocumentation != null) {
                    _btnDocumentation.Click += btnDocumentation_Click;
                    _btnDocumentation.MouseLeave += btnCreate_MouseLeave;
                    _btnDocumentation.MouseEnter += btnCreate_MouseEnter;
                }
            }
        }

        private LinkLabel _lnkWebsite;

        internal virtual LinkLabel lnkWebsite {
            get { return _lnkWebsite; }
            set {
                if (_lnkWebsite != null) {
                    _lnkWebsite.LinkClicked -= lnkWebsite_LinkClicked;
                }

                _lnkWebsite = value;
                if (_lnkWebsite != null) {
                    _lnkWebsite.LinkClicked += lnkWebsite_LinkClicked;
                }
            }
        }


#region Windows Form Designer generated code

        /// <summary>
        /// Last value read from whichever numeric box most recently gained focus; Validating writes
        /// it back when the new text is not a plain integer. One field can serve all four boxes
        /// because only one control holds focus at a time.
        /// </summary>
        private int intUndo;
        /// <summary>
        /// Extra strings handed to Create. btnAddString_Click and btnDelete_Click edit this list,
        /// and refreshStrings copies it into lsbStringArraylist in the same order, so a row index
        /// in the list box is also an index here.
        /// </summary>
        private System.Collections.ArrayList arlStrings;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the common dialogs used by the
        /// file-choosing buttons.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Runs the message loop until this form closes, which ends the program.
            Application.Run(new Form1());
        }

        public Form1()
        {
            // Load is hooked here rather than in the designer code; Form1_Load fills the default
            // paths and reads the registration state once all controls exist.
            this.Load += this.Form1_Load;
            // The list starts empty and lives as long as the form; it is passed by reference to
            // every Create call.
            arlStrings = new System.Collections.ArrayList();
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not when called from
            // finalization, following the standard dispose pattern.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(Form1));
            this.lsbTest = new System.Windows.Forms.ListBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.txbCodeLength = new System.Windows.Forms.TextBox();
            this.txbMaxUsers = new System.Windows.Forms.TextBox();
            this.txbInitialTime = new System.Windows.Forms.TextBox();
            this.lblCodeLength = new System.Windows.Forms.Label();
            this.lblMaxUsers = new System.Windows.Forms.Label();
            this.lblInitialTime = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.txbKey = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.txbFileName = new System.Windows.Forms.TextBox();
            this.lblFindKey = new System.Windows.Forms.Label();
            this.txbCodeFileName = new System.Windows.Forms.TextBox();
            this.btnChooseKeyFile = new System.Windows.Forms.Button();
            this.btnChooseCodeFile = new System.Windows.Forms.Button();
            this.lblInitialUses = new System.Windows.Forms.Label();
            this.txbInitialUses = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.lblCharCode = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.txbTrailingCharacters = new System.Windows.Forms.TextBox();
            this.btnTestCode = new System.Windows.Forms.Button();
            this.btnChooseCompareFile = new System.Windows.Forms.Button();
            this.Label6 = new System.Windows.Forms.Label();
            this.txbCompareFileName = new System.Windows.Forms.TextBox();
            this.btnShowDates = new System.Windows.Forms.Button();
            this.cbbCharCode = new System.Windows.Forms.ComboBox();
            this.txbTestCode = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.btnOpenCodeFile = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAdjustTime = new System.Windows.Forms.Label();
            this.lblUserOutput = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddString = new System.Windows.Forms.Button();
            this.txbAddText = new System.Windows.Forms.TextBox();
            this.lsbStringArraylist = new System.Windows.Forms.ListBox();
            this.lblArraylist = new System.Windows.Forms.Label();
            this.lblOutPut = new System.Windows.Forms.Label();
            this.lblCopy = new System.Windows.Forms.Label();
            this.btnCopy = new System.Windows.Forms.Button();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDocumentation = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnShowAdminCode = new System.Windows.Forms.Button();
            this.grpRegistration = new System.Windows.Forms.GroupBox();
            this.lnkWebsite = new System.Windows.Forms.LinkLabel();
            this.btnReg = new System.Windows.Forms.Button();
            this.txbReg = new System.Windows.Forms.TextBox();
            this.lblReg = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.grpRegistration.SuspendLayout();
            this.SuspendLayout();
            // 
            // lsbTest
            // 
            this.lsbTest.HorizontalScrollbar = true;
            this.lsbTest.Location = new System.Drawing.Point(312, 352);
            this.lsbTest.Name = "lsbTest";
            this.lsbTest.Size = new System.Drawing.Size(360, 186);
            this.lsbTest.TabIndex = 0;
            this.lsbTest.TabStop = false;
            // 
            // btnCreate
            // 
            this.btnCreate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCreate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreate.ForeColor = System.Drawing.Color.Green;
            this.btnCreate.Location = new System.Drawing.Point(16, 24);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 56);
            this.btnCreate.TabIndex = 0;
            this.btnCreate.Text = "Create";
            // 
            // txbCodeLength
            // 
            this.txbCodeLength.Location = new System.Drawing.Point(272, 104);
            this.txbCodeLength.Name = "txbCodeLength";
            this.txbCodeLength.TabIndex = 7;
            this.txbCodeLength.Text = "10";
            // 
            // txbMaxUsers
            // 
            this.txbMaxUsers.Location = new System.Drawing.Point(280, 216);
            this.txbMaxUsers.Name = "txbMaxUsers";
            this.txbMaxUsers.TabIndex = 13;
            this.txbMaxUsers.Text = "100000";
            // 
            // txbInitialTime
            // 
            this.txbInitialTime.Location = new System.Drawing.Point(144, 104);
            this.txbInitialTime.Name = "txbInitialTime";
            this.txbInitialTime.TabIndex = 6;
            this.txbInitialTime.Text = "10";
            // 
            // lblCodeLength
            // 
            this.lblCodeLength.Location = new System.Drawing.Point(272, 128);
            this.lblCodeLength.Name = "lblCodeLength";
            this.lblCodeLength.TabIndex = 5;
            this.lblCodeLength.Text = "CodeLength";
            // 
            // lblMaxUsers
            // 
            this.lblMaxUsers.Location = new System.Drawing.Point(280, 256);
            this.lblMaxUsers.Name = "lblMaxUsers";
            this.lblMaxUsers.TabIndex = 6;
            this.lblMaxUsers.Text = "MaxUsers";
            // 
            // lblInitialTime
            // 
            this.lblInitialTime.Location = new System.Drawing.Point(144, 128);
            this.lblInitialTime.Name = "lblInitialTime";
            this.lblInitialTime.Size = new System.Drawing.Size(100, 16);
            this.lblInitialTime.TabIndex = 7;
            this.lblInitialTime.Text = "Initial Time";
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(144, 56);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(100, 32);
            this.lblKey.TabIndex = 9;
            this.lblKey.Text = "Encrypt/Decrypt Key";
            // 
            // txbKey
            // 
            this.txbKey.Location = new System.Drawing.Point(144, 24);
            this.txbKey.Name = "txbKey";
            this.txbKey.TabIndex = 1;
            this.txbKey.Text = "Test Key";
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(408, 56);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 32);
            this.Label1.TabIndex = 11;
            this.Label1.Text = "KeyFile File Name";
            // 
            // txbFileName
            // 
            this.txbFileName.Location = new System.Drawing.Point(408, 24);
            this.txbFileName.Name = "txbFileName";
            this.txbFileName.TabIndex = 3;
            this.txbFileName.Text = "";
            // 
            // lblFindKey
            // 
            this.lblFindKey.Location = new System.Drawing.Point(408, 128);
            this.lblFindKey.Name = "lblFindKey";
            this.lblFindKey.Size = new System.Drawing.Size(100, 32);
            this.lblFindKey.TabIndex = 13;
            this.lblFindKey.Text = "Filename For Valid Codes File";
            // 
            // txbCodeFileName
            // 
            this.txbCodeFileName.Location = new System.Drawing.Point(408, 104);
            this.txbCodeFileName.Name = "txbCodeFileName";
            this.txbCodeFileName.TabIndex = 8;
            this.txbCodeFileName.Text = "";
            // 
            // btnChooseKeyFile
            // 
            this.btnChooseKeyFile.BackColor = System.Drawing.Color.White;
            this.btnChooseKeyFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChooseKeyFile.Location = new System.Drawing.Point(512, 24);
            this.btnChooseKeyFile.Name = "btnChooseKeyFile";
            this.btnChooseKeyFile.TabIndex = 4;
            this.btnChooseKeyFile.Text = "Save...";
            // 
            // btnChooseCodeFile
            // 
            this.btnChooseCodeFile.BackColor = System.Drawing.Color.White;
            this.btnChooseCodeFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChooseCodeFile.Location = new System.Drawing.Point(512, 104);
            this.btnChooseCodeFile.Name = "btnChooseCodeFile";
            this.btnChooseCodeFile.TabIndex = 9;
            this.btnChooseCodeFile.Text = "Save...";
            // 
            // lblInitialUses
            // 
            this.lblInitialUses.Location = new System.Drawing.Point(16, 128);
            this.lblInitialUses.Name = "lblInitialUses";
            this.lblInitialUses.TabIndex = 19;
            this.lblInitialUses.Text = "Initial Uses";
            // 
            // txbInitialUses
            // 
            this.txbInitialUses.Location = new System.Drawing.Point(16, 104);
            this.txbInitialUses.Name = "txbInitialUses";
            this.txbInitialUses.TabIndex = 5;
            this.txbInitialUses.Text = "30";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(272, 56);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 40);
            this.Label2.TabIndex = 21;
            this.Label2.Text = "Output All Codes to Text File?";
            this.Label2.Visible = false;
            // 
            // ComboBox1
            // 
            this.ComboBox1.Items.AddRange(new object[] {
            "True",
            "False"});
            this.ComboBox1.Location = new System.Drawing.Point(272, 24);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(100, 21);
            this.ComboBox1.TabIndex = 2;
            this.ComboBox1.Text = "True";
            this.ComboBox1.Visible = false;
            // 
            // lblCharCode
            // 
            this.lblCharCode.Location = new System.Drawing.Point(16, 256);
            this.lblCharCode.Name = "lblCharCode";
            this.lblCharCode.Size = new System.Drawing.Size(100, 48);
            this.lblCharCode.TabIndex = 24;
            this.lblCharCode.Text = "Character Code";
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(144, 256);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(112, 56);
            this.Label5.TabIndex = 26;
            this.Label5.Text = "Separating String For Valid Codes, If left Blank, Writeline Is Used";
            // 
            // txbTrailingCharacters
            // 
            this.txbTrailingCharacters.Location = new System.Drawing.Point(144, 216);
            this.txbTrailingCharacters.Name = "txbTrailingCharacters";
            this.txbTrailingCharacters.TabIndex = 12;
            this.txbTrailingCharacters.Text = "";
            // 
            // btnTestCode
            // 
            this.btnTestCode.BackColor = System.Drawing.Color.GhostWhite;
            this.btnTestCode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTestCode.Location = new System.Drawing.Point(16, 160);
            this.btnTestCode.Name = "btnTestCode";
            this.btnTestCode.Size = new System.Drawing.Size(80, 23);
            this.btnTestCode.TabIndex = 1;
            this.btnTestCode.Text = "Test Code";
            // 
            // btnChooseCompareFile
            // 
            this.btnChooseCompareFile.BackColor = System.Drawing.Color.White;
            this.btnChooseCompareFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChooseCompareFile.Location = new System.Drawing.Point(512, 200);
            this.btnChooseCompareFile.Name = "btnChooseCompareFile";
            this.btnChooseCompareFile.TabIndex = 15;
            this.btnChooseCompareFile.Text = "Save...";
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(408, 256);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(100, 32);
            this.Label6.TabIndex = 29;
            this.Label6.Text = "Compare Creation Date File Name";
            // 
            // txbCompareFileName
            // 
            this.txbCompareFileName.Location = new System.Drawing.Point(408, 216);
            this.txbCompareFileName.Name = "txbCompareFileName";
            this.txbCompareFileName.TabIndex = 14;
            this.txbCompareFileName.Text = "";
            // 
            // btnShowDates
            // 
            this.btnShowDates.BackColor = System.Drawing.Color.AliceBlue;
            this.btnShowDates.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowDates.Location = new System.Drawing.Point(512, 240);
            this.btnShowDates.Name = "btnShowDates";
            this.btnShowDates.TabIndex = 16;
            this.btnShowDates.Text = "Show Dates";
            // 
            // cbbCharCode
            // 
            this.cbbCharCode.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cbbCharCode.Location = new System.Drawing.Point(46, 216);
            this.cbbCharCode.Name = "cbbCharCode";
            this.cbbCharCode.Size = new System.Drawing.Size(40, 21);
            this.cbbCharCode.TabIndex = 11;
            this.cbbCharCode.Text = "1";
            // 
            // txbTestCode
            // 
            this.txbTestCode.Location = new System.Drawing.Point(16, 120);
            this.txbTestCode.Name = "txbTestCode";
            this.txbTestCode.Size = new System.Drawing.Size(80, 20);
            this.txbTestCode.TabIndex = 0;
            this.txbTestCode.Text = "Test Code";
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(8, 24);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(88, 72);
            this.Label3.TabIndex = 34;
            this.Label3.Text = "Using Encrypt/Decrypt Key And KeyFile File Name";
            // 
            // btnOpenCodeFile
            // 
            this.btnOpenCodeFile.BackColor = System.Drawing.Color.AliceBlue;
            this.btnOpenCodeFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOpenCodeFile.Location = new System.Drawing.Point(512, 144);
            this.btnOpenCodeFile.Name = "btnOpenCodeFile";
            this.btnOpenCodeFile.TabIndex = 10;
            this.btnOpenCodeFile.Text = "Open File";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.lblAdjustTime);
            this.GroupBox1.Controls.Add(this.lblUserOutput);
            this.GroupBox1.Controls.Add(this.btnDelete);
            this.GroupBox1.Controls.Add(this.btnAddString);
            this.GroupBox1.Controls.Add(this.txbAddText);
            this.GroupBox1.Controls.Add(this.lsbStringArraylist);
            this.GroupBox1.Controls.Add(this.lblArraylist);
            this.GroupBox1.Controls.Add(this.lblOutPut);
            this.GroupBox1.Controls.Add(this.Label5);
            this.GroupBox1.Controls.Add(this.txbTrailingCharacters);
            this.GroupBox1.Controls.Add(this.btnChooseCompareFile);
            this.GroupBox1.Controls.Add(this.Label6);
            this.GroupBox1.Controls.Add(this.txbCompareFileName);
            this.GroupBox1.Controls.Add(this.btnShowDates);
            this.GroupBox1.Controls.Add(this.cbbCharCode);
            this.GroupBox1.Controls.Add(this.btnOpenCodeFile);
            this.GroupBox1.Controls.Add(this.txbCodeFileName);
            this.GroupBox1.Controls.Add(this.btnCreate);
            this.GroupBox1.Controls.Add(this.txbCodeLength);
            this.GroupBox1.Controls.Add(this.txbMaxUsers);
            this.GroupBox1.Controls.Add(this.txbInitialTime);
            this.GroupBox1.Controls.Add(this.lblCodeLength);
            this.GroupBox1.Controls.Add(this.lblMaxUsers);
            this.GroupBox1.Controls.Add(this.lblInitialTime);
            this.GroupBox1.Controls.Add(this.lblKey);
            this.GroupBox1.Controls.Add(this.txbKey);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.txbFileName);
            this.GroupBox1.Controls.Add(this.lblFindKey);
            this.GroupBox1.Controls.Add(this.btnChooseKeyFile);
            this.GroupBox1.Controls.Add(this.btnChooseCodeFile);
            this.GroupBox1.Controls.Add(this.lblInitialUses);
            this.GroupBox1.Controls.Add(this.txbInitialUses);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.ComboBox1);
            this.GroupBox1.Controls.Add(this.lblCharCode);
            this.GroupBox1.Controls.Add(this.lsbTest);
            this.GroupBox1.Controls.Add(this.lblCopy);
            this.GroupBox1.Controls.Add(this.btnCopy);
            this.GroupBox1.Location = new System.Drawing.Point(8, 16);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(688, 624);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Creation";
            // 
            // lblAdjustTime
            // 
            this.lblAdjustTime.ForeColor = System.Drawing.Color.Red;
            this.lblAdjustTime.Location = new System.Drawing.Point(144, 144);
            this.lblAdjustTime.Name = "lblAdjustTime";
            this.lblAdjustTime.Size = new System.Drawing.Size(100, 64);
            this.lblAdjustTime.TabIndex = 45;
            this.lblAdjustTime.Text = "Adjusting your system date time by 30 days will require registration!";
            // 
            // lblUserOutput
            // 
            this.lblUserOutput.Location = new System.Drawing.Point(280, 280);
            this.lblUserOutput.Name = "lblUserOutput";
            this.lblUserOutput.Size = new System.Drawing.Size(100, 64);
            this.lblUserOutput.TabIndex = 44;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.AliceBlue;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Location = new System.Drawing.Point(168, 320);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(104, 23);
            this.btnDelete.TabIndex = 17;
            this.btnDelete.Text = "Delete Selected";
            // 
            // btnAddString
            // 
            this.btnAddString.BackColor = System.Drawing.Color.AliceBlue;
            this.btnAddString.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddString.Location = new System.Drawing.Point(224, 552);
            this.btnAddString.Name = "btnAddString";
            this.btnAddString.TabIndex = 26;
            this.btnAddString.Text = "Add Text";
            // 
            // txbAddText
            // 
            this.txbAddText.Location = new System.Drawing.Point(16, 552);
            this.txbAddText.Name = "txbAddText";
            this.txbAddText.Size = new System.Drawing.Size(184, 20);
            this.txbAddText.TabIndex = 25;
            this.txbAddText.Text = "";
            // 
            // lsbStringArraylist
            // 
            this.lsbStringArraylist.HorizontalScrollbar = true;
            this.lsbStringArraylist.Location = new System.Drawing.Point(16, 352);
            this.lsbStringArraylist.Name = "lsbStringArraylist";
            this.lsbStringArraylist.Size = new System.Drawing.Size(280, 186);
            this.lsbStringArraylist.TabIndex = 38;
            this.lsbStringArraylist.TabStop = false;
            // 
            // lblArraylist
            // 
            this.lblArraylist.Location = new System.Drawing.Point(16, 312);
            this.lblArraylist.Name = "lblArraylist";
            this.lblArraylist.Size = new System.Drawing.Size(100, 32);
            this.lblArraylist.TabIndex = 37;
            this.lblArraylist.Text = "Strings Arraylist To Include";
            // 
            // lblOutPut
            // 
            this.lblOutPut.Location = new System.Drawing.Point(442, 321);
            this.lblOutPut.Name = "lblOutPut";
            this.lblOutPut.TabIndex = 36;
            this.lblOutPut.Text = "Output";
            // 
            // lblCopy
            // 
            this.lblCopy.Location = new System.Drawing.Point(600, 16);
            this.lblCopy.Name = "lblCopy";
            this.lblCopy.Size = new System.Drawing.Size(80, 80);
            this.lblCopy.TabIndex = 36;
            this.lblCopy.Text = "Copy ProtetExcts.dll and IxvelorEnterprisesInc.dll To Folder";
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.GhostWhite;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCopy.Location = new System.Drawing.Point(512, 56);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.TabIndex = 2;
            this.btnCopy.Text = "Copy";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.btnDocumentation);
            this.GroupBox2.Controls.Add(this.btnHelp);
            this.GroupBox2.Controls.Add(this.btnTestCode);
            this.GroupBox2.Controls.Add(this.txbTestCode);
            this.GroupBox2.Controls.Add(this.Label3);
            this.GroupBox2.Location = new System.Drawing.Point(712, 16);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(112, 336);
            this.GroupBox2.TabIndex = 2;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Testing";
            // 
            // btnDocumentation
            // 
            this.btnDocumentation.BackColor = System.Drawing.Color.GhostWhite;
            this.btnDocumentation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDocumentation.Location = new System.Drawing.Point(12, 208);
            this.btnDocumentation.Name = "btnDocumentation";
            this.btnDocumentation.Size = new System.Drawing.Size(88, 23);
            this.btnDocumentation.TabIndex = 36;
            this.btnDocumentation.Text = "Documentation";
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.GhostWhite;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHelp.Location = new System.Drawing.Point(16, 256);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(80, 23);
            this.btnHelp.TabIndex = 35;
            this.btnHelp.Text = "Help";
            // 
            // btnShowAdminCode
            // 
            this.btnShowAdminCode.BackColor = System.Drawing.Color.GhostWhite;
            this.btnShowAdminCode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShowAdminCode.Location = new System.Drawing.Point(16, 240);
            this.btnShowAdminCode.Name = "btnShowAdminCode";
            this.btnShowAdminCode.Size = new System.Drawing.Size(80, 23);
            this.btnShowAdminCode.TabIndex = 2;
            this.btnShowAdminCode.Text = "Show Admin Code";
            this.btnShowAdminCode.Visible = false;
            // 
            // grpRegistration
            // 
            this.grpRegistration.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpRegistration.Controls.Add(this.lnkWebsite);
            this.grpRegistration.Controls.Add(this.btnReg);
            this.grpRegistration.Controls.Add(this.txbReg);
            this.grpRegistration.Controls.Add(this.lblReg);
            this.grpRegistration.Controls.Add(this.btnShowAdminCode);
            this.grpRegistration.ForeColor = System.Drawing.Color.Red;
            this.grpRegistration.Location = new System.Drawing.Point(712, 360);
            this.grpRegistration.Name = "grpRegistration";
            this.grpRegistration.Size = new System.Drawing.Size(112, 280);
            this.grpRegistration.TabIndex = 0;
            this.grpRegistration.TabStop = false;
            this.grpRegistration.Text = "Unregistered!";
            // 
            // lnkWebsite
            // 
            this.lnkWebsite.Location = new System.Drawing.Point(8, 104);
            this.lnkWebsite.Name = "lnkWebsite";
            this.lnkWebsite.Size = new System.Drawing.Size(88, 24);
            this.lnkWebsite.TabIndex = 35;
            this.lnkWebsite.TabStop = true;
            this.lnkWebsite.Text = "IxveLor.example";
            // 
            // btnReg
            // 
            this.btnReg.BackColor = System.Drawing.Color.GhostWhite;
            this.btnReg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReg.Location = new System.Drawing.Point(16, 208);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(80, 23);
            this.btnReg.TabIndex = 1;
            this.btnReg.Text = "Register";
            // 
            // txbReg
            // 
            this.txbReg.Location = new System.Drawing.Point(16, 168);
            this.txbReg.Name = "txbReg";
            this.txbReg.Size = new System.Drawing.Size(80, 20);
            this.txbReg.TabIndex = 0;
            this.txbReg.Text = "Enter a code";
            // 
            // lblReg
            // 
            this.lblReg.Location = new System.Drawing.Point(8, 48);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(88, 40);
            this.lblReg.TabIndex = 34;
            this.lblReg.Text = "Please enter a registration code from";
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(840, 654);
            this.Controls.Add(this.grpRegistration);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProtectExts KeyFile Maker";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.grpRegistration.ResumeLayout(false);
            this.ResumeLayout(false);

        }

#endregion

        private void Form1_Load(object sender, System.EventArgs e)
        {

            try
            {
                // Defaults place the key file, compare file and valid-codes file beside the
                // executable. The compare file defaults to the key file itself, so Show Dates and
                // ExceedsTime look at the key file until another file is chosen.
                txbFileName.Text = Path.Combine(Application.StartupPath, "test.tst");
                txbCompareFileName.Text = Path.Combine(Application.StartupPath, "test.tst");
                txbCodeFileName.Text = Path.Combine(Application.StartupPath, "test.txt");
                // Cleared so the first Create goes to the overload that takes no separator string.
                txbTrailingCharacters.Text = "";
                // Register with only the path reports the stored registration, and a result above
                // zero counts as registered. updates repeats this test with an else branch, but
                // here none is needed because the designer already shows the red unregistered
                // state; any exception leaves that state in place.
                if (ProtectExts.RegtExts.Register(txbFileName.Text) > 0)
                {
                    // ControlText replaces the designer's red so the group reads as normal once
                    // registered.
                    grpRegistration.ForeColor = System.Drawing.SystemColors.ControlText;
                    grpRegistration.Text = "Registered!";
                    lblReg.Text = "Registered!";
                    btnReg.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Conversions.ToInteger throws on text that is not a number, which lands in the
                // catch and shows the message in lsbTest. For example, a code length of "ten"
                // stops here, before the list is cleared and before Create runs.
                int intCodeLength = Conversions.ToInteger(txbCodeLength.Text);
                int intMaxUsers = Conversions.ToInteger(txbMaxUsers.Text);
                // Character-set code 1 to 7 from cbbCharCode; it is the same number that DigitMax
                // and CharacterSetNames map to a size and a name.
                int intCharacterCode = Conversions.ToInteger(cbbCharCode.Text);
                lsbTest.Items.Clear();
                // Status line that comes first; the outcome line of Create is added beneath it.
                lsbTest.Items.Add("Writing codes, please wait...");
                // Create is always asked for the all-valid-codes mode; no control on the form
                // changes this value.
                bool booAllValidCodes = true;
                // A blank separator box picks the Create overload without a separator, which the
                // form's own label describes as writing codes line by line. Any text picks the
                // overload that takes the separator right after the valid-codes flag. Both
                // overloads parse initial uses and time inline, so a bad number there throws
                // before Create is entered.
                if (txbTrailingCharacters.Text == "")
                {
                    // Create reports success as a bool. On false, "Problem" is listed, followed by
                    // the first entry of arlStrings when the list has any; an empty list shows
                    // only the one line.
                    if (ProtectExts.RegtExts.Create(intCodeLength, intMaxUsers, intCharacterCode, txbFileName.Text, txbCodeFileName.Text, booAllValidCodes, Conversions.ToInteger(txbInitialUses.Text), Conversions.ToInteger(txbInitialTime.Text), this.arlStrings, txbKey.Text) == false)
                    {
                        lsbTest.Items.Add("Problem");
                        if (arlStrings.Count > 0)
                            lsbTest.Items.Add(arlStrings[0]);
                    }
                    else
                    {
                        // Success means the key file and code file can now be read back with Test
                        // Code, using the same key text.
                        lsbTest.Items.Add("Ready For Testing");
                    }
                }
                else if (ProtectExts.RegtExts.Create(intCodeLength, intMaxUsers, intCharacterCode, txbFileName.Text, txbCodeFileName.Text, booAllValidCodes, txbTrailingCharacters.Text, Conversions.ToInteger(txbInitialUses.Text), Conversions.ToInteger(txbInitialTime.Text), this.arlStrings, txbKey.Text) == false)
                {
                    // A failure of the separator overload gets its own message and shows no list
                    // entry, so the two paths can be told apart in the output.
                    lsbTest.Items.Add("Problem Trailing");
                }
                else
                {
                    lsbTest.Items.Add("Ready For Testing");
                }
            }
            catch (Exception ex)
            {
                {
                    // Parse errors and exceptions thrown by Create both end here as message text,
                    // below whatever status lines were already added.
                    lsbTest.Items.Add(ex.Message);
                }
            }
        }

        private void btnChooseKeyFile_Click(object sender, System.EventArgs e)
        {
            try
            {
                // SaveFileDialog lets the user name a key file that does not exist yet; setting
                // CheckFileExists to false states that explicitly.
                var dlgSave = new System.Windows.Forms.SaveFileDialog();
                dlgSave.Filter = "All files (*.*)|*.*";
                // RestoreDirectory puts the process working directory back after the dialog
                // closes, so browsing does not change it.
                dlgSave.RestoreDirectory = true;
                dlgSave.CheckFileExists = false;
                if (dlgSave.ShowDialog() == DialogResult.OK)
                {
                    // The dialog allows a single selection, so FileNames[0] is the chosen path;
                    // cancelling leaves the text box unchanged.
                    txbFileName.Text = dlgSave.FileNames[0];
                }
            }
            catch (Exception ex)
            {
                {
                }
            }

        }

        private void btnChooseCodeFile_Click(object sender, System.EventArgs e)
        {
            try
            {
                var dlgSave = new System.Windows.Forms.SaveFileDialog();
                // The filter lists only .txt files. The chosen name goes to txbCodeFileName, which
                // Create writes the valid codes to and Open File opens.
                dlgSave.Filter = "txt files (*.txt)|*.txt";
                dlgSave.RestoreDirectory = true;
                dlgSave.CheckFileExists = false;
                if (dlgSave.ShowDialog() == DialogResult.OK)
                {
                    txbCodeFileName.Text = dlgSave.FileNames[0];
                }
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private string ReadLines(string strFilename, int intIndex)
        {
            try
            {
                var aStreamReader = File.OpenText(strFilename);
                string strLine = null;
                int intLoop;
                var loopTo = intIndex;
                for (intLoop = 1; intLoop <= loopTo; intLoop++)
                {
                    strLine = aStreamReader.ReadLine();
                }

                aStreamReader.Close();
                return strLine;
            }
            catch (Exception ex)
            {
                {
                }
            }

            return null;
        }

        private void btnTestCode_Click(object sender, System.EventArgs e)
        {
            try
            {
                // showlsb already calls updates at its end, but it skips that call when one of its
                // reads throws; the second call here redraws the registration state either way.
                showlsb();
                updates();
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void btnChooseCompareFile_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the save dialogs, OpenFileDialog requires an existing file by default,
                // and the date readout needs one.
                var dlgOpen = new System.Windows.Forms.OpenFileDialog();
                dlgOpen.Filter = "All files (*.*)|*.*";
                dlgOpen.RestoreDirectory = true;
                if (dlgOpen.ShowDialog() == DialogResult.OK)
                {
                    // Only the text box changes; nothing is read until Show Dates or Test Code is
                    // clicked.
                    txbCompareFileName.Text = dlgOpen.FileNames[0];
                }
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void btnShowDates_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Four timestamps of the compare file, each tagged with the call that produced it,
                // so they can be set beside the creation-time check that showlsb runs. An
                // exception from any call skips the lines after it, and lines already added stay.
                lsbTest.Items.Add(Conversions.ToString(FileSystem.FileDateTime(txbCompareFileName.Text)) + " FileDateTime Time");
                lsbTest.Items.Add(Conversions.ToString(File.GetCreationTime(txbCompareFileName.Text)) + " GetCreationTime Time");
                lsbTest.Items.Add(Conversions.ToString(File.GetLastAccessTime(txbCompareFileName.Text)) + " GetLastAccessTime Time");
                lsbTest.Items.Add(Conversions.ToString(File.GetLastWriteTime(txbCompareFileName.Text)) + " GetLastWriteTime Time");
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        /// <summary>
        /// Shared by every button except btnAddString to show a hand cursor over it; sender is cast
        /// to Button.
        /// </summary>
        private void btnCreate_MouseEnter(object sender, System.EventArgs e)
        {
            try
            {
                ((Button)sender).Cursor = Cursors.Hand;
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        /// <summary>
        /// Counterpart that restores the arrow cursor when the pointer leaves the button.
        /// </summary>
        private void btnCreate_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                ((Button)sender).Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void btnOpenCodeFile_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the valid-codes file in whatever program the desktop associates with its
                // type. A missing file or a missing association raises an exception, which is
                // dropped here.
                OpenWithShell(txbCodeFileName.Text);
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void btnShowAdminCode_Click(object sender, System.EventArgs e)
        {
        }

        // Hands a file or an address to the desktop's opener. Mono's shell execute on Linux finds xdg-open
        // but does not start it, so there xdg-open is started directly.
        private static void OpenWithShell(string target)
        {
            try
            {
                // Process.Start with only a target goes through the shell, so documents and web
                // addresses open in their default programs. Only a Win32Exception on Unix is
                // retried; every other exception goes back to the caller, whose catch drops it.
                Process.Start(target);
            }
            catch (Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The target is wrapped in quotes so a path containing spaces, such as the help
                // folder's, reaches xdg-open as one argument.
                Process.Start("xdg-open", "\"" + target + "\"");
            }
        }

        private void showlsb()
        {
            try
            {
                // Every read below opens the key file with the same key text that Create was
                // given. A throw from any read skips all later lines and the closing updates call.
                int intValue = ProtectExts.RegtExts.ReadUses(txbFileName.Text, txbKey.Text);
                lsbTest.Items.Add(Conversions.ToString(intValue) + " ReadUses");
                // The same variable is reused for the time value once the uses line has been
                // added.
                intValue = ProtectExts.RegtExts.ReadTime(txbFileName.Text, txbKey.Text);
                lsbTest.Items.Add(Conversions.ToString(intValue) + " ReadTime");
                // CheckBoolean is given the code typed in txbTestCode along with the key file and
                // key; its result is printed as True or False.
                lsbTest.Items.Add(Conversions.ToString(ProtectExts.RegtExts.CheckBoolean(txbFileName.Text, txbKey.Text, txbTestCode.Text)) + " CheckBoolean");

                // ReadStringArray returns a list of strings from the key file. A null result is
                // skipped, and each item is cast to string as it is listed.
                var arlArray = ProtectExts.RegtExts.ReadStringArray(txbFileName.Text, txbKey.Text);
                if (arlArray != null)
                {
                    foreach (string strTemp in arlArray)
                    {
                        lsbTest.Items.Add("Arrayist of strings :" + strTemp);
                    }
                }

                // Reads a flag stored in the key file without needing a test code, unlike
                // CheckBoolean above.
                lsbTest.Items.Add("CheckStoredBoolean :" + Conversions.ToString(ProtectExts.RegtExts.CheckStoredBoolean(txbFileName.Text, txbKey.Text)));
                lsbTest.Items.Add("Stored Code :" + ProtectExts.RegtExts.ReadCode(txbFileName.Text, txbKey.Text));
                // ExceedsTime receives the compare file, the creation-time kind, and the key file
                // with its key; changing the compare file affects only this line.
                lsbTest.Items.Add("ExceedsTime CompareFile Creation Time :" + Conversions.ToString(ProtectExts.RegtExts.ExceedsTime(txbCompareFileName.Text, ProtectExts.RegtExts.TimeType.CreationTime, txbFileName.Text, txbKey.Text)));
                // Redraws the registration group once all the reads have finished.
                updates();
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        /// <summary>
        /// Returns the longest leading part of strPath that names an existing directory and not a
        /// file, found by trimming one character at a time from the end.
        /// </summary>
        private string ExistingFolder(string strPath)
        {
            try
            {
                int i;
                // i runs from the full length down to 0. For "C:\app\test.tst" where C:\app
                // exists, the tries are "C:\app\test.tst", then "C:\app\test.ts", and so on until
                // "C:\app\" matches, so the result keeps its trailing separator and a file name
                // can be appended to it directly.
                for (i = strPath.Length; i >= 0; i -= 1)
                {
                    // In C#, & binds tighter than |, so the test reads as (directory exists and is
                    // not a file) or i is 0. Both operands are always evaluated, and the i == 0
                    // arm makes the loop always end through break.
                    if (Directory.Exists(Strings.Left(strPath, i)) & !File.Exists(Strings.Left(strPath, i)) | i == 0)
                        break;
                }

                // When nothing matched, i is 0 and this is an empty string, so callers end up with
                // a bare file name relative to the working directory.
                return Strings.Left(strPath, i);
            }
            catch (Exception ex)
            {
                {
                    // Any exception, such as a null path, also yields an empty string.
                    return "";
                }
            }
        }

        /// <summary>
        /// Shared Validating handler for the four numeric boxes. Any text that is not exactly the
        /// spelling of an integer is replaced by intUndo.
        /// </summary>
        private void txbCodeLength_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var txtTemp = (TextBox)sender;
                // Conversions.ToInteger accepts more than plain digits: "010" gives 10 and "2.4"
                // rounds to 2. Comparing the text with the number's own ToString catches these
                // cases, because "010" turns into "10", which differs, so the box reverts.
                int intLength = Conversions.ToInteger(txtTemp.Text);
                if (intLength.ToString() != txtTemp.Text)
                {
                    // Text that cannot be converted at all, such as "abc", throws and the catch
                    // reverts the box the same way. e.Cancel is never set, so focus still moves on
                    // after a revert.
                    txtTemp.Text = Conversions.ToString(intUndo);
                }
            }
            catch (Exception ex)
            {
                {
                    ((TextBox)sender).Text = Conversions.ToString(intUndo);
                }
            }
        }

        private void txbCodeLength_GotFocus(object sender, System.EventArgs e)
        {
            try
            {
                // Records the box's value on entry as the undo value. If the text is not a number
                // at that moment, the conversion throws and intUndo keeps whatever it held before,
                // possibly a value from another box.
                intUndo = Conversions.ToInteger(((TextBox)sender).Text);
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Because the list box mirrors arlStrings in order, its selected index is also the
                // index into arlStrings. With nothing selected the index is -1, RemoveAt throws,
                // and both lists stay as they were.
                arlStrings.RemoveAt(lsbStringArraylist.SelectedIndex);
                // The list box is rebuilt from arlStrings rather than having the one row removed,
                // which keeps the two in step.
                refreshStrings();
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void refreshStrings()
        {
            try
            {
                // Clears and refills the list box from arlStrings in list order. foreach casts
                // each item to string, so all entries are expected to be strings.
                lsbStringArraylist.Items.Clear();
                foreach (string strTemp in arlStrings)
                {
                    lsbStringArraylist.Items.Add(strTemp);
                }
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void btnAddString_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Blank text adds nothing, but the list box is still refreshed and the input box
                // cleared. Duplicate strings are allowed.
                if (!string.IsNullOrEmpty(txbAddText.Text))
                {
                    arlStrings.Add(txbAddText.Text);
                }

                refreshStrings();
                // Cleared after every click, so the next string can be typed straight away.
                txbAddText.Text = "";
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void btnReg_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The result of Register with a code is not checked here. updates then calls
                // Register with only the path to decide what to show, so a successful registration
                // becomes visible only through that second call.
                ProtectExts.RegtExts.Register(txbFileName.Text, txbReg.Text);
                updates();
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void updates()
        {
            try
            {
                // A result above zero means registered: the group switches to normal text color,
                // its title and label say so, and the Register button is disabled. Every other
                // result restores the red unregistered state, so pointing txbFileName at a
                // different key file and testing again shows that file's state.
                if (ProtectExts.RegtExts.Register(txbFileName.Text) > 0)
                {
                    grpRegistration.ForeColor = System.Drawing.SystemColors.ControlText;
                    grpRegistration.Text = "Registered!";
                    lblReg.Text = "Registered!";
                    btnReg.Enabled = false;
                }
                else
                {
                    grpRegistration.ForeColor = Color.Red;
                    grpRegistration.Text = "Unregistered!";
                    lblReg.Text = "Please enter a registration code from";
                    btnReg.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        /// <summary>
        /// Shared by txbCodeLength, txbMaxUsers and cbbCharCode, so it runs for any of those
        /// changes.
        /// </summary>
        private void txbCodeLength_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Possible users equals DigitMax of the character set raised to the code length.
                // Set 7 (10 digits) with length 4 gives 10^4 = 10000; set 1 (62 characters) with
                // the default length 10 gives 62^10, about 8.39e17, printed as a double.
                // Non-numeric text in either control throws and leaves both labels unchanged.
                lblUserOutput.Text = Conversions.ToString(Math.Pow(DigitMax(Conversions.ToInteger(cbbCharCode.Text)), Conversions.ToInteger(txbCodeLength.Text))) + " Total Users Possible";
                // The CRLF breaks put the set's name and size on separate lines of lblCharCode;
                // for set 7 it shows "Character Code", "numbers" and "10 Characters".
                lblCharCode.Text = "Character Code " + "\r\n" + CharacterSetNames(cbbCharCode.Text) + "\r\n" + Conversions.ToString(DigitMax(Conversions.ToInteger(cbbCharCode.Text))) + " Characters";
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        /// <summary>
        /// Gives the number of distinct characters in each set, built from 26 letters per case and
        /// 10 digits. The cases line up with CharacterSetNames; for example, 3 is uppercase plus
        /// numbers, 26 + 10 = 36.
        /// </summary>
        private int DigitMax(int CharCode)
        {
            try
            {
                int intCharCode = 0;
                switch (CharCode)
                {
                    case 1:
                        {
                            intCharCode = 26 + 26 + 10;
                            break;
                        }

                    case 2:
                        {
                            intCharCode = 26 + 26;
                            break;
                        }

                    case 3:
                        {
                            intCharCode = 26 + 10;
                            break;
                        }

                    case 4:
                        {
                            intCharCode = 26;
                            break;
                        }

                    case 5:
                        {
                            intCharCode = 26 + 10;
                            break;
                        }

                    case 6:
                        {
                            intCharCode = 26;
                            break;
                        }

                    case 7:
                        {
                            intCharCode = 10;
                            break;
                        }
                }

                // A code outside 1 to 7 matches no case and returns 0, so the users label then
                // shows 0 for any positive code length.
                return intCharCode;
            }
            catch (Exception ex)
            {
                {
                    return 0;
                }
            }
        }

        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Both library files are copied from the program's folder into the folder that
                // ExistingFolder finds for the key-file path, overwriting any copies already
                // there. Because ExistingFolder's result ends with a separator, plain
                // concatenation forms the target path. If the first copy throws, the second is not
                // attempted.
                File.Copy(Path.Combine(Application.StartupPath, "ProtectExts.dll"), ExistingFolder(txbFileName.Text) + "ProtectExts.dll", true);
                File.Copy(Path.Combine(Application.StartupPath, "IxvelorEnterprisesInc.dll"), ExistingFolder(txbFileName.Text) + "IxvelorEnterprisesInc.dll", true);
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        /// <summary>
        /// Uses the same 1 to 7 mapping as DigitMax, but returns a comma-separated list of the
        /// kinds of characters in the set.
        /// </summary>
        private string CharacterSetNames(string strChar)
        {
            try
            {
                string strCharCode = "";
                // The code arrives as text from cbbCharCode. Text that is not a number throws and
                // yields an empty name, and a number outside 1 to 7 also yields an empty name.
                switch (Conversions.ToInteger(strChar))
                {
                    case 1:
                        {
                            strCharCode = "uppercase,lowercase,numbers";
                            break;
                        }

                    case 2:
                        {
                            strCharCode = "uppercase,lowercase";
                            break;
                        }

                    case 3:
                        {
                            strCharCode = "uppercase,numbers";
                            break;
                        }

                    case 4:
                        {
                            strCharCode = "uppercase";
                            break;
                        }

                    case 5:
                        {
                            strCharCode = "lowercase,numbers";
                            break;
                        }

                    case 6:
                        {
                            strCharCode = "lowercase";
                            break;
                        }

                    case 7:
                        {
                            strCharCode = "numbers";
                            break;
                        }
                }

                return strCharCode;
            }
            catch (Exception ex)
            {
                {
                    return "";
                }
            }
        }

        private void btnDocumentation_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Path.Combine with three parts joins the startup folder, the help folder and the
                // file name with the platform's separator; the file then opens in its associated
                // viewer.
                OpenWithShell(Path.Combine(Application.StartupPath, "ProtectExts Help", "ProtectExts Documentation.chm"));
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the HTML help page from the same help folder, which the shell passes to
                // the default browser.
                OpenWithShell(Path.Combine(Application.StartupPath, "ProtectExts Help", "index.htm"));
            }
            catch (Exception ex)
            {
                {
                }
            }
        }

        private void lnkWebsite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Passes the site address to OpenWithShell, which opens it in the default browser,
                // using xdg-open on Unix.
                OpenWithShell("http://Ixvelor.example");
            }
            catch (Exception ex)
            {
                {
                }
            }
        }
    }
}
