/*
 * Tests the adapter tools on Form1: the I2C read/write group, the adapter LED, the register page
 * with its HWEN box, the trim registers F0 to FD, and the choice between the two multi-byte reads.
 * Each test opens the adapter first. It then checks either a register read back through the form's
 * module or the text of the last adapter call. The first argument of each recorded call is the
 * adapter handle, which is 2 after Open.
 */
using System.Windows.Forms;
using Xunit;

namespace FD.Tests
{
    public class AdapterToolTests : FormTest
    {
        [Fact]
        public void I2cGroupWritesAndReadsEachAddress()
        {
            // The I2C group is disabled until Open enables it, so the group can't be used before
            // the adapter is open.
            Assert.False(Get<GroupBox>("grpI2C").Enabled);
            Open();
            Set("nudAddr", 0x36);
            Set("nudOffset", 0x18);
            Set("nudData", 0x0A);
            Click("btnWrite");
            Assert.Equal(0x0A, Reg(0x18));
            Set("nudData", 0);
            Click("btnRead");
            Assert.Equal(0x0A, Get<NumericUpDown>("nudData").Value);
            // Only the device address changes here, so the later checks show that registers are
            // kept per address: 0x18 at 0x40 reads 0x55 while 0x18 at 0x36 still reads 0x0A.
            Set("nudAddr", 0x40);
            Set("nudData", 0x55);
            Click("btnWrite");
            Assert.Equal(0x55, Reg(0x18, 0x40));
            Assert.Equal(0x0A, Reg(0x18));
        }

        [Fact]
        public void AdapterLedFollowsTheCheckboxAndToggles()
        {
            Open();
            Check("ckbxLEDOn", true);
            // The LED call's last argument follows the control: 1 when checked, 0 when unchecked,
            // and 2 from the toggle button.
            Assert.Equal("u2aLED_WriteControl(2, 1)", LastCall());
            Check("ckbxLEDOn", false);
            Assert.Equal("u2aLED_WriteControl(2, 0)", LastCall());
            Click("btnToggleLED");
            Assert.Equal("u2aLED_WriteControl(2, 2)", LastCall());
        }

        [Fact]
        public void RegisterPageWritesAndHwenDrivesGpio9()
        {
            Open();
            WriteReg(0x24, 0x03);
            Assert.Equal(0x03, Reg(0x24));
            // Writing through button3 also reads the register back, and the read status shows the
            // data right-aligned in two places: 0x03 appears as " 3".
            Assert.Equal(" Read 24 with  3 Successful ", Get<TextBox>("txt6_I2C_ReadStatus").Text);
            Check("ck_hwen", false);
            // HWEN drives GPIO 9: unchecking writes 1, and checking writes 2.
            Assert.Equal("u2aGPIO_WritePort(2, 9, 1)", LastCall());
            Check("ck_hwen", true);
            Assert.Equal("u2aGPIO_WritePort(2, 9, 2)", LastCall());
        }

        [Fact]
        public void TrimWriteUnlocksFirstAndReadFillsF0ToFD()
        {
            Open();
            // E0 and E1 are cleared first, so the 0x02 and 0x04 asserted below can only come from
            // button2.
            WriteReg(0xE0, 0);
            WriteReg(0xE1, 0);
            // i.ToString("X") yields 0 to D, so these fields are nudF0 through nudFD, set to 0x10
            // to 0x1D.
            for (int i = 0; i < 14; i++)
                Set("nudF" + i.ToString("X"), 0x10 + i);
            // FD is overwritten after the fields are set, and it still reads 0x77 after button2,
            // so the trim write covers only F0 to FC.
            WriteReg(0xFD, 0x77);
            Click("button2");
            Assert.Equal(0x02, Reg(0xE0));
            Assert.Equal(0x04, Reg(0xE1));
            for (int i = 0; i < 13; i++)
                Assert.Equal(0x10 + i, Reg(0xF0 + i));
            Assert.Equal(0x77, Reg(0xFD));
            // nudFA is skipped because setting it writes register FA at once, as the last two
            // lines show, and clearing it would change what button1 reads back.
            for (int i = 0; i < 14; i++)
                if (i != 0xA)
                    Set("nudF" + i.ToString("X"), 0);
            // button1 fills nudF0 to nudFD from the registers, including FD as 0x77.
            Click("button1");
            for (int i = 0; i < 13; i++)
                Assert.Equal(0x10 + i, Get<NumericUpDown>("nudF" + i.ToString("X")).Value);
            Assert.Equal(0x77, Get<NumericUpDown>("nudFD").Value);
            Set("nudFA", 0x3C);
            Assert.Equal(0x3C, Reg(0xFA));
        }

        [Fact]
        public void RepeatedStartChoosesTheMultiByteRead()
        {
            Open();
            byte[] data = new byte[3];
            // ReadnBytes takes address, register, count and a buffer. The same args array is
            // reused for both invocations.
            object[] args = { (ushort)0x36, (byte)0x10, (byte)3, data };
            Check("ckbxUseRepeatStart", true);
            Module.GetType().GetMethod("ReadnBytes").Invoke(Module, args);
            // With repeated start on, the read goes through u2aI2C_InternalRead; with it off,
            // through u2aI2C_MultiRegisterRead. Both get the same address, register and count.
            Assert.StartsWith("u2aI2C_InternalRead(2, 0x36, 0x10, 1, 3)", LastCall());
            Check("ckbxUseRepeatStart", false);
            Module.GetType().GetMethod("ReadnBytes").Invoke(Module, args);
            Assert.StartsWith("u2aI2C_MultiRegisterRead(2, 0x36, 0x10, 3)", LastCall());
        }
    }
}
