/*
 * Drives Form1 and SettingsImport end to end inside a throwaway folder. The constructor makes that
 * folder both the working folder and XDG_CONFIG_HOME. Each test then writes the JSON settings file
 * or the two INI files there, builds a form or calls Import, and checks the controls or the
 * resulting Settings. Dispose returns to the earlier working folder and deletes the folder with
 * everything the tests wrote.
 */
using System;
using System.IO;
using Xunit;

namespace SettingsEditor.Tests
{
    /// <summary>
    /// Each test's fresh folder is the working folder and XDG_CONFIG_HOME; one class, so the tests
    /// never run at once.
    /// </summary>
    public class SettingsEditorTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string oldDir = Environment.CurrentDirectory;

        public SettingsEditorTests()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
        }

        public void Dispose()
        {
            // Leaving the folder first means it is no longer the working folder while it is being
            // deleted.
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Backslashes become slashes so the settings path also resolves under dir on Unix. With
        /// the working folder set to dir, this is the file Form1 reads and writes.
        /// </summary>
        private string SettingsPath => Path.Combine(dir, Program.strSettingsFile.Replace('\\', '/'));

        private static void WriteIni(string name, string text)
        {
            Directory.CreateDirectory(SettingsImport.AppDataPath());
            File.WriteAllText(Path.Combine(SettingsImport.AppDataPath(), name), text);
        }

        [Fact]
        public void ShowsAnExistingSettingsFile()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath));
            // Only a few fields per part are given. The asserts check that each one reaches its
            // control, and that list items show as grid rows with one column per field name.
            File.WriteAllText(SettingsPath, "{\"settings\":{\"callerIdPrefix\":\"9\",\"gateway\":{\"sipdialinputtimeout\":30}," +
                "\"n8000_terminals\":[{\"note\":\"desk\"}],\"sip_server\":{\"portno\":5070,\"transport\":\"TCP\"}," +
                "\"sip_clients\":[{\"password\":\"pw\"}]}}");

            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal("9", form.textBoxCallerIdPrefix.Text);
                Assert.Equal(30, form.numericSipDialInputTimeout.Value);
                Assert.Equal(5070, form.numericServerPort.Value);
                Assert.Equal("TCP", form.comboBoxTransport.Text);
                Assert.Equal("desk", form.dataGridViewTerminals.Rows[0].Cells["note"].Value);
                Assert.Equal("pw", form.dataGridViewClients.Rows[0].Cells["password"].Value);
            }
        }

        [Fact]
        public void ImportsTheIniFilesOnFirstRun()
        {
            // transport=1 is expected to show as TCP, and the terminal's siptransfernumber_01=201
            // is expected in its sip_transfer_number column.
            WriteIni(SettingsImport.sipClientSettingsFile, "sipnumber=201\npassword=pw\naddress=pbx.test\nportno=5060\n" +
                "[sip_server]\naddress=pbx.test\nportno=5070\ntransport=1\n");
            WriteIni(SettingsImport.sipGatewaySettingsFile, "fixedcallmode=2\n[n8000_term_01]\neqno=1\nlineno=2\nsiptransfernumber_01=201\n");

            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal(2, form.numericFixedCallMode.Value);
                Assert.Equal("TCP", form.comboBoxTransport.Text);
                Assert.Equal("201", form.dataGridViewTerminals.Rows[0].Cells["sip_transfer_number"].Value);
                Assert.Equal("pw", form.dataGridViewClients.Rows[0].Cells["password"].Value);
            }
        }

        [Fact]
        public void SavesEditedValuesAndRowsAndShowsThemAgain()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                form.textBoxCallerIdPrefix.Text = "0";
                form.numericSipSilentTimeoutCnt.Value = 12;
                form.comboBoxTransport.SelectedItem = "UDP";
                form.buttonAddClient.PerformClick();
                // The cell is edited through the editing control and left open, so "301" is saved
                // only if Save's EndEdit commits it.
                form.dataGridViewClients.CurrentCell = form.dataGridViewClients.Rows[0].Cells["sipnumber"];
                form.dataGridViewClients.BeginEdit(false);
                form.dataGridViewClients.EditingControl.Text = "301";
                form.buttonSave.PerformClick();
            }

            // The space after the colon comes from WriteIndented in Form1's serializer options.
            Assert.Contains("\"sipsilenttimeoutcnt\": 12", File.ReadAllText(SettingsPath));
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal("0", form.textBoxCallerIdPrefix.Text);
                Assert.Equal("UDP", form.comboBoxTransport.Text);
                Assert.Equal("301", form.dataGridViewClients.Rows[0].Cells["sipnumber"].Value);
            }
        }

        [Fact]
        public void ImportTakesClientAndServerLinesByPositionAndSkipsBadSipNumbers()
        {
            // The first two clients are dropped, one for an empty number and one for "20=1". The
            // third keeps pw even though its key reads pass, since the lines after sipnumber are
            // taken by position. transport=0 maps to UDP, and the server's port 5070 is kept apart
            // from the client's 5060.
            WriteIni(SettingsImport.sipClientSettingsFile, "sipnumber=\npassword=a\nsipnumber=20=1\npassword=b\n" +
                "sipnumber=201\npass=pw\naddress=pbx.test\nportno=5060\n[sip_server]\naddress=pbx.test\nportno=5070\ntransport=0\n");
            WriteIni(SettingsImport.sipGatewaySettingsFile, "");
            Settings settings = new Settings();

            SettingsImport.Import(ref settings);

            SipClient client = Assert.Single(settings.sip_clients);
            Assert.Equal(new[] { "201", "pw", "pbx.test", "5060" }, new[] { client.sipnumber, client.password, client.address, client.portno });
            Assert.Equal(5070, settings.sip_server.portno);
            Assert.Equal("UDP", settings.sip_server.transport);
        }

        [Fact]
        public void ImportKeepsGatewayDefaultsAndDropsTerminalsWithoutTransferNumber()
        {
            WriteIni(SettingsImport.sipClientSettingsFile, "");
            // The terminal already in the list stays first as "0100", and term_01 takes 201 to
            // give "1201". term_02 has no siptransfernumber_02 and term_03 has an empty eqno, so
            // both are dropped. term_04 gives "7204". The transfer keys match terminals by their
            // number suffix, not by the section they sit in. sipsilenttimeoutcnt is absent from
            // the INI, so it keeps its default of 50.
            WriteIni(SettingsImport.sipGatewaySettingsFile, "sipdialinputtimeout=30\n" +
                "[n8000_term_01]\neqno=1\nlineno=2\n[n8000_term_02]\neqno=3\nlineno=4\n[n8000_term_03]\neqno=\nlineno=6\n" +
                "[n8000_term_04]\neqno=7\nlineno=8\nsiptransfernumber_01=201\nsiptransfernumber_03=203\nsiptransfernumber_04=204\n");
            Settings settings = new Settings();
            settings.n8000_terminals.Add(new N8000Terminal { eqno = "0", sip_transfer_number = "100" });

            SettingsImport.Import(ref settings);

            Assert.Equal(30, settings.gateway.sipdialinputtimeout);
            Assert.Equal(50, settings.gateway.sipsilenttimeoutcnt);
            Assert.Equal(new[] { "0100", "1201", "7204" }, settings.n8000_terminals.ConvertAll(t => t.eqno + t.sip_transfer_number));
        }

        [Fact]
        public void NoImportUnlessBothIniFilesExist()
        {
            WriteIni(SettingsImport.sipClientSettingsFile, "");
            // With only the client INI present there is nothing to import. The second half checks
            // the gateway INI on its own.
            Assert.False(SettingsImport.HasExisting());

            File.Delete(Path.Combine(SettingsImport.AppDataPath(), SettingsImport.sipClientSettingsFile));
            WriteIni(SettingsImport.sipGatewaySettingsFile, "");
            Assert.False(SettingsImport.HasExisting());
        }
    }
}
