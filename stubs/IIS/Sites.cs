// Stand-in for Microsoft.Web.Administration's Site, SiteCollection, Binding and BindingCollection:
// views over the <sites> element of the stand-in's applicationHost XML (see ServerManager).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class SiteCollection : IEnumerable<Site>
    {
        readonly XElement _element;

        internal SiteCollection(XElement inElement) { _element = inElement; }

        /// <summary>Null when no site has the name.</summary>
        public Site this[string name]
        {
            get
            {
                XElement site = _element.Elements("site").FirstOrDefault(e => (string)e.Attribute("name") == name);
                return site == null ? null : new Site(site);
            }
        }

        public IEnumerator<Site> GetEnumerator() { return _element.Elements("site").Select(e => new Site(e)).GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public sealed class Site
    {
        readonly XElement _element;

        internal Site(XElement inElement) { _element = inElement; }

        public string Name { get { return (string)_element.Attribute("name"); } }

        public ApplicationCollection Applications { get { return new ApplicationCollection(_element); } }

        public BindingCollection Bindings { get { return new BindingCollection(_element.Element("bindings")); } }
    }

    /// <summary>
    /// Unlike Microsoft.Web.Administration's BindingCollection, which can be enumerated, counted
    /// and added to, this one offers only lookup by position.
    /// </summary>
    public sealed class BindingCollection
    {
        readonly XElement _element;

        internal BindingCollection(XElement inElement) { _element = inElement; }

        public Binding this[int index]
        {
            get { return new Binding(_element.Elements("binding").ElementAt(index)); }
        }
    }

    /// <summary>bindingInformation is "address:port:host", where address "*" means any.</summary>
    public sealed class Binding
    {
        readonly string _protocol;
        readonly string[] _info;

        internal Binding(XElement inElement)
        {
            _protocol = (string)inElement.Attribute("protocol");
            _info = ((string)inElement.Attribute("bindingInformation")).Split(':');
        }

        public string Protocol { get { return _protocol; } }

        public string Host { get { return _info.Length > 2 ? _info[2] : string.Empty; } }

        public IPEndPoint EndPoint
        {
            get { return new IPEndPoint(_info[0] == "*" ? IPAddress.Any : IPAddress.Parse(_info[0]), int.Parse(_info[1])); }
        }
    }
}
