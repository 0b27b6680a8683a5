using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Obvodex.STSeries;
using Obvodex.STSeries.SignAndSave;
using Xunit;

namespace Obvodex.Tests
{
    public class PreferencesTests : FormTest
    {
        /// <summary>
        /// Pressing Enter commits the typed value; the sender is passed as null.
        /// </summary>
        private static void Enter(Preferences preferences, string box, string text)
        {
            Field<TextBox>(preferences, "uiTextBox" + box).Text = text;
            Call(preferences, "UI_TextBox_" + box + "_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void SavedValuesAreLoadedByTheNextPreferencesOfThatProgramOnly()
        {
            Preferences preferences = new Preferences(CallingProgram.MicrosoftWord);
            Field<ComboBox>(preferences, "uiComboBoxSignatureColor").SelectedItem = "Red";
            Field<ComboBox>(preferences, "uiComboBoxBackgroundColor").SelectedItem = "Yellow";
            Enter(preferences, "LineThickness", "5");
            Enter(preferences, "Zoom", "250");
            Field<CheckBox>(preferences, "uiCheckBoxAcceptSigOKButton").Checked = false;
            Field<CheckBox>(preferences, "uiCheckBoxCloseWindowSigAccepted").Checked = true;
            Field<CheckBox>(preferences, "uiCheckBoxShowTimestamp").Checked = true;
            Field<RadioButton>(preferences, "uiRadioButtonInLine").Checked = true;
            Call(preferences, "UI_Button_Save_Click", null, EventArgs.Empty);

            // A second instance reads the file, so these checks test what was saved, not the
            // form's own state.
            Preferences loaded = new Preferences(CallingProgram.MicrosoftWord);
            Assert.Equal(Color.Red.ToArgb(), loaded.InkColor.ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), loaded.BackgroundColor.ToArgb());
            // Thickness is 1.25 + 0.25 × slider position: position 5 gives 2.5.
            Assert.Equal(2.5, loaded.SignatureThickness);
            Assert.Equal(250, loaded.Zoom);
            Assert.False(loaded.AcceptOnOK);
            Assert.True(loaded.CloseOnAccept);
            Assert.True(loaded.ShowTimestamp);
            Assert.Equal(SignaturePlacementLocation.InLineWithText, loaded.SignaturePlacement);

            // Another program's file is missing, so it keeps the defaults.
            Preferences other = new Preferences(CallingProgram.MicrosoftExcel);
            Assert.Equal(Color.Black.ToArgb(), other.InkColor.ToArgb());
            Assert.Equal(Color.White.ToArgb(), other.BackgroundColor.ToArgb());
            // Position 1 gives 1.25 + 0.25 = 1.5.
            Assert.Equal(1.5, other.SignatureThickness);
            Assert.Equal(100, other.Zoom);
            Assert.True(other.AcceptOnOK);
            Assert.False(other.CloseOnAccept);
            Assert.False(other.ShowTimestamp);
            Assert.Equal(SignaturePlacementLocation.BehindText, other.SignaturePlacement);
            // With no file, signatures are saved to the Personal (My Documents) folder.
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), other.SignatureSaveDirectory.ToString());
        }

        [Fact]
        public void AFileCutShortKeepsWhatWasReadBeforeTheCut()
        {
            // The file ends after BGA, so the background's R, G and B and everything after them
            // are missing.
            Directory.CreateDirectory(Path.Combine(AppData, "Obvodex", "SignAndSave"));
            File.WriteAllText(Path.Combine(AppData, "Obvodex", "SignAndSave", "Defaults.xml"),
                "<ScripTouch><SignAndSave><DirectoryPath>" + SaveFolder + "</DirectoryPath><SignatureWidth>2</SignatureWidth>"
                + "<InkA>255</InkA><InkR>0</InkR><InkG>0</InkG><InkB>255</InkB><BGA>255</BGA></SignAndSave></ScripTouch>");

            Preferences preferences = new Preferences(CallingProgram.SignAndSave);

            Assert.Equal(SaveFolder, preferences.SignatureSaveDirectory.ToString());
            Assert.Equal(Color.Blue.ToArgb(), preferences.InkColor.ToArgb());
            // Background colour and zoom came after the cut.
            Assert.Equal(Color.White.ToArgb(), preferences.BackgroundColor.ToArgb());
            Assert.Equal(100, preferences.Zoom);
            // The loaded thickness 2.00 shows as slider position 3.
            Assert.Equal("3", Field<TextBox>(preferences, "uiTextBoxLineThickness").Text);
            // Position 3 gives 1.25 + 0.75 = 2.00.
            Assert.Equal(3, Field<TrackBar>(preferences, "uiTrackBarLineThickness").Value);
        }

        /// <summary>
        /// The slider runs from 50 to 1000, so 5000 loads as 1000 and 10 as 50.
        /// </summary>
        [Theory]
        [InlineData(5000, 1000)]
        [InlineData(10, 50)]
        public void AZoomOutsideTheSliderRangeIsClamped(int saved, int loaded)
        {
            WriteDefaults("SignAndSave", saved, Color.Black, Color.White);

            Preferences preferences = new Preferences(CallingProgram.SignAndSave);

            Assert.Equal(loaded, preferences.Zoom);
            Assert.Equal(loaded.ToString(), Field<TextBox>(preferences, "uiTextBoxZoom").Text);
        }

        [Fact]
        public void ThePlugInsTabIsRemovedForTheStandAloneToolOnly()
        {
            Preferences standAlone = new Preferences(CallingProgram.SignAndSave);
            Preferences addIn = new Preferences(CallingProgram.MicrosoftWord);

            // Only the stand-alone tool loses the plug-ins tab; an Office host keeps it.
            Assert.False(Field<TabControl>(standAlone, "uiTabControlPreferences").TabPages.Contains(Field<TabPage>(standAlone, "uiTabPagePlugIns")));
            Assert.True(Field<TabControl>(addIn, "uiTabControlPreferences").TabPages.Contains(Field<TabPage>(addIn, "uiTabPagePlugIns")));
        }

        [Fact]
        public void WithNoSettingsFileTheCheckedPlacementIsTheOneUsed()
        {
            Preferences preferences = new Preferences(CallingProgram.MicrosoftWord);

            Assert.Equal(SignaturePlacementLocation.BehindText, preferences.SignaturePlacement);
            Assert.True(Field<RadioButton>(preferences, "uiRadioButtonBehind").Checked);
        }

        [Fact]
        public void TheThicknessSliderPositionMapsToTheLineThickness()
        {
            Preferences preferences = new Preferences(CallingProgram.SignAndSave);

            // Position 100 is the top of the range: 1.25 + 25 = 26.25.
            Enter(preferences, "LineThickness", "100");
            Assert.Equal(26.25, preferences.SignatureThickness);

            // Out of range: beeps and shows the position of the current thickness again.
            Enter(preferences, "LineThickness", "101");
            Assert.Equal(26.25, preferences.SignatureThickness);
            Assert.Equal("100", Field<TextBox>(preferences, "uiTextBoxLineThickness").Text);

            TrackBar slider = Field<TrackBar>(preferences, "uiTrackBarLineThickness");
            // Setting Value raises ValueChanged but not Scroll, so the Scroll handler is called by
            // hand.
            slider.Value = 1;
            Call(preferences, "UI_TrackBar_LineThickness_Scroll", null, EventArgs.Empty);
            Assert.Equal(1.5, preferences.SignatureThickness);
            Assert.Equal("1", Field<TextBox>(preferences, "uiTextBoxLineThickness").Text);
        }

        [Fact]
        public void ATypedExistingFolderIsTheSavedFolder()
        {
            Preferences preferences = new Preferences(CallingProgram.SignAndSave);
            // The folder is typed into the box, not browsed to, and it already exists.
            Field<TextBox>(preferences, "uiTextBoxFilePath").Text = SaveFolder;
            Call(preferences, "UI_Button_Save_Click", null, EventArgs.Empty);

            Assert.Equal(SaveFolder, new Preferences(CallingProgram.SignAndSave).SignatureSaveDirectory.ToString());
        }

        [Theory]
        [InlineData("Defaults.xml")]
        [InlineData("WorkflowPreferences.xml")]
        public void AFailedWriteIsReportedAndKeepsTheWindowOpen(string file)
        {
            // A folder in the file's place cannot be written.
            Directory.CreateDirectory(Path.Combine(AppData, "Obvodex", "SignAndSave", file));
            Preferences preferences = new Preferences(CallingProgram.SignAndSave);
            preferences.Show();

            // One dialog means the failure was reported once; the window stays visible rather than
            // closing as after a successful save.
            Assert.Equal(1, ClosingDialogs(() => Call(preferences, "UI_Button_Save_Click", null, EventArgs.Empty)));
            Assert.True(preferences.Visible);
        }

        /// <summary>
        /// 99999999999 is beyond the int range, so it fails to parse just as empty text does; both
        /// the Enter and the Leave paths are checked.
        /// </summary>
        [Theory]
        [InlineData("LineThickness", "KeyPress", "")]
        [InlineData("LineThickness", "Leave", "99999999999")]
        [InlineData("Zoom", "KeyPress", "99999999999")]
        [InlineData("Zoom", "Leave", "")]
        public void AnEmptyOrOverlongNumberIsRefusedAndTheCurrentValueShown(string box, string handler, string text)
        {
            Preferences preferences = new Preferences(CallingProgram.SignAndSave);
            TextBox textBox = Field<TextBox>(preferences, "uiTextBox" + box);
            string shown = textBox.Text;

            textBox.Text = text;
            Call(preferences, "UI_TextBox_" + box + "_" + handler, null, handler == "Leave" ? EventArgs.Empty : new KeyPressEventArgs('\r'));

            Assert.Equal(shown, textBox.Text);
            // The defaults are unchanged, so a refused value leaves both settings as they were.
            Assert.Equal(1.5, preferences.SignatureThickness);
            Assert.Equal(100, preferences.Zoom);
        }

        [Fact]
        public void AfterARelabelToCustomChoosingCustomOpensTheInkColourDialogAgain()
        {
            // 1, 2, 3 matches no named colour.
            WriteDefaults("SignAndSave", 100, Color.FromArgb(255, 1, 2, 3), Color.White);
            // The loaded ink colour is no named colour, so it is shown as "Custom...".
            Preferences preferences = new Preferences(CallingProgram.SignAndSave);
            ComboBox inkColors = Field<ComboBox>(preferences, "uiComboBoxSignatureColor");

            // Enter on text that matches no colour relabels the box to "Custom...".
            inkColors.SelectedIndex = -1;
            Call(preferences, "UI_ComboBox_SignatureColor_KeyUp", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal("Custom...", inkColors.SelectedItem);

            // Selecting the item that is already selected raises no change event, so Red is picked
            // first to make choosing Custom a real change.
            inkColors.SelectedItem = "Red";
            // The one dialog is the colour dialog, which ClosingDialogs closes.
            Assert.Equal(1, ClosingDialogs(() => inkColors.SelectedItem = "Custom..."));
        }
    }
}
