namespace TwentyFourSS
{
    partial class ScreenSaverForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.stateProgressTimer = new System.Windows.Forms.Timer(this.components);
            this.ytVideoThread = new System.ComponentModel.BackgroundWorker();
            this.myVideoThread = new System.ComponentModel.BackgroundWorker();
            this.clockPictureBox = new System.Windows.Forms.PictureBox();
            this.clockWorker = new System.ComponentModel.BackgroundWorker();
            this.eventLog = new System.Diagnostics.EventLog();
            ((System.ComponentModel.ISupportInitialize)(this.clockPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).BeginInit();
            this.SuspendLayout();
            // 
            // stateProgressTimer
            // 
            this.stateProgressTimer.Interval = 1000;
            this.stateProgressTimer.Tick += new System.EventHandler(this.stateProgressTimer_Tick);
            // 
            // ytVideoThread
            // 
            this.ytVideoThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ytVideoThread_DoWork);
            this.ytVideoThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ytVideoThread_RunWorkerCompleted);
            // 
            // myVideoThread
            // 
            this.myVideoThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.myVideoThread_DoWork);
            this.myVideoThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.myVideoThread_RunWorkerCompleted);
            // 
            // clockPictureBox
            // 
            this.clockPictureBox.Location = new System.Drawing.Point(102, 147);
            this.clockPictureBox.Name = "clockPictureBox";
            this.clockPictureBox.Size = new System.Drawing.Size(319, 76);
            this.clockPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.clockPictureBox.TabIndex = 3;
            this.clockPictureBox.TabStop = false;
            this.clockPictureBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ScreenSaverForm_PreviewKeyDown);
            this.clockPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScreenSaverForm_MouseDown);
            this.clockPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSaverForm_MouseMove);
            // 
            // clockWorker
            // 
            this.clockWorker.WorkerSupportsCancellation = true;
            this.clockWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.clockWorker_DoWork);
            // 
            // eventLog
            // 
            this.eventLog.Log = "Development";
            this.eventLog.Source = "Development";
            this.eventLog.SynchronizingObject = this;
            // 
            // ScreenSaverForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(525, 417);
            this.ControlBox = false;
            this.Controls.Add(this.clockPictureBox);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "ScreenSaverForm";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.ScreenSaverForm_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ScreenSaverForm_FormClosed);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ScreenSaverForm_PreviewKeyDown);
            this.Shown += new System.EventHandler(this.ScreenSaverForm_Shown);
            this.Activated += new System.EventHandler(this.ScreenSaverForm_Activated);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSaverForm_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScreenSaverForm_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.clockPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer stateProgressTimer;
        private System.ComponentModel.BackgroundWorker ytVideoThread;
        private System.ComponentModel.BackgroundWorker myVideoThread;
        private System.Windows.Forms.PictureBox clockPictureBox;
        private System.ComponentModel.BackgroundWorker clockWorker;
        private System.Diagnostics.EventLog eventLog;

        private System.Random randomGenarator;
        private PelleNor.YouTubeAPI youTube;
        private PelleNor.YouTubePlayerAPI ytPlayer;
        private System.Collections.Generic.List<PelleNor.MediaDetail> videoList;
        private int playingVideo;
        private bool needToShuffle;

        private BrowserStatus[] mediaBrowser = null;
        private BrowserLocationType locationType;
        private int pollingBrowserIndex;

        private AppState runningState;
        private bool isActive;
        private System.Drawing.Point mouseLocation;

        private System.DateTime dispDateTime;
        private System.Media.SoundPlayer tickSound;
        private System.Drawing.Bitmap numberPics;
        private System.Drawing.Bitmap clockPict;
    }
}
