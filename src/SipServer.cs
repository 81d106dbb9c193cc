/*
 * SIP server target. The import stores "UDP" or "TCP" in transport.
 */
namespace SettingsEditor
{
    class SipServer
    {
        public string address { get; set; }
        public int portno { get; set; }
        public string transport { get; set; }
    }
}
