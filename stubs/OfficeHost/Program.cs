// Stand-in for an Office host program (Word by default, or the name given, such as "Microsoft
// Excel"): it loads the add-in as Office does, shows its Standard-bar and ribbon buttons and a Macro
// button that calls ISignAndSave as an Office macro does, and on closing unloads the add-in and
// lists the pictures placed in its document.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Extensibility;
using Microsoft.Office.Core;
using Microsoft.VisualBasic;
using Obvodex.STSeries.ObmeVel;

namespace OfficeHost
{
    class RibbonUI : IRibbonUI
    {
    }

    class RibbonControl : IRibbonControl
    {
    }

    static class Program
    {
        /// <summary>Office calls ribbon callbacks by the names in the ribbon XML.</summary>
        private static void Callback(object addIn, string name, object argument)
        {
            addIn.GetType().GetMethod(name).Invoke(addIn, new object[] { argument });
        }

        private static void AddButton(Control buttons, string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            buttons.Controls.Add(button);
        }

        /// <summary>A macro's late-bound call.</summary>
        private static object Macro(object target, string name)
        {
            return target.GetType().InvokeMember(name, BindingFlags.InvokeMethod, null, target, new object[] { 400, 150 });
        }

        [STAThread]
        static void Main(string[] args)
        {
            HostApplication application = new HostApplication(args.Length > 0 ? args[0] : "Microsoft Word");
            Connect addIn = new Connect();
            Array custom = new object[0];
            addIn.OnConnection(application, ext_ConnectMode.ext_cm_Startup, null, ref custom);
            addIn.OnStartupComplete(ref custom);
            XmlDocument ribbon = new XmlDocument();
            ribbon.LoadXml(((IRibbonExtensibility)addIn).GetCustomUI("Microsoft.Word.Document"));
            Callback(addIn, ribbon.DocumentElement.GetAttribute("onLoad"), new RibbonUI());

            Form window = new Form { Text = application.Name, ClientSize = new Size(400, 60) };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
            window.Controls.Add(buttons);
            foreach (CommandBarButton barButton in application.CommandBars["Standard"].Controls)
            {
                CommandBarButton pressed = barButton;
                AddButton(buttons, "Standard: " + barButton.Caption, delegate { pressed.Execute(); });
            }
            foreach (XmlElement element in ribbon.GetElementsByTagName("button", ribbon.DocumentElement.NamespaceURI))
            {
                string onAction = element.GetAttribute("onAction");
                AddButton(buttons, "Ribbon: " + element.GetAttribute("label"), delegate { Callback(addIn, onAction, new RibbonControl()); });
            }
            AddButton(buttons, "Macro", delegate
            {
                object signAndSave = Interaction.CreateObject("Obvodex.SignAndSave");
                Console.WriteLine("GetNewForm returned " + Macro(signAndSave, "GetNewForm"));
                Console.WriteLine("SaveSignatureImage returned " + Macro(signAndSave, "SaveSignatureImage"));
            });
            System.Windows.Forms.Application.Run(window);

            addIn.OnBeginShutdown(ref custom);
            addIn.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
            foreach (Picture picture in application.Placed)
                Console.WriteLine("Picture placed: " + picture);
        }
    }
}
