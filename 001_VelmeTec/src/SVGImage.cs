using System;
using System.ComponentModel; // BindingList<>
using System.Xml.Linq;

namespace VelmeTec
{
    /// <summary>
    /// An image component: an image element whose xlink:href is the bare file name of an image in
    /// the template folder. With list entries it is an image list: desc holds the #Image# marker and
    /// desc_ImageList the entries.
    /// </summary>
    class SVGImage : SVGComponent
    {
        public readonly BindingList<ImagesListOption> ImagesListOptionList;

        private string _imageFileName;
        private int _locationX;
        private int _locationY;
        private int _sizeX;
        private int _sizeY;

        public bool ListView { get; set; }

        public string ImageFileName
        {
            get { return _imageFileName; }
            set
            {
                Trace.LogMsg("Set image file = " + value);
                _imageFileName = value;
                SetAttribute(SVGAttKey.Href, null, value);
            }
        }

        public override int LocationX
        {
            get { return _locationX; }
            set { _locationX = value; SetAttribute(SVGAttKey.X, null, value.ToString()); }
        }

        public override int LocationY
        {
            get { return _locationY; }
            set { _locationY = value; SetAttribute(SVGAttKey.Y, null, value.ToString()); }
        }

        public int SizeX
        {
            get { return _sizeX; }
            set { _sizeX = value; SetAttribute(SVGAttKey.Width, null, value.ToString()); }
        }

        public int SizeY
        {
            get { return _sizeY; }
            set { _sizeY = value; SetAttribute(SVGAttKey.Height, null, value.ToString()); }
        }

        public SVGImage(string componentName, string imageFileName)
            : base(componentName)
        {
            ComponentType = SVGComponentType.Image;
            _imageFileName = imageFileName;
            _sizeX = 40;
            _sizeY = 40;
            ImagesListOptionList = new BindingList<ImagesListOption>();
        }

        // Builds the element of a new image from the fields.
        public XElement CreateNode()
        {
            MyXmlNode = new XElement(Ns + SVGElement.Image, new XAttribute(SVGAttKey.ID, ComponentName),
                                     new XElement(Ns + SVGElement.Desc));
            LocationX = _locationX;
            LocationY = _locationY;
            SizeX = _sizeX;
            SizeY = _sizeY;
            ImageFileName = _imageFileName;
            ShowHideCheckbox = _ShowHideCheckbox;
            HideByDefault = _HideByDefault;
            return MyXmlNode;
        }

        public void ParseImageComponent(XElement xml)
        {
            try
            {
                Trace.LogMsg("Parsing Image...");
                MyXmlNode = xml;
                _imageFileName = GetAttributeString(xml, null, SVGAttKey.Href);
                _locationX = GetAttributeInt32(xml, null, SVGAttKey.X);
                _locationY = GetAttributeInt32(xml, null, SVGAttKey.Y);
                _sizeX = GetAttributeInt32(xml, null, SVGAttKey.Width);
                _sizeY = GetAttributeInt32(xml, null, SVGAttKey.Height);
                ParseDescFlags(xml);
                XElement myList = xml.Element(Ns + SVGElement.DescImagesList);
                if (myList != null)
                {
                    foreach (XElement option in myList.Elements())
                        ImagesListOptionList.Add(option.FromXElement<ImagesListOption>());
                }
                if (ImagesListOptionList.Count > 0) ListView = true;
                Trace.LogMsg(ComponentName + " parsed.");
            }
            catch (Exception ex)
            {
                Excpt.Log(Trace, ex.Message, true);
            }
        }

        // Rebuilds desc_ImageList from the list, in order, and sets the desc marker when the list
        // has entries.
        public void SaveImagesListToSVG()
        {
            RemoveNode(SVGElement.DescImagesList);
            XElement myList = new XElement(Ns + SVGElement.DescImagesList);
            foreach (ImagesListOption i in ImagesListOptionList)
                myList.Add(i.ToXElement<ImagesListOption>());
            MyXmlNode.Add(myList);
            SetSubElementValue(SVGElement.Desc, ImagesListOptionList.Count > 0 ? DescFields.ImageList : "");
        }
    }
}
