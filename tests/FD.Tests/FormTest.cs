/*
 * Base class for the UI tests. Each instance builds and shows a Form1, and helpers reach controls
 * and the private _usb2any module by field name through reflection and drive them as a user would.
 * Registers are read back through that module, and the last adapter call is fetched from
 * USB2ANY.DLL as text. PumpUntil and Pump run the message loop, so the form's Windows Forms timers
 * tick on the test thread. Dispose stops every timer field, then closes the form unless btnClose
 * has already disposed it.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FD.Tests
{
    /// <summary>
    /// Creates Form1 as Program does, shows it, and reaches its controls and its adapter
    /// module by their field names.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Fills the buffer with the text of the most recent adapter call; LastCall passes the
        /// buffer's capacity as its size.
        /// </summary>
        [DllImport("USB2ANY.DLL")]
        private static extern int u2aStubLastCall(StringBuilder buffer, int size);

        protected readonly Form1 form = new Form1();

        protected FormTest()
        {
            // Show creates the window and raises Load, and DoEvents processes the messages it
            // queues before a test touches the controls.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // All timer fields are stopped first, so no tick fires while or after the form closes.
            foreach (FieldInfo field in typeof(Form1).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                if (field.FieldType == typeof(System.Windows.Forms.Timer))
                    ((System.Windows.Forms.Timer)field.GetValue(form)).Stop();
            if (!form.IsDisposed)
                form.Close();
        }

        protected T Get<T>(string name)
        {
            // Throws NullReferenceException if Form1 has no private instance field with that name,
            // and InvalidCastException if the field's value isn't a T.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected object Module
        {
            get { return Get<object>("_usb2any"); }
        }

        /// <summary>Clicks a button as a user would, with its tab pages selected first.</summary>
        protected void Click(string name)
        {
            Button button = Get<Button>(name);
            // Walks from the button up to the form. Each TabControl ancestor gets the page on that
            // path selected, so a button on a hidden page is visible when clicked.
            for (Control child = button, parent = button.Parent; parent != null; child = parent, parent = parent.Parent)
                if (parent is TabControl)
                    ((TabControl)parent).SelectedTab = (TabPage)child;
            // Lets the tab selection messages run before the click.
            Application.DoEvents();
            button.PerformClick();
        }

        protected void Open()
        {
            Click("btnOpen");
        }

        protected void Choose(string combo, string item)
        {
            ComboBox box = Get<ComboBox>(combo);
            // IndexOf returns -1 for an item that isn't in the list, which clears the selection
            // rather than failing.
            box.SelectedIndex = box.Items.IndexOf(item);
        }

        protected void Check(string name, bool check)
        {
            Get<CheckBox>(name).Checked = check;
        }

        protected void Set(string name, decimal value)
        {
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum to
            // Maximum range.
            Get<NumericUpDown>(name).Value = value;
        }

        /// <summary>Reads a register of the board through the form's own adapter module.</summary>
        protected byte Reg(int reg, int address = 0x36)
        {
            // The third parameter is an out byte; reflection writes it back into args[2], which is
            // read after Invoke.
            object[] args = { (ushort)address, (byte)reg, (byte)0 };
            Assert.True((bool)Module.GetType().GetMethod("ReadOneByte").Invoke(Module, args));
            return (byte)args[2];
        }

        protected void WriteReg(int reg, int data)
        {
            // Goes through the register page, whose button3 also reads the value back into the
            // status boxes.
            Set("nud6_RegAddr", reg);
            Set("nud6_RegData", data);
            Click("button3");
        }

        protected static string LastCall()
        {
            StringBuilder buffer = new StringBuilder(512);
            u2aStubLastCall(buffer, buffer.Capacity);
            return buffer.ToString();
        }

        /// <summary>Pumps the forms timers until the condition holds or the time runs out.</summary>
        protected static bool PumpUntil(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is tested before each pump, with a 2 ms sleep between passes. The
            // final evaluation is returned, so a condition that holds on the last pass still
            // counts.
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(2);
            }
            return condition();
        }

        protected static void Pump(int milliseconds)
        {
            // A condition that never holds pumps for the full time.
            PumpUntil(() => false, milliseconds);
        }
    }
}
