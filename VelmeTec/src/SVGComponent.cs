using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace VelmeTec
{
    /// <summary>
    /// Base of every template component. The component is one element under the svg root, named by
    /// its id attribute, with a desc child for the template attributes. The helpers read and write
    /// attributes of a child element, or of the component's own element when the element name is
    /// null.
    /// </summary>
    abstract class SVGComponent
    {
        public static readonly XNamespace Ns = "http://www.w3.org/2000/svg";
        public static readonly XNamespace XlinkNs = "http://www.w3.org/1999/xlink";

        protected bool _ShowHideCheckbox;
        protected bool _HideByDefault;
        protected bool _Incrementing;

        private string _componentName;

        protected SVGComponent(string componentName)
        {
            _componentName = componentName;
            Trace = TracerST.Instance;
        }

        public TracerST Trace { get; private set; }

        public XElement MyXmlNode { get; set; }

        public SVGComponentType ComponentType { get; protected set; }

        public string ComponentName
        {
            get { return _componentName; }
            set
            {
                Trace.LogMsg("Set component name = " + value);
                _componentName = value;
                SetAttribute(SVGAttKey.ID, null, value);
            }
        }

        // Text keeps its own position in the tspan, so the template keeps this one in step for text.
        public virtual int LocationX { get; set; }
        public virtual int LocationY { get; set; }

        public bool ShowHideCheckbox
        {
            get { return _ShowHideCheckbox; }
            set
            {
                _ShowHideCheckbox = value;
                SetAttribute(SVGAttKey.EnableCheckBox, SVGElement.Desc, value.ToString());
            }
        }

        public bool HideByDefault
        {
            get { return _HideByDefault; }
            set
            {
                _HideByDefault = value;
                SetAttribute(SVGAttKey.HideByDefault, SVGElement.Desc, value.ToString());
            }
        }

        public bool Incrementing
        {
            get { return _Incrementing; }
            set
            {
                _Incrementing = value;
                SetAttribute(SVGAttKey.Incrementing, SVGElement.Desc, value.ToString());
            }
        }

        // A null value removes the attribute.
        public void SetAttribute(string attKey, string element, string value)
        {
            XElement node = GetOrAddElement(element);
            if (attKey == SVGAttKey.Href)
                node.SetAttributeValue(XlinkNs + attKey, value);
            else
                node.SetAttributeValue(attKey, value);
        }

        public void SetSubElementValue(string element, string value)
        {
            GetOrAddElement(element).Value = value ?? "";
        }

        public string GetAttributeString(XElement xml, string element, string attKey)
        {
            XElement node = (element == null) ? xml : xml.Element(Ns + element);
            if (node == null) return "";
            XAttribute att = (attKey == SVGAttKey.Href) ? node.Attribute(XlinkNs + attKey) : node.Attribute(attKey);
            return (att == null) ? "" : att.Value;
        }

        public int GetAttributeInt32(XElement xml, string element, string attKey)
        {
            return Utils.StringToInt(GetAttributeString(xml, element, attKey));
        }

        public bool GetAttributeBool(XElement xml, string element, string attKey)
        {
            bool value;
            return bool.TryParse(GetAttributeString(xml, element, attKey), out value) && value;
        }

        // Never null: a missing element reads as "".
        public string GetSubElementValue(XElement xml, string element)
        {
            XElement node = xml.Element(Ns + element);
            return (node == null) ? "" : node.Value;
        }

        public void RemoveNode(string elementName)
        {
            if (MyXmlNode != null) MyXmlNode.Elements(Ns + elementName).Remove();
        }

        // Reads the attributes every component type keeps in its desc.
        protected void ParseDescFlags(XElement xml)
        {
            _ShowHideCheckbox = GetAttributeBool(xml, SVGElement.Desc, SVGAttKey.EnableCheckBox);
            _HideByDefault = GetAttributeBool(xml, SVGElement.Desc, SVGAttKey.HideByDefault);
            _Incrementing = GetAttributeBool(xml, SVGElement.Desc, SVGAttKey.Incrementing);
        }

        // Reads the entries of a list element (desc_ShapeList, desc_ImageList) into list, in order.
        protected void ParseList<T>(XElement xml, string element, IList<T> list)
        {
            XElement myList = xml.Element(Ns + element);
            if (myList != null)
            {
                foreach (XElement option in myList.Elements())
                    list.Add(option.FromXElement<T>());
            }
        }

        // Rebuilds a list element from list, in order, and sets the desc marker when the list has
        // entries.
        protected void SaveListToSVG<T>(string element, IList<T> list, string descMarker)
        {
            RemoveNode(element);
            XElement myList = new XElement(Ns + element);
            foreach (T option in list)
                myList.Add(option.ToXElement<T>());
            MyXmlNode.Add(myList);
            SetSubElementValue(SVGElement.Desc, list.Count > 0 ? descMarker : "");
        }

        private XElement GetOrAddElement(string element)
        {
            if (element == null) return MyXmlNode;
            XElement node = MyXmlNode.Element(Ns + element);
            if (node == null)
            {
                node = new XElement(Ns + element);
                MyXmlNode.Add(node);
            }
            return node;
        }
    }
}
