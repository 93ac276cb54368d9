/*
 * Tests the adapter PWM output: the u2aPWM_Control arguments sent when enable, polarity, frequency
 * or duty changes, and the timer-driven ramp and step modes. Ticks samples the last call while
 * pumping and records an entry each time its text changes. A repeated identical call therefore
 * isn't counted.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace FD.Tests
{
    public class PwmTests : FormTest
    {
        public PwmTests()
        {
            Open();
        }

        /// <summary>The cmp0 and cmp1 values that the next ticks send to the adapter.</summary>
        private List<string> Ticks(int count, int milliseconds = 5000)
        {
            List<string> sent = new List<string>();
            string last = LastCall();
            PumpUntil(() =>
            {
                string call = LastCall();
                if (call != last)
                {
                    string[] args = call.Split(',');
                    // In "u2aPWM_Control(2, 3, 0, 0, 12000, 2, 9000, 0)", comma-separated parts 4
                    // and 6 are 12000 and 9000.
                    sent.Add(args[4].Trim() + " " + args[6].Trim());
                    last = call;
                }
                return sent.Count == count;
            }, milliseconds);
            return sent;
        }

        [Fact]
        public void OutputSettingsFollowEnableAndPolarity()
        {
            Set("nudu2aPWMFrequency", 1000);
            Set("nudu2aPWMDutyCycle", 25);
            Check("cku2aPWMen", true);
            // At 1000 Hz, cmp0 is 12000; at 25% duty, cmp1 is 12000 × 0.75 = 9000. The sixth
            // argument is 2 when enabled and 1 when disabled, and Inverted adds 4, giving 5 and 6.
            Assert.Equal("u2aPWM_Control(2, 3, 0, 0, 12000, 2, 9000, 0)", LastCall());
            Check("cku2aPWMen", false);
            Assert.Equal("u2aPWM_Control(2, 3, 0, 0, 12000, 1, 9000, 0)", LastCall());
            Choose("cbu2aPWMPolarity", "Inverted");
            Assert.Equal("u2aPWM_Control(2, 3, 0, 0, 12000, 5, 9000, 0)", LastCall());
            Check("cku2aPWMen", true);
            Assert.Equal("u2aPWM_Control(2, 3, 0, 0, 12000, 6, 9000, 0)", LastCall());
        }

        [Fact]
        public void EveryChangeResendsAndShortOffTimesStretch()
        {
            Check("cku2aPWMen", true);
            Set("nudu2aPWMDutyCycle", 100);
            // At the 40000 Hz frequency set by Open, cmp0 is 300, and 100% duty gives cmp1 0.
            Assert.Equal("u2aPWM_Control(2, 3, 0, 0, 300, 2, 0, 0)", LastCall());
            Set("nudu2aPWMDutyCycle", 1);
            // A 1% duty gives 291 rather than 300 × 0.99 = 297.
            Assert.Equal("u2aPWM_Control(2, 3, 0, 0, 300, 2, 291, 0)", LastCall());
        }

        [Fact]
        public void PwmRampAlternatesTheOnTimeEveryTick()
        {
            Check("ckPWMRamp", true);
            // The first tick sends 300, which is 0% on; the ticks then alternate 210 (30%) and 30
            // (90%).
            Assert.Equal(new[] { "300 300", "300 210", "300 30", "300 210", "300 30" }, Ticks(5));
            Check("ckPWMRamp", false);
            Assert.False(Get<Timer>("pwm_test_timer").Enabled);
        }

        [Fact]
        public void PwmStepRunsFromThirtyPercentUntilUnchecked()
        {
            // Both boxes drive one timer: after any toggling, each tick still runs the handler once.
            Check("ckPWMRamp", true);
            // The step mode starts at 210, which is 30%, even right after the ramp has run.
            Check("ckPWMRamp", false);
            Check("ckPWMStep", true);
            Assert.Equal(new[] { "300 210", "300 30", "300 210" }, Ticks(3));
            Check("ckPWMStep", false);
            // Once unchecked, no new call appears within 300 ms.
            Assert.Empty(Ticks(1, 300));
        }
    }
}
