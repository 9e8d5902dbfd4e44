/*
 * Builds the observation and import-declaration sections of an inbound invoice from its domain
 * entities. Two parallel methods filter the invoice's observation list by type (contribuinte or
 * fisco), keep at most ten entries, trim the field name and text and cut them to 20 and 60
 * characters, and return null instead of an empty list. A third method works on one invoice item:
 * for each addition item linked to it, it loads the import declaration through the repository. It
 * then copies each addition's taxes and prorates them to the item by the addition item's
 * apportionment percentage. It throws BusinessModelException when the item has no linked addition
 * items or when a matching addition item has no fiscal item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada 
    {
        private List<ObsCont> PopulaObsCont(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            // Take(10) runs before the blank-field check below, so skipped entries are not
            // replaced by later ones. For example, 12 matching entries where the 3rd has no text
            // give 9 results, not 10.
            List<LNF_NOTA_FISCAL_OBS_FISCO_CONT> lstObsCont = nota.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA.Where(x => (x.LX_TIPO_OBS_FISCO_CONT == Convert.ToByte(LX_TIPO_OBS_FISCO_CONT.Contribuinte.Value))).Take(10).ToList();
            
            List<ObsCont> lstObsContRet = new List<ObsCont>();
            if (lstObsCont != null && lstObsCont.Count > 0)
            {
                foreach (var item in lstObsCont)
                {
                    // Entries with an empty field name or text are dropped. Whitespace-only values
                    // pass this check and become empty strings after Trim.
                    if (item.LX_TIPO_OBS_FISCO_CONT != null
                        && !String.IsNullOrEmpty(item.X_CAMPO)
                        && !String.IsNullOrEmpty(item.X_TEXTO))
                    {
                        // The order is trim, then turn inner spaces into underscores, then cut to
                        // 20 characters. " Pedido Compra " becomes "Pedido_Compra", which has 13
                        // characters and is kept whole. Tabs and other whitespace inside the value
                        // are not replaced.
                        var xCampo = item.X_CAMPO.Trim().Replace(" ", "_");
                        var xTesto = item.X_TEXTO.Trim();
                        lstObsContRet.Add(new ObsCont
                        {
                            IdNotaFiscalObsFiscoCont = item.ID_NOTA_FISCAL_OBS_FISCO_CONT,
                            IndicaNotaFiscalSaida = item.INDICA_NOTA_FISCAL_SAIDA,
                            LxTipoObsFiscoCont = item.LX_TIPO_OBS_FISCO_CONT,
                            XCampo = xCampo.Length > 20 ? xCampo.Substring(0, 20) : xCampo,
                            XTexto = xTesto.Length > 60 ? xTesto.Substring(0, 60) : xTesto
                        });
                    }
                }
            }
            // Callers get null, not an empty list, when no entry qualifies.
            return (lstObsContRet.Any() ? lstObsContRet : null);
        }

        /// <summary>
        /// Mirrors PopulaObsCont but selects entries of the Fisco type. It keeps the same ten-entry
        /// cap before filtering, the same 20/60 truncation and the same null-on-empty result.
        /// </summary>
        private List<ObsFisco> PopulaObsFisco(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            List<LNF_NOTA_FISCAL_OBS_FISCO_CONT> lstObsFisco = nota.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA.Where(x => (x.LX_TIPO_OBS_FISCO_CONT == Convert.ToByte(LX_TIPO_OBS_FISCO_CONT.Fisco.Value))).Take(10).ToList();
            List<ObsFisco> lstObsFiscoRet = new List<ObsFisco>();
 
            if (lstObsFisco != null && lstObsFisco.Count > 0)
            {
                foreach (var item in lstObsFisco)
                {
                    if (item.LX_TIPO_OBS_FISCO_CONT != null
                        && !String.IsNullOrEmpty(item.X_CAMPO)
                        && !String.IsNullOrEmpty(item.X_TEXTO))
                    {
                        var xCampo = item.X_CAMPO.Trim().Replace(" ", "_");
                        var xTesto = item.X_TEXTO.Trim();
                        lstObsFiscoRet.Add(new ObsFisco
                        {
                            IdNotaFiscalObsFiscoCont = item.ID_NOTA_FISCAL_OBS_FISCO_CONT,
                            IndicaNotaFiscalSaida = item.INDICA_NOTA_FISCAL_SAIDA,
                            LxTipoObsFiscoCont = item.LX_TIPO_OBS_FISCO_CONT,
                            XCampo = xCampo.Length > 20 ? xCampo.Substring(0, 20) : xCampo,
                            XTexto = xTesto.Length > 60 ? xTesto.Substring(0, 60) : xTesto
                        });
                    }
                }
            }
            return (lstObsFiscoRet.Any() ? lstObsFiscoRet : null);
        }

       
        /// <summary>
        /// Returns one Importacao per addition item whose declaration lookup succeeds. Lookups that
        /// return null are skipped silently, so the result can be an empty list even though the
        /// item has addition items.
        /// </summary>
        private List<Importacao> PopulaDeclImportacaoToImportacao_HeaderNF(LNF_NOTA_FISCAL_ITEM_ENTRADA itemNF)
        {
            // Divisor that turns PORCENTAGEM_RATEIO, a percentage, into a fraction when prorating
            // tax values below.
            int unit = 100;
            List<Importacao> listaImportacao = new List<Importacao>();
            LNF_DI_DECLARACAO_IMPORTACAO lnfDeclImportacao;
            List<ImpAdicao> import_impAdicaoList;
            Importacao importacao;

            // A null or empty addition-item list is an error here, not an empty result.
            if (itemNF.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM_LISTA != null
              && itemNF.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM_LISTA.Count() > 0)
            {
                foreach (var adicaoItem in itemNF.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM_LISTA)
                {
                    // A separate repository call is made for each addition item. If two addition
                    // items resolve to the same declaration, two Importacao entries with the same
                    // IdImportacao are produced.
                    lnfDeclImportacao = repositorioNotaFiscal.GetDeclaracaoImportacaoByItemAdicao(adicaoItem.ID_DI_ADICAO_ITEM, itemNF.ID_NOTA_FISCAL_ITEM_ENTRADA);

                    if (lnfDeclImportacao != null)
                    {
                        // Rebuilt for each declaration, so additions never carry over between
                        // Importacao entries.
                        import_impAdicaoList = new List<ImpAdicao>();
                        List<ImpAdicaoImposto> impAdicaoImpostoList;
                        List<ImpAdicaoImpostoItem> import_impAdicaoImpostoItemList;
                        ImpAdicaoImposto import_impAdicaoImposto;
                        ImpAdicaoImpostoItem import_impAdicaoImpostoItem;
                        ImpAdicao import_impAdicao;
                        //Foi colocado dessa forma porque primeiro retorn ta lsita de todos os 
                       //Adiçoes item para depois selecioanr pelos adicoes apenas os que possuem imposot lista.
                        foreach (var adicao in lnfDeclImportacao.LNF_DI_ADICAO_LISTA.Where(w => w.LNF_DI_ADICAO_IMPOSTO_LISTA != null && (w.LNF_DI_ADICAO_IMPOSTO_LISTA.Count() > 0)))
                        {
                            // Holds the addition's taxes at declaration level, unprorated. The
                            // prorated copies for this item go into the separate item list built
                            // below.
                            impAdicaoImpostoList = new List<ImpAdicaoImposto>();
                            foreach (var imposto in adicao.LNF_DI_ADICAO_IMPOSTO_LISTA)
                            {
                                import_impAdicaoImposto = new ImpAdicaoImposto()
                                {
                                    ID_ImpAdicaoImposto = imposto.ID_DI_ADICAO_IMPOSTO,
                                    IdImpAdicao = imposto.ID_DI_ADICAO,
                                    IdImposto = imposto.ID_IMPOSTO,
                                    ValorBaseImposto = imposto.VALOR_BASE_IMPOSTO,
                                    AliquotaImposto = imposto.ALIQUOTA_IMPOSTO,
                                    PorcentagemReducao = imposto.PORCENTAGEM_REDUCAO,
                                    ValorImposto = imposto.VALOR_IMPOSTO
                                };
                                impAdicaoImpostoList.Add(import_impAdicaoImposto);
                            }
                            import_impAdicaoImpostoItemList = new List<ImpAdicaoImpostoItem>();


                            // This picks the link between this addition and the invoice item's
                            // addition item. FirstOrDefault gives null when the addition has no
                            // such entry, and that addition is then skipped for this item.
                            LNF_DI_ADICAO_ITEM LNF_DI_ADICAO_ITEM = adicao.LNF_DI_ADICAO_ITEM_LISTA.Where(w => w.ID_DI_ADICAO_ITEM == adicaoItem.ID_DI_ADICAO_ITEM).FirstOrDefault();
                            if (LNF_DI_ADICAO_ITEM == null)
                                continue;
                            // The addition item's own ID_ITEM_FISCAL is only checked for presence.
                            // The IdItemFiscal written to each prorated tax comes from the invoice
                            // item.
                            if (LNF_DI_ADICAO_ITEM.ID_ITEM_FISCAL != null)
                            {
                                foreach (var imposto in impAdicaoImpostoList)
                                {
                                    // Rate, reduction and ids are copied as they are, and
                                    // ID_ImpAdicaoImpostoItem reuses the addition tax id. Only the
                                    // base and the tax value are prorated, and only the percentage
                                    // is rounded, not the result. Example: PORCENTAGEM_RATEIO
                                    // 33.333 rounds to 33.33, so a base of 1000 gives 1000 * 33.33
                                    // / 100 = 333.3, and a tax of 180 gives 59.994.
                                    import_impAdicaoImpostoItem = new ImpAdicaoImpostoItem()
                                    {
                                        ID_ImpAdicaoImpostoItem = imposto.ID_ImpAdicaoImposto,
                                        IdImposto = imposto.IdImposto,
                                        IdImpAdicao = imposto.IdImpAdicao,
                                        AliquotaImposto = imposto.AliquotaImposto,
                                        PorcentagemReducao = imposto.PorcentagemReducao,
                                        ValorBaseImposto = (imposto.ValorBaseImposto * Math.Round(LNF_DI_ADICAO_ITEM.PORCENTAGEM_RATEIO, 2)) / unit,
                                        ValorImposto = (imposto.ValorImposto * Math.Round(LNF_DI_ADICAO_ITEM.PORCENTAGEM_RATEIO, 2)) / unit,
                                        IdItemFiscal = itemNF.ID_ITEM_FISCAL
                                    };
                                    import_impAdicaoImpostoItemList.Add(import_impAdicaoImpostoItem);
                                }

                            }
                            else
                            {
                                // One addition item without a fiscal item aborts the whole build
                                // for this invoice item, including declarations already processed.
                                throw new BusinessModelException("Item fiscal não informado!");
                            }
                         

                            // Each addition carries both the full declaration-level tax list and
                            // the list prorated for this item. CodigoFabricante is null when the
                            // addition has no TBC_PFJ.
                            import_impAdicao = new ImpAdicao()
                            {
                                IdImpAdicao = adicao.ID_DI_ADICAO,
                                IdImportacao = lnfDeclImportacao.ID_DECLARACAO_IMPORTACAO,
                                CodigoFabricante = adicao.TBC_PFJ != null ? adicao.TBC_PFJ.CODIGO_PFJ : null,
                                NumeroAdicao = adicao.NUMERO_ADICAO.ToString(),
                                ValorDescontoAdicao = adicao.VALOR_DESCONTO_ITEM_DI,
                                ImpAdicaoImposto_LISTA = impAdicaoImpostoList,
                                ImpAdicaoImpostoItem_LISTA = import_impAdicaoImpostoItemList

                            };

                            // Only additions that have taxes and an addition item matching this
                            // invoice item reach this point.
                            import_impAdicaoList.Add(import_impAdicao);

                        }

                        // Built even when no addition qualified, in which case ImpAdicao_LISTA is
                        // empty. The header fields come straight from the declaration loaded for
                        // the current addition item.
                        importacao = new Importacao
                        {
                            IdNfItem = itemNF.ID_NOTA_FISCAL_ITEM_ENTRADA,
                            IdImportacao = lnfDeclImportacao.ID_DECLARACAO_IMPORTACAO,
                            CodExportador = lnfDeclImportacao.PFJ_EXPORTADOR_S.CODIGO_PFJ,
                            DataDesembaraco = lnfDeclImportacao.DATA_DESEMBARACO,
                            DataRegistro = lnfDeclImportacao.DATA_REGISTRO_DI,
                            LocalDesembaraco = lnfDeclImportacao.LOCAL_DESEMBARACO,
                            NrDeclaracao = lnfDeclImportacao.NUMERO_DI,
                            SiglaUfDesembaraco = lnfDeclImportacao.UF_DESEMBARACO_S.SIGLA_UF,
                            LxDITipoTransporte = lnfDeclImportacao.LX_DI_TIPO_TRANSPORTE,
                            LxDITipoIntermedio = lnfDeclImportacao.LX_DI_TIPO_INTERMEDIO,
                            ValorAFRMM = lnfDeclImportacao.VALOR_AFRMM,
                            ValorDespesaAduaneira = lnfDeclImportacao.VALOR_DESPESA_ADUANEIRA,
                            ImpAdicao_LISTA = import_impAdicaoList
                        };

                        listaImportacao.Add(importacao);
                    }
                }
            }
            else
            {
                // Reached only when the invoice item has no linked addition items at all.
                throw new BusinessModelException("Não foram encontrados itens de importação vinculados ao item da nota!");
            }

            // May be empty when every declaration lookup returned null.
            return listaImportacao;
        }
    }
}
