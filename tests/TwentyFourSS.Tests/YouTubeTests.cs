/*
 * Tests the YouTube side against a local stub: the keyword search, gathering YouTube, local video
 * and picture items into one list, and the player page file written for a YouTube pane.
 * YouTubeStub starts the stub once for the class. Until it is disposed, it routes every WebRequest
 * through the stub as a proxy.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using PelleNor;
using TwentyFourSS.Properties;
using Xunit;

namespace TwentyFourSS.Tests
{
    // Runs stubs/youtube_api.py on a free local port and routes WebRequest through it.
    public sealed class YouTubeStub : IDisposable
    {
        /// <summary>
        /// The stub's process, which Dispose kills.
        /// </summary>
        readonly Process process;
        /// <summary>
        /// Kept so Dispose can put the proxy back.
        /// </summary>
        readonly IWebProxy previousProxy = WebRequest.DefaultWebProxy;

        public YouTubeStub()
        {
            // Binding to port 0 lets the system pick a free port. The listener is stopped so the
            // stub can take the port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // Walks up from the test output folder until it finds one that holds a stubs folder.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir);
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "youtube_api.py") + "\" " + port) {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            });
            // Reading stderr asynchronously keeps its pipe from filling and blocking the stub.
            process.BeginErrorReadLine();
            // The first line of output is taken as the sign that the stub is ready to serve.
            process.StandardOutput.ReadLine();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            // The proxy is restored before the kill so later requests don't go to the stopped
            // stub's port.
            WebRequest.DefaultWebProxy = previousProxy;
            process.Kill();
        }
    }

    /// <summary>
    /// IClassFixture shares one stub among all tests in this class.
    /// </summary>
    public class YouTubeTests : SettingsReset, IClassFixture<YouTubeStub>
    {
        [Fact]
        public void SaverGathersYouTubeVideosLocalVideosAndPicturesIntoOneList()
        {
            Settings.Default.YouTubeKeyword = "cats";
            Settings.Default.MyVideoSearchPath = Reach.Folder("clip.avi");
            Settings.Default.MyPictSearchPath = Reach.Folder("photo.png");
            var form = new ScreenSaverForm();
            var list = Reach.VideoList(form);
            form.Show();

            // Five items are expected: three from the search for "cats", one local video and one
            // picture, all collected in the background.
            Assert.True(Reach.Until(() => list.Count == 5, 10000));
            // The ids are sorted so the order the searches finish in doesn't matter.
            Assert.Equal(new[] { "cat0000001", "cat0000002", "dog0000001" },
                list.OfType<YouTubeVideoDetail>().Select(v => v.id).OrderBy(id => id));
            Assert.Equal(Path.Combine(Settings.Default.MyVideoSearchPath, "clip.avi"), list.OfType<LocalVideoDetail>().Single().location);
            Assert.Equal(Path.Combine(Settings.Default.MyPictSearchPath, "photo.png"), list.OfType<LocalPictureDetail>().Single().location);
            form.Close();
        }

        [Fact]
        public void KeywordSearchFindsTheTaggedVideosInCatalogueOrder()
        {
            var api = new YouTubeAPI(Resources.ytDeveloperID);

            YouTubeVideoDetail[] cats = api.GetListByKeyword("cats");
            // The third hit's id starts with dog yet it is returned for "cats", so matching goes
            // by tag and results keep catalogue order.
            Assert.Equal(new[] { "cat0000001", "cat0000002", "dog0000001" }, cats.Select(v => v.id));
            Assert.Equal(new uint[] { 212, 48, 133 }, cats.Select(v => v.length));

            // No match gives null, not an empty array.
            Assert.Null(api.GetListByKeyword("no such tag"));
            // A keyword with an ampersand still finds its one video.
            Assert.Equal(new[] { "rnb0000001" }, api.GetListByKeyword("R&B").Select(v => v.id));
        }

        [Fact]
        public void YouTubeItemGetsAPlayerPageFileThatClosingDeletes()
        {
            // The table has the columns that YouTubeVideoDetail reads from a row.
            var table = new DataTable("video");
            table.Columns.Add("id");
            table.Columns.Add("length_seconds");
            table.Rows.Add("sea0000001", "95");
            var form = new ScreenSaverForm();
            form.Show();
            Reach.VideoList(form).Add(new YouTubeVideoDetail(table.Rows[0]));

            // LoadVideo reports true once the player page is set up.
            Assert.True((bool)Reach.Call(form, "LoadVideo", 1, 100, 0, 500, 400));

            object pane = Reach.Panes(form)[1];
            var control = Reach.Field<System.Windows.Forms.WebBrowser>(pane, "control");
            // 90% of the 500 width is 450, and the height is 450 * 3 / 4 = 337.5, cut to 337.
            // Centred, that gives x = 100 + 25 and y = (400 - 337) / 2 = 31.
            Assert.Equal(new Rectangle(125, 31, 450, 337), control.Bounds);
            Assert.Equal(0, Reach.Field<int>(pane, "loading"));
            string file = Reach.Field<string>(pane, "tempFile");
            string page = File.ReadAllText(file);
            // The page asks for the player of pane 1 at the same 450 by 337.
            Assert.Contains("playerapiid=1\", \"ytapiplayer\",\"450\", \"337\"", page);
            Assert.Contains(Resources.YouTubeEmbedPlayerScript, page);
            Assert.Contains("function onYouTubePlayerReady(playerId)", page);

            form.Close();
            // Closing the form deletes the pane's page file.
            Assert.False(File.Exists(file));
        }
    }
}
