/*
 * Checks how each control on the LM3697 page is packed into its register. Each combo, checkbox or
 * numeric change writes at once, and the test reads the register back through the module. It also
 * covers the carry between the brightness LSB and MSB, the bank enable status boxes, the fault
 * indicator colours, the Defaults button and the software reset. The constructor opens the adapter
 * for each test.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace FD.Tests
{
    public class Lm3697RegisterTests : FormTest
    {
        public Lm3697RegisterTests()
        {
            Open();
        }

        [Fact]
        public void MappingRampAndBrightnessConfigurationPackTheirFields()
        {
            // With all three strings on Bank B, 0x10 reads 0x07; after Open it reads 0x06.
            Choose("cb6_HV1", "Bank B");
            Choose("cb6_HV2", "Bank B");
            Choose("cb6_HV3", "Bank B");
            Assert.Equal(0x07, Reg(0x10));
            // For each pair the up time fills the high nibble and the down time the low one: 524
            // ms is code 2 and 1049 ms is code 3, giving 0x23 in 0x11, 0x12 and 0x13.
            string[,] pairs = { { "cb6_SuA", "cb6_SdA" }, { "cb6_SuB", "cb6_SdB" }, { "cb6_RuA", "cb6_RdA" } };
            for (int i = 0; i < 3; i++)
            {
                Choose(pairs[i, 0], "524 ms");
                Choose(pairs[i, 1], "1049 ms");
                Assert.Equal(0x23, Reg(0x11 + i));
            }
            // RcA sits in the low two bits and RcB two bits higher: 1 + (2 << 2) = 0x09.
            Choose("cb6_RcA", "1");
            Choose("cb6_RcB", "2");
            Assert.Equal(0x09, Reg(0x14));
            Choose("cb6_HvMap", "A linear B exponential");
            Choose("cb6_DitherEnA", "Enabled");
            Assert.Equal(0x05, Reg(0x16));
        }

        [Fact]
        public void CurrentFeedbackBoostAndPwmRegisters()
        {
            // The current register holds the list index: 29.8 mA is index 0x1F, and 5.0 mA is
            // index 0.
            Choose("cb6_FSIA", "29.8 mA");
            Choose("cb6_FSIB", "5.0 mA");
            Assert.Equal(0x1F, Reg(0x17));
            Assert.Equal(0x00, Reg(0x18));
            // Clearing ISFH1 and ISFH3 leaves only bit 1, so 0x19 goes from 0x07 to 0x02.
            Check("ck6_ISFH1", false);
            Check("ck6_ISFH3", false);
            Assert.Equal(0x02, Reg(0x19));
            Choose("cb6_BoostFreq", "1 MHz");
            Choose("cb6_BoostOVP", "32 V");
            Choose("cb6_BoostAfEn", "Enabled");
            Choose("cb6_BoostAhEn", "Enabled");
            Assert.Equal(0x1D, Reg(0x1A));
            // The threshold field is written unchanged to 0x1B.
            Set("nud6_AfThreshold", 0x80);
            Assert.Equal(0x80, Reg(0x1B));
            Choose("cb6_PWMenA", "Enabled");
            Choose("cb6_PWMenB", "Enabled");
            Choose("cb6_PWMPolarity", "Active high");
            Choose("cb6_ZeroDetEn", "Disabled");
            Assert.Equal(0x07, Reg(0x1C));
        }

        [Fact]
        public void BrightnessLsbCarriesIntoAndBorrowsFromTheMsb()
        {
            foreach (string bank in new[] { "A", "B" })
            {
                // Bank A uses 0x20/0x21 and bank B 0x22/0x23, with the LSB at the lower address.
                int lsbReg = bank == "A" ? 0x20 : 0x22;
                NumericUpDown lsb = Get<NumericUpDown>("nud6_Brite" + bank + "lsb");
                NumericUpDown msb = Get<NumericUpDown>("nud6_Brite" + bank + "msb");
                msb.Value = 0;
                // At MSB 0 the LSB can't borrow, so DownButton leaves it at 0.
                lsb.DownButton();
                Assert.Equal(0, lsb.Value);
                msb.Value = 4;
                lsb.Value = 7;
                Assert.Equal(7, Reg(lsbReg));
                Assert.Equal(4, Reg(lsbReg + 1));
                // The LSB spans 0 to 7. Stepping up from (7, 4) carries to (0, 5), and stepping
                // down borrows back to (7, 4).
                lsb.UpButton();
                Assert.Equal(new byte[] { 0, 5 }, new[] { Reg(lsbReg), Reg(lsbReg + 1) });
                lsb.DownButton();
                Assert.Equal(new byte[] { 7, 4 }, new[] { Reg(lsbReg), Reg(lsbReg + 1) });
                // At MSB 255 the carry is refused, and both values stay where they were.
                msb.Value = 255;
                lsb.UpButton();
                Assert.Equal(7, lsb.Value);
                Assert.Equal(255, msb.Value);
            }
        }

        [Fact]
        public void BankEnableWritesAndReportsInTheStatusBoxes()
        {
            // CBEA is bit 0 and CBEB is bit 1, so both together read 0x03.
            Check("ck6_CBEA", true);
            Assert.Equal(0x01, Reg(0x24));
            Check("ck6_CBEB", true);
            Assert.Equal(0x03, Reg(0x24));
            Assert.Equal(" Write 24 with  3 Successful ", Get<TextBox>("txt6_I2C_WriteStatus").Text);
            Assert.Equal(" Read 24 with  3 Successful ", Get<TextBox>("txt6_I2C_ReadStatus").Text);
        }

        [Fact]
        public void ReadFaultsColoursTheIndicators()
        {
            // Enabling both fault detections writes 0x03 to 0xB4.
            Choose("cb6_LEDopenFaultEn", "Enabled");
            Choose("cb6_LEDshortFaultEn", "Enabled");
            Assert.Equal(0x03, Reg(0xB4));
            // Open faults in 0xB0 and short faults in 0xB2, one bit per string. 0x05 sets bits 0
            // and 2, so HV1 and HV3 open turn red; 0x02 sets bit 1, so HV2 short turns red. The
            // rest turn green.
            WriteReg(0xB0, 0x05);
            WriteReg(0xB2, 0x02);
            Click("btn6_ReadOpenShort");
            string[] names = { "btn6_HV1Open", "btn6_HV2Open", "btn6_HV3Open", "btn6_HV1Short", "btn6_HV2Short", "btn6_HV3Short" };
            Color[] colours = { Color.Red, Color.Green, Color.Red, Color.Green, Color.Red, Color.Green };
            for (int i = 0; i < names.Length; i++)
                Assert.Equal(colours[i], Get<Button>(names[i]).BackColor);
            // With short detection disabled, the short indicators turn gray while the open ones
            // are still read.
            Choose("cb6_LEDshortFaultEn", "Disabled");
            Click("btn6_ReadOpenShort");
            Assert.Equal(Color.Red, Get<Button>("btn6_HV1Open").BackColor);
            for (int i = 3; i < names.Length; i++)
                Assert.Equal(Color.Gray, Get<Button>(names[i]).BackColor);
        }

        [Fact]
        public void DefaultsRestoreTheControlsAndSoftwareResetWrites01()
        {
            Choose("cb6_HV1", "Bank B");
            Choose("cb6_FSIB", "5.0 mA");
            Choose("cb6_PWMPolarity", "Active low");
            Check("ck6_ISFH2", false);
            Check("ck6_CBEA", true);
            Set("nud6_BriteBmsb", 9);
            // Register 0x01 is cleared first, so reading 0x01 afterwards shows that Defaults wrote
            // it.
            WriteReg(0x01, 0);
            Click("btn6_Default");
            Assert.Equal("Bank A", Get<ComboBox>("cb6_HV1").Text);
            Assert.Equal(19, Get<ComboBox>("cb6_FSIB").SelectedIndex);
            Assert.True(Get<CheckBox>("ck6_ISFH2").Checked);
            Assert.False(Get<CheckBox>("ck6_CBEA").Checked);
            Assert.Equal(0, Get<NumericUpDown>("nud6_BriteBmsb").Value);
            int[,] expected = { { 0x10, 0x06 }, { 0x18, 0x13 }, { 0x19, 0x07 }, { 0x1C, 0x0C }, { 0x24, 0 }, { 0x23, 0 }, { 0x01, 0x01 } };
            for (int i = 0; i < expected.GetLength(0); i++)
                Assert.Equal(expected[i, 1], Reg(expected[i, 0]));
            WriteReg(0x01, 0);
            // The software reset writes 0x01 to register 0x01, as the read after clearing it
            // shows.
            Click("btn_SwRst");
            Assert.Equal(0x01, Reg(0x01));
        }
    }
}
