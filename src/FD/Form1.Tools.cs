/*
 * Handlers on the main form drive an LM3697 and a PWM source through the `_usb2any` adapter. They
 * read the fault registers, replay a text script of register writes, set up the adapter's PWM
 * output, and read and write the trim registers. The ramp and cycle buttons store their limits in
 * shared form fields, such as `startcode`, `stopcode`, `writecode`, `rampType` and the cycle
 * codes, before they start a timer. Every register access goes to the device address in
 * `nudLM3697SA`, except the script replay, which uses `nudFileSA`. The polarity combo sets
 * `outmode` and `outpol`, and `u2aPWMSettings` passes one of them to the adapter, so a polarity
 * change reaches the adapter on the next settings call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace FD
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        #region I2C_Bytes
        /// <summary>
        /// Read-only holder for one register-data string, set once by the constructor and never
        /// changed afterwards.
        /// </summary>
        public class I2C_Bytes
        {
            string myRegData;
            public I2C_Bytes(string strRegData)
            {
                myRegData = strRegData;
            }
            public string RegData
            {
                get { return myRegData; }
            }
        } //end I2C_Bytes class
        #endregion

        #region Rtime_Definition
        /// <summary>
        /// Read-only holder for two value strings and a display text for one ramp time entry, all
        /// fixed when it is constructed.
        /// </summary>
        public class Rtime_Definition
        {
            string myRampTimeValue1;
            string myRampTimeValue2;
            string myRampTimeText;

            public Rtime_Definition(string strRampTimeValue1, string strRampTimeValue2, string strRampTimeText)
            {
                myRampTimeValue1 = strRampTimeValue1;
                myRampTimeValue2 = strRampTimeValue2;
                myRampTimeText = strRampTimeText;
            }

            public string RampTimeValue1
            {
                get { return myRampTimeValue1; }
            }

            public string RampTimeValue2
            {
                get { return myRampTimeValue2; }
            }

            public string RampTimeText
            {
                get { return myRampTimeText; }
            }
        } //end Rtime_Definition class
        #endregion

        #region Form Display
        /// <summary>
        /// Reads the LED open and short fault registers and colours the fault indicator buttons
        /// </summary>
        /// <returns>void</returns>
        private void btn6_ReadOpenShort_Click(object sender, System.EventArgs e)
        {
            // Reads register 0xB0. Bits 0, 1 and 2 of the result set the three open flags.
            read1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0xB0);
                    
                    // The flags are captured into locals before the next `read1byte`, because the
                    // result of both reads is taken from the same `I2Creaddata` field.
                    bool _OpenHV1 = Convert.ToBoolean(I2Creaddata & 0x01);
                    bool _OpenHV2 = Convert.ToBoolean(I2Creaddata & 0x02);
                    bool _OpenHV3 = Convert.ToBoolean(I2Creaddata & 0x04);

                    read1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0xB2);
                    
                    bool _ShortHV1 = Convert.ToBoolean(I2Creaddata & 0x01);
                    bool _ShortHV2 = Convert.ToBoolean(I2Creaddata & 0x02);
                    bool _ShortHV3 = Convert.ToBoolean(I2Creaddata & 0x04);

                    // Index 0 of the enable combo greys all three indicators whatever the register
                    // bits say. Any other index shows red for a set bit and green for a clear one.
                    if (cb6_LEDopenFaultEn.SelectedIndex == 0)
                    {
                        btn6_HV1Open.BackColor = Color.Gray;
                        btn6_HV2Open.BackColor = Color.Gray;
                        btn6_HV3Open.BackColor = Color.Gray;
                    }
                    else
                    {
                        btn6_HV1Open.BackColor = _OpenHV1 ? Color.Red : Color.Green;
                        btn6_HV2Open.BackColor = _OpenHV2 ? Color.Red : Color.Green;
                        btn6_HV3Open.BackColor = _OpenHV3 ? Color.Red : Color.Green;

                    }
                    if (cb6_LEDshortFaultEn.SelectedIndex == 0)
                    {
                        btn6_HV1Short.BackColor = Color.Gray;
                        btn6_HV2Short.BackColor = Color.Gray;
                        btn6_HV3Short.BackColor = Color.Gray;
                    }
                    else
                    {
                        btn6_HV1Short.BackColor = _ShortHV1 ? Color.Red : Color.Green;
                        btn6_HV2Short.BackColor = _ShortHV2 ? Color.Red : Color.Green;
                        btn6_HV3Short.BackColor = _ShortHV3 ? Color.Red : Color.Green;
                    }
                    
        }

		#endregion
		
		#region Open & Write .txt file
		/// <summary>
		/// Loads the .txt script named in the file name box that holds a sequence of registers and their values. 
		/// </summary>
		private void openFile_Click(object sender, System.EventArgs e)
		{
                // Blanks the grid rows from 0 through `dgvNumRows` inclusive, so rows left over
                // from an earlier, longer script don't survive a shorter one.
                for (int i = 0; i <= dgvNumRows; i++)
                {
                    dgvData.Rows[i].Cells["Addr"].Value = "   ";
                    dgvData.Rows[i].Cells["Data"].Value = "   ";
                }
                lblLoading.Visible = true;
                FileName = txtFileName.Text;
                // The file is read here only to count its lines for the label text, so the "bytes"
                // figure is a line count. `File.ReadAllLines` throws if the path is missing or
                // can't be read, and then the timer is never started.
                string[] lines = System.IO.File.ReadAllLines(FileName);
                lblLoading.Text = "Loading " + lines.Length + "  bytes." + "\nPlease wait a moment or two.";
                lblLoading.Update();
                display_update_timer.Enabled = true;
                display_update_timer.Start();
            
        }
		/// <summary>
		/// Replays a script where each line is "register,value" in hex. Each value is written to
		/// the device at `nudFileSA`, the register is read back, and the grid row for that line
		/// shows the value the device returned.
		/// </summary>
		private void writeI2CfromFile()
		{
			// The status stays "None" when the file has no line with a comma. It becomes
			// "Successful" after the first good write and read-back, and "Unuccessful" after any
			// failure.
			string mString = "None";
			byte myreadData = 0; 
			int count = 0;

			List<string> addr = new List<string>();
			List<string> data = new List<string>();

			using (StreamReader sr = new StreamReader(FileName))
			{
				while (!sr.EndOfStream)
				{
					string line = sr.ReadLine();

					// using comma as separator 
					string[] AddrData = line.Split(',');
					// A blank line or one without a comma holds no write.
					if (AddrData.Length < 2)
						continue;

					addr.Add(AddrData[0]);
					data.Add(AddrData[1]);

					// `count` counts only the lines that hold a write, so grid rows stay packed
					// when blank lines are skipped. A script with more writes than the grid has
					// rows throws when `count` passes the last row.
					dgvData.Rows[count].Cells["Addr"].Value = AddrData[0];
					dgvData.Rows[count].Cells["Data"].Value = AddrData[1];

					// `NumberStyles.HexNumber` accepts surrounding spaces but no "0x" prefix. Text
					// that isn't hex throws `FormatException`, and a value above FF throws
					// `OverflowException`. For example, "10,0F" writes 0x0F to register 0x10.
					if (_usb2any.WriteOneByte(System.Convert.ToUInt16(nudFileSA.Value), byte.Parse(AddrData[0], System.Globalization.NumberStyles.HexNumber), byte.Parse(AddrData[1], System.Globalization.NumberStyles.HexNumber)) == true)
					{
						if (_usb2any.ReadOneByte(System.Convert.ToUInt16(nudFileSA.Value), byte.Parse(AddrData[0], System.Globalization.NumberStyles.HexNumber), ref myreadData) == true)
						{
							dgvData.Rows[count].Cells["Addr"].Value = AddrData[0];
							// `ToString("X")` doesn't pad, so a read-back of 0x0F shows as "F" and
							// not "0F".
							dgvData.Rows[count].Cells["Data"].Value = myreadData.ToString("X");
                            if (mString != "Unuccessful")
                                mString = "Successful";
						}
						else
						{
							dgvData.Rows[count].Cells["Addr"].Value = AddrData[0];
							// The grid shows "00" when the write succeeded but the read-back
							// failed, and "Err" when the write itself failed.
							dgvData.Rows[count].Cells["Data"].Value = "00";
                            mString = "Unuccessful";
						}
					}
					else
					{
						dgvData.Rows[count].Cells["Addr"].Value = AddrData[0];
						dgvData.Rows[count].Cells["Data"].Value = "Err";
                        mString = "Unuccessful";
					}
					count++;
				}
			}
            // mString reports "Unuccessful" if any line failed; a later success does not overwrite it.
            lblLoading.Text = "I2C Write Completed " + mString + "\n                                " ;
			lblLoading.Update();
		
		}
        #endregion
		
		#region u2a PWM
		/// <summary>
		/// Get's the u2a PWM settings from the form.
		/// </summary>
		private void cku2aPWMen_CheckedChanged(object sender, System.EventArgs e)
		{
			u2aPWMSettings();
		}

		/// <summary>
		/// Sets adapter PWM port 3 from the frequency and duty-cycle controls and is called again
		/// whenever any of them changes.
		/// </summary>
		private void u2aPWMSettings()
		{
			int perInt, onInt,offInt;
			ushort port_number;

			port_number = 3;

			// The period count is half a period in units of 41.667 ns. At 1000 Hz, 1/1000/2 =
			// 0.0005 s, and 0.0005/41.667E-9 rounds to 12000.
			perInt = (int)Math.Round(1 / (float)nudu2aPWMFrequency.Value / 2 / 41.667E-9);

			// `onInt` is the period minus the duty share. At 25 % duty and a period of 12000,
			// `onInt` = 12000 − 3000 = 9000 and `offInt` = 3000. `Convert.ToInt32` rounds the
			// decimal result to the nearest integer, with ties going to the even value.
			onInt = Convert.ToInt32(perInt - (nudu2aPWMDutyCycle.Value / 100 * perInt));
			offInt = perInt - onInt;

			// A remainder of 1 to 8 counts is raised to 9 by pulling `onInt` back. At a period of
			// 12000 and 0.05 % duty, `onInt` 11994 becomes 11991. `offInt` is not recomputed, and
			// only `onInt` is passed on.
			if (offInt < 9 && offInt > 0)
			{
				onInt = perInt - 9;
			}

			// The checkbox chooses which of the two mode values from the polarity combo is sent,
			// with the same period and `onInt` in both cases.
			if (cku2aPWMen.Checked == true)
			{
            _usb2any.PWM_Control(port_number,perInt,outmode,onInt);
			}
			else
			{
				_usb2any.PWM_Control(port_number,perInt,outpol,onInt);
			}
		}

		private void nudu2aPWMFrequency_ValueChanged(object sender, System.EventArgs e)
		{
			u2aPWMSettings();
		}

		private void nudu2aPWMDutyCycle_ValueChanged(object sender, System.EventArgs e)
		{
			u2aPWMSettings();
		}

        private void cbu2aPWMPolarity_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 selects modes 2 and 1, and any other index selects 6 and 5. The settings are
            // then sent again so the new mode applies at once.
            if (cbu2aPWMPolarity.SelectedIndex == 0)
            {
                outmode = 2;
                outpol = 1;
            }
            else
            {
                outmode = 6;
                outpol = 5;
            }
            u2aPWMSettings();
        }

        private void ckPWMRamp_CheckedChanged(object sender, System.EventArgs e)
        {
            // The handler is removed before it is added, so it runs once per tick however often
            // the box is toggled. Checking starts the timer and unchecking stops it.
            pwm_test_timer.Tick -= new EventHandler(pwm_test_timer_Tick);
            pwm_test_timer.Tick += new EventHandler(pwm_test_timer_Tick);
            // The ramp box uses a 500 ms tick, while the step box sets 1 ms on the same timer, so
            // the box toggled last decides the interval.
            pwm_test_timer.Interval = 500;
            pwm_test_timer.Enabled = ckPWMRamp.Checked;
            if (ckPWMRamp.Checked)
                pwm_test_timer.Start();
        }

		#endregion

        #region Trim Registers
        /// <summary>
        /// Reads the registers 0xF0 to 0xFD into their controls
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Fourteen controls map in order to registers 0xF0 through 0xFD, with the address
            // going up by one per control.
            NumericUpDown[] trimControls = { nudF0, nudF1, nudF2, nudF3, nudF4, nudF5, nudF6, nudF7,
                                             nudF8, nudF9, nudFA, nudFB, nudFC, nudFD };
            byte regAddr = 0xF0;
            foreach (NumericUpDown trimControl in trimControls)
            {
                read1byte(System.Convert.ToUInt16(nudLM3697SA.Value), regAddr);
                // The mask keeps the value in 0 to 255. Setting `nudFA` here raises its
                // `ValueChanged` when the value differs, and that handler writes the value
                // straight back to 0xFA.
                trimControl.Value = I2Creaddata & 0xFF;
                regAddr++;
            }
        }

        /// <summary>
        /// Unlocks the registers and writes the controls into 0xF0 to 0xFC
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            // These two writes go before the trim writes, in this order, and use the fixed values
            // 0x02 and 0x04.
            write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0xE0, 0x02);
            write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0xE1, 0x04);

            // Only thirteen controls are written, to 0xF0 through 0xFC. `nudFD` is read but not
            // written back.
            NumericUpDown[] trimControls = { nudF0, nudF1, nudF2, nudF3, nudF4, nudF5, nudF6, nudF7,
                                             nudF8, nudF9, nudFA, nudFB, nudFC };
            byte regAddr = 0xF0;
            foreach (NumericUpDown trimControl in trimControls)
            {
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), regAddr, System.Convert.ToByte(trimControl.Value));
                regAddr++;
            }
        }

        /// <summary>
        /// Writes 0xFA on every change of its control, including changes made by the trim read.
        /// </summary>
        private void nudFA_ValueChanged(object sender, System.EventArgs e)
        {
            write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0xFA, System.Convert.ToByte(nudFA.Value));
        }
        #endregion

        #region Register Write
        private void button3_Click(object sender, System.EventArgs e)
        {
            write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), System.Convert.ToByte(nud6_RegAddr.Value), System.Convert.ToByte(nud6_RegData.Value));
        }

        /// <summary>
        /// Drives the HWEN pin through GPIO 9
        /// </summary>
        private void ck_hwen_CheckedChanged(object sender, System.EventArgs e)
        {
            // GPIO 9 is configured with `SetGPIO(9, 1)` on every toggle before the level is
            // written: 2 when checked, 1 when unchecked.
            _usb2any.SetGPIO(9, 1);
            if (ck_hwen.Checked)
            {
                _usb2any.WriteGPIO(9, 2);
            }
            else
            {
                _usb2any.WriteGPIO(9, 1);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

		#region Ramp_Up/Down
		/// <summary>
		/// Ramp Up
		/// Starts the ramp up mode on the LM3697
		/// </summary>
		private void btnRampUp_Click(object sender, System.EventArgs e)
		{
            // `rampType` 0 marks an upward ramp from the low code to the high code. Ramp down
            // swaps the two limits and uses type 1.
            rampType = 0;
            // Non-numeric wait text, or a value outside the `Int16` range, throws here before any
            // register is touched or the timer starts.
            ramp_test_timer.Interval = Convert.ToInt16(txtWaitTime.Text);
			stopcode = Convert.ToInt16(nudHighCode.Value);
			startcode = Convert.ToInt16(nudLowCode.Value);
			wait_time = Convert.ToInt16(txtWaitTime.Text);
			mapmode = Convert.ToByte(cbrdMapMode.SelectedIndex);
            init_lm3697();

            // Indexes 0 to 2 keep MSB mask 0x7F8 and set the LSB mask to 8 − 2^index, which gives
            // 7, 6 and 4. Register 0x16 gets the raw map-mode index.
            if (cbResolution.SelectedIndex <= 2)
			{
                    resMSBmask = 0x7F8;
                    resLSBmask = (8 - Convert.ToInt16(Math.Pow(2, cbResolution.SelectedIndex)));
                    write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x16, mapmode);                    
			}           
			else
			{
                // Index 3 and above clear the LSB mask and set the MSB mask to 0x800 − 2^index:
                // index 3 gives 0x7F8 and index 4 gives 0x7F0. The map mode written to 0x16 is
                // raised by 12, so mode 1 becomes 13.
                resMSBmask = (0x800 - Convert.ToInt16(Math.Pow(2, cbResolution.SelectedIndex)));
                resLSBmask = 0;
                mapmode = (byte)(mapmode + 12);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x16, mapmode);
			}
			// The current code starts at the starting limit, so the first value the timer sees is
			// the low code for ramp up and the high code for ramp down.
			writecode = startcode;
			
			ramp_test_timer.Enabled = true;
			ramp_test_timer.Start();

		}

		/// <summary>
		/// Ramp Down
		/// Starts the ramp down mode on the LM3697
		/// </summary>
		private void btnRampDown_Click(object sender, System.EventArgs e)
		{
            rampType = 1;
            ramp_test_timer.Interval = Convert.ToInt16(txtWaitTime.Text);
			startcode = Convert.ToInt16(nudHighCode.Value);
			stopcode = Convert.ToInt16(nudLowCode.Value);
			wait_time = Convert.ToInt16(txtWaitTime.Text);
			mapmode = Convert.ToByte(cbrdMapMode.SelectedIndex);
			
            init_lm3697();

            if (cbResolution.SelectedIndex <= 2)
			{
                resMSBmask = 0x7F8;
                resLSBmask = (8 - Convert.ToInt16(Math.Pow(2, cbResolution.SelectedIndex)));
				write1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0x16,mapmode);
			}
			else
			{
                resMSBmask = (0x800 - Convert.ToInt16(Math.Pow(2, cbResolution.SelectedIndex)));
                resLSBmask = 0;
                mapmode = (byte)(mapmode + 12);
				write1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0x16,mapmode);
			}
			writecode = startcode;
			
			ramp_test_timer.Enabled = true;
			ramp_test_timer.Start();
		}

		/// <summary>
		/// Code Step
		/// Steps the value from High to Low Code with each press of the button
		/// </summary>
		private void btnCodeStep_Click(object sender, System.EventArgs e)
		{
            rampType = 2;
            ramp_test_timer.Interval = Convert.ToInt16(txtWaitTime.Text);
			startcode = Convert.ToInt16(nudHighCode.Value);
			stopcode = Convert.ToInt16(nudLowCode.Value);
			wait_time = Convert.ToInt16(txtWaitTime.Text);
			// The step size is the whole span between the two codes. High 2047 and low 0 give a
			// step of 2047. No map-mode or resolution write is made on this path.
			stepSize = (startcode - stopcode);

            init_lm3697();

			ramp_test_timer.Enabled = true;
			ramp_test_timer.Start();
		}

		/// <summary>
		/// Ramp Stop
		/// Stops the LM3697 ramp. Clear values of startcode, writecode, stopcode, and stepSize.
		/// </summary>
		private void btnStop_Click(object sender, System.EventArgs e)
		{
			// Stopping resets the codes to 0 and the step size to 1, so the next start reloads
			// them all from the controls.
			ramp_test_timer.Stop();
			ramp_test_timer.Enabled = false;
			startcode = 0;
			stopcode = 0;
			writecode = 0;
			stepSize = 1;
		}
		#endregion
		#region Cycle
		/// <summary>
		/// Startup for HighCode Cycle
		/// Brings up the LM3697 to provide a HighCode to cycle on and off in code
		/// </summary>
		private void btnStartCycle_Click(object sender, System.EventArgs e)
		{
			// Fixed setup writes go out first, before the map mode, ramp times and the final 0x24
			// write, and they always use the same values.
			write1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0x10,0x00);
			write1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0x19,0x07);
			write1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0x1A,0x06);
			write1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0x1C,0x00);
			write1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0x14,0x05);
			write1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0x15,0x55);
			write1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0x17,0x13);
			write1byte(System.Convert.ToUInt16(nudLM3697SA.Value),0x18,0x13);

			// Map index 0 uses cycle codes 0x72 and 0x90 with register 0x16 set to 0x00. Any other
			// index uses 0x04 and 0x0B with 0x16 set to 0x0D.
			if (cbMapMode.SelectedIndex == 0)
			{
				cyclecode1 = 0x72;
				cyclecode2 = 0x90;
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x16, 0x00);
			}
			else
			{
				cyclecode1 = 0x04;
				cyclecode2 = 0x0B;
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x16, 0x0D);
			}

			// The two ramp times are looked up in `updowntimes` by combo index, so both indexes
			// must lie within that array.
			rampdowntime = updowntimes[cbtDOWN.SelectedIndex];
			rampuptime = updowntimes[cbtUP.SelectedIndex];

			// The up index goes in the high nibble and the down index in the low one. Up 3 and
			// down 5 give 0x35, which is written to 0x11, 0x12 and 0x13.
			regdata = ((cbtUP.SelectedIndex * 16) + cbtDOWN.SelectedIndex) & 0xFF;
            write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x11, System.Convert.ToByte(regdata));
            write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x12, System.Convert.ToByte(regdata));
            write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x13, System.Convert.ToByte(regdata));

			// Each phase time is the typed hold time plus the ramp time for that direction.
			// Non-numeric text throws here after the registers are already written.
			wait_time1 = Convert.ToDouble(txttHIGH.Text) + rampuptime;
			wait_time2 = Convert.ToDouble(txttLOW.Text) + rampdowntime;

			// The cycle starts on `cyclecode2` with the first interval of `wait_time1`.
			// `Convert.ToInt32` rounds the double, and a Windows Forms timer rejects an interval
			// below 1.
			cyclecode = cyclecode2;
            write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x24, 0x01);
            cycle_test_timer.Interval = System.Convert.ToInt32(wait_time1);
			cycle_test_timer.Enabled = true;
			cycle_test_timer.Start();
		}
        

		/// <summary>
		/// Stops and resets LM3697 cycle
		/// </summary>
		private void btnStopCycle_Click(object sender, System.EventArgs e)
		{
			cyclecount = 0;
			cycle_test_timer.Stop();
			cycle_test_timer.Enabled = false;
            // Stopping writes 0x01 to register 0x01 and zeroes both cycle codes and the count, so
            // a restart must go through Start Cycle again.
            write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x01, 0x01);
			cyclecode1 = 0;
			cyclecode2 = 0;
		}
		#endregion

        #region USB 2.0 to Flicker Free Board Control
        /// <summary>
        /// Write a Broadcast to all on board devices
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, EventArgs e)
        {
            // The 14-byte frame starts zeroed. Bytes 1 to 6 are filled, and byte 0 and bytes 7 to
            // 13 stay 0.
            byte broadcastAddress = 0x0A;
            byte bytesToWrite = 14;

            byte[] myData = new byte[bytesToWrite];

            // `BitConverter` uses machine byte order, so on a little-endian host byte 1 gets the
            // low byte of the device address and byte 2 the high byte.
            byte[] bytes = BitConverter.GetBytes(Convert.ToUInt16(nudLM3697SA.Value));
            myData[1] = bytes[0];//address SA
            myData[2] = bytes[1];//B9 SA

            myData[3] = 1;//TrigDelayBaseTimer
            // `Convert.ToByte` throws if either control holds a value above 255 or a negative one,
            // and the frame is not sent.
            myData[4] = Convert.ToByte(nudDelayMult.Value);//Trigger delay
            myData[5] = Convert.ToByte(nudOffTime.Value);//LED-off-Time
            myData[6] = 0x01;//Trigger output after reg write

            // Success or failure is only written to the console. The form shows nothing.
            if (_usb2any.FlickerWrite(broadcastAddress,myData))
                Console.WriteLine("Write " + nudOffset.Value + " with  " + nudData.Value);
            else
                Console.WriteLine("Failed Write !");
        }
        #endregion

        #region PWM StepIt
        private void label30_Click(object sender, EventArgs e)
        {
            // Clicking this label shows the broadcast button and its two timing controls.
            button5.Visible = true;
            nudOffTime.Visible = true;
            nudDelayMult.Visible = true;
        }
        #endregion
        #region PWM Ramp
      
        /// <summary>
		/// Step between duty cycles with checking 
		/// </summary>
		private void ckPWMStep_CheckedChanged(object sender, System.EventArgs e)
		{
           
            if (ckPWMStep.Checked)
            {
                // The step mode starts from a 30 % duty value and uses the shared PWM timer at a 1
                // ms interval.
                this.PWMDutyCycle = 30;
                // The handler is removed before it is added, so each tick runs it once however
                // often either PWM box has been toggled.
                pwm_test_timer.Tick -= new EventHandler(pwm_test_timer_Tick);
                pwm_test_timer.Tick += new EventHandler(pwm_test_timer_Tick);
                pwm_test_timer.Interval = 1;
                pwm_test_timer.Enabled = true;
                pwm_test_timer.Start();
            }
            else
            {
                // Unchecking stops the timer that the ramp box also uses, so PWM ramping stops
                // too.
                pwm_test_timer.Enabled = false;
                pwm_test_timer.Stop();
            }
    
		}
        #endregion

        #region LM3697 Over-All 
        /// <summary>
        /// Overall test for LM3697
        /// Runs through an overall test for LM3697 and gives instructions to user about what to see 
        /// 
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            // Each press moves the test to the next step. Index 8 wraps to 0, and no selection
            // (−1) also moves to 0.
            if (comboBox1.SelectedIndex == 8)
            {
                this.comboBox1.SelectedIndex = 0;
            }
            else
            {
                this.comboBox1.SelectedIndex = this.comboBox1.SelectedIndex + 1;
            }
            if (comboBox1.SelectedIndex == 0)
            {
                // Setting the checkbox or the duty value raises their change events only when the
                // value actually changes, and those events call `u2aPWMSettings`, so the PWM
                // output follows each step.
                this.cku2aPWMen.Checked = true;
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x10, 0x06);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x19, 0x01);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x24, 0x01);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x1A, 0x06);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x1C, 0x00);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x20, 0xFF);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x21, 0xFF);
                textBox1.Text = "Verify that LEDs H10-H16 are on and that LEDs H20-H26 & H30-H36 are off";
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                this.cku2aPWMen.Checked = true;
                this.nudu2aPWMDutyCycle.Value = 10;
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x1C, 0x09);
                textBox1.Text = "Verify that PWM Duty Cycle is 10 and that LEDs H10-H16 brightness has dimmed, LEDs H20-H26 & H30-H36 are off";
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                this.cku2aPWMen.Checked = true;
                this.nudu2aPWMDutyCycle.Value = 25;
                textBox1.Text = "Verify PWM Duty Cycle is 25 and that LEDs H10-H16 brightness has increased, LEDs H20-H26 & H30-H36 are off";
            }        
            else if (comboBox1.SelectedIndex == 3)
            {
                this.cku2aPWMen.Checked = true;
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x19, 0x06);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x24, 0x02);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x1C, 0x00);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x22, 0xFF);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x23, 0xFF);
                textBox1.Text = "Verify that LEDs H20-H26 & H30-H36 are on and that LEDs H10-H16 are off";
            }
            else if (comboBox1.SelectedIndex == 4)
            {
                this.cku2aPWMen.Checked = true;
                this.nudu2aPWMDutyCycle.Value = 10;
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x1C, 0x0A);
                textBox1.Text = "Verify that PWM Duty Cycle is 10 and that LEDs H20-H26 & H30-H36 brightness has dimmed, LEDs H10-H16 are off";
            }
            else if (comboBox1.SelectedIndex == 5)
            {
                this.cku2aPWMen.Checked = true;
                this.nudu2aPWMDutyCycle.Value = 25;
                textBox1.Text = "Verify PWM Duty Cycle is 25 and that LEDs H20-H26 & H30-H36 brightness has increased, LEDs H10-H16 are off";
            }
            else if (comboBox1.SelectedIndex == 6)
            {
                this.cku2aPWMen.Checked = true;
                this.nudu2aPWMDutyCycle.Value = 3;
                // Register 0x24 is set to 0x00 before this step's setup writes and to 0x01 after
                // them, so the writes happen between the two.
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x24, 0x00);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x10, 0x00);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x19, 0x07);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x1A, 0x06);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x1C, 0x09);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x20, 0xFF);
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x21, 0xFF);
                textBox1.Text = "Verify PWM Duty Cycle is 3 and that all LEDs are ON with no flicker";
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x24, 0x01);
            }
            else if (comboBox1.SelectedIndex == 7)
            {
                // This step writes 0x01 to register 0x01 and unchecks the PWM box, which sends the
                // settings again with the disabled mode value.
                write1byte(System.Convert.ToUInt16(nudLM3697SA.Value), 0x01, 0x01);
                this.cku2aPWMen.Checked = false;
                textBox1.Text = "Verify that LEDs H10-H16, H20-H26 & H30-H36 are off";
            }
            else
            {
                // Index 8 only shows the completion text, and the next press goes back to step 0.
                this.textBox1.Text = "Test Sequence Complete";
            }
        }
        #endregion
	}
}
