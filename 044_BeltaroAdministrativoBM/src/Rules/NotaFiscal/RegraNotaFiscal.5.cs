/*
 * Checks whether a fiscal-note XML string agrees with the invoice record it is attached to,
 * returning true only on a full match. For an authorized note (infNFe) it reads the number,
 * series, issue date, issuer CNPJ, recipient document and total value, and compares them with the
 * outgoing record when one is set, otherwise with the incoming one. For a number-voiding document
 * (infInut) it only requires the record's number to lie in the voided range with the same series
 * and issuer. Empty XML, or XML with neither tag, yields false.
 */
using Beltaro.Adm.Proxy;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Business.Common;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// A value that Convert cannot parse, such as an empty nNF, makes the method throw instead
        /// of returning false.
        /// </summary>
        private bool ConfereDadosNotaFiscal(LNF_NOTA_FISCAL_XML notaFiscalXml, string xml)
        {
            if (xml.IsNullOrEmpty()) return false;

            string NFe = Beltaro.Business.Common.Xml.GetConteudoTag(xml, "infNFe");
            if (!NFe.IsNullOrEmpty())
            {
                System.Globalization.CultureInfo culturaOriginal = System.Threading.Thread.CurrentThread.CurrentCulture;
                // Parsing under en-US keeps the XML's dot decimal separator meaning a decimal
                // point. Under pt-BR, for example, "1234.56" would be read with the dot as a group
                // separator.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                try
                {
                long nfNumero = Convert.ToInt64(Beltaro.Business.Common.Xml.GetConteudoTag(Beltaro.Business.Common.Xml.GetConteudoTag(NFe, "ide"), "nNF"));
                string Serie = Beltaro.Business.Common.Xml.GetConteudoTag(Beltaro.Business.Common.Xml.GetConteudoTag(NFe, "ide"), "serie");
                DateTime dataEmissao = Convert.ToDateTime(Beltaro.Business.Common.Xml.GetConteudoTag(NFe, "dhEmi"));
                string cnpjEmitente = Beltaro.Business.Common.Xml.GetConteudoTag(Beltaro.Business.Common.Xml.GetConteudoTag(NFe, "emit"), "CNPJ");
                string conteudoDest = Beltaro.Business.Common.Xml.GetConteudoTag(NFe, "dest");
                string cnpjcpf = "";
                // The recipient document is taken from CNPJ, then CPF, then idEstrangeiro, and the
                // first non-empty one is used.
                cnpjcpf = Beltaro.Business.Common.Xml.GetConteudoTag(conteudoDest, "CNPJ");
                if (cnpjcpf.IsNullOrEmpty())
                    cnpjcpf = Beltaro.Business.Common.Xml.GetConteudoTag(conteudoDest, "CPF");
                if (cnpjcpf.IsNullOrEmpty())
                    cnpjcpf = Beltaro.Business.Common.Xml.GetConteudoTag(conteudoDest, "idEstrangeiro");
                // vNF is searched under the first total tag of the whole XML, not only inside
                // infNFe.
                decimal valorTotalNF = Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(Beltaro.Business.Common.Xml.GetConteudoTag(xml, "total"), "vNF"));
                // The thread's culture on entry is restored here, and by the finally below if
                // anything above throws.
                System.Threading.Thread.CurrentThread.CurrentCulture = culturaOriginal;

                // The outgoing record takes precedence, and the incoming record is consulted only
                // when it is null.
                if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                {
                    // Dates are compared as short date strings under the restored culture, so the
                    // time of day in dhEmi is ignored. Stored documents are trimmed before
                    // comparing, but the XML values are compared as read.
                    if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO != nfNumero || notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.NF_SERIE != Serie
                    || notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO.Value.ToShortDateString() != dataEmissao.ToShortDateString()
                    || notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF?.Trim() != cnpjEmitente
                    || notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF?.Trim() != cnpjcpf
                    || notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF != valorTotalNF)
                        return false;
                    return true;
                }
                else
                {
                    if (notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO != nfNumero || notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE != Serie
                    || notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO.Value.ToShortDateString() != dataEmissao.ToShortDateString()
                    || notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF?.Trim() != cnpjEmitente
                    || notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF?.Trim() != cnpjcpf
                    || notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF != valorTotalNF)
                        return false;
                    return true;
                }
                }
                finally
                {
                    // This runs on every exit from the try, including both returns, so the
                    // caller's culture is never left changed.
                    System.Threading.Thread.CurrentThread.CurrentCulture = culturaOriginal;
                }
            }
            else
            {
                string inutNFe = Beltaro.Business.Common.Xml.GetConteudoTag(xml, "infInut");
                if (!inutNFe.IsNullOrEmpty())
                {
                    // No culture switch is made here because only integers and strings are read.
                    long nfNumeroInicio = Convert.ToInt64(Beltaro.Business.Common.Xml.GetConteudoTag(inutNFe, "nNFIni"));
                    long nfNumeroFim = Convert.ToInt64(Beltaro.Business.Common.Xml.GetConteudoTag(inutNFe, "nNFFin"));
                    string Serie = Beltaro.Business.Common.Xml.GetConteudoTag(inutNFe, "serie");
                    string cnpjEmitente = Beltaro.Business.Common.Xml.GetConteudoTag(inutNFe, "CNPJ");

                    if (notaFiscalXml.LNF_NOTA_FISCAL_SAIDA != null)
                    {
                        // The range check is inclusive. With nNFIni 100 and nNFFin 110, numbers
                        // 100 through 110 pass and 111 fails. Date, recipient and value are not
                        // checked for a voiding document.
                        if (!(notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO >= nfNumeroInicio) || !(notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO <= nfNumeroFim)
                        || notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.NF_SERIE != Serie
                        || notaFiscalXml.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF?.Trim() != cnpjEmitente)
                            return false;
                        return true;
                    }
                    else
                    {
                        if (!(notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO >= nfNumeroInicio) || !(notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO <= nfNumeroFim)
                        || notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE != Serie
                        || notaFiscalXml.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF?.Trim() != cnpjEmitente)
                            return false;
                        return true;
                    }
                }
                else
                {
                    // XML holding neither infNFe nor infInut is treated as a mismatch.
                    return false;
                }
            }
        }
    }
}
