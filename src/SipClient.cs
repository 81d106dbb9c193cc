/*
 * One SIP account read from the client INI, with every value kept as text, including the port.
 */
namespace SettingsEditor
{
    class SipClient
    {
        public string sipnumber { get; set; }
        public string password { get; set; }
        public string address { get; set; }
        public string portno { get; set; }
    }
}
