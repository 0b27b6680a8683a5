using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Obvodex.STSeries.SignAndSave
{
    /// <summary>
    /// The signing window. Opened as the stand-alone tool, by the Office add-in for its host, or
    /// by an Office macro through ISignAndSave.
    /// </summary>
    [GuidAttribute("6D69F621-DBA4-4C9C-A141-A9915671127C"),
    ProgId("Obvodex.SignAndSave")]
    public partial class SignAndSave : Form, ISignAndSave
    {
        private object application;
        private CallingProgram callingProgram = CallingProgram.SignAndSave;

        // Settings, as loaded by Preferences for the calling program.
        private Color inkColor;
        private Color backgroundColor;
        private double signatureThickness;
        private double zoom;
        private DirectoryInfo signatureSaveDirectory;
        private bool acceptOnOK;
        private bool closeOnAccept;
        private bool isShowTimestamp;
        private SignaturePlacementLocation sigPlacementLocation;

        /// <summary>
        /// Each stroke is the list of pad points the pen passed through while held down.
        /// </summary>
        private List<List<Point>> strokes = new List<List<Point>>();
        private List<Point> currentStroke;

        public SignAndSave() : this(null)
        {
        }

        /// <summary>
        /// The host's Name, read by late binding and without spaces, picks the calling program;
        /// a name that is no CallingProgram leaves SignAndSave.
        /// </summary>
        public SignAndSave(object application)
        {
            this.application = application;
            if (application != null)
            {
                String hostName = ((String)LateBound(application, "Name", BindingFlags.GetProperty)).Replace(" ", "");
                if (Enum.IsDefined(typeof(CallingProgram), hostName))
                    callingProgram = (CallingProgram)Enum.Parse(typeof(CallingProgram), hostName);
            }
            InitializeComponent();
            WorkflowPreferencesManager.Instance().LoadPreferences();
            LoadSettings();
        }

        /// <summary>
        /// Reads the settings through a Preferences window that is never shown.
        /// </summary>
        private void LoadSettings()
        {
            using (Preferences preferences = new Preferences(callingProgram))
            {
                inkColor = preferences.InkColor;
                backgroundColor = preferences.BackgroundColor;
                signatureThickness = preferences.SignatureThickness;
                zoom = preferences.Zoom;
                signatureSaveDirectory = preferences.SignatureSaveDirectory;
                acceptOnOK = preferences.AcceptOnOK;
                closeOnAccept = preferences.CloseOnAccept;
                isShowTimestamp = preferences.ShowTimestamp;
                sigPlacementLocation = preferences.SignaturePlacement;
            }
            uiPanelSignature.BackColor = backgroundColor;
            uiPanelSignature.Invalidate();
        }

        private void DrawSignature(Graphics graphics)
        {
            using (Pen pen = new Pen(inkColor, (float)signatureThickness))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                pen.LineJoin = LineJoin.Round;
                foreach (List<Point> stroke in strokes)
                    if (stroke.Count > 1)
                        graphics.DrawLines(pen, stroke.ToArray());
            }
        }

        /// <summary>
        /// Saves the signature as it would be drawn at width x height and returns the file.
        /// </summary>
        private String SaveSignature(int width, int height)
        {
            using (Bitmap image = new Bitmap(width, height))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(backgroundColor);
                    if (isShowTimestamp)
                    {
                        StringFormat bottom = new StringFormat();
                        bottom.LineAlignment = StringAlignment.Far;
                        using (Brush brush = new SolidBrush(inkColor))
                            graphics.DrawString(DateTime.Now.ToString(), this.Font, brush, new RectangleF(0, 0, width, height), bottom);
                    }
                    graphics.ScaleTransform((float)width / uiPanelSignature.Width, (float)height / uiPanelSignature.Height);
                    DrawSignature(graphics);
                }

                // The name is the date and time; a second save in the same second gets a number
                // rather than overwriting the first.
                String name = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
                String file = Path.Combine(signatureSaveDirectory.FullName, name + ".png");
                for (int i = 2; File.Exists(file); i++)
                    file = Path.Combine(signatureSaveDirectory.FullName, name + " (" + i + ").png");
                image.Save(file, ImageFormat.Png);
                return file;
            }
        }

        /// <summary>
        /// Reads a property or calls a method of a host object by name, as Office add-ins do.
        /// </summary>
        private static object LateBound(object target, String member, BindingFlags kind, params object[] args)
        {
            return target.GetType().InvokeMember(member, kind, null, target, args);
        }

        /// <summary>
        /// Places a saved signature in the host's document: in Word at the selection, with the
        /// placement set in Preferences; in Excel at the active cell. Other hosts keep the file only.
        /// </summary>
        private void PlaceSignature(String file, int width, int height)
        {
            if (callingProgram == CallingProgram.MicrosoftWord)
            {
                object selection = LateBound(application, "Selection", BindingFlags.GetProperty);
                object inlineShapes = LateBound(selection, "InlineShapes", BindingFlags.GetProperty);
                object inlineShape = LateBound(inlineShapes, "AddPicture", BindingFlags.InvokeMethod, file);
                if (sigPlacementLocation != SignaturePlacementLocation.InLineWithText)
                {
                    object shape = LateBound(inlineShape, "ConvertToShape", BindingFlags.InvokeMethod);
                    object wrapFormat = LateBound(shape, "WrapFormat", BindingFlags.GetProperty);
                    // 5 is wdWrapBehind and 3 is wdWrapFront.
                    int wrapType = sigPlacementLocation == SignaturePlacementLocation.BehindText ? 5 : 3;
                    LateBound(wrapFormat, "Type", BindingFlags.SetProperty, wrapType);
                }
            }
            else if (callingProgram == CallingProgram.MicrosoftExcel)
            {
                object sheet = LateBound(application, "ActiveSheet", BindingFlags.GetProperty);
                object cell = LateBound(application, "ActiveCell", BindingFlags.GetProperty);
                object shapes = LateBound(sheet, "Shapes", BindingFlags.GetProperty);
                // Not linked to the file (0), saved with the document (-1).
                LateBound(shapes, "AddPicture", BindingFlags.InvokeMethod, file, 0, -1,
                    LateBound(cell, "Left", BindingFlags.GetProperty), LateBound(cell, "Top", BindingFlags.GetProperty), width, height);
            }
        }

        /// <summary>
        /// Saves the signature at the pad's size times the zoom and places it in the host's
        /// document; with nothing signed it only beeps.
        /// </summary>
        private void Accept()
        {
            if (strokes.Count == 0)
            {
                System.Media.SystemSounds.Beep.Play();
                return;
            }
            int width = (int)(uiPanelSignature.Width * zoom / 100);
            int height = (int)(uiPanelSignature.Height * zoom / 100);
            PlaceSignature(SaveSignature(width, height), width, height);
            if (closeOnAccept)
                this.Close();
        }

        #region ISignAndSave Members

        public int GetNewForm()
        {
            strokes.Clear();
            uiPanelSignature.Invalidate();
            return (int)this.ShowDialog();
        }

        public int GetNewForm(int width, int height)
        {
            // The pad is anchored on all sides, so growing the window by the difference sizes it.
            this.ClientSize += new Size(width - uiPanelSignature.Width, height - uiPanelSignature.Height);
            return GetNewForm();
        }

        public void SaveSignatureImage(int width, int height)
        {
            SaveSignature(width, height);
        }

        #endregion

        #region UI Methods

        private void UI_Panel_Signature_Paint(object sender, PaintEventArgs e)
        {
            DrawSignature(e.Graphics);
        }

        private void UI_Panel_Signature_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                currentStroke = new List<Point>();
                currentStroke.Add(e.Location);
                strokes.Add(currentStroke);
            }
        }

        private void UI_Panel_Signature_MouseMove(object sender, MouseEventArgs e)
        {
            if (currentStroke != null)
            {
                currentStroke.Add(e.Location);
                uiPanelSignature.Invalidate();
            }
        }

        private void UI_Panel_Signature_MouseUp(object sender, MouseEventArgs e)
        {
            currentStroke = null;
        }

        private void UI_Button_Accept_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void UI_Button_Clear_Click(object sender, EventArgs e)
        {
            strokes.Clear();
            uiPanelSignature.Invalidate();
        }

        private void UI_Button_OK_Click(object sender, EventArgs e)
        {
            if (acceptOnOK)
                Accept();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void UI_Button_Preferences_Click(object sender, EventArgs e)
        {
            using (Preferences preferences = new Preferences(callingProgram))
                preferences.ShowDialog(this);
            LoadSettings();
        }

        private void UI_Button_About_Click(object sender, EventArgs e)
        {
            using (AboutSignAndSave about = new AboutSignAndSave())
                about.ShowDialog(this);
        }

        #endregion
    }
}
