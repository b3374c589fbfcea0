/*
 * The form's designer half declares its controls and builds them in InitializeComponent. It
 * creates a File > Open File menu wired to menuItem2_Click, a 600 by 400 picture box, a file
 * dialog filtered to .txt files, and axis and unit labels that stay hidden until data loads.
 * Dispose releases the components container, then the base form.
 */
namespace Trend1_Demo_ {
    partial class form1 {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        /// <summary>
        /// The chart bitmap takes this box's size, and the plot frame at origin (50, 350) must fit
        /// inside it.
        /// </summary>
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lbly_axis;
        private System.Windows.Forms.Label lblx_axis;
        private System.Windows.Forms.Label lblunitName_Y;
        private System.Windows.Forms.Label lblunit_Y;
        private System.Windows.Forms.Label lblunitName_X;
        private System.Windows.Forms.Label lblunit_X;
        
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form 디자이너에서 생성한 코드
        
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lbly_axis = new System.Windows.Forms.Label();
            this.lblx_axis = new System.Windows.Forms.Label();
            this.lblunitName_Y = new System.Windows.Forms.Label();
            this.lblunit_Y = new System.Windows.Forms.Label();
            this.lblunitName_X = new System.Windows.Forms.Label();
            this.lblunit_X = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // mainMenu1
            //
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            //
            // menuItem1
            //
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.Text = "File";
            //
            // menuItem2
            //
            this.menuItem2.Text = "Open File";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            //
            // pic1
            //
            this.pic1.Location = new System.Drawing.Point(29, 27);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(600, 400);
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "*.txt";
            this.openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            //
            // lbly_axis
            //
            this.lbly_axis.BackColor = System.Drawing.Color.White;
            this.lbly_axis.Location = new System.Drawing.Point(29, 38);
            this.lbly_axis.Name = "lbly_axis";
            this.lbly_axis.Size = new System.Drawing.Size(40, 20);
            this.lbly_axis.Text = "Y-axis";
            this.lbly_axis.Visible = false;
            //
            // lblx_axis
            //
            this.lblx_axis.BackColor = System.Drawing.Color.White;
            this.lblx_axis.Location = new System.Drawing.Point(269, 407);
            this.lblx_axis.Name = "lblx_axis";
            this.lblx_axis.Size = new System.Drawing.Size(41, 20);
            this.lblx_axis.Text = "X-axis";
            this.lblx_axis.Visible = false;
            //
            // lblunitName_Y
            //
            this.lblunitName_Y.BackColor = System.Drawing.Color.White;
            this.lblunitName_Y.Location = new System.Drawing.Point(69, 38);
            this.lblunitName_Y.Name = "lblunitName_Y";
            this.lblunitName_Y.Size = new System.Drawing.Size(35, 20);
            this.lblunitName_Y.Text = "label1";
            this.lblunitName_Y.Visible = false;
            //
            // lblunit_Y
            //
            this.lblunit_Y.BackColor = System.Drawing.Color.White;
            this.lblunit_Y.Location = new System.Drawing.Point(104, 38);
            this.lblunit_Y.Name = "lblunit_Y";
            this.lblunit_Y.Size = new System.Drawing.Size(35, 20);
            this.lblunit_Y.Text = "label2";
            this.lblunit_Y.Visible = false;
            //
            // lblunitName_X
            //
            this.lblunitName_X.BackColor = System.Drawing.Color.White;
            this.lblunitName_X.Location = new System.Drawing.Point(310, 407);
            this.lblunitName_X.Name = "lblunitName_X";
            this.lblunitName_X.Size = new System.Drawing.Size(44, 20);
            this.lblunitName_X.Text = "label1";
            this.lblunitName_X.Visible = false;
            //
            // lblunit_X
            //
            this.lblunit_X.BackColor = System.Drawing.Color.White;
            this.lblunit_X.Location = new System.Drawing.Point(354, 407);
            this.lblunit_X.Name = "lblunit_X";
            this.lblunit_X.Size = new System.Drawing.Size(45, 20);
            this.lblunit_X.Text = "label2";
            this.lblunit_X.Visible = false;
            //
            // form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.lblunit_X);
            this.Controls.Add(this.lblunitName_X);
            this.Controls.Add(this.lblunit_Y);
            this.Controls.Add(this.lblunitName_Y);
            this.Controls.Add(this.lblx_axis);
            this.Controls.Add(this.lbly_axis);
            this.Controls.Add(this.pic1);
            this.Menu = this.mainMenu1;
            this.Name = "form1";
            this.Text = "Trend";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
