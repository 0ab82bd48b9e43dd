/*
 * Keeps application settings as string pairs in a dictionary that is loaded once from an XML file
 * beside the executable and written back only when SaveXml is called. The constructor reads the
 * file. If the file is absent or any step of reading it fails, the dictionary is filled from the
 * built-in default table instead. GetValue returns a stored value. For a key not yet stored, it
 * returns the table default (or an empty string) and stores it, so the next SaveXml writes it out.
 * SetValue changes only memory, so SaveXml must run afterwards for a change to outlast the
 * process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace TELNEVEX
{
    /// <summary>
    /// Key/value settings kept in an XML file named TELNEVEX.ini next to the executable. Values are
    /// strings, and callers convert them.
    /// </summary>
    class CE22Config
    {
        /// <summary>起動モード (起動オプション: なし, /P, /F)</summary>
        public enum ExeMode
        {
            Dealer = 0,
            Manufacture = 1,
            Factory = 2
        }

        // Set a config key.
        public const string CONF_KEY_PORT = "ComPort";
        public const string CONF_KEY_INITPATH = "InitialFolder";
        /// <summary>
        /// The key text, not the constant name, is what the file holds: CONF_KEY_FRMX is stored as
        /// FormTop and CONF_KEY_FRMY as FormLeft.
        /// </summary>
        public const string CONF_KEY_FRMX = "FormTop";
        public const string CONF_KEY_FRMY = "FormLeft";
        public const string CONF_KEY_FRMW = "FormWidth";
        public const string CONF_KEY_FRMH = "FormHeight";
        public const string CONF_KEY_ITEM = "Item";
        public const string CONF_KEY_FILE1 = "FileHist1";
        public const string CONF_KEY_FILE2 = "FileHist2";
        public const string CONF_KEY_FILE3 = "FileHist3";
        public const string CONF_KEY_FILE4 = "FileHist4";
        public const string CONF_KEY_CLNON = "CloneOnSleep";
        public const string CONF_KEY_SNDSLP_SND = "SleepSend";
        public const string CONF_KEY_SNDSLP_ECH = "SleepEcho";
        public const string CONF_KEY_SNDSLP_READ = "SleepAftRead";

        // config file
        private const string C_XMLFILE_NAME = "TELNEVEX.ini";
        /// <summary>
        /// These names define the file layout: configuration holds TELNEVEX.Settings, which holds
        /// one setting element per key. Each setting has a name attribute and a nested value
        /// element that holds the text. Both the constructor and SaveXml depend on these names.
        /// </summary>
        private const string C_NODE1 = "configuration";
        private const string C_NODE2 = "TELNEVEX.Settings";
        private const string C_ELMENT = "setting";
        private const string C_CONF_KEY = "name";
        private const string C_CONF_VALUE = "value";

        /// <summary>
        /// Written as text between elements so the saved file has one setting per line.
        /// </summary>
        private const string C_NEWLINE = "\r\n";
        /// <summary>
        /// Full path of the settings file, fixed in the constructor and reused by SaveXml.
        /// </summary>
        private string f_XmlFileName;

        // Default config info.
        private string[][] C_CONFTBL = {new string[] {CONF_KEY_PORT, Properties.Resources.None},
                                        new string[] {CONF_KEY_INITPATH, ""},
                                        new string[] {CONF_KEY_FRMX, ""},
                                        new string[] {CONF_KEY_FRMY, ""},
                                        new string[] {CONF_KEY_FRMW, "835"},
                                        new string[] {CONF_KEY_FRMH, "548"},
                                        new string[] {CONF_KEY_ITEM, ""},
                                        new string[] {CONF_KEY_FILE1, ""},
                                        new string[] {CONF_KEY_FILE2, ""},
                                        new string[] {CONF_KEY_FILE3, ""},
                                        new string[] {CONF_KEY_FILE4, ""},
                                        new string[] {CONF_KEY_CLNON, "0"},
                                        new string[] {CONF_KEY_SNDSLP_SND, "1"},
                                        new string[] {CONF_KEY_SNDSLP_ECH, "1"},
                                        new string[] {CONF_KEY_SNDSLP_READ, "1000"}
                                       };


        /// <summary>
        /// Current settings, keyed by the exact key strings; the default comparer makes lookups
        /// case-sensitive.
        /// </summary>
        private Dictionary<string, string> f_Dic = new Dictionary<string, string>();

        public CE22Config()
        {
            // 設定ファイル存在確認
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            f_XmlFileName = path + "\\" + C_XMLFILE_NAME;

            f_Dic.Clear();
            bool result = false;

            if (File.Exists(f_XmlFileName)) {
                XmlDocument xml = new XmlDocument();
                // A null resolver keeps Load from fetching any external resource the file refers
                // to, such as a DTD.
                xml.XmlResolver = null;

                try {
                    xml.Load(f_XmlFileName);
                    XmlNode node1 = xml.SelectSingleNode(C_NODE1);
                    // A missing configuration or TELNEVEX.Settings element gives null here, and
                    // the next member access throws into the catch, which leads to the defaults.
                    XmlNode node2 = node1.SelectSingleNode(C_NODE2);

                    // Each child of TELNEVEX.Settings gives its key from its first attribute and its
                    // value from its inner text. This matches the layout SaveXml writes.
                    for (int i = 0; i < node2.ChildNodes.Count; i++) {
                        // A child with no attributes, or a repeated key (Add throws on
                        // duplicates), also ends the load in the catch.
                        string key = node2.ChildNodes[i].Attributes[0].Value;
                        string val = node2.ChildNodes[i].InnerText;
                        f_Dic.Add(key, val);
                    }

                    // Set only when every child was read; a failure partway leaves result false,
                    // and the partial dictionary is cleared below.
                    result = true;
                } catch {

                }
            }

            // Defaults replace everything here. A file that loads but lacks some keys is not
            // topped up; GetValue supplies those keys later.
            if (! result) {
                f_Dic.Clear();
                for (int i = 0; i < C_CONFTBL.Length; i++) {
                    f_Dic.Add(C_CONFTBL[i][0], C_CONFTBL[i][1]);
                }
            }
        }

        public string GetValue(string key)
        {
            string val = "";
            try {
                // The indexer throws KeyNotFoundException for a missing key, which routes to the
                // default lookup.
                val = f_Dic[key];
            } catch {
                // Scans the whole default table; e.g. GetValue("FormWidth") on a file without that
                // key yields 835. A key absent from the table yields an empty string.
                for (int i = 0; i < C_CONFTBL.Length; i++) {
                    if (key.Equals(C_CONFTBL[i][0])) {
                        val = C_CONFTBL[i][1];
                    }
                }
                // Storing the result makes later calls hit the dictionary and makes SaveXml write
                // the key.
                f_Dic.Add(key, val);
            }
            return val;
        }

        public void SetValue(string key, string val)
        {
            try {
                // Indexer assignment adds the key or overwrites its value; nothing reaches disk
                // until SaveXml.
                f_Dic[key] = val;
            } catch {
                f_Dic.Add(key, val);
            }
        }

        public void SaveXml()
        {
            // XML上書き　新規にXmLファイルを開く　既存は削除される
            XmlTextWriter writer = new XmlTextWriter(f_XmlFileName, System.Text.Encoding.UTF8);

            try {
                // XML定義
                writer.WriteStartDocument();
                writer.WriteStartElement(C_NODE1);
                    writer.WriteString(C_NEWLINE);
                writer.WriteStartElement(C_NODE2);
                    writer.WriteString(C_NEWLINE);

                // Settings are written in the dictionary's enumeration order.
                foreach (KeyValuePair<string, string> pair in f_Dic) {
                    writer.WriteStartElement(C_ELMENT);
                    // The attribute stays open until the value element starts below, which closes
                    // it implicitly.
                    writer.WriteStartAttribute(C_CONF_KEY, "");
                    writer.WriteString(pair.Key);

                    writer.WriteStartElement(C_CONF_VALUE);
                    writer.WriteString(pair.Value);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteString(C_NEWLINE);
                }

                // Closes TELNEVEX.Settings, then configuration.
                writer.WriteEndElement();
                writer.WriteString(C_NEWLINE);
                writer.WriteEndElement();
                writer.WriteWhitespace(C_NEWLINE);
                // The comment lands after the root element, which XML allows.
                writer.WriteComment("end of document");
                writer.WriteEndDocument();
            } finally {
                // Close runs in finally so the file handle is released even when writing throws.
                writer.Close();
            }
        }

    }
}
