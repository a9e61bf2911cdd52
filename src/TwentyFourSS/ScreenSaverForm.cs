/*
 * Runs a full-screen screen saver that centres a digital clock and fills the rest of the screen
 * with a grid of 2 to 4 WebBrowser cells playing YouTube videos, local videos and local pictures.
 * The constructor picks the cell layout. The Shown handler starts two BackgroundWorkers that
 * gather media into videoList, plus a clock worker that redraws the clock every second on the UI
 * thread. A one-second timer visits one cell per tick and loads the next media item into any idle
 * cell. Script in the loaded pages calls back into the public on* methods to mark a cell idle
 * again. Any key, click or mouse move beyond 10 pixels closes the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Media;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;

using PelleNor;

namespace TwentyFourSS {
    [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisibleAttribute(true)]
    public partial class ScreenSaverForm : Form
    {
        /// <summary>
        /// Order matters: InitializeComponent must create clockPictureBox before SetupScreenSaver
        /// sizes it, and randomGenarator must exist before SetupScreenSaver picks a random layout.
        /// </summary>
        public ScreenSaverForm()
        {
            InitializeComponent();

            // Seeds from the product of the current minute, second and millisecond, so each run
            // usually gets a different shuffle and layout.
            randomGenarator = new System.Random(DateTime.Now.Minute * DateTime.Now.Second * DateTime.Now.Millisecond);
            youTube = new YouTubeAPI(Properties.Resources.ytDeveloperID);
            ytPlayer = new YouTubePlayerAPI(
                Properties.Resources.ytDeveloperKey, Properties.Resources.YouTubeEmbedPlayerScript);
            videoList = new List<MediaDetail>();

            SetupScreenSaver();

            runningState = AppState.Loading;
            pollingBrowserIndex = 0;

            try
            {
                // The tick sound is optional: a missing file or any error while opening it leaves
                // tickSound null, and the clock then runs silently.
                if (File.Exists(Properties.Settings.Default.TickSoundFile))
                {
                    tickSound = new SoundPlayer(Properties.Settings.Default.TickSoundFile);
                }
            }
            catch
            {
                tickSound = null;
            }
        }

        /// <summary>
        /// Sizes the form to the primary screen, centres the clock, pins the cursor to it and
        /// builds the mediaBrowser cells. The cell geometry is read from ClientSize, so Bounds must
        /// be set first.
        /// </summary>
        private void SetupScreenSaver()
        {
            Bounds = Screen.PrimaryScreen.Bounds;
            WindowState = FormWindowState.Maximized;
            ShowInTaskbar = true;
            DoubleBuffered = true;

            // SetupClockPictureBox
            clockPictureBox.Size
                = new Size(Size.Width / 2, (int)((Size.Width / 2.0) * 0.18));   // 字数 * 65 / 365
            // The clock is half the form width, with a height of 0.18 of that width, centred on
            // the form; for a 1920x1080 screen that is 960x172 at (480, 454).
            clockPictureBox.Location
                = new Point((Size.Width - clockPictureBox.Size.Width) / 2, (Size.Height - clockPictureBox.Size.Height) / 2);

            // Set mouse
            Capture = true;
            // Clipping the cursor to the clock area keeps small hand movements from leaving the
            // form; ScreenSaverForm_MouseMove still closes on any move larger than 10 pixels.
            Cursor.Clip = new Rectangle(clockPictureBox.Location, clockPictureBox.Size);
            Cursor.Position = new Point(clockPictureBox.Location.X, clockPictureBox.Location.Y);

            // Set Beroweser Layout
            if (Properties.Settings.Default.LocationType == 0)
            {
                // Next(1, 7) returns 1 to 6, which maps to Window4 through Window2 and never to
                // Random (0).
                locationType = (BrowserLocationType)randomGenarator.Next(1, 7);
            }
            else
            {
                locationType = (BrowserLocationType)Properties.Settings.Default.LocationType;
            }

            // Each layout splits ClientSize into halves. Tag holds each cell's array index so that
            // onDocumentCompleted can find its BrowserStatus from the sender. A settings value
            // outside 1 to 6 matches no case and leaves mediaBrowser unset.
            switch (locationType)
            {
                // Four equal quadrants.
                case BrowserLocationType.Window4:
                    mediaBrowser = new BrowserStatus[4];
                    mediaBrowser[0] = new BrowserStatus(0, 0, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[0].control.Tag = 0;
                    mediaBrowser[1] = new BrowserStatus(ClientSize.Width / 2, 0, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[1].duration = 3 * 1000;
                    mediaBrowser[1].control.Tag = 1;
                    mediaBrowser[2] = new BrowserStatus(0, ClientSize.Height / 2, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[2].duration = 6 * 1000;
                    mediaBrowser[2].control.Tag = 2;
                    mediaBrowser[3] = new BrowserStatus(ClientSize.Width / 2, ClientSize.Height / 2, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[3].duration = 9 * 1000;
                    mediaBrowser[3].control.Tag = 3;
                    break;
                // Two top quadrants plus one full-width bottom half.
                case BrowserLocationType.Window3a:
                    mediaBrowser = new BrowserStatus[3];
                    mediaBrowser[0] = new BrowserStatus(0, 0, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[0].control.Tag = 0;
                    mediaBrowser[1] = new BrowserStatus(ClientSize.Width / 2, 0, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[1].duration = 3 * 1000;
                    mediaBrowser[1].control.Tag = 1;
                    mediaBrowser[2] = new BrowserStatus(0, ClientSize.Height / 2, ClientSize.Width, ClientSize.Height / 2, this);
                    mediaBrowser[2].duration = 6 * 1000;
                    mediaBrowser[2].control.Tag = 2;
                    break;
                // One full-width top half plus two bottom quadrants.
                case BrowserLocationType.Window3b:
                    mediaBrowser = new BrowserStatus[3];
                    mediaBrowser[0] = new BrowserStatus(0, 0, ClientSize.Width, ClientSize.Height / 2, this);
                    mediaBrowser[0].control.Tag = 0;
                    mediaBrowser[1] = new BrowserStatus(0, ClientSize.Height / 2, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[1].duration = 3 * 1000;
                    mediaBrowser[1].control.Tag = 1;
                    mediaBrowser[2] = new BrowserStatus(ClientSize.Width / 2, ClientSize.Height / 2, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[2].duration = 6 * 1000;
                    mediaBrowser[2].control.Tag = 2;
                    break;
                // Two left quadrants plus one full-height right half.
                case BrowserLocationType.Window3c:
                    mediaBrowser = new BrowserStatus[3];
                    mediaBrowser[0] = new BrowserStatus(0, 0, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[0].control.Tag = 0;
                    mediaBrowser[1] = new BrowserStatus(ClientSize.Width / 2, 0, ClientSize.Width / 2, ClientSize.Height, this);
                    mediaBrowser[1].duration = 3 * 1000;
                    mediaBrowser[1].control.Tag = 1;
                    mediaBrowser[2] = new BrowserStatus(0, ClientSize.Height / 2, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[2].duration = 6 * 1000;
                    mediaBrowser[2].control.Tag = 2;
                    break;
                // One full-height left half plus two right quadrants.
                case BrowserLocationType.Window3d:
                    mediaBrowser = new BrowserStatus[3];
                    mediaBrowser[0] = new BrowserStatus(0, 0, ClientSize.Width / 2, ClientSize.Height, this);
                    mediaBrowser[0].control.Tag = 0;
                    mediaBrowser[1] = new BrowserStatus(ClientSize.Width / 2, 0, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[1].duration = 3 * 1000;
                    mediaBrowser[1].control.Tag = 1;
                    mediaBrowser[2] = new BrowserStatus(ClientSize.Width / 2, ClientSize.Height / 2, ClientSize.Width / 2, ClientSize.Height / 2, this);
                    mediaBrowser[2].duration = 6 * 1000;
                    mediaBrowser[2].control.Tag = 2;
                    break;
                // Top and bottom halves, each full width.
                case BrowserLocationType.Window2:
                    mediaBrowser = new BrowserStatus[2];
                    mediaBrowser[0] = new BrowserStatus(0, 0, ClientSize.Width, ClientSize.Height / 2, this);
                    mediaBrowser[0].control.Tag = 0;
                    mediaBrowser[1] = new BrowserStatus(0, ClientSize.Height / 2, ClientSize.Width, ClientSize.Height / 2, this);
                    mediaBrowser[1].duration = 3 * 1000;
                    mediaBrowser[1].control.Tag = 1;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Moves to FormShown and starts the timer. The timer does nothing until one of the media
        /// workers completes with results and moves the state to VideolistIsAvailable.
        /// </summary>
        private void ScreenSaverForm_Shown(object sender, EventArgs e)
        {
            runningState = AppState.FormShown;
            needToShuffle = false;

            stateProgressTimer.Enabled = true;

            // The YouTube search and the local folder scan run in parallel. Either one may finish
            // first, and each appends to videoList in its completion handler.
            ytVideoThread.RunWorkerAsync();
            myVideoThread.RunWorkerAsync();
            clockWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Deletes any YouTube player page still on disk, disposes every browser, and asks the
        /// clock loop to stop through CancellationPending.
        /// </summary>
        private void ScreenSaverForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach(BrowserStatus status in mediaBrowser) {
                if (File.Exists(status.tempFile)) {
                    File.Delete(status.tempFile);
                    status.tempFile = "";
                }
                status.control.Dispose();
            }

            clockWorker.CancelAsync();
        }

        /// <summary>
        /// Runs on a worker thread. It never touches controls directly and marshals each redraw to
        /// the UI thread with BeginInvoke. dispDateTime holds the last second drawn and is shared
        /// with that loop.
        /// </summary>
        private void clockWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int waitTime;

            dispDateTime = DateTime.Now;
            BeginInvoke(new Action<DateTime>(UpdateClockDisplay), dispDateTime);
            // Sleeps to just before the next second boundary; at 12:00:00.020 it sleeps 979 ms.
            Thread.Sleep(999 - dispDateTime.Millisecond);

            // Polls until FormClosed requests cancellation.
            while (!clockWorker.CancellationPending)
            {
                if (DateTime.Now.Second != dispDateTime.Second)
                {
                    dispDateTime = DateTime.Now;
                    // A redraw happens only when the wall-clock second differs from the one last
                    // drawn, so each second is drawn once.
                    BeginInvoke(new Action<DateTime>(UpdateClockDisplay), dispDateTime);

                    try {
                        if (tickSound != null) {
                            tickSound.Play();
                        }
                    }
                    catch {
                        // After one failed Play, the sound is dropped and never retried.
                        tickSound = null;
                    }

                    // Sleeps away most of the second but wakes before the next boundary, then
                    // falls back to 10 ms polling. With a redraw at .020, waitTime is 959 and
                    // polling resumes near .979. From about .500 onward the value is zero or
                    // negative, no sleep happens, and the loop polls at once.
                    waitTime = 999 - (dispDateTime.Millisecond * 2);
                    if (waitTime > 0) {
                        Thread.Sleep(waitTime);
                    }
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread, invoked by clockWorker. It composes six digits from the
        /// NumberPics strip onto a fresh DigitalClockPict and swaps it into the PictureBox.
        /// </summary>
        private void UpdateClockDisplay(DateTime disp_time)
        {
            Rectangle part;
            // Keeps the bitmap currently on screen so it can be disposed only after the PictureBox
            // points at the new one.
            Bitmap shownPict = clockPict;

            // The digit strip is loaded once and reused on every redraw.
            if (numberPics == null)
                numberPics = Properties.Resources.NumberPics;
            clockPict = Properties.Resources.DigitalClockPict;

            Graphics g = Graphics.FromImage(clockPict);

            // Each digit d is a 51x57 slice at x = 51*d of the strip. For hour 14, the tens slice
            // starts at x 51 and is drawn at (26, 2), and the ones slice starts at x 204 and is
            // drawn at (77, 2). The minute and second pairs follow at their own fixed offsets.
            part = new Rectangle(51 * (disp_time.Hour / 10), 0, 51, 57);
            g.DrawImage(numberPics, 26, 2, part, GraphicsUnit.Pixel);
            part = new Rectangle(51 * (disp_time.Hour % 10), 0, 51, 57);
            g.DrawImage(numberPics, 77, 2, part, GraphicsUnit.Pixel);
            part = new Rectangle(51 * (disp_time.Minute / 10), 0, 51, 57);
            g.DrawImage(numberPics, 153, 2, part, GraphicsUnit.Pixel);
            part = new Rectangle(51 * (disp_time.Minute % 10), 0, 51, 57);
            g.DrawImage(numberPics, 204, 2, part, GraphicsUnit.Pixel);
            part = new Rectangle(51 * (disp_time.Second / 10), 0, 51, 57);
            g.DrawImage(numberPics, 280, 2, part, GraphicsUnit.Pixel);
            part = new Rectangle(51 * (disp_time.Second % 10), 0, 51, 57);
            g.DrawImage(numberPics, 331, 2, part, GraphicsUnit.Pixel);

            g.Dispose();

            clockPictureBox.Image = clockPict;
            if (shownPict != null)
                shownPict.Dispose();
        }

        /// <summary>
        /// Returns the keyword search result, or null when the keyword setting is empty or the
        /// search throws; a null result leaves the completion handler with nothing to add.
        /// </summary>
        private void ytVideoThread_DoWork(object sender, DoWorkEventArgs args)
        {
            YouTubeVideoDetail[] foundVideo = null;

            try
            {
                if (!string.IsNullOrEmpty(Properties.Settings.Default.YouTubeKeyword))
                {
                    foundVideo = youTube.GetListByKeyword(Properties.Settings.Default.YouTubeKeyword);
                }
            }
            catch
            {
                foundVideo = null;
            }

            args.Result = foundVideo;
        }

        /// <summary>
        /// Runs on the UI thread, so videoList and runningState change only there.
        /// </summary>
        private void ytVideoThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            if (args.Result != null)
            {
                YouTubeVideoDetail[] foundVideo = args.Result as YouTubeVideoDetail[];

                foreach (YouTubeVideoDetail video in foundVideo)
                {
                    videoList.Add(video);
                }
                // New items have arrived, so the next LoadVideo reshuffles the unplayed part of
                // the list.
                needToShuffle = true;
                // Only the first worker to deliver results moves the state forward; later results
                // just extend the list.
                if (runningState == AppState.FormShown)
                {
                    runningState = AppState.VideolistIsAvailable;
                }
            }
        }

        /// <summary>
        /// Gathers videos from MyVideoSearchPath and pictures from MyPictSearchPath, searching
        /// subfolders too, into one array. Either folder may be missing, in which case it is
        /// skipped.
        /// </summary>
        private void myVideoThread_DoWork(object sender, DoWorkEventArgs args)
        {
            string[] videoExt = new string[] { 
                "*.avi", "*.wmv", "*.mpg", "*.mpeg"
            };
            string[] imageExt = new string[] { 
                "*.bmp", "*.jpg", "*.jpeg", "*.png"
            };
            LocalFileDetail[] result = null;
            int i = 0;

            try
            {
                if (Directory.Exists(Properties.Settings.Default.MyVideoSearchPath))
                {
                    foreach (string searchPatt in videoExt)
                    {
                        string[] files = Directory.GetFiles
                            (Properties.Settings.Default.MyVideoSearchPath, searchPatt, SearchOption.AllDirectories);

                        // The array grows once per extension pattern, and i is the next free slot
                        // across all patterns. Three .avi files then two .wmv files give a length
                        // of 3, then 5, with i running 0 to 4.
                        if (result == null)
                        {
                            result = new LocalFileDetail[files.Length];
                        }
                        else
                        {
                            Array.Resize(ref result, result.Length + files.Length);
                        }

                        foreach (string file in files)
                        {
                            result[i++] = new LocalVideoDetail(file);
                        }
                    }
                }

                if (Directory.Exists(Properties.Settings.Default.MyPictSearchPath))
                {
                    foreach (string searchPatt in imageExt)
                    {
                        string[] files = Directory.GetFiles
                            (Properties.Settings.Default.MyPictSearchPath, searchPatt, SearchOption.AllDirectories);

                        if (result == null)
                        {
                            result = new LocalFileDetail[files.Length];
                        }
                        else
                        {
                            Array.Resize(ref result, result.Length + files.Length);
                        }

                        foreach (string file in files)
                        {
                            result[i++] = new LocalPictureDetail(file);
                        }
                    }
                }
            }
            catch
            {
                // Any exception discards everything found so far, including videos found before a
                // picture search failed.
                result = null;
            }

            args.Result = result;
        }

        /// <summary>
        /// Mirrors ytVideoThread_RunWorkerCompleted for local files.
        /// </summary>
        private void myVideoThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            if (args.Result != null)
            {
                LocalFileDetail[] foundVideo = args.Result as LocalFileDetail[];

                foreach (LocalFileDetail video in foundVideo)
                {
                    videoList.Add(video);
                }
                needToShuffle = true;
                if (runningState == AppState.FormShown)
                {
                    runningState = AppState.VideolistIsAvailable;
                }
            }
        }

        /// <summary>
        /// Visits one cell per tick in round-robin order. With three cells, pollingBrowserIndex
        /// goes 0, 1, 2, 0. The timer is disabled while the handler runs so a changed Interval
        /// takes effect on restart.
        /// </summary>
        private void stateProgressTimer_Tick(object sender, EventArgs e)
        {
            stateProgressTimer.Enabled = false;

            int loading_index;
            if (runningState == AppState.VideolistIsAvailable)
            {
                BrowserStatus status = mediaBrowser[pollingBrowserIndex];
                // A loading value of -1 marks the cell as idle. Array.IndexOf returns
                // pollingBrowserIndex here.
                if (status.loading == -1)
                {
                    loading_index = Array.IndexOf(mediaBrowser, status);
                    LoadVideo(loading_index, status.location.X, status.location.Y, status.size.Width, status.size.Height);
                    // After starting a load, the next cell is visited 3 seconds later; otherwise
                    // the cell is busy and the check moves on after 1 second.
                    stateProgressTimer.Interval = 1000 * 3;
                }
                else
                {
                    stateProgressTimer.Interval = 1000;
                }

                pollingBrowserIndex++;
                if (mediaBrowser.Length == pollingBrowserIndex)
                {
                    pollingBrowserIndex = 0;
                }
            }

            stateProgressTimer.Enabled = true;
            // Keeps keyboard focus on the form so that PreviewKeyDown sees any key press.
            Focus();
        }

        /// <summary>
        /// Advances to the next videoList item, reshuffling when new items arrived, then builds a
        /// page for it in the given cell. The page is shown later by onDocumentCompleted.
        /// </summary>
        private bool LoadVideo(int browser_index, int x, int y, int width, int height)
        {
            // With an empty list the cell stays idle (loading -1), and a later tick retries it.
            if (videoList.Count == 0) {
                return false;
            }
            
            int i, j;
            MediaDetail tmp;
            BrowserStatus status = mediaBrowser[browser_index];

            // Hidden until the new page finishes loading, so partial pages are never shown.
            status.control.Hide();

            // Advances before use and wraps at the end. With 5 items and playingVideo at 0, this
            // call plays index 1; at 4 it wraps to 0.
            playingVideo++;
            if (playingVideo >= videoList.Count)
            {
                playingVideo = 0;
            }

            // Shuffles only from playingVideo to the end, swapping each slot with a random slot in
            // that same range, so earlier items keep their positions. With 10 items and
            // playingVideo 3, each n from 3 to 9 swaps with some m in 3 to 9.
            if (needToShuffle)
            {
                i = playingVideo;

                j = videoList.Count - 1;
                for (int n = i; n <= j; n++)
                {
                    int m = randomGenarator.Next(i, j + 1);
                    tmp = videoList[n];
                    videoList[n] = videoList[m];
                    videoList[m] = tmp;
                }

                needToShuffle = false;
            }

            // Clears the previous page before the new one is loaded.
            if (status.control.Document != null)
            {
                status.control.Document.OpenNew(false);
            }

            // Dispatches on the runtime class name. pageType records the kind (1 YouTube, 2 local
            // video, 3 picture) for onDocumentCompleted, and loading records the list index that
            // onYouTubePlayerReady reads back.
            if (videoList[playingVideo].GetType().Name == "YouTubeVideoDetail")
            {
                status.pageType = 1;
                status.loading = playingVideo;
                // The player is fitted into 90% of the cell using 400x300 as the shape, then
                // centred in the cell. For a 960x540 cell the box limit is 864x486.
                status.control.Size = EmbedVideoPage.GetFillSize(width * 9 / 10, height * 9 / 10, 400, 300);
                status.control.Location = new Point(
                    x + (width - status.control.Size.Width) / 2, y + (height - status.control.Size.Height) / 2);

                // timeLimit is in milliseconds and stays 0 when UseVideoInterval is off.
                int timeLimit = 0;
                if (Properties.Settings.Default.UseVideoInterval)
                    timeLimit = (int)Properties.Settings.Default.VideoIntervalTime * 1000;

                // The YouTube page is written to a temporary file and navigated to.
                // onDocumentCompleted deletes that file once the page has loaded, and FormClosed
                // deletes any file left over.
                status.tempFile = ytPlayer.CreatePlayerPage(browser_index, status.control.Width, status.control.Height, timeLimit);
                status.control.Navigate(status.tempFile);
            }
            else if (videoList[playingVideo].GetType().Name == "LocalVideoDetail")
            {
                LocalVideoDetail target = videoList[playingVideo] as LocalVideoDetail;
                status.pageType = 2;
                status.loading = playingVideo;
                // Local videos use the cell's own shape, scaled into 90% of the cell.
                status.control.Size = EmbedVideoPage.GetFillSize(width * 9 / 10, height * 9 / 10, width, height);
                status.control.Location = new Point(
                    x + (width - status.control.Size.Width) / 2, y + (height - status.control.Size.Height) / 2);

                int timeLimit = 0;
                if (Properties.Settings.Default.UseVideoInterval)
                    timeLimit = (int)Properties.Settings.Default.VideoIntervalTime * 1000;
                // Local pages are handed over as DocumentText, so no temporary file is involved.
                status.control.DocumentText = EmbedVideoPage.GetViewPageByWMP(
                    browser_index, target.location, status.control.Width, status.control.Height,
                    Properties.Settings.Default.VideoMute, timeLimit);
            }
            else if (videoList[playingVideo].GetType().Name == "LocalPictureDetail")
            {
                LocalPictureDetail target = videoList[playingVideo] as LocalPictureDetail;
                status.pageType = 3;
                status.loading = playingVideo;
                // The image is opened only to read its size for the fit and is disposed straight
                // away.
                Bitmap image = new Bitmap(target.location);
                status.control.Size = EmbedVideoPage.GetFillSize(width * 9 / 10, height * 9 / 10, image.Width, image.Height);
                image.Dispose();
                status.control.Location = new Point(
                    x + (width - status.control.Size.Width) / 2, y + (height - status.control.Size.Height) / 2);

                // Pictures always get a display time from PictIntervalTime, whatever
                // UseVideoInterval says.
                status.control.DocumentText = EmbedVideoPage.GetViewPageByIMG(
                    browser_index, target.location, status.control.Width, status.control.Height,
                    (int)Properties.Settings.Default.PictIntervalTime * 1000);
            }

            return true;
        }

        /// <summary>
        /// The first move only records a reference position. Later moves close the form once the
        /// cursor is more than 10 pixels away on either axis, so (480, 454) to (491, 454) closes
        /// it.
        /// </summary>
        private void ScreenSaverForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isActive)
            {
                mouseLocation = Control.MousePosition;
                isActive = true;
            }
            else
            {
                if (Math.Abs(Control.MousePosition.X - mouseLocation.X) > 10
                    || Math.Abs(Control.MousePosition.Y - mouseLocation.Y) > 10)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Any click on the form or the clock closes the screen saver.
        /// </summary>
        private void ScreenSaverForm_MouseDown(object sender, MouseEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each time the form regains focus, the cursor is hidden again and pinned to the clock
        /// area.
        /// </summary>
        private void ScreenSaverForm_Activated(object sender, EventArgs e)
        {
            Cursor.Position = new Point(clockPictureBox.Location.X, clockPictureBox.Location.Y);
            Cursor.Hide();
            Cursor.Clip = new Rectangle(clockPictureBox.Location, clockPictureBox.Size);
        }

        /// <summary>
        /// Releases the cursor clip and shows the cursor so other windows remain usable while the
        /// form is inactive.
        /// </summary>
        private void ScreenSaverForm_Deactivate(object sender, EventArgs e)
        {
            Cursor.Clip = System.Drawing.Rectangle.Empty;
            Cursor.Show();
        }

        /// <summary>
        /// Any key closes the screen saver; KeyPreview and the clock's own handler route keys here.
        /// </summary>
        private void ScreenSaverForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fires when a cell finishes loading. It starts the page's script for the kind of media
        /// loaded and then reveals the cell hidden by LoadVideo.
        /// </summary>
        private void onDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Tag was set to the cell's array index in SetupScreenSaver.
            int browserIndex = Convert.ToInt32(((WebBrowser)sender).Tag);
            BrowserStatus status = mediaBrowser[browserIndex];

            switch (status.pageType)
            {
                case 0:
                    break;
                // The page is already loaded, so its temporary file can go.
                case 1:
                    File.Delete(status.tempFile);
                    status.tempFile = "";
                    ytPlayer.StartUp(status.control);
                    break;
                // Local video pages get StartUp only when a time limit was set.
                case 2:
                    if (Properties.Settings.Default.UseVideoInterval)
                        EmbedVideoPage.StartUp(status.control);
                    break;
                case 3:
                    EmbedVideoPage.StartUp(status.control);
                    break;
            }

            // Shown for every page type, including a blank page (type 0).
            status.control.Show();
        }

        /// <summary>
        /// Public so that page script can reach it through ObjectForScripting, which is why the
        /// class is COM-visible. browser_index is the index passed to CreatePlayerPage.
        /// </summary>
        public void onYouTubePlayerReady(int browser_index)
        {
            BrowserStatus status = mediaBrowser[browser_index];

            ytPlayer.Mute(status.control, Properties.Settings.Default.VideoMute);

            // status.loading still holds the list index set by LoadVideo, which gives the video id
            // to play.
            YouTubeVideoDetail video = videoList[status.loading] as YouTubeVideoDetail;
            ytPlayer.Play(status.control, video.id);
        }

        /// <summary>
        /// Only the ended state matters. It marks the cell idle (loading -1, pageType 0) so the
        /// timer loads new media there on its next visit; the old page stays visible until then.
        /// </summary>
        public void onYouTubePlayerStateChange(int browser_index, int new_state_num)
        {
            YouTubePlayerAPI.PlayerState state = (YouTubePlayerAPI.PlayerState)new_state_num;
            BrowserStatus status = mediaBrowser[browser_index];

            switch (state)
            {
                case YouTubePlayerAPI.PlayerState.ended:
                    status.loading = -1;
                    status.pageType = 0;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Any player error frees the cell the same way the ended state does.
        /// </summary>
        public void onYouTubePlayerError(int browser_index, int error_code)
        {
            BrowserStatus status = mediaBrowser[browser_index];

            status.loading = -1;
            status.pageType = 0;
        }

        /// <summary>
        /// The local video counterpart of onYouTubePlayerStateChange.
        /// </summary>
        public void onWindowsMediaPlayerStateChange(int browser_index, int new_state_num)
        {
            BrowserStatus status = mediaBrowser[browser_index];

            switch (new_state_num)
            {
                case 8: // :mpcStateMediaEnded
                    status.loading = -1;
                    status.pageType = 0;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called by page script when a time limit runs out; it frees the cell for the next item.
        /// </summary>
        public void onTimeout(int browser_index)
        {
            BrowserStatus status = mediaBrowser[browser_index];

            status.loading = -1;
            status.pageType = 0;
        }

        /// <summary>
        /// Goes Loading in the constructor, FormShown in the Shown handler, then
        /// VideolistIsAvailable when the first results arrive.
        /// </summary>
        private enum AppState
        {
            Loading,
            FormShown,
            VideolistIsAvailable
        }

        /// <summary>
        /// The order matters because the LocationType setting is cast straight to this enum; 0
        /// means a random layout is chosen.
        /// </summary>
        private enum BrowserLocationType
        {
            Random,
            Window4,
            Window3a,
            Window3b,
            Window3c,
            Window3d,
            Window2
        }

        /// <summary>
        /// Per-cell state: the browser, the cell rectangle it is centred in, and what it is
        /// currently showing.
        /// </summary>
        private class BrowserStatus
        {
            public WebBrowser control;
            public Size size;
            public Point location;
            /// <summary>
            /// -1 when idle, otherwise the videoList index being shown.
            /// </summary>
            public int loading;
            public int duration;
            /// <summary>
            /// Path of the YouTube player page on disk, or empty once it has been deleted.
            /// </summary>
            public string tempFile;
            /// <summary>
            /// 0 for none, 1 for YouTube, 2 for local video, 3 for picture.
            /// </summary>
            public int pageType;

            public BrowserStatus(int x, int y, int width, int height, ScreenSaverForm container)
            {
                control = new WebBrowser();

                control.AllowWebBrowserDrop = false;
                control.IsWebBrowserContextMenuEnabled = false;
                control.ScriptErrorsSuppressed = true;
                control.ScrollBarsEnabled = false;
                // Exposes the form's public methods to page script, through which the player pages
                // report ready, state changes, errors and timeouts.
                control.ObjectForScripting = container;
                control.TabStop = false;
                control.Visible = false;
                control.WebBrowserShortcutsEnabled = false;
                container.Controls.Add(control);

                // Every cell shares the form's handler, which tells the cells apart by Tag.
                control.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(container.onDocumentCompleted);

                location.X = x;
                location.Y = y;
                size.Width = width;
                size.Height = height;
                // A new cell starts idle, so the timer loads it on its first visit.
                loading = -1;
                duration = 0;
                tempFile = "";
                pageType = 0;
            }
        }
    }
}
