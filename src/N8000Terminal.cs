/*
 * One terminal read from a gateway INI section, together with its SIP transfer number.
 */
namespace SettingsEditor
{
    class N8000Terminal
    {
        public string eqno { get; set; }
        public string lineno { get; set; }
        public string sip_transfer_number { get; set; }
        public string note { get; set; }
    }
}
