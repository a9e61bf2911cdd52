/*
 * Checks the full-screen clock: its picture is built by copying one cell of the digit sheet
 * resource per digit, and each redraw disposes the picture it replaces while keeping the same
 * sheet. A shown form redraws once a second on its own thread rules, and the tick sound is loaded
 * only when its file exists. Each test builds a fresh form from default settings through
 * SettingsReset.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using TwentyFourSS.Properties;
using Xunit;

namespace TwentyFourSS.Tests
{
    public class ClockTests : SettingsReset
    {
        [Fact]
        public void ClockShowsTheDigitsOfTheTimeGivenOnTheBlackScreen()
        {
            using (var form = new ScreenSaverForm()) {
                var clock = Reach.Field<PictureBox>(form, "clockPictureBox");
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, form.Size);
                Assert.Equal(Color.Black.ToArgb(), form.BackColor.ToArgb());
                // The form is expected to put the cursor on the clock box's location.
                Assert.Equal(clock.Location, Cursor.Position);

                Reach.Call(form, "UpdateClockDisplay", new DateTime(2026, 12, 13, 19, 48, 5));

                var shown = (Bitmap)clock.Image;
                Bitmap digits = Resources.NumberPics;
                // Each cell is 51 by 57 pixels, drawn two pixels down. The two cells of a pair sit
                // 51 apart and the pairs 76 apart. The digit array holds the hour, minute and
                // second, two digits each. So the cell at x 153 must match digit 4, which starts
                // at x 51 * 4 = 204 in the sheet.
                int[] cellX = { 26, 77, 153, 204, 280, 331 };
                int[] digit = { 1, 9, 4, 8, 0, 5 };
                for (int i = 0; i < cellX.Length; i++) {
                    int lit = 0;
                    for (int y = 0; y < 57; y++) {
                        for (int x = 0; x < 51; x++) {
                            Color pixel = shown.GetPixel(cellX[i] + x, 2 + y);
                            Assert.Equal(digits.GetPixel(51 * digit[i] + x, y).ToArgb(), pixel.ToArgb());
                            // Bright pixels are counted so that a cell which matches only because
                            // both it and the sheet are black still fails.
                            lit += pixel.GetBrightness() > 0.5 ? 1 : 0;
                        }
                    }
                    Assert.True(lit > 0, "digit " + digit[i] + " is blank");
                }

                // The next second's drawing releases the picture it replaces and reuses the digits.
                Bitmap digitsUsed = Reach.Field<Bitmap>(form, "numberPics");
                Reach.Call(form, "UpdateClockDisplay", new DateTime(2026, 12, 13, 19, 48, 6));
                Assert.NotSame(shown, clock.Image);
                // A disposed Bitmap throws ArgumentException when its size is read, so this shows
                // the old picture was disposed.
                Assert.Throws<ArgumentException>(() => shown.Width);
                // The same instance shows the digit sheet is kept from one drawing to the next
                // rather than loaded again.
                Assert.Same(digitsUsed, Reach.Field<Bitmap>(form, "numberPics"));
            }
        }

        [Fact]
        public void ShownClockIsRedrawnEachSecond()
        {
            // The clock's picture box may be touched only on the thread that made it.
            bool checking = Control.CheckForIllegalCrossThreadCalls;
            Control.CheckForIllegalCrossThreadCalls = true;
            try {
                var form = new ScreenSaverForm();
                form.Show();
                // Waits up to 3 s, pumping messages, for the first drawing to set dispDateTime.
                Assert.True(Reach.Until(() => Reach.Field<DateTime>(form, "dispDateTime") != default(DateTime), 3000));
                DateTime first = Reach.Field<DateTime>(form, "dispDateTime");

                // A 2.5 s window always spans a change of second, so a redraw every second must
                // show up in it.
                Assert.True(Reach.Until(() => Reach.Field<DateTime>(form, "dispDateTime").Second != first.Second, 2500));
                form.Close();
            }
            finally {
                // The flag is process-wide, so it is put back for the other tests.
                Control.CheckForIllegalCrossThreadCalls = checking;
            }
        }

        [Fact]
        public void TickSoundIsLoadedOnlyFromAnExistingFile()
        {
            // GetTempFileName creates an empty file, so the path exists when the form is built.
            string file = Path.GetTempFileName();
            Settings.Default.TickSoundFile = file;
            using (var form = new ScreenSaverForm()) {
                Assert.Equal(file, Reach.Field<SoundPlayer>(form, "tickSound").SoundLocation);
            }

            File.Delete(file);
            using (var form = new ScreenSaverForm()) {
                // The setting is unchanged but now names a deleted file, so no player is made.
                Assert.Null(Reach.Field<SoundPlayer>(form, "tickSound"));
            }
        }
    }
}
