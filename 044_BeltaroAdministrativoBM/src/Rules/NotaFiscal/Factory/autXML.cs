/*
 * Turns the note's authorized-download list into serialized autXML elements, taking at most the
 * first ten entries in list order. Each entry carries a zero-padded CNPJ when present, otherwise a
 * zero-padded CPF. A null or empty list gives an empty result list, never null.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    using Beltaro.Administrativo.BM.Domains;
    using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
    using Beltaro.Business.Common;
    using Beltaro.Tools;

    using System;

    using System.Collections.Generic;

    using System.Linq;

    using System.Xml.Linq;

    public class autXML
    {
        public static List<XElement> GetautXML(HeaderNF nf, XNamespace ns)
        {
            List<XElement> ListAutXML = new List<XElement>();

            if (nf.AutXml_LISTA != null && nf.AutXml_LISTA.Any())
            {
                var count = 1;
                foreach (AutXml autXmlItem in nf.AutXml_LISTA)
                {
                    // count starts at 1 and goes up after each element is added, so the eleventh
                    // entry triggers the break.
                    if (count <=  10)
{
                    
                    XmlEntities.autXML _autXML = new XmlEntities.autXML();

                        // CNPJ takes priority over CPF; for example, a 13-digit CNPJ gets one
                        // leading zero. An entry with neither value is still serialized, with
                        // neither field set.
                        if (!String.IsNullOrEmpty(autXmlItem.CNPJ))
                            _autXML.CNPJ = autXmlItem.CNPJ.PadLeft(14, '0');
                        else if (!String.IsNullOrEmpty(autXmlItem.CPF))
                            _autXML.CPF = autXmlItem.CPF.PadLeft(11, '0');

                        XElement _autXMLXml = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.autXML), _autXML);

                    count += 1;
                    ListAutXML.Add(_autXMLXml);
                    }
                    else
                    {
                        break;
                    }
                }
               
            }

            return ListAutXML;
        }
    }
}
