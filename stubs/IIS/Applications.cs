// Stand-in for Microsoft.Web.Administration's Application, ApplicationCollection, VirtualDirectory
// and VirtualDirectoryCollection: views over a <site> element of the stand-in's applicationHost XML.
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class ApplicationCollection
    {
        readonly XElement _site;

        internal ApplicationCollection(XElement inSite) { _site = inSite; }

        /// <summary>Null when no application has the path.</summary>
        public Application this[string path]
        {
            get
            {
                XElement app = _site.Elements("application").FirstOrDefault(e => (string)e.Attribute("path") == path);
                return app == null ? null : new Application(app);
            }
        }

        /// <summary>Adds the application with its root virtual directory at physicalPath.</summary>
        public Application Add(string path, string physicalPath)
        {
            var app = new XElement("application", new XAttribute("path", path),
                new XElement("virtualDirectory", new XAttribute("path", "/"), new XAttribute("physicalPath", physicalPath)));
            _site.Add(app);
            return new Application(app);
        }

        public void Remove(Application element)
        {
            element.Element.Remove();
        }
    }

    public sealed class Application
    {
        internal readonly XElement Element;

        internal Application(XElement inElement) { Element = inElement; }

        public string ApplicationPoolName
        {
            set { Element.SetAttributeValue("applicationPool", value); }
        }

        public VirtualDirectoryCollection VirtualDirectories { get { return new VirtualDirectoryCollection(Element); } }
    }

    public sealed class VirtualDirectoryCollection
    {
        readonly XElement _app;

        internal VirtualDirectoryCollection(XElement inApp) { _app = inApp; }

        /// <summary>Null when no virtual directory has the path.</summary>
        public VirtualDirectory this[string path]
        {
            get
            {
                XElement dir = _app.Elements("virtualDirectory").FirstOrDefault(e => (string)e.Attribute("path") == path);
                return dir == null ? null : new VirtualDirectory(dir);
            }
        }

        /// <summary>Characters a virtual directory path may not hold: the file system's invalid
        /// path characters and the URL delimiters.</summary>
        public static char[] InvalidVirtualDirectoryPathCharacters()
        {
            return Path.GetInvalidPathChars().Concat(new[] { '\\', '?', ';', ':', '@', '&', '=', '+', '$', ',', '|', '"', '<', '>', '*' }).Distinct().ToArray();
        }
    }

    public sealed class VirtualDirectory
    {
        readonly XElement _element;

        internal VirtualDirectory(XElement inElement) { _element = inElement; }

        public string PhysicalPath { get { return (string)_element.Attribute("physicalPath"); } }
    }
}
