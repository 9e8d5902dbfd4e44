/*
 * Creates an empty infNFe element with the attributes Id and versao.
 */
using Beltaro.Administrativo.Proxy;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;
using Beltaro.Framework.BV;
using System.Xml.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class infNfe
    {
        //Crio a tag <infNFe> e atribuo seus campos.
        public static XElement GetinfNFe(string versaoSchema, string chave, XNamespace ns)
        {
            XElement infnfe = new XElement(ns + "infNFe");

            // A null key yields Id "NFe" and a null schema version yields an empty versao
            // attribute, so neither case throws.
            infnfe.Add(new XAttribute("Id", "NFe" + (chave == null ? "" : chave)));
            infnfe.Add(new XAttribute("versao", versaoSchema == null ? "" : versaoSchema));

            return infnfe;
        }
    }
}
