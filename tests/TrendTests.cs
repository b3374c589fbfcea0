namespace Trend1_Demo_.Tests {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    public class TrendTests {
        // Runs File > Open File on a new form1 and answers the open dialog: with the path and
        // "Open", or with "Cancel" when path is null.
        private static form1 OpenThroughMenu(string path) {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var form = new form1();
            form.Show();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) => {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) {
                    var controls = All(dialog).ToList();
                    var name = controls.OfType<ComboBox>().FirstOrDefault(c => c.Text == "*.txt");
                    if (name == null) continue;
                    timer.Stop();
                    if (path != null) name.Text = path;
                    controls.OfType<Button>().First(b => b.Text == (path != null ? "Open" : "Cancel")).PerformClick();
                }
            };
            timer.Start();
            form.Menu.MenuItems[0].MenuItems[0].PerformClick();
            timer.Dispose();
            return form;
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent) {
            foreach (Control c in parent.Controls) {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        // Writes the lines to a data file and opens it through the menu.
        private static form1 OpenData(params string[] lines) {
            string path = Path.Combine(Path.GetTempPath(), "trend-test-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(path, lines);
            try {
                return OpenThroughMenu(path);
            } finally {
                File.Delete(path);
            }
        }

        private static Bitmap Image(form1 form) {
            return (Bitmap)((PictureBox)form.Controls["pic1"]).Image;
        }

        [Fact]
        public void OpenFileDrawsTheTrend() {
            using (form1 form = OpenData("10", "Time", "s", "Temp", "C",
                "12.37", "15", "14", "18", "20", "17", "24", "26", "23", "32.37")) {
                Assert.Equal(new[] { "Time", "s", "Temp", "C" },
                    new[] { "lblunitName_X", "lblunit_X", "lblunitName_Y", "lblunit_Y" }.Select(n => form.Controls[n].Text));
                Assert.True(form.Controls["lblx_axis"].Visible && form.Controls["lbly_axis"].Visible);
                var added = form.Controls.OfType<Label>().Where(l => l.Name == "lblscale").ToList();
                // Y labels stand at the picture box's left edge, X labels just below the axis.
                Assert.Equal(new[] { "12.3", "14.8", "17.3", "19.8", "22.3", "24.8", "27.3", "29.8", "32.3", "34.8" },
                    added.Where(l => l.Left == 29).OrderByDescending(l => l.Top).Select(l => l.Text));
                Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString()),
                    added.Where(l => l.Top == 27 + 350 + 3).OrderBy(l => l.Left).Select(l => l.Text));
                // Ten values: the first (the minimum) at (100, 320), the last (the maximum) at (550, 80).
                Assert.True(RedNear(Image(form), 100, 320), "no red at the first value");
                Assert.True(RedNear(Image(form), 550, 80), "no red at the last value");
            }
        }

        [Fact]
        public void OpenFileReadsCountValuesAndPlotsEqualValuesFlat() {
            // Lines past the count are ignored: the third value, the maximum, ends the line at (550, 80).
            using (form1 form = OpenData("3", "T", "s", "V", "u", "1", "2", "3", "4"))
                Assert.True(RedNear(Image(form), 550, 80), "no red at the last counted value");
            // Equal values all sit at the minimum's height, 30 px above the axis.
            using (form1 form = OpenData("2", "T", "s", "V", "u", "5", "5"))
                Assert.True(RedNear(Image(form), 300, 320) && RedNear(Image(form), 550, 320), "equal values not at the minimum");
            // A single value draws no line, and the load does not fail.
            using (OpenData("1", "T", "s", "V", "u", "5")) { }
        }

        [Fact]
        public void CancelWithoutAFileLeavesTheWindowAsItWas() {
            using (form1 form = OpenThroughMenu(null)) {
                Assert.Null(((PictureBox)form.Controls["pic1"]).Image);
                Assert.False(form.Controls["lblx_axis"].Visible || form.Controls["lbly_axis"].Visible);
            }
        }

        private static bool RedNear(Bitmap img, int x, int y) {
            for (int dx = -1; dx <= 1; dx++)
                for (int dy = -1; dy <= 1; dy++) {
                    Color c = img.GetPixel(x + dx, y + dy);
                    if (c.R > 200 && c.G < 100 && c.B < 100) return true;
                }
            return false;
        }
    }
}
