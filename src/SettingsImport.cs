/*
 * Reads the two INI files from the roaming application-data folder into a Settings object.
 * HasExisting reports whether both files are present. Import reads the client file first, filling
 * the SIP clients and server, then the gateway file, filling the gateway values, setting path and
 * terminals. It finally drops every terminal that has no transfer number. Keys are matched by line
 * prefix, and the lines after a header or sipnumber line are read by position, not by key. Bad
 * numbers or a file that ends inside a block throw, and the exception reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SettingsEditor
{
    class SettingsImport
    {
        public const string sipClientSettingsFile = "SipClientSetting.ini";
        public const string sipGatewaySettingsFile = "SipGatewaySetting.ini";

        /// <summary>
        /// Builds the folder path under the user's roaming ApplicationData, which holds both INI
        /// files.
        /// </summary>
        public static string AppDataPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MELDARIA Applications","N8000SPGW");
        }

        /// <summary>
        /// Returns true only when both INI files exist, so a caller can check before calling
        /// Import, which reads both with File.ReadAllLines.
        /// </summary>
        public static bool HasExisting()
        {
            string AppDataPath = SettingsImport.AppDataPath();
            if (!File.Exists(Path.Combine(AppDataPath, sipClientSettingsFile))) return false;
            if (!File.Exists(Path.Combine(AppDataPath, sipGatewaySettingsFile))) return false;

            return true;
        }
        /// <summary>
        /// The same Settings instance is filled in place. The client file must be read before the
        /// gateway file, and the filter must run last, because the transfer numbers are attached to
        /// terminals while the gateway file is read.
        /// </summary>
        public static void Import(ref Settings settings)
        {

            string AppDataPath = SettingsImport.AppDataPath();

            ImportClientSettings(AppDataPath, settings);
            ImportGatewaySettings(AppDataPath, settings);

            // Walks backwards so that RemoveAt does not shift entries that have not been visited
            // yet. Example: with [A, B(empty), C], index 2 keeps C, index 1 removes B, and index 0
            // keeps A.
            for(int i = settings.n8000_terminals.Count - 1; i >= 0; i--)
            {
                if (string.IsNullOrEmpty(settings.n8000_terminals[i].sip_transfer_number)) settings.n8000_terminals.RemoveAt(i);
            }            
        }
        /// <summary>
        /// Scans the file once. Each sipnumber line starts a client record, and a [sip_server
        /// header starts the server block.
        /// </summary>
        private static void ImportClientSettings(string dir, Settings settings)
        {
            string[] lines = File.ReadAllLines(Path.Combine(dir, sipClientSettingsFile));
            string[] kv;
            for (int i=0;i<lines.Length;i++)
            {
                // StartsWith is tested on the raw line, so leading spaces hide a key. A value
                // containing '=' splits into more than two parts, and that client is skipped.
                if (lines[i].StartsWith("sipnumber"))
                {
                    kv = lines[i].Trim().Split('=');
                    if (kv.Length != 2) continue;
                    if (string.IsNullOrEmpty(kv[1])) continue;

                    SipClient sipClient = new SipClient();
                    sipClient.sipnumber = kv[1];
                    // The next three lines are taken in order as password, address and port,
                    // whatever their keys. Running past the end of the file throws
                    // IndexOutOfRangeException. Afterward i points at the port line, and the
                    // [sip_server test below examines that line.
                    kv = lines[++i].Split('=');
                    if (kv.Length == 2) sipClient.password = kv[1];
                    kv = lines[++i].Split('=');
                    if (kv.Length == 2) sipClient.address = kv[1];
                    kv = lines[++i].Split('=');
                    if (kv.Length == 2) sipClient.portno = kv[1];

                    settings.sip_clients.Add(sipClient);
                }
                if (lines[i].StartsWith("[sip_server"))
                {
                    kv = lines[++i].Split('=');
                    // The port and transport lines are read only when the line after the header
                    // splits into exactly two parts.
                    if (kv.Length == 2)
                    {
                        settings.sip_server.address = kv[1];
                        kv = lines[++i].Split('=');
                        // Convert.ToInt32 throws FormatException on a non-numeric port.
                        if (kv.Length == 2) settings.sip_server.portno = Convert.ToInt32(kv[1]);
                        kv = lines[++i].Split('=');
                        // Only "0" maps to UDP. Any other value, such as "1" or "2", gives "TCP".
                        if (kv.Length == 2) settings.sip_server.transport = kv[1] == "0" ? "UDP" : "TCP";
                    }

                }
            }
        }
        /// <summary>
        /// Reads the gateway file in one pass. The [general] keys go to settings.gateway,
        /// settingpath goes to n8000_setting_file, and each terminal section and transfer-number
        /// key is handled as shown below.
        /// </summary>
        private static void ImportGatewaySettings(string dir, Settings settings)
        {
            string[] lines = File.ReadAllLines(Path.Combine(dir, sipGatewaySettingsFile));
            string[] kv;
            // The terminal of each section read, skipped or not, in file order.
            List<N8000Terminal> sections = new List<N8000Terminal>();


            /*
             * [general]
                fixedcallmode=2
                n8000dialinputtimeout=8
                sipdialinputtimeout=30
                sipsilenttimeoutcnt=5
                samephoneincomingcheck=1
             */
            for (int i = 0; i < lines.Length; i++)
            {
                // Each gateway value must parse as an int, or Convert.ToInt32 throws
                // FormatException. Keys that are absent leave the constructor defaults untouched.
                if (lines[i].StartsWith("fixedcallmode"))
                {
                    kv = lines[i].Trim().Split('=');
                    if (kv.Length != 2) continue;
                    if (string.IsNullOrEmpty(kv[1])) continue;
                    settings.gateway.fixedcallmode = Convert.ToInt32(kv[1]);
                }

                if (lines[i].StartsWith("n8000dialinputtimeout"))
                {
                    kv = lines[i].Trim().Split('=');
                    if (kv.Length != 2) continue;
                    if (string.IsNullOrEmpty(kv[1])) continue;
                    settings.gateway.n8000dialinputtimeout = Convert.ToInt32(kv[1]);

                }
                if (lines[i].StartsWith("sipdialinputtimeout"))
                {
                    kv = lines[i].Trim().Split('=');
                    if (kv.Length != 2) continue;
                    if (string.IsNullOrEmpty(kv[1])) continue;
                    settings.gateway.sipdialinputtimeout = Convert.ToInt32(kv[1]);
                }

                if (lines[i].StartsWith("sipsilenttimeoutcnt"))
                {
                    kv = lines[i].Trim().Split('=');
                    if (kv.Length != 2) continue;
                    if (string.IsNullOrEmpty(kv[1])) continue;
                    settings.gateway.sipsilenttimeoutcnt = Convert.ToInt32(kv[1]);
                }
                
                if (lines[i].StartsWith("samephoneincomingcheck"))
                {
                    kv = lines[i].Trim().Split('=');
                    if (kv.Length != 2) continue;
                    if (string.IsNullOrEmpty(kv[1])) continue;
                    settings.gateway.samephoneincomingcheck = Convert.ToInt32(kv[1]);
                }

                if (lines[i].StartsWith("settingpath"))
                {
                    kv = lines[i].Trim().Split('=');
                    if (kv.Length != 2) continue;
                    if (string.IsNullOrEmpty(kv[1])) continue;
                    settings.n8000_setting_file = kv[1];
                }

                // A header consumes the next two lines as eqno and lineno. If either has no value,
                // the continue skips the terminal but leaves it in sections. Example: if _01 is
                // valid and _02 lacks an eqno, sections holds two entries but n8000_terminals
                // holds one.
                if (lines[i].StartsWith("[n8000_term_"))
                {
                    N8000Terminal n8000term = new N8000Terminal();
                    // The terminal is added to sections before it is validated, so section
                    // positions match header order for the siptransfernumber lookups.
                    sections.Add(n8000term);
                    i++;
                    kv = lines[i].Trim().Split('=');
                    if (kv.Length != 2) continue;
                    if (string.IsNullOrEmpty(kv[1])) continue;
                    n8000term.eqno = kv[1];
                    i++;
                    kv = lines[i].Trim().Split('=');
                    if (kv.Length != 2) continue;
                    if (string.IsNullOrEmpty(kv[1])) continue;
                    n8000term.lineno = kv[1];
                    // The same object sits in both lists, so a number stored through sections
                    // later shows up on this listed terminal.
                    settings.n8000_terminals.Add(n8000term);
                }

                // A fixed suffix maps to a terminal section, _01 to the first through _05 to the
                // fifth; a skipped section's number goes to no listed terminal. If fewer sections
                // have been read so far, this throws ArgumentOutOfRangeException. Values are not
                // trimmed.
                if (lines[i].StartsWith("siptransfernumber_01"))
                {
                    kv = lines[i].Split('=');
                    if (kv.Length != 2) continue;
                    sections[0].sip_transfer_number = kv[1];
                }
                if (lines[i].StartsWith("siptransfernumber_02"))
                {
                    kv = lines[i].Split('=');
                    if (kv.Length != 2) continue;
                    sections[1].sip_transfer_number = kv[1];
                }
                if (lines[i].StartsWith("siptransfernumber_03"))
                {
                    kv = lines[i].Split('=');
                    if (kv.Length != 2) continue;
                    sections[2].sip_transfer_number = kv[1];
                }
                if (lines[i].StartsWith("siptransfernumber_04"))
                {
                    kv = lines[i].Split('=');
                    if (kv.Length != 2) continue;
                    sections[3].sip_transfer_number = kv[1];                   
                }
                if (lines[i].StartsWith("siptransfernumber_05"))
                {
                    kv = lines[i].Split('=');
                    // Being the last test in the loop body, this if has the same effect as the
                    // continue form used above.
                    if (kv.Length == 2) sections[4].sip_transfer_number = kv[1];
                }

            }
        }
    }
}
