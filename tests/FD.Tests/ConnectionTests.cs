/*
 * Checks the connection lifecycle of Form1: its state before Open, what Open shows and writes to
 * the board, and how btnClose and closing the window restore defaults and close the adapter. It
 * also covers how the adapter module reports failures through LastError. Two tests set the
 * module's private _handle by reflection to force a handle value without opening.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FD.Tests
{
    public class ConnectionTests : FormTest
    {
        [Fact]
        public void StartSelectsTheLm3697PageWithEmptyStatus()
        {
            // Before Open, the LM3697 page is selected, both status boxes are empty, and Close is
            // disabled.
            Assert.Equal("LM3697", Get<TabControl>("RampDemo").SelectedTab.Text);
            Assert.Equal("", Get<TextBox>("txt6_I2C_WriteStatus").Text);
            Assert.Equal("", Get<TextBox>("txt6_I2C_ReadStatus").Text);
            Assert.False(Get<Button>("btnClose").Enabled);
        }

        [Fact]
        public void OpenShowsTheAdapterAndWritesTheDefaults()
        {
            // Another page is selected before Open; the default writes checked below still happen.
            Get<TabControl>("RampDemo").SelectedTab = Get<TabPage>("RampDemo1");
            Open();
            // The label is built from the serial number and firmware version that the adapter
            // reports on Open.
            Assert.Equal("Serial : STANDIN01    Firmware Version : 2.7.0.1", Get<Label>("label1").Text);
            Assert.True(Get<Button>("btnClose").Enabled && Get<GroupBox>("grpI2C").Enabled && Get<GroupBox>("grpLED").Enabled);
            Assert.True(Get<CheckBox>("ck_hwen").Checked);
            Assert.Equal("1000", Get<TextBox>("txtWaitTime").Text);
            Assert.Equal("500", Get<TextBox>("txttHIGH").Text);
            Assert.Equal("500", Get<TextBox>("txttLOW").Text);
            Assert.Equal("11 bit", Get<ComboBox>("cbResolution").Text);
            Assert.Equal("262 ms", Get<ComboBox>("cbtUP").Text);
            Assert.Equal("262 ms", Get<ComboBox>("cbtDOWN").Text);
            // Register/value pairs written by Open, with register 0x01 last, reading 0x01.
            int[,] expected = { { 0x10, 0x06 }, { 0x11, 0 }, { 0x12, 0 }, { 0x13, 0 }, { 0x14, 0 }, { 0x15, 0x33 }, { 0x16, 0 },
                                { 0x17, 0x13 }, { 0x18, 0x13 }, { 0x19, 0x07 }, { 0x1A, 0 }, { 0x1C, 0x0C }, { 0x01, 0x01 } };
            for (int i = 0; i < expected.GetLength(0); i++)
                Assert.Equal(expected[i, 1], Reg(expected[i, 0]));
        }

        [Fact]
        public void CloseRestoresTheDefaultsAndClosesTheAdapter()
        {
            Open();
            // Each setting changed here is one that btnClose puts back: duty 50, frequency 40000,
            // polarity Normal, PWM off and FSIA index 19.
            Set("nudu2aPWMDutyCycle", 20);
            Set("nudu2aPWMFrequency", 1000);
            Choose("cbu2aPWMPolarity", "Inverted");
            Check("cku2aPWMen", true);
            Choose("cb6_FSIA", "29.8 mA");
            Click("btnClose");
            Assert.Equal(50, Get<NumericUpDown>("nudu2aPWMDutyCycle").Value);
            Assert.Equal(40000, Get<NumericUpDown>("nudu2aPWMFrequency").Value);
            Assert.Equal("Normal", Get<ComboBox>("cbu2aPWMPolarity").Text);
            Assert.False(Get<CheckBox>("cku2aPWMen").Checked);
            // The FSIA index is the register code, so 19 matches the 0x13 that Open writes to
            // 0x17.
            Assert.Equal(19, Get<ComboBox>("cb6_FSIA").SelectedIndex);
            Assert.False(Get<CheckBox>("ck_hwen").Checked);
            Assert.Equal("Serial :                                     Firmware Version : ", Get<Label>("label1").Text);
            // btnClose also disposes the form; FormTest.Dispose then skips its own Close.
            Assert.True(form.IsDisposed);
            // A read through the same module after Close fails with "Invalid Handle", so no open
            // handle remains.
            object[] args = { (ushort)0x36, (byte)0x17, (byte)0 };
            Assert.False((bool)Module.GetType().GetMethod("ReadOneByte").Invoke(Module, args));
            Assert.Equal("Invalid Handle", Module.GetType().GetProperty("LastError").GetValue(Module));
        }

        [Fact]
        public void ClosingTheWindowClosesTheAdapter()
        {
            Open();
            // Closing the window directly also ends with u2aClose on handle 2.
            form.Close();
            Assert.Equal("u2aClose(2)", LastCall());
        }

        [Fact]
        public void HandleOneSetsUpI2cAndFailuresReadTheStatusText()
        {
            FieldInfo handle = Module.GetType().GetField("_handle", BindingFlags.NonPublic | BindingFlags.Instance);
            // Handle 1 is set without Open. Set8bitI2CParam with 400 kHz and pull-ups on is then
            // recorded as u2aI2C_Control(1, 1, 0, 1).
            handle.SetValue(Module, 1);
            Assert.True((bool)Module.GetType().GetMethod("Set8bitI2CParam").Invoke(Module, new object[] { USB2ANY.I2C_Speed._400kHz, USB2ANY.I2C_PullUps.ON }));
            Assert.Equal("u2aI2C_Control(1, 1, 0, 1)", LastCall());
            // A failed u2aOpen leaves its status code in the handle.
            handle.SetValue(Module, -5);
            // With a negative handle the write fails, and LastError reports that value as "Status
            // -5".
            Assert.False((bool)Module.GetType().GetMethod("WriteOneByte").Invoke(Module, new object[] { (ushort)0x36, (byte)0x17, (byte)0 }));
            Assert.Equal("Status -5", Module.GetType().GetProperty("LastError").GetValue(Module));
        }

        [Fact]
        public void RegisterChangeBeforeOpenReportsAFailedWrite()
        {
            // With no adapter open, choosing 29.8 mA still tries to write 0x1F to register 0x17,
            // and the write status box shows the failed message.
            Choose("cb6_FSIA", "29.8 mA");
            Assert.Equal("   *** Write 17 with  1F Failed ***   ", Get<TextBox>("txt6_I2C_WriteStatus").Text);
        }
    }
}
