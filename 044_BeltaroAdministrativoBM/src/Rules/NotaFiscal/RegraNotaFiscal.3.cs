/*
 * Recalculates the taxes, totals, payments and invoices of a stored fiscal note, then rebuilds its
 * XML, saves it and returns it. The note has an outbound or an inbound record, and each step is
 * done twice, once on each kind. A HeaderNF is built from the note when none is given; it is the
 * shared state. Item codes, payment values, item observations and invoices are copied into it
 * before ToXml turns it into the XML. The order matters: taxes come before totals, and totals come
 * before the payment split, the XML and the access key. Saving to the repository is the last step.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    using Beltaro.Documento.BM;
    using Beltaro.Financeiro.BM;
    using Domains;
    using Beltaro.Administrativo.BM;
    using Beltaro.Administrativo.BM.Rules.NotaFiscal.Extensions;
    using Beltaro.Business.Common;
    using Beltaro.Operacional.BM;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Transactions;
    using System.Xml;

    /// <summary>
    /// Classe de regras de negócio do objeto NotaFiscal
    /// </summary>
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// Gerar o comprovante fiscal -> XML e grava os impostos
        /// </summary>
        /// <param name="xml">Nota Fiscal</param>
        /// <param name="headerNf">HeaderNf</param>
        /// <param name="listaItens">Lista de Itens</param>
        public LNF_NOTA_FISCAL_XML GeraXmleGravaImpostos(LNF_NOTA_FISCAL_XML xml, HeaderNF headerNf = null, ICollection<ItemNF> listaItens = null)
        {
            // Without a caller-supplied header, one is built from the stored note itself. Every
            // later step reads and writes this header, so it must exist before anything else runs.
            if (headerNf == null)
                headerNf = PreencheHeaderNF(xml, null, true);

            // When the caller passed no item list and the header's first item already carries a
            // tax list, the header's own items become the reference list used further down to fill
            // missing item fields.
            if (listaItens == null && (((listaItens?.FirstOrDefault()?.ItemImposto_LISTA == null) && (headerNf?.ItemNF_LISTA?.FirstOrDefault()?.ItemImposto_LISTA != null))))
                listaItens = headerNf.ItemNF_LISTA;

            // A note with an outbound record takes this branch; otherwise the else branch treats
            // it as inbound and uses the inbound record without a null check.
            if (xml.LNF_NOTA_FISCAL_SAIDA != null)
            {
                if (!headerNf.ItemNF_LISTA.IsNullOrEmpty())
                    foreach (var itemEntrada in headerNf.ItemNF_LISTA) {
                        // Only header items that have a state tax-benefit code are considered, and
                        // the code is copied only onto a stored item that has none yet, so an
                        // existing stored code is never overwritten.
                        if (!itemEntrada.CodigoBeneficioFiscalUF.IsNullOrEmpty())
                            if (!xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.IsNullOrEmpty())
                            {
                                // This looks up the stored item that has the same id as the header
                                // item. If none matches, itemRom is null and the item is skipped.
                                var itemRom = xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(x => x.ID_NOTA_FISCAL_ITEM_SAIDA == itemEntrada.IdNfItem).FirstOrDefault();
                                if(itemRom != null && itemRom.CODIGO_BENEFICIO_FISCAL_UF.IsNullOrEmpty())
                                {
                                    itemRom.CODIGO_BENEFICIO_FISCAL_UF = itemEntrada.CodigoBeneficioFiscalUF;
                                }
                            }
                    }
                // Seta os impostos
                regraNotaFiscalSaida.GravaImpostosNota(xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA, headerNf, xml.LNF_NOTA_FISCAL_SAIDA);
                //adiciona valor do imposto agregado na nota.
                xml.LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO = xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Sum(i => i.VALOR_IMPOSTO_AGREGADO);
                //adiciona chave danfe na nota de saída
                xml.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE = xml.NF_DANFE_CHAVE;

                // Runs after the taxes and the aggregated tax sum are set, so VALOR_TOTAL_NF read
                // below includes the newly recorded taxes.
                regraNotaFiscalSaida.CalculaValoresNotaFiscalSaida(xml.LNF_NOTA_FISCAL_SAIDA);

                // Atualiza valores de pagamento de notas geradas via romaneio ou digitadas
                if (xml?.LNF_NOTA_FISCAL_SAIDA?.LNF_NOTA_FISCAL_PAGAMENTO_LISTA != null &&
                   (xml.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaRomaneio.Value) ||
                     xml.LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.Digitado.Value))
                    )
                {
                    // Evita erros de validação dos DECIMAIS para poder atualizar
                    if (xml?.LNF_NOTA_FISCAL_SAIDA?.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Sum(X => X.VALOR_PAGAMENTO) != xml?.LNF_NOTA_FISCAL_SAIDA?.VALOR_TOTAL_NF)
                    {
                        // With a single payment, the whole note total goes to it and no split is
                        // needed.
                        if (xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count() == 1)
                        {
                            xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.FirstOrDefault().VALOR_PAGAMENTO = xml.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF;
                        }
                        else
                        {
                            // With several payments, the total is divided evenly and rounded to
                            // two places through Util.FormataValor. Example: a total of 100.00
                            // over 3 payments gives 33.33 each, summing to 99.99.
                            if (xml?.LNF_NOTA_FISCAL_SAIDA?.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count > 0)
                            {
                                decimal? total = xml.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF;

                                decimal valorPgto = Convert.ToDecimal(Util.FormataValor((total / xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count()), 2).Replace(".", ","));

                                foreach (var pgtoNf in xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA)
                                {
                                    pgtoNf.VALOR_PAGAMENTO = valorPgto;
                                }
                                // The rounded shares are summed again so the rounding loss can be
                                // measured; in the example the difference is 100.00 - 99.99 =
                                // 0.01.
                                decimal? somaDivisaoPgt = xml?.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Sum(x => x.VALOR_PAGAMENTO);
                                // A null total or sum converts to 0 here, so no adjustment is made
                                // in that case.
                                decimal diferencaValor = Convert.ToDecimal(xml?.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF - somaDivisaoPgt);

                                // Conserta divergência
                                if (diferencaValor != 0)
                                    xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.LastOrDefault().VALOR_PAGAMENTO = valorPgto + diferencaValor;
                            }
                        }

                        // The recalculated payment values are written back, position by position,
                        // into the header's payment list so the generated XML shows the same split
                        // as the stored note.
                        if (headerNf.Pagamento_LISTA != null)
                        {
                            for (int i = 0; i < headerNf.Pagamento_LISTA.Count(); i++)
                            {
                                for (int j = 0; j < xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count(); j++)
                                {
                                    headerNf.Pagamento_LISTA.ToList()[i].ValorPagamento = xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.ToList()[i].VALOR_PAGAMENTO;
                                }
                            }
                        }
                    }
                }

                // Builds the item-level observations. Each header item is matched to its stored
                // outbound item by id, and items without a match are left untouched.
                if (xml.LNF_NOTA_FISCAL_SAIDA != null && headerNf?.ItemNF_LISTA?.Any() == true)
                {
                    foreach (var itm in headerNf.ItemNF_LISTA)
                    {
                        LNF_NOTA_FISCAL_ITEM_SAIDA itemSaida = xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA
                                ?.FirstOrDefault(x => x.ID_NOTA_FISCAL_ITEM_SAIDA == itm.IdNfItem);
                        if (itemSaida != null)
                        {
                            // The system-generated text for the item is stored apart from the text
                            // typed for the fiscal authority, and an empty string is stored
                            // instead of blank text.
                            string obsItemSistema = MontaObsNotaFiscalItemSistema(itm, headerNf);
                            itemSaida.OBS_NOTA_FISCAL_ITEM_SISTEMA = string.IsNullOrWhiteSpace(obsItemSistema) ? string.Empty : obsItemSistema;

                            string obsItemFisco = itemSaida.OBS_NOTA_FISCAL_ITEM;
                            // Both texts are joined with a single space when both exist; otherwise
                            // the non-blank one is used. Example: "Lote 5 " and " Garantia" become
                            // "Lote 5 Garantia".
                            string informacoesAdicionaisMontadas = string.IsNullOrWhiteSpace(obsItemFisco)
                                ? obsItemSistema
                                : (string.IsNullOrWhiteSpace(obsItemSistema)
                                ? obsItemFisco
                                : $"{obsItemFisco.TrimEnd()} {obsItemSistema.TrimStart()}"
                            );
                            // The combined text goes into the header item, which feeds the
                            // additional product information in the XML; blank results become
                            // null.
                            itm.InformacaoAdicionalProduto = string.IsNullOrWhiteSpace(informacoesAdicionaisMontadas)
                                ? null : informacoesAdicionaisMontadas;
                        }
                    }
                }
            }
            else
            {
                // Same benefit-code copy as in the outbound branch, applied to the inbound items
                // matched by ID_NOTA_FISCAL_ITEM_ENTRADA.
                if (!headerNf.ItemNF_LISTA.IsNullOrEmpty())
                    foreach (var itemEntrada in headerNf.ItemNF_LISTA)
                    {
                        if (!itemEntrada.CodigoBeneficioFiscalUF.IsNullOrEmpty())
                            if (!xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.IsNullOrEmpty())
                            {
                                // A header item whose id matches no stored inbound item gives null
                                // and is skipped.
                                var itemRom = xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(x => x.ID_NOTA_FISCAL_ITEM_ENTRADA == itemEntrada.IdNfItem).FirstOrDefault();
                                if(itemRom != null && itemRom.CODIGO_BENEFICIO_FISCAL_UF.IsNullOrEmpty())
                                {
                                    itemRom.CODIGO_BENEFICIO_FISCAL_UF = itemEntrada.CodigoBeneficioFiscalUF;
                                }
                            }
                    }
                // Seta os impostos
                regraNotaFiscalEntrada.GravaImpostosNota(xml.XML_GERADO, xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA, headerNf, xml.LNF_NOTA_FISCAL_ENTRADA);

                //adiciona valor do imposto agregado na nota.
                xml.LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO = xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(i => i.VALOR_IMPOSTO_AGREGADO);
                //adiciona chave danfe na nota de entrada
                xml.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE = xml.NF_DANFE_CHAVE;
                // Inbound totals are recomputed after the inbound taxes are recorded, so the
                // payment split below uses the updated VALOR_TOTAL_NF.
                regraNotaFiscalEntrada.CalculaValoresNotaFiscalEntrada(xml.LNF_NOTA_FISCAL_ENTRADA);

                // Atualiza valores de pagamento de notas geradas via romaneio ou digitadas
                if (xml?.LNF_NOTA_FISCAL_ENTRADA?.LNF_NOTA_FISCAL_PAGAMENTO_LISTA != null &&
                   (xml.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.GeradoViaRomaneio.Value) ||
                     xml.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.Digitado.Value))
                    )
                {
                    // As in the outbound branch, payments are rewritten only when their sum
                    // differs from the note total, and only for notes created from a romaneio or
                    // typed by hand.
                    if (xml?.LNF_NOTA_FISCAL_ENTRADA?.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Sum(X => X.VALOR_PAGAMENTO) != xml?.LNF_NOTA_FISCAL_ENTRADA?.VALOR_TOTAL_NF)
                    {
                        // One inbound payment simply receives the full total.
                        if (xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count() == 1)
                        {
                            xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.FirstOrDefault().VALOR_PAGAMENTO = xml.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF;
                        }
                        else
                        {
                            // Several inbound payments share the total equally; the last one
                            // absorbs the rounding remainder, as in the 33.33 + 33.33 + 33.34
                            // example above.
                            if (xml?.LNF_NOTA_FISCAL_ENTRADA?.LNF_NOTA_FISCAL_PAGAMENTO_LISTA?.Any() == true)
                            {
                                decimal? total = xml.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF;

                                // Each share is the total divided by the number of payments,
                                // formatted to two decimal places and converted back to decimal.
                                decimal valorPgto = Convert.ToDecimal(Util.FormataValor((total / xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count()), 2).Replace(".", ","));

                                foreach (var pgtoNf in xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA)
                                {
                                    pgtoNf.VALOR_PAGAMENTO = valorPgto;
                                }
                                decimal? somaDivisaoPgt = xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Sum(x => x.VALOR_PAGAMENTO);
                                // The remainder is the note total minus the sum of the equal
                                // shares, and it is added to the last payment only when it is not
                                // zero.
                                decimal diferencaValor = Convert.ToDecimal(xml?.LNF_NOTA_FISCAL_ENTRADA?.VALOR_TOTAL_NF - somaDivisaoPgt);

                                // Conserta divergência
                                if (diferencaValor != 0)
                                    xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.LastOrDefault().VALOR_PAGAMENTO = valorPgto + diferencaValor;
                            }
                        }

                        // The adjusted inbound payment values are mirrored into the header
                        // payments by position so the XML agrees with the stored note.
                        if (headerNf.Pagamento_LISTA?.Any() == true)
                        {
                            for (int i = 0; i < headerNf.Pagamento_LISTA.Count(); i++)
                            {
                                for (int j = 0; j < xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Count(); j++)
                                {
                                    headerNf.Pagamento_LISTA.ToList()[i].ValorPagamento = xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.ToList()[i].VALOR_PAGAMENTO;
                                }
                            }
                        }
                    }
                }

                // Builds item observations for inbound items by the same rules as the outbound
                // branch, matching on ID_NOTA_FISCAL_ITEM_ENTRADA.
                if (xml.LNF_NOTA_FISCAL_ENTRADA != null && headerNf?.ItemNF_LISTA?.Any() == true)
                {
                    foreach (var itm in headerNf.ItemNF_LISTA)
                    {
                        LNF_NOTA_FISCAL_ITEM_ENTRADA itemEntrada = xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA
                                ?.FirstOrDefault(x => x.ID_NOTA_FISCAL_ITEM_ENTRADA == itm.IdNfItem);
                        if (itemEntrada != null)
                        {
                            // The system text is stored on the inbound item, blank becoming empty,
                            // before it is merged with the fiscal text.
                            string obsItemSistema = MontaObsNotaFiscalItemSistema(itm, headerNf);
                            itemEntrada.OBS_NOTA_FISCAL_ITEM_SISTEMA = string.IsNullOrWhiteSpace(obsItemSistema) ? string.Empty : obsItemSistema;

                            string obsItemFisco = itemEntrada.OBS_NOTA_FISCAL_ITEM;
                            // The fiscal text comes first and the system text follows, separated
                            // by one space once the surrounding whitespace is trimmed.
                            string informacoesAdicionaisMontadas = string.IsNullOrWhiteSpace(obsItemFisco)
                                ? obsItemSistema
                                : (string.IsNullOrWhiteSpace(obsItemSistema)
                                ? obsItemFisco
                                : $"{obsItemFisco.TrimEnd()} {obsItemSistema.TrimStart()}"
                            );
                            // The merged text, or null when blank, goes into the header item for
                            // the XML.
                            itm.InformacaoAdicionalProduto = string.IsNullOrWhiteSpace(informacoesAdicionaisMontadas)
                                ? null : informacoesAdicionaisMontadas;
                        }
                    }
                }
            }

            //Update pedido: atualiza os outros campos do headerNf que não foram atualizados na tela
            // Verifica se a lista de itens é diferente de nulo. A partir disso, é feita a ação
            if (headerNf?.ItemNF_LISTA != null && listaItens != null)
            {
                // A reference item counts as the same item only when its id, sequence and item
                // number all match. Only tax list, CFOP id and CFOP code that are still null on
                // the header item are filled, so values already set are kept.
                foreach (ItemNF item in headerNf.ItemNF_LISTA)
                {
                    // Passa por cada item dentro da lista
                    foreach (ItemNF itm in listaItens.Where(x => x.IdNfItem == item.IdNfItem && x.ItemSequencia == item.ItemSequencia && x.NumeroItem == item.NumeroItem))
                    {
                        if (item.ItemImposto_LISTA == null)
                            item.ItemImposto_LISTA = itm.ItemImposto_LISTA;

                        if (item.IdCfop == null)
                            item.IdCfop = itm.IdCfop;

                        if (item.CodCfop == null)
                            item.CodCfop = itm.CodCfop;
                    }
                }
            }

            // Invoices are generated or updated only when the financial module is in use or the
            // header is for XML version 4. Any exception in this block is discarded, and the note
            // is still saved.
            if (UtilizaFinanceiro() || headerNf.VersaoXml == Domains.LX_VERSAO_XML.XMLVersao4.Value)
                try
                {
                    // An inbound note needs a payment condition before invoices are handled.
                    if (xml.LNF_NOTA_FISCAL_ENTRADA != null && !xml.LNF_NOTA_FISCAL_ENTRADA.ID_CONDICAO_PAGAMENTO.IsNullOrEmpty())
                    {
                        if (
                                xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA == null ||
                                xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count == 0
                            )
                        {
                            // With no existing invoices, they are generated from the inbound note,
                            // and the header's invoice list is then rebuilt from the note so the
                            // XML carries them.
                            xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA = regraNotaFiscalEntrada.GerarFaturaNotaEntrada(xml.LNF_NOTA_FISCAL_ENTRADA);
                            headerNf.Fatura_LISTA = regraNotaFiscalEntrada.PopulaListaDeFaturas(headerNf, xml.LNF_NOTA_FISCAL_ENTRADA);

                        }
                        else
                        {
                            // Existing inbound invoices are updated in place, and the header list
                            // is rebuilt from the note afterwards.
                            regraNotaFiscalEntrada.AtualizaFatura(xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.ToList());
                            headerNf.Fatura_LISTA = regraNotaFiscalEntrada.PopulaListaDeFaturas(headerNf, xml.LNF_NOTA_FISCAL_ENTRADA);
                        }
                    }

                    // The outbound side follows the same rule: a payment condition is required,
                    // and invoices are generated when absent or updated when present.
                    if (xml.LNF_NOTA_FISCAL_SAIDA != null && !xml.LNF_NOTA_FISCAL_SAIDA.ID_CONDICAO_PAGAMENTO.IsNullOrEmpty())
                    {
                        if (
                                xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA == null ||
                                xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.Count == 0
                            )
                        {
                            // New outbound invoices are stored on the note first, because
                            // PopulaListaDeFaturas on the next line reads them from the note.
                            xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA = regraNotaFiscalSaida.GerarFaturaNotaSaida(xml.LNF_NOTA_FISCAL_SAIDA);
                            headerNf.Fatura_LISTA = regraNotaFiscalSaida.PopulaListaDeFaturas(headerNf, xml.LNF_NOTA_FISCAL_SAIDA);
                        }
                        else
                        {
                            // Updates the existing outbound invoices, then copies them into the
                            // header.
                            regraNotaFiscalSaida.AtualizaFatura(xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.ToList());
                            headerNf.Fatura_LISTA = regraNotaFiscalSaida.PopulaListaDeFaturas(headerNf, xml.LNF_NOTA_FISCAL_SAIDA);
                        }
                    }
                }
                catch { }

            // Monta a String de OBS na nota e grava nos objetos para persistência e construção do XML e DANFE
            headerNf.IndicaNotaEspelho = false;
            // Only an outbound note whose NF-e status is NotaEspelho marks the header as a mirror
            // note. The flag is reset first and set before the observation text is built, which
            // depends on it.
            if (xml.LNF_NOTA_FISCAL_SAIDA != null && xml.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE == Convert.ToByte(LX_STATUS_NFE.NotaEspelho.Value))
                headerNf.IndicaNotaEspelho = true;

            // A single observation string is built from the header and stored on whichever record,
            // outbound or inbound, exists.
            string obs = MontaConteudoObsNotaFiscalFiscoSistema(headerNf);

            if (xml.LNF_NOTA_FISCAL_SAIDA != null)
            {
                xml.LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA = string.IsNullOrWhiteSpace(obs) ? string.Empty : obs;
            }
            if (xml.LNF_NOTA_FISCAL_ENTRADA != null)
            {
                xml.LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA = string.IsNullOrWhiteSpace(obs) ? string.Empty : obs;
            }

            // Persiste o retorno do XML no XML_GERADO
            xml.XML_GERADO = headerNf.ToXml(xml);

            //Remove a tag ICMSSubstituto da tag ICMS60 da NotaFiscal, caso ela exista.
            if (!string.IsNullOrEmpty(xml.XML_GERADO))
            {
                // After the XML is produced from the header, the vICMSSubstituto value is removed
                // from any ICMS60 group.
                xml.XML_GERADO = new ValidacaoXMLGerado().RemoveTagDoXMLNaoPermitidasPorRegra(xml.XML_GERADO, ValidacaoXMLGerado.NomeImpostoTag.vICMSSubstituto, ValidacaoXMLGerado.NomeTagICMS.ICMS60);
            }

            //Atualiza Imposto Aproximado dos Itens
            if (xml.LNF_NOTA_FISCAL_SAIDA != null)
            {
                // Approximate tax information is refreshed on the outbound items from the header
                // after the XML is built.
                regraNotaFiscalSaida.AtualizaInfoImpostos(xml.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA, headerNf);
            }
            else
            {
                // The inbound counterpart runs when the note has no outbound record.
                regraNotaFiscalEntrada.AtualizaInfoImpostos(xml.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA, headerNf);
            }

            try
            {
                // The access key is read from the first Id attribute found in the generated XML,
                // with the "NFe" prefix removed. Any failure here or in the romaneio update is
                // discarded, leaving the earlier key in place.
                string xmlSR = Beltaro.Business.Common.Xml.GetConteudoAtributoRecursivo(xml.XML_GERADO, "Id");
                xml.NF_DANFE_CHAVE = xmlSR.Replace("NFe", "");
                
                if (xml.LNF_NOTA_FISCAL_SAIDA != null)
                    xml.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE = xml.NF_DANFE_CHAVE;
                else if (xml.LNF_NOTA_FISCAL_ENTRADA != null)
                    xml.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE = xml.NF_DANFE_CHAVE;
                
                // The same key is copied to the header, after being set on the note and on its
                // active outbound or inbound record.
                headerNf.ChaveNFe = xml.NF_DANFE_CHAVE;
                // The romaneio update receives the note with the new key and returns the instance
                // used from here on.
                xml = AtualizaNFRomaneio(xml, false);
                
            }
            catch { }

            // The note is marked altered and saved in one call sequence, so every change made
            // above is persisted together.
            repositorioNotaFiscal.Alter(xml);
            repositorioNotaFiscal.SaveChanges();

            return xml;
        }
    }
}
