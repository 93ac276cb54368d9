/*
 * Drives an LM3697 LED driver over I2C through a USB2ANY adapter from a Windows Forms GUI. Open
 * connects at 400 kHz with pull-ups, attaches the timer handlers, enables the controls and pushes
 * the default register set. Close resets the GUI, drives GPIO 9 and exits the application. Most
 * register-tab handlers pack the selections of related controls into one byte and send it through
 * write1byte, which writes the byte, reads the register back and reports both steps in the status
 * boxes. The test timers write brightness codes to registers 0x20/0x21 on each tick and keep their
 * progress in form fields between ticks.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using USB2ANY;

namespace FD
{     
	public partial class Form1 : Form
	{
		//Initialization
		
		System.Windows.Forms.Timer display_update_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Each timer gets its Tick handler attached in btnOpen_Click, so none of them can fire
        /// before a successful open.
        /// </summary>
        System.Windows.Forms.Timer ramp_test_timer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer cycle_test_timer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer pwm_test_timer = new System.Windows.Forms.Timer();

		/// <summary>
		/// ReadBytes is kept as form state; Ramp_Regs holds the ramp-time table, and its order must
		/// match the items of comboBox_RampTimeSelect.
		/// </summary>
		private List<I2C_Bytes> ReadBytes = new List<I2C_Bytes>();
		private List<Rtime_Definition> Ramp_Regs = new List<Rtime_Definition>();
		private string myNewLine = Environment.NewLine;

		/// <summary>
		/// The one adapter connection shared by every handler. Form1_FormClosing and btnClose_Click
		/// close it.
		/// </summary>
		private USB2ANY.USB2AnyModule _usb2any = new USB2ANY.USB2AnyModule ();
        int regdata = 0;
        /// <summary>
        /// Row count that EnableControl guarantees in dgvData.
        /// </summary>
        int dgvNumRows = 128;
        byte I2Creaddata = 0;


		//pwm test variables
        int pwmCount = 0;
		/// <summary>
		/// Adapter PWM test state: outmode is passed to PWM_Control on each PWM tick.
		/// </summary>
		int pwmFlag=0;
        ushort outmode = 2;
		ushort outpol = 5;
        
		//ramp test variables
        int startcode = 2047;
        /// <summary>
        /// Ramp test state. writecode is the code sent on the next tick and moves from startcode
        /// toward stopcode in steps of stepSize. rampType 0 ramps up, 1 ramps down, and any other
        /// value toggles between the two end codes.
        /// </summary>
        int stopcode = 0;
        int wait_time = 1000;
		int stepSize = 1;
        int rampType = 0;
		int writecode = 0;

        /// <summary>
        /// Cycle test dwell times in milliseconds; they become cycle_test_timer.Interval after each
        /// write.
        /// </summary>
        double wait_time1 = 500;
        double wait_time2 = 500;
        int cyclecount = 0;


		double rampdowntime = 200;
        double rampuptime = 200;
        /// <summary>
        /// Same millisecond values, in the same order, as the ramp and start-up combo boxes, so a
        /// 4-bit register code indexes this array directly.
        /// </summary>
        int[] updowntimes = { 2, 262, 524, 1049, 2097, 4194, 8389, 16780, 33550, 41940, 50330, 58720, 67110, 83880, 100660, 117440 };

        byte mapmode = 0;
		int ExpLinCount=0;

        /// <summary>
        /// Starts at 0, so the first PWM tick sends a 0 % duty cycle and then the value alternates
        /// 30/90.
        /// </summary>
        double PWMDutyCycle = 0;


		/// <summary>
		/// Builds the controls, fills the ramp-time table and hides the debug-only widgets.
		/// debug_assist shows some of them again.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			// Must run after InitializeComponent because it fills comboBox_RampTimeSelect, and
			// setting SelectedIndex there fires the handler that fills the ramp-time labels.
			Initialize_RampDefs(); 	//Setup the RampTime Dropdown definitions.

            // Hide the labels designed for debugging only
            label87.Visible=false;
			label154.Visible=false;
			label153.Visible=false;
			cb6_DitherA.Visible=false;
			cb6_DitherB.Visible=false;
			lblLoading.Visible=false;

            // Hides the debug GUI
			nudOffTime.Visible = false;
			nudDelayMult.Visible = false;
			txtStart.Visible=false;
			txtStop.Visible=false;
			txtInc.Visible=false;
			lblStart.Visible=false;
			lblStop.Visible=false;
			label41.Visible=false;
            ckPWMStep.Visible = false;
            button5.Visible = false;

			//Enable debug logging in USB2ANY.cs code
			_usb2any.EnableDebugLogging(true);
		}

//------------------------------------------ GUI START -------------------------------------------------
		//--------------USB Connection Control-------------------

		//Form1 loading
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Only Open stays usable until a connection succeeds. The repeated-start flag is
			// copied so the module matches the checkbox before any transfer.
			EnableControl(false);
			btnOpen.Enabled = true;
			_usb2any.UseRepeatStart = ckbxUseRepeatStart.Checked;
		}
		//Form1 is closing
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
            _usb2any.Close();
		}

		private void btnToggleLED_Click(object sender, System.EventArgs e)
		{
			_usb2any.Toggle();
		}

		private void ckbxLEDOn_CheckedChanged(object sender, System.EventArgs e)
		{
			_usb2any.LedControl(ckbxLEDOn.Checked);
		}
		
		/// <summary>
		/// Enable/disable control
		/// </summary>
		/// <param name="enable">true = enable control other disable it</param>
		private void EnableControl(bool enable)
		{
			btnClose.Enabled = enable;
			grpI2C.Enabled = enable;
			grpLED.Enabled = enable;
			// Rows.Add(int) appends that many rows. The count check keeps repeated enable and
			// disable calls from growing the grid past its first fill.
			if (dgvData.Rows.Count < dgvNumRows)
				dgvData.Rows.Add(dgvNumRows);
            cbu2aPWMPolarity.SelectedIndex = 0;

        }

//------------------------------------------ GUI END -------------------------------------------------


        //=============  I2C ROUTINES    ================================================================
        //--------------------------------------------------------------------------------------------

        private void display_update_timer_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stops itself before the file write, so each Start gives exactly
            // one writeI2CfromFile call 500 ms later.
            display_update_timer.Stop();
            display_update_timer.Enabled = false;
            writeI2CfromFile();
        }

        //--------------------------------------------------------------------------------------------

        private void cycle_test_timer_Tick(object sender, EventArgs e)
        {
            // Alternates two brightness codes: cyclecode1 holds for wait_time1 and cyclecode2 for
            // wait_time2. Each branch writes 0 to 0x20 and the code to 0x21, then picks the other
            // code and its dwell. Convert.ToByte throws if a code exceeds 255.
            if (cyclecode == cyclecode2)
            {
                write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x20, 0x00);
                write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x21, Convert.ToByte(cyclecode));
                cyclecode = cyclecode1;
                cycle_test_timer.Interval = Convert.ToInt32(wait_time2);
                txtStart.Text = Convert.ToString(wait_time2);
            }
            else
            {
                cyclecode = cyclecode1;
                write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x20, 0x00);
                write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x21, Convert.ToByte(cyclecode));
                cyclecode = cyclecode2;
                cycle_test_timer.Interval = Convert.ToInt32(wait_time1);
                txtStop.Text = Convert.ToString(wait_time1);
            }

            cyclecount++;
        }

        //--------------------------------------------------------------------------------------------


        private void ramp_test_timer_Tick(object sender, EventArgs e)
        {

            // Splits the code into the 0x20 and 0x21 register bytes. For example, masks of 0x07
            // and 0x7F8 would split code 2047 into 7 and 255 (0x7F8 >> 3). The split is computed
            // before writecode changes, so each tick writes the current code and then advances.
            byte cl1 = Convert.ToByte(writecode & resLSBmask);
            byte cl2 = Convert.ToByte((writecode & resMSBmask) >> 3);

                txtStart.Text = Convert.ToString(cl1);
                txtStop.Text = Convert.ToString(cl2);
                txtInc.Text = Convert.ToString(resLSBmask);

            //==============================================================
            //  Ramp Up Stuff  
            if (rampType == 0)
            {

                // With start 0, stop 3 and step 1, the ticks write 0, 1 and 2, and the fourth tick
                // finds 3 and either restarts from startcode or stops the timer. stopcode itself
                // is never written.
                if (writecode < stopcode)
                {
                    write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x20, cl1);
                    write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x21, cl2);
                    writecode = writecode + stepSize;
                }
                else
                {
                    if (ckRepeat.Checked)
                    {
                        writecode = startcode;
                    }
                    else
                    {
                        ramp_test_timer.Stop();
                        ramp_test_timer.Enabled = false;
                    }
                }
            }

            //==============================================================
            //  Ramp Down Stuff  

            //Down Ramp and Repeat selected
            else if (rampType == 1)
            {
                // Mirror of the up ramp: it writes while above stopcode and decrements. Repeat
                // restarts at startcode.
                if (writecode > stopcode)
                {
                    write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x20, cl1);
                    write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x21, cl2);
                    writecode = writecode - stepSize;
                }
                else
                {
                    if (ckRepeat.Checked)
                    {
                        writecode = startcode;
                    }
                    else
                    {
                        ramp_test_timer.Stop();
                        ramp_test_timer.Enabled = false;
                    }
                }

            }


            //==============================================================
            //  Ramp Up and Down Stuff    
            else
            {
                // Two-tick toggle: a tick with writecode != startcode writes stopcode and arms
                // startcode. The next tick writes startcode and arms stopcode again, then either
                // keeps going (Repeat) or stops.
                if (writecode != startcode)
                {
                    writecode = stopcode;
                    cl1 = Convert.ToByte(writecode & resLSBmask);
                    cl2 = Convert.ToByte((writecode & resMSBmask) >> 3);
                    write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x20, cl1);
                    write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x21, cl2);
                    writecode = startcode;
                }
                else
                {
                    cl1 = Convert.ToByte(writecode & resLSBmask);
                    cl2 = Convert.ToByte((writecode & resMSBmask) >> 3);
                    write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x20, cl1);
                    write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x21, cl2);
                    writecode = stopcode;

                    if (ckRepeat.Checked)
                    {
                        writecode = stopcode;
                    }
                    else
                    {
                        ramp_test_timer.Stop();
                        ramp_test_timer.Enabled = false;
                    }
                }
            }
        }

        //--------------------------------------------------------------------------------------------



        private void pwm_test_timer_Tick(object sender, EventArgs e)
        {
            // Half a PWM period counted in 0.041667 µs ticks. At 40000 Hz: 1/40000 = 25 µs, halved
            // is 12.5 µs, which gives 300 ticks.
            int T2 = (int)Math.Round((1.0f / (float)nudu2aPWMFrequency.Value) / 2.0f / 0.041667e-6);

            
            // Off part of the half period. With T2 = 300 and 30 % duty, T1 = 300 − 90 = 210.
            int T1 = (int)Math.Round((T2 - ((PWMDutyCycle / 100.0) * T2)));

            _usb2any.PWM_Control(3, T2, outmode, T1);
            // Toggles duty between 30 and 90 for the next tick. Any other value, including the
            // starting 0, goes to 30.
            if (PWMDutyCycle == 30)
            {
                PWMDutyCycle = 90;
            }
            else
            {
                PWMDutyCycle = 30;
            }


        }

        //--------------------------------------------------------------------------------------------

		//debug assist. Change to make message boxes and misc text boxes visible.

		private void debug_assist(){
		lblA0.Visible = true;
		lblA1.Visible = true;
		lblA2.Visible = true;
		lblA3.Visible = true;
		txtStart.Visible = true;
		txtStop.Visible = true;  //ugly way to showing variables
		txtInc.Visible = true;
		lblStart.Visible = true;
		lblStop.Visible = true;
		label41.Visible = true;
	}

        //--------------------------------------------------------------------------------------------

		//Initializes the LM3697 Chip for I2C Communication
		private void init_lm3697()
        {

			// Fixed start-up register set, written through write1byte so each value is read back.
			// 0x55 puts 5 in both nibbles of the register that cb6_DitherFreq packs. 0x07 sets all
			// three feedback bits. 0x01 to 0x24 enables bank A only, and 0x20/0x21 clear
			// brightness A.
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x10, 0x00);
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x15, 0x55);
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x19, 0x07);
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x1A, 0x06);
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x1C, 0x00);
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x20, 0x00);
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x21, 0x00);
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x24, 0x01);
		
		}

        //--------------------------------------------------------------------------------------------

		//Utility for converting byte array to hex format
		private string ByteArray2TextLine(byte[] array)
		{
			// Each byte becomes two upper-case hex digits plus a space, hence three characters per
			// byte. {0x01, 0xAB} gives "01 AB " with a trailing space.
			StringBuilder sb = new StringBuilder(array.Length * 3);
			foreach (byte b in array)
			sb.Append(string.Format("{0:X02} ", b));
			return sb.ToString();
		}

        //--------------------------------------------------------------------------------------------

        //USB Connectivity Function... Called when the user clicks Open
		private void btnOpen_Click(object sender, EventArgs e)
		{
			//open usb2any with auto detection
			if (_usb2any.Open())
			{
				//configure USB2ANY for our purpose
				//Set I2C speed and active pullups
				if (_usb2any.Set8bitI2CParam(I2C_Speed._400kHz, USB2ANY.I2C_PullUps.ON))  
				{
					// Reached only when both Open and the I2C setup succeed. Any failure falls
					// through to the error text below, which leaves Open enabled.
					label1.Text = "Serial : " + _usb2any.SerialNumber + "    Firmware Version : " + _usb2any.Version;
					btnOpen.Enabled = false;

					//control timer attribute
					display_update_timer.Tick += new EventHandler(display_update_timer_Tick);
					// 500 ms is the delay before writeI2CfromFile once display_update_timer is
					// started.
					display_update_timer.Interval = 500;

                    //ramp timer attribute
					ramp_test_timer.Tick += new EventHandler(ramp_test_timer_Tick);

                    //cycle timer attribute
					cycle_test_timer.Tick += new EventHandler(cycle_test_timer_Tick);
					// Order matters: the controls are enabled and the test fields seeded before
					// the GPIO and default writes, and ck_hwen's handler runs as soon as it is
					// checked.
					EnableControl(true);
					ck_hwen.Checked = true;
					txtWaitTime.Text = "1000";
					txttHIGH.Text = "500";
					txttLOW.Text = "500";
					cbResolution.SelectedIndex = 0;
					
					cbMapMode.SelectedIndex=0;
					cbrdMapMode.SelectedIndex=0;
					cbtUP.SelectedIndex=1;
					cbtDOWN.SelectedIndex=1;
                    // GPIO 9 is configured and then driven. btnClose_Click drives it with 1 on the
                    // way out.
                    _usb2any.SetGPIO(9, 1);  //HWEN major mode
                    _usb2any.WriteGPIO(9, 2); //HWEN

                    // Runs default_gui, whose control changes fire each register handler, then
                    // sends 0x01 to register 0x01, the same write the software-reset button
                    // issues.
                    btn6_Default_Click(btn6_Default, EventArgs.Empty);
					return;
				}
			}

            //if it is not returned just now, it means fail to open device
            label1.Text = "Serial :  Error     Firmware Version :  Error ";
			btnOpen.Enabled = true;
			EnableControl(false);
		}
		
        //Happens when the user clicks the Close button
        private void btnClose_Click(object sender, EventArgs e)
		{
            // Resetting these controls fires their change handlers before the connection closes,
            // so the adapter PWM and the register defaults are sent while the device is still
            // reachable.
            nudu2aPWMDutyCycle.Value = 50;
            nudu2aPWMFrequency.Value = 40000;
            cbu2aPWMPolarity.SelectedIndex = 0;
            cku2aPWMen.Checked = false;
			default_gui();
         
            _usb2any.WriteGPIO(9, 1);  //HWEN 
			ck_hwen.Checked = false;

			//close usb2any
			_usb2any.Close();
			label1.Text = "Serial :                                     Firmware Version : ";
			btnOpen.Enabled = true;
			EnableControl(false);
            Application.Exit();
		}

        // Writes a Register
        /// <summary>
        /// WRITE ONE BYTE
        /// </summary>
        /// <param name="i2cAddr"></param>
        /// <param name="regAddr"></param>
        /// <param name="data"></param>
        private void write1byte(ushort i2cAddr, byte regAddr, byte data)
        {
            {
                // Every register handler funnels through this method. On success or failure the
                // write status box shows the register and data in hex.
                if (_usb2any.WriteOneByte(i2cAddr, regAddr, data))
                {
                    Console.WriteLine("Write " + regAddr + " with  " + data);
                    txt6_I2C_WriteStatus.Text = " Write " + regAddr.ToString("X") + " with  " + data.ToString("X") + " Successful ";
                }
                else
                {
                    Console.WriteLine("Failed Write !");
                    txt6_I2C_WriteStatus.Text = "   *** Write " + regAddr.ToString("X") + " with  " + data.ToString("X") + " Failed ***   ";
                }
            }
            // Always reads back the same register, even after a failed write, so each call costs
            // two transfers and refreshes the read status and I2Creaddata.
            read1byte(i2cAddr, regAddr);
        }
        /// <summary>
        /// READ ONE BYTE
        /// </summary>
        /// <param name="i2caddr"></param>
        /// <param name="regAddr"></param>
        private void read1byte(ushort i2caddr, byte regAddr)
        {
            byte readData = 0;
            // I2Creaddata is updated only on success. On failure readData stays 0, and that 0 is
            // what the status text shows.
            if (_usb2any.ReadOneByte(i2caddr, regAddr, ref readData))
            {
                Console.WriteLine("Read from reg " + nudOffset.Value + " get " + readData);
                I2Creaddata = readData;
                txt6_I2C_ReadStatus.Text = " Read " + regAddr.ToString("X") + " with  " + readData.ToString("X") + " Successful ";
            }
            else
            {
                Console.WriteLine("Failed Read !");
                txt6_I2C_ReadStatus.Text = "   *** Read " + regAddr.ToString("X") + " with  " + readData.ToString("X") + " Failed ***   ";
            }
        }



      
        //User Writes Data from the GUI
		private void btnWrite_Click(object sender, EventArgs e)
		{
            // Uses the generic I2C group (address, register, data) rather than nudLM3697SA, and
            // does no read-back.
            if (_usb2any.WriteOneByte(Convert.ToUInt16(nudAddr.Value), Convert.ToByte(nudOffset.Value), Convert.ToByte(nudData.Value)))
            {
                Console.WriteLine("Write " + nudOffset.Value + " with  " + nudData.Value);
            }
            else
            {
                Console.WriteLine("Failed Write !");
            }
			
		}

        //User Reads Data from the GUI
		private void btnRead_Click(object sender, EventArgs e)
		{
			byte readData = 0;
			// A successful read copies the byte into nudData, whose 0–255 hex range always fits a
			// byte.
			if (_usb2any.ReadOneByte(Convert.ToUInt16(nudAddr.Value), Convert.ToByte(nudOffset.Value), ref readData))
			{
				Console.WriteLine("Read from reg " + nudOffset.Value + " get " + readData);
				nudData.Value = readData;
			}
			else
			{
				Console.WriteLine("Failed Read !");
			}
		}

        //--------------------------------------------------------------------------------------------

        //Swithced the ramp profile
		private void comboBox_RegisterSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same body as comboBox_RampTimeSelect_SelectedIndexChanged. The "99"/"999" fallback
			// stays numeric so btnStartRamp's Convert.ToUInt16 can still parse the labels.
			if (comboBox_RampTimeSelect.SelectedIndex != -1)
			{
				// Combo items were added from Ramp_Regs in the same order, so SelectedIndex maps
				// directly to the list entry.
				Rtime_Definition RD = Ramp_Regs[comboBox_RampTimeSelect.SelectedIndex];
				lbl_RampTime1.Text = RD.RampTimeValue1;
				lbl_RampTime2.Text = RD.RampTimeValue2;
			}
			else
			{
				lbl_RampTime1.Text = "99";
				lbl_RampTime2.Text = "999";
			}
		}



        //--------------------------------------------------------------------------------------------
        //--------------------------------------------------------------------------------------------
        // Make a template to add the timing registers across multiple rows..
        public void Initialize_RampDefs()
        {


            // Seven entries; each row supplies the two label values and the text shown in the
            // combo box.
            Ramp_Regs.Add(new Rtime_Definition("2", "1", "2 sec"));
            Ramp_Regs.Add(new Rtime_Definition("4", "2", "4 sec"));
            Ramp_Regs.Add(new Rtime_Definition("8", "3", "8 sec"));
            Ramp_Regs.Add(new Rtime_Definition("16", "4", "16 sec"));
            Ramp_Regs.Add(new Rtime_Definition("32", "6", "32 sec"));
            Ramp_Regs.Add(new Rtime_Definition("64", "8", "64 sec"));
            Ramp_Regs.Add(new Rtime_Definition("96", "12", "96 sec"));

            comboBox_RampTimeSelect.Items.Clear();
            foreach (var rtime in Ramp_Regs)
                comboBox_RampTimeSelect.Items.Add(rtime.RampTimeText);
            // Index 3 is the "16 sec" entry. Setting it fires the selection handler, so the labels
            // hold that entry's values from construction on.
            comboBox_RampTimeSelect.SelectedIndex = 3;
        }

		private void ckbxUseRepeatStart_CheckedChanged(object sender, EventArgs e)
		{
			_usb2any.UseRepeatStart = ckbxUseRepeatStart.Checked;
		}


		private void btnStartRamp_Click(object sender, EventArgs e)
		{

			// These numbers come from the debug software

			double dly = 0;
			// Corrects the slider range. It scales only the delay used when smoothing is off.
			double sliderAdjust = 0.94435808854488;	//The slider doesn't go to the full range, this adjusts for that. 


			double brtnessCode = 0;

			// 14-byte packet for FlickerWrite. Byte 0 stays 0, bytes 1–2 hold the I2C address (low
			// byte first on a little-endian host), byte 3 the direction, bytes 4–5 the two
			// brightness ends, byte 6 the multiplier or table value, byte 7 the smoothing flag and
			// bytes 8–9 the delay. Bytes 10–13 stay 0.
			byte[] msp430Array = new byte[14];


			byte[] adr_i2c = BitConverter.GetBytes(Convert.ToUInt16(nudAddr.Value));
			ushort rampTimeSelection1 = Convert.ToUInt16(lbl_RampTime1.Text);
			ushort rampTimeSelection2 = Convert.ToUInt16(lbl_RampTime2.Text);

			msp430Array[1] = adr_i2c[0];
			msp430Array[2] = adr_i2c[1];

            //------------------------------------

			byte multiplier = 1;


			// Ramp down only when min > max, so the span here is always at least 1. Byte 4 always
			// gets the larger brightness value and byte 5 the smaller.
			if (nudMinBrt.Value > nudMaxBrt.Value)
			{
				brtnessCode = Convert.ToUInt16(nudMinBrt.Value - nudMaxBrt.Value);
				msp430Array[3] = Convert.ToByte(0);       		//Ramp Down
				msp430Array[4] = Convert.ToByte(nudMinBrt.Value);	//Minimum Brightness
				msp430Array[5] = Convert.ToByte(nudMaxBrt.Value);	//Maximum Brightness
			}

			else
			{
				// Math.Max keeps the span at 1 or more when min equals max, so the delay division
				// never divides by zero.
				brtnessCode = Convert.ToUInt16(Math.Max(1, nudMaxBrt.Value - nudMinBrt.Value));
				msp430Array[3] = Convert.ToByte(1);			//Ramp Up
				msp430Array[4] = Convert.ToByte(nudMaxBrt.Value);	//Maximum Brightness
				msp430Array[5] = Convert.ToByte(nudMinBrt.Value);	//Minimum Brightness
			}
			// Per-step delay is ramp time / (brightness span * 64 * multiplier). Equal minimum and
			// maximum count as a span of 1, so the delay stays finite.
			dly = rampTimeSelection1 / (brtnessCode * 64 * (multiplier));

			// Raises the multiplier until the per-step delay is at most 0.8 ms, for at most 128
			// passes, so the multiplier ends between 1 and 129. Example: with ramp value 16 and
			// span 255, 16/(255·64) ≈ 0.00098 s moves the multiplier to 2, and 16/(255·128) ≈
			// 0.00049 s ends the increases.
			int setupWhile = 0;
			while (setupWhile < 128)
			{
				if (dly > 0.0008)
				{
					multiplier = Convert.ToByte(multiplier + 1);
					dly = rampTimeSelection1 / (brtnessCode * 64 * multiplier);
				}
				setupWhile++;
			}

			// Delay in 0.5 µs units, rounded by Convert: 0.00049 s gives 980. Convert.ToUInt16
			// throws if the value exceeds 65535.
			ushort ddelay = Convert.ToUInt16(dly / 0.0000005);
			// Delay used when smoothing is off, scaled by 10 and the slider correction. 980 * 10 *
			// 0.944 ≈ 9254. It is capped at 65535, the most that bytes 8-9 hold.
			ushort ddelay_dither = Convert.ToUInt16(Math.Min(ddelay * 10 * sliderAdjust, ushort.MaxValue));

			adr_i2c = BitConverter.GetBytes(Convert.ToUInt16(nudAddr.Value));

			// Smoothing sends the computed multiplier with flag 1 and the raw delay. Without it
			// the packet carries the table value with flag 0 and the scaled delay.
			if (ckSmoothing.Checked)
			{
				msp430Array[6] = multiplier;
				msp430Array[7] = 1;
				adr_i2c = BitConverter.GetBytes(ddelay);
				msp430Array[8] = adr_i2c[0];
				msp430Array[9] = adr_i2c[1];
				lblA2.Text = Convert.ToString(multiplier);
				lblA3.Text = Convert.ToString(ddelay);

			}
			else
			{
				// Convert.ToByte throws for a table value above 255, such as the 999 fallback.
				msp430Array[6] = Convert.ToByte(rampTimeSelection2);
				msp430Array[7] = 0;
				adr_i2c = BitConverter.GetBytes(ddelay_dither);
				msp430Array[8] = adr_i2c[0];
				msp430Array[9] = adr_i2c[1];
				lblA3.Text = Convert.ToString(ddelay_dither);

			}


			// The packet length is passed as its first argument, here 14.
			if (_usb2any.FlickerWrite(Convert.ToByte(msp430Array.Length), msp430Array))
			{
				Console.WriteLine("Write " + nudOffset.Value + " with  " + nudData.Value);
			}
			else
			{
				Console.WriteLine("Failed Write !");
			}
		}

		private void Flicker_DataFetch(int nBytes) {

		// rdData is passed by ref, so FlickerRead may replace it. The copy loop then reads nBytes
		// entries from whatever array comes back.
		byte[] rdData = new byte[nBytes];
		byte[] combinedArray = new byte[nBytes];


			if (_usb2any.FlickerRead(Convert.ToByte(nBytes), ref rdData))
			{
				//No errors thrown.

				for (int iii = 0; iii < nBytes; iii++)
				{
					combinedArray[iii] = rdData[iii];
				}

				// Needs nBytes of at least 7, or indexing bytes 5 and 6 throws.
				lblA0.Text = Convert.ToString(combinedArray[5]);
				lblA1.Text = Convert.ToString(combinedArray[6]);

			}
			else
			{
				Console.WriteLine("Failed Write !");
			}

		}

		private void btnMSP430Read_Click(object sender, EventArgs e)
		{
		}


		public static void GetBytesUInt16(UInt16 argument)
		{
			// Prints the value and its bytes through formatter, right-aligned in 10 and 13
			// columns. On a little-endian host, 258 prints as "01-02".
			byte[] bytes = BitConverter.GetBytes(argument);
			Console.WriteLine(formatter, argument, BitConverter.ToString(bytes));
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			// Clearing Checked raises this event again with Checked false, which ends the
			// recursion, so the box never stays checked.
			if (checkBox1.Checked)
			{
				checkBox1.Checked = false;
			}

		}


		//***********************************************************
		//LM3697 specific section


		private void comboBox_RampTimeSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Selection index maps to the Ramp_Regs entry because Initialize_RampDefs adds the
			// combo items in list order. The numeric placeholders keep btnStartRamp's parsing from
			// failing when nothing is selected.
			if (comboBox_RampTimeSelect.SelectedIndex != -1)
			{
				Rtime_Definition RD = Ramp_Regs[comboBox_RampTimeSelect.SelectedIndex];
				lbl_RampTime1.Text = RD.RampTimeValue1;
				lbl_RampTime2.Text = RD.RampTimeValue2;
			}
			else
			{
				lbl_RampTime1.Text = "99";
				lbl_RampTime2.Text = "999";
			}
		}

		private void btn6_Default_Click(object sender, EventArgs e)
		{
			// The GUI reset comes first, so its handlers write every register field, followed by
			// the 0x01 write to register 0x01.
			default_gui();
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x01, 0x01);
		}



		private void default_gui() 
		{
			// Each assignment that changes a selection fires its register handler. While a related
			// box still has index −1, the negative sum is folded by the handler's mask, and
			// because the boxes are set in turn, the last write of each group carries all final
			// values. For 0x10 the final write is 1·4 + 1·2 + 0 = 6. Setting an index that is
			// already selected fires nothing.
			cb6_HV1.SelectedIndex = 0;
			cb6_HV2.SelectedIndex = 1;
			cb6_HV3.SelectedIndex = 1;
			cb6_SdA.SelectedIndex = 0;
			cb6_SuA.SelectedIndex = 0;
			cb6_SdB.SelectedIndex = 0;
			cb6_SuB.SelectedIndex = 0;
			cb6_RdA.SelectedIndex = 0;
			cb6_RuA.SelectedIndex = 0;
			cb6_RcA.SelectedIndex = 0;
			cb6_RcB.SelectedIndex = 0;
			cb6_DitherA.SelectedIndex = 3;
			cb6_DitherB.SelectedIndex = 3;
			cb6_HvMap.SelectedIndex = 0;
			cb6_DitherEnA.SelectedIndex = 0;
			cb6_DitherEnB.SelectedIndex = 0;		
			cb6_FSIA.SelectedIndex = 19;
			cb6_FSIB.SelectedIndex = 19;
			ck6_ISFH1.Checked = true;
			ck6_ISFH2.Checked = true;
			ck6_ISFH3.Checked = true;
			ck6_CBEA.Checked = false;
			ck6_CBEB.Checked = false;
			cb6_BoostFreq.SelectedIndex = 0;
			cb6_BoostOVP.SelectedIndex = 0;
			cb6_BoostAfEn.SelectedIndex = 0;
			cb6_BoostAhEn.SelectedIndex = 0;
			cb6_PWMenA.SelectedIndex = 0;
			cb6_PWMenB.SelectedIndex = 0;
			cb6_PWMPolarity.SelectedIndex = 1;
			cb6_ZeroDetEn.SelectedIndex = 1;
			nud6_BriteAlsb.Value = 0;
			nud6_BriteAmsb.Value = 0;
			nud6_BriteBlsb.Value = 0;
			nud6_BriteBmsb.Value = 0;
		}

		private void btn_SwRst_Click(object sender, EventArgs e)
		{
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x01, 0x01);
		}

		private void cb6_CSO_SelectedIndexChanged(object sender, EventArgs e)
		{
			// HVLED3 bank in bit 2, HVLED2 in bit 1, HVLED1 in bit 0. Bank B on 2 and 3 gives
			// 0x06.
			regdata = (cb6_HV3.SelectedIndex*4 + cb6_HV2.SelectedIndex*2 + 
							cb6_HV1.SelectedIndex) & 0xFF;

			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x10, Convert.ToByte(regdata));


		}

		private void cb6_SxA_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Start-up index in the high nibble and shut-down index in the low nibble. Start-up
			// 262 ms (index 1) with shut-down 1049 ms (index 3) gives 0x13. The B-bank handler
			// packs register 0x12 the same way.
			regdata = (cb6_SuA.SelectedIndex * 16 +cb6_SdA.SelectedIndex) & 0xFF;

			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x11, Convert.ToByte(regdata));

		}

		private void cb6_SxB_SelectedIndexChanged(object sender, EventArgs e)
		{
			regdata = (cb6_SuB.SelectedIndex * 16 + cb6_SdB.SelectedIndex) & 0xFF;

			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x12, Convert.ToByte(regdata));
		}

		private void cb6_RxA_SelectedIndexChanged(object sender, EventArgs e)
		{
			regdata = (cb6_RuA.SelectedIndex * 16 + cb6_RdA.SelectedIndex) & 0xFF;

			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x13, Convert.ToByte(regdata));
		}

		private void cb6_RcX_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Bank B config in bits 3–2 and bank A in bits 1–0. B = 2 and A = 1 gives 0x09.
			regdata = (cb6_RcB.SelectedIndex * 4 + cb6_RcA.SelectedIndex) & 0xFF;

			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x14, Convert.ToByte(regdata));
		}

		private void cb6_DitherFreq_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Dither value B in the high nibble and A in the low nibble. The default of 3 for both
			// gives 0x33.
			regdata = (cb6_DitherB.SelectedIndex * 16 + cb6_DitherA.SelectedIndex) & 0xFF;

			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x15, Convert.ToByte(regdata));
		}

		private void cb6_BriteCfg_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Dither enable B in bit 3, dither enable A in bit 2, and the mapping index in bits
			// 1–0. "A linear B linear" (3) with dither A enabled gives 0x07.
			regdata = (cb6_DitherEnB.SelectedIndex * 8 + cb6_DitherEnA.SelectedIndex * 4 +
			                     cb6_HvMap.SelectedIndex) & 0xFF;

			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x16, Convert.ToByte(regdata));
		}

		private void cb6_FSIA_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Full-scale index is written as is, 0–31. The default 19 ("20.2 mA") sends 0x13.
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x17, Convert.ToByte(cb6_FSIA.SelectedIndex));
		}

		private void cb6_FSIB_SelectedIndexChanged(object sender, EventArgs e)
		{
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x18, Convert.ToByte(cb6_FSIB.SelectedIndex));
		}

		private void ck6_HVISF_CheckedChanged(object sender, EventArgs e)
		{
			// Convert.ToByte(bool) gives 0 or 1, so the three feedback checkboxes land in bits
			// 2..0. All checked gives 7.
			var bin_no = (Convert.ToByte(ck6_ISFH3.Checked) * 4 + Convert.ToByte(ck6_ISFH2.Checked) * 2 + Convert.ToByte(ck6_ISFH1.Checked)) & 0x7;
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x19, Convert.ToByte(bin_no));

		}

		private void cb6_Boost_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Auto-headroom in bit 4, auto-frequency in bit 3, OVP index in bits 2–1 and frequency
			// in bit 0. "40 V" with "500 kHz" gives 3·2 = 0x06.
			regdata = (cb6_BoostAhEn.SelectedIndex * 16 + cb6_BoostAfEn.SelectedIndex * 8 +
							cb6_BoostOVP.SelectedIndex * 2 + cb6_BoostFreq.SelectedIndex) & 0x1F;

			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x1A, Convert.ToByte(regdata));
		}

		private void nud6_AfThreshold_ValueChanged(object sender, EventArgs e)
		{
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x1B, Convert.ToByte(nud6_AfThreshold.Value));
		}

		private void cb6_PWM_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Zero detection in bit 3, polarity in bit 2, PWM B in bit 1 and PWM A in bit 0. The
			// defaults (active high, zero detection on) give 0x0C.
			regdata = (cb6_ZeroDetEn.SelectedIndex * 8 + cb6_PWMPolarity.SelectedIndex * 4 +
							cb6_PWMenB.SelectedIndex * 2 + cb6_PWMenA.SelectedIndex) & 0xF;

			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x1C, Convert.ToByte(regdata));
		}

		private void nud6_BriteAlsb_ValueChanged(object sender, EventArgs e)
		{
			// The LSB box allows −1 to 8, one step past the 0–7 register range on each side, and
			// uses those steps as borrow and carry into the MSB. Setting Value here re-enters this
			// handler, which writes with the old MSB, then the MSB change writes again. Example:
			// LSB 7 and MSB 10 stepped up gives LSB 0 and MSB 11.
			if (nud6_BriteAlsb.Value<0) {
				if (nud6_BriteAmsb.Value>0){
					nud6_BriteAlsb.Value=7;
					nud6_BriteAmsb.Value--;
				}
				else {
					nud6_BriteAlsb.Value=0;
				}
			} 
			else if (nud6_BriteAlsb.Value>7){
				// At MSB 255 no carry is possible, so the LSB is pinned at 7. The matching case
				// below pins it at 0 when the MSB is 0.
				if (nud6_BriteAmsb.Value<255){
					nud6_BriteAlsb.Value=0;
					nud6_BriteAmsb.Value++;
				} 
				else {
					nud6_BriteAlsb.Value=7;
				}
			}
			else {
				write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x20, System.Convert.ToByte(nud6_BriteAlsb.Value));
				write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x21, System.Convert.ToByte(nud6_BriteAmsb.Value));
			}
			
		}

		private void nud6_BriteAmsb_ValueChanged(object sender, EventArgs e)
		{
		// Writes both halves on each MSB change so the pair stays consistent. This also completes
		// a carry or borrow started by the LSB handler.
		write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x20, System.Convert.ToByte(nud6_BriteAlsb.Value));
		write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x21, System.Convert.ToByte(nud6_BriteAmsb.Value));
		}

		private void nud6_BriteBlsb_ValueChanged(object sender, EventArgs e)
		{
 			if (nud6_BriteBlsb.Value<0) {
				if (nud6_BriteBmsb.Value>0){
					nud6_BriteBlsb.Value=7;
					nud6_BriteBmsb.Value--;
				}
				else {
					nud6_BriteBlsb.Value=0;
				}
			} 
			else if (nud6_BriteBlsb.Value>7){
				if (nud6_BriteBmsb.Value<255){
					nud6_BriteBlsb.Value=0;
					nud6_BriteBmsb.Value++;
				} 
				else {
					nud6_BriteBlsb.Value=7;
				}
			}
			else { 
				// Bank B counterpart of the A handler, writing registers 0x22/0x23.
				write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x22, System.Convert.ToByte(nud6_BriteBlsb.Value));
				write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x23, System.Convert.ToByte(nud6_BriteBmsb.Value));
			}
			
		}
		
		private void nud6_BriteBmsb_ValueChanged(object sender, EventArgs e)
		{
		write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x22, System.Convert.ToByte(nud6_BriteBlsb.Value));
		write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x23, System.Convert.ToByte(nud6_BriteBmsb.Value));
		}


		private void ck6_CBEA_CheckedChanged(object sender, EventArgs e)
		{
			// Both bank-enable handlers compute the same value, B in bit 1 and A in bit 0, so
			// either checkbox rewrites the full register.
			var bin_no = (Convert.ToByte(ck6_CBEB.Checked) * 2 + Convert.ToByte(ck6_CBEA.Checked)) &0xFF;
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x24, Convert.ToByte(bin_no));
		}

		private void ck6_CBEB_CheckedChanged(object sender, EventArgs e)
		{
			var bin_no = (Convert.ToByte(ck6_CBEB.Checked) * 2 + Convert.ToByte(ck6_CBEA.Checked))&0xFF;
			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0x24, Convert.ToByte(bin_no));
		}

		private void cb6_LEDFault_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Short-fault enable in bit 1 and open-fault enable in bit 0, written to register
			// 0xB4. Both enabled gives 0x03.
			regdata = (cb6_LEDshortFaultEn.SelectedIndex * 2 + cb6_LEDopenFaultEn.SelectedIndex) & 0x3;

			write1byte(Convert.ToUInt16(nudLM3697SA.Value), 0xB4, Convert.ToByte(regdata));
		}
		
		}
	}
