/*
 * Base class for the UI tests that keeps every test isolated. The constructor deletes the Obvodex
 * folder under local application data, so no settings carry over, and creates a uniquely named
 * temp folder for saved signatures. Dispose disposes every open form and then deletes that folder.
 * Helpers reach private fields and methods by reflection, replay mouse strokes by invoking a
 * control's protected handlers, and close modal dialogs with a timer. WriteDefaults writes a
 * Defaults.xml that points the signature window at the save folder. All tests share one AppData
 * path and Application.OpenForms, so the assembly attribute turns off xUnit's parallel runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obvodex.Tests
{
    /// <summary>
    /// Each test starts with no settings and an empty save folder; the run's HOME is its own.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Read once per run, and every test deletes and rewrites files under this same path.
        /// </summary>
        protected static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        /// <summary>
        /// A new Guid for each test instance gives each test its own folder under the temp path.
        /// </summary>
        protected readonly string SaveFolder = Path.Combine(Path.GetTempPath(), "signatures-" + Guid.NewGuid());

        protected FormTest()
        {
            if (Directory.Exists(Path.Combine(AppData, "Obvodex")))
                Directory.Delete(Path.Combine(AppData, "Obvodex"), true);
            Directory.CreateDirectory(SaveFolder);
        }

        public virtual void Dispose()
        {
            // Copies OpenForms first, because disposing a form removes it from the collection and
            // changing a collection while enumerating it throws.
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                form.Dispose();
            Directory.Delete(SaveFolder, true);
        }

        /// <summary>
        /// Runs the action, closing each modal dialog it shows; returns how many it showed.
        /// </summary>
        protected static int ClosingDialogs(Action action)
        {
            System.Collections.Generic.HashSet<Form> shown = new System.Collections.Generic.HashSet<Form>();
            // A WinForms timer ticks on the UI thread's message loop. While the action shows a
            // modal dialog, that dialog's own loop still pumps the ticks, so the handler can close
            // it within about 50 ms.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // shown.Add returns false for a form already seen, so a dialog that stays open
                    // across several ticks is closed and counted only once.
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                        if (form.Modal && shown.Add(form))
                            form.Close();
                };
                timer.Start();
                action();
            }
            // The count is of distinct modal forms; one closed message box gives 1.
            return shown.Count;
        }

        protected static T Field<T>(object owner, string name)
        {
            // Finds only non-public instance fields of the runtime type. For an unknown name
            // GetField returns null, and the GetValue call then throws NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static object Call(object owner, string name, params object[] args)
        {
            // Unlike Field, this also finds public methods.
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Presses the left button at the first point, moves through the rest and lets go.
        /// </summary>
        protected static void Draw(Control pad, params Point[] points)
        {
            // Needs at least one point; an empty array throws here. Three points give one down,
            // three moves (the first at the press point) and one up.
            Mouse(pad, "OnMouseDown", points[0]);
            foreach (Point point in points)
                Mouse(pad, "OnMouseMove", point);
            Mouse(pad, "OnMouseUp", points[points.Length - 1]);
        }

        private static void Mouse(Control pad, string name, Point point)
        {
            // Invokes the protected OnMouse handler directly, so the pad's event handlers run
            // without real input, using the left button, one click and zero wheel delta.
            typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pad, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
        }

        /// <summary>
        /// Writes a settings file as Preferences saves it, for the folder of one calling program.
        /// </summary>
        protected void WriteDefaults(string program, int zoom, Color ink, Color background,
            bool showTimestamp = false, bool closeOnAccept = false, string placement = "BehindText")
        {
            // The constructor removes the whole Obvodex folder, so a settings file written here
            // lasts only for the current test.
            Directory.CreateDirectory(Path.Combine(AppData, "Obvodex", program));
            // Each colour is written as four byte channels, and the booleans through bool's
            // ToString, as "True" or "False". SignatureWidth is always 3 and AcceptOnOK is always
            // True.
            File.WriteAllText(Path.Combine(AppData, "Obvodex", program, "Defaults.xml"),
                "<ScripTouch><SignAndSave><DirectoryPath>" + SaveFolder + "</DirectoryPath><SignatureWidth>3</SignatureWidth>"
                + "<InkA>" + ink.A + "</InkA><InkR>" + ink.R + "</InkR><InkG>" + ink.G + "</InkG><InkB>" + ink.B + "</InkB>"
                + "<BGA>" + background.A + "</BGA><BGR>" + background.R + "</BGR><BGG>" + background.G + "</BGG><BGB>" + background.B + "</BGB>"
                + "<Zoom>" + zoom + "</Zoom><AcceptOnOK>True</AcceptOnOK><ShowTimestamp>" + showTimestamp + "</ShowTimestamp></SignAndSave>"
                + "<PlugIns><CloseOnAccept>" + closeOnAccept + "</CloseOnAccept><MicrosoftOffice><Word><SignaturePlacement>"
                + placement + "</SignaturePlacement></Word></MicrosoftOffice></PlugIns></ScripTouch>");
        }

        protected string[] SavedImages()
        {
            // Lists only .png files at the top level of the save folder.
            return Directory.GetFiles(SaveFolder, "*.png");
        }
    }
}
