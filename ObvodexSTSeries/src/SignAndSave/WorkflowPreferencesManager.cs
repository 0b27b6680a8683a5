/*
 * Keeps four per-user workflow preferences (Adobe, Word, Excel and SignAndSave) and stores them in
 * an XML file under the local application data folder. Each preference is either a custom file
 * path or null. Callers get the one shared object through Instance, call LoadPreferences to fill
 * the four properties from disk, read or change them, then call SavePreferences to write them
 * back. Both methods build the same path and use the same ScripTouch/Workflows layout, so a saved
 * file loads back to the same values.
 */
using System;
using System.Xml;
using System.IO;

namespace Obvodex.STSeries.SignAndSave
{
    public class WorkflowPreferencesManager
    {
        /// <summary>
        /// Creates the shared object on the first call and returns that same object on every later
        /// call.
        /// </summary>
        public static WorkflowPreferencesManager Instance()
        {
            if (manager == null)
            {
                manager = new WorkflowPreferencesManager();
            }
            return manager;
        } 

        /// <summary>
        /// Private, so Instance is the only way to obtain an object.
        /// </summary>
        private WorkflowPreferencesManager() { }

        /// <summary>
        /// Replaces all four properties from the file, or sets all four to null when the file is
        /// absent. Nothing here catches exceptions, so a malformed file or an unreadable path
        /// reaches the caller. Properties set before a failing step keep their new values.
        /// </summary>
        public void LoadPreferences()
        {
            string fullPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            fullPath = fullPath + "\\Obvodex\\SignAndSave\\WorkflowPreferences.xml";
            FileInfo file = new FileInfo(fullPath);

            if(file.Exists) {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external references in the document, such as a DTD, are not
                // fetched while loading.
                doc.XmlResolver = null;
                doc.Load(file.ToString());
                XmlNode root = doc.DocumentElement;

                // These paths are absolute from the document root, so the context node does not
                // change what they match.
                XmlNodeList adobePreferenceList = root.SelectNodes("/ScripTouch/Workflows/Adobe");
                XmlNodeList wordPreferenceList  = root.SelectNodes("/ScripTouch/Workflows/Word");
                XmlNodeList excelPreferenceList = root.SelectNodes("/ScripTouch/Workflows/Excel");
                XmlNodeList signAndSavePreferenceList = root.SelectNodes("/ScripTouch/Workflows/SignAndSave");

                // Only the first match of each name counts, and further elements of the same name
                // are ignored. Each element and its preference attribute must exist, because the
                // lookups below dereference them directly.
                XmlNode adobePreferenceNode = adobePreferenceList.Item(0);
                XmlNode wordPreferenceNode = wordPreferenceList.Item(0);
                XmlNode excelPreferenceNode = excelPreferenceList.Item(0);
                XmlNode signAndSavePreferenceNode = signAndSavePreferenceList.Item(0);

                // The comparison ignores case, so custom, Custom and CUSTOM all select the file
                // attribute, which must then be present. Any other value, such as the none that
                // SavePreferences writes, yields null.
                if (adobePreferenceNode.Attributes.GetNamedItem("preference").InnerText.Equals("custom", StringComparison.CurrentCultureIgnoreCase))
                {
                    AdobePreference = adobePreferenceNode.Attributes.GetNamedItem("file").InnerText;
                }
                else
                {
                    AdobePreference = null;
                }

                if (wordPreferenceNode.Attributes.GetNamedItem("preference").InnerText.Equals("custom", StringComparison.CurrentCultureIgnoreCase))
                {
                    WordPreference = wordPreferenceNode.Attributes.GetNamedItem("file").InnerText;
                }
                else
                {
                    WordPreference = null;
                }

                if (excelPreferenceNode.Attributes.GetNamedItem("preference").InnerText.Equals("custom", StringComparison.CurrentCultureIgnoreCase))
                {
                    ExcelPreference = excelPreferenceNode.Attributes.GetNamedItem("file").InnerText;
                }
                else
                {
                    ExcelPreference = null;
                }

                if (signAndSavePreferenceNode.Attributes.GetNamedItem("preference").InnerText.Equals("custom", StringComparison.CurrentCultureIgnoreCase))
                {
                    SignAndSavePreference = signAndSavePreferenceNode.Attributes.GetNamedItem("file").InnerText;
                }
                else
                {
                    SignAndSavePreference = null;
                }
            }
            else
            {
                // A missing file means no custom workflow for any of the four.
                AdobePreference = null;
                WordPreference = null;
                ExcelPreference = null;
                SignAndSavePreference = null;
            }
        }        

        /// <summary>
        /// Writes all four preferences to the same file LoadPreferences reads. Every exception is
        /// caught, and a failed save returns false so that the caller can report it.
        /// </summary>
        public bool SavePreferences()
        {
            string fullPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            fullPath = fullPath + "\\Obvodex\\SignAndSave\\WorkflowPreferences.xml";
            FileInfo file = new FileInfo(fullPath);

            try
            {

                // A null encoding lets the writer use its default UTF-8. The file is created or
                // overwritten here, in the Obvodex\SignAndSave folder made first if missing.
                file.Directory.Create();
                using (XmlTextWriter writer = new XmlTextWriter(file.ToString(), null))
                {
                    writer.WriteStartDocument();

                    writer.WriteStartElement("ScripTouch");
                    writer.WriteStartElement("Workflows");

                    // A non-null preference is written as preference="custom" plus its file
                    // attribute. Null is written as preference="none" with no file attribute,
                    // which LoadPreferences reads back as null. Word, Excel and SignAndSave below
                    // follow the same pattern.
                    writer.WriteStartElement("Adobe");
                    if (AdobePreference != null)
                    {
                        writer.WriteAttributeString("preference", "custom");
                        writer.WriteAttributeString("file", AdobePreference);
                    }
                    else
                    {
                        writer.WriteAttributeString("preference", "none");
                    }
                    writer.WriteEndElement();

                    writer.WriteStartElement("Word");
                    if (WordPreference != null)
                    {
                        writer.WriteAttributeString("preference", "custom");
                        writer.WriteAttributeString("file", WordPreference);
                    }
                    else
                    {
                        writer.WriteAttributeString("preference", "none");
                    }
                    writer.WriteEndElement();
                
                    writer.WriteStartElement("Excel");
                    if (ExcelPreference != null)
                    {
                        writer.WriteAttributeString("preference", "custom");
                        writer.WriteAttributeString("file", ExcelPreference);
                    }
                    else
                    {
                        writer.WriteAttributeString("preference", "none");
                    }
                    writer.WriteEndElement();
                
                    writer.WriteStartElement("SignAndSave");
                    if (SignAndSavePreference != null)
                    {
                        writer.WriteAttributeString("preference", "custom");
                        writer.WriteAttributeString("file", SignAndSavePreference);
                    }
                    else
                    {
                        writer.WriteAttributeString("preference", "none");
                    }
                    writer.WriteEndElement();

                    // These two closing calls match the two opening elements, so the document is
                    // complete before WriteEndDocument.
                    writer.WriteEndElement(); //Workflows
                    writer.WriteEndElement(); //ScripTouch
                    writer.WriteEndDocument();
                }
            }
            catch (ObjectDisposedException)
            {
                return false;
            }
            catch (IOException)
            { return false; }
            catch (Exception)
            { return false; }
            // Reached only when writing, and disposing the writer (which closes the file),
            // finished without an exception.
            return true;
        }

        /// <summary>
        /// Null means no custom file for the Adobe workflow. Setting it changes only memory until
        /// SavePreferences runs.
        /// </summary>
        public string AdobePreference
        {
            get
            {
                return adobePreference;
            }
            set
            {
                adobePreference = value;
            }
        }

        /// <summary>
        /// Null means no custom file for the Word workflow, saved as preference="none".
        /// </summary>
        public string WordPreference
        {
            get
            {
                return wordPreference;
            }
            set
            {
                wordPreference = value;
            }
        }

        /// <summary>
        /// Null means no custom file for the Excel workflow, saved as preference="none".
        /// </summary>
        public string ExcelPreference
        {
            get
            {
                return excelPreference;
            }
            set
            {
                excelPreference = value;
            }
        }

        /// <summary>
        /// Null means no custom file for the SignAndSave workflow, saved as preference="none".
        /// </summary>
        public string SignAndSavePreference
        {
            get
            {
                return signAndSavePreference;
            }
            set
            {
                signAndSavePreference = value;
            }
        }

        /// <summary>
        /// Holds the single object that Instance creates on first use. It is kept for the rest of
        /// the process.
        /// </summary>
        private static WorkflowPreferencesManager manager = null;

        private string adobePreference;
        private string wordPreference;
        private string excelPreference;
        private string signAndSavePreference;
    }
}
