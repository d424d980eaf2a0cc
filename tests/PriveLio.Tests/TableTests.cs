/*
 * Checks the gamma, resistance and voltage tables a freshly started form shows, and how its load
 * buttons read GammaTable.txt and ResistanceTable.txt from the working directory, falling back to
 * the built-in tables when the file is gone. Each test starts its own form in a using block and
 * deletes any file it wrote before finishing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PriveLio.Tests
{
    public class TableTests
    {
        [Fact]
        public void StartShowsTheBuiltInTables()
        {
            using (var form = App.Start())
            {
                var gamma = form.Get<DataGridView>("dataGridView_Gamma");
                // The gamma grid has 14 rows, P levels first and N255 last.
                Assert.Equal(14, gamma.Rows.Count);
                Assert.Equal("P0", gamma.Column(1)[0]);
                Assert.Equal("9.2", gamma.Column(2)[0]);
                Assert.Equal("N255", gamma.Column(1)[13]);
                var res = form.Get<DataGridView>("dataGridView_RES");
                Assert.Equal(255, res.Rows.Count);
                // The resistance grid has 255 segment rows, the last labelled "254~255".
                Assert.Equal("254~255", res.Column(0)[254]);
                var volt = form.Get<DataGridView>("dataGridView_Voltage");
                Assert.Equal(new[] { "VDDA", "VSSA" }, volt.Column(0));
                Assert.Equal(new[] { "18", "0" }, volt.Column(1));
            }
        }

        [Fact]
        public void LoadGammaTakesTheWorkingDirectoryFileElseTheBuiltInTable()
        {
            using (var form = App.Start())
            {
                // Builds "P0 1" through "P6 7", then "N7 8" through "N13 14", so row 13 should
                // read voltage 14.
                var lines = Enumerable.Range(0, 14).Select(i => (i < 7 ? "P" : "N") + i + " " + (i + 1)).ToArray();
                lines[3] = "broken";
                File.WriteAllLines("GammaTable.txt", lines);
                form.Press("button_LoadGamma_Click");
                var gamma = form.Get<DataGridView>("dataGridView_Gamma");
                Assert.Equal("P0", gamma.Column(1)[0]);
                Assert.Equal("14", gamma.Column(2)[13]);
                // A line that is not "level voltage" leaves its row empty.
                Assert.Equal("", gamma.Column(1)[3]);
                Assert.Equal("0", gamma.Column(2)[3]);

                // A file of fewer than 14 lines leaves the missing rows empty.
                File.WriteAllLines("GammaTable.txt", lines.Take(5));
                form.Press("button_LoadGamma_Click");
                // Only five lines are written, so row 4 ("P4 5") holds 5 and row 13 reads 0.
                Assert.Equal("5", gamma.Column(2)[4]);
                Assert.Equal("0", gamma.Column(2)[13]);

                File.Delete("GammaTable.txt");
                // With the file deleted, the built-in 9.2 comes back and the command box logs the
                // missing file.
                form.Press("button_LoadGamma_Click");
                Assert.Equal("9.2", gamma.Column(2)[0]);
                Assert.Contains("does not exist", form.Get<RichTextBox>("richTextBox_CMD").Text);
            }
        }

        [Fact]
        public void SetRTakesTheWorkingDirectoryFileAndMarksOpenSegments()
        {
            using (var form = App.Start())
            {
                var lines = Enumerable.Repeat("50", 255).ToArray();
                lines[0] = "OPEN";
                lines[1] = "x";
                File.WriteAllLines("ResistanceTable.txt", lines);
                form.Press("button_SetResd_Click");
                var res = form.Get<DataGridView>("dataGridView_RES").Column(1);
                Assert.Equal(new[] { "OPEN", "OPEN", "50" }, res.Take(3));
                // The unparsable "x" is shown as OPEN and stored as -1.
                Assert.Equal(-1, form.Get<double[]>("mResTable")[1]);

                File.Delete("ResistanceTable.txt");
                form.Press("button_SetResd_Click");
                // With no file, the built-in value of 100 fills the first segment again.
                Assert.Equal("100", form.Get<DataGridView>("dataGridView_RES").Column(1)[0]);
            }
        }
    }
}
