/*
 * Draws a square, round progress indicator: a BackColor disc, a clockwise ForeColor pie sized by
 * Value, straight spokes across it and an optional centred icon. Each paint builds these in an
 * off-screen bitmap, which OnResize rebuilds when the size changes, and then copies it onto the
 * control. Reaching Value 100 starts a 10 ms timer that repaints a full ForeColor disc with
 * falling alpha, BlinkCount times, before the full pie shows again. The pen and brush belong to
 * each instance and are recoloured in place, so a draw step that borrows the brush colour sets it
 * back to ForeColor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ProgressCircleControl
{
    public class ProgressCircle : Control
    {
        private Timer timer;
        private Graphics canvasGraphic;
        private Image canvas, icon;
        private Rectangle rect;
        private PointF center;

        private int blinkCount = 2, blinkSpeed = 10;
        private Pen spokePen = System.Drawing.Pens.White;
        private int spokeCount = 4;
        private Brush pieBrush = System.Drawing.Brushes.LawnGreen;
        /// <summary>
        /// alpha of the blink disc, stepped down from 255 by BlinkSpeed per tick; blink counts
        /// finished fades.
        /// </summary>
        private int value = 0, blink = 0, alpha = 255;

        [
        Description("Blink count. 0 for disable."),
        Category("Appearance"),
        DefaultValue(2)
        ]
        public int BlinkCount
        {
            get
            {
                return blinkCount;
            }
            set
            {
                // Negative values are ignored, and 0 stops the Value setter from ever starting the
                // timer, so there is no blink.
                if (value > -1)
                {
                    this.blinkCount = value;
                    Refresh();
                }
            }
        }

        [
        Description("Blink speed."),
        Category("Appearance"),
        DefaultValue(10)
        ]
        public int BlinkSpeed
        {
            get
            {
                return blinkSpeed;
            }
            set
            {
                // Kept in 1..255, the alpha step of each tick.
                if (value > 0 && value < 256)
                    blinkSpeed = value;
            }
        }
        

        [
        Description("Spoke count. Maximum value is 10. 0 for disable."),
        Category("Appearance"),
        DefaultValue(4)
        ]
        public int SpokeCount
        {
            get
            {
                return spokeCount;
            }
            set
            {
                // Stored without a check; drawSpokes draws nothing below 1 and caps anything above
                // 10 at 10.
                spokeCount = value;
                Refresh();
            }
        }

        [
        Description("Color of spokes."),
        Category("Appearance"),
        DefaultValue(typeof(Color), "White")
        ]
        public Color SpokeColor
        {
            get
            {
                return spokePen.Color;
            }
            set
            {
                spokePen.Color = value;
                Refresh();
            }
        }

        [
        Description("Icon to display. Maximum size is half of the control."),
        Category("Appearance")
        ]
        public Image Image
        {
            get
            {
                return icon;
            }
            set
            {
                icon = value;
                Refresh();
            }
        }

        [
        Description("Value of percentage."),
        Category("Behavior"),
        DefaultValue(0)
        ]
        public int Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // Out-of-range input is clamped, so 150 stores 100 and starts the blink just like
                // an exact 100.
                if (value < 0)
                    value = 0;
                if (value > 100)
                    value = 100;
                this.value = value;
                // Only exactly 100 starts the blink; any lower value stops a blink in progress
                // and resets it, so the next one fades BlinkCount times again.
                if (value == 100 && BlinkCount!=0)
                    timer.Start();
                else if (timer.Enabled)
                {
                    timer.Stop();
                    blink = 0;
                    alpha = 255;
                }
                Refresh();
            }
        }

        public ProgressCircle()
        {
            this.DoubleBuffered = true;
            Width = 32;
            // Each instance gets its own pen and brush, which the SpokeColor setter and the draw
            // helpers recolour in place.
            spokePen = new Pen(BackColor, 1.0f);
            pieBrush = new SolidBrush(ForeColor);
            ForeColor = Color.FromArgb(146, 223, 99);

            BackColor = Color.White;
            ForeColor = Color.LawnGreen;
            BlinkCount = 2;
            SpokeColor = Color.White;
            SpokeCount = 4;

            center = new PointF();

            timer = new Timer();
            // With the default BlinkSpeed of 10, one fade takes 26 ticks (255 - 26*10 = -5), or
            // about 260 ms at this interval.
            timer.Interval = 10;
            timer.Tick += new EventHandler(timer_Tick);
            // Builds rect, center and the canvas bitmap before the first paint needs them.
            OnResize(null);
        }

        void timer_Tick(object sender, EventArgs e)
        {
            if (!timer.Enabled)
                return;
            if (blink == BlinkCount)
            {
                blink = 0;
                alpha = 255;
                timer.Stop();
                // One more repaint, so the control ends on the full pie instead of the last fade
                // frame.
                Refresh();
            }
            else
            {
                // 255 / BlinkSpeed ticks per fade, rounded up; a step that does not divide 255 ends
                // the fade below 0.
                alpha -= blinkSpeed;
                if (alpha <= 0)
                {
                    alpha = 255;
                    blink++;
                }
                else
                {
                    // The last frame of a fade is not repainted; the counter resets to 255 first.
                    Refresh();
                }
            }

        }

        void drawIcon(Graphics g, Image img)
        {
            if (img == null)
                return;
            // Drawn at its own size and centred, so an image larger than the control is cropped at
            // the canvas edge.
            g.DrawImageUnscaled(img, (ClientSize.Width - img.Width) / 2, (ClientSize.Height - img.Height) / 2);
        }

        void drawSpokes(Graphics g, int count)
        {
            if (count < 1)
                return;
            if (count > 10)
                count = 10;
            // Each line crosses the centre and gives two rays, so count lines are spread over 180
            // degrees: 4 gives a 45 degree gap and 8 evenly spaced rays.
            float gap = 360.0f / (count * 2);
            float angle = 0;
            for (int i=0; i<count; i++)
            {
                PointF p1 = angleToPoint(angle, rect.Width / 2);
                PointF p2 = angleToPoint(angle + 180, rect.Width / 2);
                g.DrawLine(spokePen, p1, p2);
                angle += gap;
            }
        }

        void drawProgress(Graphics g, float percent)
        {
            if (percent < 0.0f || percent > 100.0f)
                return;
            // The sweep comes from Value and starts at -90, which is the top: Value 25 sweeps 90
            // degrees clockwise and ends at the right side.
            g.FillPie(pieBrush, rect, -90, 360 * Value / 100.0f);
        }

        void drawBackground(Graphics g)
        {
            // Clearing to transparent keeps the corners outside the disc see-through, so the
            // parent colour that OnPaint fills in shows there.
            g.Clear(Color.Transparent);
            ((SolidBrush)pieBrush).Color = BackColor;
            // Borrows the shared brush for the disc and sets it back to ForeColor, the colour the
            // pie expects.
            g.FillEllipse(pieBrush, rect);
            ((SolidBrush)pieBrush).Color = ForeColor;
        }

        PointF angleToPoint(float angle, float radius)
        {
            // Angles are in degrees, and because y grows downward they turn clockwise on screen:
            // 90 at radius 15 lands 15 pixels below the centre.
            return new PointF(center.X + radius * (float)Math.Cos(angle * Math.PI / 180), center.Y + radius * (float)Math.Sin(angle * Math.PI / 180));
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            // Keeps the pie brush in step with ForeColor so the next paint uses the new colour.
            base.OnForeColorChanged(e);
            ((SolidBrush)pieBrush).Color = ForeColor;
        }

        protected override void OnResize(EventArgs e)
        {
            Height = Width;
            rect = ClientRectangle;
            // One pixel smaller than the client area, so the right and bottom edges of the ellipse
            // fall inside the bitmap.
            rect.Width -= 1;
            rect.Height -= 1;
            center = new PointF(rect.Width / 2, rect.Height / 2);
            if(!this.ClientSize.IsEmpty)
            {
                // The bitmap and its Graphics are replaced together, because canvasGraphic draws
                // into canvas.
                if (canvas != null)
                    canvas.Dispose();
                canvas = new Bitmap(rect.Width, rect.Height);
                if (canvasGraphic != null)
                    canvasGraphic.Dispose();
                canvasGraphic = Graphics.FromImage(canvas);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Fills the area around the disc with the parent's colour.
            e.Graphics.Clear(Parent.BackColor);
            canvasGraphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            drawBackground(canvasGraphic);

            // While fades remain, a full disc in ForeColor at the current alpha takes the place of
            // the pie; otherwise the pie shows Value.
            if (timer.Enabled && blink != BlinkCount)
            {
                ((SolidBrush)pieBrush).Color = Color.FromArgb(alpha, ForeColor.R, ForeColor.G, ForeColor.B);
                canvasGraphic.FillEllipse(pieBrush, rect);
                ((SolidBrush)pieBrush).Color = ForeColor;
            }
            else
                drawProgress(canvasGraphic, value);
            // Spokes and icon are drawn last so they sit on top of the pie or the blink disc.
            drawSpokes(canvasGraphic, SpokeCount);
            if (icon != null)
                drawIcon(canvasGraphic, icon);
            // With a 32 pixel control the canvas is 31 pixels wide, so the offset is (32-31)/2 = 0
            // and the canvas lands at the top-left.
            e.Graphics.DrawImageUnscaled(canvas, (ClientSize.Width - canvas.Width) / 2, (ClientSize.Height - canvas.Height) / 2);
        }

        protected override void Dispose(bool disposing)
        {
            // Stops the timer and releases the per-instance canvas, pen and brush.
            if (disposing)
            {
                timer.Dispose();
                if (canvasGraphic != null)
                    canvasGraphic.Dispose();
                if (canvas != null)
                    canvas.Dispose();
                spokePen.Dispose();
                pieBrush.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
