/*
 * Checks that the options dialog shows the stored settings when it opens. It also checks that OK
 * writes the edits to the settings store while Cancel leaves the store as it was. Controls are
 * read from the dialog's private fields by name.
 */
using System.Linq;
using System.Windows.Forms;
using TwentyFourSS.Properties;
using Xunit;

namespace TwentyFourSS.Tests
{
    public class OptionsFormTests : SettingsReset
    {
        /// <summary>
        /// Fetches the named private field of the dialog as type T.
        /// </summary>
        static T Control<T>(OptionsForm form, string name)
        {
            return Reach.Field<T>(form, name);
        }

        [Fact]
        public void DialogShowsTheSavedSettings()
        {
            Settings s = Settings.Default;
            s.TickSoundFile = "/sounds/tick.wav";
            s.LocationType = 4;
            s.VideoMute = false;
            s.UseVideoInterval = true;
            s.VideoIntervalTime = 120;
            s.MyVideoSearchPath = "/videos";
            s.YouTubeKeyword = "cats";
            s.PictIntervalTime = 30;
            s.MyPictSearchPath = "/pictures";
            // Save then Reload, so the dialog reads the values back from the store and not only
            // from memory.
            s.Save();
            s.Reload();

            var form = new OptionsForm();
            form.Show();

            Assert.Equal("/sounds/tick.wav", Control<TextBox>(form, "soundFileTextBox").Text);
            // The layout radio buttons carry their layout number as a string Tag. Exactly one,
            // tagged "4", must be checked.
            Assert.Equal(new[] { "4" }, Control<GroupBox>(form, "locationTypeSelectGroupbox").Controls.Cast<RadioButton>()
                .Where(r => r.Checked).Select(r => (string)r.Tag).ToArray());
            Assert.False(Control<CheckBox>(form, "muteCheckBox").Checked);
            Assert.True(Control<CheckBox>(form, "videoIntervalCheckBox").Checked);
            // With the interval box ticked, the interval field is enabled.
            Assert.True(Control<NumericUpDown>(form, "videoIntervalTimeNumericUpDown").Enabled);
            Assert.Equal(120m, Control<NumericUpDown>(form, "videoIntervalTimeNumericUpDown").Value);
            Assert.Equal("/videos", Control<TextBox>(form, "videoPathTextBox").Text);
            Assert.Equal("cats", Control<TextBox>(form, "ytKeywordTextBox").Text);
            Assert.Equal(30m, Control<NumericUpDown>(form, "pictIntervalTimeNumericUpDown").Value);
            Assert.Equal("/pictures", Control<TextBox>(form, "pictPathTextBox").Text);
            // Each link label carries its target as LinkData.
            Assert.Contains("http://www.examplelabs.example/",
                Control<LinkLabel>(form, "providerUrlLabel").Links.Cast<LinkLabel.Link>().Select(l => l.LinkData));
            Assert.Contains("http://jp.youtube.com/",
                Control<LinkLabel>(form, "YouTubeUrlLabel").Links.Cast<LinkLabel.Link>().Select(l => l.LinkData));
            form.Close();
        }

        [Fact]
        public void OkSavesTheChangesAndCancelSavesNothing()
        {
            var form = new OptionsForm();
            form.Show();
            // This button stands for layout 6, as the saved value checked below shows.
            Control<RadioButton>(form, "window2RadioButton").Checked = true;
            Control<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Control<TextBox>(form, "ytKeywordTextBox").Text = "sea";
            Control<CheckBox>(form, "videoIntervalCheckBox").Checked = true;
            // OK both saves the settings and disposes the dialog.
            Control<Button>(form, "okButton").PerformClick();

            Assert.True(form.IsDisposed);
            // Reload drops any unsaved in-memory values, so these checks see only what OK saved.
            Settings.Default.Reload();
            Assert.Equal(6, Settings.Default.LocationType);
            Assert.Equal("sea", Settings.Default.YouTubeKeyword);
            Assert.True(Settings.Default.UseVideoInterval);

            form = new OptionsForm();
            form.Show();
            // A new dialog shows the saved layout.
            Assert.True(Control<RadioButton>(form, "window2RadioButton").Checked);
            Control<RadioButton>(form, "randomRadioButton").Checked = true;
            Control<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Control<TextBox>(form, "ytKeywordTextBox").Text = "dogs";
            // Cancel discards the random layout and the new keyword, so the store still holds
            // layout 6 and "sea".
            Control<Button>(form, "cancelButton").PerformClick();

            Assert.True(form.IsDisposed);
            Settings.Default.Reload();
            Assert.Equal(6, Settings.Default.LocationType);
            Assert.Equal("sea", Settings.Default.YouTubeKeyword);
        }
    }
}
