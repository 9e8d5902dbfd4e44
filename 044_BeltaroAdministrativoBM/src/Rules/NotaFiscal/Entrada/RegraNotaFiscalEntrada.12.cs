/*
 * Converts the entry-invoice item entities of one invoice into ItemNF objects for that invoice's
 * header. It fills in fiscal classification, units, values and taxes, plus optional import,
 * traceability, vehicle and observation data. Units of measure and their export conversions are
 * loaded once before the loop, and every item is matched against that list in memory.
 * Operation/purpose and fiscal classification are fetched through repositorioNotaFiscal when only
 * their ids are set, and a BusinessModelException is thrown if either is still missing. After the
 * loop the method may set the header's final-consumer flag, so it changes both the header and the
 * entity items it was given.
 */
using Beltaro.CadastroBase.BM;
using Beltaro.Financeiro.BM.Contracts;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Business.Common;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Items come back in the order of listaItensLNF. An empty collection returns an empty
        /// list, and in that case the final check still sets the header's IndicaConsumidorFinal to
        /// true, because no item has the flag set to false.
        /// </summary>
        IList<ItemNF> PopulaListaDeItensEntrada(HeaderNF novaHeaderNF, ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> listaItensLNF)
        {
            IList<ItemNF> lista = new List<ItemNF>();
            // One query loads every unit of measure together with its export conversions and their
            // export units. The unit lookups inside the loop then read from this list instead of
            // going back to the database for each item.
            List<TBC_UNIDADE_MEDIDA> listaUnidadesExConversao = repositorioNotaFiscal.GetContexto()
                .TBC_UNIDADE_MEDIDA
                .Include(i => i.TBC_UNIDADE_EX_CONVERSAO_LISTA)
                .Include(i => i.TBC_UNIDADE_EX_CONVERSAO_LISTA.Select(t => t.LCF_UNIDADE_MEDIDA_EX))
                .ToList();

            foreach(LNF_NOTA_FISCAL_ITEM_ENTRADA item in listaItensLNF)
            {
                ItemNF novoItem = new ItemNF();
                novoItem.IdNf = novoItem.IdNf;
                novoItem.IdNfItem = item.ID_NOTA_FISCAL_ITEM_ENTRADA;
                novoItem.ItemSequencia = item.ITEM_SEQUENCIA;

                // The navigation property is filled from the repository only when the id is set
                // but the entity was not loaded. This writes onto the caller's entity, which then
                // keeps the loaded object.
                if (item.ID_OPERACAO_FINALIDADE.HasValue && item.LCF_OPERACAO_FINALIDADE == null)
                    item.LCF_OPERACAO_FINALIDADE = repositorioNotaFiscal.GetOperacaoFinalidade(item.ID_OPERACAO_FINALIDADE.Value);

                if (item.LCF_OPERACAO_FINALIDADE == null)
                    throw new Exceptions.BusinessModelException("Item da Nota Fiscal sem Operação Finalidade.");

                // These operation and finalidade ids are read from the resolved navigation entity,
                // so the null check just above must run first.
                novoItem.ParamIdOperacao = item.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;
                novoItem.ParamIdFinalidade = item.LCF_OPERACAO_FINALIDADE.ID_FINALIDADE;
                // Each nullable id is cast to int? so that a missing value stays null instead of
                // becoming zero.
                novoItem.ParamIdFinalidadeItemFiscal = item.ID_FINALIDADE_ITEM == null ? (int?)null : (int)(item.ID_FINALIDADE_ITEM);
                novoItem.ParamIdOrigemMercadoria = item.ID_ORIGEM_MERCADORIA == null ? (int?)null : (int)(item.ID_ORIGEM_MERCADORIA);

                // Convert.ToInt32 throws OverflowException when the item id is beyond the Int32
                // range. The fallback keeps only the last 8 digits of its decimal value, so
                // numbers taken that way are not guaranteed unique.
                try
                {
                    novoItem.NumeroItem = Convert.ToInt32(item.ID_NOTA_FISCAL_ITEM_ENTRADA);
                }
                catch
                {
                    // Worked example: an id of 12345678901 does not fit in Int32, so the fallback
                    // takes 12345678901 % 100000000, which is 45678901.
                    novoItem.NumeroItem = Convert.ToInt32(item.ID_NOTA_FISCAL_ITEM_ENTRADA % 100000000);
                }

                novoItem.CodBarrasGtin = item.GTIN;
                // The tributary GTIN falls back to the commercial GTIN only when it is null, not
                // when it is an empty string. The validated flag is true whenever GTIN has any
                // content.
                novoItem.CodBarrasGtinTributavel = item.GTIN_TRIB ?? item.GTIN;
                novoItem.IndicaGtinValidado = !item.GTIN.IsNullOrEmpty();

                if (item.LCF_COD_ESPECIFICADOR_ST != null)
                    novoItem.CEST = item.LCF_COD_ESPECIFICADOR_ST.COD_CEST;

                // CodCest is filled from CEST only when CodCest is still empty, so a value that is
                // already there wins.
                if (!String.IsNullOrEmpty(novoItem.CEST) && String.IsNullOrEmpty(novoItem.CodCest))
                    novoItem.CodCest = novoItem.CEST;

                novoItem.CodItem = item.COD_ITEM_FISCAL;
                novoItem.IdItemFiscal = item.ID_ITEM_FISCAL;
                novoItem.ExIdItemFiscal = item.EX_ID_ITEM_FISCAL;
                
                // The SKU is taken from the first romaneio entry only. When there are no entries,
                // ExIdSku keeps whatever value a new ItemNF starts with.
                if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count > 0)
                    novoItem.ExIdSku = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.FirstOrDefault().EX_ID_SKU;

                // Reads the rule grouper for the SKU from the operational context. FirstOrDefault
                // yields the type's default when no SKU row matches.
                if (!novoItem.ExIdSku.IsNullOrEmpty())
                    novoItem.ParamIdAgrupadorPRD = contextoOperacional.PRD_SKU_PRODUTO.Where(f => f.ID_SKU == novoItem.ExIdSku).Select(f => f.ID_AGRUPADOR_REGRA_PRD).FirstOrDefault();

                if (item.ID_CLASSIF_FISCAL != null && item.LCF_CLASSIF_FISCAL == null)
                    item.LCF_CLASSIF_FISCAL = repositorioNotaFiscal.GetClassificacaoFiscal(item.ID_CLASSIF_FISCAL.Value);

                if (item.LCF_CLASSIF_FISCAL == null)
                    throw new BusinessModelException("Não foi informada classificação fiscal para os itens.");

                // When the itemFiscalIdCest field is set, the CEST found by the item's
                // EX_ID_ITEM_FISCAL replaces the one set earlier from LCF_COD_ESPECIFICADOR_ST.
                // CodCest was already copied from the earlier value, so this override does not
                // change CodCest.
                if (itemFiscalIdCest != null)
                {
                    var idCest = itemFiscalIdCest.Where(w => w.Key == item.EX_ID_ITEM_FISCAL).FirstOrDefault().Value;
                    if (idCest != null)
                        novoItem.CEST = contextoOperacional.LCF_COD_ESPECIFICADOR_ST.Where(w => w.ID_CEST == idCest).FirstOrDefault()?.COD_CEST;
                }

                novoItem.CodNcm = item.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL;
                novoItem.CodNcmExTipi = item.LCF_CLASSIF_FISCAL.COD_EX_TIPI;

                // The tributary unit symbol comes from the loaded navigation property first, and
                // otherwise from the preloaded list by ID_UNIDADE_MEDIDA. The commercial unit then
                // copies it whenever it is non-empty.
                if (item.TBC_UNIDADE_MEDIDA != null)
                    novoItem.SiglaUnidadeTributavel = item.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE;
                else if (item.ID_UNIDADE_MEDIDA != null)
                    novoItem.SiglaUnidadeTributavel = listaUnidadesExConversao.Where(f => f.ID_UNIDADE_MEDIDA == (item.ID_UNIDADE_MEDIDA == null ? (int?)null : (int)(item.ID_UNIDADE_MEDIDA))).FirstOrDefault().SIMBOLO_UNIDADE;

                if (!String.IsNullOrEmpty(novoItem.SiglaUnidadeTributavel))
                    novoItem.SiglaUnidadeComercial = novoItem.SiglaUnidadeTributavel;

                // The unit used for export conversion falls back from the item's unit to the
                // fiscal item's unit, and then to 0. For example, if the item's unit is null and
                // PRD_ITEM_FISCAL has unit 7, the lookup is for unit 7.
                var um = listaUnidadesExConversao.Where(w => w.ID_UNIDADE_MEDIDA == (item.ID_UNIDADE_MEDIDA ?? item.PRD_ITEM_FISCAL?.ID_UNIDADE_MEDIDA ?? 0)).FirstOrDefault();

                var vinculos = item.LCF_CLASSIF_FISCAL.LCF_CLASSIFICACAO_UNIDADE_EX_LISTA;

                // The export unit fields are touched only when this unit has conversions and the
                // classification has unit links. If either condition fails, both fields keep the
                // value a new ItemNF starts with.
                if (um != null
                    && um.TBC_UNIDADE_EX_CONVERSAO_LISTA != null
                    && um.TBC_UNIDADE_EX_CONVERSAO_LISTA.Count() > 0)
                {
                    var convs = um.TBC_UNIDADE_EX_CONVERSAO_LISTA;

                    if (convs != null && vinculos != null && convs.Count() > 0 && vinculos.Count() > 0)
                    {
                        // Joins the classification's links with the unit's conversions on the
                        // export unit id, keeping only pairs for this item's classification and
                        // unit. The first match supplies the export symbol and the conversion
                        // factor.
                        var vinculo = vinculos
                            .Join(convs, vinc => vinc.ID_UNIDADE_MEDIDA_EX, conv => conv.ID_UNIDADE_MEDIDA_EX, (vinc, conv) => new { vinc, conv })
                            .Where(a => a.vinc.ID_CLASSIF_FISCAL == (item.ID_CLASSIF_FISCAL == null ? (int?)null : (int)(item.ID_CLASSIF_FISCAL)) && a.conv.ID_UNIDADE_MEDIDA == um.ID_UNIDADE_MEDIDA)
                            .Select(a => new { siglaUnidadeEx = a.conv.LCF_UNIDADE_MEDIDA_EX.SIMBOLO_UNIDADE, fatorConversao = a.conv.FATOR_CONVERSAO ?? null })
                            .FirstOrDefault();

                        if (vinculo != null)
                        {
                            novoItem.SiglaUnidadeExportacao = vinculo.siglaUnidadeEx;
                            novoItem.FatorConversaoUnidadeExportacao = vinculo.fatorConversao;
                        }
                        else
                        {
                            // When no link matches, both export fields are cleared explicitly.
                            novoItem.SiglaUnidadeExportacao = null;
                            novoItem.FatorConversaoUnidadeExportacao = null;
                        }
                    }
                }

                novoItem.DescItem = item.DESC_ITEM_FISCAL;
                novoItem.ParamIdClassifFiscal = item.ID_CLASSIF_FISCAL == null ? (int?)null : (int)(item.ID_CLASSIF_FISCAL);
                novoItem.IndicaCompoeTotalNf = item.INDICA_TOTAL_NF;
                novoItem.QtdeComercial = item.QTDE_ITEM;
                novoItem.QtdeTributavel = item.QTDE_ITEM_TRIB;
                // The discount adds item-level and invoice-level discounts, and a null part counts
                // as 0. For example, 5 and null give 5. Other expenses work the same way: item
                // addition 2, invoice addition 3 and a null expense give 5.
                novoItem.ValorDesconto = (item.VALOR_DESCONTO_ITEM ?? 0) + (item.VALOR_DESCONTO_NF ?? 0);
                novoItem.ValorFrete = item.VALOR_FRETE;
                novoItem.ValorOutrasDespesas = (item.VALOR_ACRESCIMO_ITEM ?? 0) + (item.VALOR_ACRESCIMO_NF ?? 0) + (item.VALOR_DESPESA ?? 0);
                novoItem.ValorSeguro = item.VALOR_SEGURO;
                novoItem.ValorTotalOriginal = item.VALOR_ITEM_ORIGINAL;
                novoItem.ValorTotal = item.VALOR_ITEM;
                novoItem.IndicaProducaoEscalaRelevante = item.INDICA_PRODUCAO_ESCALA_RELEVANTE;
                novoItem.CnpjFabricante = item.CNPJ_FABRICANTE;
                novoItem.CodigoBeneficioFiscalUF = item.CODIGO_BENEFICIO_FISCAL_UF;

                // Unit values are calculated only when the invoice is not complementary, meaning
                // the flag is false or null. A zero quantity gives 0 instead of dividing by zero.
                // For example, VALOR_ITEM 100 with QTDE_ITEM 4 gives 25.
                if (novaHeaderNF.IndicaNotaComplementar != true)
                {
                    novoItem.ValorUnitario = item.QTDE_ITEM == 0 ? 0 : item.VALOR_ITEM / item.QTDE_ITEM;
                    novoItem.ValorUnitarioTributavel = item.QTDE_ITEM_TRIB == 0 ? 0 : item.VALOR_ITEM / item.QTDE_ITEM_TRIB;
                }

                // For complementary invoices the block above is skipped, so only this case sets a
                // value: a tributary unit value of 0 when the tributary quantity is zero.
                if (novaHeaderNF.IndicaNotaComplementar == true && item.QTDE_ITEM_TRIB == 0)
                    novoItem.ValorUnitarioTributavel = 0;

                novoItem.InformacaoAdicionalProduto = item.OBS_NOTA_FISCAL_ITEM;
                novoItem.ParamIndicaConsumoFinal = item.INDICA_CONSUMO_FINAL;

                // Tax lines are copied only for complementary invoices or when the invoice has
                // INDICA_NF_PROPRIA set. Otherwise ItemImposto_LISTA is left unset.
                if (novaHeaderNF.IndicaNotaComplementar == true || item.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA)
                {
                    // IndicaImpostoAgregado is true only when the tax rule's ID_IMPOSTO is in this
                    // list. A tax line without a loaded rule counts as not aggregated.
                    var identificadoresRegraImposto = new List<int>() { 15, 20, 25, 21, 100 };
                    var itemImposto_LISTA = new List<ItemImposto>();

                    foreach(LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO imposto in item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA)
                    {
                        // A missing rule id becomes 0. The base modality, description and XML tag
                        // are each taken from the rule only when the rule, the related entity and
                        // a non-empty value all exist; otherwise the field is null.
                        itemImposto_LISTA.Add(new ItemImposto
                        {
                            IdImposto = imposto.ID_IMPOSTO,
                            IdItemImposto = (imposto.ID_IMPOSTO_REGRA == null ? 0 : (long)(imposto.ID_IMPOSTO_REGRA)),
                            Aliquota = imposto.ALIQUOTA_IMPOSTO,
                            ValorImposto = imposto.VALOR_IMPOSTO,
                            BaseImposto = imposto.VALOR_BASE_IMPOSTO,
                            IndicaConsumoFinal = item.INDICA_CONSUMO_FINAL,
                            CodSituacaoTributaria = imposto.COD_SITUACAO_TRIBUTARIA,
                            CodModalidadeBase = (imposto.LCF_IMPOSTO_REGRA != null && imposto.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE != null && !String.IsNullOrEmpty(imposto.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE)) ? imposto.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE : null,
                            DescImposto = (imposto.LCF_IMPOSTO_REGRA != null && imposto.LCF_IMPOSTO_REGRA.LCF_IMPOSTO != null && !String.IsNullOrEmpty(imposto.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO)) ? imposto.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO : null,
                            TagXml = (imposto.LCF_IMPOSTO_REGRA != null && imposto.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST != null && !String.IsNullOrEmpty(imposto.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.TAG_XML)) ? imposto.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.TAG_XML : null,
                            IndicaImpostoAgregado = imposto.LCF_IMPOSTO_REGRA == null ? false : identificadoresRegraImposto.Contains(imposto.LCF_IMPOSTO_REGRA.ID_IMPOSTO),
                        });
                    }

                    novoItem.ItemImposto_LISTA = itemImposto_LISTA;
                }
                
                // Import declarations are built only for import invoices that have at least one
                // addition item. The null-conditional Count makes the check false when that list
                // is null.
                if (item.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_IMPORTACAO && item.LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM_LISTA?.Count() > 0)
                    novoItem.Importacao_LISTA = PopulaDeclImportacaoToImportacao_HeaderNF(item);

                // PopulaListaDeRastros receives the ItemNF being built as well as the source
                // entity.
                if (item.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA != null && item.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA.Count > 0)
                    novoItem.ItemNFRastro_LISTA = PopulaListaDeRastros(novoItem, item);

                // Despite its name, this property holds a single vehicle record, which is copied
                // field by field. The weights go through Util.FormataValor, with 0 as the second
                // argument, only when they are non-null.
                if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA != null)
                {
                    VeiculoNovo veiculo = new VeiculoNovo
                    {
                        IdNfItem = item.ID_NOTA_FISCAL_ITEM_ENTRADA,
                        AnoFabricacao = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.ANO_FABRICACAO,
                        AnoModelo = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.ANO_MODELO,
                        CapacidadeLotacao = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.CAPACIDADE_LOTACAO,
                        CapacidadeTracao = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.CAPACIDADE_TRACAO,
                        Chassi = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.CHASSI,
                        Cilindradas = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.CILINDRADAS,
                        CodCorDenatran = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.COD_COR_DENATRAN,
                        CodMarcaModelo = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.COD_MARCA_MODELO,
                        CondicaoChassi = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.CONDICAO_CHASSI,
                        CondicaoVeiculo = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.CONDICAO_VEICULO,
                        Cor = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.COR,
                        DescCor = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.DESC_COR,
                        DistanciaEixos = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.DISTANCIA_EIXOS,
                        EspecieVeiculo = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.ESPECIE_VEICULO,
                        NumeroMotor = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.NUMERO_MOTOR,
                        PesoBrutoTon = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.PESO_BRUTO_TON == null ? null : Util.FormataValor(item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.PESO_BRUTO_TON, 0),
                        PesoLiquidoTon = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.PESO_LIQUIDO_TON == null ? null : Util.FormataValor(item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.PESO_LIQUIDO_TON, 0),
                        Potencia = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.POTENCIA,
                        TipoCombustivel = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.TIPO_COMBUSTIVEL,
                        TipoOperacao = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.TIPO_OPERACAO,
                        TipoPintura = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.TIPO_PINTURA,
                        TipoRestricao = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.TIPO_RESTRICAO,
                        TipoVeiculo = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.TIPO_VEICULO,
                        NumeroSerieChassi = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA.NUMERO_SERIE_CHASSI
                    };

                    novoItem.VeiculoNovo_LISTA = veiculo;
                }

                // Both observation lists, for the taxpayer and for the tax authority, are built
                // under the same null check on the combined observation collection.
                if (item.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT_LISTA != null)
                {
                    novoItem.ObsItemCont_LISTA = PopulaObsItemCont(item);
                    novoItem.ObsItemFisco_LISTA = PopulaObsItemFisco(item);
                }

                // IdNf is set from the header here, which is what sets the value on every returned
                // item.
                novoItem.IdNf = novaHeaderNF.IdNf;
                lista.Add(novoItem);
            }

            // The header flag is raised only if it is not already true. Only an item whose
            // ParamIndicaConsumoFinal equals false blocks it. For example, items flagged true,
            // true, true make the header true, while one false item leaves the header unchanged.
            if (novaHeaderNF.IndicaConsumidorFinal == null || (bool)novaHeaderNF.IndicaConsumidorFinal == false)
            {
                if (lista.Where(w => w.ParamIndicaConsumoFinal == false).Count() == 0)
                    novaHeaderNF.IndicaConsumidorFinal = true;
            }

            return lista;
        }
    }
}
