namespace FD
{
    using System.ComponentModel;
    using System.Windows.Forms;
    

    public partial class Form1 : Form
    {
        /// <summary>
        /// This is a composite format string with two right-aligned fields: argument 0 is padded to
        /// 10 characters and argument 1 to 13. For example, string.Format(formatter, "A", "B")
        /// gives 9 spaces, "A", 12 spaces, then "B", which is 23 characters in total. A value
        /// longer than its width is not cut; it pushes the next column right. Because the widths
        /// are positive, text is right-aligned. A negative width would left-align it.
        /// </summary>
        private const string formatter = "{0,10}{1,13}";
        /// <summary>
        /// The fields below are the form's controls. Windows Forms designer code refers to them by
        /// name, so renaming or removing one means updating every place that uses it, or the build
        /// breaks.
        /// </summary>
        private System.Windows.Forms.TabControl RampDemo;
        private System.Windows.Forms.TabPage RampDemo1;
        private System.Windows.Forms.Label lbl_RampTime2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblA3;
        private System.Windows.Forms.Label lblA2;
        private System.Windows.Forms.Label lblA1;
        private System.Windows.Forms.Label lblA0;
        private System.Windows.Forms.NumericUpDown nudMinBrt;
        private System.Windows.Forms.NumericUpDown nudMaxBrt;
        private System.Windows.Forms.Button btnStartRamp;
        private System.Windows.Forms.ComboBox comboBox_RampTimeSelect;
        private System.Windows.Forms.Label lbl_RampTime1;
        private System.Windows.Forms.GroupBox grpI2C;
        private System.Windows.Forms.NumericUpDown nudNbytes;
        private System.Windows.Forms.NumericUpDown nudData;
        private System.Windows.Forms.NumericUpDown nudOffset;
        private System.Windows.Forms.NumericUpDown nudAddr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.GroupBox grpLED;
        private System.Windows.Forms.CheckBox ckbxLEDOn;
        private System.Windows.Forms.Button btnToggleLED;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ckSmoothing;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox cbHV2;
        private System.Windows.Forms.ComboBox cbHV1;
        private System.Windows.Forms.ComboBox cbRampUp;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbRampDown;
        private System.Windows.Forms.ComboBox cbStartUp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbShtdn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox ckAlinear;
        private System.Windows.Forms.CheckBox ckBlinear;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox ckApwm;
        private System.Windows.Forms.CheckBox ckBpwm;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbBfsi;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbAfsi;
        private System.Windows.Forms.CheckBox ckH1a;
        private System.Windows.Forms.CheckBox ckH2a;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox ckAen;
        private System.Windows.Forms.CheckBox ckBen;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown nudBbright;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown nudAbright;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox grpControlAccess;
        private System.Windows.Forms.CheckBox ckbxUseRepeatStart;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The tab page named LM3697 shares its name with the tab's text only if set elsewhere. The
        /// name shown here is the field identifier, not the caption the user sees.
        /// </summary>
        private System.Windows.Forms.TabPage LM3697;
        private System.Windows.Forms.Button btn6_Default;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// A NumericUpDown returns its Value as a decimal. Any code that uses it as an I2C address
        /// or register byte has to convert it, and its range comes from the Minimum and Maximum set
        /// on the control.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudLM3697SA;
        private System.Windows.Forms.Button btn6_WriteAll;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox txt6_I2C_WriteStatus;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.TextBox txt6_I2C_ReadStatus;
        private System.Windows.Forms.TabPage I2C_File;
        private System.Windows.Forms.DataGridView dgvData;
        /// <summary>
        /// An OpenFileDialog only returns a usable FileName after ShowDialog reports OK. A
        /// cancelled dialog leaves the earlier or empty name in place.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button openFile;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.NumericUpDown nudFileSA;
        private System.Windows.Forms.TabPage RampTest;
        private System.Windows.Forms.Button btnStopRamp;
        private System.Windows.Forms.Button btnStrtRamp;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.Label lblDitherEnB;
        private System.Windows.Forms.Label lblDitherEnA;
        private System.Windows.Forms.Label lblHvMap;
        private System.Windows.Forms.Label lblRcB;
        private System.Windows.Forms.Label lblRcA;
        private System.Windows.Forms.Label lblRu;
        private System.Windows.Forms.Label lblRd;
        private System.Windows.Forms.Label lblBrite;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.CheckBox cKDitherEnA;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.NumericUpDown nudMinBrite;
        private System.Windows.Forms.NumericUpDown nudMaxBrite;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.Label lblBriteLsb;
        private System.Windows.Forms.GroupBox grpPWMCtl;
        private System.Windows.Forms.CheckBox cku2aPWMen;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.NumericUpDown nudu2aPWMDutyCycle;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.NumericUpDown nudu2aPWMFrequency;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.ComboBox cbu2aPWMPolarity;
        private System.Windows.Forms.CheckBox ckPWMRamp;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.ComboBox cb6_DitherA1;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.ComboBox cb6_DitherB1;
        private System.Windows.Forms.Button btn_SwRst;
        private System.Windows.Forms.CheckBox ck6_RampSelect;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.NumericUpDown nudFD;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.NumericUpDown nudFC;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.NumericUpDown nudFB;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.NumericUpDown nudFA;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.NumericUpDown nudF9;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.NumericUpDown nudF8;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.NumericUpDown nudF7;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.NumericUpDown nudF6;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.NumericUpDown nudF5;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.NumericUpDown nudF4;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.NumericUpDown nudF3;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.NumericUpDown nudF2;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.NumericUpDown nudF1;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.NumericUpDown nudF0;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.CheckBox ck6_CBEA;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.CheckBox ck6_CBEB;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.ComboBox cb6_DitherA;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.ComboBox cb6_DitherB;
        private System.Windows.Forms.NumericUpDown nud6_AfThreshold;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.ComboBox cb6_BoostAhEn;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.ComboBox cb6_BoostAfEn;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.ComboBox cb6_BoostOVP;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.ComboBox cb6_BoostFreq;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.ComboBox cb6_DitherEnB;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox cb6_DitherEnA;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.ComboBox cb6_HvMap;
        private System.Windows.Forms.ComboBox cb6_PWMPolarity;
        private System.Windows.Forms.ComboBox cb6_ZeroDetEn;
        private System.Windows.Forms.ComboBox cb6_PWMenB;
        private System.Windows.Forms.ComboBox cb6_PWMenA;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.NumericUpDown nud6_BriteAlsb;
        private System.Windows.Forms.NumericUpDown nud6_BriteAmsb;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.NumericUpDown nud6_BriteBlsb;
        private System.Windows.Forms.CheckBox ck6_ISFH1;
        private System.Windows.Forms.CheckBox ck6_ISFH2;
        private System.Windows.Forms.CheckBox ck6_ISFH3;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ComboBox cb6_RcA;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox cb6_RcB;
        private System.Windows.Forms.ComboBox cb6_SdB;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox cb6_SuB;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cb6_HV3;
        private System.Windows.Forms.ComboBox cb6_HV1;
        private System.Windows.Forms.ComboBox cb6_HV2;
        private System.Windows.Forms.ComboBox cb6_RdA;
        private System.Windows.Forms.ComboBox cb6_SdA;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox cb6_SuA;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox cb6_RuA;
        private System.Windows.Forms.ComboBox cb6_FSIB;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cb6_FSIA;
        private System.Windows.Forms.NumericUpDown nud6_BriteBmsb;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.Button btn6_HV1Short;
        private System.Windows.Forms.Button btn6_HV2Short;
        private System.Windows.Forms.Button btn6_HV3Short;
        private System.Windows.Forms.Button btn6_HV1Open;
        private System.Windows.Forms.Button btn6_HV2Open;
        private System.Windows.Forms.Button btn6_HV3Open;
        private System.Windows.Forms.Button btn6_ReadOpenShort;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.ComboBox cb6_LEDshortFaultEn;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.ComboBox cb6_LEDopenFaultEn;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.NumericUpDown nud6_RegAddr;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.NumericUpDown nud6_RegData;
        private System.Windows.Forms.CheckBox ck_hwen;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox ckRepeat;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnCodeStep;
        private System.Windows.Forms.Button btnRampDown;
        private System.Windows.Forms.Button btnRampUp;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cbResolution;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtWaitTime;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lblStop;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.TextBox txtInc;
        private System.Windows.Forms.TextBox txtStop;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.NumericUpDown nudLowCode;
        private System.Windows.Forms.NumericUpDown nudHighCode;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cbMapMode;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbtDOWN;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txttLOW;
        private System.Windows.Forms.Button btnStopCycle;
        private System.Windows.Forms.Button btnStartCycle;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cbtUP;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txttHIGH;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cbrdMapMode;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.NumericUpDown nudDelayMult;
        private System.Windows.Forms.NumericUpDown nudOffTime;
        private System.Windows.Forms.CheckBox ckPWMStep;
        /// <summary>
        /// This holds no path until it is assigned, because a string field starts as null. Code
        /// that reads it before a file has been chosen has to handle null.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Like the other int fields here, this starts at 0 when the form is constructed. It holds
        /// no value carried over from an earlier run.
        /// </summary>
        private int cyclecode;
        /// <summary>
        /// This starts at 0, the same as cyclecode, and is independent of it. Writing one of these
        /// fields never changes the others.
        /// </summary>
        private int cyclecode1;
        /// <summary>
        /// This starts at 0, the same as the two fields above it.
        /// </summary>
        private int cyclecode2;
        /// <summary>
        /// This column and Data below are DataGridView text columns. Their cell values are objects
        /// that are null in an empty cell, so code that parses them has to allow for empty rows,
        /// including the new-row placeholder the grid adds when AllowUserToAddRows is true.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Addr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        /// <summary>
        /// A FolderBrowserDialog, like the file dialog, gives a SelectedPath only after ShowDialog
        /// returns OK.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// This starts at 0 until it is assigned. ANDing any value with a zero mask gives 0, so it
        /// has to be set before it is used to select bits.
        /// </summary>
        private int resMSBmask;
        /// <summary>
        /// This also starts at 0, and the same rule applies as for resMSBmask: it must be assigned
        /// before it is used as a mask.
        /// </summary>
        private int resLSBmask;
        /// <summary>
        /// This container owns the non-control components tied to the form, and Dispose releases
        /// it. It is null when no such components were registered.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Releases resources when the form is disposed. When disposing is true (an explicit
        /// Dispose or form close), the managed components are released as well. When it is false (a
        /// finalizer call), other managed objects may already be finalized, so only the base class
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when nothing was added to the container, so it must be checked
            // before use. Without this check, closing such a form would throw a
            // NullReferenceException.
            if (disposing && (components != null))
            {
                // Components held in the container, such as dialogs and other non-control items,
                // are released here. The form's child controls are released by the base class
                // instead.
                components.Dispose();
            }
            // This must always run, and it must run last. It lets Form tear down its window handle
            // and child controls after the container is released. Skipping it would leave the
            // native window and its resources behind.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpControlAccess = new System.Windows.Forms.GroupBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.ckbxUseRepeatStart = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpI2C = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudAddr = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudOffset = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudData = new System.Windows.Forms.NumericUpDown();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.grpLED = new System.Windows.Forms.GroupBox();
            this.ckbxLEDOn = new System.Windows.Forms.CheckBox();
            this.btnToggleLED = new System.Windows.Forms.Button();
            this.grpPWMCtl = new System.Windows.Forms.GroupBox();
            this.cku2aPWMen = new System.Windows.Forms.CheckBox();
            this.ckPWMRamp = new System.Windows.Forms.CheckBox();
            this.ckPWMStep = new System.Windows.Forms.CheckBox();
            this.label190 = new System.Windows.Forms.Label();
            this.nudu2aPWMFrequency = new System.Windows.Forms.NumericUpDown();
            this.label193 = new System.Windows.Forms.Label();
            this.nudu2aPWMDutyCycle = new System.Windows.Forms.NumericUpDown();
            this.label194 = new System.Windows.Forms.Label();
            this.cbu2aPWMPolarity = new System.Windows.Forms.ComboBox();
            this.RampDemo = new System.Windows.Forms.TabControl();
            this.LM3697 = new System.Windows.Forms.TabPage();
            this.RampDemo1 = new System.Windows.Forms.TabPage();
            this.I2C_File = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.nudLM3697SA = new System.Windows.Forms.NumericUpDown();
            this.btn6_Default = new System.Windows.Forms.Button();
            this.btn_SwRst = new System.Windows.Forms.Button();
            this.label121 = new System.Windows.Forms.Label();
            this.txt6_I2C_WriteStatus = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.txt6_I2C_ReadStatus = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.label53 = new System.Windows.Forms.Label();
            this.cb6_HV1 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cb6_HV2 = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cb6_HV3 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.cb6_SuA = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cb6_SdA = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cb6_SuB = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cb6_SdB = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cb6_RuA = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cb6_RdA = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.cb6_RcA = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.cb6_RcB = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.cb6_HvMap = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cb6_DitherEnA = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.cb6_DitherEnB = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cb6_FSIA = new System.Windows.Forms.ComboBox();
            this.label160 = new System.Windows.Forms.Label();
            this.cb6_FSIB = new System.Windows.Forms.ComboBox();
            this.label161 = new System.Windows.Forms.Label();
            this.ck6_ISFH1 = new System.Windows.Forms.CheckBox();
            this.ck6_ISFH2 = new System.Windows.Forms.CheckBox();
            this.ck6_ISFH3 = new System.Windows.Forms.CheckBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.cb6_DitherA = new System.Windows.Forms.ComboBox();
            this.label154 = new System.Windows.Forms.Label();
            this.cb6_DitherB = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.cb6_BoostFreq = new System.Windows.Forms.ComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.cb6_BoostOVP = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.cb6_BoostAfEn = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.cb6_BoostAhEn = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.nud6_AfThreshold = new System.Windows.Forms.NumericUpDown();
            this.label75 = new System.Windows.Forms.Label();
            this.cb6_PWMenA = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.cb6_PWMenB = new System.Windows.Forms.ComboBox();
            this.label103 = new System.Windows.Forms.Label();
            this.cb6_PWMPolarity = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.cb6_ZeroDetEn = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.nud6_BriteAlsb = new System.Windows.Forms.NumericUpDown();
            this.label72 = new System.Windows.Forms.Label();
            this.nud6_BriteAmsb = new System.Windows.Forms.NumericUpDown();
            this.label88 = new System.Windows.Forms.Label();
            this.nud6_BriteBlsb = new System.Windows.Forms.NumericUpDown();
            this.label89 = new System.Windows.Forms.Label();
            this.nud6_BriteBmsb = new System.Windows.Forms.NumericUpDown();
            this.ck6_CBEA = new System.Windows.Forms.CheckBox();
            this.ck6_CBEB = new System.Windows.Forms.CheckBox();
            this.label131 = new System.Windows.Forms.Label();
            this.cb6_LEDopenFaultEn = new System.Windows.Forms.ComboBox();
            this.label132 = new System.Windows.Forms.Label();
            this.cb6_LEDshortFaultEn = new System.Windows.Forms.ComboBox();
            this.btn6_ReadOpenShort = new System.Windows.Forms.Button();
            this.btn6_HV1Open = new System.Windows.Forms.Button();
            this.btn6_HV2Open = new System.Windows.Forms.Button();
            this.btn6_HV3Open = new System.Windows.Forms.Button();
            this.btn6_HV1Short = new System.Windows.Forms.Button();
            this.btn6_HV2Short = new System.Windows.Forms.Button();
            this.btn6_HV3Short = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_RampTimeSelect = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_RampTime1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_RampTime2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nudMinBrt = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.nudMaxBrt = new System.Windows.Forms.NumericUpDown();
            this.ckSmoothing = new System.Windows.Forms.CheckBox();
            this.btnStartRamp = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lblA0 = new System.Windows.Forms.Label();
            this.lblA1 = new System.Windows.Forms.Label();
            this.lblA2 = new System.Windows.Forms.Label();
            this.lblA3 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.label171 = new System.Windows.Forms.Label();
            this.nudFileSA = new System.Windows.Forms.NumericUpDown();
            this.openFile = new System.Windows.Forms.Button();
            this.lblLoading = new System.Windows.Forms.Label();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label176 = new System.Windows.Forms.Label();
            this.nudF0 = new System.Windows.Forms.NumericUpDown();
            this.label177 = new System.Windows.Forms.Label();
            this.nudF1 = new System.Windows.Forms.NumericUpDown();
            this.label178 = new System.Windows.Forms.Label();
            this.nudF2 = new System.Windows.Forms.NumericUpDown();
            this.label198 = new System.Windows.Forms.Label();
            this.nudF3 = new System.Windows.Forms.NumericUpDown();
            this.label202 = new System.Windows.Forms.Label();
            this.nudF4 = new System.Windows.Forms.NumericUpDown();
            this.label201 = new System.Windows.Forms.Label();
            this.nudF5 = new System.Windows.Forms.NumericUpDown();
            this.label200 = new System.Windows.Forms.Label();
            this.nudF6 = new System.Windows.Forms.NumericUpDown();
            this.label199 = new System.Windows.Forms.Label();
            this.nudF7 = new System.Windows.Forms.NumericUpDown();
            this.label210 = new System.Windows.Forms.Label();
            this.nudF8 = new System.Windows.Forms.NumericUpDown();
            this.label209 = new System.Windows.Forms.Label();
            this.nudF9 = new System.Windows.Forms.NumericUpDown();
            this.label208 = new System.Windows.Forms.Label();
            this.nudFA = new System.Windows.Forms.NumericUpDown();
            this.label207 = new System.Windows.Forms.Label();
            this.nudFB = new System.Windows.Forms.NumericUpDown();
            this.label206 = new System.Windows.Forms.Label();
            this.nudFC = new System.Windows.Forms.NumericUpDown();
            this.label205 = new System.Windows.Forms.Label();
            this.nudFD = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label203 = new System.Windows.Forms.Label();
            this.nud6_RegAddr = new System.Windows.Forms.NumericUpDown();
            this.label204 = new System.Windows.Forms.Label();
            this.nud6_RegData = new System.Windows.Forms.NumericUpDown();
            this.button3 = new System.Windows.Forms.Button();
            this.ck_hwen = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.nudDelayMult = new System.Windows.Forms.NumericUpDown();
            this.nudOffTime = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.nudLowCode = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.nudHighCode = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.txtWaitTime = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cbResolution = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cbrdMapMode = new System.Windows.Forms.ComboBox();
            this.ckRepeat = new System.Windows.Forms.CheckBox();
            this.btnRampUp = new System.Windows.Forms.Button();
            this.btnRampDown = new System.Windows.Forms.Button();
            this.btnCodeStep = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblStart = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.lblStop = new System.Windows.Forms.Label();
            this.txtStop = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtInc = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cbMapMode = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cbtUP = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cbtDOWN = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txttHIGH = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txttLOW = new System.Windows.Forms.TextBox();
            this.btnStartCycle = new System.Windows.Forms.Button();
            this.btnStopCycle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // grpControlAccess
            // 
            this.grpControlAccess.Controls.Add(this.btnOpen);
            this.grpControlAccess.Controls.Add(this.btnClose);
            this.grpControlAccess.Controls.Add(this.ckbxUseRepeatStart);
            this.grpControlAccess.Controls.Add(this.label1);
            this.grpControlAccess.Location = new System.Drawing.Point(12, 12);
            this.grpControlAccess.Size = new System.Drawing.Size(390, 105);
            this.grpControlAccess.Text = "USB2ANY";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(10, 20);
            this.btnOpen.Size = new System.Drawing.Size(75, 25);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(95, 20);
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ckbxUseRepeatStart
            // 
            this.ckbxUseRepeatStart.Location = new System.Drawing.Point(185, 22);
            this.ckbxUseRepeatStart.Size = new System.Drawing.Size(160, 22);
            this.ckbxUseRepeatStart.Text = "Use repeated start";
            this.ckbxUseRepeatStart.CheckedChanged += new System.EventHandler(this.ckbxUseRepeatStart_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 60);
            this.label1.Size = new System.Drawing.Size(370, 35);
            // 
            // grpI2C
            // 
            this.grpI2C.Controls.Add(this.label2);
            this.grpI2C.Controls.Add(this.nudAddr);
            this.grpI2C.Controls.Add(this.label3);
            this.grpI2C.Controls.Add(this.nudOffset);
            this.grpI2C.Controls.Add(this.label4);
            this.grpI2C.Controls.Add(this.nudData);
            this.grpI2C.Controls.Add(this.btnWrite);
            this.grpI2C.Controls.Add(this.btnRead);
            this.grpI2C.Location = new System.Drawing.Point(410, 12);
            this.grpI2C.Size = new System.Drawing.Size(215, 105);
            this.grpI2C.Text = "I2C";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "Address";
            // 
            // nudAddr
            // 
            this.nudAddr.Hexadecimal = true;
            this.nudAddr.Maximum = new decimal(new int[] { 127, 0, 0, 0});
            this.nudAddr.Value = new decimal(new int[] { 54, 0, 0, 0});
            this.nudAddr.Location = new System.Drawing.Point(75, 20);
            this.nudAddr.Size = new System.Drawing.Size(55, 22);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 48);
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.Text = "Register";
            // 
            // nudOffset
            // 
            this.nudOffset.Hexadecimal = true;
            this.nudOffset.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudOffset.Location = new System.Drawing.Point(75, 46);
            this.nudOffset.Size = new System.Drawing.Size(55, 22);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 74);
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.Text = "Data";
            // 
            // nudData
            // 
            this.nudData.Hexadecimal = true;
            this.nudData.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudData.Location = new System.Drawing.Point(75, 72);
            this.nudData.Size = new System.Drawing.Size(55, 22);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(140, 20);
            this.btnWrite.Size = new System.Drawing.Size(65, 25);
            this.btnWrite.Text = "Write";
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(140, 50);
            this.btnRead.Size = new System.Drawing.Size(65, 25);
            this.btnRead.Text = "Read";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // grpLED
            // 
            this.grpLED.Controls.Add(this.ckbxLEDOn);
            this.grpLED.Controls.Add(this.btnToggleLED);
            this.grpLED.Location = new System.Drawing.Point(633, 12);
            this.grpLED.Size = new System.Drawing.Size(110, 105);
            this.grpLED.Text = "Adapter LED";
            // 
            // ckbxLEDOn
            // 
            this.ckbxLEDOn.Location = new System.Drawing.Point(10, 22);
            this.ckbxLEDOn.Size = new System.Drawing.Size(90, 22);
            this.ckbxLEDOn.Text = "LED on";
            this.ckbxLEDOn.CheckedChanged += new System.EventHandler(this.ckbxLEDOn_CheckedChanged);
            // 
            // btnToggleLED
            // 
            this.btnToggleLED.Location = new System.Drawing.Point(10, 55);
            this.btnToggleLED.Size = new System.Drawing.Size(85, 25);
            this.btnToggleLED.Text = "Toggle";
            this.btnToggleLED.Click += new System.EventHandler(this.btnToggleLED_Click);
            // 
            // grpPWMCtl
            // 
            this.grpPWMCtl.Controls.Add(this.cku2aPWMen);
            this.grpPWMCtl.Controls.Add(this.ckPWMRamp);
            this.grpPWMCtl.Controls.Add(this.ckPWMStep);
            this.grpPWMCtl.Controls.Add(this.label190);
            this.grpPWMCtl.Controls.Add(this.nudu2aPWMFrequency);
            this.grpPWMCtl.Controls.Add(this.label193);
            this.grpPWMCtl.Controls.Add(this.nudu2aPWMDutyCycle);
            this.grpPWMCtl.Controls.Add(this.label194);
            this.grpPWMCtl.Controls.Add(this.cbu2aPWMPolarity);
            this.grpPWMCtl.Location = new System.Drawing.Point(751, 12);
            this.grpPWMCtl.Size = new System.Drawing.Size(297, 105);
            this.grpPWMCtl.Text = "Adapter PWM";
            // 
            // cku2aPWMen
            // 
            this.cku2aPWMen.Location = new System.Drawing.Point(10, 20);
            this.cku2aPWMen.Size = new System.Drawing.Size(95, 22);
            this.cku2aPWMen.Text = "PWM enable";
            this.cku2aPWMen.CheckedChanged += new System.EventHandler(this.cku2aPWMen_CheckedChanged);
            // 
            // ckPWMRamp
            // 
            this.ckPWMRamp.Location = new System.Drawing.Point(110, 20);
            this.ckPWMRamp.Size = new System.Drawing.Size(90, 22);
            this.ckPWMRamp.Text = "PWM ramp";
            this.ckPWMRamp.CheckedChanged += new System.EventHandler(this.ckPWMRamp_CheckedChanged);
            // 
            // ckPWMStep
            // 
            this.ckPWMStep.Location = new System.Drawing.Point(205, 20);
            this.ckPWMStep.Size = new System.Drawing.Size(85, 22);
            this.ckPWMStep.Text = "PWM step";
            this.ckPWMStep.CheckedChanged += new System.EventHandler(this.ckPWMStep_CheckedChanged);
            // 
            // label190
            // 
            this.label190.Location = new System.Drawing.Point(10, 50);
            this.label190.Size = new System.Drawing.Size(70, 20);
            this.label190.Text = "Freq. (Hz)";
            // 
            // nudu2aPWMFrequency
            // 
            this.nudu2aPWMFrequency.Maximum = new decimal(new int[] { 100000, 0, 0, 0});
            this.nudu2aPWMFrequency.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudu2aPWMFrequency.Value = new decimal(new int[] { 40000, 0, 0, 0});
            this.nudu2aPWMFrequency.Location = new System.Drawing.Point(85, 48);
            this.nudu2aPWMFrequency.Size = new System.Drawing.Size(70, 22);
            this.nudu2aPWMFrequency.ValueChanged += new System.EventHandler(this.nudu2aPWMFrequency_ValueChanged);
            // 
            // label193
            // 
            this.label193.Location = new System.Drawing.Point(165, 50);
            this.label193.Size = new System.Drawing.Size(60, 20);
            this.label193.Text = "Duty (%)";
            // 
            // nudu2aPWMDutyCycle
            // 
            this.nudu2aPWMDutyCycle.Value = new decimal(new int[] { 50, 0, 0, 0});
            this.nudu2aPWMDutyCycle.Location = new System.Drawing.Point(228, 48);
            this.nudu2aPWMDutyCycle.Size = new System.Drawing.Size(55, 22);
            this.nudu2aPWMDutyCycle.ValueChanged += new System.EventHandler(this.nudu2aPWMDutyCycle_ValueChanged);
            // 
            // label194
            // 
            this.label194.Location = new System.Drawing.Point(10, 78);
            this.label194.Size = new System.Drawing.Size(70, 20);
            this.label194.Text = "Polarity";
            // 
            // cbu2aPWMPolarity
            // 
            this.cbu2aPWMPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbu2aPWMPolarity.Items.AddRange(new object[] {
                        "Normal",
                        "Inverted"});
            this.cbu2aPWMPolarity.Location = new System.Drawing.Point(85, 75);
            this.cbu2aPWMPolarity.Size = new System.Drawing.Size(90, 24);
            this.cbu2aPWMPolarity.SelectedIndexChanged += new System.EventHandler(this.cbu2aPWMPolarity_SelectedIndexChanged);
            // 
            // RampDemo
            // 
            this.RampDemo.Controls.Add(this.LM3697);
            this.RampDemo.Controls.Add(this.RampDemo1);
            this.RampDemo.Controls.Add(this.I2C_File);
            this.RampDemo.Controls.Add(this.tabPage1);
            this.RampDemo.Controls.Add(this.tabPage2);
            this.RampDemo.Controls.Add(this.tabPage3);
            this.RampDemo.Controls.Add(this.tabPage5);
            this.RampDemo.Location = new System.Drawing.Point(12, 125);
            this.RampDemo.Size = new System.Drawing.Size(1036, 543);
            // 
            // LM3697
            // 
            this.LM3697.Controls.Add(this.label40);
            this.LM3697.Controls.Add(this.nudLM3697SA);
            this.LM3697.Controls.Add(this.btn6_Default);
            this.LM3697.Controls.Add(this.btn_SwRst);
            this.LM3697.Controls.Add(this.label121);
            this.LM3697.Controls.Add(this.txt6_I2C_WriteStatus);
            this.LM3697.Controls.Add(this.label143);
            this.LM3697.Controls.Add(this.txt6_I2C_ReadStatus);
            this.LM3697.Controls.Add(this.tabControl1);
            this.LM3697.Text = "LM3697";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 14);
            this.label40.Size = new System.Drawing.Size(85, 20);
            this.label40.Text = "Slave address";
            // 
            // nudLM3697SA
            // 
            this.nudLM3697SA.Hexadecimal = true;
            this.nudLM3697SA.Maximum = new decimal(new int[] { 127, 0, 0, 0});
            this.nudLM3697SA.Value = new decimal(new int[] { 54, 0, 0, 0});
            this.nudLM3697SA.Location = new System.Drawing.Point(100, 12);
            this.nudLM3697SA.Size = new System.Drawing.Size(55, 22);
            // 
            // btn6_Default
            // 
            this.btn6_Default.Location = new System.Drawing.Point(170, 10);
            this.btn6_Default.Size = new System.Drawing.Size(90, 25);
            this.btn6_Default.Text = "Defaults";
            this.btn6_Default.Click += new System.EventHandler(this.btn6_Default_Click);
            // 
            // btn_SwRst
            // 
            this.btn_SwRst.Location = new System.Drawing.Point(270, 10);
            this.btn_SwRst.Size = new System.Drawing.Size(110, 25);
            this.btn_SwRst.Text = "Software reset";
            this.btn_SwRst.Click += new System.EventHandler(this.btn_SwRst_Click);
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(10, 44);
            this.label121.Size = new System.Drawing.Size(85, 20);
            this.label121.Text = "Write status";
            // 
            // txt6_I2C_WriteStatus
            // 
            this.txt6_I2C_WriteStatus.ReadOnly = true;
            this.txt6_I2C_WriteStatus.Location = new System.Drawing.Point(100, 42);
            this.txt6_I2C_WriteStatus.Size = new System.Drawing.Size(260, 22);
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(380, 44);
            this.label143.Size = new System.Drawing.Size(85, 20);
            this.label143.Text = "Read status";
            // 
            // txt6_I2C_ReadStatus
            // 
            this.txt6_I2C_ReadStatus.ReadOnly = true;
            this.txt6_I2C_ReadStatus.Location = new System.Drawing.Point(470, 42);
            this.txt6_I2C_ReadStatus.Size = new System.Drawing.Size(260, 22);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Location = new System.Drawing.Point(6, 72);
            this.tabControl1.Size = new System.Drawing.Size(1016, 440);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label53);
            this.tabPage4.Controls.Add(this.cb6_HV1);
            this.tabPage4.Controls.Add(this.label54);
            this.tabPage4.Controls.Add(this.cb6_HV2);
            this.tabPage4.Controls.Add(this.label48);
            this.tabPage4.Controls.Add(this.cb6_HV3);
            this.tabPage4.Controls.Add(this.label55);
            this.tabPage4.Controls.Add(this.cb6_SuA);
            this.tabPage4.Controls.Add(this.label56);
            this.tabPage4.Controls.Add(this.cb6_SdA);
            this.tabPage4.Controls.Add(this.label58);
            this.tabPage4.Controls.Add(this.cb6_SuB);
            this.tabPage4.Controls.Add(this.label59);
            this.tabPage4.Controls.Add(this.cb6_SdB);
            this.tabPage4.Controls.Add(this.label39);
            this.tabPage4.Controls.Add(this.cb6_RuA);
            this.tabPage4.Controls.Add(this.label49);
            this.tabPage4.Controls.Add(this.cb6_RdA);
            this.tabPage4.Controls.Add(this.label64);
            this.tabPage4.Controls.Add(this.cb6_RcA);
            this.tabPage4.Controls.Add(this.label67);
            this.tabPage4.Controls.Add(this.cb6_RcB);
            this.tabPage4.Controls.Add(this.label76);
            this.tabPage4.Controls.Add(this.cb6_HvMap);
            this.tabPage4.Controls.Add(this.label77);
            this.tabPage4.Controls.Add(this.cb6_DitherEnA);
            this.tabPage4.Controls.Add(this.label78);
            this.tabPage4.Controls.Add(this.cb6_DitherEnB);
            this.tabPage4.Controls.Add(this.label38);
            this.tabPage4.Controls.Add(this.cb6_FSIA);
            this.tabPage4.Controls.Add(this.label160);
            this.tabPage4.Controls.Add(this.cb6_FSIB);
            this.tabPage4.Controls.Add(this.label161);
            this.tabPage4.Controls.Add(this.ck6_ISFH1);
            this.tabPage4.Controls.Add(this.ck6_ISFH2);
            this.tabPage4.Controls.Add(this.ck6_ISFH3);
            this.tabPage4.Controls.Add(this.label87);
            this.tabPage4.Controls.Add(this.label153);
            this.tabPage4.Controls.Add(this.cb6_DitherA);
            this.tabPage4.Controls.Add(this.label154);
            this.tabPage4.Controls.Add(this.cb6_DitherB);
            this.tabPage4.Controls.Add(this.label82);
            this.tabPage4.Controls.Add(this.cb6_BoostFreq);
            this.tabPage4.Controls.Add(this.label81);
            this.tabPage4.Controls.Add(this.cb6_BoostOVP);
            this.tabPage4.Controls.Add(this.label80);
            this.tabPage4.Controls.Add(this.cb6_BoostAfEn);
            this.tabPage4.Controls.Add(this.label79);
            this.tabPage4.Controls.Add(this.cb6_BoostAhEn);
            this.tabPage4.Controls.Add(this.label83);
            this.tabPage4.Controls.Add(this.nud6_AfThreshold);
            this.tabPage4.Controls.Add(this.label75);
            this.tabPage4.Controls.Add(this.cb6_PWMenA);
            this.tabPage4.Controls.Add(this.label73);
            this.tabPage4.Controls.Add(this.cb6_PWMenB);
            this.tabPage4.Controls.Add(this.label103);
            this.tabPage4.Controls.Add(this.cb6_PWMPolarity);
            this.tabPage4.Controls.Add(this.label74);
            this.tabPage4.Controls.Add(this.cb6_ZeroDetEn);
            this.tabPage4.Controls.Add(this.label71);
            this.tabPage4.Controls.Add(this.nud6_BriteAlsb);
            this.tabPage4.Controls.Add(this.label72);
            this.tabPage4.Controls.Add(this.nud6_BriteAmsb);
            this.tabPage4.Controls.Add(this.label88);
            this.tabPage4.Controls.Add(this.nud6_BriteBlsb);
            this.tabPage4.Controls.Add(this.label89);
            this.tabPage4.Controls.Add(this.nud6_BriteBmsb);
            this.tabPage4.Controls.Add(this.ck6_CBEA);
            this.tabPage4.Controls.Add(this.ck6_CBEB);
            this.tabPage4.Text = "Registers";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(8, 13);
            this.label53.Size = new System.Drawing.Size(105, 20);
            this.label53.Text = "HVLED1 bank";
            // 
            // cb6_HV1
            // 
            this.cb6_HV1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_HV1.Items.AddRange(new object[] {
                        "Bank A",
                        "Bank B"});
            this.cb6_HV1.Location = new System.Drawing.Point(115, 10);
            this.cb6_HV1.Size = new System.Drawing.Size(120, 24);
            this.cb6_HV1.SelectedIndexChanged += new System.EventHandler(this.cb6_CSO_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(8, 41);
            this.label54.Size = new System.Drawing.Size(105, 20);
            this.label54.Text = "HVLED2 bank";
            // 
            // cb6_HV2
            // 
            this.cb6_HV2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_HV2.Items.AddRange(new object[] {
                        "Bank A",
                        "Bank B"});
            this.cb6_HV2.Location = new System.Drawing.Point(115, 38);
            this.cb6_HV2.Size = new System.Drawing.Size(120, 24);
            this.cb6_HV2.SelectedIndexChanged += new System.EventHandler(this.cb6_CSO_SelectedIndexChanged);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(8, 69);
            this.label48.Size = new System.Drawing.Size(105, 20);
            this.label48.Text = "HVLED3 bank";
            // 
            // cb6_HV3
            // 
            this.cb6_HV3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_HV3.Items.AddRange(new object[] {
                        "Bank A",
                        "Bank B"});
            this.cb6_HV3.Location = new System.Drawing.Point(115, 66);
            this.cb6_HV3.Size = new System.Drawing.Size(120, 24);
            this.cb6_HV3.SelectedIndexChanged += new System.EventHandler(this.cb6_CSO_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(8, 97);
            this.label55.Size = new System.Drawing.Size(105, 20);
            this.label55.Text = "Start-up A";
            // 
            // cb6_SuA
            // 
            this.cb6_SuA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_SuA.Items.AddRange(new object[] {
                        "2 ms",
                        "262 ms",
                        "524 ms",
                        "1049 ms",
                        "2097 ms",
                        "4194 ms",
                        "8389 ms",
                        "16780 ms",
                        "33550 ms",
                        "41940 ms",
                        "50330 ms",
                        "58720 ms",
                        "67110 ms",
                        "83880 ms",
                        "100660 ms",
                        "117440 ms"});
            this.cb6_SuA.Location = new System.Drawing.Point(115, 94);
            this.cb6_SuA.Size = new System.Drawing.Size(120, 24);
            this.cb6_SuA.SelectedIndexChanged += new System.EventHandler(this.cb6_SxA_SelectedIndexChanged);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(8, 125);
            this.label56.Size = new System.Drawing.Size(105, 20);
            this.label56.Text = "Shut-down A";
            // 
            // cb6_SdA
            // 
            this.cb6_SdA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_SdA.Items.AddRange(new object[] {
                        "2 ms",
                        "262 ms",
                        "524 ms",
                        "1049 ms",
                        "2097 ms",
                        "4194 ms",
                        "8389 ms",
                        "16780 ms",
                        "33550 ms",
                        "41940 ms",
                        "50330 ms",
                        "58720 ms",
                        "67110 ms",
                        "83880 ms",
                        "100660 ms",
                        "117440 ms"});
            this.cb6_SdA.Location = new System.Drawing.Point(115, 122);
            this.cb6_SdA.Size = new System.Drawing.Size(120, 24);
            this.cb6_SdA.SelectedIndexChanged += new System.EventHandler(this.cb6_SxA_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(8, 153);
            this.label58.Size = new System.Drawing.Size(105, 20);
            this.label58.Text = "Start-up B";
            // 
            // cb6_SuB
            // 
            this.cb6_SuB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_SuB.Items.AddRange(new object[] {
                        "2 ms",
                        "262 ms",
                        "524 ms",
                        "1049 ms",
                        "2097 ms",
                        "4194 ms",
                        "8389 ms",
                        "16780 ms",
                        "33550 ms",
                        "41940 ms",
                        "50330 ms",
                        "58720 ms",
                        "67110 ms",
                        "83880 ms",
                        "100660 ms",
                        "117440 ms"});
            this.cb6_SuB.Location = new System.Drawing.Point(115, 150);
            this.cb6_SuB.Size = new System.Drawing.Size(120, 24);
            this.cb6_SuB.SelectedIndexChanged += new System.EventHandler(this.cb6_SxB_SelectedIndexChanged);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(8, 181);
            this.label59.Size = new System.Drawing.Size(105, 20);
            this.label59.Text = "Shut-down B";
            // 
            // cb6_SdB
            // 
            this.cb6_SdB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_SdB.Items.AddRange(new object[] {
                        "2 ms",
                        "262 ms",
                        "524 ms",
                        "1049 ms",
                        "2097 ms",
                        "4194 ms",
                        "8389 ms",
                        "16780 ms",
                        "33550 ms",
                        "41940 ms",
                        "50330 ms",
                        "58720 ms",
                        "67110 ms",
                        "83880 ms",
                        "100660 ms",
                        "117440 ms"});
            this.cb6_SdB.Location = new System.Drawing.Point(115, 178);
            this.cb6_SdB.Size = new System.Drawing.Size(120, 24);
            this.cb6_SdB.SelectedIndexChanged += new System.EventHandler(this.cb6_SxB_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(8, 209);
            this.label39.Size = new System.Drawing.Size(105, 20);
            this.label39.Text = "Ramp up";
            // 
            // cb6_RuA
            // 
            this.cb6_RuA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_RuA.Items.AddRange(new object[] {
                        "2 ms",
                        "262 ms",
                        "524 ms",
                        "1049 ms",
                        "2097 ms",
                        "4194 ms",
                        "8389 ms",
                        "16780 ms",
                        "33550 ms",
                        "41940 ms",
                        "50330 ms",
                        "58720 ms",
                        "67110 ms",
                        "83880 ms",
                        "100660 ms",
                        "117440 ms"});
            this.cb6_RuA.Location = new System.Drawing.Point(115, 206);
            this.cb6_RuA.Size = new System.Drawing.Size(120, 24);
            this.cb6_RuA.SelectedIndexChanged += new System.EventHandler(this.cb6_RxA_SelectedIndexChanged);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 237);
            this.label49.Size = new System.Drawing.Size(105, 20);
            this.label49.Text = "Ramp down";
            // 
            // cb6_RdA
            // 
            this.cb6_RdA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_RdA.Items.AddRange(new object[] {
                        "2 ms",
                        "262 ms",
                        "524 ms",
                        "1049 ms",
                        "2097 ms",
                        "4194 ms",
                        "8389 ms",
                        "16780 ms",
                        "33550 ms",
                        "41940 ms",
                        "50330 ms",
                        "58720 ms",
                        "67110 ms",
                        "83880 ms",
                        "100660 ms",
                        "117440 ms"});
            this.cb6_RdA.Location = new System.Drawing.Point(115, 234);
            this.cb6_RdA.Size = new System.Drawing.Size(120, 24);
            this.cb6_RdA.SelectedIndexChanged += new System.EventHandler(this.cb6_RxA_SelectedIndexChanged);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(8, 265);
            this.label64.Size = new System.Drawing.Size(105, 20);
            this.label64.Text = "Ramp config A";
            // 
            // cb6_RcA
            // 
            this.cb6_RcA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_RcA.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3"});
            this.cb6_RcA.Location = new System.Drawing.Point(115, 262);
            this.cb6_RcA.Size = new System.Drawing.Size(120, 24);
            this.cb6_RcA.SelectedIndexChanged += new System.EventHandler(this.cb6_RcX_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(8, 293);
            this.label67.Size = new System.Drawing.Size(105, 20);
            this.label67.Text = "Ramp config B";
            // 
            // cb6_RcB
            // 
            this.cb6_RcB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_RcB.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3"});
            this.cb6_RcB.Location = new System.Drawing.Point(115, 290);
            this.cb6_RcB.Size = new System.Drawing.Size(120, 24);
            this.cb6_RcB.SelectedIndexChanged += new System.EventHandler(this.cb6_RcX_SelectedIndexChanged);
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(250, 13);
            this.label76.Size = new System.Drawing.Size(95, 20);
            this.label76.Text = "Mapping";
            // 
            // cb6_HvMap
            // 
            this.cb6_HvMap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_HvMap.Items.AddRange(new object[] {
                        "A exponential B exponential",
                        "A linear B exponential",
                        "A exponential B linear",
                        "A linear B linear"});
            this.cb6_HvMap.Location = new System.Drawing.Point(347, 10);
            this.cb6_HvMap.Size = new System.Drawing.Size(195, 24);
            this.cb6_HvMap.SelectedIndexChanged += new System.EventHandler(this.cb6_BriteCfg_SelectedIndexChanged);
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(250, 41);
            this.label77.Size = new System.Drawing.Size(95, 20);
            this.label77.Text = "Dither A";
            // 
            // cb6_DitherEnA
            // 
            this.cb6_DitherEnA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_DitherEnA.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.cb6_DitherEnA.Location = new System.Drawing.Point(347, 38);
            this.cb6_DitherEnA.Size = new System.Drawing.Size(195, 24);
            this.cb6_DitherEnA.SelectedIndexChanged += new System.EventHandler(this.cb6_BriteCfg_SelectedIndexChanged);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(250, 69);
            this.label78.Size = new System.Drawing.Size(95, 20);
            this.label78.Text = "Dither B";
            // 
            // cb6_DitherEnB
            // 
            this.cb6_DitherEnB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_DitherEnB.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.cb6_DitherEnB.Location = new System.Drawing.Point(347, 66);
            this.cb6_DitherEnB.Size = new System.Drawing.Size(195, 24);
            this.cb6_DitherEnB.SelectedIndexChanged += new System.EventHandler(this.cb6_BriteCfg_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(250, 97);
            this.label38.Size = new System.Drawing.Size(95, 20);
            this.label38.Text = "Full-scale A";
            // 
            // cb6_FSIA
            // 
            this.cb6_FSIA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_FSIA.Items.AddRange(new object[] {
                        "5.0 mA",
                        "5.8 mA",
                        "6.6 mA",
                        "7.4 mA",
                        "8.2 mA",
                        "9.0 mA",
                        "9.8 mA",
                        "10.6 mA",
                        "11.4 mA",
                        "12.2 mA",
                        "13.0 mA",
                        "13.8 mA",
                        "14.6 mA",
                        "15.4 mA",
                        "16.2 mA",
                        "17.0 mA",
                        "17.8 mA",
                        "18.6 mA",
                        "19.4 mA",
                        "20.2 mA",
                        "21.0 mA",
                        "21.8 mA",
                        "22.6 mA",
                        "23.4 mA",
                        "24.2 mA",
                        "25.0 mA",
                        "25.8 mA",
                        "26.6 mA",
                        "27.4 mA",
                        "28.2 mA",
                        "29.0 mA",
                        "29.8 mA"});
            this.cb6_FSIA.Location = new System.Drawing.Point(347, 94);
            this.cb6_FSIA.Size = new System.Drawing.Size(195, 24);
            this.cb6_FSIA.SelectedIndexChanged += new System.EventHandler(this.cb6_FSIA_SelectedIndexChanged);
            // 
            // label160
            // 
            this.label160.Location = new System.Drawing.Point(250, 125);
            this.label160.Size = new System.Drawing.Size(95, 20);
            this.label160.Text = "Full-scale B";
            // 
            // cb6_FSIB
            // 
            this.cb6_FSIB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_FSIB.Items.AddRange(new object[] {
                        "5.0 mA",
                        "5.8 mA",
                        "6.6 mA",
                        "7.4 mA",
                        "8.2 mA",
                        "9.0 mA",
                        "9.8 mA",
                        "10.6 mA",
                        "11.4 mA",
                        "12.2 mA",
                        "13.0 mA",
                        "13.8 mA",
                        "14.6 mA",
                        "15.4 mA",
                        "16.2 mA",
                        "17.0 mA",
                        "17.8 mA",
                        "18.6 mA",
                        "19.4 mA",
                        "20.2 mA",
                        "21.0 mA",
                        "21.8 mA",
                        "22.6 mA",
                        "23.4 mA",
                        "24.2 mA",
                        "25.0 mA",
                        "25.8 mA",
                        "26.6 mA",
                        "27.4 mA",
                        "28.2 mA",
                        "29.0 mA",
                        "29.8 mA"});
            this.cb6_FSIB.Location = new System.Drawing.Point(347, 122);
            this.cb6_FSIB.Size = new System.Drawing.Size(195, 24);
            this.cb6_FSIB.SelectedIndexChanged += new System.EventHandler(this.cb6_FSIB_SelectedIndexChanged);
            // 
            // label161
            // 
            this.label161.Location = new System.Drawing.Point(250, 153);
            this.label161.Size = new System.Drawing.Size(95, 20);
            this.label161.Text = "Feedback";
            // 
            // ck6_ISFH1
            // 
            this.ck6_ISFH1.Location = new System.Drawing.Point(347, 151);
            this.ck6_ISFH1.Size = new System.Drawing.Size(195, 22);
            this.ck6_ISFH1.Text = "HVLED1 feedback";
            this.ck6_ISFH1.CheckedChanged += new System.EventHandler(this.ck6_HVISF_CheckedChanged);
            // 
            // ck6_ISFH2
            // 
            this.ck6_ISFH2.Location = new System.Drawing.Point(347, 179);
            this.ck6_ISFH2.Size = new System.Drawing.Size(195, 22);
            this.ck6_ISFH2.Text = "HVLED2 feedback";
            this.ck6_ISFH2.CheckedChanged += new System.EventHandler(this.ck6_HVISF_CheckedChanged);
            // 
            // ck6_ISFH3
            // 
            this.ck6_ISFH3.Location = new System.Drawing.Point(347, 207);
            this.ck6_ISFH3.Size = new System.Drawing.Size(195, 22);
            this.ck6_ISFH3.Text = "HVLED3 feedback";
            this.ck6_ISFH3.CheckedChanged += new System.EventHandler(this.ck6_HVISF_CheckedChanged);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(250, 237);
            this.label87.Size = new System.Drawing.Size(150, 20);
            this.label87.Text = "Dither frequency";
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(250, 265);
            this.label153.Size = new System.Drawing.Size(95, 20);
            this.label153.Text = "A";
            // 
            // cb6_DitherA
            // 
            this.cb6_DitherA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_DitherA.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10",
                        "11",
                        "12",
                        "13",
                        "14",
                        "15"});
            this.cb6_DitherA.Location = new System.Drawing.Point(347, 262);
            this.cb6_DitherA.Size = new System.Drawing.Size(195, 24);
            this.cb6_DitherA.SelectedIndexChanged += new System.EventHandler(this.cb6_DitherFreq_SelectedIndexChanged);
            // 
            // label154
            // 
            this.label154.Location = new System.Drawing.Point(250, 293);
            this.label154.Size = new System.Drawing.Size(95, 20);
            this.label154.Text = "B";
            // 
            // cb6_DitherB
            // 
            this.cb6_DitherB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_DitherB.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10",
                        "11",
                        "12",
                        "13",
                        "14",
                        "15"});
            this.cb6_DitherB.Location = new System.Drawing.Point(347, 290);
            this.cb6_DitherB.Size = new System.Drawing.Size(195, 24);
            this.cb6_DitherB.SelectedIndexChanged += new System.EventHandler(this.cb6_DitherFreq_SelectedIndexChanged);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(556, 13);
            this.label82.Size = new System.Drawing.Size(130, 20);
            this.label82.Text = "Boost frequency";
            // 
            // cb6_BoostFreq
            // 
            this.cb6_BoostFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_BoostFreq.Items.AddRange(new object[] {
                        "500 kHz",
                        "1 MHz"});
            this.cb6_BoostFreq.Location = new System.Drawing.Point(688, 10);
            this.cb6_BoostFreq.Size = new System.Drawing.Size(100, 24);
            this.cb6_BoostFreq.SelectedIndexChanged += new System.EventHandler(this.cb6_Boost_SelectedIndexChanged);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(556, 41);
            this.label81.Size = new System.Drawing.Size(130, 20);
            this.label81.Text = "Boost OVP";
            // 
            // cb6_BoostOVP
            // 
            this.cb6_BoostOVP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_BoostOVP.Items.AddRange(new object[] {
                        "16 V",
                        "24 V",
                        "32 V",
                        "40 V"});
            this.cb6_BoostOVP.Location = new System.Drawing.Point(688, 38);
            this.cb6_BoostOVP.Size = new System.Drawing.Size(100, 24);
            this.cb6_BoostOVP.SelectedIndexChanged += new System.EventHandler(this.cb6_Boost_SelectedIndexChanged);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(556, 69);
            this.label80.Size = new System.Drawing.Size(130, 20);
            this.label80.Text = "Auto frequency";
            // 
            // cb6_BoostAfEn
            // 
            this.cb6_BoostAfEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_BoostAfEn.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.cb6_BoostAfEn.Location = new System.Drawing.Point(688, 66);
            this.cb6_BoostAfEn.Size = new System.Drawing.Size(100, 24);
            this.cb6_BoostAfEn.SelectedIndexChanged += new System.EventHandler(this.cb6_Boost_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(556, 97);
            this.label79.Size = new System.Drawing.Size(130, 20);
            this.label79.Text = "Auto headroom";
            // 
            // cb6_BoostAhEn
            // 
            this.cb6_BoostAhEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_BoostAhEn.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.cb6_BoostAhEn.Location = new System.Drawing.Point(688, 94);
            this.cb6_BoostAhEn.Size = new System.Drawing.Size(100, 24);
            this.cb6_BoostAhEn.SelectedIndexChanged += new System.EventHandler(this.cb6_Boost_SelectedIndexChanged);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(556, 125);
            this.label83.Size = new System.Drawing.Size(130, 20);
            this.label83.Text = "Auto-freq threshold";
            // 
            // nud6_AfThreshold
            // 
            this.nud6_AfThreshold.Hexadecimal = true;
            this.nud6_AfThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nud6_AfThreshold.Location = new System.Drawing.Point(688, 122);
            this.nud6_AfThreshold.Size = new System.Drawing.Size(100, 22);
            this.nud6_AfThreshold.ValueChanged += new System.EventHandler(this.nud6_AfThreshold_ValueChanged);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(556, 153);
            this.label75.Size = new System.Drawing.Size(130, 20);
            this.label75.Text = "PWM A";
            // 
            // cb6_PWMenA
            // 
            this.cb6_PWMenA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_PWMenA.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.cb6_PWMenA.Location = new System.Drawing.Point(688, 150);
            this.cb6_PWMenA.Size = new System.Drawing.Size(100, 24);
            this.cb6_PWMenA.SelectedIndexChanged += new System.EventHandler(this.cb6_PWM_SelectedIndexChanged);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(556, 181);
            this.label73.Size = new System.Drawing.Size(130, 20);
            this.label73.Text = "PWM B";
            // 
            // cb6_PWMenB
            // 
            this.cb6_PWMenB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_PWMenB.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.cb6_PWMenB.Location = new System.Drawing.Point(688, 178);
            this.cb6_PWMenB.Size = new System.Drawing.Size(100, 24);
            this.cb6_PWMenB.SelectedIndexChanged += new System.EventHandler(this.cb6_PWM_SelectedIndexChanged);
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(556, 209);
            this.label103.Size = new System.Drawing.Size(130, 20);
            this.label103.Text = "PWM polarity";
            // 
            // cb6_PWMPolarity
            // 
            this.cb6_PWMPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_PWMPolarity.Items.AddRange(new object[] {
                        "Active low",
                        "Active high"});
            this.cb6_PWMPolarity.Location = new System.Drawing.Point(688, 206);
            this.cb6_PWMPolarity.Size = new System.Drawing.Size(100, 24);
            this.cb6_PWMPolarity.SelectedIndexChanged += new System.EventHandler(this.cb6_PWM_SelectedIndexChanged);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(556, 237);
            this.label74.Size = new System.Drawing.Size(130, 20);
            this.label74.Text = "Zero detection";
            // 
            // cb6_ZeroDetEn
            // 
            this.cb6_ZeroDetEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_ZeroDetEn.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.cb6_ZeroDetEn.Location = new System.Drawing.Point(688, 234);
            this.cb6_ZeroDetEn.Size = new System.Drawing.Size(100, 24);
            this.cb6_ZeroDetEn.SelectedIndexChanged += new System.EventHandler(this.cb6_PWM_SelectedIndexChanged);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(802, 13);
            this.label71.Size = new System.Drawing.Size(120, 20);
            this.label71.Text = "Brightness A LSB";
            // 
            // nud6_BriteAlsb
            // 
            this.nud6_BriteAlsb.Maximum = new decimal(new int[] { 8, 0, 0, 0});
            this.nud6_BriteAlsb.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648});
            this.nud6_BriteAlsb.Location = new System.Drawing.Point(924, 10);
            this.nud6_BriteAlsb.Size = new System.Drawing.Size(70, 22);
            this.nud6_BriteAlsb.ValueChanged += new System.EventHandler(this.nud6_BriteAlsb_ValueChanged);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(802, 41);
            this.label72.Size = new System.Drawing.Size(120, 20);
            this.label72.Text = "Brightness A MSB";
            // 
            // nud6_BriteAmsb
            // 
            this.nud6_BriteAmsb.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nud6_BriteAmsb.Location = new System.Drawing.Point(924, 38);
            this.nud6_BriteAmsb.Size = new System.Drawing.Size(70, 22);
            this.nud6_BriteAmsb.ValueChanged += new System.EventHandler(this.nud6_BriteAmsb_ValueChanged);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(802, 69);
            this.label88.Size = new System.Drawing.Size(120, 20);
            this.label88.Text = "Brightness B LSB";
            // 
            // nud6_BriteBlsb
            // 
            this.nud6_BriteBlsb.Maximum = new decimal(new int[] { 8, 0, 0, 0});
            this.nud6_BriteBlsb.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648});
            this.nud6_BriteBlsb.Location = new System.Drawing.Point(924, 66);
            this.nud6_BriteBlsb.Size = new System.Drawing.Size(70, 22);
            this.nud6_BriteBlsb.ValueChanged += new System.EventHandler(this.nud6_BriteBlsb_ValueChanged);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(802, 97);
            this.label89.Size = new System.Drawing.Size(120, 20);
            this.label89.Text = "Brightness B MSB";
            // 
            // nud6_BriteBmsb
            // 
            this.nud6_BriteBmsb.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nud6_BriteBmsb.Location = new System.Drawing.Point(924, 94);
            this.nud6_BriteBmsb.Size = new System.Drawing.Size(70, 22);
            this.nud6_BriteBmsb.ValueChanged += new System.EventHandler(this.nud6_BriteBmsb_ValueChanged);
            // 
            // ck6_CBEA
            // 
            this.ck6_CBEA.Location = new System.Drawing.Point(802, 123);
            this.ck6_CBEA.Size = new System.Drawing.Size(190, 22);
            this.ck6_CBEA.Text = "Bank A enable";
            this.ck6_CBEA.CheckedChanged += new System.EventHandler(this.ck6_CBEA_CheckedChanged);
            // 
            // ck6_CBEB
            // 
            this.ck6_CBEB.Location = new System.Drawing.Point(802, 151);
            this.ck6_CBEB.Size = new System.Drawing.Size(190, 22);
            this.ck6_CBEB.Text = "Bank B enable";
            this.ck6_CBEB.CheckedChanged += new System.EventHandler(this.ck6_CBEB_CheckedChanged);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.label131);
            this.tabPage13.Controls.Add(this.cb6_LEDopenFaultEn);
            this.tabPage13.Controls.Add(this.label132);
            this.tabPage13.Controls.Add(this.cb6_LEDshortFaultEn);
            this.tabPage13.Controls.Add(this.btn6_ReadOpenShort);
            this.tabPage13.Controls.Add(this.btn6_HV1Open);
            this.tabPage13.Controls.Add(this.btn6_HV2Open);
            this.tabPage13.Controls.Add(this.btn6_HV3Open);
            this.tabPage13.Controls.Add(this.btn6_HV1Short);
            this.tabPage13.Controls.Add(this.btn6_HV2Short);
            this.tabPage13.Controls.Add(this.btn6_HV3Short);
            this.tabPage13.Text = "LED faults";
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(8, 13);
            this.label131.Size = new System.Drawing.Size(140, 20);
            this.label131.Text = "Open fault detection";
            // 
            // cb6_LEDopenFaultEn
            // 
            this.cb6_LEDopenFaultEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_LEDopenFaultEn.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.cb6_LEDopenFaultEn.Location = new System.Drawing.Point(150, 10);
            this.cb6_LEDopenFaultEn.Size = new System.Drawing.Size(100, 24);
            this.cb6_LEDopenFaultEn.SelectedIndexChanged += new System.EventHandler(this.cb6_LEDFault_SelectedIndexChanged);
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(8, 41);
            this.label132.Size = new System.Drawing.Size(140, 20);
            this.label132.Text = "Short fault detection";
            // 
            // cb6_LEDshortFaultEn
            // 
            this.cb6_LEDshortFaultEn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb6_LEDshortFaultEn.Items.AddRange(new object[] {
                        "Disabled",
                        "Enabled"});
            this.cb6_LEDshortFaultEn.Location = new System.Drawing.Point(150, 38);
            this.cb6_LEDshortFaultEn.Size = new System.Drawing.Size(100, 24);
            this.cb6_LEDshortFaultEn.SelectedIndexChanged += new System.EventHandler(this.cb6_LEDFault_SelectedIndexChanged);
            // 
            // btn6_ReadOpenShort
            // 
            this.btn6_ReadOpenShort.Location = new System.Drawing.Point(270, 10);
            this.btn6_ReadOpenShort.Size = new System.Drawing.Size(100, 25);
            this.btn6_ReadOpenShort.Text = "Read faults";
            this.btn6_ReadOpenShort.Click += new System.EventHandler(this.btn6_ReadOpenShort_Click);
            // 
            // btn6_HV1Open
            // 
            this.btn6_HV1Open.Location = new System.Drawing.Point(8, 80);
            this.btn6_HV1Open.Size = new System.Drawing.Size(110, 30);
            this.btn6_HV1Open.Text = "HVLED1 open";
            // 
            // btn6_HV2Open
            // 
            this.btn6_HV2Open.Location = new System.Drawing.Point(125, 80);
            this.btn6_HV2Open.Size = new System.Drawing.Size(110, 30);
            this.btn6_HV2Open.Text = "HVLED2 open";
            // 
            // btn6_HV3Open
            // 
            this.btn6_HV3Open.Location = new System.Drawing.Point(242, 80);
            this.btn6_HV3Open.Size = new System.Drawing.Size(110, 30);
            this.btn6_HV3Open.Text = "HVLED3 open";
            // 
            // btn6_HV1Short
            // 
            this.btn6_HV1Short.Location = new System.Drawing.Point(8, 118);
            this.btn6_HV1Short.Size = new System.Drawing.Size(110, 30);
            this.btn6_HV1Short.Text = "HVLED1 short";
            // 
            // btn6_HV2Short
            // 
            this.btn6_HV2Short.Location = new System.Drawing.Point(125, 118);
            this.btn6_HV2Short.Size = new System.Drawing.Size(110, 30);
            this.btn6_HV2Short.Text = "HVLED2 short";
            // 
            // btn6_HV3Short
            // 
            this.btn6_HV3Short.Location = new System.Drawing.Point(242, 118);
            this.btn6_HV3Short.Size = new System.Drawing.Size(110, 30);
            this.btn6_HV3Short.Text = "HVLED3 short";
            // 
            // RampDemo1
            // 
            this.RampDemo1.Controls.Add(this.label7);
            this.RampDemo1.Controls.Add(this.comboBox_RampTimeSelect);
            this.RampDemo1.Controls.Add(this.label5);
            this.RampDemo1.Controls.Add(this.lbl_RampTime1);
            this.RampDemo1.Controls.Add(this.label6);
            this.RampDemo1.Controls.Add(this.lbl_RampTime2);
            this.RampDemo1.Controls.Add(this.label8);
            this.RampDemo1.Controls.Add(this.nudMinBrt);
            this.RampDemo1.Controls.Add(this.label10);
            this.RampDemo1.Controls.Add(this.nudMaxBrt);
            this.RampDemo1.Controls.Add(this.ckSmoothing);
            this.RampDemo1.Controls.Add(this.btnStartRamp);
            this.RampDemo1.Controls.Add(this.checkBox1);
            this.RampDemo1.Controls.Add(this.lblA0);
            this.RampDemo1.Controls.Add(this.lblA1);
            this.RampDemo1.Controls.Add(this.lblA2);
            this.RampDemo1.Controls.Add(this.lblA3);
            this.RampDemo1.Text = "Ramp demo";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 14);
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.Text = "Ramp time";
            // 
            // comboBox_RampTimeSelect
            // 
            this.comboBox_RampTimeSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RampTimeSelect.Location = new System.Drawing.Point(95, 11);
            this.comboBox_RampTimeSelect.Size = new System.Drawing.Size(100, 24);
            this.comboBox_RampTimeSelect.SelectedIndexChanged += new System.EventHandler(this.comboBox_RampTimeSelect_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(210, 14);
            this.label5.Size = new System.Drawing.Size(85, 20);
            this.label5.Text = "Seconds";
            // 
            // lbl_RampTime1
            // 
            this.lbl_RampTime1.Location = new System.Drawing.Point(300, 14);
            this.lbl_RampTime1.Size = new System.Drawing.Size(50, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(360, 14);
            this.label6.Size = new System.Drawing.Size(65, 20);
            this.label6.Text = "Table";
            // 
            // lbl_RampTime2
            // 
            this.lbl_RampTime2.Location = new System.Drawing.Point(430, 14);
            this.lbl_RampTime2.Size = new System.Drawing.Size(50, 20);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 44);
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.Text = "Min brightness";
            // 
            // nudMinBrt
            // 
            this.nudMinBrt.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMinBrt.Location = new System.Drawing.Point(115, 42);
            this.nudMinBrt.Size = new System.Drawing.Size(60, 22);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(190, 44);
            this.label10.Size = new System.Drawing.Size(100, 20);
            this.label10.Text = "Max brightness";
            // 
            // nudMaxBrt
            // 
            this.nudMaxBrt.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMaxBrt.Value = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMaxBrt.Location = new System.Drawing.Point(295, 42);
            this.nudMaxBrt.Size = new System.Drawing.Size(60, 22);
            // 
            // ckSmoothing
            // 
            this.ckSmoothing.Location = new System.Drawing.Point(10, 72);
            this.ckSmoothing.Size = new System.Drawing.Size(100, 22);
            this.ckSmoothing.Text = "Smoothing";
            // 
            // btnStartRamp
            // 
            this.btnStartRamp.Location = new System.Drawing.Point(120, 70);
            this.btnStartRamp.Size = new System.Drawing.Size(90, 25);
            this.btnStartRamp.Text = "Start ramp";
            this.btnStartRamp.Click += new System.EventHandler(this.btnStartRamp_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(230, 72);
            this.checkBox1.Size = new System.Drawing.Size(100, 22);
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lblA0
            // 
            this.lblA0.Visible = false;
            this.lblA0.Location = new System.Drawing.Point(10, 110);
            this.lblA0.Size = new System.Drawing.Size(55, 20);
            this.lblA0.Text = "lblA0";
            // 
            // lblA1
            // 
            this.lblA1.Visible = false;
            this.lblA1.Location = new System.Drawing.Point(70, 110);
            this.lblA1.Size = new System.Drawing.Size(55, 20);
            this.lblA1.Text = "lblA1";
            // 
            // lblA2
            // 
            this.lblA2.Visible = false;
            this.lblA2.Location = new System.Drawing.Point(130, 110);
            this.lblA2.Size = new System.Drawing.Size(55, 20);
            this.lblA2.Text = "lblA2";
            // 
            // lblA3
            // 
            this.lblA3.Visible = false;
            this.lblA3.Location = new System.Drawing.Point(190, 110);
            this.lblA3.Size = new System.Drawing.Size(55, 20);
            this.lblA3.Text = "lblA3";
            // 
            // I2C_File
            // 
            this.I2C_File.Controls.Add(this.label172);
            this.I2C_File.Controls.Add(this.txtFileName);
            this.I2C_File.Controls.Add(this.label171);
            this.I2C_File.Controls.Add(this.nudFileSA);
            this.I2C_File.Controls.Add(this.openFile);
            this.I2C_File.Controls.Add(this.lblLoading);
            this.I2C_File.Controls.Add(this.dgvData);
            this.I2C_File.Text = "I2C file";
            // 
            // label172
            // 
            this.label172.Location = new System.Drawing.Point(10, 14);
            this.label172.Size = new System.Drawing.Size(40, 20);
            this.label172.Text = "File";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(55, 11);
            this.txtFileName.Size = new System.Drawing.Size(400, 22);
            // 
            // label171
            // 
            this.label171.Location = new System.Drawing.Point(470, 14);
            this.label171.Size = new System.Drawing.Size(60, 20);
            this.label171.Text = "Address";
            // 
            // nudFileSA
            // 
            this.nudFileSA.Hexadecimal = true;
            this.nudFileSA.Maximum = new decimal(new int[] { 127, 0, 0, 0});
            this.nudFileSA.Value = new decimal(new int[] { 54, 0, 0, 0});
            this.nudFileSA.Location = new System.Drawing.Point(535, 11);
            this.nudFileSA.Size = new System.Drawing.Size(55, 22);
            // 
            // openFile
            // 
            this.openFile.Location = new System.Drawing.Point(605, 9);
            this.openFile.Size = new System.Drawing.Size(75, 25);
            this.openFile.Text = "Load";
            this.openFile.Click += new System.EventHandler(this.openFile_Click);
            // 
            // lblLoading
            // 
            this.lblLoading.Location = new System.Drawing.Point(700, 9);
            this.lblLoading.Size = new System.Drawing.Size(300, 40);
            // 
            // dgvData
            // 
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.Addr,
                        this.Data});
            this.dgvData.Location = new System.Drawing.Point(10, 45);
            this.dgvData.Size = new System.Drawing.Size(260, 455);
            // 
            // Addr
            // 
            this.Addr.HeaderText = "Addr";
            this.Addr.Name = "Addr";
            // 
            // Data
            // 
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label176);
            this.tabPage1.Controls.Add(this.nudF0);
            this.tabPage1.Controls.Add(this.label177);
            this.tabPage1.Controls.Add(this.nudF1);
            this.tabPage1.Controls.Add(this.label178);
            this.tabPage1.Controls.Add(this.nudF2);
            this.tabPage1.Controls.Add(this.label198);
            this.tabPage1.Controls.Add(this.nudF3);
            this.tabPage1.Controls.Add(this.label202);
            this.tabPage1.Controls.Add(this.nudF4);
            this.tabPage1.Controls.Add(this.label201);
            this.tabPage1.Controls.Add(this.nudF5);
            this.tabPage1.Controls.Add(this.label200);
            this.tabPage1.Controls.Add(this.nudF6);
            this.tabPage1.Controls.Add(this.label199);
            this.tabPage1.Controls.Add(this.nudF7);
            this.tabPage1.Controls.Add(this.label210);
            this.tabPage1.Controls.Add(this.nudF8);
            this.tabPage1.Controls.Add(this.label209);
            this.tabPage1.Controls.Add(this.nudF9);
            this.tabPage1.Controls.Add(this.label208);
            this.tabPage1.Controls.Add(this.nudFA);
            this.tabPage1.Controls.Add(this.label207);
            this.tabPage1.Controls.Add(this.nudFB);
            this.tabPage1.Controls.Add(this.label206);
            this.tabPage1.Controls.Add(this.nudFC);
            this.tabPage1.Controls.Add(this.label205);
            this.tabPage1.Controls.Add(this.nudFD);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Text = "Trim";
            // 
            // label176
            // 
            this.label176.Location = new System.Drawing.Point(10, 14);
            this.label176.Size = new System.Drawing.Size(35, 20);
            this.label176.Text = "F0";
            // 
            // nudF0
            // 
            this.nudF0.Hexadecimal = true;
            this.nudF0.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudF0.Location = new System.Drawing.Point(50, 12);
            this.nudF0.Size = new System.Drawing.Size(60, 22);
            // 
            // label177
            // 
            this.label177.Location = new System.Drawing.Point(10, 42);
            this.label177.Size = new System.Drawing.Size(35, 20);
            this.label177.Text = "F1";
            // 
            // nudF1
            // 
            this.nudF1.Hexadecimal = true;
            this.nudF1.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudF1.Location = new System.Drawing.Point(50, 40);
            this.nudF1.Size = new System.Drawing.Size(60, 22);
            // 
            // label178
            // 
            this.label178.Location = new System.Drawing.Point(10, 70);
            this.label178.Size = new System.Drawing.Size(35, 20);
            this.label178.Text = "F2";
            // 
            // nudF2
            // 
            this.nudF2.Hexadecimal = true;
            this.nudF2.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudF2.Location = new System.Drawing.Point(50, 68);
            this.nudF2.Size = new System.Drawing.Size(60, 22);
            // 
            // label198
            // 
            this.label198.Location = new System.Drawing.Point(10, 98);
            this.label198.Size = new System.Drawing.Size(35, 20);
            this.label198.Text = "F3";
            // 
            // nudF3
            // 
            this.nudF3.Hexadecimal = true;
            this.nudF3.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudF3.Location = new System.Drawing.Point(50, 96);
            this.nudF3.Size = new System.Drawing.Size(60, 22);
            // 
            // label202
            // 
            this.label202.Location = new System.Drawing.Point(10, 126);
            this.label202.Size = new System.Drawing.Size(35, 20);
            this.label202.Text = "F4";
            // 
            // nudF4
            // 
            this.nudF4.Hexadecimal = true;
            this.nudF4.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudF4.Location = new System.Drawing.Point(50, 124);
            this.nudF4.Size = new System.Drawing.Size(60, 22);
            // 
            // label201
            // 
            this.label201.Location = new System.Drawing.Point(10, 154);
            this.label201.Size = new System.Drawing.Size(35, 20);
            this.label201.Text = "F5";
            // 
            // nudF5
            // 
            this.nudF5.Hexadecimal = true;
            this.nudF5.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudF5.Location = new System.Drawing.Point(50, 152);
            this.nudF5.Size = new System.Drawing.Size(60, 22);
            // 
            // label200
            // 
            this.label200.Location = new System.Drawing.Point(10, 182);
            this.label200.Size = new System.Drawing.Size(35, 20);
            this.label200.Text = "F6";
            // 
            // nudF6
            // 
            this.nudF6.Hexadecimal = true;
            this.nudF6.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudF6.Location = new System.Drawing.Point(50, 180);
            this.nudF6.Size = new System.Drawing.Size(60, 22);
            // 
            // label199
            // 
            this.label199.Location = new System.Drawing.Point(140, 14);
            this.label199.Size = new System.Drawing.Size(35, 20);
            this.label199.Text = "F7";
            // 
            // nudF7
            // 
            this.nudF7.Hexadecimal = true;
            this.nudF7.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudF7.Location = new System.Drawing.Point(180, 12);
            this.nudF7.Size = new System.Drawing.Size(60, 22);
            // 
            // label210
            // 
            this.label210.Location = new System.Drawing.Point(140, 42);
            this.label210.Size = new System.Drawing.Size(35, 20);
            this.label210.Text = "F8";
            // 
            // nudF8
            // 
            this.nudF8.Hexadecimal = true;
            this.nudF8.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudF8.Location = new System.Drawing.Point(180, 40);
            this.nudF8.Size = new System.Drawing.Size(60, 22);
            // 
            // label209
            // 
            this.label209.Location = new System.Drawing.Point(140, 70);
            this.label209.Size = new System.Drawing.Size(35, 20);
            this.label209.Text = "F9";
            // 
            // nudF9
            // 
            this.nudF9.Hexadecimal = true;
            this.nudF9.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudF9.Location = new System.Drawing.Point(180, 68);
            this.nudF9.Size = new System.Drawing.Size(60, 22);
            // 
            // label208
            // 
            this.label208.Location = new System.Drawing.Point(140, 98);
            this.label208.Size = new System.Drawing.Size(35, 20);
            this.label208.Text = "FA";
            // 
            // nudFA
            // 
            this.nudFA.Hexadecimal = true;
            this.nudFA.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudFA.Location = new System.Drawing.Point(180, 96);
            this.nudFA.Size = new System.Drawing.Size(60, 22);
            this.nudFA.ValueChanged += new System.EventHandler(this.nudFA_ValueChanged);
            // 
            // label207
            // 
            this.label207.Location = new System.Drawing.Point(140, 126);
            this.label207.Size = new System.Drawing.Size(35, 20);
            this.label207.Text = "FB";
            // 
            // nudFB
            // 
            this.nudFB.Hexadecimal = true;
            this.nudFB.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudFB.Location = new System.Drawing.Point(180, 124);
            this.nudFB.Size = new System.Drawing.Size(60, 22);
            // 
            // label206
            // 
            this.label206.Location = new System.Drawing.Point(140, 154);
            this.label206.Size = new System.Drawing.Size(35, 20);
            this.label206.Text = "FC";
            // 
            // nudFC
            // 
            this.nudFC.Hexadecimal = true;
            this.nudFC.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudFC.Location = new System.Drawing.Point(180, 152);
            this.nudFC.Size = new System.Drawing.Size(60, 22);
            // 
            // label205
            // 
            this.label205.Location = new System.Drawing.Point(140, 182);
            this.label205.Size = new System.Drawing.Size(35, 20);
            this.label205.Text = "FD";
            // 
            // nudFD
            // 
            this.nudFD.Hexadecimal = true;
            this.nudFD.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudFD.Location = new System.Drawing.Point(180, 180);
            this.nudFD.Size = new System.Drawing.Size(60, 22);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(280, 10);
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.Text = "Read";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(280, 40);
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.Text = "Write";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label203);
            this.tabPage2.Controls.Add(this.nud6_RegAddr);
            this.tabPage2.Controls.Add(this.label204);
            this.tabPage2.Controls.Add(this.nud6_RegData);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.ck_hwen);
            this.tabPage2.Text = "Register";
            // 
            // label203
            // 
            this.label203.Location = new System.Drawing.Point(10, 14);
            this.label203.Size = new System.Drawing.Size(70, 20);
            this.label203.Text = "Address";
            // 
            // nud6_RegAddr
            // 
            this.nud6_RegAddr.Hexadecimal = true;
            this.nud6_RegAddr.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nud6_RegAddr.Location = new System.Drawing.Point(85, 12);
            this.nud6_RegAddr.Size = new System.Drawing.Size(55, 22);
            // 
            // label204
            // 
            this.label204.Location = new System.Drawing.Point(10, 42);
            this.label204.Size = new System.Drawing.Size(70, 20);
            this.label204.Text = "Data";
            // 
            // nud6_RegData
            // 
            this.nud6_RegData.Hexadecimal = true;
            this.nud6_RegData.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nud6_RegData.Location = new System.Drawing.Point(85, 40);
            this.nud6_RegData.Size = new System.Drawing.Size(55, 22);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(155, 38);
            this.button3.Size = new System.Drawing.Size(75, 25);
            this.button3.Text = "Write";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // ck_hwen
            // 
            this.ck_hwen.Location = new System.Drawing.Point(10, 72);
            this.ck_hwen.Size = new System.Drawing.Size(80, 22);
            this.ck_hwen.Text = "HWEN";
            this.ck_hwen.CheckedChanged += new System.EventHandler(this.ck_hwen_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.comboBox1);
            this.tabPage3.Controls.Add(this.button4);
            this.tabPage3.Controls.Add(this.textBox1);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.button5);
            this.tabPage3.Controls.Add(this.nudDelayMult);
            this.tabPage3.Controls.Add(this.nudOffTime);
            this.tabPage3.Text = "Test";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 14);
            this.label31.Size = new System.Drawing.Size(40, 20);
            this.label31.Text = "Step";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "Done"});
            this.comboBox1.Location = new System.Drawing.Point(55, 11);
            this.comboBox1.Size = new System.Drawing.Size(80, 24);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(150, 9);
            this.button4.Size = new System.Drawing.Size(90, 25);
            this.button4.Text = "Next step";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.Location = new System.Drawing.Point(10, 42);
            this.textBox1.Size = new System.Drawing.Size(500, 60);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 115);
            this.label30.Size = new System.Drawing.Size(100, 20);
            this.label30.Text = "Overall test";
            this.label30.Click += new System.EventHandler(this.label30_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(120, 111);
            this.button5.Size = new System.Drawing.Size(90, 25);
            this.button5.Text = "Broadcast";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // nudDelayMult
            // 
            this.nudDelayMult.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudDelayMult.Location = new System.Drawing.Point(220, 113);
            this.nudDelayMult.Size = new System.Drawing.Size(55, 22);
            // 
            // nudOffTime
            // 
            this.nudOffTime.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudOffTime.Location = new System.Drawing.Point(285, 113);
            this.nudOffTime.Size = new System.Drawing.Size(55, 22);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Controls.Add(this.groupBox4);
            this.tabPage5.Text = "Ramp test";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.nudLowCode);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.nudHighCode);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.txtWaitTime);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.cbResolution);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.cbrdMapMode);
            this.groupBox3.Controls.Add(this.ckRepeat);
            this.groupBox3.Controls.Add(this.btnRampUp);
            this.groupBox3.Controls.Add(this.btnRampDown);
            this.groupBox3.Controls.Add(this.btnCodeStep);
            this.groupBox3.Controls.Add(this.btnStop);
            this.groupBox3.Controls.Add(this.lblStart);
            this.groupBox3.Controls.Add(this.txtStart);
            this.groupBox3.Controls.Add(this.lblStop);
            this.groupBox3.Controls.Add(this.txtStop);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.txtInc);
            this.groupBox3.Location = new System.Drawing.Point(10, 10);
            this.groupBox3.Size = new System.Drawing.Size(480, 190);
            this.groupBox3.Text = "Ramp";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 25);
            this.label34.Size = new System.Drawing.Size(80, 20);
            this.label34.Text = "Low code";
            // 
            // nudLowCode
            // 
            this.nudLowCode.Maximum = new decimal(new int[] { 2047, 0, 0, 0});
            this.nudLowCode.Location = new System.Drawing.Point(95, 23);
            this.nudLowCode.Size = new System.Drawing.Size(70, 22);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 53);
            this.label35.Size = new System.Drawing.Size(80, 20);
            this.label35.Text = "High code";
            // 
            // nudHighCode
            // 
            this.nudHighCode.Maximum = new decimal(new int[] { 2047, 0, 0, 0});
            this.nudHighCode.Value = new decimal(new int[] { 2047, 0, 0, 0});
            this.nudHighCode.Location = new System.Drawing.Point(95, 51);
            this.nudHighCode.Size = new System.Drawing.Size(70, 22);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 81);
            this.label32.Size = new System.Drawing.Size(80, 20);
            this.label32.Text = "Wait (ms)";
            // 
            // txtWaitTime
            // 
            this.txtWaitTime.Location = new System.Drawing.Point(95, 79);
            this.txtWaitTime.Size = new System.Drawing.Size(70, 22);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(185, 25);
            this.label33.Size = new System.Drawing.Size(80, 20);
            this.label33.Text = "Resolution";
            // 
            // cbResolution
            // 
            this.cbResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbResolution.Items.AddRange(new object[] {
                        "11 bit",
                        "10 bit",
                        "9 bit",
                        "8 bit",
                        "7 bit",
                        "6 bit",
                        "5 bit",
                        "4 bit"});
            this.cbResolution.Location = new System.Drawing.Point(270, 22);
            this.cbResolution.Size = new System.Drawing.Size(90, 24);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(185, 53);
            this.label45.Size = new System.Drawing.Size(80, 20);
            this.label45.Text = "Mapping";
            // 
            // cbrdMapMode
            // 
            this.cbrdMapMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbrdMapMode.Items.AddRange(new object[] {
                        "Exponential",
                        "Linear"});
            this.cbrdMapMode.Location = new System.Drawing.Point(270, 50);
            this.cbrdMapMode.Size = new System.Drawing.Size(100, 24);
            // 
            // ckRepeat
            // 
            this.ckRepeat.Location = new System.Drawing.Point(185, 80);
            this.ckRepeat.Size = new System.Drawing.Size(90, 22);
            this.ckRepeat.Text = "Repeat";
            // 
            // btnRampUp
            // 
            this.btnRampUp.Location = new System.Drawing.Point(10, 115);
            this.btnRampUp.Size = new System.Drawing.Size(85, 25);
            this.btnRampUp.Text = "Ramp up";
            this.btnRampUp.Click += new System.EventHandler(this.btnRampUp_Click);
            // 
            // btnRampDown
            // 
            this.btnRampDown.Location = new System.Drawing.Point(100, 115);
            this.btnRampDown.Size = new System.Drawing.Size(85, 25);
            this.btnRampDown.Text = "Ramp down";
            this.btnRampDown.Click += new System.EventHandler(this.btnRampDown_Click);
            // 
            // btnCodeStep
            // 
            this.btnCodeStep.Location = new System.Drawing.Point(190, 115);
            this.btnCodeStep.Size = new System.Drawing.Size(85, 25);
            this.btnCodeStep.Text = "Code step";
            this.btnCodeStep.Click += new System.EventHandler(this.btnCodeStep_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(280, 115);
            this.btnStop.Size = new System.Drawing.Size(85, 25);
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(10, 155);
            this.lblStart.Size = new System.Drawing.Size(40, 20);
            this.lblStart.Text = "Start";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(55, 152);
            this.txtStart.Size = new System.Drawing.Size(60, 22);
            // 
            // lblStop
            // 
            this.lblStop.Location = new System.Drawing.Point(125, 155);
            this.lblStop.Size = new System.Drawing.Size(40, 20);
            this.lblStop.Text = "Stop";
            // 
            // txtStop
            // 
            this.txtStop.Location = new System.Drawing.Point(170, 152);
            this.txtStop.Size = new System.Drawing.Size(60, 22);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(240, 155);
            this.label41.Size = new System.Drawing.Size(40, 20);
            this.label41.Text = "Inc";
            // 
            // txtInc
            // 
            this.txtInc.Location = new System.Drawing.Point(285, 152);
            this.txtInc.Size = new System.Drawing.Size(60, 22);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.cbMapMode);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Controls.Add(this.cbtUP);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.cbtDOWN);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.txttHIGH);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.txttLOW);
            this.groupBox4.Controls.Add(this.btnStartCycle);
            this.groupBox4.Controls.Add(this.btnStopCycle);
            this.groupBox4.Location = new System.Drawing.Point(500, 10);
            this.groupBox4.Size = new System.Drawing.Size(480, 190);
            this.groupBox4.Text = "Cycle";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(10, 25);
            this.label44.Size = new System.Drawing.Size(90, 20);
            this.label44.Text = "Mapping";
            // 
            // cbMapMode
            // 
            this.cbMapMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMapMode.Items.AddRange(new object[] {
                        "Exponential",
                        "Linear"});
            this.cbMapMode.Location = new System.Drawing.Point(105, 22);
            this.cbMapMode.Size = new System.Drawing.Size(100, 24);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 53);
            this.label42.Size = new System.Drawing.Size(90, 20);
            this.label42.Text = "Ramp up";
            // 
            // cbtUP
            // 
            this.cbtUP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtUP.Items.AddRange(new object[] {
                        "2 ms",
                        "262 ms",
                        "524 ms",
                        "1049 ms",
                        "2097 ms",
                        "4194 ms",
                        "8389 ms",
                        "16780 ms",
                        "33550 ms",
                        "41940 ms",
                        "50330 ms",
                        "58720 ms",
                        "67110 ms",
                        "83880 ms",
                        "100660 ms",
                        "117440 ms"});
            this.cbtUP.Location = new System.Drawing.Point(105, 50);
            this.cbtUP.Size = new System.Drawing.Size(100, 24);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 81);
            this.label37.Size = new System.Drawing.Size(90, 20);
            this.label37.Text = "Ramp down";
            // 
            // cbtDOWN
            // 
            this.cbtDOWN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtDOWN.Items.AddRange(new object[] {
                        "2 ms",
                        "262 ms",
                        "524 ms",
                        "1049 ms",
                        "2097 ms",
                        "4194 ms",
                        "8389 ms",
                        "16780 ms",
                        "33550 ms",
                        "41940 ms",
                        "50330 ms",
                        "58720 ms",
                        "67110 ms",
                        "83880 ms",
                        "100660 ms",
                        "117440 ms"});
            this.cbtDOWN.Location = new System.Drawing.Point(105, 78);
            this.cbtDOWN.Size = new System.Drawing.Size(100, 24);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(220, 25);
            this.label43.Size = new System.Drawing.Size(80, 20);
            this.label43.Text = "High (ms)";
            // 
            // txttHIGH
            // 
            this.txttHIGH.Location = new System.Drawing.Point(305, 22);
            this.txttHIGH.Size = new System.Drawing.Size(60, 22);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(220, 53);
            this.label36.Size = new System.Drawing.Size(80, 20);
            this.label36.Text = "Low (ms)";
            // 
            // txttLOW
            // 
            this.txttLOW.Location = new System.Drawing.Point(305, 50);
            this.txttLOW.Size = new System.Drawing.Size(60, 22);
            // 
            // btnStartCycle
            // 
            this.btnStartCycle.Location = new System.Drawing.Point(10, 115);
            this.btnStartCycle.Size = new System.Drawing.Size(85, 25);
            this.btnStartCycle.Text = "Start";
            this.btnStartCycle.Click += new System.EventHandler(this.btnStartCycle_Click);
            // 
            // btnStopCycle
            // 
            this.btnStopCycle.Location = new System.Drawing.Point(100, 115);
            this.btnStopCycle.Size = new System.Drawing.Size(85, 25);
            this.btnStopCycle.Text = "Stop";
            this.btnStopCycle.Click += new System.EventHandler(this.btnStopCycle_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1060, 680);
            this.Controls.Add(this.grpControlAccess);
            this.Controls.Add(this.grpI2C);
            this.Controls.Add(this.grpLED);
            this.Controls.Add(this.grpPWMCtl);
            this.Controls.Add(this.RampDemo);
            this.Text = "LM3697";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
