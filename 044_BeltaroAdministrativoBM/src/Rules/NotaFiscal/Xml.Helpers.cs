using System;
using XmlHelper = Beltaro.Business.Common.Xml;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Inside Rules.NotaFiscal the name Xml means this class, so the static tag helpers the invoice code calls as
    /// Xml.GetConteudoTag(...) are exposed here too; each one is Beltaro.Business.Common.Xml's.
    /// </summary>
    public partial class Xml
    {
        public static string GetConteudoTag(string xml, string tag) { return XmlHelper.GetConteudoTag(xml, tag); }
        public static string GetConteudoTagCompleta(string xml, string tag) { return XmlHelper.GetConteudoTagCompleta(xml, tag); }
        public static bool TagExists(string xml, string tag) { return XmlHelper.TagExists(xml, tag); }
        public static string GetConteudoAtributo(string xml, string attribute) { return XmlHelper.GetConteudoAtributo(xml, attribute); }
        public static string GetConteudoAtributoRecursivo(string xml, string attribute) { return XmlHelper.GetConteudoAtributoRecursivo(xml, attribute); }
        public static string GetXmlSemEspacoSemAcento(string xml) { return XmlHelper.GetXmlSemEspacoSemAcento(xml); }
        public static string AjustaValorTag(string valor) { return XmlHelper.AjustaValorTag(valor); }
        public static System.Xml.Linq.XElement SerializarEntidade(Type type, object entity) { return XmlHelper.SerializarEntidade(type, entity); }
    }
}
