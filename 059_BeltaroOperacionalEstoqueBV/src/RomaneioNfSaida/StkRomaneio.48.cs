/*
 * Before a romaneio is saved, these checks validate it and fill in some of its values, with the
 * branch chosen by the change operation passed from RomaneioNfSaidaDomainService. Inserts and
 * updates must fill fields that parameter lists make required, and on insert the romaneio gets its
 * sequential number. A delete is refused while an outbound invoice is linked. Otherwise the item
 * count is checked, the final-consumer flag is copied to the items, and stock balances are checked
 * per warehouse. The checks run in a fixed order and throw on the first rule broken, which stops
 * the save.
 */
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Rules;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneio
    {
        /// <summary>
        /// Called with the pending operation; each rule below throws instead of returning, so
        /// completing without an exception means the entity may be saved.
        /// </summary>
        public void OnSavingChanges(RomaneioNfSaidaDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation == ChangeOperation.Insert ||
                changeOperation == ChangeOperation.Update)
            {
                // Both parameters are read on every save, so a change to them applies to the next
                // save.
                String operacoesFinalObrigaVolumes = BeltaroParameters.GetParameter<String>("OPERACAO_FINALIDADE_OBRIGA_VOLUME");
                String operacoesFinalObrigaObservacao = BeltaroParameters.GetParameter<String>("OPERACAO_FINALIDADE_OBRIGA_OBSERVACAO");

                if (!operacoesFinalObrigaVolumes.IsNullOrEmpty())
                {
                    // Splits the parameter on semicolons and keeps only entries that parse as
                    // integers, so "3;abc;;7" gives [3, 7]; bad entries are dropped silently and
                    // never raise an error.
                    int[] idsOperacoesFinalidadesOV = operacoesFinalObrigaVolumes.Split(';')
                                                                              .Select(id => {
                                                                                  int newId;
                                                                                  if (!(int.TryParse(id, out newId)))
                                                                                  {
                                                                                      return null as int?;
                                                                                  }

                                                                                  return newId;
                                                                              })
                                                                              .Where(id => id.HasValue)
                                                                              .Select(id => id.Value)
                                                                              .ToArray();

                    // The volume count is required only when this romaneio's operation purpose is
                    // in the parsed list.
                    if (idsOperacoesFinalidadesOV.Contains(this.IdOperacaoFinalidade))
                    {
                        // Only a null count is rejected; a zero volume count passes.
                        if (!this.QtdeVolumes.HasValue)
                        {
                            throw new Exception("É necessário preencher o campo \"Qtde Volumes\".");
                        }
                    }
                }

                if (!operacoesFinalObrigaObservacao.IsNullOrEmpty())
                {
                    // Same parsing as for the volume list, applied to the observation parameter;
                    // the variable name is reused, but this array is scoped to this block.
                    int[] idsOperacoesFinalidadesOV = operacoesFinalObrigaObservacao.Split(';')
                                                                              .Select(id => {
                                                                                  int newId;
                                                                                  if (!(int.TryParse(id, out newId)))
                                                                                  {
                                                                                      return null as int?;
                                                                                  }

                                                                                  return newId;
                                                                              })
                                                                              .Where(id => id.HasValue)
                                                                              .Select(id => id.Value)
                                                                              .ToArray();

                    if (idsOperacoesFinalidadesOV.Contains(this.IdOperacaoFinalidade))
                    {
                        // Here an empty string counts as missing, as well as null.
                        if (string.IsNullOrEmpty(this.ObsNotaFiscal))
                        {
                            throw new Exception("É necessário preencher o campo \"Observações da Nota Fiscal\".");
                        }
                    }
                }
            }

            if(changeOperation == ChangeOperation.Insert)
            {
                // The number is taken once, on insert, from the sequence for this group, document
                // type and branch; updates keep the number already stored.
                this.NumeroRomaneio = NumeroSequencial.Get(idGpecon: this.IdGpecon, idDocumentoTipo: this.IdDocumentoTipo, IdFilialPfj: this.IdFilialPfj);
            }

            if (changeOperation == ChangeOperation.Delete)
            {
                // Verifica se retornou alguma Nota Fiscal filha atrelada ao Romaneio
                using (BeltaroOperacional contentBeltaroOperational = new BeltaroOperacional())
                {
                    // Only romaneio rows that carry an outbound invoice id block the delete; rows
                    // without an invoice are ignored.
                    List<STK_ROMANEIO_NF> romaneioNf = (from r in contentBeltaroOperational.STK_ROMANEIO_NF
                                                        where r.ID_STK_ROMANEIO == this.IdStkRomaneio &&
                                                              r.EX_ID_NOTA_FISCAL_SAIDA != null
                                                        select r).ToList();

                    if(!romaneioNf.IsNullOrEmpty() && romaneioNf.Count() > 0)
                    {
                        // Only the first linked invoice number is named in the message, even if
                        // several are linked.
                        throw new DomainException("Não é possível excluir esse romaneio porque a Nota Fiscal [" + romaneioNf.FirstOrDefault().NF_NUMERO.ToString().Trim() + "] está vinculada a ele.");
                    }
                }
            }

            // Se não for exclusão, validação de parametro de qtde maxima de itens do romaneio
            if (!changeOperation.HasFlag(ChangeOperation.Delete))
            {
                // The current item count is passed to the parameter-driven limit check; a
                // non-empty return is the error text to show.
                var messageValidateCountItemRomaneio = new ItensRomaneioValidation().ValidaQtdItensRomaneioPorParametrizacao(this.StkRomaneioItemList.Count());

                if (!string.IsNullOrEmpty(messageValidateCountItemRomaneio))
                {
                    throw new DomainException(messageValidateCountItemRomaneio);
                }
            }

            if (changeOperation == ChangeOperation.Insert ||
                changeOperation == ChangeOperation.Update)
            {
                // The comparison with true also handles a null flag; the flag is only ever set on
                // items here, never cleared when the header flag is off.
                if (this.IndicaConsumoFinalNF == true)
                {
                    foreach (var item in this.StkRomaneioItemList)
                        item.IndicaConsumoFinal = true;
                }
            }

            if (changeOperation == ChangeOperation.Insert ||
                changeOperation == ChangeOperation.Update)
            {
                using (BeltaroOperacional contentBeltaroOperational = new BeltaroOperacional())
                {
                    // Items with no warehouse code are left out, and Distinct on the anonymous
                    // type compares all three properties, so one warehouse with two different
                    // descriptions would be visited twice.
                    var grupoPorDepositoItens = (from x in StkRomaneioItemList where !String.IsNullOrEmpty(x.CodDeposito) select new { IdStkDeposito = x.IdStkDeposito, CodDeposito = x.CodDeposito, DescDeposito = x.DescDeposito}).Distinct();
                    // The stock check runs only when at least one item has a non-zero
                    // IdStkRomaneioItem; if every item id is zero the whole block is skipped.
                    if (grupoPorDepositoItens != null &&
                        grupoPorDepositoItens.Count() > 0 &&
                        this.StkRomaneioItemList != null &&
                        this.StkRomaneioItemList.Where(i => i.IdStkRomaneioItem != 0).Count() > 0
                    )
                    {
                        // Shortages from all warehouses are gathered here so that a single
                        // exception reports every one.
                        List<StkRomaneioItem> lstForErrors = new List<StkRomaneioItem>();
                        foreach (var deposito in grupoPorDepositoItens)
                        {
                            // Every item's SKU is looked up, so the loop below, which visits every
                            // item of the warehouse, finds the balance row of new items too.
                            var itemsRomaneio = StkRomaneioItemList.Select(s => s.IdSku).ToList();

                            // Balance rows for this warehouse, limited to the romaneio's SKUs,
                            // joined to the warehouse for its negative-balance flag and
                            // descriptions; one query is run per warehouse.
                            var queryStkDeposito = (from d in contentBeltaroOperational.STK_DEPOSITO
                                                   join s in contentBeltaroOperational.STK_SALDO_SKU on d.ID_STK_DEPOSITO equals s.ID_STK_DEPOSITO
                                                   where d.ID_STK_DEPOSITO == deposito.IdStkDeposito &&
                                                   itemsRomaneio.Contains(s.ID_SKU)
                                                   select new { s.ID_SKU, s.QTDE_ESTOQUE, d.PERMITE_SALDO_NEGATIVO, d.COD_DEPOSITO, d.DESC_DEPOSITO, s.PRD_SKU_PRODUTO.DESC_ITEM_FISCAL }).ToList();

                            // The warehouse is loaded again on its own, so its flag is known even
                            // when no balance row matched.
                            var stkDeposito = contentBeltaroOperational.STK_DEPOSITO.FirstOrDefault(d => d.ID_STK_DEPOSITO == deposito.IdStkDeposito);

                            // A null flag, or a warehouse that is not found, counts as not
                            // allowing negative balance, so the check is applied.
                            var permiteNegativo = stkDeposito?.PERMITE_SALDO_NEGATIVO == null ? false : (bool)stkDeposito.PERMITE_SALDO_NEGATIVO;

                            if (!permiteNegativo)
                            {
                                foreach (var itemRomaneio in StkRomaneioItemList.Where(x => x.IdStkDeposito == deposito.IdStkDeposito))
                                {
                                    foreach (var item in queryStkDeposito.Where(x => x.ID_SKU == itemRomaneio.IdSku))
                                    {
                                        // The error entry reuses QtdeRomaneioItem to carry the
                                        // available stock: with 5 in stock and 8 requested, the
                                        // entry shows 5.
                                        if (item.QTDE_ESTOQUE < itemRomaneio.QtdeRomaneioItem)
                                            lstForErrors.Add(new StkRomaneioItem { IdSku = item.ID_SKU, QtdeRomaneioItem = item.QTDE_ESTOQUE, DescSku = item.DESC_ITEM_FISCAL, CodDeposito = itemRomaneio.CodDeposito, DescDeposito = item.DESC_DEPOSITO });
                                    }
                                    var itemExist = queryStkDeposito.FirstOrDefault(x => x.ID_SKU == itemRomaneio.IdSku);
                                    // A SKU with no balance row in the warehouse is reported with
                                    // 0 available, since there is nothing to compare.
                                    if (itemExist == null)
                                        lstForErrors.Add(new StkRomaneioItem { IdSku = itemRomaneio.IdSku, QtdeRomaneioItem = 0, DescSku = itemRomaneio.DescSku, CodDeposito = itemRomaneio.CodDeposito, DescDeposito = itemRomaneio.DescDeposito });
                                }
                            }
                        }

                        if (lstForErrors.Count() > 0)
                        {
                            // Thrown once after all warehouses are checked, with the message built
                            // from the collected entries.
                            throw new DomainException(FormataMessagemErro(lstForErrors));
                        }
                    }
                }
            }
        }
    }

}
