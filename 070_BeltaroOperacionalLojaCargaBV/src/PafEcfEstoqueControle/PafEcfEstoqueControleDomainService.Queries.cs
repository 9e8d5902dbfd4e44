// PafEcfEstoqueControleDomainService queries of its stock-control views that the first commit lacks (its controller, its metadata and its own ByKey/ByExample/ByEntitySearchId methods call them), written like the service's LjvLoteBancoLoja queries.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle
{
    public partial class PafEcfEstoqueControleDomainService
    {
        [Query(HasSideEffects = false)]
        [StkPafEcfEstoqueControleQueryCustomAuthorizationAuto]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControle()
        {
            // IsSecure is a flag on the service instance shared by every query in this class, the
            // item queries included. Once any check on this instance passes, later calls skip
            // straight to building their query, even when they carry a different authorization
            // attribute.
            if (!IsSecure)
            {
                // When the running domain operation is this very method, nothing is checked here,
                // so the method's attribute is not evaluated a second time. When the method is
                // reached from another operation, the else branch performs the check itself. Each
                // part of the condition must hold, so a null context, a null operation or another
                // name leads to the explicit check.
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkPafEcfEstoqueControle"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    // Builds a new instance of the same attribute declared on the method and asks
                    // it to judge this service, so the in-code check applies the declared rule.
                    var autorizationResult = new StkPafEcfEstoqueControleQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the call with a DomainException
                    // carrying the attribute's message, before a query is built.
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    // Set only after a successful explicit check. The matched-operation branch
                    // above leaves the flag as it was.
                    IsSecure = true;
                }
            }

            // Plain column-to-property projection of the view onto the StkPafEcfEstoqueControle
            // DTO, with no Where, so an uncomposed call covers every row. The result is a deferred
            // IQueryable: any filter, sort or page the caller adds is translated into the same
            // database query, which runs only when enumerated. A new column must be added here and
            // to each copy of this projection below.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE.Select(entity0 => new StkPafEcfEstoqueControle()
            {
                DataReferencia = entity0.DATA_REFERENCIA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdGpecon = entity0.ID_GPECON,
                IdStkPafEcfEstoqueControle = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE,
                IndicaEstoqueVazio = entity0.INDICA_ESTOQUE_VAZIO,
                LxStatusControle = entity0.LX_STATUS_CONTROLE,
                QtdeEstoque = entity0.QTDE_ESTOQUE,
                QtdeEstoqueAdquirido = entity0.QTDE_ESTOQUE_ADQUIRIDO,
                ValorAquisicoes = entity0.VALOR_AQUISICOES,
                ValorBaseIcmsst = entity0.VALOR_BASE_ICMSST,
                ValorIcms = entity0.VALOR_ICMS,
                ValorIcmsst = entity0.VALOR_ICMSST
            });
        }

        /// <summary>
        /// [Ignore] keeps this method off the list of domain operations the RIA client can call, so
        /// only server code reaches it.
        /// </summary>
        [Ignore]
        [StkPafEcfEstoqueControleQueryCustomAuthorizationAuto]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleNoAssociations()
        {
            if (!IsSecure)
            {
                // The string compared must equal this method's own name. If the method is renamed
                // and the string is not, every call takes the explicit check below.
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkPafEcfEstoqueControleNoAssociations"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new StkPafEcfEstoqueControleQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Same projection as GetStkPafEcfEstoqueControle, field for field. Neither method
            // fills any related entity, so both return the same shape.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE.Select(entity0 => new StkPafEcfEstoqueControle()
            {
                DataReferencia = entity0.DATA_REFERENCIA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdGpecon = entity0.ID_GPECON,
                IdStkPafEcfEstoqueControle = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE,
                IndicaEstoqueVazio = entity0.INDICA_ESTOQUE_VAZIO,
                LxStatusControle = entity0.LX_STATUS_CONTROLE,
                QtdeEstoque = entity0.QTDE_ESTOQUE,
                QtdeEstoqueAdquirido = entity0.QTDE_ESTOQUE_ADQUIRIDO,
                ValorAquisicoes = entity0.VALOR_AQUISICOES,
                ValorBaseIcmsst = entity0.VALOR_BASE_ICMSST,
                ValorIcms = entity0.VALOR_ICMS,
                ValorIcmsst = entity0.VALOR_ICMSST
            });
        }

        /// <summary>
        /// Filters the view with criteria sent as text: a serialized list of EntitySearch items and
        /// an optional second expression in jEntitySearch. Both become one Entity SQL predicate
        /// that runs in the database before the projection.
        /// </summary>
        [StkPafEcfEstoqueControleQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                // Same once-per-operation shortcut as the parameterless query, keyed to this
                // method's name.
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkPafEcfEstoqueControleByEntitySearch"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new StkPafEcfEstoqueControleQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // An empty search string yields an empty list instead of being deserialized. A
            // non-empty string that does not deserialize to List<EntitySearch> fails the call
            // here.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is filled by reference below. An empty value at the end is what
            // tells the code that no filter was produced.
            string rawQueryExpression = string.Empty;
            // One parameter list is shared by both filter sources, so values from the search list
            // and from jEntitySearch end up in the single array passed to Where.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Applies the service's excluded filters to the incoming searches before translation.
            // The adjusted list, not the raw one, feeds the next steps.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // Rewrites the searched fields against the StkPafEcfEstoqueControle type before they
            // are turned into a predicate. The result is a new list, and only that list is
            // translated.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(StkPafEcfEstoqueControle), true);
            // Appends the predicate text for the corrected searches to rawQueryExpression and adds
            // its values to parameters.
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            // The second filter source is optional. The default "" skips this block.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translates jEntitySearch into Entity SQL against the model from GetEDM, adding
                // any values it needs to the same parameters list.
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The predicates are joined with " And " only when both exist. With "A" from the
                // search list and "B" from jEntitySearch, the result is "A And B". With no search
                // list it is just "B". If the translation comes back empty, the first predicate
                // stands alone.
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // Where needs a predicate, so an empty expression becomes the literal true. For
            // example, an empty serializedEntitySearch and an empty jEntitySearch return every row
            // of the view.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Where with a string and an ObjectParameter array is the Entity Framework ObjectQuery
            // form. The predicate is Entity SQL over the view's own columns, not LINQ over the
            // DTO. The projection follows the filter, so it cannot narrow what is matched.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new StkPafEcfEstoqueControle()
            {
                DataReferencia = entity0.DATA_REFERENCIA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdGpecon = entity0.ID_GPECON,
                IdStkPafEcfEstoqueControle = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE,
                IndicaEstoqueVazio = entity0.INDICA_ESTOQUE_VAZIO,
                LxStatusControle = entity0.LX_STATUS_CONTROLE,
                QtdeEstoque = entity0.QTDE_ESTOQUE,
                QtdeEstoqueAdquirido = entity0.QTDE_ESTOQUE_ADQUIRIDO,
                ValorAquisicoes = entity0.VALOR_AQUISICOES,
                ValorBaseIcmsst = entity0.VALOR_BASE_ICMSST,
                ValorIcms = entity0.VALOR_ICMS,
                ValorIcmsst = entity0.VALOR_ICMSST
            });
        }

        /// <summary>
        /// Same filter pipeline and projection as GetStkPafEcfEstoqueControleByEntitySearch. Only
        /// the operation name in the shortcut differs.
        /// </summary>
        [StkPafEcfEstoqueControleQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControle> GetStkPafEcfEstoqueControleByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkPafEcfEstoqueControleByEntitySearchNoAssociations"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new StkPafEcfEstoqueControleQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Empty text gives an empty list, so the predicate may end up as true below.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters are applied before field rewriting, the same order as the sibling
            // search query. Keeping the two in step keeps their results equal.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(StkPafEcfEstoqueControle), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Its values go into the shared parameters list, alongside those from the search
                // list.
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // With no predicate from either source, every row matches.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Entity SQL filter, then the same column-to-DTO projection as the other stock-control
            // queries.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new StkPafEcfEstoqueControle()
            {
                DataReferencia = entity0.DATA_REFERENCIA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdGpecon = entity0.ID_GPECON,
                IdStkPafEcfEstoqueControle = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE,
                IndicaEstoqueVazio = entity0.INDICA_ESTOQUE_VAZIO,
                LxStatusControle = entity0.LX_STATUS_CONTROLE,
                QtdeEstoque = entity0.QTDE_ESTOQUE,
                QtdeEstoqueAdquirido = entity0.QTDE_ESTOQUE_ADQUIRIDO,
                ValorAquisicoes = entity0.VALOR_AQUISICOES,
                ValorBaseIcmsst = entity0.VALOR_BASE_ICMSST,
                ValorIcms = entity0.VALOR_ICMS,
                ValorIcmsst = entity0.VALOR_ICMSST
            });
        }

        /// <summary>
        /// Paged form of the search. It builds the same predicate, then sorts by key and cuts out
        /// one page. The skip and take values reach the database as part of the query.
        /// </summary>
        [StkPafEcfEstoqueControleQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControle> GetPagedStkPafEcfEstoqueControle(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                // The shortcut is keyed to "GetPagedStkPafEcfEstoqueControle". Any other operation
                // calling in gets the explicit check.
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedStkPafEcfEstoqueControle"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new StkPafEcfEstoqueControleQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Same deserialization rule as the unpaged search: empty text means no search items.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(StkPafEcfEstoqueControle), true);
            // Builds the list-based predicate before the optional jEntitySearch is added, so the
            // search list always comes first in the joined text.
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Adds the translated jEntitySearch predicate and its values to the shared
                // expression and parameters.
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // An empty predicate becomes true, so paging then runs over the whole view.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The OrderBy on the primary key is needed because LINQ to Entities accepts Skip only
            // on sorted input. It also keeps the same page holding the same rows between calls.
            // With skip = 20 and take = 10, the caller gets the 21st to 30th matching rows in key
            // order.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE).Select(entity0 => new StkPafEcfEstoqueControle()
            {
                DataReferencia = entity0.DATA_REFERENCIA,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdGpecon = entity0.ID_GPECON,
                IdStkPafEcfEstoqueControle = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE,
                IndicaEstoqueVazio = entity0.INDICA_ESTOQUE_VAZIO,
                LxStatusControle = entity0.LX_STATUS_CONTROLE,
                QtdeEstoque = entity0.QTDE_ESTOQUE,
                QtdeEstoqueAdquirido = entity0.QTDE_ESTOQUE_ADQUIRIDO,
                ValorAquisicoes = entity0.VALOR_AQUISICOES,
                ValorBaseIcmsst = entity0.VALOR_BASE_ICMSST,
                ValorIcms = entity0.VALOR_ICMS,
                ValorIcmsst = entity0.VALOR_ICMSST
            })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Returns how many view rows match the serialized search, the figure a caller needs beside
        /// GetPagedStkPafEcfEstoqueControle. It takes no jEntitySearch, so only the EntitySearch
        /// list narrows the count. It has no attribute, so its check is made only in code.
        /// </summary>
        [Ignore]
        public int GetStkPafEcfEstoqueControleCounting(string serializedEntitySearch)
        {
            // No operation-name shortcut here. Whenever the instance is not yet marked secure, the
            // stock-control attribute is evaluated directly.
            if (!IsSecure)
            {
                var autorizationResult = new StkPafEcfEstoqueControleQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (autorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(autorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Same parsing and filter steps as the search queries, up to the point where they
            // would add jEntitySearch.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters are removed the same way as in the paged query. Without this, the
            // count and the pages could disagree.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(StkPafEcfEstoqueControle), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            // An empty filter becomes true, so the count then covers the whole view.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Projecting each row to the constant 1 before Count means no column has to be read.
            // Count runs at once, so this method, unlike the others, reaches the database before
            // it returns.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Item-level counterpart of the stock-control query, guarded by the items attribute
        /// instead. The IsSecure flag is shared, so if a stock-control query on this instance has
        /// already passed, this one does not evaluate its own attribute.
        /// </summary>
        [Query(HasSideEffects = false)]
        [StkPafEcfEstoqueControleItensQueryCustomAuthorizationAuto]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItens()
        {
            if (!IsSecure)
            {
                // The shortcut skips the in-code check only when this method is itself the running
                // operation.
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkPafEcfEstoqueControleItens"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    // The check uses the items attribute, not the stock-control one, so the two
                    // views can carry different rules.
                    var autorizationResult = new StkPafEcfEstoqueControleItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Maps each column of the items view onto StkPafEcfEstoqueControleItens.
            // IdStkPafEcfEstoqueControle comes from a column of the same name as the stock-control
            // view's key, so item rows can be filtered by that key. No Where is applied, so the
            // uncomposed result covers every item.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.Select(entity0 => new StkPafEcfEstoqueControleItens()
            {
                Aliquota = entity0.ALIQUOTA,
                CodCest = entity0.COD_CEST,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodSku = entity0.COD_SKU,
                DescSku = entity0.DESC_SKU,
                Gtin = entity0.GTIN,
                IdStkPafEcfEstoqueControle = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE,
                IdStkPafEcfEstoqueControleItens = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS,
                IndicaArredondamentoValorUnitario = entity0.INDICA_ARREDONDAMENTO_VALOR_UNITARIO,
                IndicaMarcaPropria = entity0.INDICA_MARCA_PROPRIA,
                QtdeEstoqueAdquiridoItem = entity0.QTDE_ESTOQUE_ADQUIRIDO_ITEM,
                QtdeEstoqueItem = entity0.QTDE_ESTOQUE_ITEM,
                SimboloUnidade = entity0.SIMBOLO_UNIDADE,
                SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
                ValorAquisicoesItem = entity0.VALOR_AQUISICOES_ITEM,
                ValorBaseIcmsstItem = entity0.VALOR_BASE_ICMSST_ITEM,
                ValorIcmsItem = entity0.VALOR_ICMS_ITEM,
                ValorIcmsstItem = entity0.VALOR_ICMSST_ITEM,
                ValorUnitario = entity0.VALOR_UNITARIO
            });
        }

        /// <summary>
        /// Server-only items query kept off the client operation list by [Ignore]. It returns the
        /// same projection as GetStkPafEcfEstoqueControleItens.
        /// </summary>
        [Ignore]
        [StkPafEcfEstoqueControleItensQueryCustomAuthorizationAuto]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensNoAssociations()
        {
            if (!IsSecure)
            {
                // Keyed to this method's own name. A mismatch sends every call through the
                // explicit check.
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkPafEcfEstoqueControleItensNoAssociations"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new StkPafEcfEstoqueControleItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Identical item projection, with no related data filled in.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.Select(entity0 => new StkPafEcfEstoqueControleItens()
            {
                Aliquota = entity0.ALIQUOTA,
                CodCest = entity0.COD_CEST,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodSku = entity0.COD_SKU,
                DescSku = entity0.DESC_SKU,
                Gtin = entity0.GTIN,
                IdStkPafEcfEstoqueControle = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE,
                IdStkPafEcfEstoqueControleItens = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS,
                IndicaArredondamentoValorUnitario = entity0.INDICA_ARREDONDAMENTO_VALOR_UNITARIO,
                IndicaMarcaPropria = entity0.INDICA_MARCA_PROPRIA,
                QtdeEstoqueAdquiridoItem = entity0.QTDE_ESTOQUE_ADQUIRIDO_ITEM,
                QtdeEstoqueItem = entity0.QTDE_ESTOQUE_ITEM,
                SimboloUnidade = entity0.SIMBOLO_UNIDADE,
                SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
                ValorAquisicoesItem = entity0.VALOR_AQUISICOES_ITEM,
                ValorBaseIcmsstItem = entity0.VALOR_BASE_ICMSST_ITEM,
                ValorIcmsItem = entity0.VALOR_ICMS_ITEM,
                ValorIcmsstItem = entity0.VALOR_ICMSST_ITEM,
                ValorUnitario = entity0.VALOR_UNITARIO
            });
        }

        /// <summary>
        /// Filters the items view with the same two-source predicate as the stock-control searches.
        /// Field rewriting uses the items type, so search fields are resolved against item
        /// properties.
        /// </summary>
        [StkPafEcfEstoqueControleItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkPafEcfEstoqueControleItensByEntitySearch"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new StkPafEcfEstoqueControleItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Empty text gives an empty search list and, with no jEntitySearch, an unfiltered
            // result.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // Rewrites fields against StkPafEcfEstoqueControleItens. Passing the header type here
            // would resolve item filters against the wrong properties.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(StkPafEcfEstoqueControleItens), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // jEntitySearch is translated with the same model from GetEDM and adds its values
                // to the shared list.
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // No predicate from either source means all item rows match.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Entity SQL filter on the items view, then the full item projection.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new StkPafEcfEstoqueControleItens()
            {
                Aliquota = entity0.ALIQUOTA,
                CodCest = entity0.COD_CEST,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodSku = entity0.COD_SKU,
                DescSku = entity0.DESC_SKU,
                Gtin = entity0.GTIN,
                IdStkPafEcfEstoqueControle = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE,
                IdStkPafEcfEstoqueControleItens = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS,
                IndicaArredondamentoValorUnitario = entity0.INDICA_ARREDONDAMENTO_VALOR_UNITARIO,
                IndicaMarcaPropria = entity0.INDICA_MARCA_PROPRIA,
                QtdeEstoqueAdquiridoItem = entity0.QTDE_ESTOQUE_ADQUIRIDO_ITEM,
                QtdeEstoqueItem = entity0.QTDE_ESTOQUE_ITEM,
                SimboloUnidade = entity0.SIMBOLO_UNIDADE,
                SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
                ValorAquisicoesItem = entity0.VALOR_AQUISICOES_ITEM,
                ValorBaseIcmsstItem = entity0.VALOR_BASE_ICMSST_ITEM,
                ValorIcmsItem = entity0.VALOR_ICMS_ITEM,
                ValorIcmsstItem = entity0.VALOR_ICMSST_ITEM,
                ValorUnitario = entity0.VALOR_UNITARIO
            });
        }

        /// <summary>
        /// Same items search pipeline as GetStkPafEcfEstoqueControleItensByEntitySearch. Only the
        /// name used by the shortcut differs.
        /// </summary>
        [StkPafEcfEstoqueControleItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControleItens> GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkPafEcfEstoqueControleItensByEntitySearchNoAssociations"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new StkPafEcfEstoqueControleItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // Field rewriting again targets the items type, keeping both item searches on the same
            // field names.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(StkPafEcfEstoqueControleItens), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // An empty predicate becomes true, as in every search here.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Same filter-then-project order as the other item searches.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new StkPafEcfEstoqueControleItens()
            {
                Aliquota = entity0.ALIQUOTA,
                CodCest = entity0.COD_CEST,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodSku = entity0.COD_SKU,
                DescSku = entity0.DESC_SKU,
                Gtin = entity0.GTIN,
                IdStkPafEcfEstoqueControle = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE,
                IdStkPafEcfEstoqueControleItens = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS,
                IndicaArredondamentoValorUnitario = entity0.INDICA_ARREDONDAMENTO_VALOR_UNITARIO,
                IndicaMarcaPropria = entity0.INDICA_MARCA_PROPRIA,
                QtdeEstoqueAdquiridoItem = entity0.QTDE_ESTOQUE_ADQUIRIDO_ITEM,
                QtdeEstoqueItem = entity0.QTDE_ESTOQUE_ITEM,
                SimboloUnidade = entity0.SIMBOLO_UNIDADE,
                SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
                ValorAquisicoesItem = entity0.VALOR_AQUISICOES_ITEM,
                ValorBaseIcmsstItem = entity0.VALOR_BASE_ICMSST_ITEM,
                ValorIcmsItem = entity0.VALOR_ICMS_ITEM,
                ValorIcmsstItem = entity0.VALOR_ICMSST_ITEM,
                ValorUnitario = entity0.VALOR_UNITARIO
            });
        }

        /// <summary>
        /// Paged items search. It builds the same filter, then orders by the item key and returns
        /// one page.
        /// </summary>
        [StkPafEcfEstoqueControleItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkPafEcfEstoqueControleItens> GetPagedStkPafEcfEstoqueControleItens(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedStkPafEcfEstoqueControleItens"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new StkPafEcfEstoqueControleItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // No search text means no list-based predicate. Paging still applies afterwards.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // Resolves search fields against the items type before translation.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(StkPafEcfEstoqueControleItens), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // With no predicate, paging runs over every item row.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Ordering by the item key is required before Skip in LINQ to Entities and gives
            // stable pages. With skip = 0 and take = 50, the caller gets the first 50 matching
            // items in key order.
            return DbContext.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS).Select(entity0 => new StkPafEcfEstoqueControleItens()
            {
                Aliquota = entity0.ALIQUOTA,
                CodCest = entity0.COD_CEST,
                CodClassifFiscal = entity0.COD_CLASSIF_FISCAL,
                CodSku = entity0.COD_SKU,
                DescSku = entity0.DESC_SKU,
                Gtin = entity0.GTIN,
                IdStkPafEcfEstoqueControle = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE,
                IdStkPafEcfEstoqueControleItens = entity0.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS,
                IndicaArredondamentoValorUnitario = entity0.INDICA_ARREDONDAMENTO_VALOR_UNITARIO,
                IndicaMarcaPropria = entity0.INDICA_MARCA_PROPRIA,
                QtdeEstoqueAdquiridoItem = entity0.QTDE_ESTOQUE_ADQUIRIDO_ITEM,
                QtdeEstoqueItem = entity0.QTDE_ESTOQUE_ITEM,
                SimboloUnidade = entity0.SIMBOLO_UNIDADE,
                SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
                ValorAquisicoesItem = entity0.VALOR_AQUISICOES_ITEM,
                ValorBaseIcmsstItem = entity0.VALOR_BASE_ICMSST_ITEM,
                ValorIcmsItem = entity0.VALOR_ICMS_ITEM,
                ValorIcmsstItem = entity0.VALOR_ICMSST_ITEM,
                ValorUnitario = entity0.VALOR_UNITARIO
            })
            .Skip(skip)
            .Take(take);
        }

    }
}
