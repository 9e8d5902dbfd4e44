/*
 * Builds the lookup query for fiscal items shown when an incoming invoice item is being filled in.
 * The single method reads and strips the IndicaProdutivo flag from the incoming search, turns the
 * rest into a text predicate with parameters, and takes the first parameter as the typed
 * identifier. When that identifier is a known SKU barcode searched through CodigoBarraGtin, the
 * barcode is resolved through the SKU to one fiscal item. Otherwise it queries the configuration
 * or administrative context by the flag, optionally narrowing by item type. The result is handed
 * back through the ref parameter as a deferred query tied to contexts created here.
 */
#region Classe partial do objeto LNF_NOTA_FISCAL_ITEM_ENTRADA

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.Adm.NF.BV.Domains;
using System.Data.Entity;
using Beltaro.Business.Common;
using Beltaro.LinqExtensions;
using beltaro = Beltaro;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalItemEntrada : Beltaro.Data.Entity
    {
        #region Métodos

		#region Método Lookup do grupo 'LookUpPrdItemFiscal'

        /// <summary>
        /// Replaces the caller's searchDefinition entirely rather than refining it; propertyName is
        /// the field the user is searching by and is compared case-insensitively against
        /// CODIGOBARRAGTIN.
        /// </summary>
        public static new void OnLookingUpLookUpPrdItemFiscal(ref IQueryable<LookUpPrdItemFiscal> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            // Domain values are converted to byte so they can be compared with LxTipoItemFiscal
            // inside the final query.
            var lxProdutivo = Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value);
            var lxNaoProdutivo = Convert.ToByte(LX_TIPO_ITEM_FISCAL.NaoProdutivo.Value);

            bool flagIndicaProdutivo = false;

            // The flag is read before it is removed from the search below; Convert.ToBoolean
            // throws if the stored text is not a boolean word such as "True" or "False".
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySearch.GetExpressionValue("IndicaProdutivo", 1)))
                flagIndicaProdutivo = Convert.ToBoolean(Beltaro.Tools.ObjectExtension.ToString(entitySearch.GetExpressionValue("IndicaProdutivo", 1)));

            // The predicate stays empty and parameters stays empty when no filter besides
            // IndicaProdutivo was given.
            string predicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            //retirando o filtro IndicaProdutivo do find
            entitySearch = MethodsEntitySearch.ExcludedPropertiesEntitySearch(entitySearch, new List<string>() { "IndicaProdutivo" });

            // Skipped when IndicaProdutivo was the only filter, so no predicate text or parameters
            // are produced.
            if (entitySearch.Expressions.Count > 0)
            {
                var searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);

                // The helper takes a list of searches, hence the one-element list; it yields a
                // single search mapped against LookUpPrdItemFiscal.
                var search = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpPrdItemFiscal), true);

                // Appends the filter text to predicate and its values to parameters, using "it" as
                // the row alias that the text-based Where calls further down expect.
                search.GetEntityQueryExpression(ref predicate, parameters, "", "it");
            }

            //Adicionando filtro default caso seja nulo.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(predicate))
                predicate = "true";

            // Three separate contexts: administrativo and admInt both expose PRD_ITEM_FISCAL and
            // are chosen by the flag, while operacional holds SKUs and their barcodes.
            var administrativo = new beltaro.Administrativo.BM.BeltaroAdministrativo();
            var operacional = new beltaro.Operacional.BM.BeltaroOperacional();
            var admInt = new beltaro.Adm.Configuracao.BM.BeltaroAdmConfiguracao();
            var identificadorItem = string.Empty;
            var codigoBarras = string.Empty;
            double aux;
            bool sucess = false;

            // The first parameter's value is taken as what the user typed, e.g. a search on
            // CodigoBarraGtin for "7891234567890" gives identificadorItem "7891234567890"; it
            // stays empty when there are no parameters.
            if (parameters != null && parameters.Count() > 0)
                identificadorItem = parameters[0].Value.ToString().Trim();

            if (double.TryParse(identificadorItem, out aux))
                sucess = true;

            // Runs against the database at once; yields the barcode text when some SKU barcode
            // equals the identifier, otherwise null.
            var isExistCodBarras = operacional.PRD_SKU_CODIGO_BARRA
            .Where(busca => busca.CODIGO_BARRA == identificadorItem)
            .Select(busca => busca.CODIGO_BARRA)
            .FirstOrDefault();


            // All three conditions must hold for the barcode path; any other case falls to the
            // predicate-based query in the else branch.
            if (identificadorItem != string.Empty && propertyName.ToUpper().Equals("CODIGOBARRAGTIN") && isExistCodBarras != null)
            {
                beltaro.Operacional.BM.PRD_SKU_PRODUTO item_search = null;
                if (propertyName.ToUpper().Equals("CODIGOBARRAGTIN"))
                {
                    string auxCodigoBarras = string.Empty;
                    if (isExistCodBarras != null)
                    {
                        codigoBarras = isExistCodBarras;
                        // Joins barcode to SKU to find the product owning the barcode; with
                        // isExistCodBarras non-null here, the join is expected to find a row.
                        item_search = (from cod in operacional.PRD_SKU_CODIGO_BARRA
                                       join sku in operacional.PRD_SKU_PRODUTO on cod.ID_SKU equals sku.ID_SKU
                                       where cod.CODIGO_BARRA == identificadorItem
                                       select sku).FirstOrDefault();
                    }
                    else
                    {
                        item_search = operacional.PRD_SKU_PRODUTO.Where(sku => sku.COD_ITEM_FISCAL == identificadorItem).FirstOrDefault();
                        var id_sku = item_search.ID_SKU;
                        codigoBarras = operacional.PRD_SKU_CODIGO_BARRA.Where(cod => cod.ID_SKU == id_sku).Select(cod => cod.CODIGO_BARRA).FirstOrDefault();
                    }
                }

                // Returns at most the one fiscal item referenced by the SKU's EX_ID_ITEM_FISCAL;
                // the predicate built earlier is not applied, and CodigoBarraGtin shows the
                // scanned barcode instead of the fiscal item's own GTIN. For "7891234567890"
                // linked to a SKU whose EX_ID_ITEM_FISCAL is 42, the lookup yields item 42
                // carrying that barcode.
                searchDefinition = admInt.PRD_ITEM_FISCAL.Select(entity => new { entity, cod_bar = codigoBarras }).Where(x => (!x.cod_bar.Equals("")) && x.entity.ID_ITEM_FISCAL ==
                item_search.EX_ID_ITEM_FISCAL).Select(entity => new LookUpPrdItemFiscal()
                {
                    IdItemFiscal = entity.entity.ID_ITEM_FISCAL,
                    CodItemFiscal = entity.entity.COD_ITEM_FISCAL,
                    DescItemFiscal = entity.entity.DESC_ITEM_FISCAL,
                    CodClassifFiscal = entity.entity.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                    DescClassifFiscal = entity.entity.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                    CodOrigemMercadoria = entity.entity.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                    DescOrigemMercadoria = entity.entity.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                    DescFinalidade = entity.entity.LCF_FINALIDADE.DESC_FINALIDADE,
                    CodClassifFiscalServico = entity.entity.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                    DescClassifFiscalServico = entity.entity.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL,
                    NomeUnidade = entity.entity.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                    CodigoBarraGtin = (entity.cod_bar != "" ? entity.cod_bar : entity.entity.CODIGO_BARRA_GTIN),
                    CodCest = entity.entity.LCF_COD_ESPECIFICADOR_ST.COD_CEST,
                    DescCest = entity.entity.LCF_COD_ESPECIFICADOR_ST.DESC_CEST,
                    IdClassifFiscal = entity.entity.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL,
                    IdClassifFiscalServico = entity.entity.LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL,
                    IdFinalidade = entity.entity.LCF_FINALIDADE.ID_FINALIDADE,
                    IdOrigemMercadoria = entity.entity.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                    IdUnidadeMedida = entity.entity.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                    IndicaItemEstoque = entity.entity.INDICA_ITEM_ESTOQUE,
                    IdCest = entity.entity.LCF_COD_ESPECIFICADOR_ST.ID_CEST,
                    LxTipoItemFiscal = entity.entity.LX_TIPO_ITEM_FISCAL
                });
            }
            else
            {
                // A true flag reads fiscal items from the configuration context, a false or absent
                // flag from the administrative context; both apply the same predicate and
                // parameters and project the same fields.
                if (flagIndicaProdutivo)
                    searchDefinition = admInt.PRD_ITEM_FISCAL.Where(predicate, parameters.ToArray()).Select(entity => new LookUpPrdItemFiscal()
                    {
                        IdItemFiscal = entity.ID_ITEM_FISCAL,
                        CodItemFiscal = entity.COD_ITEM_FISCAL,
                        DescItemFiscal = entity.DESC_ITEM_FISCAL,
                        CodClassifFiscal = entity.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                        DescClassifFiscal = entity.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                        CodOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                        DescOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                        DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                        CodClassifFiscalServico = entity.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                        DescClassifFiscalServico = entity.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL,
                        NomeUnidade = entity.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                        CodigoBarraGtin = entity.CODIGO_BARRA_GTIN,
                        CodCest = entity.LCF_COD_ESPECIFICADOR_ST.COD_CEST,
                        DescCest = entity.LCF_COD_ESPECIFICADOR_ST.DESC_CEST,
                        IdClassifFiscal = entity.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL,
                        IdClassifFiscalServico = entity.LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL,
                        IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
                        IdOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                        IdUnidadeMedida = entity.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                        IndicaItemEstoque = entity.INDICA_ITEM_ESTOQUE,
                        IdCest = entity.LCF_COD_ESPECIFICADOR_ST.ID_CEST,
                        LxTipoItemFiscal = entity.LX_TIPO_ITEM_FISCAL
                    });
                else
                    searchDefinition = administrativo.PRD_ITEM_FISCAL.Where(predicate, parameters.ToArray()).Select(entity => new LookUpPrdItemFiscal()
                    {
                        IdItemFiscal = entity.ID_ITEM_FISCAL,
                        CodItemFiscal = entity.COD_ITEM_FISCAL,
                        DescItemFiscal = entity.DESC_ITEM_FISCAL,
                        CodClassifFiscal = entity.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                        DescClassifFiscal = entity.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                        CodOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                        DescOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                        DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                        CodClassifFiscalServico = entity.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                        DescClassifFiscalServico = entity.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL,
                        NomeUnidade = entity.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                        CodigoBarraGtin = entity.CODIGO_BARRA_GTIN,
                        CodCest = entity.LCF_COD_ESPECIFICADOR_ST.COD_CEST,
                        DescCest = entity.LCF_COD_ESPECIFICADOR_ST.DESC_CEST,
                        IdClassifFiscal = entity.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL,
                        IdClassifFiscalServico = entity.LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL,
                        IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
                        IdOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                        IdUnidadeMedida = entity.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                        IndicaItemEstoque = entity.INDICA_ITEM_ESTOQUE,
                        IdCest = entity.LCF_COD_ESPECIFICADOR_ST.ID_CEST,
                        LxTipoItemFiscal = entity.LX_TIPO_ITEM_FISCAL
                    });

                // Item type narrowing applies only when a value was typed and the search is not by
                // barcode; a barcode search that found no SKU barcode reaches here and keeps the
                // unfiltered predicate result.
                if (!propertyName.ToUpper().Equals("CODIGOBARRAGTIN") && !string.IsNullOrEmpty(identificadorItem))
                {
                    // Produtivo items are kept when the flag is true, NaoProdutivo items
                    // otherwise, so an absent flag also limits results to non-productive items.
                    if (flagIndicaProdutivo)
                        searchDefinition = searchDefinition.Where(i => i.LxTipoItemFiscal == lxProdutivo);
                    else
                        searchDefinition = searchDefinition.Where(i => i.LxTipoItemFiscal == lxNaoProdutivo);
                }
            }
        }

        #endregion
        #endregion
    }

	#region Classe do LookUp do grupo 'LookUpPrdItemFiscal'

    [DataContract(Name = "LookUpPrdItemFiscal", IsReference = false), Serializable()]
    public partial class LookUpPrdItemFiscal
    {
    }

	#endregion
	#endregion
}
