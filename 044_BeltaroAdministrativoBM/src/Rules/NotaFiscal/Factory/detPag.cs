/*
 * Builds one payment-detail entity for each entry in the note header's payment list and returns
 * them in the same order. The list is empty when there are no payments. The payment code, amount,
 * optional payer CNPJ/UF and card data depend on the XML version, the issue purpose and two
 * feature flags. Each flag applies only when the branch's state is in that flag's list of
 * participating states. The a-vista/a-prazo indicator depends on `cobr`/`dup` children already
 * present in the passed `xml` element, so duplicates must be added to `xml` before this runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Common;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class detPag
    {
        public static List<XmlEntities.detPag> GetdetPag(HeaderNF nf, XElement xml, XNamespace ns)
        {
            List<XmlEntities.detPag> lDetPag = new List<XmlEntities.detPag>();

            // Both flags start from the note-rule settings and are computed once, outside the
            // loop, so every payment sees the same values.
            bool habilitaNT202300 = nf._ruleNotaTecnica.habilita_NT_2023_004;
            bool habilitaSEFAZ142 = nf._ruleNotaTecnica.habilita_IN_Sefaz_142_2025_11_17_TPag91;

            // Turns the flag off when the branch's state is not in the participating list; with
            // the flag already off, the result is the same.
            if (!nf._ruleNotaTecnica.ufs_participantes_NT_2023_004.Contains(nf.FilialEndSiglaUf) && nf._ruleNotaTecnica.habilita_NT_2023_004)
            {
                habilitaNT202300 = false;
            }

            // The same state filter as above, applied to the deferred-payment rule flag.
            if (!nf._ruleNotaTecnica.ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91.Contains(nf.FilialEndSiglaUf) && nf._ruleNotaTecnica.habilita_IN_Sefaz_142_2025_11_17_TPag91)
            {
                habilitaSEFAZ142 = false;
            }

            // detPag Pos Credito
            if (nf.Pagamento_LISTA != null && nf.Pagamento_LISTA.Count > 0)
            {
                foreach (var pagamento in nf.Pagamento_LISTA)
                {
                    XmlEntities.detPag pag = new XmlEntities.detPag();

                    // TPAG + PAGAMENTO POSTERIOR
                    if (nf.VersaoXml == Domains.LX_VERSAO_XML.XMLVersao4.Value)
                    {
                        // The version-4 steps run in order and the later ones win. The code is
                        // first left-padded to two digits (for example "3" becomes "03"), then
                        // Duplicata Mercantil is replaced by Outros, and finally purpose 3 or 4
                        // forces "90" over either result.
                        if (!string.IsNullOrEmpty(pagamento.LxFormaPagamentoNFE))
                        {
                            pag.tPag = pagamento.LxFormaPagamentoNFE.ToString().PadLeft(2, '0');
                        }
                        // EMITENTE ENVIA DUPLICATA MERCANTIL, MAS O CLIENTE PODE RECEBER COMO OUTROS
                        if (pagamento.LxFormaPagamentoNFE == Domains.LX_FORMA_PAGAMENTO_NFE.DuplicataMercantil.Value)
                        {
                            pag.tPag = Domains.LX_FORMA_PAGAMENTO_NFE.Outros.Value;
                        }

                        // FORMA DE PAGAMENTO XMLVERSION 4.00
                        if (nf.FinalidadeEmissao == 3 || nf.FinalidadeEmissao == 4)
                        {
                            pag.tPag = "90";
                        }
                    }
                    else
                    {
                        // Other XML versions use the padded payment code as it is, without the
                        // Duplicata Mercantil or purpose overrides.
                        pag.tPag = pagamento.LxFormaPagamentoNFE.ToString().PadLeft(2, '0');
                    }

                    // A fresh rule instance is created for each payment, and its check decides
                    // below whether `xPag` gets the payment-method description.
                    Common.RuleNotaTecnica_2020_006_1_20 rule006 = new Common.RuleNotaTecnica_2020_006_1_20(null);

                    // DEFINE UF: UF DO EMISSOR, SENÃO A UF DA FILIAL
                    string uf = !string.IsNullOrEmpty(nf.EmissorEndSiglaUf) ? nf.EmissorEndSiglaUf : !string.IsNullOrEmpty(nf.FilialEndSiglaUf) ? nf.FilialEndSiglaUf : string.Empty;

                    // VERIFICA SE USA NT_2020_006_1.20 PARA PREENCHER A DESCRICAO DO MEIO DE PAGAMENTO "xPag"
                    bool usaNT_2020_006_1_20 = rule006.ValidaUtilizacaoNT(nf.FilialIdPfjFilial, nf.IdBeltaro, uf);

                    // When the rule does not apply, `xPag` stays unset.
                    if (usaNT_2020_006_1_20)
                    {
                        pag.xPag = pagamento.DescMeioPagamento;
                    }

                    // Adiciona detPag Pos Credito
                    pag.vPag = Util.FormataValor((pag.tPag == Domains.LX_FORMA_PAGAMENTO_NFE.SemPagamento.Value ||
                        (habilitaSEFAZ142 && pag.tPag == Domains.LX_FORMA_PAGAMENTO_NFE.PagamentoPosterior.Value) ? 0 : pagamento.ValorPagamento), 2);

                    // The date is written as year-month-day, or left null when the payment has no
                    // date.
                    pag.dPag = pagamento.DataPagamento.HasValue ? pagamento.DataPagamento.Value.ToString("yyyy-MM-dd") : null;

                    // Payer CNPJ and UF go out together, only when both are filled and the NT
                    // 2023.004 flag is on.
                    if (!string.IsNullOrEmpty(pagamento.CnpjPagamento) && !string.IsNullOrEmpty(pagamento.UfPagamento) && habilitaNT202300)
                    {
                        pag.CNPJPag = pagamento.CnpjPagamento;
                        pag.UFPag = pagamento.UfPagamento;
                    }


                    // Verifica se o cliente tem duplicatas (então só tratamento abaixo para clientes com duplicata)
                    List<XElement> cobr = xml.Elements().Where(x => x.Name.LocalName == "cobr").ToList();

                    // `cobr` holds only direct children of `xml`. `indPag` is set only when they
                    // contain at least one `dup`, the origin is 1, 4 or 5, an indicator exists and
                    // the version is 4.
                    if (cobr != null && cobr.Elements() != null && cobr.Elements().Where(x => x.Name.LocalName == "dup").Count() > 0 &&
                        (nf.LxOrigemNf == 1 || nf.LxOrigemNf == 4 || nf.LxOrigemNf == 5) && nf.IndicadorFormaPagto != null && nf.VersaoXml == Domains.LX_VERSAO_XML.XMLVersao4.Value)
                    {
                        // An indicator equal to the a-vista value, or equal to 0, gives "0". Any
                        // other value gives the a-prazo domain value as text.
                        pag.indPag = nf.IndicadorFormaPagto == Convert.ToByte(Domains.LX_INDICADOR_FORMA_PGTO.PagamentoAVista.Value) ? "0" : nf.IndicadorFormaPagto == 0 ? "0" : Convert.ToString(Domains.LX_INDICADOR_FORMA_PGTO.PagamentoAPrazo.Value);
                    }


                    #region Serializar detalhe Pagamento
                    XElement detPag = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.detPag), pag);
                    #endregion

                    #region card

                    // Card data is attached only when an authorization number exists. Empty
                    // acquirer CNPJ or brand becomes null, and the brand is padded to two digits.
                    if (!string.IsNullOrEmpty(pagamento.NumeroAutorizacaoCartao))
                    {
                        // Receiver CNPJ and terminal id are also gated by the NT 2023.004 flag.
                        card card = new card
                        {
                            CNPJ = !string.IsNullOrEmpty(pagamento.CnpjCredenciadoraCartao) ? pagamento.CnpjCredenciadoraCartao : null,
                            tBand = !string.IsNullOrEmpty(pagamento.LxBandeiraOperadoraCartao) ? pagamento.LxBandeiraOperadoraCartao.PadLeft(2, '0') : null,
                            cAut = pagamento.NumeroAutorizacaoCartao,
                            CNPJReceb = !string.IsNullOrEmpty(pagamento.CnpjBeneficiarioPgto) && habilitaNT202300 ? pagamento.CnpjBeneficiarioPgto : null,
                            idTermPag = !string.IsNullOrEmpty(pagamento.IdTerminalPgto) && habilitaNT202300 ? pagamento.IdTerminalPgto : null
                        };

                        // A null integration type compares as false here, so `tpIntegra` stays
                        // unset.
                        if (pagamento.LxTipoIntegracaoPagamentoCartao > 0)
                        {
                            card.tpIntegra = pagamento.LxTipoIntegracaoPagamentoCartao.Value.ToString();
                        }

                        XElement auth = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.card), card);

                        pag.card = card;
                    }
                    #endregion

                    lDetPag.Add(pag);
                }
            }

            return lDetPag;
        }

    }
}
