/*
 * Builds the referenced-document, invoice and batch-traceability lists that an incoming fiscal
 * note (LNF_NOTA_FISCAL_ENTRADA) feeds into the HeaderNF/ItemNF output model.
 * PopulaListaDeNotasReferenciadas gathers references from the note's coupon records and from each
 * item's related-document records. It resolves issuer and model data through repositorioNotaFiscal
 * and the stored XML, then drops duplicates. PopulaListaDeFaturas turns the note's first invoice
 * record and its installments into one Fatura, and PopulaListaDeRastros copies an item's batch
 * rows into ItemNFRastro objects. The methods read only their arguments and the repository, so
 * they can be called in any order.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Administrativo.BM.Domains;
    using Beltaro.Business.Common;
    using Beltaro.Tools;

    public partial class RegraNotaFiscalEntrada
    {
        #region PopulaListaDeNotasReferenciadas
        /// <summary>
        /// Returns null when neither the coupons nor the item relations yield a reference;
        /// otherwise returns a new list sorted by issuer CNPJ, CPF, number, series, model and
        /// coupon counters, with duplicates removed. The note's item list is enumerated directly,
        /// so it must be non-null.
        /// </summary>
        private List<Referenciado> PopulaListaDeNotasReferenciadas(HeaderNF novaHeaderNF, LNF_NOTA_FISCAL_ENTRADA nota)
        {
            // The working list is created lazily inside each branch that can add to it, so it
            // stays null when nothing applies; the dedup block relies on that.
            IList<Referenciado> lstReferenciada = null;
            Referenciado objReferenciada = null;

            // These three holders are reassigned for each relation and only keep the most recently
            // fetched record.
            var objBeltaroNotaFiscalSaida = null as LNF_NOTA_FISCAL_SAIDA;
            var objBeltaroNotaFiscalEntrada = null as LNF_NOTA_FISCAL_ENTRADA;
            var objBeltaroNotaFiscalRelacionada = null as LNF_NOTA_FISCAL_RELACIONADA;

            List<Referenciado> lstReferenciadaTemp;
            Referenciado referenciadaAnterior;

            //Notas referenciadas utilizadas para emissão de NFC-e com referência de cupom fiscal
            if (nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA != null
                && nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.Count > 0)
            {
                if (lstReferenciada == null) lstReferenciada = new List<Referenciado>();

                foreach (var itemCupom in nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA)
                {
                    // Only coupon references carry IdNf from the new header. The counters are
                    // parsed from stored strings, with empty mapped to null: NUMERO_CUPOM "123"
                    // gives 123, and "" gives null.
                    objReferenciada = new Referenciado()
                    {
                        IdNf = novaHeaderNF.IdNf,
                        ModeloDocumentoFiscal = repositorioNotaFiscal.GetModeloFiscal(itemCupom.ID_MODELO_FISCAL).COD_MODELO_FISCAL,
                        ECFNumeroDeOrdem = string.IsNullOrEmpty(itemCupom.NUMERO_CUPOM) ? null as int? : Convert.ToInt32(itemCupom.NUMERO_CUPOM),
                        ECFNumeroContadorOrdemOperacao = string.IsNullOrEmpty(itemCupom.NUMERO_COO) ? null as int? : Convert.ToInt32(itemCupom.NUMERO_COO)
                    };

                    lstReferenciada.Add(objReferenciada);
                }
            }

            foreach (var itemNota in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
            {
                // Items without related documents contribute nothing; the checks skip a null or
                // empty NFE_LISTA.
                if (itemNota.NFE_LISTA != null && itemNota.NFE_LISTA.Count() > 0)
                {
                    foreach (var itemRelacionado in itemNota.NFE_LISTA)
                    {
                        //NF-e Complementar, Ajuste, Devolução
                        if (itemRelacionado.LNF_NOTA_FISCAL_RELACIONADA != null)
                        {
                            if (lstReferenciada == null) lstReferenciada = new List<Referenciado>();

                            // This relation carries the related note's data inline, so no note
                            // lookup is needed; only the model code is fetched by
                            // ID_MODELO_FISCAL, which is read with .Value.
                            objBeltaroNotaFiscalRelacionada = itemRelacionado.LNF_NOTA_FISCAL_RELACIONADA;

                            objReferenciada = new Referenciado()
                            {
                                ModeloDocumentoFiscal = repositorioNotaFiscal.GetModeloFiscal(objBeltaroNotaFiscalRelacionada.ID_MODELO_FISCAL.Value).COD_MODELO_FISCAL,
                                SerieNfRelacionada = objBeltaroNotaFiscalRelacionada.SERIE_NF,
                                NumeroNfRelacionada = objBeltaroNotaFiscalRelacionada.NUMERO_NF,
                                DataEmissaoNfRelacionada = objBeltaroNotaFiscalRelacionada.DATA_EMISSAO_NF,
                                ChaveAcessoNfeReferenciada = objBeltaroNotaFiscalRelacionada.CHAVE_ACESSO_NF
                            };

                            // The issuer is resolved in priority order: the already-loaded
                            // TBC_PFJ, then a repository lookup by ID_PFJ_EMITENTE, then a lookup
                            // by the CNPJ string. If all fail, pfj stays null and CPF/CNPJ, UF and
                            // state registration stay unset.
                            var pfj = default(TBC_PFJ);

                            if (objBeltaroNotaFiscalRelacionada.ID_PFJ_EMITENTE.HasValue)
                            {
                                if (objBeltaroNotaFiscalRelacionada.TBC_PFJ != null)
                                    pfj = objBeltaroNotaFiscalRelacionada.TBC_PFJ;
                                else
                                    pfj = repositorioNotaFiscal.GetPfj(objBeltaroNotaFiscalRelacionada.ID_PFJ_EMITENTE.Value);
                            }
                            else if (!string.IsNullOrEmpty(objBeltaroNotaFiscalRelacionada.CNPJ_EMITENTE_NF))
                                pfj = repositorioNotaFiscal.GetPfj(objBeltaroNotaFiscalRelacionada.CNPJ_EMITENTE_NF);

                            if (pfj != null)
                            {
                                // A classification of 1 fills the CPF field and 2 fills the CNPJ
                                // field; any other value leaves both empty, and that affects the
                                // dedup comparison later.
                                if ((int?)pfj.LX_PFJ_FISICA_JURIDICA == 1)
                                    objReferenciada.CpfNfRelacionada = pfj.CNPJ_CPF;
                                else if ((int?)pfj.LX_PFJ_FISICA_JURIDICA == 2)
                                    objReferenciada.CnpjNfRelacionada = pfj.CNPJ_CPF;

                                if (pfj.GEO_UNIDADE_FEDERACAO != null)
                                    objReferenciada.CodigoUfIBGENfRelacionada = !string.IsNullOrEmpty(pfj.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE) ? Convert.ToInt32(pfj.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE) : 0;

                                objReferenciada.InscEstadualNfRelacionada = pfj.INSCR_ESTADUAL;
                            }

                            lstReferenciada.Add(objReferenciada);
                        }
                        else
                        {
                            // The list is created even when neither inner branch matches. An
                            // unrecognized relation type can therefore leave an empty, non-null
                            // list, and the method still returns null for it.
                            if (lstReferenciada == null) lstReferenciada = new List<Referenciado>();

                            //NF-e Complementar, Ajuste, Devolução de NF-e de Entrada
                            if (itemRelacionado.LX_DOCTO_RELACIONADO == Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExIdNFE.Value) && itemRelacionado.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA.HasValue)
                            {
                                // The entry-to-entry relation is followed only when the related
                                // entry item id is present; the parent note is fetched through any
                                // of its items.
                                objBeltaroNotaFiscalEntrada = repositorioNotaFiscal.GetNotaFiscalEntradaByAnyItem(itemRelacionado.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA.Value);

                                objReferenciada = new Referenciado()
                                {
                                    SerieNfRelacionada = objBeltaroNotaFiscalEntrada.NF_SERIE,
                                    NumeroNfRelacionada = objBeltaroNotaFiscalEntrada.NF_NUMERO.ToString(),
                                    DataEmissaoNfRelacionada = objBeltaroNotaFiscalEntrada.DATA_EMISSAO,
                                    ChaveAcessoNfeReferenciada = objBeltaroNotaFiscalEntrada.NF_DANFE_CHAVE
                                };

                                // Only the first stored XML is consulted. Its "mod" tag overrides
                                // the model with its first two characters, and its "Id" attribute
                                // fills the access key only when NF_DANFE_CHAVE is empty, with the
                                // "NFe" prefix removed and the result trimmed.
                                if (objBeltaroNotaFiscalEntrada.LNF_NOTA_FISCAL_XML_LISTA != null
                                    && objBeltaroNotaFiscalEntrada.LNF_NOTA_FISCAL_XML_LISTA.Count() > 0)
                                {
                                    if (!string.IsNullOrEmpty(Xml.GetConteudoTag(objBeltaroNotaFiscalEntrada.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "mod")))
                                        objReferenciada.ModeloDocumentoFiscal = Xml.GetConteudoTag(objBeltaroNotaFiscalEntrada.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "mod").Substring(0, 2);

                                    if (string.IsNullOrEmpty(objReferenciada.ChaveAcessoNfeReferenciada) && !string.IsNullOrEmpty(Xml.GetConteudoAtributoRecursivo(objBeltaroNotaFiscalEntrada.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "Id")))
                                        objReferenciada.ChaveAcessoNfeReferenciada = Xml.GetConteudoAtributoRecursivo(objBeltaroNotaFiscalEntrada.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "Id").Replace("NFe", "").Trim();
                                }

                                // This fallback exists only in the entry-note branch; the
                                // exit-note branch leaves the model empty when the XML gives none.
                                if (string.IsNullOrEmpty(objReferenciada.ModeloDocumentoFiscal))
                                    objReferenciada.ModeloDocumentoFiscal = "55";

                                // The issuer comes straight from the note's EMISSOR without a
                                // repository lookup. Unlike the inline branch, the UF code is
                                // converted without first testing for an empty string.
                                if (objBeltaroNotaFiscalEntrada.EMISSOR != null)
                                {
                                    var pfjTemp = objBeltaroNotaFiscalEntrada.EMISSOR;

                                    if ((int?)pfjTemp.LX_PFJ_FISICA_JURIDICA == 1)
                                        objReferenciada.CpfNfRelacionada = pfjTemp.CNPJ_CPF;
                                    else if ((int?)pfjTemp.LX_PFJ_FISICA_JURIDICA == 2)
                                        objReferenciada.CnpjNfRelacionada = pfjTemp.CNPJ_CPF;

                                    if (pfjTemp.GEO_UNIDADE_FEDERACAO != null)
                                        objReferenciada.CodigoUfIBGENfRelacionada = Convert.ToInt32(pfjTemp.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE);

                                    objReferenciada.InscEstadualNfRelacionada = pfjTemp.INSCR_ESTADUAL;
                                }

                                lstReferenciada.Add(objReferenciada);
                            }
                            //NF-e Complementar, Ajuste, Devolução de NF-e de Saída
                            else if (itemRelacionado.LX_DOCTO_RELACIONADO == Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExIdNFS.Value))
                            {
                                // Mirrors the entry-note branch but reads the related exit note,
                                // located through ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA.
                                objBeltaroNotaFiscalSaida = repositorioNotaFiscal.GetNotaFiscalSaidaByAnyItem(itemRelacionado.ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA.Value);

                                objReferenciada = new Referenciado()
                                {
                                    SerieNfRelacionada = objBeltaroNotaFiscalSaida.NF_SERIE,
                                    NumeroNfRelacionada = objBeltaroNotaFiscalSaida.NF_NUMERO.ToString(),
                                    DataEmissaoNfRelacionada = objBeltaroNotaFiscalSaida.DATA_EMISSAO,
                                    ChaveAcessoNfeReferenciada = objBeltaroNotaFiscalSaida.NF_DANFE_CHAVE
                                };

                                if (objBeltaroNotaFiscalSaida.LNF_NOTA_FISCAL_XML_LISTA != null
                                 && objBeltaroNotaFiscalSaida.LNF_NOTA_FISCAL_XML_LISTA.Count() > 0)
                                {
                                    if (!string.IsNullOrEmpty(Xml.GetConteudoTag(objBeltaroNotaFiscalSaida.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "mod")))
                                        objReferenciada.ModeloDocumentoFiscal = Xml.GetConteudoTag(objBeltaroNotaFiscalSaida.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "mod").Substring(0, 2);

                                    if (string.IsNullOrEmpty(objReferenciada.ChaveAcessoNfeReferenciada) && !string.IsNullOrEmpty(Xml.GetConteudoAtributoRecursivo(objBeltaroNotaFiscalSaida.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "Id")))
                                        objReferenciada.ChaveAcessoNfeReferenciada = Xml.GetConteudoAtributoRecursivo(objBeltaroNotaFiscalSaida.LNF_NOTA_FISCAL_XML_LISTA.First().XML_GERADO, "Id").Replace("NFe", "").Trim();
                                }

                                // Same issuer mapping as the entry branch: 1 fills CPF, 2 fills
                                // CNPJ, and the UF code and state registration come from EMISSOR.
                                if (objBeltaroNotaFiscalSaida.EMISSOR != null)
                                {
                                    var pfjTemp = objBeltaroNotaFiscalSaida.EMISSOR;

                                    if ((int?)pfjTemp.LX_PFJ_FISICA_JURIDICA == 1)
                                        objReferenciada.CpfNfRelacionada = pfjTemp.CNPJ_CPF;
                                    else if ((int?)pfjTemp.LX_PFJ_FISICA_JURIDICA == 2)
                                        objReferenciada.CnpjNfRelacionada = pfjTemp.CNPJ_CPF;

                                    if (pfjTemp.GEO_UNIDADE_FEDERACAO != null)
                                        objReferenciada.CodigoUfIBGENfRelacionada = Convert.ToInt32(pfjTemp.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE);

                                    objReferenciada.InscEstadualNfRelacionada = pfjTemp.INSCR_ESTADUAL;
                                }

                                lstReferenciada.Add(objReferenciada);
                            }
                        }
                    }
                }
            }

            //Removendo referenciadas duplicadas
            lstReferenciadaTemp = null;
            // referenciadaAnterior tracks the previous element in sorted order; dedup works only
            // because sorting makes equal references adjacent.
            referenciadaAnterior = null;
            if (lstReferenciada != null && lstReferenciada.Count > 0)
            {
                lstReferenciadaTemp = new List<Referenciado>();

                // The sort keys match the seven compared fields exactly. OrderBy/ThenBy are
                // stable, so among equal references the one added first comes first and is the one
                // kept.
                foreach (var referenciada in lstReferenciada
                    .OrderBy(o => o.CnpjNfRelacionada)
                    .ThenBy(o => o.CpfNfRelacionada)
                    .ThenBy(o => o.NumeroNfRelacionada)
                    .ThenBy(o => o.SerieNfRelacionada)
                    .ThenBy(o => o.ModeloDocumentoFiscal)
                    .ThenBy(o => o.ECFNumeroDeOrdem)
                    .ThenBy(o => o.ECFNumeroContadorOrdemOperacao))
                {
                    if (referenciadaAnterior != null)
                    {
                        // A reference is kept only if at least one of the seven fields differs
                        // from its predecessor. Access key, issue date, UF, state registration and
                        // IdNf are not compared: two references with the same CNPJ, number "10",
                        // series "1", model and null counters collapse into one, even when their
                        // keys differ.
                        if (referenciada.CnpjNfRelacionada != referenciadaAnterior.CnpjNfRelacionada
                            || referenciada.CpfNfRelacionada != referenciadaAnterior.CpfNfRelacionada
                            || referenciada.NumeroNfRelacionada != referenciadaAnterior.NumeroNfRelacionada
                            || referenciada.SerieNfRelacionada != referenciadaAnterior.SerieNfRelacionada
                            || referenciada.ModeloDocumentoFiscal != referenciadaAnterior.ModeloDocumentoFiscal
                            || referenciada.ECFNumeroDeOrdem != referenciadaAnterior.ECFNumeroDeOrdem
                            || referenciada.ECFNumeroContadorOrdemOperacao != referenciadaAnterior.ECFNumeroContadorOrdemOperacao)
                            lstReferenciadaTemp.Add(referenciada);
                    }
                    else
                        lstReferenciadaTemp.Add(referenciada);

                    // The predecessor is updated for skipped duplicates too, so a run of three
                    // equal references still keeps only its first.
                    referenciadaAnterior = referenciada;
                }
            }

            // Null when no references were collected, or when the collected list was empty.
            return lstReferenciadaTemp;
        }
        #endregion

        #region PopulaListaDeFaturas
        /// <summary>
        /// Returns null when the note has no invoice records; otherwise returns a single-element
        /// list built from the first record only, and any further invoice records are ignored.
        /// </summary>
        public IList<Fatura> PopulaListaDeFaturas(HeaderNF novaHeaderNF, LNF_NOTA_FISCAL_ENTRADA nota)
        {
            IList<Fatura> lFatura = null;

            if (nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA != null
            && nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Count > 0)
            {
                var beltaroFatura = nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.First();
                lFatura = new List<Fatura>();

                Fatura fatura = new Fatura();
                fatura.IdFatura = beltaroFatura.ID_NOTA_FISCAL_FATURA;
                fatura.NumeroFatura = beltaroFatura.NUMERO_FATURA;
                // Net and original amounts both take the note total, and the discount is fixed at
                // 0, regardless of the installments. A total of 300 with installments of 100 and
                // 200 yields a 300 invoice with two 100/200 duplicates.
                fatura.ValorLiquidoFatura = nota.VALOR_TOTAL_NF;
                fatura.ValorOriginalFatura = nota.VALOR_TOTAL_NF;
                fatura.ValorDescontoFatura = 0;
                fatura.Duplicata_LISTA = new List<Duplicata>();

                //Parcelas
                beltaroFatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA.ToList().ForEach(dupl =>
                {
                    // Each installment becomes one Duplicata in stored order. The parcel list is
                    // enumerated without a null check, ID_PARCELA is cast to int, and a null
                    // VALOR_PARCELA becomes 0.
                    var dupl2 = new Duplicata();

                    dupl2.DataVencimento = dupl.DATA_VENCIMENTO;
                    dupl2.IdDuplicata = (int)dupl.ID_PARCELA;
                    dupl2.NumeroDuplicata = dupl.COD_PARCELA;
                    dupl2.ValorDuplicata = dupl.VALOR_PARCELA.GetValueOrDefault(0);

                    fatura.Duplicata_LISTA.Add(dupl2);
                });
                // The invoice is added only after all its installments are attached, so callers
                // always see it complete.
                lFatura.Add(fatura);
            }

            return lFatura;
        }
        #endregion

        #region PopulaListaDeRastros
        /// <summary>
        /// Always returns a new, non-null list, one entry per batch row on the item, empty when
        /// there are none; only the item argument is read.
        /// </summary>
        private IList<ItemNFRastro> PopulaListaDeRastros(ItemNF itemNF, LNF_NOTA_FISCAL_ITEM_ENTRADA item)
        {
            var lItemRastro = new List<ItemNFRastro>();

            // Foreach here is an extension method from the imported tools library, not
            // List.ForEach; the fields are copied one to one without conversion.
            item.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA.Foreach(f => lItemRastro.Add(new ItemNFRastro()
            {
                CodAgregacao = f.COD_AGREGACAO,
                DataFabricacao = f.DATA_FABRICACAO,
                DataValidade = f.DATA_VALIDADE,
                NumeroLote = f.NUMERO_LOTE,
                QtdeLote = f.QTDE_LOTE
            }));

            return lItemRastro;
        }
        #endregion
    }
}
