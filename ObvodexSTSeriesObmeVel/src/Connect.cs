/*
 * Plugs an Office add-in into a host application over COM and gives the user two ways to open the
 * SignAndSave form: a command-bar button and a ribbon control. OnConnection stores the host
 * object, and the other members use it through late binding and pass it to each new form.
 * OnStartupComplete adds the button, and OnBeginShutdown closes any open form and removes the
 * button, so shutdown relies on startup having run first. The button handler and the GetSign
 * ribbon callback share one form field. The ribbon layout is loaded from an embedded resource.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Extensibility;
using Microsoft.Office.Core;
using System.Windows.Forms;
using System.Drawing;
using Obvodex.STSeries.SignAndSave;
using System.Reflection;

namespace Obvodex.STSeries.ObmeVel
{
    [GuidAttribute("37B66F0B-A20A-4679-BA9F-27EDDEB339C4"),
    ProgId("Obvodex.ScripTouch")]
    public partial class Connect : IDTExtensibility2 , IRibbonExtensibility
    {
        private CommandBarButton myButton;
        private object applicationObject;
        private object addInInstance;
        private object name;
        private SignAndSave.SignAndSave frmSignAndSave;
        private IRibbonUI myRibbon;

        public Connect()
        {
        }

        public void OnConnection(object application,
            ext_ConnectMode connectMode, object addInInst, ref System.Array custom)
        {
            applicationObject = application;
            addInInstance = addInInst;

            // The host raises OnStartupComplete only for add-ins loaded at startup, so a later
            // load calls it here, after applicationObject is set.
            if (connectMode != ext_ConnectMode.ext_cm_Startup)
                OnStartupComplete(ref custom);
        }

        public void OnDisconnection(ext_DisconnectMode disconnectMode, ref System.Array custom)
        {
            // During host shutdown the host has already raised OnBeginShutdown, so it is called
            // here only for other disconnects, such as unloading from the add-ins dialog.
            if (disconnectMode != ext_DisconnectMode.ext_dm_HostShutdown)
                OnBeginShutdown(ref custom);

            applicationObject = null;
        }

        public void OnAddInsUpdate(ref System.Array custom)
        {
        }

        /// <summary>
        /// Puts the ScripTouch button on the host's Standard command bar.
        /// </summary>
        public void OnStartupComplete(ref System.Array custom)
        {
            // The host is reached by late binding, so any Office application can load the add-in.
            CommandBars commandBars = (CommandBars)applicationObject.GetType().InvokeMember(
                "CommandBars", BindingFlags.GetProperty, null, applicationObject, null);
            // The command bar is looked up by its name, "Standard".
            CommandBar standardBar = commandBars["Standard"];

            Object Missing = System.Reflection.Missing.Value;

            // 1 is msoControlButton.
            this.myButton = (CommandBarButton)standardBar.Controls.Add(1, Missing, Missing, Missing, Missing);
            this.myButton.Caption = "ScripTouch";
            this.myButton.Picture = GetImage();
            this.myButton.Visible = true;
            // The button is kept in a field so its Click hookup stays reachable, and
            // OnBeginShutdown can delete it later.
            this.myButton.Click += new _CommandBarButtonEvents_ClickEventHandler(this.MyButton_Click);
        }

        private stdole.IPictureDisp GetImage()
        {
            // If loading or converting the resource fails, the error is shown and null is
            // returned, so the button gets no picture.
            stdole.IPictureDisp image = null;
            try
            {
                using (ImageList icons = new ImageList())
                {
                    icons.Images.Add(Resources.ST);

                    image = ConvertImage.Convert(icons.Images[0]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return image;
        }


        public void OnBeginShutdown(ref System.Array custom)
        {

            // A form is closed only if one was created and has not been disposed.
            if (frmSignAndSave != null)
                if (!frmSignAndSave.IsDisposed)
                    frmSignAndSave.Close();

            Object Missing = System.Reflection.Missing.Value;

            // This relies on myButton having been set by OnStartupComplete.
            this.myButton.Delete(Missing);
            this.myButton = null;
        }

        /// <summary>
        /// Event Handler for Clicking on the ScripTouch Add-in Button
        /// </summary>
        /// <param name="cmdBarbutton"></param>
        /// <param name="cancel"></param>
        private void MyButton_Click(Microsoft.Office.Core.CommandBarButton cmdBarbutton,
            ref bool cancel)
        {
            //===========Display the ScripTouch Main Form=================//  
            this.frmSignAndSave = new SignAndSave.SignAndSave(applicationObject);
            // Each click creates a new form and overwrites the field, leaving any earlier form
            // open. GetSign reuses the existing form instead.
            this.frmSignAndSave.Show();
            this.frmSignAndSave.Focus();
        }

        /// <summary>
        /// Compares exact types, so forms of derived types do not match. It returns the first match
        /// in OpenForms order, or null.
        /// </summary>
        public static Form IsFormAlreadyOpen(Type formType)
        {
            foreach (Form f in Application.OpenForms)
                if (f.GetType() == formType)
                    return f;

            return null;
        }

        /// <summary>
        /// Derives from AxHost only to reach its protected static GetIPictureDispFromPicture. The
        /// private constructor keeps instances from being made.
        /// </summary>
        public sealed class ConvertImage : AxHost
        {
            private ConvertImage()
                : base(null)
            {
            }

            public static stdole.IPictureDisp Convert(Image image)
            {
                return (stdole.IPictureDisp)
                    AxHost.GetIPictureDispFromPicture(image);
            }
        }
        #region IRibbonExtensibility Members

        string IRibbonExtensibility.GetCustomUI(string ribbonID)
        {
            // The same ribbon XML is returned for every ribbonID.
            return Resources.RibbonObvodexAddIn;
        }

        #region Callbacks

        public void OnLoad(IRibbonUI ribbon)
        {
            this.myRibbon = ribbon;
        }

        public void GetSign(IRibbonControl control)
        {
            try
            {
                // A new form is made only when none exists or the last one was disposed, which
                // happens when a modeless form is closed. Otherwise the open form is shown and
                // focused again.
                if (this.frmSignAndSave == null)
                    this.frmSignAndSave = new SignAndSave.SignAndSave(applicationObject);
                else
                    if (this.frmSignAndSave.IsDisposed)
                        this.frmSignAndSave = new SignAndSave.SignAndSave(applicationObject);

                this.frmSignAndSave.Show();
                this.frmSignAndSave.Focus();

            }
            catch (Exception ex)
            {
                // As in GetImage, the error is shown.
                MessageBox.Show(ex.Message);
                return;
            }
        }
        #endregion
        #endregion
    }
}
