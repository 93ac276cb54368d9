/*
 * Tests the flicker-board page: the ramp time list, the SPI packet that btnStartRamp sends,
 * checkBox1, and the broadcast controls hidden on tabPage3. The constructor opens the adapter
 * before every test, because xUnit creates a new instance for each test.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FD.Tests
{
    public class FlickerBoardTests : FormTest
    {
        public FlickerBoardTests()
        {
            Open();
        }

        [Fact]
        public void RampTimeListShowsTheChosenTimes()
        {
            ComboBox times = Get<ComboBox>("comboBox_RampTimeSelect");
            // The list has seven times and defaults to "16 sec". The two labels show 16 and 4 for
            // it, and 64 and 8 for "64 sec".
            Assert.Equal(new object[] { "2 sec", "4 sec", "8 sec", "16 sec", "32 sec", "64 sec", "96 sec" }, System.Linq.Enumerable.Cast<object>(times.Items));
            Assert.Equal("16 sec", times.Text);
            Assert.Equal("16 4", Get<Label>("lbl_RampTime1").Text + " " + Get<Label>("lbl_RampTime2").Text);
            Choose("comboBox_RampTimeSelect", "64 sec");
            Assert.Equal("64 8", Get<Label>("lbl_RampTime1").Text + " " + Get<Label>("lbl_RampTime2").Text);
        }

        [Fact]
        public void StartRampSendsTheRampPacket()
        {
            Set("nudMinBrt", 0);
            Set("nudMaxBrt", 255);
            Check("ckSmoothing", true);
            Click("btnStartRamp");
            // The 14-byte packet carries max then min (FF 00), then the value shown in lblA2 (02),
            // then the smoothing flag (01), then the lblA3 value low byte first: D4 03 is 980.
            Assert.Equal("u2aSPI_WriteAndRead(2, 14, 00 36 00 01 FF 00 02 01 D4 03 00 00 00 00)", LastCall());
            Assert.Equal("2 980", Get<Label>("lblA2").Text + " " + Get<Label>("lblA3").Text);
            Check("ckSmoothing", false);
            Click("btnStartRamp");
            // Without smoothing, lblA2 becomes 4 and the flag 00, and 27 24 is 0x2427 = 9255, the
            // value shown in lblA3.
            Assert.Equal("u2aSPI_WriteAndRead(2, 14, 00 36 00 01 FF 00 04 00 27 24 00 00 00 00)", LastCall());
            Assert.Equal("9255", Get<Label>("lblA3").Text);
            Set("nudMinBrt", 200);
            Set("nudMaxBrt", 100);
            Click("btnStartRamp");
            // With min 200 above max 100, byte 3 becomes 00 and the larger value, C8, still comes
            // first.
            Assert.StartsWith("u2aSPI_WriteAndRead(2, 14, 00 36 00 00 C8 64 ", LastCall());
            Set("nudMinBrt", 100);
            Click("btnStartRamp");
            // Equal min and max count as the normal order: byte 3 is 01.
            Assert.StartsWith("u2aSPI_WriteAndRead(2, 14, 00 36 00 01 64 64 ", LastCall());
            Set("nudMaxBrt", 101);
            Choose("comboBox_RampTimeSelect", "96 sec");
            Click("btnStartRamp");
            // At 96 sec without smoothing, lblA2's byte is 0C and the two time bytes read FF FF.
            Assert.Equal("u2aSPI_WriteAndRead(2, 14, 00 36 00 01 65 64 0C 00 FF FF 00 00 00 00)", LastCall());
            Check("ckSmoothing", true);
            Click("btnStartRamp");
            // With smoothing, the same settings give 81 in the lblA2 byte and 5AD8 in the time
            // bytes.
            Assert.Equal("u2aSPI_WriteAndRead(2, 14, 00 36 00 01 65 64 81 01 D8 5A 00 00 00 00)", LastCall());
        }

        [Fact]
        public void CheckBox1NeverStaysChecked()
        {
            Check("checkBox1", true);
            // checkBox1 reverts to unchecked as soon as it is checked.
            Assert.False(Get<CheckBox>("checkBox1").Checked);
        }

        [Fact]
        public void OverallTestLabelRevealsTheBroadcast()
        {
            Get<TabControl>("RampDemo").SelectedTab = Get<TabPage>("tabPage3");
            Assert.False(Get<Button>("button5").Visible);
            // A Label has no PerformClick, so its protected OnClick is invoked by reflection to
            // raise Click; that reveals button5 and both numeric fields.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Label>("label30"), new object[] { EventArgs.Empty });
            Assert.True(Get<Button>("button5").Visible && Get<NumericUpDown>("nudDelayMult").Visible && Get<NumericUpDown>("nudOffTime").Visible);
            Set("nudDelayMult", 5);
            Set("nudOffTime", 7);
            Click("button5");
            // The broadcast packet is 10 bytes, with the delay multiplier 5 and the off time 7
            // after 00 36 00 01.
            Assert.Equal("u2aSPI_WriteAndRead(2, 10, 00 36 00 01 05 07 01 00 00 00)", LastCall());
        }
    }
}
