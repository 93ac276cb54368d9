/*
 * Loads a register script from a temporary file. Each "reg,data" line in hex is written to the
 * device address in nudFileSA, and dgvData lists each address with the data read back. Load
 * returns the lblLoading text shown right after the click, then pumps until the label reports
 * completion before deleting the file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FD.Tests
{
    public class ScriptFileTests : FormTest
    {
        private string Load(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            Get<TextBox>("txtFileName").Text = path;
            Click("openFile");
            // Captured before pumping; it starts with "Loading 3  bytes." for three lines.
            string loading = Get<Label>("lblLoading").Text;
            Assert.True(PumpUntil(() => Get<Label>("lblLoading").Text.StartsWith("I2C Write Completed")));
            File.Delete(path);
            return loading;
        }

        [Fact]
        public void LoadWritesEachLineAndListsTheReadBack()
        {
            Open();
            Set("nudFileSA", 0x36);
            Assert.StartsWith("Loading 3  bytes.", Load("10,06", "17,1F", "24,01"));
            Assert.Equal("I2C Write Completed Successful", Get<Label>("lblLoading").Text.TrimEnd());
            DataGridView grid = Get<DataGridView>("dgvData");
            // The grid shows hex without leading zeros: 0x06 appears as "6".
            string[,] rows = { { "10", "6" }, { "17", "1F" }, { "24", "1" } };
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(rows[i, 0], grid.Rows[i].Cells["Addr"].Value);
                Assert.Equal(rows[i, 1], grid.Rows[i].Cells["Data"].Value);
            }
            Assert.Equal(new byte[] { 0x06, 0x1F, 0x01 }, new[] { Reg(0x10), Reg(0x17), Reg(0x24) });
            Load("1B,80", "1C", "");
            // The first row still shows 80. A line with no data ("1C") gets a blank Addr cell, and
            // the empty line a blank Data cell, each three spaces.
            Assert.Equal("80", grid.Rows[0].Cells["Data"].Value);
            Assert.Equal("   ", grid.Rows[1].Cells["Addr"].Value);
            Assert.Equal("   ", grid.Rows[2].Cells["Data"].Value);
        }
    }
}
