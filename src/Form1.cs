using System;
using System.IO;
using System.Text.Json;
using System.Windows.Forms;

namespace SettingsEditor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Config and Settings hold their parts in public fields, so field inclusion is on both
        /// for loading and for saving.
        /// </summary>
        private static readonly JsonSerializerOptions jsonOptions = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true };
        private Config config;

        public Form1()
        {
            InitializeComponent();
            config = LoadConfig();
            ShowSettings(config.settings);
        }

        /// <summary>
        /// Reads Program.strSettingsFile. On first run there is none: new settings keep the
        /// Gateway defaults and take the older installation's INI values when both files exist.
        /// </summary>
        private static Config LoadConfig()
        {
            try
            {
                return JsonSerializer.Deserialize<Config>(File.ReadAllText(Program.strSettingsFile), jsonOptions);
            }
            catch (Exception ex) when (ex is FileNotFoundException || ex is DirectoryNotFoundException)
            {
                Config config = new Config();
                config.settings = new Settings();
                if (SettingsImport.HasExisting()) SettingsImport.Import(ref config.settings);
                return config;
            }
        }

        private void ShowSettings(Settings settings)
        {
            textBoxSettingFile.Text = settings.n8000_setting_file;
            textBoxCallerIdPrefix.Text = settings.callerIdPrefix;
            checkBoxOverrideSIPExtension.Checked = settings.overrideSIPExtension;

            numericN8000DialInputTimeout.Value = settings.gateway.n8000dialinputtimeout;
            numericSipDialInputTimeout.Value = settings.gateway.sipdialinputtimeout;
            numericSipSilentTimeoutCnt.Value = settings.gateway.sipsilenttimeoutcnt;
            numericFixedCallMode.Value = settings.gateway.fixedcallmode;
            numericSamePhoneIncomingCheck.Value = settings.gateway.samephoneincomingcheck;

            textBoxServerAddress.Text = settings.sip_server.address;
            numericServerPort.Value = settings.sip_server.portno;
            comboBoxTransport.SelectedItem = settings.sip_server.transport;

            // The grids edit the lists themselves: added, changed and deleted rows are the
            // settings' own items.
            bindingSourceTerminals.DataSource = settings.n8000_terminals;
            bindingSourceClients.DataSource = settings.sip_clients;
        }

        // Rows are added here rather than in the grids' own new row, which Mono's DataGridView
        // cannot add to a bound list.
        private void buttonAddTerminal_Click(object sender, EventArgs e)
        {
            bindingSourceTerminals.AddNew();
        }

        private void buttonAddClient_Click(object sender, EventArgs e)
        {
            bindingSourceClients.AddNew();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Ends an edit still open in a grid, so its value is saved too.
            dataGridViewTerminals.EndEdit();
            dataGridViewClients.EndEdit();

            Settings settings = config.settings;
            settings.n8000_setting_file = textBoxSettingFile.Text;
            settings.callerIdPrefix = textBoxCallerIdPrefix.Text;
            settings.overrideSIPExtension = checkBoxOverrideSIPExtension.Checked;

            settings.gateway.n8000dialinputtimeout = (int)numericN8000DialInputTimeout.Value;
            settings.gateway.sipdialinputtimeout = (int)numericSipDialInputTimeout.Value;
            settings.gateway.sipsilenttimeoutcnt = (int)numericSipSilentTimeoutCnt.Value;
            settings.gateway.fixedcallmode = (int)numericFixedCallMode.Value;
            settings.gateway.samephoneincomingcheck = (int)numericSamePhoneIncomingCheck.Value;

            settings.sip_server.address = textBoxServerAddress.Text;
            settings.sip_server.portno = (int)numericServerPort.Value;
            settings.sip_server.transport = (string)comboBoxTransport.SelectedItem;

            Directory.CreateDirectory(Path.GetDirectoryName(Program.strSettingsFile));
            File.WriteAllText(Program.strSettingsFile, JsonSerializer.Serialize(config, jsonOptions));
        }
    }
}
