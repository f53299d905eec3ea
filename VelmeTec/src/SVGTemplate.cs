/*
 * Holds one label template as an XDocument plus a typed list of its components, and writes the
 * whole document to disk after nearly every edit. Loading parses each root child into a text,
 * barcode, shape or image component, then rebuilds the barcode input, output and log lists from
 * position numbers stored in each desc. The Update* and list methods act on CurrentComponent cast
 * to the type they need, so a component of that type must be selected first. Adding, deleting and
 * moving change the root's children and the list together, keeping list order equal to document
 * order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel; // BindingList<>
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ZXing;
using ZXing.Datamatrix;
using ZXing.Datamatrix.Encoder;

namespace VelmeTec
{
    /// <summary>
    /// One template: the file &lt;templates folder&gt;\&lt;Name&gt;\&lt;Name&gt;.svg, its components in
    /// document order, the selected component, and the barcode input, output and log lists. Every
    /// change is written to the file at once, because Preview, Save As and Export read it from disk
    /// and the form's file watcher redraws the preview from it. The template number, cassette type,
    /// offset and size are attributes of the svg root.
    /// </summary>
    class SVGTemplate
    {
        public static readonly Size SlideTemplateSize = new Size(260, 200);

        private readonly TracerST _trace;
        private readonly XDocument _doc;
        /// <summary>
        /// Has the same order as the recognised component elements under the root. Elements of
        /// other kinds stay in the document but have no entry here.
        /// </summary>
        private readonly List<SVGComponent> _components = new List<SVGComponent>();
        /// <summary>
        /// The three lists are keyed by component name and are persisted only as position
        /// attributes in each component's desc.
        /// </summary>
        private readonly BindingList<BarcodeListItem> _barcodeIn = new BindingList<BarcodeListItem>();
        private readonly BindingList<BarcodeListItem> _barcodeOut = new BindingList<BarcodeListItem>();
        private readonly BindingList<BarcodeListItem> _log = new BindingList<BarcodeListItem>();

        #region Template

        /// <summary>
        /// Loads a template file. A missing file or malformed XML throws (FileNotFoundException,
        /// DirectoryNotFoundException, XmlException); the caller reports it.
        /// </summary>
        public SVGTemplate(string svgFilename)
        {
            _trace = TracerST.Instance;
            _trace.LogMsg("Loading template: " + svgFilename);
            _doc = XDocument.Load(svgFilename);
            SVGFilename = svgFilename;
            TemplateName = Path.GetFileNameWithoutExtension(svgFilename);
            // Components must be parsed before the first is selected; an empty template leaves
            // CurrentComponent null.
            ParseComponents();
            CurrentComponent = _components.FirstOrDefault();
        }

        /// <summary>
        /// Creates &lt;templatesFolder&gt;\&lt;templateName&gt;\&lt;templateName&gt;.svg with no
        /// components and loads it. A cassette template then gets CassetteType and
        /// CassetteTypeOffset set by the caller.
        /// </summary>
        public static SVGTemplate CreateNewTemplate(string templatesFolder, string templateName, int templateNumber, Size templateSize)
        {
            string folder = Path.Combine(templatesFolder, templateName);
            // CreateDirectory does nothing when the folder exists, and Save overwrites a file of
            // the same name, so an existing template with this name is replaced.
            Directory.CreateDirectory(folder);
            string svgFilename = Path.Combine(folder, templateName + ".svg");
            // The root declares the xlink prefix and stores size and number; it has no children
            // yet.
            var doc = new XDocument(new XElement(SVGComponent.Ns + "svg",
                                                 new XAttribute(XNamespace.Xmlns + "xlink", SVGComponent.XlinkNs),
                                                 new XAttribute(SVGAttKey.Width, templateSize.Width),
                                                 new XAttribute(SVGAttKey.Height, templateSize.Height),
                                                 new XAttribute(SVGAttKey.Number, templateNumber)));
            doc.Save(svgFilename);
            // Reloaded from disk so a new template goes through the same parsing as an existing
            // one.
            return new SVGTemplate(svgFilename);
        }

        /// <summary>
        /// Reads the template number of a file without loading it. False when the file cannot be
        /// read or has no number.
        /// </summary>
        public static bool GetTemplateId(string svgFilename, out int templateId)
        {
            templateId = 0;
            try
            {
                XAttribute number = XDocument.Load(svgFilename).Root.Attribute(SVGAttKey.Number);
                // A non-numeric number gives false with templateId 0, since TryParse sets it to 0
                // on failure.
                return number != null && int.TryParse(number.Value, out templateId);
            }
            catch (Exception)
            {
                // Any load failure, including a missing file or bad XML, counts as having no
                // number.
                return false;
            }
        }

        public string SVGFilename { get; set; }

        public string TemplateName { get; set; }

        public int TemplateNumber
        {
            // Read from the root on every call; an absent attribute is passed on as an empty
            // string.
            get { return Utils.StringToInt(GetRootAttribute(SVGAttKey.Number)); }
            set { SetRootAttribute(SVGAttKey.Number, value.ToString()); }
        }

        public string CassetteType
        {
            get { return GetRootAttribute(SVGAttKey.CassetteType); }
            set { SetRootAttribute(SVGAttKey.CassetteType, value); }
        }

        public int CassetteTypeOffset
        {
            get { return Utils.StringToInt(GetRootAttribute(SVGAttKey.CassetteTypeOffset)); }
            set { SetRootAttribute(SVGAttKey.CassetteTypeOffset, value.ToString()); }
        }

        public Size TemplateSize
        {
            // Not cached: it is read from the root each time, so it reflects UpdateTemplateSize at
            // once. The Add* methods use it to centre new components.
            get { return new Size(Utils.StringToInt(GetRootAttribute(SVGAttKey.Width)), Utils.StringToInt(GetRootAttribute(SVGAttKey.Height))); }
        }

        /// <summary>
        /// Only the root's width and height change; components are not moved or resized.
        /// </summary>
        public void UpdateTemplateSize(Size templateSize)
        {
            _doc.Root.SetAttributeValue(SVGAttKey.Width, templateSize.Width);
            _doc.Root.SetAttributeValue(SVGAttKey.Height, templateSize.Height);
            Save();
        }

        /// <summary>
        /// Writes the template to SVGFilename. Text lists are synced into desc_TextList first.
        /// </summary>
        public void Save()
        {
            // Only OptionText lists are synced here; shape and image lists reach their desc
            // through SaveShapesList and SaveImagesList.
            foreach (SVGText text in _components.OfType<SVGText>())
            {
                if (text.TextType == TextTypes.OptionText) text.SaveTextListToSVG();
            }
            _doc.Save(SVGFilename);
        }

        private string GetRootAttribute(string attKey)
        {
            XAttribute att = _doc.Root.Attribute(attKey);
            return (att == null) ? "" : att.Value;
        }

        private void SetRootAttribute(string attKey, string value)
        {
            // Every root attribute change is saved at once.
            _doc.Root.SetAttributeValue(attKey, value);
            Save();
        }

        #endregion

        #region Components

        // The components in document (drawing and list) order.
        public ReadOnlyCollection<SVGComponent> Components
        {
            // A read-only view of the live list, so later adds, deletes and moves show through it.
            get { return _components.AsReadOnly(); }
        }

        // The selected component; every Update* method acts on it. Null only when there are none.
        public SVGComponent CurrentComponent { get; private set; }

        public int CounterBarcodeComponents
        {
            get { return _components.Count(c => c.ComponentType == SVGComponentType.Barcode); }
        }

        public bool SetCurrentComponent(string componentName)
        {
            SVGComponent component = FindComponent(componentName);
            // An unknown name leaves the selection as it was and returns false.
            if (component != null) CurrentComponent = component;
            return component != null;
        }

        public bool IsComponentNameDuplicate(string name)
        {
            // Names compare with ==, so the check is case-sensitive: Text1 and text1 are different
            // names.
            return FindComponent(name) != null;
        }

        public SVGText AddTextComponent(TextTypes textType)
        {
            var text = new SVGText(NewComponentName("Text"), textType);
            // Text builds its node here rather than through a CreateNode: the desc holds the
            // type's marker text and a tspan child holds the shown value.
            text.MyXmlNode = new XElement(SVGComponent.Ns + "text", new XAttribute(SVGAttKey.ID, text.ComponentName),
                                          new XElement(SVGComponent.Ns + SVGElement.Desc, TextStrings.Desc(textType)),
                                          new XElement(SVGComponent.Ns + SVGElement.Tspan, text.TspanValue));
            // The setters write the constructor's defaults into the new node.
            text.LocationText_X = text.LocationText_X;
            text.LocationText_Y = text.LocationText_Y;
            text.FontName = text.FontName;
            text.FontSize = text.FontSize;
            text.FontColor = text.FontColor;
            text.Anchor = text.Anchor;
            text.SetTextTypeAttributes(textType);
            text.ShowHideCheckbox = text.ShowHideCheckbox;
            text.HideByDefault = text.HideByDefault;
            // LocationX and LocationY mirror the text position, as ParseComponents does for loaded
            // text.
            text.LocationX = text.LocationText_X;
            text.LocationY = text.LocationText_Y;
            AddComponent(text);
            return text;
        }

        public SVGShape AddShapeComponent(ShapeTypes shapeType)
        {
            var shape = new SVGShape(NewComponentName("Shape"), shapeType);
            shape.CreateNode();
            // Centred only after CreateNode so the setters write the node. Example: a 260 x 200
            // template and a 40 x 20 shape give location 110, 90.
            shape.LocationX = (TemplateSize.Width - shape.SizeX) / 2;
            shape.LocationY = (TemplateSize.Height - shape.SizeY) / 2;
            AddComponent(shape);
            return shape;
        }

        // The image file must already be in the template folder.
        public SVGImage AddImageComponent(string imageFileName)
        {
            var image = new SVGImage(NewComponentName("Image"), imageFileName);
            image.CreateNode();
            image.LocationX = (TemplateSize.Width - image.SizeX) / 2;
            image.LocationY = (TemplateSize.Height - image.SizeY) / 2;
            AddComponent(image);
            return image;
        }

        public SVGBarcode AddBarcodeComponent(BarcodeType barcodeType)
        {
            var barcode = new SVGBarcode(NewComponentName("Barcode"), barcodeType);
            barcode.CreateNode();
            barcode.LocationX = (TemplateSize.Width - barcode.SizeX) / 2;
            barcode.LocationY = (TemplateSize.Height - barcode.SizeY) / 2;
            AddComponent(barcode);
            return barcode;
        }

        /// <summary>
        /// Deletes the current component, also from the input, output and log lists, and selects
        /// its neighbour. filesToDelete gets the files of the template folder that no component
        /// uses any more (full paths), or null.
        /// </summary>
        public void DeleteComponent(out string[] filesToDelete)
        {
            filesToDelete = null;
            if (CurrentComponent == null) return;
            // The snapshot is taken before anything is removed, so the files the deleted image
            // used can be found afterwards.
            List<string> usedBefore = UsedImageFiles();
            SVGComponent component = CurrentComponent;
            _trace.LogMsg("Delete component: " + component.ComponentName);
            int index = _components.IndexOf(component);
            // Removed from the lists first so UpdateInputOutputLogSVG renumbers the remaining
            // entries without gaps.
            RemoveFromList(_barcodeIn, component.ComponentName);
            RemoveFromList(_barcodeOut, component.ComponentName);
            RemoveFromList(_log, component.ComponentName);
            // The node leaves the document and the entry leaves the list together, keeping both in
            // step.
            component.MyXmlNode.Remove();
            _components.Remove(component);
            // Selects the previous component, or the new first one when the first was deleted.
            // Deleting index 0 of three selects the former index 1; deleting index 2 selects index
            // 1.
            CurrentComponent = (_components.Count == 0) ? null : _components[Math.Max(0, index - 1)];
            UpdateInputOutputLogSVG();
            // The files are only reported here; nothing is deleted from disk.
            filesToDelete = UnusedImageFiles(usedBefore);
        }

        /// <summary>
        /// Renames the current component. List and edit texts show the name, so their tspan is
        /// rebuilt.
        /// </summary>
        public void UpdateComponentName(string newName)
        {
            string oldName = CurrentComponent.ComponentName;
            // There is no duplicate check here; IsComponentNameDuplicate is separate.
            CurrentComponent.ComponentName = newName;
            // List entries refer to components by name, so every entry with the old name follows
            // the rename.
            foreach (BindingList<BarcodeListItem> list in new[] { _barcodeIn, _barcodeOut, _log })
            {
                foreach (BarcodeListItem item in list)
                {
                    if (item.Name == oldName) item.Name = newName;
                }
            }
            var text = CurrentComponent as SVGText;
            if (text != null && (text.TextType == TextTypes.OptionText || text.TextType == TextTypes.EditText))
                text.TspanValue = text.GetTspanString(text.TextType);
            Save();
        }

        /// <summary>
        /// Moves the component at index one place in the list and in the XML. False at the ends.
        /// </summary>
        public bool MoveComponent(int index, MoveDirection direction)
        {
            // The numeric value of MoveDirection is the step added to the index.
            int newIndex = index + (int)direction;
            // Both the index and its target must lie inside the list, so the first cannot move up
            // and the last cannot move down.
            if (index < 0 || index >= _components.Count || newIndex < 0 || newIndex >= _components.Count)
                return false;
            XElement node = _components[index].MyXmlNode;
            XElement neighbour = _components[newIndex].MyXmlNode;
            // The node is detached and reinserted beside its neighbour. Because they are adjacent
            // this swaps them in the document, and MoveListItem makes the same swap in the list.
            node.Remove();
            if (direction == MoveDirection.Down)
                neighbour.AddAfterSelf(node);
            else
                neighbour.AddBeforeSelf(node);
            Utils.MoveListItem(_components, index, direction);
            Save();
            return true;
        }

        /// <summary>
        /// The name of the component under the point, the one with the nearest centre when several
        /// overlap, or "" when none is there. Text is measured roughly from its font size.
        /// </summary>
        public string GetClosestComponent(int x, int y)
        {
            // Each box grows by 2 on every side before the hit test. A 40 x 20 box at 110, 90 then
            // spans 108 to 152 across and 88 to 112 down.
            const int margin = 2;
            string closest = "";
            double best = double.MaxValue;
            foreach (SVGComponent component in _components)
            {
                RectangleF bounds = GetBounds(component);
                bounds.Inflate(margin, margin);
                if (!bounds.Contains(x, y)) continue;
                double dx = bounds.X + bounds.Width / 2 - x;
                double dy = bounds.Y + bounds.Height / 2 - y;
                // The squared distance to the centre is enough to compare. With equal distances
                // the earlier component wins, as only a strictly smaller distance replaces it.
                double distance = dx * dx + dy * dy;
                if (distance < best)
                {
                    best = distance;
                    closest = component.ComponentName;
                }
            }
            return closest;
        }

        public void SetListView(bool listView)
        {
            // A barcode has no list view, so for it nothing changes.
            if (CurrentComponent is SVGText) ((SVGText)CurrentComponent).ListView = listView;
            else if (CurrentComponent is SVGShape) ((SVGShape)CurrentComponent).ListView = listView;
            else if (CurrentComponent is SVGImage) ((SVGImage)CurrentComponent).ListView = listView;
        }

        private SVGComponent FindComponent(string componentName)
        {
            return _components.FirstOrDefault(c => c.ComponentName == componentName);
        }

        private string NewComponentName(string prefix)
        {
            // Takes the first free number, so gaps are reused: with Text1 and Text3 present, the
            // next text is Text2.
            int n = 1;
            while (IsComponentNameDuplicate(prefix + n)) n++;
            return prefix + n;
        }

        private void AddComponent(SVGComponent component)
        {
            _trace.LogMsg("Add component: " + component.ComponentName);
            // Appended last. SVG paints later elements over earlier ones, so a new component
            // starts on top, and Save writes it at once.
            _doc.Root.Add(component.MyXmlNode);
            _components.Add(component);
            CurrentComponent = component;
            Save();
        }

        private RectangleF GetBounds(SVGComponent component)
        {
            var text = component as SVGText;
            if (text != null)
            {
                // Each character is taken as 0.6 of the font size: "Label" at size 10 is 30 wide.
                // A centre anchor moves the left edge back 15, a right anchor 30.
                float width = text.TspanValue.Length * text.FontSize * 0.6f;
                float left = text.LocationText_X;
                if (text.Anchor == AnchorLocation.Center) left -= width / 2;
                else if (text.Anchor == AnchorLocation.Right) left -= width;
                // y is the baseline.
                return new RectangleF(left, text.LocationText_Y - text.FontSize, width, text.FontSize);
            }
            if (component is SVGShape)
                return new RectangleF(component.LocationX, component.LocationY, ((SVGShape)component).SizeX, ((SVGShape)component).SizeY);
            if (component is SVGImage)
                return new RectangleF(component.LocationX, component.LocationY, ((SVGImage)component).SizeX, ((SVGImage)component).SizeY);
            // Every other component is treated as a barcode; the cast fails for any other type.
            return new RectangleF(component.LocationX, component.LocationY, ((SVGBarcode)component).SizeX, ((SVGBarcode)component).SizeY);
        }

        private void ParseComponents()
        {
            foreach (XElement xml in _doc.Root.Elements())
            {
                // An element without an id gets an empty name.
                string name = (string)xml.Attribute(SVGAttKey.ID) ?? "";
                XElement desc = xml.Element(SVGComponent.Ns + SVGElement.Desc);
                string localName = xml.Name.LocalName;
                SVGComponent component = null;
                // Order matters. A barcode is a rect too, so its desc marker is checked before the
                // rect and ellipse test. Elements that match nothing are skipped but stay in the
                // document and are saved with it.
                if (localName == "text")
                {
                    // The type given here is replaced by the one parsed from the element.
                    var text = new SVGText(name, TextTypes.StaticText);
                    text.ParseTextComponent(xml);
                    text.LocationX = text.LocationText_X;
                    text.LocationY = text.LocationText_Y;
                    component = text;
                }
                else if (desc != null && desc.Value.Contains(DescFields.Barcode))
                {
                    var barcode = new SVGBarcode(name, BarcodeType.DataMatrix);
                    barcode.ParseBarcodeComponent(xml);
                    component = barcode;
                }
                else if (localName == "rect" || localName == "ellipse")
                {
                    var shape = new SVGShape(name, ShapeTypes.Rectangle);
                    shape.ParseShapeComponent(xml);
                    component = shape;
                }
                else if (localName == SVGElement.Image)
                {
                    var image = new SVGImage(name, "");
                    image.ParseImageComponent(xml);
                    component = image;
                }
                if (component != null) _components.Add(component);
            }
            // Runs last because it reads the desc of every parsed component.
            ParseInputOutputLog();
        }

        #endregion

        #region Component properties

        public void UpdateLocation_X(int x)
        {
            // A component must be selected; with none, CurrentComponent is null and this throws.
            // Text keeps its own position as well as the base location, so both are set.
            var text = CurrentComponent as SVGText;
            if (text != null) text.LocationText_X = x;
            CurrentComponent.LocationX = x;
            Save();
        }

        public void UpdateLocation_Y(int y)
        {
            var text = CurrentComponent as SVGText;
            if (text != null) text.LocationText_Y = y;
            CurrentComponent.LocationY = y;
            Save();
        }

        // Width of a shape, image or barcode; text has no size of its own.
        public void UpdateSize_X(int width)
        {
            // A text component matches none of the types, so only Save runs.
            if (CurrentComponent is SVGShape) ((SVGShape)CurrentComponent).SizeX = width;
            else if (CurrentComponent is SVGImage) ((SVGImage)CurrentComponent).SizeX = width;
            else if (CurrentComponent is SVGBarcode) ((SVGBarcode)CurrentComponent).SizeX = width;
            Save();
        }

        public void UpdateSize_Y(int height)
        {
            if (CurrentComponent is SVGShape) ((SVGShape)CurrentComponent).SizeY = height;
            else if (CurrentComponent is SVGImage) ((SVGImage)CurrentComponent).SizeY = height;
            else if (CurrentComponent is SVGBarcode) ((SVGBarcode)CurrentComponent).SizeY = height;
            Save();
        }

        public void UpdateHideByDefault(bool hideByDefault)
        {
            CurrentComponent.HideByDefault = hideByDefault;
            Save();
        }

        public void UpdateShowHideCheckbox(bool showHideCheckbox)
        {
            CurrentComponent.ShowHideCheckbox = showHideCheckbox;
            Save();
        }

        public void UpdateIncrementing(bool incrementing)
        {
            CurrentComponent.Incrementing = incrementing;
            Save();
        }

        #endregion

        #region Text properties

        /// <summary>
        /// Changing the type rewrites the desc marker and attributes; the show/hide checkbox flag is
        /// written again, and a placeholder is made transparent while other types follow Hide Always.
        /// </summary>
        public void UpdateTextType(TextTypes textType)
        {
            // The cast throws InvalidCastException when the selected component is not text; the
            // same holds for every method in this region.
            var text = (SVGText)CurrentComponent;
            text.TextType = textType;
            // Setting the flag to true again writes it back after the type change rewrote the
            // desc; a false flag needs nothing.
            if (text.ShowHideCheckbox) text.ShowHideCheckbox = true;
            // A placeholder gets its transparent attributes; any other type reapplies its Hide
            // Always state by self-assignment.
            if (textType == TextTypes.PlaceholderText) text.SetTextTypeAttributes(textType);
            else text.HideText = text.HideText;
            Save();
        }

        public void UpdateStaticText(string tspanValue)
        {
            ((SVGText)CurrentComponent).TspanValue = tspanValue;
            Save();
        }

        public void UpdateFontName(string fontName)
        {
            ((SVGText)CurrentComponent).FontName = fontName;
            Save();
        }

        public void UpdateFontSize(int fontSize)
        {
            ((SVGText)CurrentComponent).FontSize = fontSize;
            Save();
        }

        public void UpdateFontBold(bool bold)
        {
            ((SVGText)CurrentComponent).Bold = bold;
            Save();
        }

        public void UpdateFontColor(AvailColors color)
        {
            ((SVGText)CurrentComponent).FontColor = color;
            Save();
        }

        public void UpdateTextAnchor(AnchorLocation anchor)
        {
            ((SVGText)CurrentComponent).Anchor = anchor;
            Save();
        }

        public void UpdateTextAlwaysHide(bool hide)
        {
            ((SVGText)CurrentComponent).HideText = hide;
            Save();
        }

        public void UpdateTextListAllowEdit(bool allowEdit)
        {
            ((SVGText)CurrentComponent).AllowTextListEdit = allowEdit;
            Save();
        }

        public void UpdateMaxChars(int maxChars)
        {
            ((SVGText)CurrentComponent).MaxCharsEditText = maxChars;
            Save();
        }

        public void UpdateDateFormat(string dateFormat)
        {
            ((SVGText)CurrentComponent).DateFormat = dateFormat;
            Save();
        }

        public void UpdateZeroPad(bool zeroPad)
        {
            ((SVGText)CurrentComponent).ZeroPad = zeroPad;
            Save();
        }

        public void UpdateMinNumber(int minNumber)
        {
            ((SVGText)CurrentComponent).MinNumber = minNumber;
            Save();
        }

        public void UpdateMaxNumber(int maxNumber)
        {
            ((SVGText)CurrentComponent).MaxNumber = maxNumber;
            Save();
        }

        #endregion

        #region Shape, image and barcode properties

        public void UpdateShapeType(ShapeTypes shapeType)
        {
            ((SVGShape)CurrentComponent).ShapeType = shapeType;
            Save();
        }

        public void UpdateShapeColor(AvailColors color)
        {
            ((SVGShape)CurrentComponent).Color = color;
            Save();
        }

        public void UpdateShapeFill(bool fill)
        {
            ((SVGShape)CurrentComponent).Fill = fill;
            Save();
        }

        public void UpdateLineThickness(int lineThickness)
        {
            ((SVGShape)CurrentComponent).LineThickness = lineThickness;
            Save();
        }

        /// <summary>
        /// Points the current image at a file already copied into the template folder.
        /// filesToDelete gets the files that no component uses any more (full paths), or null.
        /// </summary>
        public void UpdateImageName(string imageFileName, out string[] filesToDelete)
        {
            // The snapshot is taken before the image changes and compared after saving, so the
            // previous file is reported when nothing else refers to it.
            List<string> usedBefore = UsedImageFiles();
            ((SVGImage)CurrentComponent).ImageFileName = imageFileName;
            Save();
            filesToDelete = UnusedImageFiles(usedBefore);
        }

        public void UpdateBarcodeType(BarcodeType barcodeType)
        {
            ((SVGBarcode)CurrentComponent).BarcodeType = barcodeType;
            Save();
        }

        // The DataMatrixSize value (1 = Square10x10 ...).
        public void UpdateBarcodeSize(int dataMatrixSize)
        {
            ((SVGBarcode)CurrentComponent).DataMatrixSize = (DataMatrixSize)dataMatrixSize;
            Save();
        }

        // Called while the form fills its controls too, so it does nothing unless a barcode is
        // selected and the value changes.
        public void UpdateModuleSize(int moduleSize)
        {
            var barcode = CurrentComponent as SVGBarcode;
            if (barcode == null || barcode.ModuleSize == moduleSize) return;
            barcode.ModuleSize = moduleSize;
            Save();
        }

        private List<string> UsedImageFiles()
        {
            // Gathers main image files and list entry paths together; duplicates and empty names
            // are kept here and filtered later.
            var used = new List<string>();
            foreach (SVGImage image in _components.OfType<SVGImage>())
            {
                used.Add(image.ImageFileName);
                // An entry's path, not its name, is what counts as a used file.
                used.AddRange(image.ImagesListOptionList.Select(o => o.path));
            }
            return used;
        }

        private string[] UnusedImageFiles(List<string> usedBefore)
        {
            List<string> usedNow = UsedImageFiles();
            string folder = Path.GetDirectoryName(SVGFilename);
            // Names compare ignoring case, empty names are skipped, duplicates collapse, and only
            // files that exist in the template folder are returned. Example: with a.png and b.png
            // used before and A.PNG now, only b.png is returned, as a full path.
            string[] unused = usedBefore.Where(f => !string.IsNullOrEmpty(f) && !usedNow.Contains(f, StringComparer.OrdinalIgnoreCase))
                                        .Distinct(StringComparer.OrdinalIgnoreCase)
                                        .Select(f => Path.Combine(folder, f))
                                        .Where(File.Exists).ToArray();
            // Returns null rather than an empty array when nothing became unused.
            return (unused.Length == 0) ? null : unused;
        }

        #endregion

        #region Text, shape and image lists

        public void AddTextOptionsToList(string name, int copies, int slideType)
        {
            ((SVGText)CurrentComponent).TextListOptionList.Add(new TextListOption { name = name, copies = copies, slideType = slideType });
            // Every list change is written to the desc and saved at once.
            SaveTextList();
        }

        public void DeleteTextOption(int index)
        {
            ((SVGText)CurrentComponent).TextListOptionList.RemoveAt(index);
            SaveTextList();
        }

        public bool MoveTextOption(int index, Direction direction)
        {
            // Save runs only when Swap reports that the entries moved.
            bool moved = ((SVGText)CurrentComponent).TextListOptionList.Swap(index, NextIndex(index, direction));
            if (moved) SaveTextList();
            return moved;
        }

        public TextListOption GetTextListOption(int index)
        {
            return ((SVGText)CurrentComponent).TextListOptionList[index];
        }

        public void AddShapesOptionsToList(string name, AvailColors color, int copies, int slideType)
        {
            ((SVGShape)CurrentComponent).ShapesListOptionList.Add(new ShapeListOption { name = name, color = Colors.ColorForSVG(color), copies = copies, slideType = slideType });
            SaveShapesList();
        }

        public void DeleteShapeOption(int index)
        {
            ((SVGShape)CurrentComponent).ShapesListOptionList.RemoveAt(index);
            SaveShapesList();
        }

        public bool MoveShapeOption(int index, Direction direction)
        {
            bool moved = ((SVGShape)CurrentComponent).ShapesListOptionList.Swap(index, NextIndex(index, direction));
            if (moved) SaveShapesList();
            return moved;
        }

        public ShapeListOption GetShapesListOption(int index)
        {
            return ((SVGShape)CurrentComponent).ShapesListOptionList[index];
        }

        public List<ShapeListOption> ShapesListGrid()
        {
            // Adding or removing rows of the returned list does not change the component's
            // entries.
            return ((SVGShape)CurrentComponent).ShapesListOptionList.ToList();
        }

        public void AddImagesOptionsToList(string name, string imageFileName, int copies, int slideType)
        {
            ((SVGImage)CurrentComponent).ImagesListOptionList.Add(new ImagesListOption { name = name, path = imageFileName, copies = copies, slideType = slideType });
            SaveImagesList();
        }

        // The image file itself is deleted by the caller: filesToDelete gets the files that no
        // component or entry uses any more (full paths), or null.
        public void DeleteImageOption(int index, out string[] filesToDelete)
        {
            List<string> usedBefore = UsedImageFiles();
            ((SVGImage)CurrentComponent).ImagesListOptionList.RemoveAt(index);
            SaveImagesList();
            filesToDelete = UnusedImageFiles(usedBefore);
        }

        public bool MoveImageOption(int index, Direction direction)
        {
            bool moved = ((SVGImage)CurrentComponent).ImagesListOptionList.Swap(index, NextIndex(index, direction));
            if (moved) SaveImagesList();
            return moved;
        }

        public ImagesListOption GetImagesListOption(int index)
        {
            return ((SVGImage)CurrentComponent).ImagesListOptionList[index];
        }

        public List<ImagesListOption> ImagesListGrid()
        {
            return ((SVGImage)CurrentComponent).ImagesListOptionList.ToList();
        }

        private static int NextIndex(int index, Direction direction)
        {
            // Up steps back one and any other value steps forward one: index 3 Up gives 2.
            return (direction == Direction.Up) ? index - 1 : index + 1;
        }

        private void SaveTextList()
        {
            ((SVGText)CurrentComponent).SaveTextListToSVG();
            Save();
        }

        private void SaveShapesList()
        {
            ((SVGShape)CurrentComponent).SaveShapesListToSVG();
            Save();
        }

        private void SaveImagesList()
        {
            ((SVGImage)CurrentComponent).SaveImagesListToSVG();
            Save();
        }

        #endregion

        #region Barcode input, output and log lists

        // The lists are bound to the grids; the input rows' Locked is edited there and written by
        // UpdateInputOutputLogSVG.
        public BindingList<BarcodeListItem> BarcodeInGrid()
        {
            return _barcodeIn;
        }

        public BindingList<BarcodeListItem> BarcodeOutGrid()
        {
            return _barcodeOut;
        }

        public BindingList<BarcodeListItem> LogGrid()
        {
            return _log;
        }

        /// <summary>
        /// Adds a component to the input list. A placeholder first becomes a new transparent
        /// placeholder text component that holds the given text. A component already in the list is
        /// not added again.
        /// </summary>
        public void AddBarcodeInputToList(string text, bool isPlaceholder)
        {
            // Without the placeholder flag, the text is taken as the name of an existing
            // component.
            string componentName = text;
            if (isPlaceholder)
            {
                // AddTextComponent selects and saves the new placeholder. The previous selection
                // is restored afterwards, and the placeholder stays selected only when nothing was
                // selected.
                SVGComponent current = CurrentComponent;
                SVGText placeholder = AddTextComponent(TextTypes.PlaceholderText);
                // This value reaches the file through the save in AddToList. That save always runs
                // here, because a fresh name is never already listed.
                placeholder.TspanValue = text;
                componentName = placeholder.ComponentName;
                CurrentComponent = current ?? placeholder;
            }
            AddToList(_barcodeIn, componentName);
        }

        public void AddBarcodeOutputToList(string componentName)
        {
            AddToList(_barcodeOut, componentName);
        }

        public void AddLogToList(string componentName)
        {
            AddToList(_log, componentName);
        }

        public void DeleteBarcodeInOption(int index)
        {
            // RemoveAt throws ArgumentOutOfRangeException for an index outside the list.
            // Afterwards the later entries move up one place in every desc.
            _barcodeIn.RemoveAt(index);
            UpdateInputOutputLogSVG();
        }

        public void DeleteBarcodeOutOption(int index)
        {
            _barcodeOut.RemoveAt(index);
            UpdateInputOutputLogSVG();
        }

        public void DeleteLogOption(int index)
        {
            _log.RemoveAt(index);
            UpdateInputOutputLogSVG();
        }

        public bool MoveBarcodeInOption(int index, Direction direction)
        {
            return MoveListItem(_barcodeIn, index, direction);
        }

        public bool MoveBarcodeOutOption(int index, Direction direction)
        {
            return MoveListItem(_barcodeOut, index, direction);
        }

        public bool MoveLogOption(int index, Direction direction)
        {
            return MoveListItem(_log, index, direction);
        }

        /// <summary>
        /// Writes the three lists into the components' desc: BarcodeIn, BarcodeOut and Log hold the
        /// 1-based place in each list (absent when not listed), Locked the input row's flag.
        /// </summary>
        public void UpdateInputOutputLogSVG()
        {
            // Every component is rewritten, not just listed ones, so a component dropped from a
            // list loses its attribute. Example: input list Text2, Barcode1 writes BarcodeIn 1 on
            // Text2 and 2 on Barcode1.
            foreach (SVGComponent component in _components)
            {
                int inIndex = IndexOfName(_barcodeIn, component.ComponentName);
                component.SetAttribute(SVGAttKey.BarcodeIn, SVGElement.Desc, inIndex < 0 ? null : (inIndex + 1).ToString());
                // Locked is written as True or False, and only for components in the input list.
                component.SetAttribute(SVGAttKey.Locked, SVGElement.Desc, inIndex < 0 ? null : _barcodeIn[inIndex].Locked.ToString());
                int outIndex = IndexOfName(_barcodeOut, component.ComponentName);
                component.SetAttribute(SVGAttKey.BarcodeOut, SVGElement.Desc, outIndex < 0 ? null : (outIndex + 1).ToString());
                int logIndex = IndexOfName(_log, component.ComponentName);
                component.SetAttribute(SVGAttKey.Log, SVGElement.Desc, logIndex < 0 ? null : (logIndex + 1).ToString());
            }
            // Saves once after all components, not once per attribute.
            Save();
        }

        /// <summary>
        /// Whether the output barcode still holds the data of the output list plus this component,
        /// each at its longest (longest list entry, edit text at its maximum length, the wider
        /// number, a date with long names). The data is encoded with the first barcode component's
        /// type and size; with no barcode component there is nothing to check. threw tells that the
        /// encoder refused the data (e.g. a character the type cannot hold), with its message.
        /// </summary>
        public bool IsDataOKforBarcode(string componentName, out bool threw, out string message)
        {
            threw = false;
            message = "";
            // The first barcode in document order decides the type and size.
            SVGBarcode barcode = _components.OfType<SVGBarcode>().FirstOrDefault();
            if (barcode == null) return true;

            var names = _barcodeOut.Select(item => item.Name).ToList();
            // The component being checked is counted once, even when it is already an output.
            if (!names.Contains(componentName)) names.Add(componentName);
            // Names with no component are skipped, and the data is joined in list order. Example:
            // an edit text of at most 10 characters and a number from 1 to 100 give ten X's
            // followed by 100, 13 characters.
            string data = string.Concat(names.Select(n => FindComponent(n)).Where(c => c != null).Select(LongestData).ToArray());
            _trace.LogMsg("Barcode data check: " + data.Length + " characters for " + barcode.BarcodeType);
            try
            {
                // Both DataMatrix kinds use the size-aware check: a custom size limits the symbol,
                // while the default lets any size fit.
                if (barcode.BarcodeType == BarcodeType.DataMatrix || barcode.BarcodeType == BarcodeType.DataMatrixCustom)
                    return FitsDataMatrix(data, barcode.DataMatrixSize);

                var writer = new MultiFormatWriter();
                // Only whether encoding throws matters; the result is discarded.
                writer.encode(data, ToBarcodeFormat(barcode.BarcodeType), 0, 0);
                return true;
            }
            catch (Exception ex)
            {
                threw = true;
                message = ex.Message;
                return false;
            }
        }

        // ZXing refuses data that does not fit the symbol size; for the default size any size up to
        // 144x144 may be chosen.
        private static bool FitsDataMatrix(string data, DataMatrixSize size)
        {
            // FORCE_NONE lets the encoder choose a square or rectangle for the default size.
            var options = new DatamatrixEncodingOptions { SymbolShape = SymbolShapeHint.FORCE_NONE };
            if (size != DataMatrixSize.Default)
            {
                // "Square10x10" or "Rectangle8x18": rows x columns.
                string[] rowsColumns = size.ToString().TrimStart("SquareRectangle".ToCharArray()).Split('x');
                // TrimStart strips the letters up to the first digit. Dimension takes columns
                // before rows, so Rectangle8x18 becomes Dimension(18, 8), used as both minimum and
                // maximum.
                options.MinSize = options.MaxSize = new Dimension(int.Parse(rowsColumns[1]), int.Parse(rowsColumns[0]));
                options.SymbolShape = size.ToString().StartsWith("Square") ? SymbolShapeHint.FORCE_SQUARE : SymbolShapeHint.FORCE_RECTANGLE;
            }
            try
            {
                new DataMatrixWriter().encode(data, BarcodeFormat.DATA_MATRIX, 0, 0, options.Hints);
                return true;
            }
            catch (ArgumentException)
            {
                // Only ArgumentException means the data does not fit; any other exception reaches
                // the caller's catch and sets threw.
                return false;
            }
        }

        private static BarcodeFormat ToBarcodeFormat(BarcodeType barcodeType)
        {
            if (barcodeType == BarcodeType.QRCode) return BarcodeFormat.QR_CODE;
            if (barcodeType == BarcodeType.Code39) return BarcodeFormat.CODE_39;
            if (barcodeType == BarcodeType.Code128) return BarcodeFormat.CODE_128;
            // Any other type is checked as ITF.
            return BarcodeFormat.ITF;
        }

        // The longest data a component can put into the barcode.
        private static string LongestData(SVGComponent component)
        {
            var text = component as SVGText;
            if (text != null)
            {
                switch (text.TextType)
                {
                    case TextTypes.OptionText:
                        // A list counts as its longest entry name; an empty list adds nothing.
                        return Longest(text.TextListOptionList.Select(o => o.name));
                    case TextTypes.EditText:
                        // An edit text counts as its maximum length in X's: 10 gives XXXXXXXXXX.
                        return new string('X', text.MaxCharsEditText);
                    case TextTypes.NumericText:
                        // Takes the longer of the two bounds as text: min 1 and max 100 give 100.
                        return Longest(new[] { text.MinNumber.ToString(), text.MaxNumber.ToString() });
                    case TextTypes.DateText:
                        // A Wednesday in September has the longest day and month names.
                        return new DateTime(2000, 9, 27).ToString(text.DateFormat);
                    default:
                        // Any other text type counts as its shown value.
                        return text.TspanValue;
                }
            }
            if (component is SVGShape) return Longest(((SVGShape)component).ShapesListOptionList.Select(o => o.name));
            if (component is SVGImage) return Longest(((SVGImage)component).ImagesListOptionList.Select(o => o.name));
            // A barcode adds no data of its own.
            return "";
        }

        private static string Longest(IEnumerable<string> values)
        {
            // Ties keep the first value, since OrderByDescending is stable; with no values the
            // result is an empty string.
            return values.Where(v => v != null).OrderByDescending(v => v.Length).FirstOrDefault() ?? "";
        }

        private void AddToList(BindingList<BarcodeListItem> list, string componentName)
        {
            // A name already listed is ignored and nothing is saved.
            if (IndexOfName(list, componentName) < 0)
            {
                list.Add(new BarcodeListItem { Name = componentName });
                UpdateInputOutputLogSVG();
            }
        }

        private bool MoveListItem(BindingList<BarcodeListItem> list, int index, Direction direction)
        {
            // A completed swap renumbers the desc positions and saves.
            bool moved = list.Swap(index, NextIndex(index, direction));
            if (moved) UpdateInputOutputLogSVG();
            return moved;
        }

        private static int IndexOfName(BindingList<BarcodeListItem> list, string componentName)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Name == componentName) return i;
            }
            return -1;
        }

        private static void RemoveFromList(BindingList<BarcodeListItem> list, string componentName)
        {
            int index = IndexOfName(list, componentName);
            if (index >= 0) list.RemoveAt(index);
        }

        // Rebuilds the three lists from the order numbers in the components' desc.
        private void ParseInputOutputLog()
        {
            foreach (var entry in new[] { new { Key = SVGAttKey.BarcodeIn, List = _barcodeIn },
                                          new { Key = SVGAttKey.BarcodeOut, List = _barcodeOut },
                                          new { Key = SVGAttKey.Log, List = _log } })
            {
                // Places of zero or less are left out, and OrderBy is stable, so equal places keep
                // document order. Stored places 1 and 3 give a two-entry list, renumbered 1 and 2
                // at the next UpdateInputOutputLogSVG.
                var listed = _components.Select(c => new { Component = c, Place = c.GetAttributeInt32(c.MyXmlNode, SVGElement.Desc, entry.Key) })
                                        .Where(p => p.Place > 0).OrderBy(p => p.Place);
                foreach (var p in listed)
                {
                    // Locked is read only for the input list; output and log entries always start
                    // unlocked.
                    entry.List.Add(new BarcodeListItem
                        {
                            Name = p.Component.ComponentName,
                            Locked = entry.Key == SVGAttKey.BarcodeIn && p.Component.GetAttributeBool(p.Component.MyXmlNode, SVGElement.Desc, SVGAttKey.Locked)
                        });
                }
            }
        }

        #endregion
    }
}
