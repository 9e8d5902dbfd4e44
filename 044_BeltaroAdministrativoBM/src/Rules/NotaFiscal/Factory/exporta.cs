/*
 * Builds the export element from the header's dispatch place, shipping place and exit state, then
 * returns it serialized. The places are cut to at most 60 characters, so a 75-character place
 * keeps its first 60. The state is cut to 2 characters. An empty value becomes null.
 */
using Beltaro.Business.Common;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class exporta
    {
        public static XElement GetExporta(HeaderNF nf, XNamespace ns)
        {
            // exporta
            XmlEntities.exporta exporta = new XmlEntities.exporta
            {
                xLocDespacho = !string.IsNullOrEmpty(nf.LocalDespacho) ? nf.LocalDespacho.Substring(0, nf.LocalDespacho.Length > 60 ? 60 : nf.LocalDespacho.Length) : null,//G60
                xLocExporta = !string.IsNullOrEmpty(nf.LocalEmbarque) ? nf.LocalEmbarque.Substring(0, nf.LocalEmbarque.Length > 60 ? 60 : nf.LocalEmbarque.Length) : null,//G61
                UFSaidaPais = !string.IsNullOrEmpty(nf.SiglaUfEmbarque) ? nf.SiglaUfEmbarque.Substring(0, nf.SiglaUfEmbarque.Length > 2 ? 2 : nf.SiglaUfEmbarque.Length) : null
            };

            XElement xExporta = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.exporta), exporta);

            return xExporta;
        }
    }
}
