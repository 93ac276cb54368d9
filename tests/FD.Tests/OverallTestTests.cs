/*
 * Walks the overall test sequence that button4 advances. Each press shows the next step number in
 * comboBox1 and its instruction in textBox1, and writes registers and PWM settings that are
 * checked after the step. After "Done", the next press starts again at step 1.
 */
using System.Windows.Forms;
using Xunit;

namespace FD.Tests
{
    public class OverallTestTests : FormTest
    {
        private string lastCall;

        /// <summary>
        /// The registers argument is read as register/value pairs, so its length must be even.
        /// </summary>
        private void NextStep(string step, string instruction, params int[] registers)
        {
            Click("button4");
            // Saved right after the click, because the Reg reads below replace the last recorded
            // call.
            lastCall = LastCall();
            Assert.Equal(step, Get<ComboBox>("comboBox1").Text);
            Assert.StartsWith(instruction, Get<TextBox>("textBox1").Text);
            for (int i = 0; i < registers.Length; i += 2)
                Assert.Equal(registers[i + 1], Reg(registers[i]));
        }

        private void AssertPwm(bool enabled, int duty)
        {
            Assert.Equal(enabled, Get<CheckBox>("cku2aPWMen").Checked);
            Assert.Equal(duty, Get<NumericUpDown>("nudu2aPWMDutyCycle").Value);
        }

        [Fact]
        public void NextStepWalksTheSequenceAndStartsAgain()
        {
            Open();
            NextStep("1", "Verify that LEDs H10-H16 are on and that LEDs H20-H26 & H30-H36 are off",
                     0x10, 0x06, 0x19, 0x01, 0x24, 0x01, 0x1A, 0x06, 0x1C, 0x00, 0x20, 0xFF, 0x21, 0xFF);
            AssertPwm(true, 50);
            NextStep("2", "Verify that PWM Duty Cycle is 10", 0x1C, 0x09);
            AssertPwm(true, 10);
            NextStep("3", "Verify PWM Duty Cycle is 25", 0x1C, 0x09);
            AssertPwm(true, 25);
            NextStep("4", "Verify that LEDs H20-H26", 0x19, 0x06, 0x24, 0x02, 0x1C, 0x00, 0x22, 0xFF, 0x23, 0xFF);
            NextStep("5", "Verify that PWM Duty Cycle is 10", 0x1C, 0x0A);
            AssertPwm(true, 10);
            NextStep("6", "Verify PWM Duty Cycle is 25");
            AssertPwm(true, 25);
            NextStep("7", "Verify PWM Duty Cycle is 3", 0x10, 0x00, 0x19, 0x07, 0x1A, 0x06, 0x1C, 0x09, 0x20, 0xFF, 0x21, 0xFF, 0x24, 0x01);
            AssertPwm(true, 3);
            // Step 7 ends by reading back register 0x24, which returns 01.
            Assert.Equal("u2aI2C_InternalRead(2, 0x36, 0x24, 1, 1) = 01", lastCall);
            // Register 0x01 is cleared so that step 8 can show it writes 0x01.
            WriteReg(0x01, 0);
            NextStep("8", "Verify that LEDs H10-H16, H20-H26 & H30-H36 are off", 0x01, 0x01);
            // Step 8 turns PWM off but keeps the duty at 3.
            AssertPwm(false, 3);
            NextStep("Done", "Test Sequence Complete");
            NextStep("1", "Verify that LEDs H10-H16 are on");
        }
    }
}
