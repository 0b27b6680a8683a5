using System;
using System.Windows.Forms;

namespace Obvodex.STSeries {

    static class Program {

        /// <summary>
        /// Starts the stand-alone Sign And Save tool.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.Run(new SignAndSave.SignAndSave());
        }
    }
}
