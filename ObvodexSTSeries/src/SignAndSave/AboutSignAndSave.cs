/*
 * Shows an About dialog whose version label is rebuilt at construction from the running assembly's
 * version and target machine. The OK button closes it.
 */
using System;
using System.Windows.Forms;

namespace Obvodex.STSeries.SignAndSave
{
    public partial class AboutSignAndSave : Form
    {
        public AboutSignAndSave()
        {
            InitializeComponent();
            System.Reflection.PortableExecutableKinds peKind;
            System.Reflection.ImageFileMachine machine;
            System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.GetPEKind(out peKind, out machine);
            String bitness = "";
            // Machines other than AMD64 or I386 leave bitness empty, so the label ends with a bare
            // space.
            if (machine == System.Reflection.ImageFileMachine.AMD64) { bitness = "64 bit"; }
            else if (machine == System.Reflection.ImageFileMachine.I386) { bitness = "32 bit"; }
            uiLabelVersion.Text = "ScripTouch™ Sign And Save Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + " " + bitness;

        }

        private void UI_Button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
