/*
 * Root object that collects all the imported settings. The nested gateway, server and list members
 * start out non-null, so the import code can assign to them and add to them directly without
 * creating them first.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;


namespace SettingsEditor
{
    class Settings
    {
        public string n8000_setting_file { get; set; }
        public string callerIdPrefix { get; set; }
        public bool overrideSIPExtension { get; set; }

        [JsonPropertyName("gateway")]
        public Gateway gateway = new Gateway();
        public List<N8000Terminal> n8000_terminals = new List<N8000Terminal>();
        public SipServer sip_server = new SipServer();
        public List<SipClient> sip_clients = new List<SipClient>();
    }
}
