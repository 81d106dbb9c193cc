/*
 * Holds gateway-wide timing and call-handling values. The constructor's defaults stay in place
 * until the gateway INI import overwrites the fields whose keys it finds.
 */
namespace SettingsEditor
{
    public class Gateway
    {
        public Gateway()
        {
            fixedcallmode = 1;
            samephoneincomingcheck = 1;
            sipsilenttimeoutcnt = 50;
        }

        public int n8000dialinputtimeout { get; set; }
        public int sipdialinputtimeout { get; set; }
        public int sipsilenttimeoutcnt { get; set; }
        public int fixedcallmode { get; set; }
        public int samephoneincomingcheck { get; set; }
    }
}
