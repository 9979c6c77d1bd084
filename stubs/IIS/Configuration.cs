// Stand-in for Microsoft.Web.Administration's Configuration and ConfigurationSection: a section of
// the stand-in's applicationHost XML, for one location path when given (a <location path="...">
// element, as IIS writes it), created on first use.
using System;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class Configuration
    {
        readonly XElement _root;

        internal Configuration(XElement inRoot) { _root = inRoot; }

        public ConfigurationSection GetSection(string sectionPath, string locationPath)
        {
            XElement parent = _root;
            if (!string.IsNullOrEmpty(locationPath))
            {
                parent = _root.Elements("location").FirstOrDefault(e => (string)e.Attribute("path") == locationPath);
                if (parent == null)
                    _root.Add(parent = new XElement("location", new XAttribute("path", locationPath)));
            }

            foreach (string name in sectionPath.Split('/'))
                parent = ApplicationPool.Child(parent, name);

            return new ConfigurationSection(parent);
        }
    }

    public sealed class ConfigurationSection
    {
        readonly XElement _element;

        internal ConfigurationSection(XElement inElement) { _element = inElement; }

        /// <summary>Booleans are written in lower case, as in IIS's own files.</summary>
        public object this[string attributeName]
        {
            set { _element.SetAttributeValue(attributeName, value is bool ? value.ToString().ToLowerInvariant() : Convert.ToString(value)); }
        }
    }
}
