using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

namespace PrineNo
{
    /// <summary>
    /// The project file: a root element holding one element per map layer, whose attributes
    /// (LayerId, LayerName, BorderSize, Trans, TextSize, TextShow, TextStyle, BorderColor,
    /// Visible, FontColor, FillColor, BackStyle, ShapeSize, MarkerType) keep the layer's style.
    /// Without a file name the default project in the executable's folder is used.
    /// </summary>
    public class XMLHelperMethods
    {
        private const string rootElementName = "Layers";
        private const string layerElementName = "Layer";

        /// <summary>
        /// Layout of the project file, used when a validation does not generate its schema.
        /// </summary>
        private const string projectSchema =
            "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">" +
            "<xs:element name=\"" + rootElementName + "\"><xs:complexType><xs:sequence>" +
            "<xs:element name=\"" + layerElementName + "\" minOccurs=\"0\" maxOccurs=\"unbounded\"><xs:complexType>" +
            "<xs:attribute name=\"LayerId\" type=\"xs:string\" use=\"required\"/>" +
            "<xs:attribute name=\"LayerName\" type=\"xs:string\"/><xs:attribute name=\"BorderSize\" type=\"xs:string\"/>" +
            "<xs:attribute name=\"Trans\" type=\"xs:string\"/><xs:attribute name=\"TextSize\" type=\"xs:string\"/>" +
            "<xs:attribute name=\"TextShow\" type=\"xs:string\"/><xs:attribute name=\"TextStyle\" type=\"xs:string\"/>" +
            "<xs:attribute name=\"BorderColor\" type=\"xs:string\"/><xs:attribute name=\"Visible\" type=\"xs:string\"/>" +
            "<xs:attribute name=\"FontColor\" type=\"xs:string\"/><xs:attribute name=\"FillColor\" type=\"xs:string\"/>" +
            "<xs:attribute name=\"BackStyle\" type=\"xs:string\"/><xs:attribute name=\"ShapeSize\" type=\"xs:string\"/>" +
            "<xs:attribute name=\"MarkerType\" type=\"xs:string\"/>" +
            "</xs:complexType></xs:element></xs:sequence></xs:complexType></xs:element></xs:schema>";

        private string DefaultFileName
        {
            get { return Path.Combine(new FileInfo(Application.ExecutablePath).Directory.FullName, UserConstants.booksFileName); }
        }

        /// <summary>
        /// Loads the project file, or the default project when fileName is empty. With generateXML
        /// a missing file gives an empty project. Returns null when the file can't be read or is
        /// no XML.
        /// </summary>
        public XmlDocument LoadDocument(bool generateXML, string fileName)
        {
            string path = string.IsNullOrEmpty(fileName) ? DefaultFileName : fileName;
            XmlDocument doc = new XmlDocument();

            try
            {
                if (generateXML && !File.Exists(path))
                    doc.AppendChild(doc.CreateElement(rootElementName));
                else
                    doc.Load(path);
            }
            catch (Exception ex) when (ex is IOException || ex is XmlException || ex is UnauthorizedAccessException)
            {
                return null;
            }

            return doc;
        }

        /// <summary>
        /// Loads the default project like LoadDocument and validates it: against the project
        /// layout, or with generateSchema against a schema inferred from the document. Returns
        /// null when it can't be loaded or is not valid.
        /// </summary>
        public XmlDocument LoadDocumentWithSchemaValidation(bool generateXML, bool generateSchema)
        {
            XmlDocument doc = LoadDocument(generateXML, "");

            if (doc == null)
                return null;

            doc.Schemas = GetSchemas(doc, generateSchema);

            try
            {
                doc.Validate(null);
            }
            catch (XmlSchemaValidationException)
            {
                return null;
            }

            return doc;
        }

        /// <summary>
        /// A new layer element of doc holding the style of obj, not yet inserted. Null when there
        /// is no document or it already holds a layer with this id.
        /// </summary>
        public XmlElement AddNewLayer(ProjectXmlObject obj, XmlDocument doc)
        {
            if (doc == null || GetLayer(obj.LayerId, doc) != null)
                return null;

            XmlElement layer = doc.CreateElement(layerElementName);
            layer.SetAttribute("LayerId", obj.LayerId);
            layer.SetAttribute("LayerName", obj.LayerName);
            layer.SetAttribute("BorderSize", obj.BorderSize);
            layer.SetAttribute("Trans", obj.Trans);
            layer.SetAttribute("TextSize", obj.TextSize);
            layer.SetAttribute("TextShow", obj.TextShow);
            layer.SetAttribute("TextStyle", obj.TextStyle);
            layer.SetAttribute("BorderColor", obj.BorderColor);
            layer.SetAttribute("Visible", obj.Visible);
            layer.SetAttribute("FontColor", obj.FontColor);
            layer.SetAttribute("FillColor", obj.FillColor);
            layer.SetAttribute("BackStyle", obj.BackStyle);
            layer.SetAttribute("ShapeSize", obj.ShapeSize);
            layer.SetAttribute("MarkerType", obj.MarkerType);

            return layer;
        }

        /// <summary>
        /// Inserts a layer element into its document at UserConstants.positionTop/Bottom, or
        /// above/below refNode. With validate the document must then fit the project layout (or,
        /// with generateSchema, the layout inferred from the document before the insert); if it
        /// does not, the element is taken out again and the validation error is thrown.
        /// </summary>
        public void InsertLayerElement(XmlElement elem, string position, XmlNode refNode, bool validate, bool generateSchema)
        {
            XmlDocument doc = elem.OwnerDocument;
            XmlSchemaSet schemas = validate ? GetSchemas(doc, generateSchema) : null;

            if (position == UserConstants.positionTop)
                doc.DocumentElement.PrependChild(elem);
            else if (position == UserConstants.positionAbove)
                doc.DocumentElement.InsertBefore(elem, refNode);
            else if (position == UserConstants.positionBelow)
                doc.DocumentElement.InsertAfter(elem, refNode);
            else
                doc.DocumentElement.AppendChild(elem);

            if (validate)
            {
                doc.Schemas = schemas;
                try
                {
                    doc.Validate(null);
                }
                catch (XmlSchemaValidationException)
                {
                    doc.DocumentElement.RemoveChild(elem);
                    throw;
                }
            }
        }

        /// <summary>
        /// The layer element whose LayerId is layerId, or null.
        /// </summary>
        public XmlNode GetLayer(string layerId, XmlDocument doc)
        {
            if (doc == null || doc.DocumentElement == null)
                return null;

            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element && ((XmlElement)node).GetAttribute("LayerId") == layerId)
                    return node;
            }

            return null;
        }

        /// <summary>
        /// Reads the style attributes of a layer element; an attribute the element lacks leaves
        /// its argument as it was.
        /// </summary>
        public void GetLayerInformation(ref string layerId, ref string layerName, ref string borderSize, ref string trans,
            ref string textSize, ref string textShow, ref string textStyle, ref string borderColor, ref string visible,
            ref string fontColor, ref string fillColor, ref string backStyle, ref string shapeSize, ref string markerType,
            XmlNode layer)
        {
            ReadAttribute(layer, "LayerId", ref layerId);
            ReadAttribute(layer, "LayerName", ref layerName);
            ReadAttribute(layer, "BorderSize", ref borderSize);
            ReadAttribute(layer, "Trans", ref trans);
            ReadAttribute(layer, "TextSize", ref textSize);
            ReadAttribute(layer, "TextShow", ref textShow);
            ReadAttribute(layer, "TextStyle", ref textStyle);
            ReadAttribute(layer, "BorderColor", ref borderColor);
            ReadAttribute(layer, "Visible", ref visible);
            ReadAttribute(layer, "FontColor", ref fontColor);
            ReadAttribute(layer, "FillColor", ref fillColor);
            ReadAttribute(layer, "BackStyle", ref backStyle);
            ReadAttribute(layer, "ShapeSize", ref shapeSize);
            ReadAttribute(layer, "MarkerType", ref markerType);
        }

        /// <summary>
        /// Sets the one style attribute named by elementName to its value among the arguments.
        /// </summary>
        public void EditLayer(string elementName, string layerId, string layerName, string borderSize, string trans,
            string textSize, string textShow, string textStyle, string borderColor, string visible, string fontColor,
            string shapeSize, string markerType, XmlNode layer, string fillColor)
        {
            // The main form names the transparency "Transparent"; the file keeps it as "Trans".
            if (elementName == "Transparent")
                elementName = "Trans";

            string value;
            switch (elementName)
            {
                case "LayerId": value = layerId; break;
                case "LayerName": value = layerName; break;
                case "BorderSize": value = borderSize; break;
                case "Trans": value = trans; break;
                case "TextSize": value = textSize; break;
                case "TextShow": value = textShow; break;
                case "TextStyle": value = textStyle; break;
                case "BorderColor": value = borderColor; break;
                case "Visible": value = visible; break;
                case "FontColor": value = fontColor; break;
                case "ShapeSize": value = shapeSize; break;
                case "MarkerType": value = markerType; break;
                case "FillColor": value = fillColor; break;
                default: return;
            }

            ((XmlElement)layer).SetAttribute(elementName, value);
        }

        public void SaveXML(XmlDocument doc, string fileName)
        {
            doc.Save(fileName);
        }

        private static void ReadAttribute(XmlNode layer, string name, ref string value)
        {
            XmlAttribute attribute = layer.Attributes[name];
            if (attribute != null)
                value = attribute.Value;
        }

        private static XmlSchemaSet GetSchemas(XmlDocument doc, bool generateSchema)
        {
            if (generateSchema)
                return new XmlSchemaInference().InferSchema(new XmlNodeReader(doc));

            XmlSchemaSet schemas = new XmlSchemaSet();
            schemas.Add(null, XmlReader.Create(new StringReader(projectSchema)));
            return schemas;
        }
    }
}
