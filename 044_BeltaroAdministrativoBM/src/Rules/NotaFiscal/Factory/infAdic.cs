using Beltaro.Administrativo.Proxy;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;
using Beltaro.Framework.BV;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class infAdic
    {
        //Crio a tag <infAdic>
        public static XElement GetinfAdic(HeaderNF nf, XNamespace ns, string msgInfCpl = null, string msgObsNotaFiscalFisco = null, string msgObsNotaFiscalFiscoSistema = null)
        {

            //Preenchendo dados das informações adicionais.

            //Cria a tag
            XElement infAdic = new XElement(ns + "infAdic");

            // Joined with " - " in the order: invoice text, ministry message, system message.
            var listaInfoParaFisco = new List<string>(3);

            // Informação adicional de interesse do fisco. (Parâmetro disponível somente para NF-e)
            if (!String.IsNullOrWhiteSpace(nf.InformAdicionalFisco))
                listaInfoParaFisco.Add(nf.InformAdicionalFisco.TrimEnd());

            // Mensagem padrão MINISTÉRIO DA FAZENDA (Digitar observação desejada para a mensagem para fisco. Ex.: SERVIÇO TRIBUTADO PELO ISSQN)
            if (!String.IsNullOrWhiteSpace(msgObsNotaFiscalFisco))
                listaInfoParaFisco.Add(msgObsNotaFiscalFisco.TrimEnd());

            //Mensagem padrão MD SISTEMA BELTARO (Digitar observação desejada para a mensagem para fisco. Ex.: SERVIÇO TRIBUTADO PELO ISSQN)
            if (!String.IsNullOrWhiteSpace(msgObsNotaFiscalFiscoSistema))
                listaInfoParaFisco.Add(msgObsNotaFiscalFiscoSistema.TrimEnd());

            if (listaInfoParaFisco.Count > 0)
            {
                // Ajustando tag/campo informação adicional para o fisco.
                var infoParaFisco = Xml.AjustaValorTag(String.Join(" - ", listaInfoParaFisco));

                // AjustaValorTag may return empty text, in which case infAdFisco is left out.
                if (!String.IsNullOrEmpty(infoParaFisco))
                    infAdic.Add(new XElement(ns + "infAdFisco", infoParaFisco));
            }

            // Ajustando tag/campo informação adicional do contribuinte concatenando os valores da nota fiscal, dos parâmetros e do cfop.
            String informAdicionalEmitente;
            // The invoice text comes first and the msgInfCpl text is appended after " - "; when
            // one side is blank, the other is used alone.
            if (String.IsNullOrWhiteSpace(msgInfCpl))
            {
                // A null invoice text stays null, and the check below then omits infCpl.
                informAdicionalEmitente = nf.InformAdicionalEmitente?.TrimEnd();
            }
            else if (String.IsNullOrWhiteSpace(nf.InformAdicionalEmitente))
            {
                informAdicionalEmitente = msgInfCpl.TrimEnd();
            }
            else
            {
                informAdicionalEmitente = nf.InformAdicionalEmitente.TrimEnd() + " - " + msgInfCpl.TrimEnd();
            }

            if (!String.IsNullOrWhiteSpace(informAdicionalEmitente))
                infAdic.Add(new XElement(ns + "infCpl", Xml.AjustaValorTag(informAdicionalEmitente)));

            if (nf.ObsCont_LISTA != null && nf.ObsCont_LISTA.Count > 0)
            {
                // Only contributor-type observations are written here, as obsCont, each with its
                // xCampo attribute and xTexto child.
                foreach (ObsCont obsCont in nf.ObsCont_LISTA.Where(x => x.LxTipoObsFiscoCont == Byte.Parse(LX_TIPO_OBS_FISCO_CONT.Contribuinte.Value)))
                {
                    XElement insObsCont = new XElement(ns + "obsCont", new XAttribute("xCampo", obsCont.XCampo), new XElement(ns + "xTexto", obsCont.XTexto));
                    infAdic.Add(insObsCont);
                }
            }

            if (nf.ObsFisco_LISTA != null && nf.ObsFisco_LISTA.Count > 0)
            {
                // Only fisco-type observations are taken from ObsFisco_LISTA; they are emitted as
                // obsFisco after all obsCont elements.
                foreach (ObsFisco obsCont in nf.ObsFisco_LISTA.Where(x => x.LxTipoObsFiscoCont == Byte.Parse(LX_TIPO_OBS_FISCO_CONT.Fisco.Value)))
                {
                    XElement insObsCont = new XElement(ns + "obsFisco", new XAttribute("xCampo", obsCont.XCampo), new XElement(ns + "xTexto", obsCont.XTexto));
                    infAdic.Add(insObsCont);
                }
            }

            return infAdic;
        }
    }
}
