/*
 * Converts the stored items of an outgoing invoice (LNF_NOTA_FISCAL_ITEM_SAIDA) into ItemNF
 * objects for the header being assembled. All units of measure and their export conversions are
 * loaded once, and approximate taxes are computed only for final-consumer sales. Each item is then
 * mapped field by field: its SKU grouping is read from the operational context, and its export
 * unit comes from a join of the fiscal classification with the unit conversions. Related invoices,
 * traceability, vehicle data, observations, complementary taxes and ST movements are attached to
 * the item. The header is also changed: IndicaConsumidorFinal can be switched to true after the
 * loop.
 */
using Beltaro.Nfe.DanfeGenerator;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Business.Common;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        #region Métodos Privados

        #region PopulaListaItemNFSaida

        /// <summary>
        /// Monta a lista de itens
        /// </summary>
        /// <param name="novaHeaderNF"></param>
        /// <param name="listaItensLNF"></param>
        /// <returns></returns>
        private IList<ItemNF> PopulaListaDeItensSaida(HeaderNF novaHeaderNF, ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA>listaItensLNF)
        {
            // Items are added in the order of listaItensLNF, so the result follows the input
            // collection.
            IList<ItemNF> listaItensNF = new List<ItemNF>();

            // All units are loaded with their conversion lists and export units, so each item's
            // unit and export-unit lookups run in memory against this list.
            List<TBC_UNIDADE_MEDIDA> ListaUnidades = repositorioNotaFiscal.GetContexto().TBC_UNIDADE_MEDIDA.Include("TBC_UNIDADE_EX_CONVERSAO_LISTA")
                                                                          .Include("TBC_UNIDADE_EX_CONVERSAO_LISTA.LCF_UNIDADE_MEDIDA_EX")
                                                                          .ToList();

            //Operações usadas para calcular Trubutos Aproximados
            List<short> loperacoesTribAproximado = new List<short>() { (short)Operacoes.SaidaConsumidorFinal, (short)Operacoes.VendaConsumidorFinal };

            // Approximate taxes are requested only when three things hold: some item's invoice
            // operation is SaidaConsumidorFinal or VendaConsumidorFinal, the header is flagged as
            // final consumer, and the invoice total (read through the first item, null as 0) is
            // positive. Otherwise the list is null. With an empty input the first test fails and
            // short-circuits, so FirstOrDefault is never dereferenced.
            List<KeyValuePair<long, decimal>> listaTributosAproximados = (listaItensLNF.Where(w => loperacoesTribAproximado.Contains(w.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO)).Count() > 0 &&
                                             novaHeaderNF.IndicaConsumidorFinal == true && (listaItensLNF.FirstOrDefault().LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF ?? 0) > 0) ?
                                             BuscaTributosAproximados(novaHeaderNF, listaItensLNF) : null;

            //ITENS
            foreach (LNF_NOTA_FISCAL_ITEM_SAIDA item in listaItensLNF)
            {
                ItemNF novoItem = new ItemNF();

                novoItem.IdNf = novaHeaderNF.IdNf;
                novoItem.IdNfItem                 = item.ID_NOTA_FISCAL_ITEM_SAIDA;
                novoItem.ItemSequencia            = item.ITEM_SEQUENCIA;

                // Item-level operation is required before its ids are read; the exception aborts
                // the whole list, not just this item.
                if (item.LCF_OPERACAO_FINALIDADE == null)
                    throw new BusinessModelException("Item da Nota Fiscal sem Operação Finalidade.");

                novoItem.ParamIdOperacao          = item.LCF_OPERACAO_FINALIDADE.ID_OPERACAO;
                novoItem.ParamIdFinalidade        = item.LCF_OPERACAO_FINALIDADE.ID_FINALIDADE;
                novoItem.ParamIdFinalidadeItemFiscal = (int)item.ID_FINALIDADE_ITEM;
                novoItem.ParamIdOrigemMercadoria  = (int)item.ID_ORIGEM_MERCADORIA;
                // NumeroItem takes the item's database id, not ItemSequencia; Convert.ToInt32
                // throws OverflowException if that id exceeds the Int32 range.
                novoItem.NumeroItem               = Convert.ToInt32(item.ID_NOTA_FISCAL_ITEM_SAIDA);
                novoItem.CodBarrasGtin            = item.GTIN;
                // Only a null GTIN_TRIB falls back to GTIN; an empty string is kept as is.
                novoItem.CodBarrasGtinTributavel  = item.GTIN_TRIB ?? item.GTIN;
                // The flag only reflects that a GTIN is present; no check-digit validation happens
                // here.
                novoItem.IndicaGtinValidado       = item.GTIN.IsNullOrEmpty() ? false : true;

                if (item.LCF_COD_ESPECIFICADOR_ST != null)
                    novoItem.CEST = item.LCF_COD_ESPECIFICADOR_ST.COD_CEST;

                // CodCest receives the CEST code only when CodCest has no value yet, so an
                // existing CodCest wins.
                if (!string.IsNullOrEmpty(novoItem.CEST) && string.IsNullOrEmpty(novoItem.CodCest))
                    novoItem.CodCest = novoItem.CEST;

                novoItem.CodItem                  = item.COD_ITEM_FISCAL;
                novoItem.IdItemFiscal             = item.ID_ITEM_FISCAL;
                novoItem.ExIdItemFiscal           = item.EX_ID_ITEM_FISCAL;

                // Only the first romaneio entry's SKU is used, even when the item has several.
                if (item.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null && item.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Count > 0)
                    novoItem.ExIdSku              = item.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.FirstOrDefault().EX_ID_SKU;

                // With a SKU, the operational context is queried for that SKU per item; the
                // grouping id is copied only when the SKU exists and has one.
                if (!novoItem.ExIdSku.IsNullOrEmpty())
                {
                    //através do SKU buscamos o agrupador_regra_prd_id
                    Beltaro.Operacional.BM.PRD_SKU_PRODUTO sku = contextoOperacional.PRD_SKU_PRODUTO.Where(f => f.ID_SKU == novoItem.ExIdSku).FirstOrDefault();
                    if (sku != null && sku.ID_AGRUPADOR_REGRA_PRD != null)
                        novoItem.ParamIdAgrupadorPRD = sku.ID_AGRUPADOR_REGRA_PRD;
                }

                // Classification is mandatory because the NCM fields and the export-unit join
                // below both read it.
                if (item.LCF_CLASSIF_FISCAL == null) throw new BusinessModelException("Não foi informada classificação fiscal para os itens.");

                novoItem.CodNcm                   = item.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL;
                novoItem.CodNcmExTipi             = item.LCF_CLASSIF_FISCAL.COD_EX_TIPI;

                // Taxable unit symbol priority: UNIDADE_MEDIDA_TRIB when filled (trimmed only in
                // this branch), then the navigation's symbol, else the symbol found in
                // ListaUnidades by ID_UNIDADE_MEDIDA.
                if (item.TBC_UNIDADE_MEDIDA != null)
                    novoItem.SiglaUnidadeTributavel = !item.UNIDADE_MEDIDA_TRIB.IsNullOrEmpty() ? item.UNIDADE_MEDIDA_TRIB.Trim() : item.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE;
                else
                    novoItem.SiglaUnidadeTributavel = !item.UNIDADE_MEDIDA_TRIB.IsNullOrEmpty() ? item.UNIDADE_MEDIDA_TRIB : ListaUnidades.Where(f => f.ID_UNIDADE_MEDIDA == item.ID_UNIDADE_MEDIDA).FirstOrDefault().SIMBOLO_UNIDADE;
                // Commercial unit is always set equal to the taxable unit.
                novoItem.SiglaUnidadeComercial    = novoItem.SiglaUnidadeTributavel;

                // Precondition: ID_UNIDADE_MEDIDA must match a loaded unit, because um is
                // dereferenced below to read its conversions.
                TBC_UNIDADE_MEDIDA um = ListaUnidades.Where(w => w.ID_UNIDADE_MEDIDA == item.ID_UNIDADE_MEDIDA).FirstOrDefault();

                LCF_CLASSIF_FISCAL classificacao = item.LCF_CLASSIF_FISCAL;
                ICollection<LCF_CLASSIFICACAO_UNIDADE_EX> VINCULOS = classificacao.LCF_CLASSIFICACAO_UNIDADE_EX_LISTA;
                ICollection<TBC_UNIDADE_EX_CONVERSAO> CONVERSOES = um.TBC_UNIDADE_EX_CONVERSAO_LISTA;

                // Export unit fields are touched only when both the classification links and the
                // unit conversions are non-empty; otherwise they keep whatever the new ItemNF
                // holds.
                if (CONVERSOES != null && VINCULOS != null &&
                    CONVERSOES.Count() > 0 && VINCULOS.Count() > 0
                )
                {
                    // The join picks an export unit that is linked to this item's classification
                    // and also has a conversion from the item's unit. For example, if the
                    // classification links export unit E and the item's unit has a conversion to E
                    // with factor 1000, the item gets E's symbol and factor 1000. Only the first
                    // match is used.
                    var relacao = (from vinc in VINCULOS
                                  join conv in CONVERSOES
                                  on vinc.ID_UNIDADE_MEDIDA_EX equals conv.ID_UNIDADE_MEDIDA_EX
                                  where vinc.ID_CLASSIF_FISCAL == (int?)item.ID_CLASSIF_FISCAL && conv.ID_UNIDADE_MEDIDA == um.ID_UNIDADE_MEDIDA
                                  select new
                                  {
                                      siglaUnidadeEx  = conv.LCF_UNIDADE_MEDIDA_EX.SIMBOLO_UNIDADE,
                                      fatorConversao  = (decimal?)conv.FATOR_CONVERSAO
                                  }).FirstOrDefault();

                    if (relacao != null)
                    {
                        novoItem.SiglaUnidadeExportacao = relacao.siglaUnidadeEx;
                        novoItem.FatorConversaoUnidadeExportacao = relacao.fatorConversao;
                    }
                    else
                    {
                        // No shared export unit between classification and conversions clears both
                        // fields explicitly.
                        novoItem.SiglaUnidadeExportacao = null;
                        novoItem.FatorConversaoUnidadeExportacao = null;
                    }
                }

                novoItem.DescItem                 = item.DESC_ITEM_FISCAL;
                novoItem.ParamIdClassifFiscal     = (int?)item.ID_CLASSIF_FISCAL;
                novoItem.IndicaCompoeTotalNf      = item.INDICA_TOTAL_NF;
                novoItem.QtdeComercial            = item.QTDE_ITEM;
                // The taxable quantity falls back to the commercial quantity when it is missing or
                // not positive; for example, QTDE_ITEM 10 with QTDE_ITEM_TRIB 0 gives 10.
                novoItem.QtdeTributavel           = item.QTDE_ITEM_TRIB.IsNullOrEmpty() || item.QTDE_ITEM_TRIB <= 0 ? item.QTDE_ITEM : item.QTDE_ITEM_TRIB;
                // The total discount is the item discount plus the invoice-level discount stored
                // on the item, with null as 0; for example, 2.00 and null gives 2.00.
                novoItem.ValorDesconto            = (item.VALOR_DESCONTO_ITEM ?? 0) + (item.VALOR_DESCONTO_NF ?? 0);
                novoItem.ValorFrete               = item.VALOR_FRETE;
                // Other expenses sum the item and invoice surcharges plus VALOR_DESPESA, each null
                // counted as 0.
                novoItem.ValorOutrasDespesas      = (item.VALOR_ACRESCIMO_ITEM ?? 0) + (item.VALOR_ACRESCIMO_NF ?? 0) + (item.VALOR_DESPESA ?? 0);
                novoItem.ValorSeguro              = item.VALOR_SEGURO;
                // A null or negative cost becomes 0, so ValorCusto is never negative.
                novoItem.ValorCusto               = item.VALOR_CUSTO == null ? 0 : (item.VALOR_CUSTO < 0 ? 0 : item.VALOR_CUSTO);
                novoItem.ValorTotalOriginal       = item.VALOR_ITEM_ORIGINAL;
                novoItem.ValorTotal               = item.VALOR_ITEM;
                novoItem.IndicaProducaoEscalaRelevante = item.INDICA_PRODUCAO_ESCALA_RELEVANTE;
                novoItem.CnpjFabricante           = item.CNPJ_FABRICANTE;
                novoItem.CodigoBeneficioFiscalUF  = item.CODIGO_BENEFICIO_FISCAL_UF;

                novoItem.ChaveDfeReferenciado     = item.CHAVE_ACESSO_NF_REFERENCIADO;
                novoItem.ItemSequenciaDfeReferenciado = item.ITEM_SEQUENCIA_REFERENCIADO;

                // For normal invoices, unit price = VALOR_ITEM / QTDE_ITEM, with divisor 1 when
                // quantity is not positive: 150.00 over 3 gives 50.00, over 0 gives 150.00. The
                // taxable unit price uses VALOR_ITEM_TRIB when positive. On complementary invoices
                // both stay unset, except that the taxable price is forced to 0 when quantity is
                // 0.
                if (novaHeaderNF.IndicaNotaComplementar != true)
                {
                    novoItem.ValorUnitario            = item.VALOR_ITEM / (item.QTDE_ITEM > 0 ? item.QTDE_ITEM : 1);
                    novoItem.ValorUnitarioTributavel  = !item.VALOR_ITEM_TRIB.IsNullOrEmpty() && item.VALOR_ITEM_TRIB > 0 ? item.VALOR_ITEM_TRIB : item.VALOR_ITEM / (item.QTDE_ITEM > 0 ? item.QTDE_ITEM : 1);
                }
                else if (item.QTDE_ITEM == 0)
                    novoItem.ValorUnitarioTributavel  = 0;

                // The item's free-text observation becomes the additional product information.
                novoItem.InformacaoAdicionalProduto = item.OBS_NOTA_FISCAL_ITEM;

                novoItem.ParamIndicaConsumoFinal = item.INDICA_CONSUMO_FINAL;

                // The approximate tax is matched by item id; an id absent from the list yields a
                // default pair, so the value becomes 0.
                if (listaTributosAproximados != null && listaTributosAproximados.Count() > 0) novoItem.ValorTributoAproximado = listaTributosAproximados.Where(w => w.Key == item.ID_NOTA_FISCAL_ITEM_SAIDA).FirstOrDefault().Value;

                #region NFS
                // Related invoices are built only for operation-purpose id 2500990, and only when
                // some NFS entry has a related invoice whose item list is not null.
                if (item.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE == 2500990 && item.NFS_LISTA != null &&
                    item.NFS_LISTA.Count() > 0 && item.NFS_LISTA.Where(w => w.LNF_NOTA_FISCAL_RELACIONADA != null).Count() > 0
                    && item.NFS_LISTA.Where(w => w.LNF_NOTA_FISCAL_RELACIONADA != null && w.LNF_NOTA_FISCAL_RELACIONADA.LNF_NOTA_FISCAL_ITEM_RELACIONADA_LISTA != null).Count() > 0)
                    novoItem.ItemNfRelacionada_LISTA = PopulaListaDeRelacionadas(novoItem, item);
                #endregion

                #region RASTRO
                // Traceability entries are mapped only when the item has at least one.
                if (item.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA != null && item.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA.Count() > 0)
                    novoItem.ItemNFRastro_LISTA = PopulaListaDeRastros(novoItem, item);
                #endregion

                #region VEICULO

                // Despite its _LISTA name, this navigation is a single object; when present it is
                // copied field by field into one VeiculoNovo.
                if (item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA != null)
                {
                    VeiculoNovo ctx = new VeiculoNovo()
                    {
                        IdNfItem = item.ID_NOTA_FISCAL_ITEM_SAIDA,
                        AnoFabricacao = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.ANO_FABRICACAO,
                        AnoModelo = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.ANO_MODELO,
                        CapacidadeLotacao = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.CAPACIDADE_LOTACAO,
                        CapacidadeTracao = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.CAPACIDADE_TRACAO,
                        Chassi = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.CHASSI,
                        Cilindradas = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.CILINDRADAS,
                        CodCorDenatran = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.COD_COR_DENATRAN,
                        CodMarcaModelo = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.COD_MARCA_MODELO,
                        CondicaoChassi = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.CONDICAO_CHASSI,
                        CondicaoVeiculo = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.CONDICAO_VEICULO,
                        Cor = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.COR,
                        DescCor = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.DESC_COR,
                        DistanciaEixos = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.DISTANCIA_EIXOS,
                        EspecieVeiculo = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.ESPECIE_VEICULO,
                        NumeroMotor = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.NUMERO_MOTOR,
                        PesoBrutoTon = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.PESO_BRUTO_TON != null ?
                                        Util.FormataValor(item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.PESO_BRUTO_TON, 0) : null,
                        PesoLiquidoTon = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.PESO_LIQUIDO_TON != null ?
                                         Util.FormataValor(item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.PESO_LIQUIDO_TON, 0) : null,
                        Potencia = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.POTENCIA,
                        TipoCombustivel = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.TIPO_COMBUSTIVEL,
                        TipoOperacao = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.TIPO_OPERACAO,
                        TipoPintura = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.TIPO_PINTURA,
                        TipoRestricao = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.TIPO_RESTRICAO,
                        TipoVeiculo = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.TIPO_VEICULO,
                        NumeroSerieChassi = item.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA.NUMERO_SERIE_CHASSI
                    };

                    // The vehicle is attached as a single object, not a list.
                    novoItem.VeiculoNovo_LISTA             = ctx;
                }

                #endregion

                #region obsFiscoCont

                // Both the taxpayer and the fiscal observation lists are built from the same item
                // whenever its observation collection exists.
                if (item.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT_LISTA != null)
                {
                    novoItem.ObsItemCont_LISTA = PopulaObsItemCont(item);
                    novoItem.ObsItemFisco_LISTA = PopulaObsItemFisco(item);
                }

                #endregion obsFiscoCont

                listaItensNF.Add(novoItem);

                if (novaHeaderNF.IndicaNotaComplementar == true)
                {
                    // Complementary invoices carry their taxes from the stored item taxes instead
                    // of unit prices; a null ID_IMPOSTO_REGRA becomes 0, and each tax reuses the
                    // item's consumption flag.
                    novoItem.ItemImposto_LISTA = new List<ItemImposto>();

                    foreach (var imposto in item.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA)
                    {
                        novoItem.ItemImposto_LISTA.Add(new ItemImposto()
                        {
                            IdItemImposto        = imposto.ID_IMPOSTO_REGRA ?? default(int),
                            Aliquota             = imposto.ALIQUOTA_IMPOSTO,
                            ValorImposto         = imposto.VALOR_IMPOSTO,
                            BaseImposto          = imposto.VALOR_BASE_IMPOSTO,
                            IndicaConsumoFinal   = item.INDICA_CONSUMO_FINAL,
                            CodSituacaoTributaria = imposto.COD_SITUACAO_TRIBUTARIA
                        });
                    }
                }

                #region Ajustes de Montagem Neogrid
                // ST balance movements are mapped only when the header's ParamNFEntradaSaida is 1
                // and the item has movements; each movement is tagged with this item's id.
                if (novaHeaderNF.ParamNFEntradaSaida == 1)
                {
                    if (item.LNF_NOTA_FISCAL_ST_MOV_LISTA != null && item.LNF_NOTA_FISCAL_ST_MOV_LISTA.Count() > 0)
                    {
                        List<ItemMovimentacaoSaldo> movs = new List<ItemMovimentacaoSaldo>();

                        foreach (LNF_NOTA_FISCAL_ST_MOV mov in item.LNF_NOTA_FISCAL_ST_MOV_LISTA)
                        {
                            movs.Add(new ItemMovimentacaoSaldo
                            {
                                Aliquota_FCP_ST = mov.ALIQUOTA_FCP_ST,
                                Aliquota_ST = mov.ALIQUOTA_ST,
                                ValorBaseImposto_FCP_ST = mov.VALOR_BC_FCP_ST,
                                ValorBaseImposto_ST = mov.VALOR_BC_ICMS_ST,
                                ValorImposto_FCP_ST = mov.VALOR_FCP_ST,
                                ValorImposto_ST = mov.VALOR_ICMS_ST,
                                IdNfItem = item.ID_NOTA_FISCAL_ITEM_SAIDA,
                            });
                        }

                        novoItem.ItemMovimentacaoSaldo_LISTA = movs;
                    }
                }
                #endregion Ajustes de Montagem Neogrid
            }

            //alterado para processo de NFF onde o campo é nulo ou não preenchido
            if ((novaHeaderNF.IndicaConsumidorFinal == false || novaHeaderNF.IndicaConsumidorFinal == null) &&
                 listaItensNF.Where(w => w.ParamIndicaConsumoFinal == false).Count() == 0)
                novaHeaderNF.IndicaConsumidorFinal = true;

            // Before returning, the header's IndicaConsumidorFinal is set to true when it was
            // false or null and no built item has ParamIndicaConsumoFinal false. For example,
            // items flagged true and null switch it on, while one false item keeps it as it was;
            // an empty input also switches it on.
            return listaItensNF;
        }
        #endregion PopulaListaItemNF
        #endregion
    }
}
