/*
 * Serves lookup queries for a domain service. Each full Get method works in the same order: it
 * deserializes the caller's EntitySearch or starts a new one, optionally adds one
 * Field/Operator/Value filter for a named property, and turns the search into a where-clause
 * string plus ObjectParameters. It then queries an entity set from DbContext and projects the rows
 * into a lookup type. Some lookups then re-project to a Distinct set shaped by the requested
 * property, and most hand the query by ref to a StkRomaneio hook before returning it. The GetAll
 * and ByEntitySearch wrappers only forward to the three-argument overload of the same lookup,
 * passing empty strings for the arguments they lack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewVinculoRetornoMercadoriaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class VinculoRetornoMercadoriaDomainService : DomainService, IDataServiceContext
    {
        #region - Métodos GetLookUpLnfCondicaoPagamento -

        /// <summary>
        /// Filters LNF_CONDICAO_PAGAMENTO rows and projects them to code, description and id. For
        /// example, propertyName "CodigoCondPagto" with a value that deserializes to "01%" adds
        /// Field, Operator Like and Value terms, preceded by an "&amp;&amp;" Condition if the
        /// search already had expressions. With no search and no value the clause falls back to
        /// "true", and every row goes to the hook.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new search bound to LNF_CONDICAO_PAGAMENTO is created.
            // A deserialized search keeps whatever EdmEntityName it already carried.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" };
            // Set in both branches, so any entity name carried in the serialized search is
            // overwritten with the lookup type's name.
            entitySearch.EntityName = "LookUpLnfCondicaoPagamento";

            // The value is deserialized only when both the property name and the serialized value
            // are present. Otherwise it stays null and the filter block below adds nothing.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // A value that fails this check adds no filter term, so propertyName alone never
            // restricts rows here.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" Condition is added only between terms. On an empty expression list the
                // new filter starts the list without a leading connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for a string that contains "%". For example, "AB%" gives
                // Like, while "AB" or the number 5 gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",  (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // Both values start empty and are filled only when the search has expressions: the
            // string through ref and the list by having parameters appended.
            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // The single search is wrapped in a one-item list and passed with the lookup type
                // before being turned into text.
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLnfCondicaoPagamento), true);
                // Writes the predicate into whereClause through ref and appends its
                // ObjectParameters to the list. The "it" argument is the alias the predicate uses
                // for the current row.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereClause, parameters, "", "it", 0);
            }

            // An empty clause becomes "true", so Where receives a predicate that keeps every row
            // instead of an empty string.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Builds a deferred query: the filter and the projection are composed here but are not
            // run until the returned IQueryable is enumerated.
            var query =
                    #region query

                this.DbContext.LNF_CONDICAO_PAGAMENTO
                        .Where(whereClause, parameters.ToArray())
                        .Select<LNF_CONDICAO_PAGAMENTO, LookUpLnfCondicaoPagamento>(entity => new LookUpLnfCondicaoPagamento
                        {
                            CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                            DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                            IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                        });

                    #endregion

            // The hook takes the query by ref, so whatever it leaves in query is what the caller
            // gets, not necessarily the projection above.
            StkRomaneio.OnLookingUpLookUpLnfCondicaoPagamento(ref query, propertyName, entitySearch);
            return query;
        }

        #endregion

        #region - Métodos GetMvdDocumentoSerieFilial -

        /// <summary>
        /// Three empty strings mean no property filter and a new search, so the clause is "true"
        /// and only the hook can narrow the rows.
        /// </summary>
        [Ignore()]
        public IQueryable<MvdDocumentoSerieFilial> GetAllMvdDocumentoSerieFilial()
        {
            // Same path as the full overload with every argument empty.
            return this.GetMvdDocumentoSerieFilial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// No value is passed, so propertyName adds no filter. It still selects the Distinct branch
        /// and reaches the hook.
        /// </summary>
        [Ignore()]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty value makes the filter block in the full overload skip for any
            // propertyName.
            return this.GetMvdDocumentoSerieFilial(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Reads TBC_FILIAL rows into MvdDocumentoSerieFilial. CODIGO_FILIAL fills both CodSerie
        /// and CodModeloFiscal, NOME_FILIAL fills DescSerie, and the filial id fills
        /// IdMvdDocumentoSerieFilial.
        /// </summary>
        [Ignore()]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A new search defaults to the TBC_FILIAL entity, the set queried below.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "MvdDocumentoSerieFilial";

            // Same rule as the other lookups: a value is read only when both propertyName and
            // serializedPropertyValue are non-empty.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // Without a value the search keeps only the expressions it was deserialized with.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like only for a string value containing "%", otherwise "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",  (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();

            // An empty expression list skips clause generation, and the "true" default below
            // applies.
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(MvdDocumentoSerieFilial), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereClause, parameters, "", "it", 0);
            }

            // Keeps Where valid when no filter was produced.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // IdFilialPfj comes through the TBC_PFJ navigation property, while the other fields
            // come from the filial row itself.
            var query =
                    #region query

                this.DbContext.TBC_FILIAL
                        .Where(whereClause, parameters.ToArray())
                        .Select<TBC_FILIAL, MvdDocumentoSerieFilial>(entity => new MvdDocumentoSerieFilial
                        {
                            IdFilialPfj = entity.TBC_PFJ.ID_PFJ,
                            CodSerie = entity.CODIGO_FILIAL,
                            IdMvdDocumentoSerieFilial = entity.ID_FILIAL_PFJ,
                            CodModeloFiscal = entity.CODIGO_FILIAL,
                            DescSerie = entity.NOME_FILIAL,
                        });

                    #endregion

            // For IdFilialPfj the rows are re-projected with all five fields and passed through
            // Distinct. Distinct compares every projected value, so only rows equal in all five,
            // including IdMvdDocumentoSerieFilial, collapse into one.
            if (propertyName.InList("IdFilialPfj"))
            {
                query =
                       #region Distinct query

                    query.Select(r => new MvdDocumentoSerieFilial
                                        {
                                            IdFilialPfj =  r.IdFilialPfj,
                                            CodSerie =  r.CodSerie,
                                            IdMvdDocumentoSerieFilial =  r.IdMvdDocumentoSerieFilial,
                                            CodModeloFiscal =  r.CodModeloFiscal,
                                            DescSerie =  r.DescSerie,
                                        }).Distinct();

                    #endregion
            }

            // Runs after any Distinct step, so the hook sees the final shape of the query and can
            // replace it through ref.
            StkRomaneio.OnLookingUpMvdDocumentoSerieFilial(ref query, propertyName, entitySearch);
            return query;
        }

        #endregion

        #region - Métodos GetLookUpPrdSkuCodigoBarra -

        [Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
        {
            return this.GetLookUpPrdSkuCodigoBarra(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuCodigoBarra(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Reads barcode rows and flattens the SKU, article, status, unit, origin, purpose and
        /// tax-classification data reached through navigation properties. The requested property
        /// then decides how far the rows are collapsed.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarra(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A new search defaults to the PRD_SKU_CODIGO_BARRA entity.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "PRD_SKU_CODIGO_BARRA" };
            entitySearch.EntityName = "LookUpPrdSkuCodigoBarra";

            // Both propertyName and serializedPropertyValue must be non-empty for a filter value
            // to exist.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Same operator rule: "%" in a string value selects Like, any other value "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",  (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // The lookup type passed here is LookUpPrdSkuCodigoBarra, the projected type, not
                // the database entity.
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpPrdSkuCodigoBarra), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereClause, parameters, "", "it", 0);
            }

            // Falls back to "true" so that an unfiltered lookup still gets a valid predicate.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Every lookup column is reached from a barcode row, so a SKU with several barcodes
            // appears once per barcode at this point.
            var query =
                    #region query

                this.DbContext.PRD_SKU_CODIGO_BARRA
                        .Where(whereClause, parameters.ToArray())
                        .Select<PRD_SKU_CODIGO_BARRA, LookUpPrdSkuCodigoBarra>(entity => new LookUpPrdSkuCodigoBarra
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

                    #endregion

            // For SKU-level properties only CodigoBarra is blanked before Distinct. For example,
            // one SKU with barcodes A and B gives two rows that differ only in CodigoBarra, and
            // they collapse to one row.
            if (propertyName.InList("CodSku", "DescSku", "IdSku", "Inativo", "PesoBruto", "PesoLiquido", "IndicaNumeroSerie"))
            {
                query =
                       #region Distinct query

                    query.Select(r => new LookUpPrdSkuCodigoBarra
                                        {
                                            CodSku =  r.CodSku,
                                            DescSku =  r.DescSku,
                                            IdSku =  r.IdSku,
                                            CodigoBarra = "",
                                            IdArtigo =  r.IdArtigo,
                                            InativoArtigo =  r.InativoArtigo,
                                            Inativo =  r.Inativo,
                                            IdStatus =  r.IdStatus,
                                            LxStatus =  r.LxStatus,
                                            IdUnidadeMedida =  r.IdUnidadeMedida,
                                            NomeUnidade =  r.NomeUnidade,
                                            IdOrigemMercadoria =  r.IdOrigemMercadoria,
                                            IdFinalidade =  r.IdFinalidade,
                                            CodClassifFiscal =  r.CodClassifFiscal,
                                            DescClassifFiscal =  r.DescClassifFiscal,
                                            IdClassifFiscal =  r.IdClassifFiscal,
                                            PesoBruto =  r.PesoBruto,
                                            PesoLiquido =  r.PesoLiquido,
                                            IndicaNumeroSerie = r.IndicaNumeroSerie,
                                        }).Distinct();

                    #endregion
            }
            else if (propertyName.InList("IdArtigo", "InativoArtigo"))
            {
                // For article-level properties the SKU, barcode, origin, purpose, classification
                // and weight fields are set to fixed empty, zero, false or null values. Distinct
                // then yields one row per combination of article, article-inactive flag, status
                // and unit.
                query =
                       #region Distinct query

                    query.Select(r => new LookUpPrdSkuCodigoBarra
                                        {
                                            CodSku =  "",
                                            DescSku =  "",
                                            IdSku =  0,
                                            CodigoBarra = "",
                                            IdArtigo =  r.IdArtigo,
                                            InativoArtigo =  r.InativoArtigo,
                                            Inativo =  false,
                                            IdStatus =  r.IdStatus,
                                            LxStatus =  r.LxStatus,
                                            IdUnidadeMedida =  r.IdUnidadeMedida,
                                            NomeUnidade =  r.NomeUnidade,
                                            IdOrigemMercadoria =  null,
                                            IdFinalidade =  null,
                                            CodClassifFiscal =  "",
                                            DescClassifFiscal =  "",
                                            IdClassifFiscal =  null,
                                            PesoBruto =  null,
                                            PesoLiquido =  null,
                                            IndicaNumeroSerie =  false,
                                        }).Distinct();

                    #endregion
            }
            else if (propertyName.InList("IdStatus", "LxStatus"))
            {
                // For status properties every field except IdStatus and LxStatus is fixed, so each
                // distinct status pair yields a single row. The chain checks SKU, then article,
                // then status names. A propertyName in none of the lists leaves one row per
                // barcode.
                query =
                       #region Distinct query

                    query.Select(r => new LookUpPrdSkuCodigoBarra
                                        {
                                            CodSku =  "",
                                            DescSku =  "",
                                            IdSku =  0,
                                            CodigoBarra = "",
                                            IdArtigo =  0,
                                            InativoArtigo =  false,
                                            Inativo =  false,
                                            IdStatus =  r.IdStatus,
                                            LxStatus =  r.LxStatus,
                                            IdUnidadeMedida =  null,
                                            NomeUnidade =  "",
                                            IdOrigemMercadoria =  null,
                                            IdFinalidade =  null,
                                            CodClassifFiscal =  "",
                                            DescClassifFiscal =  "",
                                            IdClassifFiscal =  null,
                                            PesoBruto =  null,
                                            PesoLiquido =  null,
                                            IndicaNumeroSerie =  false,
                                        }).Distinct();

                    #endregion
            }

            // Called after the Distinct branch, so any replacement the hook makes through ref
            // applies to the collapsed query.
            StkRomaneio.OnLookingUpLookUpPrdSkuCodigoBarra(ref query, propertyName, entitySearch);
            return query;
        }

        #endregion

        #region - Métodos GetLookUpStkRomaneioItem -

        /// <summary>
        /// Passes three empty strings: no property filter and a new search.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioItem> GetAllLookUpStkRomaneioItem()
        {
            // Forwards to the three-argument GetLookUpStkRomaneioItem.
            return this.GetLookUpStkRomaneioItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// With an empty value, propertyName reaches the full overload without adding a filter
        /// term.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioItem> GetLookUpStkRomaneioItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards with an empty serialized value, as the other ByEntitySearch wrappers do.
            return this.GetLookUpStkRomaneioItem(propertyName, string.Empty, serializedEntitySearch);
        }


        #endregion

        #region - Métodos GetLookUpPrdSkuProduto -

        /// <summary>
        /// Calls the full lookup with all arguments empty.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// propertyName is forwarded but cannot add a filter, because the value is always empty.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards to the three-argument GetLookUpPrdSkuProduto with an empty value.
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }


        #endregion

        #region - Métodos GetLookUpStkCusto -

        /// <summary>
        /// Equivalent to an unfiltered call of the full cost lookup, whose clause then becomes
        /// "true".
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkCusto> GetAllLookUpStkCusto()
        {
            return this.GetLookUpStkCusto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The serialized search alone can filter here, because the property value is empty.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpStkCusto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters STK_CUSTO rows and projects the three cost values and the id. Unlike the lookups
        /// above, it has no Distinct step and calls no StkRomaneio hook.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkCusto> GetLookUpStkCusto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A new search defaults to the STK_CUSTO entity.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "STK_CUSTO" };
            entitySearch.EntityName = "LookUpStkCusto";

            // A value exists only when both propertyName and serializedPropertyValue are given.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for a string containing "%", "==" for anything else.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",  (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // The search is keyed to LookUpStkCusto before the where clause is generated.
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpStkCusto), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereClause, parameters, "", "it", 0);
            }

            // An empty clause becomes "true", keeping every cost row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Maps each STK_CUSTO row one to one, with no navigation properties involved.
            var query =
                    #region query

                this.DbContext.STK_CUSTO
                        .Where(whereClause, parameters.ToArray())
                        .Select<STK_CUSTO, LookUpStkCusto>(entity => new LookUpStkCusto
                        {
                            CustoGerencial = entity.CUSTO_GERENCIAL,
                            CustoMedio = entity.CUSTO_MEDIO,
                            CustoUltimaEntrada = entity.CUSTO_ULTIMA_ENTRADA,
                            IdStkCusto = entity.ID_STK_CUSTO,
                        });

                    #endregion

            // Returned directly: no hook runs, so the filtered projection is the final query.
            return query;
        }

        #endregion

        #region - Métodos GetLookUpStkDeposito -

        /// <summary>
        /// An unfiltered call of the warehouse lookup.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            return this.GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The search can restrict rows, but propertyName only drives the IdLoja Distinct branch.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters STK_DEPOSITO rows and projects code, description, store id and warehouse id. It
        /// ends without a StkRomaneio hook.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A new search defaults to the STK_DEPOSITO entity.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "STK_DEPOSITO" };
            entitySearch.EntityName = "LookUpStkDeposito";

            // Same two-argument precondition as the other lookups before a value is deserialized.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "%" inside a string value selects Like, every other value "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",  (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                // Passes LookUpStkDeposito as the lookup type for this search.
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpStkDeposito), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereClause, parameters, "", "it", 0);
            }

            // Keeps the predicate valid when no expressions exist.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // IdLoja is read through the LJV_LOJA navigation property.
            var query =
                    #region query

                this.DbContext.STK_DEPOSITO
                        .Where(whereClause, parameters.ToArray())
                        .Select<STK_DEPOSITO, LookUpStkDeposito>(entity => new LookUpStkDeposito
                        {
                            CodDeposito = entity.COD_DEPOSITO,
                            DescDeposito = entity.DESC_DEPOSITO,
                            IdLoja = entity.LJV_LOJA.ID_LOJA,
                            IdStkDeposito = entity.ID_STK_DEPOSITO,
                        });

                    #endregion
            // For IdLoja every other field is set to "" or 0 before Distinct. Three warehouses in
            // two stores therefore return two rows, one per store.
            if (propertyName.InList("IdLoja"))
            {
                query =
                       #region Distinct query

                    query.Select(r => new LookUpStkDeposito
                                        {
                                            CodDeposito =  "",
                                            DescDeposito =  "",
                                            IdLoja =  r.IdLoja,
                                            IdStkDeposito =  0,
                                        }).Distinct();

                    #endregion
            }

            // No hook runs for this lookup, so the query returned is the one built above.
            return query;
        }

        #endregion

        #region - Métodos GetLookUpStkRomaneioDetalheLista -


        /// <summary>
        /// Three empty strings give an unfiltered call.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetAllLookUpStkRomaneioDetalheLista()
        {
            // Forwards to the three-argument GetLookUpStkRomaneioDetalheLista.
            return this.GetLookUpStkRomaneioDetalheLista(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The empty value means propertyName cannot add a filter term.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheListaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpStkRomaneioDetalheLista(propertyName, string.Empty, serializedEntitySearch);
        }


        #endregion

        #region - Métodos GetLookUpGalralioPedidoItem -

        /// <summary>
        /// Forwards with every argument empty, so only the full overload's defaults apply.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGalralioPedidoItem> GetAllLookUpGalralioPedidoItem()
        {
            return this.GetLookUpGalralioPedidoItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the serialized search can restrict rows. propertyName is forwarded without a value.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGalralioPedidoItem(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion

    }
}
