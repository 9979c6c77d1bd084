// Stand-in for Microsoft.Web.Administration's ApplicationPool, ApplicationPoolCollection,
// ProcessModel (with ProcessModelIdentityType), recycling and its periodic restart schedule: views
// over the <applicationPools> element of the stand-in's applicationHost XML. A new pool runs as
// ApplicationPoolIdentity, as in IIS 7.5 and later.
using System;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>
    /// Each class wraps an XElement of the pool configuration and reads or writes its attributes in
    /// place. Child elements such as processModel and recycling are created on first access through
    /// Child.
    /// </summary>
    public enum ProcessModelIdentityType
    {
        LocalSystem = 0,
        LocalService = 1,
        NetworkService = 2,
        SpecificUser = 3,
        ApplicationPoolIdentity = 4
    }

    public sealed class ApplicationPoolCollection
    {
        readonly XElement _element;

        internal ApplicationPoolCollection(XElement inElement) { _element = inElement; }

        /// <summary>Null when no pool has the name.</summary>
        public ApplicationPool this[string name]
        {
            get
            {
                XElement pool = _element.Elements("add").FirstOrDefault(e => (string)e.Attribute("name") == name);
                return pool == null ? null : new ApplicationPool(pool);
            }
        }

        public ApplicationPool Add(string name)
        {
            if (this[name] != null)
                throw new InvalidOperationException("Cannot add duplicate collection entry of type 'add' with unique key attribute 'name' set to '" + name + "'");
            var pool = new XElement("add", new XAttribute("name", name));
            _element.Add(pool);
            return new ApplicationPool(pool);
        }

        public void Remove(ApplicationPool element)
        {
            element.Element.Remove();
        }
    }

    public sealed class ApplicationPool
    {
        internal readonly XElement Element;

        internal ApplicationPool(XElement inElement) { Element = inElement; }

        /// <summary>
        /// These are set-only in this stub, while in Microsoft.Web.Administration
        /// ManagedRuntimeVersion, IdleTimeout and Time can also be read, and IdentityType and
        /// UserName can also be written.
        /// </summary>
        public string ManagedRuntimeVersion
        {
            set { Element.SetAttributeValue("managedRuntimeVersion", value); }
        }

        public ProcessModel ProcessModel { get { return new ProcessModel(Child(Element, "processModel")); } }

        public ApplicationPoolRecycling Recycling { get { return new ApplicationPoolRecycling(Child(Element, "recycling")); } }

        internal static XElement Child(XElement inParent, string inName)
        {
            XElement child = inParent.Element(inName);
            if (child == null)
                inParent.Add(child = new XElement(inName));
            return child;
        }
    }

    public sealed class ProcessModel
    {
        readonly XElement _element;

        internal ProcessModel(XElement inElement) { _element = inElement; }

        public TimeSpan IdleTimeout
        {
            set { _element.SetAttributeValue("idleTimeout", value.ToString()); }
        }

        public ProcessModelIdentityType IdentityType
        {
            get
            {
                string type = (string)_element.Attribute("identityType");
                return type == null ? ProcessModelIdentityType.ApplicationPoolIdentity : (ProcessModelIdentityType)Enum.Parse(typeof(ProcessModelIdentityType), type);
            }
        }

        public string UserName { get { return (string)_element.Attribute("userName") ?? string.Empty; } }
    }

    public sealed class ApplicationPoolRecycling
    {
        readonly XElement _element;

        internal ApplicationPoolRecycling(XElement inElement) { _element = inElement; }

        public ApplicationPoolPeriodicRestart PeriodicRestart
        {
            get { return new ApplicationPoolPeriodicRestart(ApplicationPool.Child(_element, "periodicRestart")); }
        }
    }

    public sealed class ApplicationPoolPeriodicRestart
    {
        readonly XElement _element;

        internal ApplicationPoolPeriodicRestart(XElement inElement) { _element = inElement; }

        /// <summary>Zero turns off recycling by elapsed time.</summary>
        public TimeSpan Time
        {
            set { _element.SetAttributeValue("time", value.ToString()); }
        }

        public ScheduleCollection Schedule { get { return new ScheduleCollection(ApplicationPool.Child(_element, "schedule")); } }
    }

    public sealed class ScheduleCollection
    {
        readonly XElement _element;

        internal ScheduleCollection(XElement inElement) { _element = inElement; }

        public void Add(TimeSpan time)
        {
            _element.Add(new XElement("add", new XAttribute("value", time.ToString())));
        }
    }
}
