/*
 * Turns an incoming note request (PedidoNF) into an LNF_NOTA_FISCAL_ENTRADA entity graph of
 * header, items with taxes, invoices with installments, and payments. The public overloads build
 * the header first, attach each child collection, compute totals, validate, then add the XML
 * request and the referenced coupon or related note. Tax lines are resolved against the repository
 * and flagged as aggregated or not; notes not issued by the company also keep a record of the
 * original tax values. A separate routine adds configured extra tax IDs from the parsed header to
 * matching items that lack them.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        #region imposto

        /// <summary>
        /// Builds one tax record per request tax line, linked to the item by
        /// ID_NOTA_FISCAL_ITEM_ENTRADA. A missing or unknown tax code throws
        /// BusinessModelException, so one bad line aborts the whole item. An empty input list
        /// yields an empty collection.
        /// </summary>
        ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> CriaItensItemImpostoEntrada(List<PedidoNFItemImposto> lItemImposto, LNF_NOTA_FISCAL_ITEM_ENTRADA notaitem)
        {
            ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> retorno = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO>();

            var listaImpostos = repositorioNotaFiscal.GetLCF_IMPOSTOs().ToList();
            foreach (var itemImposto in lItemImposto)
            {
                if (!string.IsNullOrEmpty(itemImposto.COD_IMPOSTO))
                {
                    // The tax is looked up by its code once per line; a null result means the code
                    // is unknown and leads to the exception in the else branch.
                    var impostoItemEntrada = repositorioNotaFiscal.GetImposto(itemImposto.COD_IMPOSTO);
                    if (impostoItemEntrada != null)
                    {
                        // Null base and tax values become zero here, while the original-values
                        // record below keeps them as received, nulls included.
                        var itemImpostoEntrada = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO
                        {
                            LCF_IMPOSTO = impostoItemEntrada,
                            ID_IMPOSTO = impostoItemEntrada.ID_IMPOSTO,
                            VALOR_BASE_IMPOSTO = itemImposto.VALOR_BASE_IMPOSTO ?? decimal.Zero,
                            VALOR_IMPOSTO = itemImposto.VALOR_IMPOSTO ?? decimal.Zero,
                            ID_NOTA_FISCAL_ITEM_ENTRADA = notaitem.ID_NOTA_FISCAL_ITEM_ENTRADA,
                        };

                        // Exact, case-sensitive match on DESC_IMPOSTO against five descriptions.
                        // For example, "IPI" sets the flag to true, and "ICMS" or "ipi" set it to
                        // false.
                        if (impostoItemEntrada.DESC_IMPOSTO == "II"
                                || impostoItemEntrada.DESC_IMPOSTO == "ICMS-ST"
                                || impostoItemEntrada.DESC_IMPOSTO == "IPI"
                                || impostoItemEntrada.DESC_IMPOSTO == "vIPIDevol"
                                || impostoItemEntrada.DESC_IMPOSTO == "vFCPST")
                            itemImpostoEntrada.INDICA_IMPOSTO_AGREGADO = true;
                        else
                            itemImpostoEntrada.INDICA_IMPOSTO_AGREGADO = false;

                        // The snapshot is written only when the header navigation is loaded and
                        // the note is not company-issued. If LNF_NOTA_FISCAL_ENTRADA is null, no
                        // snapshot is made even for a third-party note.
                        if (notaitem.LNF_NOTA_FISCAL_ENTRADA != null && !notaitem.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                        {
                            itemImpostoEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG
                            {
                                COD_SITUACAO_TRIBUTARIA = itemImposto.COD_CST,
                                COD_MODALIDADE_BASE = itemImposto.COD_MODALIDADE_BASE,
                                VALOR_BASE_IMPOSTO_ORIG = itemImposto.VALOR_BASE_IMPOSTO,
                                ALIQUOTA_IMPOSTO_ORIG = itemImposto.ALIQUOTA_IMPOSTO,
                                VALOR_IMPOSTO_ORIG = itemImposto.VALOR_IMPOSTO,
                                PORC_MARGEM_AGREGADA_ORIG = itemImposto.PORC_MARGEM_AGREGADA,
                                PORC_REDUCAO_BASE_ORIG = itemImposto.PORC_REDUCAO_BASE,
                                COD_MOTIVO_DESONERACAO_ORIG = itemImposto.COD_MOTIVO_DESONERACAO,
                                VALOR_IMPOSTO_DESONERADO_ORIG = itemImposto.VALOR_IMPOSTO_DESONERADO
                            };
                        }
                        retorno.Add(itemImpostoEntrada);
                    }
                    else
                        throw new BusinessModelException("Codigo do Imposto " + itemImposto.COD_IMPOSTO + " não foi encontrado!");
                }
                else
                    throw new BusinessModelException("Codigo do Imposto não informado!");
            }

            return retorno;
        }

        #endregion

        /// <summary>
        /// Maps every request invoice, and every installment under it, to entity objects. The
        /// caller invokes this only when the request has at least one invoice.
        /// </summary>
        List<LNF_NOTA_FISCAL_ENTRADA_FATURA> CriaFaturaNFEntrada(PedidoNF nf)
        {
            List<LNF_NOTA_FISCAL_ENTRADA_FATURA> retorno = new List<LNF_NOTA_FISCAL_ENTRADA_FATURA>();
            foreach (var pedidoNFFatura in nf.PedidoNFFatura_LISTA)
            {
                var fatura = new LNF_NOTA_FISCAL_ENTRADA_FATURA
                {
                    NUMERO_FATURA = pedidoNFFatura.NUMERO_FATURA,
                    DIAS_DESCONTO_DATA = pedidoNFFatura.DIAS_DESCONTO_DATA,
                    OBS_FATURA = pedidoNFFatura.OBS_FATURA,
                    PORC_DESCONTO_ANTECIPACAO = pedidoNFFatura.PORC_DESCONTO_ANTECIPACAO,
                    PORC_DESCONTO_DATA = pedidoNFFatura.PORC_DESCONTO_DATA,
                    PORC_JUROS_ATRASO = pedidoNFFatura.PORC_JUROS_ATRASO,
                    PORC_MULTA_ATRASO = pedidoNFFatura.PORC_MULTA_ATRASO
                };
                // The drawee is resolved by CNPJ; when no match is found, ID_PFJ_SACADO and
                // TBC_PFJ keep their defaults.
                var pfjSacado = repositorioPFJ.BuscaPFJ(pedidoNFFatura.CNPJ_SACADO);
                if (pfjSacado != null)
                {
                    fatura.ID_PFJ_SACADO = pfjSacado.ID_PFJ;
                    fatura.TBC_PFJ = pfjSacado;
                }
                // Without a request value, ID_DOCUMENTO_TIPO keeps the entity default instead of
                // being overwritten.
                if (pedidoNFFatura.ID_DOCUMENTO_TIPO.HasValue)
                    fatura.ID_DOCUMENTO_TIPO = pedidoNFFatura.ID_DOCUMENTO_TIPO.Value;

                List<LNF_NOTA_FISCAL_ENTRADA_PARCELA> listaParcela = new List<LNF_NOTA_FISCAL_ENTRADA_PARCELA>();
                foreach (var parcela in pedidoNFFatura.PedidoNFParcela_LISTA)
                {
                    // DATA_VENCIMENTO.Value throws InvalidOperationException when an installment
                    // has no due date, which aborts the whole conversion.
                    var novaParcela = new LNF_NOTA_FISCAL_ENTRADA_PARCELA
                    {
                        COD_PARCELA = parcela.NUMERO_PARCELA,
                        DATA_PAGTO_DESCONTO = parcela.DATA_PAGTO_DESCONTO,
                        DATA_VENCIMENTO = parcela.DATA_VENCIMENTO.Value,
                        VALOR_DESCONTO_DATA = parcela.VALOR_DESCONTO_DATA,
                        VALOR_PARCELA = parcela.VALOR_PARCELA,
                    };
                    listaParcela.Add(novaParcela);
                }
                fatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA = listaParcela;
                retorno.Add(fatura);
            }
            return retorno;

        }

        /// <summary>
        /// Same conversion with indicaGera set to false.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA ToLNF_NOTA_FISCAL_ENTRADA(PedidoNF nf, TBC_PFJ emissor, TBC_PFJ destinatario, TBC_PFJ filial, int? idDocSerie, LCF_OPERACAO_FINALIDADE opFinalidade, List<LNF_NOTA_FISCAL_ATENDIMENTO> atendimentos, string jsonRecebido)
        {
            return ToLNF_NOTA_FISCAL_ENTRADA(nf, emissor, destinatario, filial, idDocSerie, opFinalidade, atendimentos, jsonRecebido, false);
        }

        public LNF_NOTA_FISCAL_ENTRADA ToLNF_NOTA_FISCAL_ENTRADA(PedidoNF nf, TBC_PFJ emissor, TBC_PFJ destinatario, TBC_PFJ filial, int? idDocSerie, LCF_OPERACAO_FINALIDADE opFinalidade, List<LNF_NOTA_FISCAL_ATENDIMENTO> atendimentos, string jsonRecebido, bool indicaGera)
        {

            // The header must come first: later steps read its INDICA_NF_PROPRIA,
            // ID_CONDICAO_PAGAMENTO, NF_NUMERO, NF_SERIE and LX_STATUS_NFE.
            LNF_NOTA_FISCAL_ENTRADA nota = CriaCabecalhoNFEntrada(nf, emissor, destinatario, filial, idDocSerie, opFinalidade, indicaGera);

            nota.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA = atendimentos;

            if (nf.PedidoNFRomaneio_LISTA != null && nf.PedidoNFRomaneio_LISTA.Count > 0)
                nota.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA = CriaRomaneiosNFEntrada(nf);

            nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA = CriaItensNFEntrada(nf, emissor, destinatario).Cast<LNF_NOTA_FISCAL_ITEM_ENTRADA>().ToList();

            if (nf.PedidoNFFatura_LISTA != null && nf.PedidoNFFatura_LISTA.Count > 0)
                nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA = CriaFaturaNFEntrada(nf);


            if (nf.PedidoNFPagamento_LISTA != null && nf.PedidoNFPagamento_LISTA.Count > 0)
            {
                nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA = RegraNotaFiscal.CriaPagamentosNF(nf);
                // Each payment gets the note's current ID; for a note not yet saved this is
                // whatever value the header builder assigned.
                nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Foreach(f => f.ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA);
            }

            // Invoices are generated from the payment condition only when none were attached so
            // far and the note is not company-issued.
            if (nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA == null && !nota.ID_CONDICAO_PAGAMENTO.IsNullOrEmpty())
            {
                if (!nota.INDICA_NF_PROPRIA)
                    nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA = GerarFaturaNotaEntrada(nota);
            }

            // Totals are computed before validation so the validator sees the final values.
            nota = CalculaValoresNotaFiscalEntrada(nota);

            //Realizar chamada das validações.
            nota = ValidaNotaFiscalEntrada(nota, false, false, true, false, true, null).Item1;

            // The fiscal model is resolved by ID when one is given, otherwise by code; the ID
            // takes precedence when both are set.
            if (!nf.ID_MODELO_FISCAL.IsNullOrEmpty() || !nf.COD_MODELO_FISCAL.IsNullOrEmpty())
            {
                string modeloFiscal = "";

                if (!nf.ID_MODELO_FISCAL.IsNullOrEmpty())
                {
                    modeloFiscal = repositorioNotaFiscal.GetModeloFiscal((int)nf.ID_MODELO_FISCAL).COD_MODELO_FISCAL;
                }
                else
                {
                    modeloFiscal = repositorioNotaFiscal.GetModeloFiscal(nf.COD_MODELO_FISCAL).COD_MODELO_FISCAL;
                }

                if (modeloFiscal != null)
                {
                    // Any note with a resolved model code needs a number, whether it is
                    // company-issued or not, because the XML request is built from NF_NUMERO.
                    if (nota.NF_NUMERO == null)
                        throw new BusinessModelException("Não foi possível carregar o número da nota.");

                    // For a company-issued note with a model code other than "55", the status is
                    // set to NfNaoEletronica before the XML request is built, so the request
                    // carries that status. With "55", the status from the header is used as is.
                    // Third-party notes get no XML request here.
                    if (modeloFiscal != "55" && nota.INDICA_NF_PROPRIA)
                    {
                        nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.NfNaoEletronica.Value);
                        nota.LNF_NOTA_FISCAL_XML_LISTA = RegraNotaFiscal.CriaSolicitacaoXmlEntrada(nf, (int)nota.NF_NUMERO, nota.NF_SERIE, (short)nota.LX_STATUS_NFE);
                    }

                    if (modeloFiscal == "55" && nota.INDICA_NF_PROPRIA)
                        nota.LNF_NOTA_FISCAL_XML_LISTA = RegraNotaFiscal.CriaSolicitacaoXmlEntrada(nf, (int)nota.NF_NUMERO, nota.NF_SERIE, (short)nota.LX_STATUS_NFE);
                }
            }

            // The received JSON is stored only on the first XML record.
            if (nota.LNF_NOTA_FISCAL_XML_LISTA != null && nota.LNF_NOTA_FISCAL_XML_LISTA.Count > 0)
                nota.LNF_NOTA_FISCAL_XML_LISTA.ToList()[0].JSON_RECEBIDO = jsonRecebido;

            // Carrega o CFe referenciado na nota de entrada
            nota = new RegraNotaRelacionada(repositorioNotaFiscal.GetContexto()).CupomFiscalEntradaReferenciado(nota, nf);

            // The related-note lookup runs only when no referenced coupon was attached in the
            // previous step.
            if (nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA == null || nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.Count == 0)
                nota = new RegraNotaRelacionada(repositorioNotaFiscal.GetContexto()).ResolveNotaFiscalEntradaRelacionada(nota, nf);

            nota = UnitTestIdBeltaro.IdBeltaroEntrada(nota, nf);

            return nota;
        }

        /// <summary>
        /// Inclui os novos impostos adicionados no XML na Nota Fiscal de Entrada de terceiros
        /// </summary>
        /// <param name="notaEntrada"></param>
        /// <param name="headerNf"></param>
        void VinculaNovosImpostosNotaEntradaTerceiro(LNF_NOTA_FISCAL_ENTRADA notaEntrada, HeaderNF headerNf)
        {
            // Returns without changes when either object is null or empty, or when either side has
            // no items.
            if (notaEntrada.IsNullOrEmpty() || headerNf.IsNullOrEmpty() || !notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Any() || !headerNf.ItemNF_LISTA.Any())
                return;

            // The configured tax list is a string of IDs separated by ";".
            var listaIdImpostoAdicionalNfEntradaTerceiro = this.ConsultaCodImpostoAdicionalNfEntradaTerceiro();

            // All whitespace is stripped, and entries that are not valid shorts are dropped. For
            // example, " 12; 7;x;" becomes "12;7;x;" and parses to [12, 7]. The result overwrites
            // the instance field on every call.
            listaIdImpostoAdicionalNfEntradaTerceiro = new string(listaIdImpostoAdicionalNfEntradaTerceiro.Where(c => !char.IsWhiteSpace(c)).ToArray());
            this.listaIDsImpostosAdicionaisNfEntradaTerceiro = string.IsNullOrWhiteSpace(listaIdImpostoAdicionalNfEntradaTerceiro)
                ? new List<short>()
                : listaIdImpostoAdicionalNfEntradaTerceiro.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries)
            .Select(h => { var v = short.TryParse(h.Trim(), out var r) ? (short?)r : null; return v; }).Where(v => v.HasValue).Select(v => v.Value).ToList();

            // With no valid configured IDs there is nothing to add.
            if (!this.listaIDsImpostosAdicionaisNfEntradaTerceiro.Any())
                return;

            var headerItemsNFs = headerNf.ItemNF_LISTA;
            var itensNotaEntrada = notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA;

            foreach (var itemNotaEntrada in itensNotaEntrada)
            {
                // A header item matches only when both the item ID and EX_ID_ITEM_FISCAL are
                // equal; items without a match are skipped.
                var itemHeaderNf = headerItemsNFs.FirstOrDefault(w => w.IdNfItem == itemNotaEntrada.ID_NOTA_FISCAL_ITEM_ENTRADA
                        && w.ExIdItemFiscal == itemNotaEntrada.EX_ID_ITEM_FISCAL);

                if (itemHeaderNf == null || !itemHeaderNf.ItemImposto_LISTA.Any())
                    continue;

                var listaImpostosXML = itemHeaderNf.ItemImposto_LISTA.Select(s => s.IdImposto);
                var listaImpostosNota = itemNotaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Select(s => s.ID_IMPOSTO);

                // Keeps the configured IDs that the XML item has and the note item lacks. For
                // example, with config [12, 7], XML taxes {7, 3} and note taxes {3}, only 7 is
                // added. A duplicated configured ID produces one record per occurrence.
                var impostosXml = this.listaIDsImpostosAdicionaisNfEntradaTerceiro.Where(id => listaImpostosXML.Contains(id) && !listaImpostosNota.Contains(id));

                // New records are collected first and added afterwards because the lazy queries
                // above enumerate the item's tax list. Adding to that list while enumerating it
                // would throw.
                var listaNovosImpostos = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO>();
                foreach (var idImposto in impostosXml)
                {
                    // The added tax carries only the item link and the tax ID; base and value keep
                    // their defaults.
                    listaNovosImpostos.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO()
                    {
                        LNF_NOTA_FISCAL_ITEM_ENTRADA = itemNotaEntrada,
                        ID_IMPOSTO = idImposto
                    });

                }

                foreach (var novoImposto in listaNovosImpostos)
                {
                    itemNotaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Add(novoImposto);
                }

            }

        }
    }
}
