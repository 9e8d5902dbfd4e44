/*
 * Builds the pag group of the nota fiscal XML as an XElement from a HeaderNF and the already built
 * XML, choosing one of three paths. If the origin is set and is not PDV, and FinalidadeEmissao is
 * 3 or 4, or the note is a complementary note whose items are all zero-valued, or
 * IndicaFinanceiroOperacaoFinalidade is false, the note gets a single zero SemPagamento entry.
 * Otherwise a non-empty Pagamento_LISTA is handed to detPag.GetdetPag. Failing that, a non-empty
 * Fatura_LISTA yields one entry worth the vNF of the total group. A flag read from
 * nf._ruleNotaTecnica decides which payment types count when vTroco is set.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class pag
    {
        /// <summary>
        /// xml must hold a total child containing ICMSTot, because the self-built paths only emit
        /// output inside that match; ns is used only by detPag.GetdetPag.
        /// </summary>
        public static XElement Getpag(HeaderNF nf, XElement xml, XNamespace ns)
        {
            XElement xElementpag = null;
            List<byte> lxFinalidadeEmissaoCodigos = new List<byte> { 3, 4 };//Ajuste (Ticket 728076) - TI-23784
            BeltaroAdministrativo adm = new BeltaroAdministrativo();
            // The executaRotina flag ends up true only when the rule enables it and
            // FilialEndSiglaUf is in the participating list; enabled with the UF missing from the
            // list gives false.
            bool executaRotina_IN_Sefaz_142_2025_11_17_TPag91 = nf._ruleNotaTecnica.habilita_IN_Sefaz_142_2025_11_17_TPag91;
            if (!nf._ruleNotaTecnica.ufs_participantes_IN_Sefaz_142_2025_11_17_TPag91.Contains(nf.FilialEndSiglaUf) && nf._ruleNotaTecnica.habilita_IN_Sefaz_142_2025_11_17_TPag91)
            {
                executaRotina_IN_Sefaz_142_2025_11_17_TPag91 = false;
            }

            bool NotaComplementarTransporte = false;
            //Ajuste - TI-24635 | Task 731511
            if (nf.IndicaNotaComplementar == true)
            {
                // A complementary note counts as transport-only when it has at least one item and
                // no item has ValorTotal above zero; an empty item list leaves it false.
                if (nf.ItemNF_LISTA.Any() && !nf.ItemNF_LISTA.Where(x => x.ValorTotal > 0).Any())
                    NotaComplementarTransporte = true;
            }

            // Ajuste - QAS-2638
            if (nf.LxOrigemNf != null && nf.LxOrigemNf != Convert.ToInt16(LX_ORIGEM_NF.GeradoViaPDV.Value) &&
                    (nf.FinalidadeEmissao != null && lxFinalidadeEmissaoCodigos.Contains((byte)nf.FinalidadeEmissao)      // Ajuste (Ticket 728076) - TI-23784 Inclusao na condição
                        || (NotaComplementarTransporte || (nf.IndicaFinanceiroOperacaoFinalidade != null && nf.IndicaFinanceiroOperacaoFinalidade == false))) // Ajuste - TI-24635 | Task 731511
            )
            {
                #region [ TAG pag Sem Pagamento ]
                // Reached when LxOrigemNf is set and is not the PDV origin, and also
                // FinalidadeEmissao is in the 3/4 list, or the transport-only case holds, or
                // IndicaFinanceiroOperacaoFinalidade is explicitly false; && binds tighter than
                // ||, so the FinalidadeEmissao null check guards only its own cast.
                var lst = new List<Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.detPag>();
                // lst lives outside the loops, so each ICMSTot found under a total element appends
                // another entry to the same list and serializes again, and the last serialization
                // is the one returned.
                foreach (var i in xml.Elements().Where(x => x.Name.LocalName == "total"))
                {
                    foreach (var item in i.Elements())
                    {
                        if (item.Name.LocalName == "ICMSTot")
                        {
                            var _pag = new Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.pag();
                            var det = new Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.detPag
                                          {
                                              tPag = LX_FORMA_PAGAMENTO_NFE.SemPagamento.Value,
                                              vPag = Util.FormataValor(0,2)
                                          };
                            // indPag is written only for XML version 4, with a non-null
                            // IndicadorFormaPagto and an origin other than 1, 4 and 5; otherwise
                            // it is left unset.
                            if (nf.LxOrigemNf != 1 &&
                                nf.LxOrigemNf != 4 && // Ajuste - TI-24635 | Task 731511
                                nf.LxOrigemNf != 5 && // Ajuste - TI-24635 | Task 731511
                                nf.IndicadorFormaPagto != null &&
                                nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value) 
                            {
                                // An indicator equal to PagamentoAVista maps to "0", any other
                                // nonzero indicator to the PagamentoAPrazo value as text, and 0 to
                                // "0".
                                det.indPag = nf.IndicadorFormaPagto == Convert.ToByte(LX_INDICADOR_FORMA_PGTO.PagamentoAVista.Value) ? "0" : nf.IndicadorFormaPagto != 0 ? Convert.ToString(LX_INDICADOR_FORMA_PGTO.PagamentoAPrazo.Value) : "0";
                            }
                            lst.Add(det);
                            _pag.detPags = lst;
                            //Ajuste (Ticket 728076) - TI-23784
                            if (_pag.detPags.Count(w => (executaRotina_IN_Sefaz_142_2025_11_17_TPag91 ? (w.tPag != LX_FORMA_PAGAMENTO_NFE.SemPagamento.Value && w.tPag != LX_FORMA_PAGAMENTO_NFE.PagamentoPosterior.Value) : (w.tPag != LX_FORMA_PAGAMENTO_NFE.SemPagamento.Value))) > 0)
                                _pag.vTroco = Util.FormataValor((nf.Pagamento_LISTA != null ? nf.Pagamento_LISTA.Where(w => w.ValorTroco > 0 && w.ValorTroco != null).Any() ? (nf.Pagamento_LISTA.Where(w => w.ValorTroco > 0 && w.ValorTroco != null).Select(s => s.ValorTroco).Sum() != null ? nf.Pagamento_LISTA.Select(s => s.ValorTroco).Sum() : 0) : 0 : 0), 2);

                            xElementpag = Xml.SerializarEntidade(typeof(Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.pag), _pag);
                        }
                    }
                }
                #endregion
            }
            else
            {
                // A non-empty payment list takes precedence over faturas; a null or empty one
                // falls through to the Fatura_LISTA check.
                if (nf.Pagamento_LISTA != null && nf.Pagamento_LISTA.Count > 0)//Ajuste (Ticket 700427)
                {
                    var pag = new Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.pag { detPags = detPag.GetdetPag(nf, xml, ns) };////Ajuste (Ticket 728076) - TI-23784, Inclusão da regra para a serialização do troco. Foi colocado dentro do if
                    // vTroco is set only when FinalidadeEmissao is not 3 or 4 and at least one
                    // entry is a real payment: with the flag on, SemPagamento and
                    // PagamentoPosterior are excluded, with it off only SemPagamento. The amount
                    // is 0 unless some entry has ValorTroco above zero; then ValorTroco is summed
                    // over the whole list (the nullable Sum skips nulls) and formatted to two
                    // decimals, so values 5 and 2.5 give 7.5.
                    if (nf.FinalidadeEmissao != 3 && nf.FinalidadeEmissao != 4 && pag.detPags.Count(w => (executaRotina_IN_Sefaz_142_2025_11_17_TPag91 ? (w.tPag != LX_FORMA_PAGAMENTO_NFE.SemPagamento.Value && w.tPag != LX_FORMA_PAGAMENTO_NFE.PagamentoPosterior.Value) : (w.tPag != LX_FORMA_PAGAMENTO_NFE.SemPagamento.Value))) > 0)
                        pag.vTroco = Util.FormataValor((nf.Pagamento_LISTA != null ? nf.Pagamento_LISTA.Where(w=> w.ValorTroco > 0 && w.ValorTroco !=null).Any() ? (nf.Pagamento_LISTA.Where(w => w.ValorTroco > 0 && w.ValorTroco != null).Select(s => s.ValorTroco).Sum() != null ? nf.Pagamento_LISTA.Select(s => s.ValorTroco).Sum() : 0) : 0 : 0), 2);
                    xElementpag = Xml.SerializarEntidade(typeof(Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.pag), pag);
                }


                else if (nf.Fatura_LISTA != null && nf.Fatura_LISTA.Count > 0)
                {
                    #region [ TAG INDPAG ]
                    // The fatura path builds one detPag for each ICMSTot found and shares the list
                    // the same way as the first path.
                    var lst = new List<Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.detPag>();
                    foreach (var i in xml.Elements().Where(x => x.Name.LocalName == "total"))
                    {
                        foreach (var item in i.Elements())
                        {
                            if (item.Name.LocalName == "ICMSTot")
                            {
                                var _pag = new Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.pag();
                                // With the flag on and a condition code present, tPag is that code
                                // as two digits (3 becomes "03"), else CreditoLoja. vPag is zero
                                // when the flag is on and the code equals PagamentoPosterior;
                                // otherwise it is the vNF text read from the whole total element
                                // i, formatted to two decimals.
                                var det = new Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.detPag
                                              {
                                                  tPag = (executaRotina_IN_Sefaz_142_2025_11_17_TPag91 && nf.LxFormaPagamentoNfeCondicaoPagamento != null) ? nf.LxFormaPagamentoNfeCondicaoPagamento?.ToString("D2") : LX_FORMA_PAGAMENTO_NFE.CreditoLoja.Value,
                                                  vPag =  (executaRotina_IN_Sefaz_142_2025_11_17_TPag91 && nf.LxFormaPagamentoNfeCondicaoPagamento?.ToString("D2") == LX_FORMA_PAGAMENTO_NFE.PagamentoPosterior.Value) ? Util.FormataValor(0m, 2) : Util.FormataValor(Xml.GetConteudoTag(i.ToString(), "vNF"), 2)
                                              }; //Ajuste - QAS-2638
                                if (nf.LxOrigemNf != 1 &&
                                    nf.LxOrigemNf != 4 && // Ajuste - TI-24635 | Task 731511
                                    nf.LxOrigemNf != 5 && // Ajuste - TI-24635 | Task 731511
                                    nf.IndicadorFormaPagto != null &&
                                    nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value) //Ajuste - QAS-2638
                                {
                                    det.indPag = nf.IndicadorFormaPagto == Convert.ToByte(LX_INDICADOR_FORMA_PGTO.PagamentoAVista.Value) ? "0" : nf.IndicadorFormaPagto != 0 ? Convert.ToString(LX_INDICADOR_FORMA_PGTO.PagamentoAPrazo.Value) : "0";
                                }
                                lst.Add(det);

                                // The troco test below checks det directly, with the same
                                // flag-dependent exclusions and the same troco sum as the
                                // Pagamento_LISTA path.
                                _pag.detPags = lst;
                                //Ajuste (Ticket 728076) - TI-23784
                                if (executaRotina_IN_Sefaz_142_2025_11_17_TPag91 ? (det.tPag != LX_FORMA_PAGAMENTO_NFE.SemPagamento.Value && det.tPag != LX_FORMA_PAGAMENTO_NFE.PagamentoPosterior.Value) : (det.tPag != LX_FORMA_PAGAMENTO_NFE.SemPagamento.Value))
                                    _pag.vTroco = Util.FormataValor((nf.Pagamento_LISTA != null ? nf.Pagamento_LISTA.Where(w => w.ValorTroco > 0 && w.ValorTroco != null).Any() ? (nf.Pagamento_LISTA.Where(w => w.ValorTroco > 0 && w.ValorTroco != null).Select(s => s.ValorTroco).Sum() != null ? nf.Pagamento_LISTA.Select(s => s.ValorTroco).Sum() : 0) : 0 : 0), 2);


                                xElementpag = Xml.SerializarEntidade(typeof(Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.pag), _pag);
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // Ajuste - QAS-2638
                    if (nf.LxOrigemNf != null && nf.LxOrigemNf != Convert.ToInt16(LX_ORIGEM_NF.GeradoViaPDV.Value) &&
                        (nf.FinalidadeEmissao != null && lxFinalidadeEmissaoCodigos.Contains((byte)nf.FinalidadeEmissao)      // Ajuste (Ticket 728076) - TI-23784 Inclusao na condição
                            || (nf.IndicaFinanceiroOperacaoFinalidade != null
                                && nf.IndicaFinanceiroOperacaoFinalidade == false))) // Ajuste - TI-24635 | Task 731511
                    {
                        #region [ Geração de TAG INDPAG ]
                        // Used when both lists are empty, with the same origin and finalidade test
                        // as the first path minus the transport-only case; it writes one zero
                        // SemPagamento entry and no vTroco.
                        var lst = new List<Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.detPag>();
                        foreach (var i in xml.Elements().Where(x => x.Name.LocalName == "total"))
                        {
                            foreach (var item in i.Elements())
                            {
                                if (item.Name.LocalName == "ICMSTot")
                                {
                                    var _pag = new Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.pag();
                                    var det = new Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.detPag
                                    {
                                        tPag = LX_FORMA_PAGAMENTO_NFE.SemPagamento.Value, //Ajuste - QAS-2638
                                        vPag = Util.FormataValor(0,2)
                                    };
                                    if (nf.LxOrigemNf != 1 &&
                                        nf.LxOrigemNf != 4 && // Ajuste - TI-24635 | Task 731511
                                        nf.LxOrigemNf != 5 && // Ajuste - TI-24635 | Task 731511
                                        nf.IndicadorFormaPagto != null &&
                                        nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value) //Ajuste - QAS-2638
                                    {
                                        det.indPag = nf.IndicadorFormaPagto == Convert.ToByte(LX_INDICADOR_FORMA_PGTO.PagamentoAVista.Value) ? "0" : nf.IndicadorFormaPagto != 0 ? Convert.ToString(LX_INDICADOR_FORMA_PGTO.PagamentoAPrazo.Value) : "0";
                                    }
                                    lst.Add(det);
                                    _pag.detPags = lst;

                                    xElementpag = Xml.SerializarEntidade(typeof(Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.pag), _pag);
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            // Null when no path serialized, including when xml has no total element holding
            // ICMSTot.
            return xElementpag;
        }
    }
}
