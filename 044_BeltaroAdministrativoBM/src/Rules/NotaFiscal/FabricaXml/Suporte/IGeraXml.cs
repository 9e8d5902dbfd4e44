/*
 * Produces an XML element in the given namespace.
 */
using System.Xml.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte
{
    public interface IGeraXml
    {
        XElement GetTag(XNamespace ns);
    }
}
