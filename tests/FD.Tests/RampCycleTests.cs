/*
 * Tests the ramp and cycle tools, which write the brightness registers from timers: ramp up, ramp
 * down, code step with optional repeat, and the up/down cycle with exponential or linear mapping.
 * The constructor opens the adapter and sets 0x21 to 0xAA, which the cycle tests see as their
 * first observed value. Observe polls a register while pumping and records each value that differs
 * from the previous one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace FD.Tests
{
    public class RampCycleTests : FormTest
    {
        public RampCycleTests()
        {
            Open();
            WriteReg(0x21, 0xAA);
        }

        private void Ramp(int low, int high, string resolution, string mapping, string button)
        {
            Set("nudLowCode", low);
            Set("nudHighCode", high);
            // A 30 ms wait keeps each run well inside PumpUntil's default 5 seconds.
            Get<TextBox>("txtWaitTime").Text = "30";
            Choose("cbResolution", resolution);
            Choose("cbrdMapMode", mapping);
            Click(button);
        }

        /// <summary>The values a register takes while the timers run, each change once.</summary>
        private List<int> Observe(int reg, int count)
        {
            List<int> values = new List<int>();
            PumpUntil(() =>
            {
                int value = Reg(reg);
                // A value held across several polls counts once; a value written and replaced
                // between two polls is missed.
                if (values.Count == 0 || values[values.Count - 1] != value)
                    values.Add(value);
                return values.Count == count;
            });
            return values;
        }

        private void AssertNoLaterWrite()
        {
            // Passes only if no timer writes anything within the next 100 ms.
            string before = LastCall();
            Pump(100);
            Assert.Equal(before, LastCall());
        }

        [Fact]
        public void RampUpWritesEachCodeAndStops()
        {
            Ramp(0, 16, "11 bit", "Exponential", "btnRampUp");
            // Before stepping, ramp up writes this setup: brightness registers cleared, 0x15 set
            // to 0x55, and bank A enabled.
            int[,] startup = { { 0x10, 0 }, { 0x15, 0x55 }, { 0x19, 0x07 }, { 0x1A, 0x06 }, { 0x1C, 0 }, { 0x20, 0 }, { 0x21, 0 }, { 0x24, 0x01 }, { 0x16, 0 } };
            for (int i = 0; i < startup.GetLength(0); i++)
                Assert.Equal(startup[i, 1], Reg(startup[i, 0]));
            Assert.Equal(new[] { 0, 1 }, Observe(0x21, 2));
            Assert.True(PumpUntil(() => !Get<Timer>("ramp_test_timer").Enabled));
            // An 11-bit ramp from 0 to 16 ends with LSB 7 and MSB 1.
            Assert.Equal(new byte[] { 7, 1 }, new[] { Reg(0x20), Reg(0x21) });
        }

        [Fact]
        public void RampUpWithRepeatStartsAgainUntilStop()
        {
            Check("ckRepeat", true);
            Ramp(0, 16, "11 bit", "Exponential", "btnRampUp");
            // With repeat, the MSB goes back to 0 and climbs again until Stop.
            Assert.Equal(new[] { 0, 1, 0, 1 }, Observe(0x21, 4));
            Click("btnStop");
            Assert.False(Get<Timer>("ramp_test_timer").Enabled);
            AssertNoLaterWrite();
        }

        [Fact]
        public void EightBitLinearRampKeepsTheLsbAtZero()
        {
            Ramp(0, 16, "8 bit", "Linear", "btnRampUp");
            // Linear mapping writes 0x0D to 0x16, where exponential leaves 0.
            Assert.Equal(0x0D, Reg(0x16));
            Assert.True(PumpUntil(() => !Get<Timer>("ramp_test_timer").Enabled));
            // In 8-bit mode the LSB stays 0, and the ramp ends with MSB 1.
            Assert.Equal(new byte[] { 0, 1 }, new[] { Reg(0x20), Reg(0x21) });
        }

        [Fact]
        public void RampDownThenCodeStepAlternatesUntilStop()
        {
            Ramp(0, 16, "11 bit", "Exponential", "btnRampDown");
            Assert.True(PumpUntil(() => !Get<Timer>("ramp_test_timer").Enabled));
            Assert.Equal(new byte[] { 1, 0 }, new[] { Reg(0x20), Reg(0x21) });
            Click("btnCodeStep");
            // Code step moves the MSB between 0 and 2 once; with repeat checked, it keeps
            // alternating until Stop.
            Assert.Equal(new[] { 0, 2 }, Observe(0x21, 2));
            Assert.True(PumpUntil(() => !Get<Timer>("ramp_test_timer").Enabled));
            Check("ckRepeat", true);
            Click("btnCodeStep");
            Assert.Equal(new[] { 0, 2, 0, 2 }, Observe(0x21, 4));
            Click("btnStop");
            AssertNoLaterWrite();
        }

        private void Cycle(string mapping, string up, string down)
        {
            Choose("cbMapMode", mapping);
            Choose("cbtUP", up);
            Choose("cbtDOWN", down);
            Get<TextBox>("txttHIGH").Text = "50";
            Get<TextBox>("txttLOW").Text = "50";
            Click("btnStartCycle");
        }

        [Fact]
        public void ExponentialCycleSetsUpAndAlternatesTheCodes()
        {
            Cycle("Exponential", "2 ms", "2 ms");
            // Register/value pairs that start-cycle writes before its timer alternates the MSB.
            int[,] setup = { { 0x10, 0 }, { 0x19, 0x07 }, { 0x1A, 0x06 }, { 0x1C, 0 }, { 0x14, 0x05 }, { 0x15, 0x55 }, { 0x17, 0x13 },
                             { 0x18, 0x13 }, { 0x16, 0 }, { 0x11, 0 }, { 0x12, 0 }, { 0x13, 0 }, { 0x24, 0x01 } };
            for (int i = 0; i < setup.GetLength(0); i++)
                Assert.Equal(setup[i, 1], Reg(setup[i, 0]));
            // The 0xAA marker comes first, then the exponential high and low codes, 0x90 and 0x72.
            Assert.Equal(new[] { 0xAA, 0x90, 0x72, 0x90 }, Observe(0x21, 4));
            Assert.Equal(0, Reg(0x20));
        }

        [Fact]
        public void LinearCycleUsesItsCodesAndStopResets()
        {
            Cycle("Linear", "2 ms", "2 ms");
            Assert.Equal(0x0D, Reg(0x16));
            // Linear mapping alternates 0x0B and 0x04 instead.
            Assert.Equal(new[] { 0xAA, 0x0B, 0x04, 0x0B }, Observe(0x21, 4));
            // Register 0x01 is cleared, so the 0x01 read after stopping shows that btnStopCycle
            // writes it.
            WriteReg(0x01, 0);
            Click("btnStopCycle");
            Assert.False(Get<Timer>("cycle_test_timer").Enabled);
            Assert.Equal(0x01, Reg(0x01));
            AssertNoLaterWrite();
            Cycle("Linear", "1049 ms", "4194 ms");
            Click("btnStopCycle");
            // 1049 ms up is code 3 in the high nibble and 4194 ms down is code 5 in the low one,
            // giving 0x35 in all three ramp registers.
            Assert.Equal(new byte[] { 0x35, 0x35, 0x35 }, new[] { Reg(0x11), Reg(0x12), Reg(0x13) });
        }
    }
}
