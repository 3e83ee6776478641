/*
 * Describes an outgoing request: method, URL, version, sizes and its cookies, headers, query
 * parameters and posted data. Each collection is created empty, so it is never null.
 */
namespace HTTPAReader
{
    public class HTTPA_Request
    {
        public string method = "";
        public string url = "";
        public string httpVersion = "";
        public HTTPA_Cookies cookies = new HTTPA_Cookies();
        public HTTPA_Headers headers = new HTTPA_Headers();
        public HTTPA_Querystrings querystrings = new HTTPA_Querystrings();
        public HTTPA_PostData postData = new HTTPA_PostData();
        public double headerSize;
        public double bodySize;
    }
}
