/*
 * Checks where the panes of each of the six layouts lie and that setting 0 picks one of them at
 * random. A pane's rectangle comes from the location and size fields of its status object.
 */
using System.Drawing;
using System.Linq;
using TwentyFourSS.Properties;
using Xunit;

namespace TwentyFourSS.Tests
{
    public class LayoutTests : SettingsReset
    {
        [Fact]
        public void EachLayoutGivesItsPanes()
        {
            for (int type = 1; type <= 6; type++) {
                Settings.Default.LocationType = type;
                using (var form = new ScreenSaverForm()) {
                    // These are integer halves. With an odd width such as 1365, w is 682, so a
                    // full-width pane of W is one pixel wider than two half panes.
                    int W = form.ClientSize.Width, H = form.ClientSize.Height, w = W / 2, h = H / 2;
                    // Row 0 is null because layouts are numbered from 1. Each row lists its panes
                    // in the order the form keeps them.
                    Rectangle[] expected = new Rectangle[7][] {
                        null,
                        new[] { new Rectangle(0, 0, w, h), new Rectangle(w, 0, w, h), new Rectangle(0, h, w, h), new Rectangle(w, h, w, h) },
                        new[] { new Rectangle(0, 0, w, h), new Rectangle(w, 0, w, h), new Rectangle(0, h, W, h) },
                        new[] { new Rectangle(0, 0, W, h), new Rectangle(0, h, w, h), new Rectangle(w, h, w, h) },
                        new[] { new Rectangle(0, 0, w, h), new Rectangle(w, 0, w, H), new Rectangle(0, h, w, h) },
                        new[] { new Rectangle(0, 0, w, H), new Rectangle(w, 0, w, h), new Rectangle(w, h, w, h) },
                        new[] { new Rectangle(0, 0, W, h), new Rectangle(0, h, W, h) },
                    }[type];

                    object[] panes = Reach.Panes(form);
                    Assert.Equal(expected, panes.Select(Reach.PaneRectangle).ToArray());
                    // Each pane's browser carries its own pane index as Tag.
                    for (int i = 0; i < panes.Length; i++)
                        Assert.Equal(i, Reach.Field<System.Windows.Forms.WebBrowser>(panes[i], "control").Tag);
                }
            }
        }

        [Fact]
        public void RandomLayoutPicksOneOfTheSix()
        {
            Settings.Default.LocationType = 0;
            using (var form = new ScreenSaverForm()) {
                int picked = System.Convert.ToInt32(Reach.Field<object>(form, "locationType"));
                Assert.InRange(picked, 1, 6);
                // The pane count for each layout matches the rows of the table above: layout 1 has
                // four, layouts 2 to 5 have three and layout 6 has two.
                Assert.Equal(new[] { 0, 4, 3, 3, 3, 3, 2 }[picked], Reach.Panes(form).Length);
            }
        }
    }
}
