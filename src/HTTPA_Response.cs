/*
 * Describes a received response: status, version, redirect target, sizes, cookies, headers and
 * body content, each nested object created empty.
 */
namespace HTTPAReader
{
    public class HTTPA_Response
    {
        public double status;
        public string statusText = "";
        public string httpVersion = "";
        public HTTPA_Cookies cookies = new HTTPA_Cookies();
        public HTTPA_Headers headers = new HTTPA_Headers();
        public HTTPA_Content content = new HTTPA_Content();
        public string redirectURL = "";
        public double headerSize;
        public double bodySize;
    }
}
