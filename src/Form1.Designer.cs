namespace ProgressCircleControl
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.progressCircle5 = new ProgressCircleControl.ProgressCircle();
            this.progressCircle2 = new ProgressCircleControl.ProgressCircle();
            this.progressCircle6 = new ProgressCircleControl.ProgressCircle();
            this.progressCircle4 = new ProgressCircleControl.ProgressCircle();
            this.progressCircle3 = new ProgressCircleControl.ProgressCircle();
            this.progressCircle1 = new ProgressCircleControl.ProgressCircle();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(12, 132);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(412, 45);
            this.trackBar1.TabIndex = 1;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // progressCircle5
            // 
            this.progressCircle5.BackColor = System.Drawing.Color.White;
            this.progressCircle5.BlinkCount = 3;
            this.progressCircle5.ForeColor = System.Drawing.Color.LawnGreen;
            this.progressCircle5.Image = ((System.Drawing.Image)(resources.GetObject("progressCircle5.Image")));
            this.progressCircle5.Location = new System.Drawing.Point(201, 32);
            this.progressCircle5.Name = "progressCircle5";
            this.progressCircle5.Size = new System.Drawing.Size(48, 48);
            this.progressCircle5.SpokeColor = System.Drawing.Color.Black;
            this.progressCircle5.TabIndex = 3;
            this.progressCircle5.Text = "progressCircle5";
            // 
            // progressCircle2
            // 
            this.progressCircle2.BackColor = System.Drawing.Color.White;
            this.progressCircle2.BlinkCount = 0;
            this.progressCircle2.ForeColor = System.Drawing.Color.LightGreen;
            this.progressCircle2.Image = null;
            this.progressCircle2.Location = new System.Drawing.Point(126, 32);
            this.progressCircle2.Name = "progressCircle2";
            this.progressCircle2.Size = new System.Drawing.Size(32, 32);
            this.progressCircle2.SpokeColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.progressCircle2.TabIndex = 0;
            this.progressCircle2.Text = "progressCircle1";
            // 
            // progressCircle6
            // 
            this.progressCircle6.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.progressCircle6.BlinkCount = 3;
            this.progressCircle6.BlinkSpeed = 15;
            this.progressCircle6.ForeColor = System.Drawing.Color.Blue;
            this.progressCircle6.Image = null;
            this.progressCircle6.Location = new System.Drawing.Point(201, 97);
            this.progressCircle6.Name = "progressCircle6";
            this.progressCircle6.Size = new System.Drawing.Size(16, 16);
            this.progressCircle6.SpokeColor = System.Drawing.Color.Yellow;
            this.progressCircle6.SpokeCount = 2;
            this.progressCircle6.TabIndex = 0;
            this.progressCircle6.Text = "progressCircle1";
            // 
            // progressCircle4
            // 
            this.progressCircle4.BackColor = System.Drawing.Color.Gainsboro;
            this.progressCircle4.BlinkCount = 5;
            this.progressCircle4.BlinkSpeed = 20;
            this.progressCircle4.ForeColor = System.Drawing.Color.Violet;
            this.progressCircle4.Image = ((System.Drawing.Image)(resources.GetObject("progressCircle4.Image")));
            this.progressCircle4.Location = new System.Drawing.Point(126, 81);
            this.progressCircle4.Name = "progressCircle4";
            this.progressCircle4.Size = new System.Drawing.Size(32, 32);
            this.progressCircle4.SpokeColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.progressCircle4.SpokeCount = 8;
            this.progressCircle4.TabIndex = 0;
            this.progressCircle4.Text = "progressCircle1";
            // 
            // progressCircle3
            // 
            this.progressCircle3.BackColor = System.Drawing.Color.SeaShell;
            this.progressCircle3.BlinkSpeed = 25;
            this.progressCircle3.ForeColor = System.Drawing.Color.Gold;
            this.progressCircle3.Image = ((System.Drawing.Image)(resources.GetObject("progressCircle3.Image")));
            this.progressCircle3.Location = new System.Drawing.Point(58, 81);
            this.progressCircle3.Name = "progressCircle3";
            this.progressCircle3.Size = new System.Drawing.Size(32, 32);
            this.progressCircle3.SpokeColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.progressCircle3.SpokeCount = 0;
            this.progressCircle3.TabIndex = 0;
            this.progressCircle3.Text = "progressCircle1";
            // 
            // progressCircle1
            // 
            this.progressCircle1.BackColor = System.Drawing.Color.White;
            this.progressCircle1.BlinkSpeed = 5;
            this.progressCircle1.ForeColor = System.Drawing.Color.YellowGreen;
            this.progressCircle1.Image = null;
            this.progressCircle1.Location = new System.Drawing.Point(58, 32);
            this.progressCircle1.Name = "progressCircle1";
            this.progressCircle1.Size = new System.Drawing.Size(32, 32);
            this.progressCircle1.SpokeColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.progressCircle1.TabIndex = 0;
            this.progressCircle1.Text = "progressCircle1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(436, 189);
            this.Controls.Add(this.progressCircle5);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.progressCircle2);
            this.Controls.Add(this.progressCircle6);
            this.Controls.Add(this.progressCircle4);
            this.Controls.Add(this.progressCircle3);
            this.Controls.Add(this.progressCircle1);
            this.Name = "Form1";
            this.Text = "Google Chrome Style Progress Indicator [Sollevio]";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ProgressCircle progressCircle1;
        private System.Windows.Forms.TrackBar trackBar1;
        private ProgressCircle progressCircle2;
        private ProgressCircle progressCircle3;
        private ProgressCircle progressCircle4;
        private ProgressCircle progressCircle6;
        private ProgressCircle progressCircle5;
    }
}
