/*
 * Serves lookup queries over several entity sets, each returning an IQueryable of a lookup type.
 * Every three-argument Get method takes the same steps: it deserializes or creates an EntitySearch
 * and may AND on an equality or Like filter for one property. It then turns the search into Entity
 * SQL text and parameters, applies them with Where on a DbContext set, and projects each row into
 * the lookup type. The GetAll and ByEntitySearch overloads only forward empty strings to those
 * methods. Several methods then narrow the projection by propertyName with Distinct, and most pass
 * the query by ref to a StkRomaneio hook before returning it unexecuted.
 */
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq;
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>
    /// Classe de serviço(Data Service)
    /// </summary>
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        //---------------------------------------------------------------
        //GEO_UNIDADE_FEDERACAO
        //---------------------------------------------------------------
        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // When no serialized search arrives, a fresh EntitySearch is created whose
            // EdmEntityName is the upper-cased name of the BM entity type, here
            // GEO_UNIDADE_FEDERACAO. Otherwise the caller's search is deserialized and reused with
            // whatever expressions it already carries.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = nameof(BM.GEO_UNIDADE_FEDERACAO).ToUpper() };
            // EntityName is set to the lookup type name in both cases, overwriting any value the
            // deserialized search held.
            entitySearch.EntityName = nameof(LookUpGeoUnidadeFederacao);
            //Montar filtro pelo Id da propriedade:
            object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // The object extension IsNullOrEmpty decides here, so a null value skips the whole
            // block and the search stays as received.
            if (!value.IsNullOrEmpty())
            {
                // A Condition "&&" entry is added only when expressions already exist, so the
                // property filter is ANDed to the caller's search. An empty list instead starts
                // directly with Field, Operator and Value.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for a string containing %. For example, "S%" gives Field
                // Like "S%", while "SP" or the number 35 gives ==. The null check is already
                // covered by the is string test.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((value != null) && (value is string) && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            // The expression text comes back from the builder through ref, while the parameter
            // list is filled in place by the same call.
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The single search is wrapped in a one-element list because
                // ReplaceFieldToFilterDataKey works on lists. Its returned list, not the original,
                // is what feeds the expression builder.
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoUnidadeFederacao), true);

                // The alias it is the name that string-based Where on Entity Framework object
                // queries uses by default for the current row, so the generated text must refer to
                // fields through it.
                DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref queryExpression, queryParameters, "", "it");
            }
            // With no expressions the builder is skipped and the text stays empty. Using "true"
            // keeps the Where call valid and matches every row.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            // Where and Select only compose the query, and nothing reaches the database until the
            // caller enumerates it. SIGLA_UF is exposed here as UfPlacaVeiculo.
            var queryable = DbContext.GEO_UNIDADE_FEDERACAO
                                     .Where(queryExpression, queryParameters.ToArray())
                                     .Select(entity => new LookUpGeoUnidadeFederacao
                                     {
                                         IdUf = entity.ID_UF,
                                         DescUf = entity.DESC_UF,
                                         UfPlacaVeiculo = entity.SIGLA_UF,
                                     });
            // No StkRomaneio hook is called in this method, so the filtered projection is returned
            // exactly as built.
            return queryable;
        }
    
        //---------------------------------------------------------------
    
        //---------------------------------------------------------------
        //PRD_SKU_CODIGO_BARRA
        //---------------------------------------------------------------
    
        [Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
        {
            // Three empty strings mean no deserialized search, no property filter and no Distinct
            // branch. The query therefore covers every PRD_SKU_CODIGO_BARRA row, subject only to
            // the hook.
            return GetLookUpPrdSkuCodigoBarra(string.Empty, string.Empty, string.Empty);
        }
        [Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is forced empty, so only the serialized search filters rows. propertyName
            // still selects the Distinct branch below and is passed to the hook.
            return GetLookUpPrdSkuCodigoBarra(propertyName, string.Empty, serializedEntitySearch);
        }
    
        [Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarra(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search names PRD_SKU_CODIGO_BARRA, the barcode set queried below.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = nameof(BM.PRD_SKU_CODIGO_BARRA).ToUpper() };
            entitySearch.EntityName = nameof(LookUpPrdSkuCodigoBarra);
            //Montar filtro pelo Id da propriedade:
            object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // The filter steps match the UF lookup. For example, propertyName CodSku with value
            // "12%" appends Field CodSku, Operator Like, Value "12%".
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((value != null) && (value is string) && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // Expressions can come from the deserialized search alone, so this count may be
            // positive even when no property value was given.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdSkuCodigoBarra), true);

                DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref queryExpression, queryParameters, "", "it");
            }
            // An unfiltered search falls back to "true", which returns every barcode row.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            // Each row is one barcode, and the SKU, article, status, unit, origin, finality and
            // fiscal classification columns are reached through navigation properties. A SKU with
            // several barcodes therefore appears once per barcode at this point.
            var queryable = DbContext.PRD_SKU_CODIGO_BARRA
                                     .Where(queryExpression, queryParameters.ToArray())
                                     .Select(entity => new LookUpPrdSkuCodigoBarra
                                     {
                                         CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                                         DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                                         IdSku = entity.PRD_SKU_PRODUTO.ID_SKU,
                                         CodigoBarra = entity.CODIGO_BARRA,
                                         IdArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO,
                                         InativoArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO,
                                         Inativo = entity.PRD_SKU_PRODUTO.INATIVO,
                                         IdStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS,
                                         LxStatus = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS,
                                         IdUnidadeMedida = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                                         NomeUnidade = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                                         IdOrigemMercadoria = entity.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                                         IdFinalidade = entity.PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE,
                                         CodClassifFiscal = entity.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL,
                                         DescClassifFiscal = entity.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL,
                                         IdClassifFiscal = entity.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL,
                                         PesoBruto = entity.PRD_SKU_PRODUTO.PESO_BRUTO,
                                         PesoLiquido = entity.PRD_SKU_PRODUTO.PESO_LIQUIDO,
                                         IndicaNumeroSerie = entity.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE,
                                     });

            // When the lookup is keyed on a SKU-level property, CodigoBarra is blanked and every
            // other column is copied, and Distinct is then applied. A SKU with three barcodes thus
            // collapses from three rows to one.
            if (propertyName.InList("CodSku", "DescSku", "IdSku", "Inativo", "PesoBruto", "PesoLiquido", "IndicaNumeroSerie"))
            {
                queryable = queryable.Select(r => new LookUpPrdSkuCodigoBarra
                {
                    CodSku = r.CodSku,
                    DescSku = r.DescSku,
                    IdSku = r.IdSku,
                    CodigoBarra = "",
                    IdArtigo = r.IdArtigo,
                    InativoArtigo = r.InativoArtigo,
                    Inativo = r.Inativo,
                    IdStatus = r.IdStatus,
                    LxStatus = r.LxStatus,
                    IdUnidadeMedida = r.IdUnidadeMedida,
                    NomeUnidade = r.NomeUnidade,
                    IdOrigemMercadoria = r.IdOrigemMercadoria,
                    IdFinalidade = r.IdFinalidade,
                    CodClassifFiscal = r.CodClassifFiscal,
                    DescClassifFiscal = r.DescClassifFiscal,
                    IdClassifFiscal = r.IdClassifFiscal,
                    PesoBruto = r.PesoBruto,
                    PesoLiquido = r.PesoLiquido,
                    IndicaNumeroSerie = r.IndicaNumeroSerie,
                }).Distinct();
            }
            else if (propertyName.InList("IdArtigo", "InativoArtigo"))
            {
                // For article-level properties, the SKU, barcode, origin, finality, fiscal
                // classification and weight fields become empty, zero, false or null. Distinct
                // then leaves one row per combination of article, article-inactive flag, status
                // and unit, so an article with four SKUs yields a single row.
                queryable = queryable.Select(r => new LookUpPrdSkuCodigoBarra
                {
                    CodSku = "",
                    DescSku = "",
                    IdSku = 0,
                    CodigoBarra = "",
                    IdArtigo = r.IdArtigo,
                    InativoArtigo = r.InativoArtigo,
                    Inativo = false,
                    IdStatus = r.IdStatus,
                    LxStatus = r.LxStatus,
                    IdUnidadeMedida = r.IdUnidadeMedida,
                    NomeUnidade = r.NomeUnidade,
                    IdOrigemMercadoria = null,
                    IdFinalidade = null,
                    CodClassifFiscal = "",
                    DescClassifFiscal = "",
                    IdClassifFiscal = null,
                    PesoBruto = null,
                    PesoLiquido = null,
                    IndicaNumeroSerie = false,
                }).Distinct();
            }
            else if (propertyName.InList("IdStatus", "LxStatus"))
            {
                // For status properties only IdStatus and LxStatus keep their values, so Distinct
                // returns one row per status pair, however many articles or barcodes share it. A
                // propertyName outside all three lists skips this narrowing and keeps one row per
                // barcode.
                queryable = queryable.Select(r => new LookUpPrdSkuCodigoBarra
				{
					CodSku = "",
					DescSku = "",
					IdSku = 0,
					CodigoBarra = "",
					IdArtigo = 0,
					InativoArtigo = false,
					Inativo = false,
					IdStatus = r.IdStatus,
					LxStatus = r.LxStatus,
					IdUnidadeMedida = null,
					NomeUnidade = "",
					IdOrigemMercadoria = null,
					IdFinalidade = null,
					CodClassifFiscal = "",
					DescClassifFiscal = "",
					IdClassifFiscal = null,
					PesoBruto = null,
                    PesoLiquido = null,
                    IndicaNumeroSerie = false,
                }).Distinct();
            }
    
            // The hook receives the query by ref and may replace it. It also gets entitySearch,
            // which by now includes any property filter appended above.
            StkRomaneio.OnLookingUpLookUpPrdSkuCodigoBarra(ref queryable, propertyName, entitySearch);
            return queryable;
        }
    
        //---------------------------------------------------------------
        //STK_ROMANEIO_ENTRADA
        //---------------------------------------------------------------
        [Ignore()]
        public IQueryable<LookUpStkRomaneioEntrada> GetAllLookUpStkRomaneioEntrada()
        {
            // Empty arguments give an unfiltered romaneio lookup with no Distinct step.
            return GetLookUpStkRomaneioEntrada(string.Empty, string.Empty, string.Empty);
        }
        [Ignore()]
        public IQueryable<LookUpStkRomaneioEntrada> GetLookUpStkRomaneioEntradaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is forced empty, so filtering comes only from the serialized search.
            // propertyName still decides whether Distinct applies.
            return GetLookUpStkRomaneioEntrada(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore()]
        public IQueryable<LookUpStkRomaneioEntrada> GetLookUpStkRomaneioEntrada(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search names STK_ROMANEIO, and the projection reads its NF data through
            // the STK_ROMANEIO_NF_LISTA navigation.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = nameof(BM.STK_ROMANEIO).ToUpper() };
            entitySearch.EntityName = nameof(LookUpStkRomaneioEntrada);
            //Montar filtro pelo Id da propriedade:
            object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // A property value such as NfNumero 1234 appends an == filter, while a string like
            // "35%" appends Like.
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((value != null) && (value is string) && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpStkRomaneioEntrada), true);

                DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref queryExpression, queryParameters, "", "it");
            }
            // Without expressions every romaneio row matches.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            // Each romaneio row is projected with the NF identifiers of its linked list entry. The
            // date, status and number fields come from the romaneio itself.
            var queryable = DbContext.STK_ROMANEIO
                                     .Where(queryExpression, queryParameters.ToArray())
                                     .Select(entity => new LookUpStkRomaneioEntrada
                                     {
                                         ExIdNotaFiscalEntrada = entity.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA,
                                         LxTipoEmissao = entity.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO,
                                         NfDanfeChave = entity.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE,
                                         NfNumero = entity.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                                         NfSerie = entity.STK_ROMANEIO_NF_LISTA.NF_SERIE,
                                         DataRomaneio = entity.DATA_ROMANEIO,
                                         DataStkMov = entity.DATA_STK_MOV,
                                         IdStkRomaneio = entity.ID_STK_ROMANEIO,
                                         LxStatusRomaneio = entity.LX_STATUS_ROMANEIO,
                                         NumeroRomaneio = entity.NUMERO_ROMANEIO,
                                     });

            // This projection copies every field unchanged, so its only effect is Distinct. When
            // the lookup is keyed on an NF field, identical projected rows are merged into one.
            if (propertyName.InList("ExIdNotaFiscalEntrada", "LxTipoEmissao", "NfDanfeChave", "NfNumero", "NfSerie"))
            {
                queryable = queryable.Select(r => new LookUpStkRomaneioEntrada
                {
                    ExIdNotaFiscalEntrada = r.ExIdNotaFiscalEntrada,
                    LxTipoEmissao = r.LxTipoEmissao,
                    NfDanfeChave = r.NfDanfeChave,
                    NfNumero = r.NfNumero,
                    NfSerie = r.NfSerie,
                    DataRomaneio = r.DataRomaneio,
                    DataStkMov = r.DataStkMov,
                    IdStkRomaneio = r.IdStkRomaneio,
                    LxStatusRomaneio = r.LxStatusRomaneio,
                    NumeroRomaneio = r.NumeroRomaneio,
                }).Distinct();
            }

            // The hook may replace the query through ref and sees the final entitySearch,
            // including any appended property filter.
            StkRomaneio.OnLookingUpLookUpStkRomaneioEntrada(ref queryable, propertyName, entitySearch);
            return queryable;
        }
    
        //---------------------------------------------------------------
    
        //---------------------------------------------------------------
        //LNF_CONDICAO_PAGAMENTO
        //---------------------------------------------------------------
        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            // Empty arguments mean every payment condition row is returned, subject to the hook.
            return GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
        }
        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters here, because the property value is passed as
            // empty.
            return GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search names LNF_CONDICAO_PAGAMENTO.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = nameof(BM.LNF_CONDICAO_PAGAMENTO).ToUpper() };
            entitySearch.EntityName = nameof(LookUpLnfCondicaoPagamento);
            //Montar filtro pelo Id da propriedade:
            object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // The filter steps are the same as in the other lookups, and the operator again
            // depends on whether a string value contains %.
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((value != null) && (value is string) && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLnfCondicaoPagamento), true);

                DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref queryExpression, queryParameters, "", "it");
            }
            // An empty expression becomes "true", so every payment condition matches.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            // IdFilialPfj, IdLoja and IdPfj are the constant 0 in every projected row. Only the
            // code, description and id come from the table.
            var queryable = DbContext.LNF_CONDICAO_PAGAMENTO
                                     .Where(queryExpression, queryParameters.ToArray())
                                     .Select(entity => new LookUpLnfCondicaoPagamento
                                     {
                                         CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                                         DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                                         IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                                         IdFilialPfj = 0,
                                         IdLoja = 0,
                                         IdPfj = 0,
                                     });
    
            // This lookup has no Distinct branch, so propertyName is used only for the filter and
            // for this hook.
            StkRomaneio.OnLookingUpLookUpLnfCondicaoPagamento(ref queryable, propertyName, entitySearch);
            return queryable;
        }
    
        //---------------------------------------------------------------
    
        //---------------------------------------------------------------
        //MVD_DOCUMENTO_SERIE_FILIAL
        //---------------------------------------------------------------
        [Ignore()]
        public IQueryable<MvdDocumentoSerieFilial> GetAllMvdDocumentoSerieFilial()
        {
            // Empty arguments list every TBC_FILIAL row in this shape, subject to the hook.
            return GetMvdDocumentoSerieFilial(string.Empty, string.Empty, string.Empty);
        }
        [Ignore()]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is forced empty, so only the serialized search filters the
            // branches.
            return GetMvdDocumentoSerieFilial(propertyName, string.Empty, serializedEntitySearch);
        }
        [Ignore()]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search names TBC_FILIAL, matching the set queried below, while
            // EntityName becomes MvdDocumentoSerieFilial on the next line.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = nameof(BM.TBC_FILIAL).ToUpper() };
            entitySearch.EntityName = nameof(MvdDocumentoSerieFilial);
            //Montar filtro pelo Id da propriedade:
            object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // Adding a property filter follows the same && / Like / == rules as the other lookups.
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((value != null) && (value is string) && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MvdDocumentoSerieFilial), true);

                DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref queryExpression, queryParameters, "", "it");
            }
            // Without expressions every TBC_FILIAL row matches.
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            // CodSerie and CodModeloFiscal both receive CODIGO_FILIAL, and
            // IdMvdDocumentoSerieFilial receives ID_FILIAL_PFJ. IdFilialPfj comes from ID_PFJ on
            // the linked TBC_PFJ, and DescSerie from NOME_FILIAL.
            var queryable = DbContext.TBC_FILIAL
                                     .Where(queryExpression, queryParameters.ToArray())
                                     .Select(entity => new MvdDocumentoSerieFilial
                                     {
                                         IdFilialPfj = entity.TBC_PFJ.ID_PFJ,
                                         CodSerie = entity.CODIGO_FILIAL,
                                         IdMvdDocumentoSerieFilial = entity.ID_FILIAL_PFJ,
                                         CodModeloFiscal = entity.CODIGO_FILIAL,
                                         DescSerie = entity.NOME_FILIAL,
                                     });

            // With a single name, InList acts as an equality test. Only IdFilialPfj triggers this
            // copy-all projection, whose sole effect is Distinct merging identical rows.
            if (propertyName.InList("IdFilialPfj"))
            {
                queryable = queryable.Select(r => new MvdDocumentoSerieFilial
                {
                    IdFilialPfj = r.IdFilialPfj,
                    CodSerie = r.CodSerie,
                    IdMvdDocumentoSerieFilial = r.IdMvdDocumentoSerieFilial,
                    CodModeloFiscal = r.CodModeloFiscal,
                    DescSerie = r.DescSerie,
                }).Distinct();
            }

            // The hook gets the query by ref along with propertyName and the final search, and may
            // replace the query before it is returned.
            StkRomaneio.OnLookingUpMvdDocumentoSerieFilial(ref queryable, propertyName, entitySearch);
            return queryable;
        }
    
        //---------------------------------------------------------------
    
        //---------------------------------------------------------------
        //CRM_PFJ
        //---------------------------------------------------------------


        [Ignore()]
        public IQueryable<LookUpCrmPfj> GetAllLookUpCrmPfj()
        {
            // All three arguments are empty, so no search, property filter or value is supplied.
            return GetLookUpCrmPfj(string.Empty, string.Empty, string.Empty);
        }
        [Ignore()]
        public IQueryable<LookUpCrmPfj> GetLookUpCrmPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is forced empty, leaving the serialized search as the only filter
            // input while propertyName is still passed through.
            return GetLookUpCrmPfj(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
