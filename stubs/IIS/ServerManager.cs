// Stand-in for Microsoft.Web.Administration.ServerManager (IIS 7 configuration API): loads the
// server's sites, pools and configuration from an applicationHost-style XML file and writes it back
// on CommitChanges. The file is named by env EMPLOYEEVU_IIS_CONFIG (default: applicationHost.config
// next to this assembly); a missing file starts with one site, "Default Web Site", bound to
// http://localhost:8080 with its root in a wwwroot folder beside the file.
using System;
using System.IO;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class ServerManager
    {
        readonly string _path;
        readonly XDocument _doc;

        public ServerManager()
        {
            _path = ConfigPath;
            _doc = File.Exists(_path) ? XDocument.Load(_path) : CreateDefault(_path);
        }

        public static string ConfigPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("EMPLOYEEVU_IIS_CONFIG");
                return string.IsNullOrEmpty(path)
                    ? Path.Combine(Path.GetDirectoryName(typeof(ServerManager).Assembly.Location), "applicationHost.config")
                    : Path.GetFullPath(path);
            }
        }

        XElement Host { get { return _doc.Root.Element("system.applicationHost"); } }

        public SiteCollection Sites { get { return new SiteCollection(Host.Element("sites")); } }

        public ApplicationPoolCollection ApplicationPools { get { return new ApplicationPoolCollection(Host.Element("applicationPools")); } }

        public Configuration GetApplicationHostConfiguration()
        {
            return new Configuration(_doc.Root);
        }

        public void CommitChanges()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            _doc.Save(_path);
        }

        static XDocument CreateDefault(string inPath)
        {
            string root = Path.Combine(Path.GetDirectoryName(inPath), "wwwroot");
            return new XDocument(new XElement("configuration",
                new XElement("system.applicationHost",
                    new XElement("applicationPools",
                        new XElement("add", new XAttribute("name", "DefaultAppPool"), new XAttribute("managedRuntimeVersion", "v4.0"))),
                    new XElement("sites",
                        new XElement("site", new XAttribute("name", "Default Web Site"), new XAttribute("id", 1),
                            new XElement("application", new XAttribute("path", "/"), new XAttribute("applicationPool", "DefaultAppPool"),
                                new XElement("virtualDirectory", new XAttribute("path", "/"), new XAttribute("physicalPath", root))),
                            new XElement("bindings",
                                new XElement("binding", new XAttribute("protocol", "http"), new XAttribute("bindingInformation", "*:8080:"))))))));
        }
    }
}
