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
    class SVGImage : SVGBoxComponent
    {
        public readonly BindingList<ImagesListOption> ImagesListOptionList;

        private string _imageFileName;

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

        public SVGImage(string componentName, string imageFileName)
            : base(componentName)
        {
            ComponentType = SVGComponentType.Image;
            _imageFileName = imageFileName;
            ImagesListOptionList = new BindingList<ImagesListOption>();
        }

        // Builds the element of a new image from the fields.
        public XElement CreateNode()
        {
            MyXmlNode = new XElement(Ns + SVGElement.Image, new XAttribute(SVGAttKey.ID, ComponentName),
                                     new XElement(Ns + SVGElement.Desc));
            WriteBox();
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
                ParseBox(xml);
                ParseDescFlags(xml);
                ParseList(xml, SVGElement.DescImagesList, ImagesListOptionList);
                if (ImagesListOptionList.Count > 0) ListView = true;
                Trace.LogMsg(ComponentName + " parsed.");
            }
            catch (Exception ex)
            {
                Excpt.Log(Trace, ex.Message, true);
            }
        }

        public void SaveImagesListToSVG()
        {
            SaveListToSVG(SVGElement.DescImagesList, ImagesListOptionList, DescFields.ImageList);
        }
    }
}
