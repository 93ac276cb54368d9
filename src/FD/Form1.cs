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
    }
}
