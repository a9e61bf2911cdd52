/*
 * Covers how the saver fills its panes from the media list: the background search of local
 * folders, placing pictures and local videos inside a pane, the player page and its callbacks that
 * free a pane, and the input that closes the saver. A pane's loading field holds the list index it
 * shows, or -1 when free. Its pageType records the kind of page: these tests show 1 for a YouTube
 * player, 2 for a local video, 3 for a picture and 0 once freed.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PelleNor;
using TwentyFourSS.Properties;
using Xunit;

namespace TwentyFourSS.Tests
{
    public class MediaTests : SettingsReset
    {
        [Fact]
        public void PanesTakeTheListItemsInTurnAndKeepThem()
        {
            // Layout 6 gives two panes.
            Settings.Default.LocationType = 6;
            Settings.Default.MyPictSearchPath = Reach.Folder("a.png", "b.png", "c.png");
            var form = new ScreenSaverForm();
            form.Show();
            object[] panes = Reach.Panes(form);

            // Allows up to 10 s for both panes to take an item.
            Assert.True(Reach.Until(() => panes.All(p => Reach.Field<int>(p, "loading") != -1), 10000));
            Assert.Equal(new[] { 3, 3 }, panes.Select(p => Reach.Field<int>(p, "pageType")));
            // Different indices show the panes took different items rather than both taking the
            // first. A picture stays busy until its timeout, and the default picture interval is
            // 10 s, so neither pane has moved on yet.
            Assert.NotEqual(Reach.Field<int>(panes[0], "loading"), Reach.Field<int>(panes[1], "loading"));
            form.Close();
        }

        [Fact]
        public void LocalSearchTakesListedExtensionsFromSubFolders()
        {
            // Folder writes PNG data under every name, so only the extension decides what is
            // found. The .mp4 and .gif files are left out, while a file two folders deep is still
            // found.
            Settings.Default.MyVideoSearchPath = Reach.Folder("a.avi", "sub/b.wmv", "c.mpg", "sub/deeper/d.mpeg", "e.mp4");
            Settings.Default.MyPictSearchPath = Reach.Folder("p.bmp", "sub/q.jpg", "r.jpeg", "sub/s.png", "t.gif");
            using (var form = new ScreenSaverForm()) {
                var args = new DoWorkEventArgs(null);
                Reach.Call(form, "myVideoThread_DoWork", null, args);
                var found = (LocalFileDetail[])args.Result;

                // The expected order follows the extensions (avi, wmv, mpg, mpeg) rather than the
                // folder layout, since sub/b.wmv comes before c.mpg.
                Assert.Equal(new[] { "a.avi", "b.wmv", "c.mpg", "d.mpeg" },
                    found.OfType<LocalVideoDetail>().Select(f => Path.GetFileName(f.location)));
                Assert.Equal(new[] { "p.bmp", "q.jpg", "r.jpeg", "s.png" },
                    found.OfType<LocalPictureDetail>().Select(f => Path.GetFileName(f.location)));
                // A count of eight means the unlisted extensions added nothing under either type.
                Assert.Equal(8, found.Length);

                // A video folder that doesn't exist plus an empty picture path gives a null
                // result, not an empty array.
                Settings.Default.MyVideoSearchPath = Path.Combine(Settings.Default.MyVideoSearchPath, "missing");
                Settings.Default.MyPictSearchPath = "";
                args = new DoWorkEventArgs(null);
                Reach.Call(form, "myVideoThread_DoWork", null, args);
                Assert.Null(args.Result);
            }
        }

        [Fact]
        public void PicturePaneFitsThePictureAndStaysBusyUntilItsTimeout()
        {
            string dir = Reach.Folder("wide.png");
            var form = new ScreenSaverForm();
            form.Show();
            // Folder makes this picture 200 by 100.
            Reach.VideoList(form).Add(new LocalPictureDetail(Path.Combine(dir, "wide.png")));

            // The arguments are the pane index, then the pane's x, y, width and height. List item
            // 0 is the only item.
            Reach.Call(form, "LoadVideo", 0, 100, 50, 400, 400);

            object pane = Reach.Panes(form)[0];
            // The picture is scaled to 90% of the pane width, 360, and keeps its 2:1 shape, so it
            // is 180 high. It is then centred: x = 100 + (400 - 360) / 2 = 120 and y = 50 + (400 -
            // 180) / 2 = 160.
            Assert.Equal(new Rectangle(120, 160, 360, 180), Reach.Field<WebBrowser>(pane, "control").Bounds);
            Assert.Equal(0, Reach.Field<int>(pane, "loading"));
            Assert.Equal(3, Reach.Field<int>(pane, "pageType"));

            // The page's timeout callback for pane 0 frees the pane and clears its page kind.
            form.onTimeout(0);
            Assert.Equal(-1, Reach.Field<int>(pane, "loading"));
            Assert.Equal(0, Reach.Field<int>(pane, "pageType"));
            form.Close();
        }

        [Fact]
        public void LocalVideoPaneFillsNinetyPercentOfItsPane()
        {
            var form = new ScreenSaverForm();
            form.Show();
            Reach.VideoList(form).Add(new LocalVideoDetail("/videos/clip.avi"));

            // Pane 2 exists because the default layout has four panes.
            Reach.Call(form, "LoadVideo", 2, 0, 300, 400, 300);

            object pane = Reach.Panes(form)[2];
            // 90% of 400 by 300 is 360 by 270. Centred in the pane, that gives x = 0 + 20 and y =
            // 300 + 15.
            Assert.Equal(new Rectangle(20, 315, 360, 270), Reach.Field<WebBrowser>(pane, "control").Bounds);
            Assert.Equal(0, Reach.Field<int>(pane, "loading"));
            Assert.Equal(2, Reach.Field<int>(pane, "pageType"));
            form.Close();
        }

        [Fact]
        public void MediaPlayerPageCarriesMuteAndTimeoutOnlyWhenAsked()
        {
            // The call asks for pane 2, a path with an ampersand, a 360 by 270 player, muting and
            // a 20000 ms timeout.
            string page = EmbedVideoPage.GetViewPageByWMP(2, "/videos/a&b.avi", 360, 270, true, 20000);
            Assert.Contains("<PARAM name=\"volume\" value=\"0\">", page);
            // The url is HTML-escaped inside the attribute.
            Assert.Contains("<PARAM name=\"url\" value=\"/videos/a&amp;b.avi\">", page);
            // The timeout is set when the page starts and reports back to the host with the pane
            // number.
            Assert.Contains("function StartUp() { timer_id = setTimeout(\"TimeoutNotice()\", 20000); }", page);
            Assert.Contains("window.external.onTimeout(2)", page);

            page = EmbedVideoPage.GetViewPageByWMP(2, "/videos/a.avi", 360, 270, false, 0);
            // An unmuted page without a timeout has no volume parameter and no start-up function.
            // Its state changes still go back with the pane number.
            Assert.DoesNotContain("volume", page);
            Assert.DoesNotContain("StartUp", page);
            Assert.Contains("window.external.onWindowsMediaPlayerStateChange(2,new_state)", page);
        }

        [Fact]
        public void PageCallbacksFreeThePaneOnlyWhenItsItemEnds()
        {
            using (var form = new ScreenSaverForm()) {
                object pane = Reach.Panes(form)[1];
                // Marks pane 1 as busy with list item 4 and the given page kind, so each callback
                // starts from the same state.
                void Busy(int pageType)
                {
                    Reach.SetField(pane, "loading", 4);
                    Reach.SetField(pane, "pageType", pageType);
                }

                Busy(1);
                // State 1 leaves the pane busy and state 0 frees it, which the test's name takes
                // as the end of the item.
                form.onYouTubePlayerStateChange(1, 1);
                Assert.Equal(4, Reach.Field<int>(pane, "loading"));
                form.onYouTubePlayerStateChange(1, 0);
                Assert.Equal(-1, Reach.Field<int>(pane, "loading"));

                Busy(1);
                // A player error frees the pane so it can take another item.
                form.onYouTubePlayerError(1, 100);
                Assert.Equal(-1, Reach.Field<int>(pane, "loading"));

                Busy(2);
                // For the media player page, state 3 keeps the pane busy, while state 8 frees it
                // and clears pageType.
                form.onWindowsMediaPlayerStateChange(1, 3);
                Assert.Equal(4, Reach.Field<int>(pane, "loading"));
                form.onWindowsMediaPlayerStateChange(1, 8);
                Assert.Equal(-1, Reach.Field<int>(pane, "loading"));
                Assert.Equal(0, Reach.Field<int>(pane, "pageType"));
            }
        }

        [Fact]
        public void SaverClosesOnAKeyAClickOrAMovePastTenPixels()
        {
            var form = new ScreenSaverForm();
            form.Show();
            // A key press closes and disposes the saver.
            Reach.Call(form, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.A));
            Assert.True(form.IsDisposed);

            form = new ScreenSaverForm();
            form.Show();
            Reach.Call(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(form.IsDisposed);

            form = new ScreenSaverForm();
            form.Show();
            var move = new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0);
            // After Show, the cursor sits where the form put it.
            Point start = Cursor.Position;
            Cursor.Position = new Point(start.X + 50, start.Y);
            // The first move, 50 pixels away, leaves the form open. So distance is measured from
            // where the first move was seen, not from the start.
            Reach.Call(form, "OnMouseMove", move);
            Assert.False(form.IsDisposed);
            // This point is 10 pixels from the first move on each axis, about 14 in a straight
            // line, and the form stays open. So each axis is held to 10 on its own.
            Cursor.Position = new Point(start.X + 60, start.Y + 10);
            Reach.Call(form, "OnMouseMove", move);
            Assert.False(form.IsDisposed);
            Cursor.Position = new Point(start.X + 61, start.Y);
            // 11 pixels on x alone is past the limit and closes the form.
            Reach.Call(form, "OnMouseMove", move);
            Assert.True(form.IsDisposed);
        }
    }
}
