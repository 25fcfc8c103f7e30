/*
 * Exercises ProgressCircle and its host Form1 with xUnit facts, reaching private fields and
 * handlers by reflection instead of through real user input. Slide sets the track bar and then
 * calls the form's scroll handler directly, and Tick advances a circle's blink timer one step at a
 * time, so blinking runs deterministically without waiting on a clock. Blinking treats the timer's
 * Enabled flag as the sign that a blink is in progress, and TicksUntilStopped counts steps until
 * it clears. Pixel renders a circle off screen to check colours at fixed points.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ProgressCircleControl.Tests
{
    public class ProgressCircleTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// A misspelled or renamed member makes GetField return null, so the test fails with a
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        private static ProgressCircle Circle(Form1 form, int number)
        {
            return Field<ProgressCircle>(form, "progressCircle" + number);
        }

        // Moves the slider as a user's scroll does: the value changes, then Scroll is raised.
        private static void Slide(Form1 form, int value)
        {
            // The value is set before the handler runs, so the handler reads the new position, as
            // it would after a real scroll.
            Field<TrackBar>(form, "trackBar1").Value = value;
            typeof(Form1).GetMethod("trackBar1_Scroll", Hidden).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static bool Blinking(ProgressCircle circle)
        {
            return Field<Timer>(circle, "timer").Enabled;
        }

        private static void Tick(ProgressCircle circle)
        {
            typeof(ProgressCircle).GetMethod("timer_Tick", Hidden).Invoke(circle, new object[] { null, EventArgs.Empty });
        }

        private static int TicksUntilStopped(ProgressCircle circle)
        {
            int ticks = 0;
            // The 2000 cap stops a blink that never ends from hanging the test; reaching it
            // returns 2000, which HigherBlinkSpeedEndsTheBlinkInFewerTicks checks against.
            while (Blinking(circle) && ticks < 2000)
            {
                Tick(circle);
                ticks++;
            }
            return ticks;
        }

        private static Color Pixel(ProgressCircle circle, int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(circle.Width, circle.Height))
            {
                // The bitmap is sized to the control and disposed once its single pixel has been
                // read.
                circle.DrawToBitmap(bitmap, new Rectangle(0, 0, circle.Width, circle.Height));
                return bitmap.GetPixel(x, y);
            }
        }

        [Fact]
        public void StartShowsSixCirclesWithTheirImagesAndTheSlider()
        {
            using (Form1 form = new Form1())
            {
                for (int i = 1; i <= 5; i++)
                    Assert.NotNull(Circle(form, i).Image);
                Assert.Null(Circle(form, 6).Image);
                Assert.Equal(100, Field<TrackBar>(form, "trackBar1").Maximum);
                // Seven controls means the six circles plus the slider.
                Assert.Equal(7, form.Controls.Count);
                // The circles colour their own brushes, never the shared one.
                Assert.Equal(Color.LawnGreen.ToArgb(), ((SolidBrush)Brushes.LawnGreen).Color.ToArgb());
            }
        }

        [Fact]
        public void SliderSetsEveryValueAndThePieRunsClockwiseFromTwelve()
        {
            using (Form1 form = new Form1())
            {
                Slide(form, 25);
                for (int i = 1; i <= 6; i++)
                    Assert.Equal(25, Circle(form, i).Value);
                ProgressCircle circle = Circle(form, 3);
                // With 25 the pie covers the first quarter clockwise from twelve, so the point up
                // and to the right is Gold and the point down and to the left still shows
                // SeaShell.
                Assert.Equal(Color.Gold.ToArgb(), Pixel(circle, 22, 6).ToArgb());
                Assert.Equal(Color.SeaShell.ToArgb(), Pixel(circle, 6, 22).ToArgb());
            }
        }

        [Fact]
        public void BlinkFadesAtHundredStopsByItselfAndStopsBelowHundred()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                ProgressCircle circle = Circle(form, 3);
                bool blinkPainted = true;
                // Records whether the blink timer was running at the latest paint.
                circle.Paint += (sender, e) => blinkPainted = Blinking(circle);
                Slide(form, 100);
                Assert.True(Blinking(circle));
                Assert.False(Blinking(Circle(form, 2)));
                Tick(circle);
                Tick(circle);
                Color faded = Pixel(circle, 6, 22);
                // After two ticks the colour lies between Gold and SeaShell, which shows that a
                // fade is under way.
                Assert.NotEqual(Color.Gold.ToArgb(), faded.ToArgb());
                Assert.NotEqual(Color.SeaShell.ToArgb(), faded.ToArgb());
                // This counts only the ticks left after the two above, so a full blink takes whole
                // + 2 ticks.
                int whole = TicksUntilStopped(circle);
                Assert.False(Blinking(circle));
                Assert.Equal(Color.Gold.ToArgb(), Pixel(circle, 6, 22).ToArgb());

                Slide(form, 100);
                for (int i = 0; i < 15; i++)
                    Tick(circle);
                // Dropping below 100 partway through a blink must stop the timer and repaint the
                // circle in its plain state.
                Slide(form, 99);
                Assert.False(Blinking(circle));
                Assert.False(blinkPainted);
                // A stopped blink starts over, BlinkCount fades, at the next 100.
                Slide(form, 100);
                Assert.Equal(whole + 2, TicksUntilStopped(circle));
            }
        }

        [Fact]
        public void HigherBlinkSpeedEndsTheBlinkInFewerTicks()
        {
            using (Form1 form = new Form1())
            {
                Slide(form, 100);
                int slow = TicksUntilStopped(Circle(form, 1));
                // Circle 3 is expected to blink faster than circle 1.
                int fast = TicksUntilStopped(Circle(form, 3));
                Assert.True(fast < slow);
                Assert.True(TicksUntilStopped(Circle(form, 5)) < 2000);
                Circle(form, 5).BlinkSpeed = 255;
                // Circle 5 has already stopped, so a fresh 100 is needed to start a blink at the
                // new speed of 255.
                Slide(form, 100);
                Assert.Equal(4, TicksUntilStopped(Circle(form, 5)));
            }
        }

        [Fact]
        public void ValueIsKeptWithinZeroToHundred()
        {
            ProgressCircle circle = new ProgressCircle();
            circle.Value = 130;
            Assert.Equal(100, circle.Value);
            circle.Value = -5;
            Assert.Equal(0, circle.Value);
        }

        [Fact]
        public void BlinkSettingsIgnoreValuesOutOfRange()
        {
            ProgressCircle circle = new ProgressCircle();
            // Rejected values leave the defaults in place: BlinkCount stays 2 and BlinkSpeed stays
            // 10, because both 0 and 256 are refused.
            circle.BlinkCount = -1;
            Assert.Equal(2, circle.BlinkCount);
            circle.BlinkSpeed = 0;
            circle.BlinkSpeed = 256;
            Assert.Equal(10, circle.BlinkSpeed);
        }

        [Fact]
        public void WidthDecidesTheSquareSize()
        {
            ProgressCircle circle = new ProgressCircle();
            // Width wins: 40 by 20 becomes 40 by 40, and a later Height of 10 is overridden back
            // to 40.
            circle.Size = new Size(40, 20);
            Assert.Equal(new Size(40, 40), circle.Size);
            circle.Height = 10;
            Assert.Equal(40, circle.Height);
        }
    }
}
