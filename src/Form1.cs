/*
 * Shows six progress circles with different settings and gives the first two their images after
 * designer setup. Moving the 0 to 100 track bar copies its value into every circle's Value.
 */
using System;
using System.Windows.Forms;

namespace ProgressCircleControl
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();

            progressCircle1.Image = Properties.Resources.address_book_blue;
            progressCircle2.Image = Properties.Resources.headphone;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            progressCircle1.Value = progressCircle2.Value = progressCircle3.Value = progressCircle4.Value = progressCircle5.Value = progressCircle6.Value = trackBar1.Value;
        }
    }
}
