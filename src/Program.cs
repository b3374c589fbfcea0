/*
 * Program starts the form, and the form's File > Open File handler turns a text file into a line
 * chart. The handler reads a count, four unit labels and up to that many numbers (stored times
 * ten) into list. It then draws a fresh bitmap with the frame, grid and ticks, and replaces the
 * scale labels using set_label_Y and set_label_X. Finally it plots the values as a red polyline
 * whose vertical scale comes from get_max and get_min. The bitmap and its Graphics persist in
 * fields until the next load disposes them.
 */
namespace Trend1_Demo_ {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    internal static class Program {
        /// <summary>
        /// Windows Forms and the common file dialog expect the UI thread to run in a
        /// single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main() {
            // Run blocks and pumps window messages until the form closes.
            Application.Run(new form1());
        }
    }

    public partial class form1 : System.Windows.Forms.Form {
        private string filename;
        private FileInfo fileInfo;
        private FileStream fs;
        private StreamReader sr;
        /// <summary>
        /// Values of the last loaded file, each multiplied by ten; empty when the file held no
        /// data.
        /// </summary>
        private int[] list;
        /// <summary>
        /// img and g outlive the handler so the next load can dispose them before drawing a new
        /// chart.
        /// </summary>
        private Bitmap img;
        private Graphics g;
        /// <summary>
        /// Bitmap pixel of the plot's lower-left corner; the frame runs 500 pixels right and 300 up
        /// from it, covering x 50 to 550 and y 50 to 350 inside the 600 by 400 picture box.
        /// </summary>
        Point origin = new Point(50, 350);

        public form1() {
            this.InitializeComponent();
        }

        private void menuItem2_Click(object sender, System.EventArgs e) {
            if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            this.filename = this.openFileDialog1.FileName;
            if (File.Exists(this.filename)) {
                String str_fullPath = Path.GetFullPath(this.filename);
                this.fileInfo = new FileInfo(str_fullPath);
                // The reader wraps this stream, so closing the stream in the finally also ends
                // reading.
                this.fs = this.fileInfo.Open(FileMode.Open);
                this.sr = new StreamReader(this.fs, System.Text.Encoding.Default);
                // For an empty file list stays empty.
                list = new int[0];
                try {
                    if (this.fs.Length >0) {
                        // The header has one item per line: the count, then X unit name, X unit, Y
                        // unit name and Y unit. A line that fails to parse throws out of the
                        // handler after the finally closes the file, and the old chart image
                        // stays.
                        int cnt = int.Parse(this.sr.ReadLine());
                        lblunitName_X.Text = this.sr.ReadLine();
                        lblunit_X.Text = this.sr.ReadLine();
                        lblunitName_Y.Text = this.sr.ReadLine();
                        lblunit_Y.Text = this.sr.ReadLine();
                        // If the file has fewer values than cnt, the loop stops at end of stream
                        // and the remaining slots stay 0, so they are plotted as zero.
                        list = new int[cnt];
                        int i = 0;
                        while (i < cnt && this.sr.Peek() != -1) {
                            // Each value is scaled by ten and truncated toward zero, so 12.37 is
                            // stored as 123; the Y labels divide by ten again. The loop stops after
                            // cnt values, so later lines are ignored.
                            list[i] = (int)(float.Parse(this.sr.ReadLine()) * 10);
                            i++;
                        }

                    }
                } finally {
                    this.fs.Close();
                }

                // Releases the previous load's bitmap and graphics before they are replaced.
                if (this.img != null) this.img.Dispose();
                if (this.g != null) this.g.Dispose();
                this.img = new Bitmap(this.pic1.Size.Width, this.pic1.Size.Height);
                Pen pen = new Pen(Color.Black, 3);
                this.g = Graphics.FromImage(this.img);
                this.g.Clear(Color.White);
                this.pic1.Image = this.img;
                //좌표
                this.g.DrawLine(pen, this.origin.X - 1, this.origin.Y, this.origin.X + 500+2, this.origin.Y);
                this.g.DrawLine(pen,this.origin.X, this.origin.Y + 1, this.origin.X, this.origin.Y - 300-1);
                //윗부분
                this.g.DrawLine(pen,this.origin.X - 1 , this.origin.Y - 300, this.origin.X + 500 + 2 , this.origin.Y - 300);
                //우부분
                this.g.DrawLine(pen,this.origin.X + 500, this.origin.Y + 1, this.origin.X + 500, this.origin.Y - 300 - 1);

                //격자
                Pen pen2 = new Pen(Color.LightGray, 1);
                // Nine light lines, 50 pixels apart at x 100 to 500, split the width into ten
                // columns.
                for (int i = 0; i < 9; i++)
                {
                    this.g.DrawLine(pen2, this.origin.X + 50 * (i + 1), this.origin.Y, this.origin.X + 50 * (i + 1), this.origin.Y - 300);
                }
                // Nine lines, 30 pixels apart at y 320 up to 80, split the height into ten rows.
                for (int i = 0; i < 9; i++)
                {
                    this.g.DrawLine(pen2, this.origin.X, this.origin.Y - 30 * (i + 1), this.origin.X + 500, this.origin.Y - 30 * (i + 1));
                }
                // Short black ticks on both axes, at the same positions as the grid lines.
                for (int i = 0; i < 9; i++)
                {
                    this.g.DrawLine(pen, this.origin.X + 50 * (i + 1), this.origin.Y, this.origin.X + 50 * (i + 1), this.origin.Y - 5);
                }
                for (int i = 0; i < 9; i++)
                {
                    this.g.DrawLine(pen, this.origin.X, this.origin.Y - 30 * (i + 1), this.origin.X + 5, this.origin.Y - 30 * (i + 1));
                }
                pen.Dispose();
                pen2.Dispose();

                // This refresh shows the frame even when the early return below skips the plot.
                this.pic1.Refresh();

                // Scale labels from an earlier load are removed before new ones are added.
                foreach (Control c in Controls.Find("lblscale", false))
                    c.Dispose();
                // An empty file or a count of zero leaves only the frame and grid.
                if (list.Length == 0)
                    return;
                lblx_axis.Visible = lbly_axis.Visible = lblunitName_X.Visible = lblunitName_Y.Visible = lblunit_X.Visible = lblunit_Y.Visible 
                    =true;
                // Both helpers read list[0] first; list is not empty here.
                int max = get_max(list,list.Length);
                int min = get_min(list, list.Length);
                // Values per pixel: value i goes to x = origin.X + (i + 1) / rateX. With 25 values
                // rateX is 0.05, so the first point lands at x 70 and the last at x 550, the right
                // edge.
                double rateX = list.Length / 500.0; //rateX = 수량% 
                // When every value is equal the range counts as one, so all points sit at the
                // minimum's height.
                double rateY = Math.Max(max - min, 1)/240.0;
                
                // Both label helpers place text with the same mapping the points use, so the
                // labels line up with the plot.
                set_label_Y(max, min);
                set_label_X(list.Length);

                Point[] points = new Point[list.Length];
                for(int i=0; i < list.Length;i++){
                    // The minimum maps to y 320 (first grid line) and the maximum to 80 (ninth
                    // grid line). For example, min 100 and max 340 give rateY 1, and 340 lands at
                    // 350 - 240 - 30 = 80.
                    points[i] = new Point(origin.X +(int)((i + 1) / rateX), origin.Y - (int)((list[i]-min)/rateY)-30);
                }
                
                Pen pen3 = new Pen(Color.Red, 1);
                // A line needs two points, so a single value draws none.
                if (points.Length > 1)
                    this.g.DrawLines(pen3, points);
                this.pic1.Refresh();
                pen3.Dispose();
                
            }
        }

        private void Form1_Load(object sender, EventArgs e) {

        }
        
        /// <summary>
        /// Linear scan of the first count entries; count has to lie between one and list's length.
        /// </summary>
        private int get_max(int[] list, int count){
            int max = list[0];
            for(int i = 1; i < count; i++){
                if (max < list[i])
                    max = list[i];
            }
            return max;
        }
        /// <summary>
        /// Mirror of get_max, keeping the smallest of the first count entries.
        /// </summary>
        private int get_min(int[] list, int count)
        {
            int min = list[0];
            for (int i = 1; i < count; i++)
            {
                if (min > list[i])
                    min = list[i];
            }
            return min;
        }

        private void set_label_X(int number_X)
        {
            // Label i sits (i + 1) tenths along the axis, where value number_X * (i + 1) / 10 is
            // plotted, so 25 values give 2.5 and the labels read 2.5, 5, … 25.
            double step = number_X / 10.0;
            Label[] lbl = new Label[10];
            for(int i =0;i<lbl.Length;i++)
            {
                lbl[i] = new Label();
                // Labels use form coordinates, so pic1's location is added to the bitmap position.
                // Subtracting 25 centres the 49-pixel label on tick i at x origin + 50(i + 1).
                lbl[i].Left =  pic1.Location.X +origin.X +  50 * (i + 1) - 25;
                lbl[i].Top =  pic1.Location.Y + origin.Y + 3;
                lbl[i].Size = new Size((50 - 1), 20);
                lbl[i].BackColor = Color.White;
                lbl[i].Text = (step * (i + 1)).ToString();
                lbl[i].TextAlign =ContentAlignment.TopCenter; 
                // Every scale label shares this name so the next load's Controls.Find removes all
                // of them.
                lbl[i].Name = "lblscale";

                lbl[i].Visible = true;
                // New labels are added on every load; the handler removes the earlier ones first.
                Controls.Add(lbl[i]);
                lbl[i].BringToFront();
            }
        }

        private void set_label_Y(int Max,int Min)
        {
            // Label i sits on grid line i + 1 and shows Min + i * range / 8, divided by ten to
            // undo the file scaling. Label 0 falls on y 320 with the minimum, label 8 on y 80 with
            // the maximum, and label 9 marks the top edge. When all values are equal the step is
            // 0, so every label shows the minimum.
            int range = Max - Min;
            double step = range / 8.0;
            Label[] lbl = new Label[10];
            for (int i = 0; i < lbl.Length; i++) {
                lbl[i] = new Label();
                lbl[i].Left = pic1.Location.X;
                lbl[i].Top = pic1.Location.Y + origin.Y - 30 * (i + 1) - 5;
                lbl[i].Size = new Size((50 - 1), 20);
                lbl[i].BackColor = Color.White;
                lbl[i].Text = String.Format("{0:F1}",(Min+(step*i))/10);
                lbl[i].TextAlign = ContentAlignment.TopRight;
                lbl[i].Name = "lblscale";
                

                lbl[i].Visible = true;
                Controls.Add(lbl[i]);
                lbl[i].BringToFront();
            }
        }
    }
}
