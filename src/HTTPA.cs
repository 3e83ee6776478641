using System.Windows.Forms; 

namespace HTTPAReader
{
    //A number of structures for describing the HTTP Archive file

    /// <summary>
    /// Represents the software that created the archive
    /// </summary>
    public class HTTPA_Creator
    {
        /// <summary>
        /// The name of the software
        /// </summary>
        public string name = "";

        /// <summary>
        /// The software version
        /// </summary>
        public string version = "";
    }

    /// <summary>
    /// Represents the browser of the person who downloaded the archive
    /// </summary>
    public class HTTPA_Browser
    {
        /// <summary>
        /// The name of the browser
        /// </summary>
        public string name = "";

        /// <summary>
        /// The browser version
        /// </summary>
        public string version = "";
    }    
}
