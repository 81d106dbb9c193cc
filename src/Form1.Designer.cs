using System.Drawing;
using System.Windows.Forms;

namespace SettingsEditor
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelSettingFile = new Label();
            this.textBoxSettingFile = new TextBox();
            this.labelCallerIdPrefix = new Label();
            this.textBoxCallerIdPrefix = new TextBox();
            this.checkBoxOverrideSIPExtension = new CheckBox();
            this.labelN8000DialInputTimeout = new Label();
            this.numericN8000DialInputTimeout = new NumericUpDown();
            this.labelSipDialInputTimeout = new Label();
            this.numericSipDialInputTimeout = new NumericUpDown();
            this.labelSipSilentTimeoutCnt = new Label();
            this.numericSipSilentTimeoutCnt = new NumericUpDown();
            this.labelFixedCallMode = new Label();
            this.numericFixedCallMode = new NumericUpDown();
            this.labelSamePhoneIncomingCheck = new Label();
            this.numericSamePhoneIncomingCheck = new NumericUpDown();
            this.labelServerAddress = new Label();
            this.textBoxServerAddress = new TextBox();
            this.labelServerPort = new Label();
            this.numericServerPort = new NumericUpDown();
            this.labelTransport = new Label();
            this.comboBoxTransport = new ComboBox();
            this.labelTerminals = new Label();
            this.dataGridViewTerminals = new DataGridView();
            this.bindingSourceTerminals = new BindingSource(this.components);
            this.labelClients = new Label();
            this.dataGridViewClients = new DataGridView();
            this.bindingSourceClients = new BindingSource(this.components);
            this.buttonAddTerminal = new Button();
            this.buttonAddClient = new Button();
            this.buttonSave = new Button();
            this.SuspendLayout();
            this.labelSettingFile.AutoSize = true;
            this.labelSettingFile.Location = new Point(12, 15);
            this.labelSettingFile.Text = "N-8000 setting file";
            this.textBoxSettingFile.Location = new Point(180, 12);
            this.textBoxSettingFile.Name = "textBoxSettingFile";
            this.textBoxSettingFile.Size = new Size(200, 23);
            this.labelCallerIdPrefix.AutoSize = true;
            this.labelCallerIdPrefix.Location = new Point(12, 43);
            this.labelCallerIdPrefix.Text = "Caller ID prefix";
            this.textBoxCallerIdPrefix.Location = new Point(180, 40);
            this.textBoxCallerIdPrefix.Name = "textBoxCallerIdPrefix";
            this.textBoxCallerIdPrefix.Size = new Size(200, 23);
            this.checkBoxOverrideSIPExtension.AutoSize = true;
            this.checkBoxOverrideSIPExtension.Location = new Point(12, 68);
            this.checkBoxOverrideSIPExtension.Name = "checkBoxOverrideSIPExtension";
            this.checkBoxOverrideSIPExtension.Text = "Override SIP extension";
            this.labelN8000DialInputTimeout.AutoSize = true;
            this.labelN8000DialInputTimeout.Location = new Point(12, 99);
            this.labelN8000DialInputTimeout.Text = "N-8000 dial input timeout";
            this.numericN8000DialInputTimeout.Location = new Point(180, 96);
            this.numericN8000DialInputTimeout.Maximum = int.MaxValue;
            this.numericN8000DialInputTimeout.Name = "numericN8000DialInputTimeout";
            this.labelSipDialInputTimeout.AutoSize = true;
            this.labelSipDialInputTimeout.Location = new Point(12, 127);
            this.labelSipDialInputTimeout.Text = "SIP dial input timeout";
            this.numericSipDialInputTimeout.Location = new Point(180, 124);
            this.numericSipDialInputTimeout.Maximum = int.MaxValue;
            this.numericSipDialInputTimeout.Name = "numericSipDialInputTimeout";
            this.labelSipSilentTimeoutCnt.AutoSize = true;
            this.labelSipSilentTimeoutCnt.Location = new Point(12, 155);
            this.labelSipSilentTimeoutCnt.Text = "SIP silent timeout count";
            this.numericSipSilentTimeoutCnt.Location = new Point(180, 152);
            this.numericSipSilentTimeoutCnt.Maximum = int.MaxValue;
            this.numericSipSilentTimeoutCnt.Name = "numericSipSilentTimeoutCnt";
            this.labelFixedCallMode.AutoSize = true;
            this.labelFixedCallMode.Location = new Point(12, 183);
            this.labelFixedCallMode.Text = "Fixed call mode";
            this.numericFixedCallMode.Location = new Point(180, 180);
            this.numericFixedCallMode.Maximum = int.MaxValue;
            this.numericFixedCallMode.Name = "numericFixedCallMode";
            this.labelSamePhoneIncomingCheck.AutoSize = true;
            this.labelSamePhoneIncomingCheck.Location = new Point(12, 211);
            this.labelSamePhoneIncomingCheck.Text = "Same phone incoming check";
            this.numericSamePhoneIncomingCheck.Location = new Point(180, 208);
            this.numericSamePhoneIncomingCheck.Maximum = int.MaxValue;
            this.numericSamePhoneIncomingCheck.Name = "numericSamePhoneIncomingCheck";
            this.labelServerAddress.AutoSize = true;
            this.labelServerAddress.Location = new Point(12, 239);
            this.labelServerAddress.Text = "SIP server address";
            this.textBoxServerAddress.Location = new Point(180, 236);
            this.textBoxServerAddress.Name = "textBoxServerAddress";
            this.textBoxServerAddress.Size = new Size(200, 23);
            this.labelServerPort.AutoSize = true;
            this.labelServerPort.Location = new Point(12, 267);
            this.labelServerPort.Text = "SIP server port";
            this.numericServerPort.Location = new Point(180, 264);
            this.numericServerPort.Maximum = int.MaxValue;
            this.numericServerPort.Name = "numericServerPort";
            this.labelTransport.AutoSize = true;
            this.labelTransport.Location = new Point(12, 295);
            this.labelTransport.Text = "SIP server transport";
            this.comboBoxTransport.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTransport.Items.AddRange(new object[] {
            "UDP",
            "TCP"});
            this.comboBoxTransport.Location = new Point(180, 292);
            this.comboBoxTransport.Name = "comboBoxTransport";
            this.comboBoxTransport.Size = new Size(200, 23);
            this.buttonSave.Location = new Point(12, 330);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(100, 28);
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.labelTerminals.AutoSize = true;
            this.labelTerminals.Location = new Point(400, 12);
            this.labelTerminals.Text = "N-8000 terminals";
            this.buttonAddTerminal.Location = new Point(780, 8);
            this.buttonAddTerminal.Name = "buttonAddTerminal";
            this.buttonAddTerminal.Size = new Size(100, 23);
            this.buttonAddTerminal.Text = "Add terminal";
            this.buttonAddTerminal.Click += new System.EventHandler(this.buttonAddTerminal_Click);
            this.dataGridViewTerminals.AllowUserToAddRows = false;
            this.dataGridViewTerminals.DataSource = this.bindingSourceTerminals;
            this.dataGridViewTerminals.Location = new Point(400, 32);
            this.dataGridViewTerminals.Name = "dataGridViewTerminals";
            this.dataGridViewTerminals.Size = new Size(480, 220);
            this.labelClients.AutoSize = true;
            this.labelClients.Location = new Point(400, 262);
            this.labelClients.Text = "SIP clients";
            this.buttonAddClient.Location = new Point(780, 258);
            this.buttonAddClient.Name = "buttonAddClient";
            this.buttonAddClient.Size = new Size(100, 23);
            this.buttonAddClient.Text = "Add SIP client";
            this.buttonAddClient.Click += new System.EventHandler(this.buttonAddClient_Click);
            this.dataGridViewClients.AllowUserToAddRows = false;
            this.dataGridViewClients.DataSource = this.bindingSourceClients;
            this.dataGridViewClients.Location = new Point(400, 282);
            this.dataGridViewClients.Name = "dataGridViewClients";
            this.dataGridViewClients.Size = new Size(480, 220);
            this.ClientSize = new Size(892, 514);
            this.Controls.Add(this.labelSettingFile);
            this.Controls.Add(this.textBoxSettingFile);
            this.Controls.Add(this.labelCallerIdPrefix);
            this.Controls.Add(this.textBoxCallerIdPrefix);
            this.Controls.Add(this.checkBoxOverrideSIPExtension);
            this.Controls.Add(this.labelN8000DialInputTimeout);
            this.Controls.Add(this.numericN8000DialInputTimeout);
            this.Controls.Add(this.labelSipDialInputTimeout);
            this.Controls.Add(this.numericSipDialInputTimeout);
            this.Controls.Add(this.labelSipSilentTimeoutCnt);
            this.Controls.Add(this.numericSipSilentTimeoutCnt);
            this.Controls.Add(this.labelFixedCallMode);
            this.Controls.Add(this.numericFixedCallMode);
            this.Controls.Add(this.labelSamePhoneIncomingCheck);
            this.Controls.Add(this.numericSamePhoneIncomingCheck);
            this.Controls.Add(this.labelServerAddress);
            this.Controls.Add(this.textBoxServerAddress);
            this.Controls.Add(this.labelServerPort);
            this.Controls.Add(this.numericServerPort);
            this.Controls.Add(this.labelTransport);
            this.Controls.Add(this.comboBoxTransport);
            this.Controls.Add(this.labelTerminals);
            this.Controls.Add(this.buttonAddTerminal);
            this.Controls.Add(this.dataGridViewTerminals);
            this.Controls.Add(this.labelClients);
            this.Controls.Add(this.buttonAddClient);
            this.Controls.Add(this.dataGridViewClients);
            this.Controls.Add(this.buttonSave);
            this.Name = "Form1";
            this.Text = "Settings Editor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label labelSettingFile;
        internal TextBox textBoxSettingFile;
        private Label labelCallerIdPrefix;
        internal TextBox textBoxCallerIdPrefix;
        internal CheckBox checkBoxOverrideSIPExtension;
        private Label labelN8000DialInputTimeout;
        internal NumericUpDown numericN8000DialInputTimeout;
        private Label labelSipDialInputTimeout;
        internal NumericUpDown numericSipDialInputTimeout;
        private Label labelSipSilentTimeoutCnt;
        internal NumericUpDown numericSipSilentTimeoutCnt;
        private Label labelFixedCallMode;
        internal NumericUpDown numericFixedCallMode;
        private Label labelSamePhoneIncomingCheck;
        internal NumericUpDown numericSamePhoneIncomingCheck;
        private Label labelServerAddress;
        internal TextBox textBoxServerAddress;
        private Label labelServerPort;
        internal NumericUpDown numericServerPort;
        private Label labelTransport;
        internal ComboBox comboBoxTransport;
        private Label labelTerminals;
        internal DataGridView dataGridViewTerminals;
        private BindingSource bindingSourceTerminals;
        private Label labelClients;
        internal DataGridView dataGridViewClients;
        private BindingSource bindingSourceClients;
        internal Button buttonAddTerminal;
        internal Button buttonAddClient;
        internal Button buttonSave;
    }
}
