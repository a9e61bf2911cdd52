/*
 * Settings dialog for the screen saver. Most fields are bound to Properties.Settings.Default in
 * the designer, so edits change the settings object at once. The layout choice is the exception:
 * it is held in locationType and copied into the settings only on OK. Load checks the radio button
 * whose Tag matches the stored layout, sets the interval field's enabled state and fills the about
 * tab from assembly info. OK calls Save and then closes; Cancel closes without calling Save.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace TwentyFourSS
{
    // Options Form Classs
    //
    // バージョン 1.0
    //   - 初版

    internal partial class OptionsForm : Form
    {
        /// <summary>
        /// Layout number taken from the Tag of the checked radio button: "0" for random and "1" to
        /// "6" for the picture layouts.
        /// </summary>
        int locationType;

        public OptionsForm()
        {
            InitializeComponent();
        }

        private void OptionsForm_Load( object sender, EventArgs e )
        {
            locationType = Properties.Settings.Default.LocationType;
            // Every control in the group box is cast to RadioButton, so the box must hold only
            // radio buttons.
            foreach( RadioButton o in this.locationTypeSelectGroupbox.Controls ){
                if( o.Tag != null &&
                    locationType == int.Parse( o.Tag.ToString() ) )
                {
                    // Checking a button raises CheckedChanged, which sets locationType to the same
                    // value again.
                    o.Checked = true;
                }
            }

            // The check box's initial value is set before its handler is attached, so the handler
            // never runs for it.
            this.videoIntervalTimeNumericUpDown.Enabled = this.videoIntervalCheckBox.Checked;

            label1.Text = Application.ProductName;
            label2.Text = "Version " + Application.ProductVersion;
            this.providerUrlLabel.Text = Application.CompanyName;
            // The link covers characters 0 to 9 of the company name; its LinkData is the address
            // opened by linkLabel_LinkClicked.
            this.providerUrlLabel.Links.Add(
                0,
                10,
                "http://www.examplelabs.example/" );
            // Offset 11 with length 7 covers the word "YouTube" in "Powered by YouTube".
            this.YouTubeUrlLabel.Links.Add(
                11,
                7,
                "http://jp.youtube.com/" );
        }

        private void btnOK_Click( object sender, EventArgs e )
        {
            try {
                // locationType is not data-bound, so it is copied into the settings before Save;
                // the finally closes the form even if Save throws.
                Properties.Settings.Default.LocationType = this.locationType;
                Properties.Settings.Default.Save();
            } finally {
                this.Close();
            }
        }

        private void btnCancel_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        private void videoPathBrowseButton_Click( object sender, EventArgs e )
        {
            DialogResult dr = folderBrowser.ShowDialog();
            if( dr == DialogResult.OK ){
                this.videoPathTextBox.Text = this.folderBrowser.SelectedPath;
            }
        }

        private void soundFileBrowseButton_Click( object sender, EventArgs e )
        {
            DialogResult dr = this.openSoundFileDialog.ShowDialog();
            if( dr == DialogResult.OK ){
                this.soundFileTextBox.Text = this.openSoundFileDialog.FileName;
            }
        }

        private void pictPathBrowseButton_Click( object sender, EventArgs e )
        {
            DialogResult dr = folderBrowser.ShowDialog();
            if( dr == DialogResult.OK ){
                this.pictPathTextBox.Text = this.folderBrowser.SelectedPath;
            }
        }

        private void linkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            e.Link.Visited = true;

            // Link.LinkData に文字列として保存されたサイトを開きます
            string targetUrl = e.Link.LinkData as string;
            Process.Start( targetUrl );
        }

        private void locationTypeRadioButton_CheckedChanged( object sender, EventArgs e )
        {
            if( ((RadioButton)sender).Checked ){ 
                // Parses the Tag back to a number; for example, window3a's "2" becomes 2.
                this.locationType = int.Parse( ((RadioButton)sender).Tag.ToString() );
            }
        }

        private void videoIntervalCheckBox_CheckedChanged( object sender, EventArgs e )
        {
            this.videoIntervalTimeNumericUpDown.Enabled = this.videoIntervalCheckBox.Checked;
        }

        private void tabPage2_Click( object sender, EventArgs e )
        {
        }
    }
}
