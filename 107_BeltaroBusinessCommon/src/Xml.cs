// Beltaro framework (Beltaro.Business.Common), missing from the first commit: the XML helpers the electronic invoice
// (NF-e) code uses to read tags and attributes of XML text and to write entities as XML.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Beltaro.Business.Common
{
    public static class Xml
    {
        static XElement Parse(string xml)
        {
            return string.IsNullOrWhiteSpace(xml) ? null : XElement.Parse(xml, LoadOptions.PreserveWhitespace);
        }

        static XElement FirstElement(string xml, string tag)
        {
            XElement root;
            try { root = Parse(xml); }
            // The content of a tag with several child elements (GetConteudoTag) has no one root: read as a root's children.
            catch (XmlException) { root = XElement.Parse("<r>" + xml + "</r>", LoadOptions.PreserveWhitespace); }
            return root == null ? null : root.DescendantsAndSelf().FirstOrDefault(e => e.Name.LocalName == tag);
        }

        /// <summary>Content of the first element named <paramref name="tag"/> (any depth, any namespace): its text, or the XML
        /// of its child elements, which callers read tags from in turn; "" when there is none.</summary>
        public static string GetConteudoTag(string xml, string tag)
        {
            var element = FirstElement(xml, tag);
            if (element == null) return string.Empty;
            return element.HasElements ? string.Concat(element.Nodes().Select(n => n.ToString(SaveOptions.DisableFormatting))) : element.Value;
        }

        /// <summary>The whole first element named <paramref name="tag"/> as XML text; "" when there is none.</summary>
        public static string GetConteudoTagCompleta(string xml, string tag)
        {
            var element = FirstElement(xml, tag);
            return element == null ? string.Empty : element.ToString(SaveOptions.DisableFormatting);
        }

        public static bool TagExists(string xml, string tag)
        {
            return FirstElement(xml, tag) != null;
        }

        /// <summary>Value of the attribute of the root element; "" when absent.</summary>
        public static string GetConteudoAtributo(string xml, string attribute)
        {
            var root = Parse(xml);
            var found = root == null ? null : root.Attributes().FirstOrDefault(a => a.Name.LocalName == attribute);
            return found == null ? string.Empty : found.Value;
        }

        /// <summary>Value of the first attribute of that name at any depth; "" when absent.</summary>
        public static string GetConteudoAtributoRecursivo(string xml, string attribute)
        {
            var root = Parse(xml);
            var found = root == null ? null : root.DescendantsAndSelf().SelectMany(e => e.Attributes()).FirstOrDefault(a => a.Name.LocalName == attribute);
            return found == null ? string.Empty : found.Value;
        }

        /// <summary>The XML without whitespace between tags, line breaks and accents (as the tax authority's signature expects).</summary>
        public static string GetXmlSemEspacoSemAcento(string xml)
        {
            var text = Regex.Replace(xml ?? string.Empty, @">\s+<", "><").Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty);
            return RemoveAcentos(text.Trim());
        }

        /// <summary>A text value for a tag: line breaks and tabs become spaces, runs of spaces become one, ends trimmed.</summary>
        public static string AjustaValorTag(string valor)
        {
            if (valor == null)
                return null;
            return Regex.Replace(valor.Replace("\r", " ").Replace("\n", " ").Replace("\t", " "), " {2,}", " ").Trim();
        }

        /// <summary>The entity as an XML element (no xsi/xsd namespace declarations); callers rename it and add it to
        /// the document they build.</summary>
        public static XElement SerializarEntidade(Type type, object entity)
        {
            var serializer = new XmlSerializer(type);
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, string.Empty);
            var document = new XDocument();
            using (var xmlWriter = document.CreateWriter())
                serializer.Serialize(xmlWriter, entity, namespaces);
            var root = document.Root;
            root.Remove();
            return root;
        }

        internal static string RemoveAcentos(string text)
        {
            var normalized = text.Normalize(NormalizationForm.FormD);
            var builder = new StringBuilder(normalized.Length);
            foreach (var c in normalized)
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    builder.Append(c);
            return builder.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
