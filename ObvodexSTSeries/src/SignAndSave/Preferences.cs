/*
 * Loads signing preferences from a per-program XML file under the local application-data folder
 * into private fields and controls, lets the user edit them, and writes them back on Save. Each
 * constructor runs four steps in order. InitializeComponent builds the controls.
 * InitializeDefaults reads the file and then the workflow choices from WorkflowPreferencesManager.
 * InitializeColors fills both colour lists and selects the loaded colours. InitializeControls
 * enables the designer-disabled controls and shows only what suits the calling program. After
 * that, control event handlers copy each edit straight into the fields, which the read-only
 * properties expose. The two colour combo boxes share the openCustomDialog flag, which lets
 * handlers change the box text without opening the colour dialog.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Obvodex.STSeries;
using System.IO;
using System.Xml;


namespace Obvodex.STSeries.SignAndSave {
    public class Preferences : System.Windows.Forms.Form {
        /// <summary>
        /// Designer-created controls. InitializeComponent disables the main group box, the path
        /// box, the browse button and the accept checkbox, and hides the plug-in group boxes;
        /// InitializeControls turns on the ones the calling program uses.
        /// </summary>
        private System.Windows.Forms.Label uiLabelFileLocation;
        private System.Windows.Forms.TextBox uiTextBoxFilePath;
        private System.Windows.Forms.Button uiButtonLocationBrowse;
        private System.Windows.Forms.GroupBox uiGroupBoxMainControls;
        private System.Windows.Forms.TextBox uiTextBoxZoom;
        private System.Windows.Forms.TextBox uiTextBoxLineThickness;
        private System.Windows.Forms.TrackBar uiTrackBarZoom;
        private System.Windows.Forms.Label uiLabelZoomLabel;
        private System.Windows.Forms.Label uiLabelSignatureColorIndicator;
        private System.Windows.Forms.Label uiLabelZoomIndicator;
        private System.Windows.Forms.ComboBox uiComboBoxSignatureColor;
        private System.Windows.Forms.TrackBar uiTrackBarLineThickness;
        private System.Windows.Forms.Label uiLabelLineThicknessLabel;
        private System.Windows.Forms.Label uiLabelSignatureColorLabel;
        private System.Windows.Forms.Label uiLabelBackgroundColorLabel;
        private System.Windows.Forms.ComboBox uiComboBoxBackgroundColor;
        private System.Windows.Forms.Label uiLabelBackgroundColorIndicator;
        private System.Windows.Forms.Button uiButtonSave;
        private System.Windows.Forms.Button uiButtonCancel;
        private System.Windows.Forms.Label uiLabelDirectoryWarning;
        private System.Windows.Forms.CheckBox uiCheckBoxAcceptSigOKButton;
        private System.Windows.Forms.RadioButton uiRadioButtonInFront;
        private System.Windows.Forms.RadioButton uiRadioButtonInLine;
        private System.Windows.Forms.RadioButton uiRadioButtonBehind;
        private System.Windows.Forms.CheckBox uiCheckBoxCloseWindowSigAccepted;
       
        private System.Windows.Forms.Label uiLabelSignatureLocation;
        private System.Windows.Forms.TabControl uiTabControlPreferences;
        private System.Windows.Forms.TabPage uiTabPageGeneral;
        private System.Windows.Forms.TabPage uiTabPagePlugIns;
        private System.Windows.Forms.GroupBox uiGroupBoxGeneral;
        private System.Windows.Forms.GroupBox uiGroupBoxOffice;
        private System.Windows.Forms.GroupBox uiGroupBoxAdobe;
        private System.Windows.Forms.CheckBox uiCheckBoxShowTimestamp;
        private System.Windows.Forms.TabPage workflowTabPage;
        private System.Windows.Forms.GroupBox signAndSaveGroupBox;
        private System.Windows.Forms.TextBox signAndSaveCustomWorkflowTextBox;
        private System.Windows.Forms.RadioButton signAndSaveCustomWorkflowButton;
        private System.Windows.Forms.RadioButton signAndSaveNoWorkflowButton;
        private System.Windows.Forms.GroupBox msExcelGroupBox;
        private System.Windows.Forms.TextBox msExcelCustomWorkflowTextBox;
        private System.Windows.Forms.RadioButton msExcelCustomWorkflowButton;
        private System.Windows.Forms.RadioButton msExcelNoWorkflowButton;
        private System.Windows.Forms.GroupBox msWordGroupBox;
        private System.Windows.Forms.TextBox msWordCustomWorkflowTextBox;
        private System.Windows.Forms.RadioButton msWordCustomWorkflowButton;
        private System.Windows.Forms.RadioButton msWordNoWorkflowButton;
        private System.Windows.Forms.GroupBox adobeAcrobatGroupBox;
        private System.Windows.Forms.TextBox adobeAcrobatCustomWorkflowTextBox;
        private System.Windows.Forms.RadioButton adobeAcrobatCustomWorkflowButton;
        private System.Windows.Forms.RadioButton adobeAcrobatNoWorkflowButton;
        private Button helpButton;
        
        
        /// <summary>
        /// Setting fields. They start at these defaults, are replaced by InitializeDefaults when
        /// the file loads, and then by the control handlers as the user edits. Save writes them all
        /// under the element names InitializeDefaults reads.
        /// </summary>
        private bool acceptOnOK = true;
        private Color backgroundColor = Color.White;
        /// <summary>
        /// Chooses the settings file and which controls InitializeControls shows; the parameterless
        /// constructor keeps SignAndSave.
        /// </summary>
        private CallingProgram callingProgram = CallingProgram.SignAndSave;
        private bool closeOnAccept = false;
        /// <summary>
        /// Colour values parallel to the combo items: entry i in both combo boxes is the name of
        /// colorList[i]. The one combo item past colorList.Count is "Custom...", so an index at or
        /// beyond colorList.Count means a custom colour.
        /// </summary>
        private ArrayList colorList = new ArrayList();
        private Color inkColor = Color.Black;
        /// <summary>
        /// When false, the next SelectedIndexChanged that lands on "Custom..." skips the colour
        /// dialog and sets this back to true. Handlers clear it just before they put "Custom..."
        /// into the box text themselves.
        /// </summary>
        private bool openCustomDialog = true;
        private bool isShowTimestamp = false;
        /// <summary>
        /// Default save folder is the Personal special folder, until the file, the browse dialog or
        /// the path box replaces it.
        /// </summary>
        private DirectoryInfo signatureSaveDirectory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
        /// <summary>
        /// Stroke width tied to the thickness slider by width = (slider - 1) * 0.25 + 1.50, so this
        /// default matches slider position 1.
        /// </summary>
        private double signatureThickness = 1.50;
        private SignaturePlacementLocation sigPlacementLocation = SignaturePlacementLocation.BehindText;
        /// <summary>
        /// Percent; the zoom slider, the zoom text box and the load keep it within the slider's
        /// 50..1000 range.
        /// </summary>
        private double zoom = 100;

        /// <summary>
        /// Written to the file as WindowX and WindowY.
        /// </summary>
        private int windowLocationX = 1;
        private int windowLocationY = 1;

        /// <summary>
        /// Designer component container, disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The call order matters. InitializeComponent must come first because every later step
        /// touches controls. InitializeDefaults runs before InitializeColors so the loaded ink and
        /// background colours are the ones selected in the lists. InitializeColors runs before
        /// InitializeControls so the main group box is still disabled while selections are set; the
        /// colour handlers then see a disabled combo box and do not open the colour dialog during
        /// construction.
        /// </summary>
        public Preferences() {
            this.InitializeComponent();
            InitializeDefaults(true);
            InitializeColors();
            InitializeControls();
        }

        /// <summary>
        /// Stores callingProgram before InitializeDefaults, which picks the settings file from it,
        /// and before InitializeControls, which picks the visible controls.
        /// </summary>
        public Preferences(CallingProgram callingProgram) {
            this.callingProgram = callingProgram;
            this.InitializeComponent();
            InitializeDefaults(true);
            InitializeColors();
            InitializeControls();
        }

        /// <summary>
        /// The loaded (or, once edited, the entered) settings, read by the Sign And Save window.
        /// </summary>
        public Color InkColor {
            get { return inkColor; }
        }

        public Color BackgroundColor {
            get { return backgroundColor; }
        }

        /// <summary>
        /// For example, a width of 2.00 sits at slider position 3, and position 100 gives 26.25.
        /// </summary>
        public double SignatureThickness {
            get { return signatureThickness; }
        }

        /// <summary>
        /// Always a whole percent: every assignment in this class comes from an int, so
        /// zoom.ToString() shows no decimal part.
        /// </summary>
        public double Zoom {
            get { return zoom; }
        }

        /// <summary>
        /// The path text box handler replaces this only with folders that exist; the file load and
        /// the browse dialog set it directly.
        /// </summary>
        public DirectoryInfo SignatureSaveDirectory {
            get { return signatureSaveDirectory; }
        }

        public bool AcceptOnOK {
            get { return acceptOnOK; }
        }

        public bool CloseOnAccept {
            get { return closeOnAccept; }
        }

        public bool ShowTimestamp {
            get { return isShowTimestamp; }
        }

        /// <summary>
        /// Read from and written to the SignaturePlacement element under PlugIns; the default
        /// BehindText matches the designer's checked uiRadioButtonBehind.
        /// </summary>
        public SignaturePlacementLocation SignaturePlacement {
            get { return sigPlacementLocation; }
        }

        /// <summary>
        /// Retrieves all known, non-system colors
        /// </summary>
        private void InitializeColors() {

            // Walks KnownColor in enum order. Each kept name is added to colorList and to both
            // combo boxes together, which keeps their indices aligned.
            String[] knownNames = Enum.GetNames(typeof(KnownColor));

            for (int i = 0; i < knownNames.Length; i++) {
                String knownName = knownNames[i];
                Color knownColor = Color.FromName(knownName);

                // Ignore system colors as well as "transparent"
                if (!knownColor.IsSystemColor && 
                    knownName !="Transparent") {

                    colorList.Add(Color.FromName(knownName));  
                    uiComboBoxSignatureColor.Items.Add(knownName); // Populate the both comboboxes with colors from KnownColor
                    uiComboBoxBackgroundColor.Items.Add(knownName); 

                    // A list entry is selected when its ARGB value equals the current colour, so a
                    // colour loaded from the file as four numbers still finds its name. Each
                    // selection raises SelectedIndexChanged, which sets the colour and its
                    // indicator label from that name. When several names share one ARGB value, the
                    // later one in enum order stays selected.
                    if (Color.FromName(knownName).ToArgb() == this.inkColor.ToArgb()) {
                        uiComboBoxSignatureColor.SelectedIndex = uiComboBoxSignatureColor.Items.Count-1;
                    }
                    if (Color.FromName(knownName).ToArgb()==this.backgroundColor.ToArgb()) {
                        uiComboBoxBackgroundColor.SelectedIndex = uiComboBoxBackgroundColor.Items.Count-1;
                    }
                }
            }

            // Insert system specific transparent colors
            colorList.Add(Color.FromName("Transparent")); 
            // Transparent is appended after the loop, so it is the second-to-last combo item and
            // the last colorList entry; "Custom..." goes into the combo boxes only, as the last
            // item.
            uiComboBoxSignatureColor.Items.Add("Transparent");
            uiComboBoxBackgroundColor.Items.Add("Transparent");
            uiComboBoxSignatureColor.Items.Add("Custom...");
            uiComboBoxBackgroundColor.Items.Add("Custom...");

            // Any colour with alpha 0 selects Transparent, whatever its RGB values. For example,
            // an ink loaded as A=0, R=255, G=0, B=0 shows as Transparent, and the selection
            // handler then sets inkColor to Transparent itself.
            if (this.inkColor.A==0) {
                uiComboBoxSignatureColor.SelectedIndex = uiComboBoxSignatureColor.Items.Count-2;
            }
            if (this.backgroundColor.A==0) {
                uiComboBoxBackgroundColor.SelectedIndex = uiComboBoxBackgroundColor.Items.Count-2;
            }
            // Still unselected means no listed colour matched, so "Custom..." is selected. Its
            // handler finds the combo box disabled, because the main group box stays disabled
            // until InitializeControls, so no dialog opens and the indicator label simply takes
            // the loaded custom colour.
            if (uiComboBoxSignatureColor.SelectedIndex < 0) {
                // Color not found elsewhere in the list, must be a custom color. Might as well make it the custom channel for the combobox
                uiComboBoxSignatureColor.SelectedIndex = uiComboBoxSignatureColor.Items.Count-1;
            }
            if (uiComboBoxBackgroundColor.SelectedIndex < 0) {
                uiComboBoxBackgroundColor.SelectedIndex = uiComboBoxBackgroundColor.Items.Count-1;
            }

        }

        private void InitializeControls() {

            // Enables the controls the designer left disabled, for every calling program; the
            // branches below only hide or show controls.
            this.uiGroupBoxMainControls.Enabled = true;
            this.uiTextBoxFilePath.Enabled = true;
            this.uiButtonLocationBrowse.Enabled = true;
            this.uiLabelDirectoryWarning.Enabled = true;
            this.uiLabelFileLocation.Enabled = true;
            this.uiCheckBoxAcceptSigOKButton.Enabled = true;
            this.uiGroupBoxGeneral.Visible = true;

            // SignAndSave keeps the file-location controls and drops the Plug Ins tab.
            // AdobeAcrobat, MicrosoftWord and MicrosoftExcel hide the file-location controls and
            // show uiGroupBoxAdobe or uiGroupBoxOffice, and AdobeAcrobat also hides the timestamp
            // checkbox. Any other calling program gets only the changes above: both tabs stay, and
            // both plug-in groups stay hidden.
            if (callingProgram==CallingProgram.SignAndSave) {
                this.uiTabControlPreferences.TabPages.Remove(this.uiTabPagePlugIns);

            } else if (callingProgram==CallingProgram.AdobeAcrobat) {
                this.uiTextBoxFilePath.Visible = false;
                this.uiButtonLocationBrowse.Visible = false;
                this.uiLabelDirectoryWarning.Visible = false;
                this.uiLabelFileLocation.Visible = false;
                this.uiCheckBoxShowTimestamp.Visible = false;
                this.uiGroupBoxAdobe.Visible = true;
                
            } else if (callingProgram==CallingProgram.MicrosoftWord) {
                this.uiTextBoxFilePath.Visible = false;
                this.uiButtonLocationBrowse.Visible = false;
                this.uiLabelDirectoryWarning.Visible = false;
                this.uiLabelFileLocation.Visible = false;
                this.uiGroupBoxOffice.Visible = true;
                
            } else if (callingProgram==CallingProgram.MicrosoftExcel) {
                this.uiTextBoxFilePath.Visible = false;
                this.uiButtonLocationBrowse.Visible = false;
                this.uiLabelDirectoryWarning.Visible = false;
                this.uiLabelFileLocation.Visible = false;
                this.uiGroupBoxOffice.Visible = true;
        }
        }

        /// <summary>
        /// Initializes preferences based on either the default values set in the program, or on the
        /// values saved to file the last time the user updated their preferences.
        /// </summary>
        /// <param name="doUseFile">Whether or not to use values saved to file for initialization</param>
        /// <returns>Status code; currently always -1.</returns>
        private int InitializeDefaults(bool doUseFile) {

            // Success code
            int returnCode = -1;

            // Take local path and add path to defaults file
            String appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
          
          
            // Each calling program has its own Defaults.xml in its own folder under
            // LocalApplicationData, and an unlisted program falls back to the SignAndSave file.
            // UI_Button_Save_Click builds the path with the same branches, so both must change
            // together or saved values go to a file that is never read here.
            if (callingProgram == CallingProgram.AdobeAcrobat) {
                appDataPath += "\\Obvodex\\Acrobat\\Defaults.xml";
            } else if (callingProgram == CallingProgram.MicrosoftExcel) {
                appDataPath += "\\Obvodex\\Excel\\Defaults.xml";
            }  else if (callingProgram == CallingProgram.MicrosoftOneNote) {
                appDataPath += "\\Obvodex\\OneNote\\Defaults.xml";
            }  else if (callingProgram == CallingProgram.MicrosoftOutlook) {
                appDataPath += "\\Obvodex\\Outlook\\Defaults.xml";
            }  else if (callingProgram == CallingProgram.MicrosoftPowerPoint) {
                appDataPath += "\\Obvodex\\PowerPoint\\Defaults.xml";
            }  else if (callingProgram == CallingProgram.MicrosoftWord) {
                appDataPath += "\\Obvodex\\Word\\Defaults.xml";
            }  else if (callingProgram == CallingProgram.SignAndSave) {
                appDataPath += "\\Obvodex\\SignAndSave\\Defaults.xml";
            } else {
                appDataPath += "\\Obvodex\\SignAndSave\\Defaults.xml";
            }

            // Make a new FileInfo using the created path
            FileInfo preferencesPath = new FileInfo(appDataPath);

            // When the file is absent, or doUseFile is false, the field defaults stay and only the
            // workflow settings below are loaded. Both constructors pass true.
            if (preferencesPath.Exists && doUseFile) {

                // Each element is read with Item(0), so a missing element yields null and the
                // InnerText access throws. Any exception ends the load at that element and is
                // absorbed by the catches below, and the form still opens. Fields and controls set
                // from earlier elements keep their file values, and later ones keep their
                // defaults.
                try {

                    XmlDocument preferencesXmlDoc = new XmlDocument();
                    // With no resolver, the document loads without fetching any external resource,
                    // such as a DTD it references.
                    preferencesXmlDoc.XmlResolver = null;
                    preferencesXmlDoc.Load(preferencesPath.ToString());

                    XmlNode root = preferencesXmlDoc.DocumentElement;
                    XmlNodeList inkColorAList, inkColorRList, inkColorGList, inkColorBList;
                    XmlNodeList bgColorAList, bgColorRList, bgColorGList, bgColorBList;
                    XmlNodeList directoryPathList, signatureWidthList, zoomList, signaturePlacementList;
                    XmlNodeList acceptOnOKList, closeOnAcceptList, showTimestampList;
                    

                    int inkA, inkR, inkG, inkB, bgA, bgR, bgG, bgB;

                    // Get directory path
                    directoryPathList = root.SelectNodes("/ScripTouch/SignAndSave/DirectoryPath");
                    // The stored path is not checked here, but assigning the text box runs
                    // UI_TextBox_FilePath_TextChanged, which disables Save and shows the warning
                    // if the folder does not exist.
                    signatureSaveDirectory = new DirectoryInfo(directoryPathList.Item(0).InnerText);
                    uiTextBoxFilePath.Text = signatureSaveDirectory.ToString();

                    // Get signature width
                    signatureWidthList = root.SelectNodes("/ScripTouch/SignAndSave/SignatureWidth");
                    this.signatureThickness = Double.Parse(signatureWidthList.Item(0).InnerText);
                    // Inverts width = (slider - 1) * 0.25 + 1.50, rounding to the nearest step:
                    // 2.10 gives 0.60 / 0.25 + 1 = 3.4, so slider 3, while signatureThickness
                    // keeps the unrounded 2.10. A result outside the slider's 1..100 range makes
                    // the Value assignment throw and ends the load here. Setting Value from code
                    // does not raise Scroll, so the text box is filled on the next line.
                    this.uiTrackBarLineThickness.Value = (int)Math.Round((this.signatureThickness - 1.50)/0.25 + 1.0);
                    this.uiTextBoxLineThickness.Text = this.uiTrackBarLineThickness.Value.ToString();

                    // Get signature color
                    inkColorAList = root.SelectNodes("/ScripTouch/SignAndSave/InkA");
                    inkA = Int32.Parse(inkColorAList.Item(0).InnerText);
                    inkColorRList = root.SelectNodes("/ScripTouch/SignAndSave/InkR");
                    inkR = Int32.Parse(inkColorRList.Item(0).InnerText);
                    inkColorGList = root.SelectNodes("/ScripTouch/SignAndSave/InkG");
                    inkG = Int32.Parse(inkColorGList.Item(0).InnerText);
                    inkColorBList = root.SelectNodes("/ScripTouch/SignAndSave/InkB");
                    inkB = Int32.Parse(inkColorBList.Item(0).InnerText);
                    // Color.FromArgb throws for any component outside 0..255, which ends the load
                    // here. The combo boxes are matched to these colours later, in
                    // InitializeColors.
                    inkColor = Color.FromArgb(inkA, inkR, inkG, inkB);

                    // Get background color
                    bgColorAList = root.SelectNodes("/ScripTouch/SignAndSave/BGA");
                    bgA = Int32.Parse(bgColorAList.Item(0).InnerText);
                    bgColorRList = root.SelectNodes("/ScripTouch/SignAndSave/BGR");
                    bgR = Int32.Parse(bgColorRList.Item(0).InnerText);
                    bgColorGList = root.SelectNodes("/ScripTouch/SignAndSave/BGG");
                    bgG = Int32.Parse(bgColorGList.Item(0).InnerText);
                    bgColorBList = root.SelectNodes("/ScripTouch/SignAndSave/BGB");
                    bgB = Int32.Parse(bgColorBList.Item(0).InnerText);
                    backgroundColor = Color.FromArgb(bgA, bgR, bgG, bgB);

                    // Get zoom value
                    zoomList = root.SelectNodes("/ScripTouch/SignAndSave/Zoom");
                    // Parsed as an integer, so stored text with a decimal part throws and ends the
                    // load. Out-of-range values are clamped to the slider's limits: a stored 1200
                    // becomes 1000 and a stored 20 becomes 50.
                    this.zoom = Int32.Parse(zoomList.Item(0).InnerText);
                    if (zoom > uiTrackBarZoom.Maximum) {
                        zoom = uiTrackBarZoom.Maximum;
                    } else if (zoom < uiTrackBarZoom.Minimum) { 
                        zoom = uiTrackBarZoom.Minimum;
                    }
                    // The clamp above keeps this assignment inside the slider range, so unlike the
                    // thickness slider it cannot throw here.
                    this.uiTrackBarZoom.Value = (int)zoom;
                    this.uiTextBoxZoom.Text = zoom.ToString();

                    // Get value of whether to accept signature when the OK button is pressed
                    acceptOnOKList = root.SelectNodes("/ScripTouch/SignAndSave/AcceptOnOK");
                    // Boolean.Parse accepts "True" or "False" in any letter case, which is what
                    // Save writes with bool.ToString(), and other text throws. Setting Checked
                    // raises the checkbox handler, which assigns the same value again.
                    acceptOnOK = Boolean.Parse(acceptOnOKList.Item(0).InnerText);
                    if (acceptOnOK) {
                        this.uiCheckBoxAcceptSigOKButton.Checked = true;
                    } else {
                        this.uiCheckBoxAcceptSigOKButton.Checked = false;
                    }

                    // Get value of whether to show timestamp when image is saved
                    showTimestampList = root.SelectNodes("/ScripTouch/SignAndSave/ShowTimestamp");

                        // ShowTimestamp is the only element here whose absence is tolerated: with
                        // no node, the field keeps false and the load carries on to the plug-in
                        // settings.
                        if (showTimestampList.Count > 0) {
                        isShowTimestamp = Boolean.Parse(showTimestampList.Item(0).InnerText);
                            if (isShowTimestamp) {
                                this.uiCheckBoxShowTimestamp.Checked = true;
                            } else {
                                this.uiCheckBoxShowTimestamp.Checked = false;
                            }
                        }
                    

                    // Get value of whether to close window after accepting signature or not
                    closeOnAcceptList = root.SelectNodes("/ScripTouch/PlugIns/CloseOnAccept");
                    // Read from under PlugIns, not SignAndSave, matching where Save writes it.
                    closeOnAccept = Boolean.Parse(closeOnAcceptList.Item(0).InnerText);
                    if (closeOnAccept) {
                        this.uiCheckBoxCloseWindowSigAccepted.Checked = true;
                    } else {
                        this.uiCheckBoxCloseWindowSigAccepted.Checked = false;
                    }

                    signaturePlacementList = root.SelectNodes("/ScripTouch/PlugIns/MicrosoftOffice/Word/SignaturePlacement");
                    // The stored text is compared with the enum names Save writes; text that
                    // matches none leaves sigPlacementLocation and the radio buttons at their
                    // defaults. Checking a radio button also raises its CheckedChanged handler.
                    if (signaturePlacementList.Item(0).InnerText == SignaturePlacementLocation.BehindText.ToString()) {
                        this.sigPlacementLocation = SignaturePlacementLocation.BehindText;
                        this.uiRadioButtonBehind.Checked = true;
                    } else if (signaturePlacementList.Item(0).InnerText == SignaturePlacementLocation.InFrontOfText.ToString()) {
                        this.sigPlacementLocation = SignaturePlacementLocation.InFrontOfText;
                        this.uiRadioButtonInFront.Checked = true;
                    } else if (signaturePlacementList.Item(0).InnerText == SignaturePlacementLocation.InLineWithText.ToString()) {
                        this.sigPlacementLocation = SignaturePlacementLocation.InLineWithText;
                        this.uiRadioButtonInLine.Checked = true;
                    }

                } catch (FileNotFoundException) {
                    returnCode = -1;
                } catch (UnauthorizedAccessException) {
                    returnCode = -1;
                } catch (DirectoryNotFoundException) {
                    returnCode = -1;
                } catch (System.Security.SecurityException) {
                    returnCode = -1;
                } catch (Exception) {
                    returnCode = -1;
                }
            }
            
            // Runs whether the file was missing, loaded or failed part-way, so the workflow tab
            // always reflects WorkflowPreferencesManager.
            InitializeWorkflow();

            return returnCode;
        }


        /// <summary>
        /// Initializes workflow tab preferences based on preferences determined in WorkflowPreferencesManager
        /// </summary>
        private void InitializeWorkflow() {

          // ************
          // Adobe Acrobat
          // ************

            if (WorkflowPreferencesManager.Instance().AdobePreference != null) {
                // A non-null preference counts as a chosen workflow: Custom Workflow is checked
                // and the value is shown. Null means no workflow, and the box is emptied. Each of
                // the four sections follows the same rule, and Save maps the radio buttons back to
                // these values.
                adobeAcrobatCustomWorkflowButton.Checked = true;
                adobeAcrobatCustomWorkflowTextBox.Text = WorkflowPreferencesManager.Instance().AdobePreference;
            } else {
                adobeAcrobatNoWorkflowButton.Checked = true;
                adobeAcrobatCustomWorkflowTextBox.Text = "";
            }

          // ************
          // MS Word
          // ************

          if (WorkflowPreferencesManager.Instance().WordPreference != null) {
              msWordCustomWorkflowButton.Checked = true;
              msWordCustomWorkflowTextBox.Text = WorkflowPreferencesManager.Instance().WordPreference;
            } else {
              msWordNoWorkflowButton.Checked = true;
              msWordCustomWorkflowTextBox.Text = "";
            }

          // ************
          // MS Excel
          // ************

            if (WorkflowPreferencesManager.Instance().ExcelPreference != null) {
              msExcelCustomWorkflowButton.Checked = true;
              msExcelCustomWorkflowTextBox.Text = WorkflowPreferencesManager.Instance().ExcelPreference;
            } else {
              msExcelNoWorkflowButton.Checked = true;
              msExcelCustomWorkflowTextBox.Text = "";
            }

          // ************
          // Sign And Save
          // ************

          if (WorkflowPreferencesManager.Instance().SignAndSavePreference != null) {
              signAndSaveCustomWorkflowButton.Checked = true;
              signAndSaveCustomWorkflowTextBox.Text = WorkflowPreferencesManager.Instance().SignAndSavePreference;
            } else {
              signAndSaveNoWorkflowButton.Checked = true;
              signAndSaveCustomWorkflowTextBox.Text = "";
            }
        }

        #region UI Methods

        /// <summary>
        /// Closes without writing anything; edits the handlers already copied into the fields
        /// remain on this object and in its properties.
        /// </summary>
        private void UI_Button_Cancel_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// The dialog starts at My Computer, and only an OK result changes anything. The new path
        /// also passes through the path text box handler, which checks again that the folder
        /// exists.
        /// </summary>
        private void UI_Button_LocationBrowse_Click(object sender, System.EventArgs e) {

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

            folderBrowserDialog.Description = "Select initial directory";
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog.ShowNewFolderButton=true;

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {

                this.signatureSaveDirectory = new DirectoryInfo(folderBrowserDialog.SelectedPath);
                this.uiTextBoxFilePath.Text = signatureSaveDirectory.ToString();
                this.uiLabelDirectoryWarning.Visible = false;
            }

        }

        /// <summary>
        /// Writes the whole settings file and then hands the workflow choices to
        /// WorkflowPreferencesManager. The window closes once both are written; a failed write is
        /// reported and the window stays open with the entered values.
        /// </summary>
        private void UI_Button_Save_Click(object sender, System.EventArgs e) {

            // Takes local path and adds path to preferences file.
            String appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Same program-to-file mapping as InitializeDefaults; the two lists must match.
            if (callingProgram == CallingProgram.AdobeAcrobat) {
                appDataPath += "\\Obvodex\\Acrobat\\Defaults.xml";
            } else if (callingProgram == CallingProgram.MicrosoftExcel) {
                appDataPath += "\\Obvodex\\Excel\\Defaults.xml";
            }  else if (callingProgram == CallingProgram.MicrosoftOneNote) {
                appDataPath += "\\Obvodex\\OneNote\\Defaults.xml";
            }  else if (callingProgram == CallingProgram.MicrosoftOutlook) {
                appDataPath += "\\Obvodex\\Outlook\\Defaults.xml";
            }  else if (callingProgram == CallingProgram.MicrosoftPowerPoint) {
                appDataPath += "\\Obvodex\\PowerPoint\\Defaults.xml";
            }  else if (callingProgram == CallingProgram.MicrosoftWord) {
                appDataPath += "\\Obvodex\\Word\\Defaults.xml";
            }  else if (callingProgram == CallingProgram.SignAndSave) {
                appDataPath += "\\Obvodex\\SignAndSave\\Defaults.xml";
            }  else  {
                appDataPath += "\\Obvodex\\SignAndSave\\Defaults.xml";
            }

            // Make a new FileInfo using the modified path.
            FileInfo preferencesPath = new FileInfo(appDataPath);
            bool saved = true;

            // Any exception while creating the folder or writing the file is caught below and only
            // clears saved; the workflow preferences are still handed over afterwards.
            try {
                // XmlTextWriter creates or overwrites the file at this path, in its folder made
                // first if missing. The element names written here are the ones InitializeDefaults
                // reads back.
                preferencesPath.Directory.Create();
                using (XmlTextWriter writer = new XmlTextWriter(preferencesPath.ToString(), null)) {

                    writer.WriteStartDocument();
                    // The nesting written here must match the XPath strings in InitializeDefaults.
                    // The root holds SignAndSave and then PlugIns, and PlugIns holds CloseOnAccept
                    // and the office element that contains SignaturePlacement.
                    writer.WriteStartElement("ScripTouch");

                    writer.WriteStartElement("SignAndSave");
                    writer.WriteElementString("DirectoryPath", signatureSaveDirectory.ToString());
                    // Written with double.ToString() and read back with Double.Parse, both under
                    // the current culture.
                    writer.WriteElementString("SignatureWidth", signatureThickness.ToString());
                    writer.WriteElementString("InkA", inkColor.A.ToString());
                    writer.WriteElementString("InkR", inkColor.R.ToString());
                    writer.WriteElementString("InkG", inkColor.G.ToString());
                    writer.WriteElementString("InkB", inkColor.B.ToString());
                    writer.WriteElementString("BGA", backgroundColor.A.ToString());
                    writer.WriteElementString("BGR", backgroundColor.R.ToString());
                    writer.WriteElementString("BGG", backgroundColor.G.ToString());
                    writer.WriteElementString("BGB", backgroundColor.B.ToString());
                    writer.WriteElementString("Zoom", zoom.ToString());
                    writer.WriteElementString("WindowX", windowLocationX.ToString());
                    writer.WriteElementString("WindowY", windowLocationY.ToString());
                    writer.WriteElementString("AcceptOnOK", acceptOnOK.ToString());
                    writer.WriteElementString("ShowTimestamp", isShowTimestamp.ToString());
                    writer.WriteEndElement();

                    writer.WriteStartElement("PlugIns");
                    writer.WriteElementString("CloseOnAccept", closeOnAccept.ToString());
                    writer.WriteStartElement("Adobe");
                    writer.WriteEndElement();

                    writer.WriteStartElement("MicrosoftOffice");
                    writer.WriteStartElement("Word");
                    writer.WriteElementString("SignaturePlacement", sigPlacementLocation.ToString());
                    writer.WriteEndElement();

                    writer.WriteStartElement("Excel");
                    writer.WriteEndElement();
                    // Closes MicrosoftOffice; the next two calls close PlugIns and then the root.
                    writer.WriteEndElement();


                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    writer.WriteEndDocument();

                }
            } catch (ObjectDisposedException) {
                saved = false;
            } catch (IOException) {
                saved = false;
            } catch (Exception) {
                saved = false;
            }


            // Workflow Preferences
            if (adobeAcrobatCustomWorkflowButton.Checked) {
                // The text box value is stored only while Custom Workflow is checked; otherwise
                // null, which InitializeWorkflow reads back as No Workflow.
                WorkflowPreferencesManager.Instance().AdobePreference = adobeAcrobatCustomWorkflowTextBox.Text;
            } else {
                WorkflowPreferencesManager.Instance().AdobePreference = null;
            }

            if (msWordCustomWorkflowButton.Checked) {
              WorkflowPreferencesManager.Instance().WordPreference = msWordCustomWorkflowTextBox.Text;
            }
            else {
              WorkflowPreferencesManager.Instance().WordPreference = null;
            }

            if (msExcelCustomWorkflowButton.Checked) {
              WorkflowPreferencesManager.Instance().ExcelPreference = msExcelCustomWorkflowTextBox.Text;
            }
            else {
              WorkflowPreferencesManager.Instance().ExcelPreference = null;
            }

            if (signAndSaveCustomWorkflowButton.Checked) {
              WorkflowPreferencesManager.Instance().SignAndSavePreference = signAndSaveCustomWorkflowTextBox.Text;
            }
            else {
              WorkflowPreferencesManager.Instance().SignAndSavePreference = null;
            }

            // The &= operator does not short-circuit, so SavePreferences runs even after a failed
            // file write, and saved stays true only if both writes succeeded.
            saved &= WorkflowPreferencesManager.Instance().SavePreferences();

            if (!saved) {
                MessageBox.Show("The preferences could not be saved.");
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Copies the checkbox into acceptOnOK. This also runs when InitializeDefaults changes
        /// Checked from the file.
        /// </summary>
        private void UI_CheckBox_AcceptSigOKButton_CheckedChanged(object sender, System.EventArgs e) {

            if (uiCheckBoxAcceptSigOKButton.Checked) {
                acceptOnOK=true;
            } else {
                acceptOnOK = false;
            }

        }

        /// <summary>
        /// Same pattern for closeOnAccept, which Save writes under PlugIns.
        /// </summary>
        private void UI_CheckBox_CloseWindowSigAccepted_CheckedChanged(object sender, System.EventArgs e) {

            if (uiCheckBoxCloseWindowSigAccepted.Checked) {
                closeOnAccept=true;
            } else {
                closeOnAccept = false;
            }
        }

        /// <summary>
        /// Same pattern for isShowTimestamp. The checkbox is hidden for AdobeAcrobat, but Save
        /// writes its value for every program.
        /// </summary>
        private void UI_CheckBox_ShowTimestamp_CheckedChanged(object sender, System.EventArgs e) {
            if (uiCheckBoxShowTimestamp.Checked) {
                isShowTimestamp = true;
            } else {
                isShowTimestamp = false;
            }
        }

        /// <summary>
        /// Owner-draws each item, since DrawMode is OwnerDrawFixed, and an index of -1 draws
        /// nothing. The name fills the left 125 pixels, centred. The swatch starts 130 pixels in,
        /// is inset 2 pixels top and bottom, and ends 5 pixels short of the right edge, so for a
        /// 232-pixel-wide item it is 232 - 135 = 97 pixels wide.
        /// </summary>
        private void UI_ComboBox_BackgroundColor_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e) {

            Graphics g = e.Graphics;
            Rectangle rOuter = e.Bounds;

            if (e.Index >= 0) {

                Rectangle nameBounds = rOuter;
                nameBounds.Width = 125;
                Rectangle swatchBounds = new Rectangle(nameBounds.Location.X + 130, nameBounds.Location.Y + 2, rOuter.Width - 135, nameBounds.Height - 4);


                StringFormat stringFormat = new StringFormat();
        
                stringFormat.Alignment = StringAlignment.Center;

                // Indices below colorList.Count draw the matching colour's name and swatch. The
                // only later index is "Custom...", which is drawn as text alone.
                if (e.Index < this.colorList.Count) {

                    SolidBrush swatchBrush = new SolidBrush((Color)this.colorList[e.Index]);

                    // Only the exact state NoAccelerator | NoFocusRect gets a white background;
                    // any other combination, such as one that includes Selected or Focus, gets
                    // light blue.
                    if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect)) {
                        e.Graphics.FillRectangle(new SolidBrush(Color.White),rOuter);
                        e.Graphics.DrawString(swatchBrush.Color.Name, new Font("Ariel", 8, FontStyle.Regular), new SolidBrush(Color.Black), nameBounds, stringFormat);
                        g.FillRectangle(swatchBrush, swatchBounds);
                        g.DrawRectangle(new Pen(Color.Black), swatchBounds);
                        e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 1), rOuter);
                    } else {
                        e.Graphics.FillRectangle(new SolidBrush(Color.LightBlue), rOuter);
                        e.Graphics.DrawString(swatchBrush.Color.Name, new Font("Ariel", 8, FontStyle.Regular), new SolidBrush(Color.Black), nameBounds, stringFormat);
                        g.FillRectangle(swatchBrush, swatchBounds);
                        g.DrawRectangle(new Pen(Color.Black), swatchBounds);
                        e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 1), rOuter);

                    }
                } else {

                    if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect)) {
                        e.Graphics.FillRectangle(new SolidBrush(Color.White),rOuter);
                        e.Graphics.DrawString("Custom...", new Font("Ariel", 8, FontStyle.Regular), new SolidBrush(Color.Black), nameBounds, stringFormat);
                      e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 1), rOuter);
                    } else {
                        e.Graphics.FillRectangle(new SolidBrush(Color.LightBlue), rOuter);
                        e.Graphics.DrawString("Custom...", new Font("Ariel", 8, FontStyle.Regular), new SolidBrush(Color.Black), nameBounds, stringFormat);
                        e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 1), rOuter);
                    }
                }
            }
        }

        /// <summary>
        /// On Enter, if the typed text matched no entry, the text is put back to the current
        /// colour's name or to "Custom...".
        /// </summary>
        private void UI_ComboBox_BackgroundColor_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {

            if (e.KeyCode == Keys.Enter) {

                if (uiComboBoxBackgroundColor.SelectedIndex < 0) {

                    if (backgroundColor.IsNamedColor) {
                        // Setting a listed name as Text selects that entry, and its handler sets
                        // backgroundColor from the name again.
                        uiComboBoxBackgroundColor.Text = backgroundColor.Name;
                    } else {
                        // The flag is cleared first because setting Text to "Custom..." selects
                        // that item and raises SelectedIndexChanged. The handler then resets the
                        // flag instead of opening the colour dialog.
                        this.openCustomDialog = false;
                        uiComboBoxBackgroundColor.Text = "Custom...";
                    }
                }
            }

        }

        /// <summary>
        /// Same restore as the Enter key in the KeyUp handler, run when focus leaves a box whose
        /// text matches no entry.
        /// </summary>
        private void UI_ComboBox_BackgroundColor_Leave(object sender, System.EventArgs e) {

            if (uiComboBoxBackgroundColor.SelectedIndex < 0) {

                if (backgroundColor.IsNamedColor) {
                    uiComboBoxBackgroundColor.Text = backgroundColor.Name;
                } else {
                    this.openCustomDialog = false;
                    uiComboBoxBackgroundColor.Text = "Custom...";
                }
            }
        }

        /// <summary>
        /// Routes by index. A listed colour, below colorList.Count, is applied at once. "Custom..."
        /// with openCustomDialog true may open the colour dialog, and "Custom..." with the flag
        /// false is a reset made from code, so only the flag is restored. Index -1, for text that
        /// matches nothing, changes nothing.
        /// </summary>
        private void UI_ComboBox_BackgroundColor_SelectedIndexChanged(object sender, System.EventArgs e) {

            if (uiComboBoxBackgroundColor.SelectedIndex >= 0) {

                if (uiComboBoxBackgroundColor.SelectedIndex < this.colorList.Count) {

                    // Color.FromName returns the named colour, so backgroundColor becomes a named
                    // colour whenever a list entry is picked.
                    this.backgroundColor = Color.FromName(uiComboBoxBackgroundColor.SelectedItem.ToString());
                    uiLabelBackgroundColorIndicator.BackColor = Color.FromName(uiComboBoxBackgroundColor.SelectedItem.ToString());

                } else if (openCustomDialog) {

                    // A disabled box, as during construction while the main group box is still
                    // disabled, skips the dialog and only refreshes the indicator.
                    if (uiComboBoxBackgroundColor.Enabled) {

                        ColorDialog colorDialog = new ColorDialog();

                        colorDialog.AllowFullOpen = true;
                        colorDialog.AnyColor = true;
                        colorDialog.FullOpen = true;
                        colorDialog.SolidColorOnly = false;

                        if (colorDialog.ShowDialog() == DialogResult.OK) {

                            // A named result is applied by putting its name in the box, which
                            // selects the matching entry, if listed, and re-enters this handler
                            // through the first branch.
                            if (colorDialog.Color.IsNamedColor) {
                                uiComboBoxBackgroundColor.Text = colorDialog.Color.Name;
                            } else {
                                // Any other result is kept as an unnamed custom colour while
                                // "Custom..." stays selected.
                                this.backgroundColor = colorDialog.Color;
                                uiLabelBackgroundColorIndicator.BackColor = colorDialog.Color;
                            }
                        } else {

                            // On cancel, the previous colour is restored the same way the Leave
                            // handler does it.
                            if (backgroundColor.IsNamedColor) {
                                uiComboBoxBackgroundColor.Text = backgroundColor.Name;
                            } else {
                                this.openCustomDialog = false;
                                uiComboBoxBackgroundColor.Text = "Custom...";
                            }
                        }
                    }
                    // Runs on every pass through this branch, so the indicator shows
                    // backgroundColor even after a cancel or with a disabled box.
                    uiLabelBackgroundColorIndicator.BackColor = this.backgroundColor;

                } else {
                    // Uses up the one-time suppression that was set just before "Custom..." was
                    // written to the box.
                    this.openCustomDialog = true;
                }
            }

        }

        /// <summary>
        /// Same layout and state rules as UI_ComboBox_BackgroundColor_DrawItem, applied to the
        /// signature list.
        /// </summary>
        private void UI_ComboBox_SignatureColor_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e) {

            Graphics g = e.Graphics;
            Rectangle rOuter = e.Bounds;

            if (e.Index >= 0) {

                Rectangle nameBounds = rOuter;
                nameBounds.Width = 125;
                Rectangle swatchBounds = new Rectangle(nameBounds.Location.X + 130, nameBounds.Location.Y + 2, rOuter.Width - 135, nameBounds.Height - 4);


                StringFormat stringFormat = new StringFormat();
         
                stringFormat.Alignment = StringAlignment.Center;

                if (e.Index < this.colorList.Count) {

                    SolidBrush swatchBrush = new SolidBrush((Color)this.colorList[e.Index]);

                    if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect)) {
                        e.Graphics.FillRectangle(new SolidBrush(Color.White),rOuter);
                        e.Graphics.DrawString(swatchBrush.Color.Name, new Font("Ariel", 8, FontStyle.Regular), new SolidBrush(Color.Black), nameBounds, stringFormat);
                        g.FillRectangle(swatchBrush, swatchBounds);
                        g.DrawRectangle(new Pen(Color.Black), swatchBounds);
                        e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 1), rOuter);
                    } else {
                        e.Graphics.FillRectangle(new SolidBrush(Color.LightBlue), rOuter);
                        e.Graphics.DrawString(swatchBrush.Color.Name, new Font("Ariel", 8, FontStyle.Regular), new SolidBrush(Color.Black), nameBounds, stringFormat);
                        g.FillRectangle(swatchBrush, swatchBounds);
                        g.DrawRectangle(new Pen(Color.Black), swatchBounds);
                        e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 1), rOuter);

                    }
                } else {

                    if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect)) {
                        e.Graphics.FillRectangle(new SolidBrush(Color.White),rOuter);
                        e.Graphics.DrawString("Custom...", new Font("Ariel", 8, FontStyle.Regular), new SolidBrush(Color.Black), nameBounds, stringFormat);
                      e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 1), rOuter);
                    } else {
                        e.Graphics.FillRectangle(new SolidBrush(Color.LightBlue), rOuter);
                        e.Graphics.DrawString("Custom...", new Font("Ariel", 8, FontStyle.Regular), new SolidBrush(Color.Black), nameBounds, stringFormat);
                        e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 1), rOuter);
                    }
                }
            }
        }

        /// <summary>
        /// Same restore on Enter as the background box, using inkColor.
        /// </summary>
        private void UI_ComboBox_SignatureColor_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {

            if (e.KeyCode == Keys.Enter) {

                if (uiComboBoxSignatureColor.SelectedIndex < 0) {

                    if (inkColor.IsNamedColor) {
                        uiComboBoxSignatureColor.Text = inkColor.Name;
                    } else {
                        this.openCustomDialog = false;
                        uiComboBoxSignatureColor.Text = "Custom...";
                    }
                }
            }

        }

        /// <summary>
        /// Same restore on leaving as the background box, using inkColor.
        /// </summary>
        private void UI_ComboBox_SignatureColor_Leave(object sender, System.EventArgs e) {

            if (uiComboBoxSignatureColor.SelectedIndex < 0) {

                if (inkColor.IsNamedColor) {
                    uiComboBoxSignatureColor.Text = inkColor.Name;
                } else {
                    this.openCustomDialog = false;
                    uiComboBoxSignatureColor.Text = "Custom...";
                }
            }
        }

        /// <summary>
        /// Same routing as the background handler, for inkColor and its indicator, and it shares
        /// the same openCustomDialog flag.
        /// </summary>
        private void UI_ComboBox_SignatureColor_SelectedIndexChanged(object sender, System.EventArgs e) {

            if (uiComboBoxSignatureColor.SelectedIndex >= 0) {

                if (uiComboBoxSignatureColor.SelectedIndex < this.colorList.Count) {

                    this.inkColor = Color.FromName(uiComboBoxSignatureColor.SelectedItem.ToString());
                    uiLabelSignatureColorIndicator.BackColor = Color.FromName(uiComboBoxSignatureColor.SelectedItem.ToString());

                } else if (openCustomDialog) {

                    if (uiComboBoxSignatureColor.Enabled) {

                        ColorDialog colorDialog = new ColorDialog();

                        colorDialog.AllowFullOpen = true;
                        colorDialog.AnyColor = true;
                        colorDialog.FullOpen = true;
                        colorDialog.SolidColorOnly = false;

                        if (colorDialog.ShowDialog() == DialogResult.OK) {

                            if (colorDialog.Color.IsNamedColor) {
                                uiComboBoxSignatureColor.Text = colorDialog.Color.Name;
                            } else {
                                this.inkColor = colorDialog.Color;
                                uiLabelSignatureColorIndicator.BackColor = colorDialog.Color;
                            }
                        } else {

                            if (inkColor.IsNamedColor) {
                                uiComboBoxSignatureColor.Text = inkColor.Name;
                            } else {
                                this.openCustomDialog = false;
                                uiComboBoxSignatureColor.Text = "Custom...";
                            }
                        }
                    }
                    uiLabelSignatureColorIndicator.BackColor = this.inkColor;

                } else {
                    this.openCustomDialog = true;
                }
            }
        }

        /// <summary>
        /// Clicking the swatch label first clears the selection to index -1, which the handler
        /// ignores, and then writes "Custom...", which selects the last item. Clearing first
        /// guarantees that the index changes, so the handler runs even when "Custom..." was already
        /// selected. With openCustomDialog normally true, that opens the colour dialog.
        /// </summary>
        private void UI_Label_BackgroundColorIndicator_Click(object sender, System.EventArgs e) {

            uiComboBoxBackgroundColor.SelectedIndex = -1;
            uiComboBoxBackgroundColor.Text = "Custom...";

        }

        /// <summary>
        /// Same shortcut to the colour dialog for the signature colour.
        /// </summary>
        private void UI_Label_SignatureColorIndicator_Click(object sender, System.EventArgs e) {

            uiComboBoxSignatureColor.SelectedIndex = -1;
            uiComboBoxSignatureColor.Text = "Custom...";

        }

        /// <summary>
        /// Sets the placement whenever this button's checked state changes, whether from a click or
        /// from InitializeDefaults.
        /// </summary>
        private void UI_RadioButton_Behind_CheckedChanged(object sender, System.EventArgs e) {

            this.sigPlacementLocation = SignaturePlacementLocation.BehindText;

        }

        private void UI_RadioButton_InFront_CheckedChanged(object sender, System.EventArgs e) {

            this.sigPlacementLocation = SignaturePlacementLocation.InFrontOfText;

        }

        private void UI_RadioButton_InLine_CheckedChanged(object sender, System.EventArgs e) {

            this.sigPlacementLocation = SignaturePlacementLocation.InLineWithText;

        }

        /// <summary>
        /// Save is enabled only while the typed folder exists, and that folder becomes the save
        /// folder. A path that cannot be parsed is treated as missing. An empty box leaves the
        /// current state unchanged.
        /// </summary>
        private void UI_TextBox_FilePath_TextChanged(object sender, System.EventArgs e) {

            // Runs on every keystroke and also when code sets the text, during the load or after
            // browsing. As a path is typed through folders that do not exist, Save stays disabled
            // until the text names an existing folder.
            if (uiTextBoxFilePath.Text.Length > 0) {
                try {
                    DirectoryInfo newDirInfo = new DirectoryInfo(uiTextBoxFilePath.Text);
                    if (newDirInfo.Exists) {
                        this.signatureSaveDirectory = newDirInfo;
                        this.uiButtonSave.Enabled = true;
                        this.uiLabelDirectoryWarning.Visible = false;
                    } else {
                        this.uiButtonSave.Enabled = false;
                        this.uiLabelDirectoryWarning.Visible = true;
                    }
                } catch (Exception) {
                    this.uiButtonSave.Enabled = false;
                    this.uiLabelDirectoryWarning.Visible = true;
                }
            }

        }

        /// <summary>
        /// Acts only on Enter ('\r'). Any character outside '0'..'9', including a sign, a space or
        /// a decimal point, beeps and restores the text from signatureThickness. An all-digit value
        /// from 1 to 100 moves the slider and sets the width, so 5 gives (5 - 1) * 0.25 + 1.50 =
        /// 2.50. Empty text, or a number too large for an int, fails TryParse and is restored the
        /// same way.
        /// </summary>
        private void UI_TextBox_LineThickness_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {

            if (e.KeyChar=='\r') {

                char[] textArray = this.uiTextBoxLineThickness.Text.ToCharArray();

                for (int i = 0; i < textArray.Length; i++) {

                    char value = textArray[i];

                    if (value<'0' || value>'9') {
                        System.Media.SystemSounds.Beep.Play();
                        // Restores the slider position that signatureThickness maps to, so 2.50
                        // gives 1.00 / 0.25 + 1 = 5.
                        this.uiTextBoxLineThickness.Text = ((int)Math.Round((this.signatureThickness - 1.50)/0.25 + 1.0)).ToString();
                        return;
                    }

                }

                int textVal;

                // The bounds 1..100 match the thickness slider's Minimum and Maximum, so the Value
                // assignment below cannot throw.
                if (Int32.TryParse(this.uiTextBoxLineThickness.Text, out textVal) && textVal > 0 && textVal < 101) {
                    this.uiTrackBarLineThickness.Value = textVal;
                    this.signatureThickness = (this.uiTrackBarLineThickness.Value -1)*(0.25) + 1.50;
                    this.uiTextBoxLineThickness.Text = this.uiTrackBarLineThickness.Value.ToString();
                } else {
                    System.Media.SystemSounds.Beep.Play();
                    this.uiTextBoxLineThickness.Text = ((int)Math.Round((this.signatureThickness - 1.50)/0.25 + 1.0)).ToString();
                }

            }


        }

        /// <summary>
        /// Same check as on Enter, run when focus leaves the box, so a typed value is applied or
        /// reverted even without Enter.
        /// </summary>
        private void UI_TextBox_LineThickness_Leave(object sender, System.EventArgs e) {

            char[] textArray = this.uiTextBoxLineThickness.Text.ToCharArray();

            for (int i = 0; i < textArray.Length; i++) {

                char value = textArray[i];

                if (value<'0' || value>'9') {
                    System.Media.SystemSounds.Beep.Play();
                    this.uiTextBoxLineThickness.Text = ((int)Math.Round((this.signatureThickness - 1.50)/0.25 + 1.0)).ToString();
                    return;
                }

            }

            int textVal;

            if (Int32.TryParse(this.uiTextBoxLineThickness.Text, out textVal) && textVal > 0 && textVal < 101) {
                this.uiTrackBarLineThickness.Value = textVal;
                this.signatureThickness = (this.uiTrackBarLineThickness.Value-1)*(0.25) + 1.50;
                this.uiTextBoxLineThickness.Text = this.uiTrackBarLineThickness.Value.ToString();
            } else {
                System.Media.SystemSounds.Beep.Play();
                this.uiTextBoxLineThickness.Text = ((int)Math.Round((this.signatureThickness - 1.50)/0.25 + 1.0)).ToString();
            }

        }

        /// <summary>
        /// Same pattern for zoom on Enter, but the accepted range comes from the zoom slider's
        /// Minimum and Maximum, 50 and 1000 in the designer. Typing "40" beeps and shows the
        /// current zoom again, while "250" sets both the slider and zoom to 250.
        /// </summary>
        private void UI_TextBox_Zoom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {

            if (e.KeyChar=='\r') {

                char[] textArray = this.uiTextBoxZoom.Text.ToCharArray();

                for (int i = 0; i < textArray.Length; i++) {

                    char value = textArray[i];

                    if (value<'0' || value>'9') {
                        System.Media.SystemSounds.Beep.Play();
                        this.uiTextBoxZoom.Text = this.zoom.ToString();
                        return;
                    }

                }

                int textVal;

                if (Int32.TryParse(this.uiTextBoxZoom.Text, out textVal) && textVal >= uiTrackBarZoom.Minimum && textVal <= uiTrackBarZoom.Maximum) {
                    this.uiTrackBarZoom.Value = textVal;
                    this.zoom = textVal;
                    this.uiTextBoxZoom.Text = this.zoom.ToString();
                } else {
                    System.Media.SystemSounds.Beep.Play();
                    this.uiTextBoxZoom.Text = this.zoom.ToString();
                }
            }
        }

        /// <summary>
        /// Same zoom check, run when focus leaves the box.
        /// </summary>
        private void UI_TextBox_Zoom_Leave(object sender, System.EventArgs e) {

            char[] textArray = this.uiTextBoxZoom.Text.ToCharArray();

            for (int i = 0; i < textArray.Length; i++) {

                char value = textArray[i];

                if (value<'0' || value>'9') {
                    System.Media.SystemSounds.Beep.Play();
                    this.uiTextBoxZoom.Text = this.zoom.ToString();
                    return;
                }

            }

            int textVal;

            if (Int32.TryParse(this.uiTextBoxZoom.Text, out textVal) && textVal >= uiTrackBarZoom.Minimum && textVal <= uiTrackBarZoom.Maximum) {
                this.uiTrackBarZoom.Value = textVal;
                this.zoom = textVal;
                this.uiTextBoxZoom.Text = this.zoom.ToString();
            } else {
                System.Media.SystemSounds.Beep.Play();
                this.uiTextBoxZoom.Text = this.zoom.ToString();
            }

        }

        /// <summary>
        /// Converts the slider position to a width, so position 9 gives (9 - 1) * 0.25 + 1.50 =
        /// 3.50. The text box shows the position, not the width.
        /// </summary>
        private void UI_TrackBar_LineThickness_Scroll(object sender, System.EventArgs e) {

            this.signatureThickness = (this.uiTrackBarLineThickness.Value-1)*(0.25) + 1.50;
            this.uiTextBoxLineThickness.Text = uiTrackBarLineThickness.Value.ToString();
        }

        /// <summary>
        /// Zoom equals the slider position directly, in percent.
        /// </summary>
        private void UI_TrackBar_Zoom_Scroll(object sender, System.EventArgs e) {

            this.zoom = uiTrackBarZoom.Value;
            uiTextBoxZoom.Text = uiTrackBarZoom.Value.ToString();

        }


        private void signAndSaveNoWorkflowButton_Click(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// The picker starts in the SignAndSave folder under LocalApplicationData. On OK it puts
        /// the chosen file's full path into the read-only box, and Save stores that text as the
        /// preference while Custom Workflow is checked. Cancelling leaves the box unchanged.
        /// </summary>
        private void signAndSaveCustomWorkflowButton_Click(object sender, System.EventArgs e) {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            openFileDialog.InitialDirectory += "\\Obvodex\\SignAndSave\\";
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK) {
                signAndSaveCustomWorkflowTextBox.Text = openFileDialog.FileName;
            }
        }

        private void adobeAcrobatNoWorkflowButton_Click(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Same file picker for adobeAcrobatCustomWorkflowTextBox, starting in the same folder.
        /// </summary>
        private void adobeAcrobatCustomWorkflowButton_Click(object sender, System.EventArgs e) {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            openFileDialog.InitialDirectory += "\\Obvodex\\SignAndSave\\";
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK) {
                adobeAcrobatCustomWorkflowTextBox.Text = openFileDialog.FileName;
            }
        }

      private void msWordNoWorkflowButton_Click(object sender, EventArgs e) {
      }

      /// <summary>
      /// Same file picker for msWordCustomWorkflowTextBox.
      /// </summary>
      private void msWordCustomWorkflowButton_Click(object sender, EventArgs e) {
        OpenFileDialog openFileDialog = new OpenFileDialog();

        openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        openFileDialog.InitialDirectory += "\\Obvodex\\SignAndSave\\";
        DialogResult result = openFileDialog.ShowDialog();
        if (result == DialogResult.OK) {
          msWordCustomWorkflowTextBox.Text = openFileDialog.FileName;
        }
      }

      private void msExcelNoWorkflowButton_Click(object sender, EventArgs e) {
      }

      /// <summary>
      /// Same file picker for msExcelCustomWorkflowTextBox.
      /// </summary>
      private void msExcelCustomWorkflowButton_Click(object sender, EventArgs e) {
        OpenFileDialog openFileDialog = new OpenFileDialog();

        openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        openFileDialog.InitialDirectory += "\\Obvodex\\SignAndSave\\";
        DialogResult result = openFileDialog.ShowDialog();
        if (result == DialogResult.OK) {
          msExcelCustomWorkflowTextBox.Text = openFileDialog.FileName;
        }
      }

    /// <summary>
    /// Shows WorkflowHelp modally, centred over this window.
    /// </summary>
    private void helpButton_Click(object sender, EventArgs e) {
            WorkflowHelp workflowHelp = new WorkflowHelp();
            workflowHelp.StartPosition = FormStartPosition.CenterParent;
            workflowHelp.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Releases the designer components only when called through Dispose(), not during
            // finalization; the base class then disposes the form and its controls.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preferences));
            this.uiLabelFileLocation = new System.Windows.Forms.Label();
            this.uiTextBoxFilePath = new System.Windows.Forms.TextBox();
            this.uiButtonLocationBrowse = new System.Windows.Forms.Button();
            this.uiGroupBoxMainControls = new System.Windows.Forms.GroupBox();
            this.uiTextBoxZoom = new System.Windows.Forms.TextBox();
            this.uiTextBoxLineThickness = new System.Windows.Forms.TextBox();
            this.uiTrackBarZoom = new System.Windows.Forms.TrackBar();
            this.uiLabelZoomLabel = new System.Windows.Forms.Label();
            this.uiLabelSignatureColorIndicator = new System.Windows.Forms.Label();
            this.uiLabelZoomIndicator = new System.Windows.Forms.Label();
            this.uiComboBoxSignatureColor = new System.Windows.Forms.ComboBox();
            this.uiTrackBarLineThickness = new System.Windows.Forms.TrackBar();
            this.uiLabelLineThicknessLabel = new System.Windows.Forms.Label();
            this.uiLabelSignatureColorLabel = new System.Windows.Forms.Label();
            this.uiLabelBackgroundColorLabel = new System.Windows.Forms.Label();
            this.uiComboBoxBackgroundColor = new System.Windows.Forms.ComboBox();
            this.uiLabelBackgroundColorIndicator = new System.Windows.Forms.Label();
            this.uiButtonSave = new System.Windows.Forms.Button();
            this.uiButtonCancel = new System.Windows.Forms.Button();
            this.uiLabelDirectoryWarning = new System.Windows.Forms.Label();
            this.uiCheckBoxAcceptSigOKButton = new System.Windows.Forms.CheckBox();
            this.uiRadioButtonInFront = new System.Windows.Forms.RadioButton();
            this.uiRadioButtonInLine = new System.Windows.Forms.RadioButton();
            this.uiRadioButtonBehind = new System.Windows.Forms.RadioButton();
            this.uiCheckBoxCloseWindowSigAccepted = new System.Windows.Forms.CheckBox();
            this.uiLabelSignatureLocation = new System.Windows.Forms.Label();
            this.uiTabControlPreferences = new System.Windows.Forms.TabControl();
            this.uiTabPageGeneral = new System.Windows.Forms.TabPage();
            this.uiCheckBoxShowTimestamp = new System.Windows.Forms.CheckBox();
            this.uiTabPagePlugIns = new System.Windows.Forms.TabPage();
            this.uiGroupBoxAdobe = new System.Windows.Forms.GroupBox();
            this.uiGroupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.uiGroupBoxOffice = new System.Windows.Forms.GroupBox();
            this.workflowTabPage = new System.Windows.Forms.TabPage();
            this.msExcelGroupBox = new System.Windows.Forms.GroupBox();
            this.msExcelCustomWorkflowTextBox = new System.Windows.Forms.TextBox();
            this.msExcelCustomWorkflowButton = new System.Windows.Forms.RadioButton();
            this.msExcelNoWorkflowButton = new System.Windows.Forms.RadioButton();
          this.msWordGroupBox = new System.Windows.Forms.GroupBox();
          this.msWordCustomWorkflowTextBox = new System.Windows.Forms.TextBox();
          this.msWordCustomWorkflowButton = new System.Windows.Forms.RadioButton();
          this.msWordNoWorkflowButton = new System.Windows.Forms.RadioButton();
          this.adobeAcrobatGroupBox = new System.Windows.Forms.GroupBox();
          this.adobeAcrobatCustomWorkflowTextBox = new System.Windows.Forms.TextBox();
          this.adobeAcrobatCustomWorkflowButton = new System.Windows.Forms.RadioButton();
          this.adobeAcrobatNoWorkflowButton = new System.Windows.Forms.RadioButton();
          this.signAndSaveGroupBox = new System.Windows.Forms.GroupBox();
          this.signAndSaveCustomWorkflowTextBox = new System.Windows.Forms.TextBox();
          this.signAndSaveCustomWorkflowButton = new System.Windows.Forms.RadioButton();
          this.signAndSaveNoWorkflowButton = new System.Windows.Forms.RadioButton();
            this.helpButton = new System.Windows.Forms.Button();
            this.uiGroupBoxMainControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTrackBarZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTrackBarLineThickness)).BeginInit();
            this.uiTabControlPreferences.SuspendLayout();
            this.uiTabPageGeneral.SuspendLayout();
            this.uiTabPagePlugIns.SuspendLayout();
            this.uiGroupBoxGeneral.SuspendLayout();
            this.uiGroupBoxOffice.SuspendLayout();
          this.workflowTabPage.SuspendLayout();
          this.msExcelGroupBox.SuspendLayout();
          this.msWordGroupBox.SuspendLayout();
          this.adobeAcrobatGroupBox.SuspendLayout();
          this.signAndSaveGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiLabelFileLocation
            // 
            this.uiLabelFileLocation.AutoSize = true;
            this.uiLabelFileLocation.Enabled = false;
            this.uiLabelFileLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiLabelFileLocation.Location = new System.Drawing.Point(9, 294);
            this.uiLabelFileLocation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.uiLabelFileLocation.Name = "uiLabelFileLocation";
            this.uiLabelFileLocation.Size = new System.Drawing.Size(169, 20);
            this.uiLabelFileLocation.TabIndex = 0;
            this.uiLabelFileLocation.Text = "Default File Location:";
            // 
            // uiTextBoxFilePath
            // 
            this.uiTextBoxFilePath.Enabled = false;
            this.uiTextBoxFilePath.Location = new System.Drawing.Point(205, 292);
            this.uiTextBoxFilePath.Margin = new System.Windows.Forms.Padding(4);
            this.uiTextBoxFilePath.Name = "uiTextBoxFilePath";
            this.uiTextBoxFilePath.Size = new System.Drawing.Size(363, 26);
            this.uiTextBoxFilePath.TabIndex = 1;
            this.uiTextBoxFilePath.TextChanged += new System.EventHandler(this.UI_TextBox_FilePath_TextChanged);
            // 
            // uiButtonLocationBrowse
            // 
            this.uiButtonLocationBrowse.Enabled = false;
            this.uiButtonLocationBrowse.Location = new System.Drawing.Point(577, 290);
            this.uiButtonLocationBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.uiButtonLocationBrowse.Name = "uiButtonLocationBrowse";
            this.uiButtonLocationBrowse.Size = new System.Drawing.Size(100, 28);
            this.uiButtonLocationBrowse.TabIndex = 2;
            this.uiButtonLocationBrowse.Text = "Browse...";
            this.uiButtonLocationBrowse.UseVisualStyleBackColor = true;
            this.uiButtonLocationBrowse.Click += new System.EventHandler(this.UI_Button_LocationBrowse_Click);
            // 
            // uiGroupBoxMainControls
            // 
            this.uiGroupBoxMainControls.Controls.Add(this.uiTextBoxZoom);
            this.uiGroupBoxMainControls.Controls.Add(this.uiTextBoxLineThickness);
            this.uiGroupBoxMainControls.Controls.Add(this.uiTrackBarZoom);
            this.uiGroupBoxMainControls.Controls.Add(this.uiLabelZoomLabel);
            this.uiGroupBoxMainControls.Controls.Add(this.uiLabelSignatureColorIndicator);
            this.uiGroupBoxMainControls.Controls.Add(this.uiLabelZoomIndicator);
            this.uiGroupBoxMainControls.Controls.Add(this.uiComboBoxSignatureColor);
            this.uiGroupBoxMainControls.Controls.Add(this.uiTrackBarLineThickness);
            this.uiGroupBoxMainControls.Controls.Add(this.uiLabelLineThicknessLabel);
            this.uiGroupBoxMainControls.Controls.Add(this.uiLabelSignatureColorLabel);
            this.uiGroupBoxMainControls.Controls.Add(this.uiLabelBackgroundColorLabel);
            this.uiGroupBoxMainControls.Controls.Add(this.uiComboBoxBackgroundColor);
            this.uiGroupBoxMainControls.Controls.Add(this.uiLabelBackgroundColorIndicator);
            this.uiGroupBoxMainControls.Enabled = false;
            this.uiGroupBoxMainControls.Location = new System.Drawing.Point(8, 7);
            this.uiGroupBoxMainControls.Margin = new System.Windows.Forms.Padding(4);
            this.uiGroupBoxMainControls.Name = "uiGroupBoxMainControls";
            this.uiGroupBoxMainControls.Padding = new System.Windows.Forms.Padding(4);
            this.uiGroupBoxMainControls.Size = new System.Drawing.Size(340, 277);
            this.uiGroupBoxMainControls.TabIndex = 22;
            this.uiGroupBoxMainControls.TabStop = false;
            // 
            // uiTextBoxZoom
            // 
            this.uiTextBoxZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiTextBoxZoom.Location = new System.Drawing.Point(251, 223);
            this.uiTextBoxZoom.Margin = new System.Windows.Forms.Padding(4);
            this.uiTextBoxZoom.Name = "uiTextBoxZoom";
            this.uiTextBoxZoom.Size = new System.Drawing.Size(61, 30);
            this.uiTextBoxZoom.TabIndex = 22;
            this.uiTextBoxZoom.Text = "100";
            this.uiTextBoxZoom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiTextBoxZoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UI_TextBox_Zoom_KeyPress);
            this.uiTextBoxZoom.Leave += new System.EventHandler(this.UI_TextBox_Zoom_Leave);
            // 
            // uiTextBoxLineThickness
            // 
            this.uiTextBoxLineThickness.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiTextBoxLineThickness.Location = new System.Drawing.Point(251, 174);
            this.uiTextBoxLineThickness.Margin = new System.Windows.Forms.Padding(4);
            this.uiTextBoxLineThickness.Name = "uiTextBoxLineThickness";
            this.uiTextBoxLineThickness.Size = new System.Drawing.Size(61, 30);
            this.uiTextBoxLineThickness.TabIndex = 21;
            this.uiTextBoxLineThickness.Text = "1";
            this.uiTextBoxLineThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiTextBoxLineThickness.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UI_TextBox_LineThickness_KeyPress);
            this.uiTextBoxLineThickness.Leave += new System.EventHandler(this.UI_TextBox_LineThickness_Leave);
            // 
            // uiTrackBarZoom
            // 
            this.uiTrackBarZoom.AutoSize = false;
            this.uiTrackBarZoom.LargeChange = 25;
            this.uiTrackBarZoom.Location = new System.Drawing.Point(8, 233);
            this.uiTrackBarZoom.Margin = new System.Windows.Forms.Padding(4);
            this.uiTrackBarZoom.Maximum = 1000;
            this.uiTrackBarZoom.Minimum = 50;
            this.uiTrackBarZoom.Name = "uiTrackBarZoom";
            this.uiTrackBarZoom.Size = new System.Drawing.Size(241, 28);
            this.uiTrackBarZoom.SmallChange = 25;
            this.uiTrackBarZoom.TabIndex = 18;
            this.uiTrackBarZoom.TickFrequency = 25;
            this.uiTrackBarZoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.uiTrackBarZoom.Value = 100;
            this.uiTrackBarZoom.Scroll += new System.EventHandler(this.UI_TrackBar_Zoom_Scroll);
            // 
            // uiLabelZoomLabel
            // 
            this.uiLabelZoomLabel.AutoSize = true;
            this.uiLabelZoomLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiLabelZoomLabel.Location = new System.Drawing.Point(109, 213);
            this.uiLabelZoomLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.uiLabelZoomLabel.Name = "uiLabelZoomLabel";
            this.uiLabelZoomLabel.Size = new System.Drawing.Size(44, 17);
            this.uiLabelZoomLabel.TabIndex = 20;
            this.uiLabelZoomLabel.Text = "Zoom";
            // 
            // uiLabelSignatureColorIndicator
            // 
            this.uiLabelSignatureColorIndicator.BackColor = System.Drawing.Color.Black;
            this.uiLabelSignatureColorIndicator.Location = new System.Drawing.Point(251, 38);
            this.uiLabelSignatureColorIndicator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.uiLabelSignatureColorIndicator.Name = "uiLabelSignatureColorIndicator";
            this.uiLabelSignatureColorIndicator.Size = new System.Drawing.Size(63, 22);
            this.uiLabelSignatureColorIndicator.TabIndex = 2;
            this.uiLabelSignatureColorIndicator.Click += new System.EventHandler(this.UI_Label_SignatureColorIndicator_Click);
            // 
            // uiLabelZoomIndicator
            // 
            this.uiLabelZoomIndicator.AutoSize = true;
            this.uiLabelZoomIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiLabelZoomIndicator.Location = new System.Drawing.Point(307, 226);
            this.uiLabelZoomIndicator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.uiLabelZoomIndicator.Name = "uiLabelZoomIndicator";
            this.uiLabelZoomIndicator.Size = new System.Drawing.Size(31, 25);
            this.uiLabelZoomIndicator.TabIndex = 19;
            this.uiLabelZoomIndicator.Text = "%";
            // 
            // uiComboBoxSignatureColor
            // 
            this.uiComboBoxSignatureColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.uiComboBoxSignatureColor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.uiComboBoxSignatureColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uiComboBoxSignatureColor.FormattingEnabled = true;
            this.uiComboBoxSignatureColor.Location = new System.Drawing.Point(11, 38);
            this.uiComboBoxSignatureColor.Margin = new System.Windows.Forms.Padding(4);
            this.uiComboBoxSignatureColor.Name = "uiComboBoxSignatureColor";
            this.uiComboBoxSignatureColor.Size = new System.Drawing.Size(232, 27);
            this.uiComboBoxSignatureColor.TabIndex = 3;
            this.uiComboBoxSignatureColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.UI_ComboBox_SignatureColor_DrawItem);
            this.uiComboBoxSignatureColor.SelectedIndexChanged += new System.EventHandler(this.UI_ComboBox_SignatureColor_SelectedIndexChanged);
            this.uiComboBoxSignatureColor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UI_ComboBox_SignatureColor_KeyUp);
            this.uiComboBoxSignatureColor.Leave += new System.EventHandler(this.UI_ComboBox_SignatureColor_Leave);
            // 
            // uiTrackBarLineThickness
            // 
            this.uiTrackBarLineThickness.AutoSize = false;
            this.uiTrackBarLineThickness.Location = new System.Drawing.Point(8, 181);
            this.uiTrackBarLineThickness.Margin = new System.Windows.Forms.Padding(4);
            this.uiTrackBarLineThickness.Maximum = 100;
            this.uiTrackBarLineThickness.Minimum = 1;
            this.uiTrackBarLineThickness.Name = "uiTrackBarLineThickness";
            this.uiTrackBarLineThickness.Size = new System.Drawing.Size(241, 28);
            this.uiTrackBarLineThickness.SmallChange = 5;
            this.uiTrackBarLineThickness.TabIndex = 4;
            this.uiTrackBarLineThickness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.uiTrackBarLineThickness.Value = 1;
            this.uiTrackBarLineThickness.Scroll += new System.EventHandler(this.UI_TrackBar_LineThickness_Scroll);
            // 
            // uiLabelLineThicknessLabel
            // 
            this.uiLabelLineThicknessLabel.AutoSize = true;
            this.uiLabelLineThicknessLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiLabelLineThicknessLabel.Location = new System.Drawing.Point(89, 150);
            this.uiLabelLineThicknessLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.uiLabelLineThicknessLabel.Name = "uiLabelLineThicknessLabel";
            this.uiLabelLineThicknessLabel.Size = new System.Drawing.Size(103, 17);
            this.uiLabelLineThicknessLabel.TabIndex = 17;
            this.uiLabelLineThicknessLabel.Text = "Line Thickness";
            // 
            // uiLabelSignatureColorLabel
            // 
            this.uiLabelSignatureColorLabel.AutoSize = true;
            this.uiLabelSignatureColorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiLabelSignatureColorLabel.Location = new System.Drawing.Point(20, 18);
            this.uiLabelSignatureColorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.uiLabelSignatureColorLabel.Name = "uiLabelSignatureColorLabel";
            this.uiLabelSignatureColorLabel.Size = new System.Drawing.Size(106, 17);
            this.uiLabelSignatureColorLabel.TabIndex = 8;
            this.uiLabelSignatureColorLabel.Text = "Signature Color";
            // 
            // uiLabelBackgroundColorLabel
            // 
            this.uiLabelBackgroundColorLabel.AutoSize = true;
            this.uiLabelBackgroundColorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiLabelBackgroundColorLabel.Location = new System.Drawing.Point(20, 78);
            this.uiLabelBackgroundColorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.uiLabelBackgroundColorLabel.Name = "uiLabelBackgroundColorLabel";
            this.uiLabelBackgroundColorLabel.Size = new System.Drawing.Size(121, 17);
            this.uiLabelBackgroundColorLabel.TabIndex = 16;
            this.uiLabelBackgroundColorLabel.Text = "Background Color";
            // 
            // uiComboBoxBackgroundColor
            // 
            this.uiComboBoxBackgroundColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.uiComboBoxBackgroundColor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.uiComboBoxBackgroundColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uiComboBoxBackgroundColor.FormattingEnabled = true;
            this.uiComboBoxBackgroundColor.Location = new System.Drawing.Point(11, 98);
            this.uiComboBoxBackgroundColor.Margin = new System.Windows.Forms.Padding(4);
            this.uiComboBoxBackgroundColor.Name = "uiComboBoxBackgroundColor";
            this.uiComboBoxBackgroundColor.Size = new System.Drawing.Size(232, 27);
            this.uiComboBoxBackgroundColor.TabIndex = 15;
            this.uiComboBoxBackgroundColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.UI_ComboBox_BackgroundColor_DrawItem);
            this.uiComboBoxBackgroundColor.SelectedIndexChanged += new System.EventHandler(this.UI_ComboBox_BackgroundColor_SelectedIndexChanged);
            this.uiComboBoxBackgroundColor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UI_ComboBox_BackgroundColor_KeyUp);
            this.uiComboBoxBackgroundColor.Leave += new System.EventHandler(this.UI_ComboBox_BackgroundColor_Leave);
            // 
            // uiLabelBackgroundColorIndicator
            // 
            this.uiLabelBackgroundColorIndicator.BackColor = System.Drawing.Color.White;
            this.uiLabelBackgroundColorIndicator.Location = new System.Drawing.Point(251, 98);
            this.uiLabelBackgroundColorIndicator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.uiLabelBackgroundColorIndicator.Name = "uiLabelBackgroundColorIndicator";
            this.uiLabelBackgroundColorIndicator.Size = new System.Drawing.Size(63, 22);
            this.uiLabelBackgroundColorIndicator.TabIndex = 14;
            this.uiLabelBackgroundColorIndicator.Click += new System.EventHandler(this.UI_Label_BackgroundColorIndicator_Click);
            // 
            // uiButtonSave
            // 
            this.uiButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButtonSave.Location = new System.Drawing.Point(573, 449);
            this.uiButtonSave.Margin = new System.Windows.Forms.Padding(4);
            this.uiButtonSave.Name = "uiButtonSave";
            this.uiButtonSave.Size = new System.Drawing.Size(100, 28);
            this.uiButtonSave.TabIndex = 23;
            this.uiButtonSave.Text = "Save";
            this.uiButtonSave.UseVisualStyleBackColor = true;
            this.uiButtonSave.Click += new System.EventHandler(this.UI_Button_Save_Click);
            // 
            // uiButtonCancel
            // 
            this.uiButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButtonCancel.Location = new System.Drawing.Point(681, 449);
            this.uiButtonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.uiButtonCancel.Name = "uiButtonCancel";
            this.uiButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.uiButtonCancel.TabIndex = 24;
            this.uiButtonCancel.Text = "Cancel";
            this.uiButtonCancel.UseVisualStyleBackColor = true;
            this.uiButtonCancel.Click += new System.EventHandler(this.UI_Button_Cancel_Click);
            // 
            // uiLabelDirectoryWarning
            // 
            this.uiLabelDirectoryWarning.AutoSize = true;
            this.uiLabelDirectoryWarning.Enabled = false;
            this.uiLabelDirectoryWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiLabelDirectoryWarning.ForeColor = System.Drawing.Color.Red;
            this.uiLabelDirectoryWarning.Location = new System.Drawing.Point(201, 320);
            this.uiLabelDirectoryWarning.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.uiLabelDirectoryWarning.Name = "uiLabelDirectoryWarning";
            this.uiLabelDirectoryWarning.Size = new System.Drawing.Size(204, 18);
            this.uiLabelDirectoryWarning.TabIndex = 25;
            this.uiLabelDirectoryWarning.Text = "This Directory Does Not Exist";
            this.uiLabelDirectoryWarning.Visible = false;
            // 
            // uiCheckBoxAcceptSigOKButton
            // 
            this.uiCheckBoxAcceptSigOKButton.AutoSize = true;
            this.uiCheckBoxAcceptSigOKButton.Checked = true;
            this.uiCheckBoxAcceptSigOKButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uiCheckBoxAcceptSigOKButton.Enabled = false;
            this.uiCheckBoxAcceptSigOKButton.Location = new System.Drawing.Point(8, 382);
            this.uiCheckBoxAcceptSigOKButton.Margin = new System.Windows.Forms.Padding(4);
            this.uiCheckBoxAcceptSigOKButton.Name = "uiCheckBoxAcceptSigOKButton";
            this.uiCheckBoxAcceptSigOKButton.Size = new System.Drawing.Size(383, 24);
            this.uiCheckBoxAcceptSigOKButton.TabIndex = 26;
            this.uiCheckBoxAcceptSigOKButton.Text = "Accept Signature When \'OK\' Button Is Pressed";
            this.uiCheckBoxAcceptSigOKButton.UseVisualStyleBackColor = true;
            this.uiCheckBoxAcceptSigOKButton.CheckedChanged += new System.EventHandler(this.UI_CheckBox_AcceptSigOKButton_CheckedChanged);
            // 
            // uiRadioButtonInFront
            // 
            this.uiRadioButtonInFront.AutoSize = true;
            this.uiRadioButtonInFront.Location = new System.Drawing.Point(31, 59);
            this.uiRadioButtonInFront.Margin = new System.Windows.Forms.Padding(4);
            this.uiRadioButtonInFront.Name = "uiRadioButtonInFront";
            this.uiRadioButtonInFront.Size = new System.Drawing.Size(124, 21);
            this.uiRadioButtonInFront.TabIndex = 27;
            this.uiRadioButtonInFront.TabStop = true;
            this.uiRadioButtonInFront.Text = "In Front of Text";
            this.uiRadioButtonInFront.UseVisualStyleBackColor = true;
            this.uiRadioButtonInFront.CheckedChanged += new System.EventHandler(this.UI_RadioButton_InFront_CheckedChanged);
            // 
            // uiRadioButtonInLine
            // 
            this.uiRadioButtonInLine.AutoSize = true;
            this.uiRadioButtonInLine.Location = new System.Drawing.Point(31, 87);
            this.uiRadioButtonInLine.Margin = new System.Windows.Forms.Padding(4);
            this.uiRadioButtonInLine.Name = "uiRadioButtonInLine";
            this.uiRadioButtonInLine.Size = new System.Drawing.Size(130, 21);
            this.uiRadioButtonInLine.TabIndex = 28;
            this.uiRadioButtonInLine.Text = "In Line with Text";
            this.uiRadioButtonInLine.UseVisualStyleBackColor = true;
            this.uiRadioButtonInLine.CheckedChanged += new System.EventHandler(this.UI_RadioButton_InLine_CheckedChanged);
            // 
            // uiRadioButtonBehind
            // 
            this.uiRadioButtonBehind.AutoSize = true;
            this.uiRadioButtonBehind.Checked = true;
            this.uiRadioButtonBehind.Location = new System.Drawing.Point(31, 116);
            this.uiRadioButtonBehind.Margin = new System.Windows.Forms.Padding(4);
            this.uiRadioButtonBehind.Name = "uiRadioButtonBehind";
            this.uiRadioButtonBehind.Size = new System.Drawing.Size(104, 21);
            this.uiRadioButtonBehind.TabIndex = 29;
            this.uiRadioButtonBehind.Text = "Behind Text";
            this.uiRadioButtonBehind.UseVisualStyleBackColor = true;
            this.uiRadioButtonBehind.CheckedChanged += new System.EventHandler(this.UI_RadioButton_Behind_CheckedChanged);
            // 
            // uiCheckBoxCloseWindowSigAccepted
            // 
            this.uiCheckBoxCloseWindowSigAccepted.AutoSize = true;
            this.uiCheckBoxCloseWindowSigAccepted.Location = new System.Drawing.Point(8, 37);
            this.uiCheckBoxCloseWindowSigAccepted.Margin = new System.Windows.Forms.Padding(4);
            this.uiCheckBoxCloseWindowSigAccepted.Name = "uiCheckBoxCloseWindowSigAccepted";
            this.uiCheckBoxCloseWindowSigAccepted.Size = new System.Drawing.Size(363, 21);
            this.uiCheckBoxCloseWindowSigAccepted.TabIndex = 30;
            this.uiCheckBoxCloseWindowSigAccepted.Text = "Close Signature Window Once Signature Is Accepted";
            this.uiCheckBoxCloseWindowSigAccepted.UseVisualStyleBackColor = true;
            this.uiCheckBoxCloseWindowSigAccepted.CheckedChanged += new System.EventHandler(this.UI_CheckBox_CloseWindowSigAccepted_CheckedChanged);
            // 
            // uiLabelSignatureLocation
            // 
            this.uiLabelSignatureLocation.AutoSize = true;
            this.uiLabelSignatureLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiLabelSignatureLocation.Location = new System.Drawing.Point(8, 33);
            this.uiLabelSignatureLocation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.uiLabelSignatureLocation.Name = "uiLabelSignatureLocation";
            this.uiLabelSignatureLocation.Size = new System.Drawing.Size(235, 17);
            this.uiLabelSignatureLocation.TabIndex = 33;
            this.uiLabelSignatureLocation.Text = "Word Signature Placement Location";
            // 
            // uiTabControlPreferences
            // 
            this.uiTabControlPreferences.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.uiTabControlPreferences.Controls.Add(this.uiTabPageGeneral);
            this.uiTabControlPreferences.Controls.Add(this.uiTabPagePlugIns);
            this.uiTabControlPreferences.Controls.Add(this.workflowTabPage);
            this.uiTabControlPreferences.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiTabControlPreferences.Location = new System.Drawing.Point(16, 5);
            this.uiTabControlPreferences.Margin = new System.Windows.Forms.Padding(4);
            this.uiTabControlPreferences.Multiline = true;
            this.uiTabControlPreferences.Name = "uiTabControlPreferences";
            this.uiTabControlPreferences.SelectedIndex = 0;
            this.uiTabControlPreferences.Size = new System.Drawing.Size(779, 420);
            this.uiTabControlPreferences.TabIndex = 35;
            // 
            // uiTabPageGeneral
            // 
            this.uiTabPageGeneral.Controls.Add(this.uiCheckBoxShowTimestamp);
            this.uiTabPageGeneral.Controls.Add(this.uiGroupBoxMainControls);
            this.uiTabPageGeneral.Controls.Add(this.uiTextBoxFilePath);
            this.uiTabPageGeneral.Controls.Add(this.uiLabelFileLocation);
            this.uiTabPageGeneral.Controls.Add(this.uiButtonLocationBrowse);
            this.uiTabPageGeneral.Controls.Add(this.uiLabelDirectoryWarning);
            this.uiTabPageGeneral.Controls.Add(this.uiCheckBoxAcceptSigOKButton);
            this.uiTabPageGeneral.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiTabPageGeneral.Location = new System.Drawing.Point(4, 4);
            this.uiTabPageGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.uiTabPageGeneral.Name = "uiTabPageGeneral";
            this.uiTabPageGeneral.Padding = new System.Windows.Forms.Padding(4);
            this.uiTabPageGeneral.Size = new System.Drawing.Size(746, 412);
            this.uiTabPageGeneral.TabIndex = 0;
            this.uiTabPageGeneral.Text = "General";
            this.uiTabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // uiCheckBoxShowTimestamp
            // 
            this.uiCheckBoxShowTimestamp.AutoSize = true;
            this.uiCheckBoxShowTimestamp.Location = new System.Drawing.Point(8, 359);
            this.uiCheckBoxShowTimestamp.Margin = new System.Windows.Forms.Padding(4);
            this.uiCheckBoxShowTimestamp.Name = "uiCheckBoxShowTimestamp";
            this.uiCheckBoxShowTimestamp.Size = new System.Drawing.Size(323, 24);
            this.uiCheckBoxShowTimestamp.TabIndex = 27;
            this.uiCheckBoxShowTimestamp.Text = "Show Timestamp when Image is Saved";
            this.uiCheckBoxShowTimestamp.UseVisualStyleBackColor = true;
            this.uiCheckBoxShowTimestamp.CheckedChanged += new System.EventHandler(this.UI_CheckBox_ShowTimestamp_CheckedChanged);
            // 
            // uiTabPagePlugIns
            // 
            this.uiTabPagePlugIns.Controls.Add(this.uiGroupBoxAdobe);
            this.uiTabPagePlugIns.Controls.Add(this.uiGroupBoxGeneral);
            this.uiTabPagePlugIns.Controls.Add(this.uiGroupBoxOffice);
            this.uiTabPagePlugIns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiTabPagePlugIns.Location = new System.Drawing.Point(4, 4);
            this.uiTabPagePlugIns.Margin = new System.Windows.Forms.Padding(4);
            this.uiTabPagePlugIns.Name = "uiTabPagePlugIns";
            this.uiTabPagePlugIns.Padding = new System.Windows.Forms.Padding(4);
            this.uiTabPagePlugIns.Size = new System.Drawing.Size(746, 412);
            this.uiTabPagePlugIns.TabIndex = 1;
            this.uiTabPagePlugIns.Text = "Plug Ins";
            this.uiTabPagePlugIns.UseVisualStyleBackColor = true;
            // 
            // uiGroupBoxAdobe
            // 
            this.uiGroupBoxAdobe.Location = new System.Drawing.Point(465, 97);
            this.uiGroupBoxAdobe.Margin = new System.Windows.Forms.Padding(4);
            this.uiGroupBoxAdobe.Name = "uiGroupBoxAdobe";
            this.uiGroupBoxAdobe.Padding = new System.Windows.Forms.Padding(4);
            this.uiGroupBoxAdobe.Size = new System.Drawing.Size(267, 305);
            this.uiGroupBoxAdobe.TabIndex = 36;
            this.uiGroupBoxAdobe.TabStop = false;
            this.uiGroupBoxAdobe.Text = "Adobe Acrobat";
            this.uiGroupBoxAdobe.Visible = false;
            // 
            // uiGroupBoxGeneral
            // 
            this.uiGroupBoxGeneral.Controls.Add(this.uiCheckBoxCloseWindowSigAccepted);
            this.uiGroupBoxGeneral.Location = new System.Drawing.Point(8, 7);
            this.uiGroupBoxGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.uiGroupBoxGeneral.Name = "uiGroupBoxGeneral";
            this.uiGroupBoxGeneral.Padding = new System.Windows.Forms.Padding(4);
            this.uiGroupBoxGeneral.Size = new System.Drawing.Size(724, 82);
            this.uiGroupBoxGeneral.TabIndex = 35;
            this.uiGroupBoxGeneral.TabStop = false;
            this.uiGroupBoxGeneral.Text = "General";
            this.uiGroupBoxGeneral.Visible = false;
            // 
            // uiGroupBoxOffice
            // 
            this.uiGroupBoxOffice.Controls.Add(this.uiRadioButtonInFront);
            this.uiGroupBoxOffice.Controls.Add(this.uiRadioButtonBehind);
            this.uiGroupBoxOffice.Controls.Add(this.uiLabelSignatureLocation);
            this.uiGroupBoxOffice.Controls.Add(this.uiRadioButtonInLine);
            this.uiGroupBoxOffice.Location = new System.Drawing.Point(8, 97);
            this.uiGroupBoxOffice.Margin = new System.Windows.Forms.Padding(4);
            this.uiGroupBoxOffice.Name = "uiGroupBoxOffice";
            this.uiGroupBoxOffice.Padding = new System.Windows.Forms.Padding(4);
            this.uiGroupBoxOffice.Size = new System.Drawing.Size(449, 305);
            this.uiGroupBoxOffice.TabIndex = 34;
            this.uiGroupBoxOffice.TabStop = false;
            this.uiGroupBoxOffice.Text = "Microsoft Office";
            this.uiGroupBoxOffice.Visible = false;
            // 
          // workflowTabPage
          // 
          this.workflowTabPage.Controls.Add(this.helpButton);
          this.workflowTabPage.Controls.Add(this.msExcelGroupBox);
          this.workflowTabPage.Controls.Add(this.msWordGroupBox);
          this.workflowTabPage.Controls.Add(this.adobeAcrobatGroupBox);
          this.workflowTabPage.Controls.Add(this.signAndSaveGroupBox);
          this.workflowTabPage.Location = new System.Drawing.Point(4, 4);
          this.workflowTabPage.Name = "workflowTabPage";
          this.workflowTabPage.Padding = new System.Windows.Forms.Padding(3);
          this.workflowTabPage.Size = new System.Drawing.Size(746, 412);
          this.workflowTabPage.TabIndex = 2;
          this.workflowTabPage.Text = "Workflows";
          this.workflowTabPage.UseVisualStyleBackColor = true;
          // 
          // msExcelGroupBox
          // 
          this.msExcelGroupBox.Controls.Add(this.msExcelCustomWorkflowTextBox);
          this.msExcelGroupBox.Controls.Add(this.msExcelCustomWorkflowButton);
          this.msExcelGroupBox.Controls.Add(this.msExcelNoWorkflowButton);
          this.msExcelGroupBox.Location = new System.Drawing.Point(33, 280);
          this.msExcelGroupBox.Name = "msExcelGroupBox";
          this.msExcelGroupBox.Size = new System.Drawing.Size(620, 81);
          this.msExcelGroupBox.TabIndex = 6;
          this.msExcelGroupBox.TabStop = false;
          this.msExcelGroupBox.Text = "MS Excel";
          // 
          // msExcelCustomWorkflowTextBox
          // 
          this.msExcelCustomWorkflowTextBox.Location = new System.Drawing.Point(186, 52);
          this.msExcelCustomWorkflowTextBox.Name = "msExcelCustomWorkflowTextBox";
          this.msExcelCustomWorkflowTextBox.ReadOnly = true;
          this.msExcelCustomWorkflowTextBox.Size = new System.Drawing.Size(414, 26);
          this.msExcelCustomWorkflowTextBox.TabIndex = 2;
          // 
          // msExcelCustomWorkflowButton
          // 
          this.msExcelCustomWorkflowButton.AutoSize = true;
          this.msExcelCustomWorkflowButton.Location = new System.Drawing.Point(7, 51);
          this.msExcelCustomWorkflowButton.Name = "msExcelCustomWorkflowButton";
          this.msExcelCustomWorkflowButton.Size = new System.Drawing.Size(177, 24);
          this.msExcelCustomWorkflowButton.TabIndex = 1;
          this.msExcelCustomWorkflowButton.TabStop = true;
          this.msExcelCustomWorkflowButton.Text = "Custom Workflow";
          this.msExcelCustomWorkflowButton.UseVisualStyleBackColor = true;
          this.msExcelCustomWorkflowButton.Click += new System.EventHandler(this.msExcelCustomWorkflowButton_Click);
          // 
          // msExcelNoWorkflowButton
          // 
          this.msExcelNoWorkflowButton.AllowDrop = true;
          this.msExcelNoWorkflowButton.AutoSize = true;
          this.msExcelNoWorkflowButton.Location = new System.Drawing.Point(7, 25);
          this.msExcelNoWorkflowButton.Name = "msExcelNoWorkflowButton";
          this.msExcelNoWorkflowButton.Size = new System.Drawing.Size(136, 24);
          this.msExcelNoWorkflowButton.TabIndex = 0;
          this.msExcelNoWorkflowButton.TabStop = true;
          this.msExcelNoWorkflowButton.Text = "No Workflow";
          this.msExcelNoWorkflowButton.UseVisualStyleBackColor = true;
          this.msExcelNoWorkflowButton.Click += new System.EventHandler(this.msExcelNoWorkflowButton_Click);
          // 
          // msWordGroupBox
          // 
          this.msWordGroupBox.Controls.Add(this.msWordCustomWorkflowTextBox);
          this.msWordGroupBox.Controls.Add(this.msWordCustomWorkflowButton);
          this.msWordGroupBox.Controls.Add(this.msWordNoWorkflowButton);
          this.msWordGroupBox.Location = new System.Drawing.Point(32, 187);
          this.msWordGroupBox.Name = "msWordGroupBox";
          this.msWordGroupBox.Size = new System.Drawing.Size(621, 87);
          this.msWordGroupBox.TabIndex = 7;
          this.msWordGroupBox.TabStop = false;
          this.msWordGroupBox.Text = "MS Word";
          // 
          // msWordCustomWorkflowTextBox
          // 
          this.msWordCustomWorkflowTextBox.Location = new System.Drawing.Point(186, 55);
          this.msWordCustomWorkflowTextBox.Name = "msWordCustomWorkflowTextBox";
          this.msWordCustomWorkflowTextBox.ReadOnly = true;
          this.msWordCustomWorkflowTextBox.Size = new System.Drawing.Size(415, 26);
          this.msWordCustomWorkflowTextBox.TabIndex = 3;
          // 
          // msWordCustomWorkflowButton
          // 
          this.msWordCustomWorkflowButton.AutoSize = true;
          this.msWordCustomWorkflowButton.Location = new System.Drawing.Point(7, 57);
          this.msWordCustomWorkflowButton.Name = "msWordCustomWorkflowButton";
          this.msWordCustomWorkflowButton.Size = new System.Drawing.Size(177, 24);
          this.msWordCustomWorkflowButton.TabIndex = 1;
          this.msWordCustomWorkflowButton.TabStop = true;
          this.msWordCustomWorkflowButton.Text = "Custom Workflow";
          this.msWordCustomWorkflowButton.UseVisualStyleBackColor = true;
          this.msWordCustomWorkflowButton.Click += new System.EventHandler(this.msWordCustomWorkflowButton_Click);
          // 
          // msWordNoWorkflowButton
          // 
          this.msWordNoWorkflowButton.AutoSize = true;
          this.msWordNoWorkflowButton.Location = new System.Drawing.Point(7, 26);
          this.msWordNoWorkflowButton.Name = "msWordNoWorkflowButton";
          this.msWordNoWorkflowButton.Size = new System.Drawing.Size(136, 24);
          this.msWordNoWorkflowButton.TabIndex = 0;
          this.msWordNoWorkflowButton.TabStop = true;
          this.msWordNoWorkflowButton.Text = "No Workflow";
          this.msWordNoWorkflowButton.UseVisualStyleBackColor = true;
          this.msWordNoWorkflowButton.Click += new System.EventHandler(this.msWordNoWorkflowButton_Click);
          // 
          // adobeAcrobatGroupBox
          // 
          this.adobeAcrobatGroupBox.Controls.Add(this.adobeAcrobatCustomWorkflowTextBox);
          this.adobeAcrobatGroupBox.Controls.Add(this.adobeAcrobatCustomWorkflowButton);
          this.adobeAcrobatGroupBox.Controls.Add(this.adobeAcrobatNoWorkflowButton);
          this.adobeAcrobatGroupBox.Location = new System.Drawing.Point(32, 94);
          this.adobeAcrobatGroupBox.Name = "adobeAcrobatGroupBox";
          this.adobeAcrobatGroupBox.Size = new System.Drawing.Size(621, 87);
          this.adobeAcrobatGroupBox.TabIndex = 6;
          this.adobeAcrobatGroupBox.TabStop = false;
          this.adobeAcrobatGroupBox.Text = "Adobe Acrobat";
          // 
          // adobeAcrobatCustomWorkflowTextBox
          // 
          this.adobeAcrobatCustomWorkflowTextBox.Location = new System.Drawing.Point(186, 55);
          this.adobeAcrobatCustomWorkflowTextBox.Name = "adobeAcrobatCustomWorkflowTextBox";
          this.adobeAcrobatCustomWorkflowTextBox.ReadOnly = true;
          this.adobeAcrobatCustomWorkflowTextBox.Size = new System.Drawing.Size(415, 26);
          this.adobeAcrobatCustomWorkflowTextBox.TabIndex = 3;
          // 
          // adobeAcrobatCustomWorkflowButton
          // 
          this.adobeAcrobatCustomWorkflowButton.AutoSize = true;
          this.adobeAcrobatCustomWorkflowButton.Location = new System.Drawing.Point(7, 57);
          this.adobeAcrobatCustomWorkflowButton.Name = "adobeAcrobatCustomWorkflowButton";
          this.adobeAcrobatCustomWorkflowButton.Size = new System.Drawing.Size(177, 24);
          this.adobeAcrobatCustomWorkflowButton.TabIndex = 1;
          this.adobeAcrobatCustomWorkflowButton.TabStop = true;
          this.adobeAcrobatCustomWorkflowButton.Text = "Custom Workflow";
          this.adobeAcrobatCustomWorkflowButton.UseVisualStyleBackColor = true;
          this.adobeAcrobatCustomWorkflowButton.Click += new System.EventHandler(this.adobeAcrobatCustomWorkflowButton_Click);
          // 
          // adobeAcrobatNoWorkflowButton
          // 
          this.adobeAcrobatNoWorkflowButton.AutoSize = true;
          this.adobeAcrobatNoWorkflowButton.Location = new System.Drawing.Point(7, 26);
          this.adobeAcrobatNoWorkflowButton.Name = "adobeAcrobatNoWorkflowButton";
          this.adobeAcrobatNoWorkflowButton.Size = new System.Drawing.Size(136, 24);
          this.adobeAcrobatNoWorkflowButton.TabIndex = 0;
          this.adobeAcrobatNoWorkflowButton.TabStop = true;
          this.adobeAcrobatNoWorkflowButton.Text = "No Workflow";
          this.adobeAcrobatNoWorkflowButton.UseVisualStyleBackColor = true;
          this.adobeAcrobatNoWorkflowButton.Click += new System.EventHandler(this.adobeAcrobatNoWorkflowButton_Click);
          // 
          // signAndSaveGroupBox
          // 
          this.signAndSaveGroupBox.Controls.Add(this.signAndSaveCustomWorkflowTextBox);
          this.signAndSaveGroupBox.Controls.Add(this.signAndSaveCustomWorkflowButton);
          this.signAndSaveGroupBox.Controls.Add(this.signAndSaveNoWorkflowButton);
          this.signAndSaveGroupBox.Location = new System.Drawing.Point(32, 6);
          this.signAndSaveGroupBox.Name = "signAndSaveGroupBox";
          this.signAndSaveGroupBox.Size = new System.Drawing.Size(621, 81);
          this.signAndSaveGroupBox.TabIndex = 5;
          this.signAndSaveGroupBox.TabStop = false;
          this.signAndSaveGroupBox.Text = "Sign And Save";
          // 
          // signAndSaveCustomWorkflowTextBox
          // 
          this.signAndSaveCustomWorkflowTextBox.Location = new System.Drawing.Point(186, 52);
          this.signAndSaveCustomWorkflowTextBox.Name = "signAndSaveCustomWorkflowTextBox";
          this.signAndSaveCustomWorkflowTextBox.ReadOnly = true;
          this.signAndSaveCustomWorkflowTextBox.Size = new System.Drawing.Size(415, 26);
          this.signAndSaveCustomWorkflowTextBox.TabIndex = 2;
          // 
          // signAndSaveCustomWorkflowButton
          // 
          this.signAndSaveCustomWorkflowButton.AutoSize = true;
          this.signAndSaveCustomWorkflowButton.Location = new System.Drawing.Point(7, 51);
          this.signAndSaveCustomWorkflowButton.Name = "signAndSaveCustomWorkflowButton";
          this.signAndSaveCustomWorkflowButton.Size = new System.Drawing.Size(177, 24);
          this.signAndSaveCustomWorkflowButton.TabIndex = 1;
          this.signAndSaveCustomWorkflowButton.TabStop = true;
          this.signAndSaveCustomWorkflowButton.Text = "Custom Workflow";
          this.signAndSaveCustomWorkflowButton.UseVisualStyleBackColor = true;
          this.signAndSaveCustomWorkflowButton.Click += new System.EventHandler(this.signAndSaveCustomWorkflowButton_Click);
          // 
          // signAndSaveNoWorkflowButton
          // 
          this.signAndSaveNoWorkflowButton.AllowDrop = true;
          this.signAndSaveNoWorkflowButton.AutoSize = true;
          this.signAndSaveNoWorkflowButton.Location = new System.Drawing.Point(7, 25);
          this.signAndSaveNoWorkflowButton.Name = "signAndSaveNoWorkflowButton";
          this.signAndSaveNoWorkflowButton.Size = new System.Drawing.Size(136, 24);
          this.signAndSaveNoWorkflowButton.TabIndex = 0;
          this.signAndSaveNoWorkflowButton.TabStop = true;
          this.signAndSaveNoWorkflowButton.Text = "No Workflow";
          this.signAndSaveNoWorkflowButton.UseVisualStyleBackColor = true;
          this.signAndSaveNoWorkflowButton.Click += new System.EventHandler(this.signAndSaveNoWorkflowButton_Click);
            // 
            // helpButton
            // 
            this.helpButton.Location = new System.Drawing.Point(649, 367);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(75, 35);
            this.helpButton.TabIndex = 8;
            this.helpButton.Text = "Help";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // Preferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 492);
            this.Controls.Add(this.uiTabControlPreferences);
            this.Controls.Add(this.uiButtonCancel);
            this.Controls.Add(this.uiButtonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Preferences";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.uiGroupBoxMainControls.ResumeLayout(false);
            this.uiGroupBoxMainControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTrackBarZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTrackBarLineThickness)).EndInit();
            this.uiTabControlPreferences.ResumeLayout(false);
            this.uiTabPageGeneral.ResumeLayout(false);
            this.uiTabPageGeneral.PerformLayout();
            this.uiTabPagePlugIns.ResumeLayout(false);
            this.uiGroupBoxGeneral.ResumeLayout(false);
            this.uiGroupBoxGeneral.PerformLayout();
            this.uiGroupBoxOffice.ResumeLayout(false);
            this.uiGroupBoxOffice.PerformLayout();
          this.workflowTabPage.ResumeLayout(false);
          this.msExcelGroupBox.ResumeLayout(false);
          this.msExcelGroupBox.PerformLayout();
          this.msWordGroupBox.ResumeLayout(false);
          this.msWordGroupBox.PerformLayout();
          this.adobeAcrobatGroupBox.ResumeLayout(false);
          this.adobeAcrobatGroupBox.PerformLayout();
          this.signAndSaveGroupBox.ResumeLayout(false);
          this.signAndSaveGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
