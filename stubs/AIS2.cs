// Stands in for the framework that hosts the component, which can't be had here.
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace AIS2.Adapter.Integration
{
    public class ComponentAttribute : Attribute
    {
        public ComponentAttribute(string name) { }
    }

    public class CollaborationBase { }
}

namespace AIS2.Transformation
{
    public abstract class Transformation
    {
        protected Transformation(AIS2.Adapter.Integration.CollaborationBase parent) { }

        protected abstract Stream SerializedModel { get; }
        protected abstract Assembly ExecutingAssembly { get; }
        protected abstract string[] GetAffectedSourceProperties();
        protected abstract string[] GetAffectedTargetProperties();

        public XmlDocument Transform(XmlDocument source)
        {
            var target = new XmlDocument();
            target.Load(SerializedModel);
            string[] from = GetAffectedSourceProperties(), to = GetAffectedTargetProperties();
            for (int i = 0; i < from.Length; i++)
            {
                var node = source.SelectSingleNode(from[i]);
                if (node != null)
                {
                    target.SelectSingleNode(to[i]).InnerText = node.InnerText;
                }
            }
            return target;
        }
    }
}
