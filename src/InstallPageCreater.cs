using System.IO;
using System.Security;
using System.Text;

namespace AULWriter
{
    /// <summary>
    /// Writes the publish page: the application's title, version and publisher, and the
    /// prerequisites (系统必备) to install first, each linking to its download address.
    /// </summary>
    public class InstallPageCreater
    {
        private string _appTitle;
        private string _version;
        private string _publisher;

        public string Require1Name { get; set; }
        public string Require1URL { get; set; }
        public string Require2Name { get; set; }
        public string Require2URL { get; set; }
        public string Require3Name { get; set; }
        public string Require3URL { get; set; }

        public InstallPageCreater(string appTitle, string version, string publisher)
        {
            _appTitle = appTitle;
            _version = version;
            _publisher = publisher;
        }

        /// <summary>
        /// Writes the page in UTF-8, the charset it declares. A prerequisite whose name is blank
        /// is left out.
        /// </summary>
        public void CreateInstallPage(string pagePath)
        {
            StreamWriter sw = new StreamWriter(pagePath, false, Encoding.UTF8);
            sw.Write("<html>\r\n<head>\r\n");
            sw.Write("\t<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />\r\n");
            sw.Write("\t<title>" + SecurityElement.Escape(_appTitle) + "</title>\r\n");
            sw.Write("</head>\r\n<body>\r\n");
            sw.Write("\t<h1>" + SecurityElement.Escape(_appTitle) + "</h1>\r\n");
            sw.Write("\t<p>版本: " + _version + "</p>\r\n");
            sw.Write("\t<p>发行者: " + SecurityElement.Escape(_publisher) + "</p>\r\n");
            sw.Write("\t<h2>系统必备</h2>\r\n\t<ul>\r\n");
            WriteRequire(sw, Require1Name, Require1URL);
            WriteRequire(sw, Require2Name, Require2URL);
            WriteRequire(sw, Require3Name, Require3URL);
            sw.Write("\t</ul>\r\n</body>\r\n</html>\r\n");
            sw.Close();
        }

        private void WriteRequire(StreamWriter sw, string name, string url)
        {
            if (!string.IsNullOrWhiteSpace(name))
            {
                sw.Write(string.Format("\t\t<li><a href=\"{0}\">{1}</a></li>\r\n", SecurityElement.Escape(url),
                    SecurityElement.Escape(name)));
            }
        }
    }
}
