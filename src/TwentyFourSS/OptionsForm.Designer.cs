namespace TwentyFourSS
{
    partial class OptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.videoPathBrowseButton = new System.Windows.Forms.Button();
            this.videoPathTextBox = new System.Windows.Forms.TextBox();
            this.myVideoLabel = new System.Windows.Forms.Label();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.locationTypeSelectGroupbox = new System.Windows.Forms.GroupBox();
            this.window2RadioButton = new System.Windows.Forms.RadioButton();
            this.window3dRadioButton = new System.Windows.Forms.RadioButton();
            this.window3bRadioButton = new System.Windows.Forms.RadioButton();
            this.window3cRadioButton = new System.Windows.Forms.RadioButton();
            this.window3aRadioButton = new System.Windows.Forms.RadioButton();
            this.window4RadioButton = new System.Windows.Forms.RadioButton();
            this.randomRadioButton = new System.Windows.Forms.RadioButton();
            this.soundFileBrowseButton = new System.Windows.Forms.Button();
            this.soundFileLabel = new System.Windows.Forms.Label();
            this.soundFileTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.videoIntervalTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.videoIntervalCheckBox = new System.Windows.Forms.CheckBox();
            this.ytKeywordTextBox = new System.Windows.Forms.TextBox();
            this.YouTubeUrlLabel = new System.Windows.Forms.LinkLabel();
            this.ytLabel = new System.Windows.Forms.Label();
            this.muteCheckBox = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pictIntervalTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.pictPathBrowseButton = new System.Windows.Forms.Button();
            this.pictPathTextBox = new System.Windows.Forms.TextBox();
            this.myPictLabel = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.providerUrlLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.openSoundFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.eventLog = new System.Diagnostics.EventLog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.locationTypeSelectGroupbox.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoIntervalTimeNumericUpDown)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictIntervalTimeNumericUpDown)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(504, 218);
            this.okButton.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 21);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(591, 218);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 21);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // videoPathBrowseButton
            // 
            this.videoPathBrowseButton.Location = new System.Drawing.Point(7, 70);
            this.videoPathBrowseButton.Name = "videoPathBrowseButton";
            this.videoPathBrowseButton.Size = new System.Drawing.Size(48, 21);
            this.videoPathBrowseButton.TabIndex = 5;
            this.videoPathBrowseButton.Text = "参照...";
            this.videoPathBrowseButton.Click += new System.EventHandler(this.videoPathBrowseButton_Click);
            // 
            // videoPathTextBox
            // 
            this.videoPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TwentyFourSS.Properties.Settings.Default, "MyVideoSearchPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.videoPathTextBox.Location = new System.Drawing.Point(61, 71);
            this.videoPathTextBox.Name = "videoPathTextBox";
            this.videoPathTextBox.Size = new System.Drawing.Size(585, 19);
            this.videoPathTextBox.TabIndex = 4;
            this.videoPathTextBox.Text = global::TwentyFourSS.Properties.Settings.Default.MyVideoSearchPath;
            // 
            // myVideoLabel
            // 
            this.myVideoLabel.AutoSize = true;
            this.myVideoLabel.Location = new System.Drawing.Point(6, 56);
            this.myVideoLabel.Name = "myVideoLabel";
            this.myVideoLabel.Size = new System.Drawing.Size(134, 12);
            this.myVideoLabel.TabIndex = 0;
            this.myVideoLabel.Text = "ビデオファイルを探すフォルダ:";
            // 
            // folderBrowser
            // 
            this.folderBrowser.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowser.ShowNewFolderButton = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(9, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 204);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.locationTypeSelectGroupbox);
            this.tabPage1.Controls.Add(this.soundFileBrowseButton);
            this.tabPage1.Controls.Add(this.soundFileLabel);
            this.tabPage1.Controls.Add(this.soundFileTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(652, 179);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "全般";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // locationTypeSelectGroupbox
            // 
            this.locationTypeSelectGroupbox.Controls.Add(this.window2RadioButton);
            this.locationTypeSelectGroupbox.Controls.Add(this.window3dRadioButton);
            this.locationTypeSelectGroupbox.Controls.Add(this.window3bRadioButton);
            this.locationTypeSelectGroupbox.Controls.Add(this.window3cRadioButton);
            this.locationTypeSelectGroupbox.Controls.Add(this.window3aRadioButton);
            this.locationTypeSelectGroupbox.Controls.Add(this.window4RadioButton);
            this.locationTypeSelectGroupbox.Controls.Add(this.randomRadioButton);
            this.locationTypeSelectGroupbox.Location = new System.Drawing.Point(8, 64);
            this.locationTypeSelectGroupbox.Name = "locationTypeSelectGroupbox";
            this.locationTypeSelectGroupbox.Size = new System.Drawing.Size(633, 106);
            this.locationTypeSelectGroupbox.TabIndex = 4;
            this.locationTypeSelectGroupbox.TabStop = false;
            this.locationTypeSelectGroupbox.Text = "表示の種類";
            // 
            // window2RadioButton
            // 
            this.window2RadioButton.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.window2RadioButton.FlatAppearance.BorderSize = 2;
            this.window2RadioButton.Image = global::TwentyFourSS.Properties.Resources.Window2Image;
            this.window2RadioButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.window2RadioButton.Location = new System.Drawing.Point(442, 18);
            this.window2RadioButton.Name = "window2RadioButton";
            this.window2RadioButton.Size = new System.Drawing.Size(80, 81);
            this.window2RadioButton.TabIndex = 8;
            this.window2RadioButton.Tag = "6";
            this.window2RadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.window2RadioButton.UseVisualStyleBackColor = true;
            this.window2RadioButton.CheckedChanged += new System.EventHandler(this.locationTypeRadioButton_CheckedChanged);
            // 
            // window3dRadioButton
            // 
            this.window3dRadioButton.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.window3dRadioButton.FlatAppearance.BorderSize = 2;
            this.window3dRadioButton.Image = global::TwentyFourSS.Properties.Resources.Window3dImage;
            this.window3dRadioButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.window3dRadioButton.Location = new System.Drawing.Point(356, 18);
            this.window3dRadioButton.Name = "window3dRadioButton";
            this.window3dRadioButton.Size = new System.Drawing.Size(80, 81);
            this.window3dRadioButton.TabIndex = 7;
            this.window3dRadioButton.Tag = "5";
            this.window3dRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.window3dRadioButton.UseVisualStyleBackColor = true;
            this.window3dRadioButton.CheckedChanged += new System.EventHandler(this.locationTypeRadioButton_CheckedChanged);
            // 
            // window3bRadioButton
            // 
            this.window3bRadioButton.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.window3bRadioButton.FlatAppearance.BorderSize = 2;
            this.window3bRadioButton.Image = global::TwentyFourSS.Properties.Resources.Window3bImage;
            this.window3bRadioButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.window3bRadioButton.Location = new System.Drawing.Point(184, 18);
            this.window3bRadioButton.Name = "window3bRadioButton";
            this.window3bRadioButton.Size = new System.Drawing.Size(80, 81);
            this.window3bRadioButton.TabIndex = 5;
            this.window3bRadioButton.Tag = "3";
            this.window3bRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.window3bRadioButton.UseVisualStyleBackColor = true;
            this.window3bRadioButton.CheckedChanged += new System.EventHandler(this.locationTypeRadioButton_CheckedChanged);
            // 
            // window3cRadioButton
            // 
            this.window3cRadioButton.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.window3cRadioButton.FlatAppearance.BorderSize = 2;
            this.window3cRadioButton.Image = global::TwentyFourSS.Properties.Resources.Window3cImage;
            this.window3cRadioButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.window3cRadioButton.Location = new System.Drawing.Point(270, 18);
            this.window3cRadioButton.Name = "window3cRadioButton";
            this.window3cRadioButton.Size = new System.Drawing.Size(80, 81);
            this.window3cRadioButton.TabIndex = 6;
            this.window3cRadioButton.Tag = "4";
            this.window3cRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.window3cRadioButton.UseVisualStyleBackColor = true;
            this.window3cRadioButton.CheckedChanged += new System.EventHandler(this.locationTypeRadioButton_CheckedChanged);
            // 
            // window3aRadioButton
            // 
            this.window3aRadioButton.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.window3aRadioButton.FlatAppearance.BorderSize = 2;
            this.window3aRadioButton.Image = global::TwentyFourSS.Properties.Resources.Window3aImage;
            this.window3aRadioButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.window3aRadioButton.Location = new System.Drawing.Point(98, 18);
            this.window3aRadioButton.Name = "window3aRadioButton";
            this.window3aRadioButton.Size = new System.Drawing.Size(80, 81);
            this.window3aRadioButton.TabIndex = 4;
            this.window3aRadioButton.Tag = "2";
            this.window3aRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.window3aRadioButton.UseVisualStyleBackColor = true;
            this.window3aRadioButton.CheckedChanged += new System.EventHandler(this.locationTypeRadioButton_CheckedChanged);
            // 
            // window4RadioButton
            // 
            this.window4RadioButton.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.window4RadioButton.Checked = true;
            this.window4RadioButton.FlatAppearance.BorderSize = 2;
            this.window4RadioButton.Image = global::TwentyFourSS.Properties.Resources.Window4Image;
            this.window4RadioButton.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.window4RadioButton.Location = new System.Drawing.Point(6, 18);
            this.window4RadioButton.Name = "window4RadioButton";
            this.window4RadioButton.Size = new System.Drawing.Size(86, 81);
            this.window4RadioButton.TabIndex = 3;
            this.window4RadioButton.TabStop = true;
            this.window4RadioButton.Tag = "1";
            this.window4RadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.window4RadioButton.UseVisualStyleBackColor = true;
            this.window4RadioButton.CheckedChanged += new System.EventHandler(this.locationTypeRadioButton_CheckedChanged);
            // 
            // randomRadioButton
            // 
            this.randomRadioButton.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
            this.randomRadioButton.FlatAppearance.BorderSize = 2;
            this.randomRadioButton.Location = new System.Drawing.Point(528, 18);
            this.randomRadioButton.Name = "randomRadioButton";
            this.randomRadioButton.Size = new System.Drawing.Size(94, 81);
            this.randomRadioButton.TabIndex = 9;
            this.randomRadioButton.Tag = "0";
            this.randomRadioButton.Text = "起動時にランダム";
            this.randomRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.randomRadioButton.UseVisualStyleBackColor = true;
            this.randomRadioButton.CheckedChanged += new System.EventHandler(this.locationTypeRadioButton_CheckedChanged);
            // 
            // soundFileBrowseButton
            // 
            this.soundFileBrowseButton.Location = new System.Drawing.Point(8, 28);
            this.soundFileBrowseButton.Name = "soundFileBrowseButton";
            this.soundFileBrowseButton.Size = new System.Drawing.Size(48, 21);
            this.soundFileBrowseButton.TabIndex = 2;
            this.soundFileBrowseButton.Text = "参照...";
            this.soundFileBrowseButton.Click += new System.EventHandler(this.soundFileBrowseButton_Click);
            // 
            // soundFileLabel
            // 
            this.soundFileLabel.AutoSize = true;
            this.soundFileLabel.Location = new System.Drawing.Point(6, 13);
            this.soundFileLabel.Name = "soundFileLabel";
            this.soundFileLabel.Size = new System.Drawing.Size(183, 12);
            this.soundFileLabel.TabIndex = 2;
            this.soundFileLabel.Text = "時刻が進む時に再生する音声ファイル";
            // 
            // soundFileTextBox
            // 
            this.soundFileTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TwentyFourSS.Properties.Settings.Default, "TickSoundFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.soundFileTextBox.Location = new System.Drawing.Point(62, 30);
            this.soundFileTextBox.Name = "soundFileTextBox";
            this.soundFileTextBox.Size = new System.Drawing.Size(579, 19);
            this.soundFileTextBox.TabIndex = 1;
            this.soundFileTextBox.Text = global::TwentyFourSS.Properties.Settings.Default.TickSoundFile;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.videoIntervalTimeNumericUpDown);
            this.tabPage2.Controls.Add(this.videoIntervalCheckBox);
            this.tabPage2.Controls.Add(this.ytKeywordTextBox);
            this.tabPage2.Controls.Add(this.YouTubeUrlLabel);
            this.tabPage2.Controls.Add(this.ytLabel);
            this.tabPage2.Controls.Add(this.muteCheckBox);
            this.tabPage2.Controls.Add(this.videoPathBrowseButton);
            this.tabPage2.Controls.Add(this.videoPathTextBox);
            this.tabPage2.Controls.Add(this.myVideoLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(652, 179);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ビデオ";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // videoIntervalTimeNumericUpDown
            // 
            this.videoIntervalTimeNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::TwentyFourSS.Properties.Settings.Default, "VideoIntervalTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.videoIntervalTimeNumericUpDown.Location = new System.Drawing.Point(302, 27);
            this.videoIntervalTimeNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.videoIntervalTimeNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.videoIntervalTimeNumericUpDown.Name = "videoIntervalTimeNumericUpDown";
            this.videoIntervalTimeNumericUpDown.Size = new System.Drawing.Size(61, 19);
            this.videoIntervalTimeNumericUpDown.TabIndex = 3;
            this.videoIntervalTimeNumericUpDown.Value = global::TwentyFourSS.Properties.Settings.Default.VideoIntervalTime;
            // 
            // videoIntervalCheckBox
            // 
            this.videoIntervalCheckBox.AutoSize = true;
            this.videoIntervalCheckBox.Checked = global::TwentyFourSS.Properties.Settings.Default.UseVideoInterval;
            this.videoIntervalCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TwentyFourSS.Properties.Settings.Default, "UseVideoInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.videoIntervalCheckBox.Location = new System.Drawing.Point(6, 28);
            this.videoIntervalCheckBox.Name = "videoIntervalCheckBox";
            this.videoIntervalCheckBox.Size = new System.Drawing.Size(290, 16);
            this.videoIntervalCheckBox.TabIndex = 2;
            this.videoIntervalCheckBox.Text = "次のビデオに再生が移るまでの時間を指定する (秒単位)";
            this.videoIntervalCheckBox.UseVisualStyleBackColor = true;
            this.videoIntervalCheckBox.CheckedChanged += new System.EventHandler(this.videoIntervalCheckBox_CheckedChanged);
            // 
            // ytKeywordTextBox
            // 
            this.ytKeywordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TwentyFourSS.Properties.Settings.Default, "YouTubeKeyword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ytKeywordTextBox.Location = new System.Drawing.Point(8, 116);
            this.ytKeywordTextBox.Name = "ytKeywordTextBox";
            this.ytKeywordTextBox.Size = new System.Drawing.Size(638, 19);
            this.ytKeywordTextBox.TabIndex = 6;
            this.ytKeywordTextBox.Text = global::TwentyFourSS.Properties.Settings.Default.YouTubeKeyword;
            // 
            // YouTubeUrlLabel
            // 
            this.YouTubeUrlLabel.AutoSize = true;
            this.YouTubeUrlLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.YouTubeUrlLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.YouTubeUrlLabel.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.YouTubeUrlLabel.Location = new System.Drawing.Point(532, 96);
            this.YouTubeUrlLabel.Name = "YouTubeUrlLabel";
            this.YouTubeUrlLabel.Size = new System.Drawing.Size(114, 17);
            this.YouTubeUrlLabel.TabIndex = 7;
            this.YouTubeUrlLabel.Text = "Powered by YouTube";
            this.YouTubeUrlLabel.UseCompatibleTextRendering = true;
            this.YouTubeUrlLabel.UseMnemonic = false;
            this.YouTubeUrlLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // ytLabel
            // 
            this.ytLabel.AutoSize = true;
            this.ytLabel.Location = new System.Drawing.Point(5, 101);
            this.ytLabel.Name = "ytLabel";
            this.ytLabel.Size = new System.Drawing.Size(152, 12);
            this.ytLabel.TabIndex = 4;
            this.ytLabel.Text = "YouTubeビデオ 検索キーワード";
            // 
            // muteCheckBox
            // 
            this.muteCheckBox.AutoSize = true;
            this.muteCheckBox.Checked = global::TwentyFourSS.Properties.Settings.Default.VideoMute;
            this.muteCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.muteCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TwentyFourSS.Properties.Settings.Default, "VideoMute", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.muteCheckBox.Location = new System.Drawing.Point(6, 6);
            this.muteCheckBox.Name = "muteCheckBox";
            this.muteCheckBox.Size = new System.Drawing.Size(189, 16);
            this.muteCheckBox.TabIndex = 1;
            this.muteCheckBox.Text = "再生するビデオの音声をミュートする";
            this.muteCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pictIntervalTimeNumericUpDown);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.pictPathBrowseButton);
            this.tabPage3.Controls.Add(this.pictPathTextBox);
            this.tabPage3.Controls.Add(this.myPictLabel);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(652, 179);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "ピクチャ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pictIntervalTimeNumericUpDown
            // 
            this.pictIntervalTimeNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::TwentyFourSS.Properties.Settings.Default, "PictIntervalTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pictIntervalTimeNumericUpDown.Location = new System.Drawing.Point(234, 14);
            this.pictIntervalTimeNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.pictIntervalTimeNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.pictIntervalTimeNumericUpDown.Name = "pictIntervalTimeNumericUpDown";
            this.pictIntervalTimeNumericUpDown.Size = new System.Drawing.Size(61, 19);
            this.pictIntervalTimeNumericUpDown.TabIndex = 1;
            this.pictIntervalTimeNumericUpDown.Value = global::TwentyFourSS.Properties.Settings.Default.PictIntervalTime;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(222, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "次のピクチャに再生が移るまでの時間(秒単位)";
            // 
            // pictPathBrowseButton
            // 
            this.pictPathBrowseButton.Location = new System.Drawing.Point(7, 55);
            this.pictPathBrowseButton.Name = "pictPathBrowseButton";
            this.pictPathBrowseButton.Size = new System.Drawing.Size(48, 21);
            this.pictPathBrowseButton.TabIndex = 3;
            this.pictPathBrowseButton.Text = "参照...";
            this.pictPathBrowseButton.Click += new System.EventHandler(this.pictPathBrowseButton_Click);
            // 
            // pictPathTextBox
            // 
            this.pictPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TwentyFourSS.Properties.Settings.Default, "MyPictSearchPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pictPathTextBox.Location = new System.Drawing.Point(61, 56);
            this.pictPathTextBox.Name = "pictPathTextBox";
            this.pictPathTextBox.Size = new System.Drawing.Size(585, 19);
            this.pictPathTextBox.TabIndex = 2;
            this.pictPathTextBox.Text = global::TwentyFourSS.Properties.Settings.Default.MyPictSearchPath;
            // 
            // myPictLabel
            // 
            this.myPictLabel.AutoSize = true;
            this.myPictLabel.Location = new System.Drawing.Point(6, 41);
            this.myPictLabel.Name = "myPictLabel";
            this.myPictLabel.Size = new System.Drawing.Size(141, 12);
            this.myPictLabel.TabIndex = 3;
            this.myPictLabel.Text = "ピクチャファイルを探すフォルダ:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.providerUrlLabel);
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(652, 179);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "バージョン情報";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(146, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(344, 37);
            this.label2.TabIndex = 2;
            this.label2.Text = "Versoin 1.0";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // providerUrlLabel
            // 
            this.providerUrlLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.providerUrlLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.providerUrlLabel.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.providerUrlLabel.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.providerUrlLabel.Location = new System.Drawing.Point(146, 131);
            this.providerUrlLabel.Name = "providerUrlLabel";
            this.providerUrlLabel.Size = new System.Drawing.Size(344, 45);
            this.providerUrlLabel.TabIndex = 1;
            this.providerUrlLabel.Tag = "";
            this.providerUrlLabel.Text = "Example Labs";
            this.providerUrlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.providerUrlLabel.UseCompatibleTextRendering = true;
            this.providerUrlLabel.UseMnemonic = false;
            this.providerUrlLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(146, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(344, 37);
            this.label1.TabIndex = 0;
            this.label1.Text = "スクつべ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // openSoundFileDialog
            // 
            this.openSoundFileDialog.DefaultExt = "wav";
            this.openSoundFileDialog.Filter = "WAVEファイル|*.wav";
            this.openSoundFileDialog.SupportMultiDottedExtensions = true;
            // 
            // eventLog
            // 
            this.eventLog.Log = "Development";
            this.eventLog.Source = "Development";
            this.eventLog.SynchronizingObject = this;
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 247);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 380);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(591, 281);
            this.Name = "OptionsForm";
            this.Padding = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.ShowIcon = false;
            this.Text = "スクリーン セーバーの設定";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.locationTypeSelectGroupbox.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoIntervalTimeNumericUpDown)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictIntervalTimeNumericUpDown)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button videoPathBrowseButton;
        private System.Windows.Forms.TextBox videoPathTextBox;
        private System.Windows.Forms.Label myVideoLabel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox soundFileTextBox;
        private System.Windows.Forms.CheckBox muteCheckBox;
        private System.Windows.Forms.Button soundFileBrowseButton;
        private System.Windows.Forms.Label soundFileLabel;
        private System.Windows.Forms.OpenFileDialog openSoundFileDialog;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel providerUrlLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox locationTypeSelectGroupbox;
        private System.Windows.Forms.RadioButton window3bRadioButton;
        private System.Windows.Forms.RadioButton window3aRadioButton;
        private System.Windows.Forms.RadioButton window4RadioButton;
        private System.Windows.Forms.RadioButton randomRadioButton;
        private System.Windows.Forms.RadioButton window2RadioButton;
        private System.Windows.Forms.RadioButton window3dRadioButton;
        private System.Windows.Forms.RadioButton window3cRadioButton;
        private System.Windows.Forms.TextBox ytKeywordTextBox;
        private System.Windows.Forms.LinkLabel YouTubeUrlLabel;
        private System.Windows.Forms.Label ytLabel;
        private System.Windows.Forms.Button pictPathBrowseButton;
        private System.Windows.Forms.TextBox pictPathTextBox;
        private System.Windows.Forms.Label myPictLabel;
        private System.Windows.Forms.CheckBox videoIntervalCheckBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown pictIntervalTimeNumericUpDown;
        private System.Windows.Forms.NumericUpDown videoIntervalTimeNumericUpDown;
        private System.Diagnostics.EventLog eventLog;
    }
}
