/*
 * Read-side queries of a domain service for stock slips (STK_ROMANEIO), their items, items joined
 * with their slip's fields, and two lookups. A public query first checks authorization through
 * EnsureQueryAuthorized, which sets the shared IsSecure flag once it passes. The query then
 * deserializes the client's search, Filter turns it into an Entity SQL predicate on the table, and
 * a static projection maps the rows to the view type. The slip and item queries then materialize
 * the rows and apply their business filter in memory, using the full search. The paged and
 * counting variants reuse the NoAssociations queries, so they get the same checks and filters.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    /// <summary>
    /// The query methods of the stock slip screen that its other members and controllers call (missing from the first
    /// commit), in the shape of the module's other generated services (RomaneioMovEstoque, LokupStkRomaneioSaida): the
    /// client's search less the fields the service excludes runs on the table through the views' data keys, the rows are
    /// projected to the view, and the excluded fields are then applied in memory by the service's business filters.
    /// </summary>
    public partial class RomaneioDomainService
    {
        /// <summary>
        /// Runs the authorize delegate only when IsSecure is still false and the service context
        /// does not report this same operation as the current one. The check is also run when the
        /// context or its operation is absent.
        /// </summary>
        private void EnsureQueryAuthorized(string operation, Func<System.ComponentModel.DataAnnotations.AuthorizationResult> authorize) {
            // When ServiceContext.Operation.Name equals the operation, the delegate is not called
            // here.
            if (!(this.IsSecure) && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != operation)) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = authorize();
                // Any result other than Allowed throws a DomainException carrying that result's
                // message, and IsSecure stays false.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Once set, IsSecure makes every later call on this service instance skip the
                // check, whatever operation it names.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The metadata form the screen's controllers call with named options: onlyProperties is the generated form's
        /// forceAll, and allComposition its removeParentComposition (the item entry is then the plain item, not the item
        /// with its slip's fields), as the module's other controllers pass them positionally.
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool? onlyProperties = null, bool? allComposition = null) {
            // A null value for either option becomes false before the call reaches the overload
            // that takes plain booleans.
            return GetMetaDataObject(entityName, onlyProperties ?? false, allComposition ?? false);
        }

        /// <summary>The rows of table that match the search and jEntitySearch (both less the excluded fields, read as data keys).</summary>
        private IQueryable<T> Filter<T>(IQueryable<T> table, Type viewType, List<EntitySearch> entitySearches, string jEntitySearch) {
            // filter accumulates Entity SQL text and parameters accumulates its ObjectParameters.
            // Both the search part and the jEntitySearch part append to these, so the two parts
            // share one parameter list.
            string filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The serialize and deserialize round trip builds a separate copy of the searches.
            // Removing the excluded fields from the copy leaves the caller's list whole, and the
            // callers later hand that whole list to the business filters.
            List<EntitySearch> tableSearches = SerializationManager<List<EntitySearch>>.StringToObject(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches));
            EntitySearch.AdjustExcludedFilters(tableSearches, this.GetExcludedFilters());
            // View field names are swapped for the data keys of viewType before the Entity SQL
            // text is generated.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(tableSearches, viewType), ref filter, parameters);
            // jEntitySearch is optional. When it is null or empty, only the search list
            // contributes to the filter.
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The jEntitySearch text is parsed against viewType into a serialized search list,
                // then deserialized so that its excluded fields can be removed the same way.
                List<EntitySearch> jSearches = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(viewType, jEntitySearch));
                EntitySearch.AdjustExcludedFilters(jSearches, this.GetExcludedFilters());
                // The translation uses the service's EDM and adds its parameters to the same list
                // the first part filled.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), SerializationManager<List<EntitySearch>>.ObjectToString(jSearches), parameters);
                // When both parts produce text, they are joined as "first And second". When only
                // the j-search produces text, it is used alone.
                if (!sqlAdditional.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // The text "true" stands in for an empty filter so that Where always receives a valid
            // predicate. In that case every row of the table is selected. The result is still an
            // unexecuted query.
            return table.Where(filter.IsNullOrEmpty() ? "true" : filter, parameters.ToArray());
        }

        /// <summary>
        /// The Entity SQL filter of a lookup: the client's search of the lookup type and, when both are given, the looked-up
        /// property equal to (or, for a text with %, like) the given value; "true" when there is none.
        /// </summary>
        private string LookUpFilter(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out List<ObjectParameter> parameters) {
            // Without a serialized search, a new empty search is created on the given EDM entity
            // name.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = edmEntityName };
            // The entity name is always set to the lookup type's name, even over a value that came
            // from the serialized search.
            entitySearch.EntityName = lookUpType.Name;
            // A value filter applies only when both the property name and the serialized value are
            // present.
            object filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!filterValue.IsNullOrEmpty()) {
                // The "&&" condition is added only when expressions already exist, so the added
                // property test never starts with a connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing % uses Like. For example, "AB%" gives Like while "AB"
                // and the number 5 give ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            string filter = string.Empty;
            parameters = new List<ObjectParameter>();
            // Entity SQL is generated only when there is at least one expression. Otherwise filter
            // stays empty and "true" is returned.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, lookUpType, true), ref filter, parameters);
            return filter.IsNullOrEmpty() ? "true" : filter;
        }

        /// <summary>The columns of StkRomaneio read from its STK_ROMANEIO row; CodSkuAdd is the empty text the view reads for it.</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO, StkRomaneio>> StkRomaneioProjection = entity0 => new StkRomaneio
                {
                    IdStkRomaneio = entity0.ID_STK_ROMANEIO,
                    NumeroRomaneio = entity0.NUMERO_ROMANEIO,
                    DataRomaneio = entity0.DATA_ROMANEIO,
                    DataStkMov = entity0.DATA_STK_MOV,
                    LxStatusRomaneio = entity0.LX_STATUS_ROMANEIO,
                    IdFilialPfj = entity0.ID_FILIAL_PFJ,
                    CodigoFilial = entity0.TBC_FILIAL.CODIGO_FILIAL,
                    NomeFilial = entity0.TBC_FILIAL.NOME_FILIAL,
                    IdGpecon = entity0.ID_GPECON,
                    DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    IdDocumentoTipo = entity0.ID_DOCUMENTO_TIPO,
                    SiglaDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
                    DescDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                    IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE,
                    DescOperacaoFinalidade = entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    LxFatorStkMovQtde = (short?)entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE ?? (short)0,
                    LxFatorStkMovValor = (short?)entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR ?? (short)0,
                    LxTipoOperacao = (byte?)entity0.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO ?? (byte)0,
                    IdLoja = entity0.ID_LOJA,
                    CodLoja = entity0.LJV_LOJA.COD_LOJA,
                    DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                    IdGpeconLoja = (int?)entity0.LJV_LOJA.ID_GPECON,
                    DescGrupoEconomicoLoja = entity0.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    IdLjvCanalVenda = (int?)entity0.LJV_LOJA.ID_LJV_CANAL_VENDA,
                    IdBandeiraRede = entity0.LJV_LOJA.ID_BANDEIRA_REDE,
                    InativoLoja = (bool?)entity0.LJV_LOJA.INATIVO,
                    IdStkDeposito = entity0.LJV_LOJA.ID_STK_DEPOSITO,
                    CodDeposito = entity0.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = entity0.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO,
                    IdTabPreco = entity0.ID_TAB_PRECO,
                    CodTabelaPreco = entity0.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                    DescTabelaPreco = entity0.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                    Inativo = (bool?)entity0.PRD_TABELA_PRECO.INATIVO,
                    IdStkRomaneioOrigem = entity0.ID_STK_ROMANEIO_ORIGEM,
                    NumeroRomaneioOrigem = (int?)entity0.STK_ROMANEIO1.NUMERO_ROMANEIO,
                    CodSkuAdd = "",
                };

        /// <summary>The columns of StkRomaneioItem read from its STK_ROMANEIO_ITEM row and its detail (lot, location, serial number).</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO_ITEM, StkRomaneioItem>> StkRomaneioItemProjection = entity0 => new StkRomaneioItem
                {
                    IdStkRomaneioItem = entity0.ID_STK_ROMANEIO_ITEM,
                    IdStkRomaneio = entity0.ID_STK_ROMANEIO,
                    IdSku = entity0.ID_SKU,
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IndicaNumeroSerie = (bool?)entity0.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE ?? false,
                    IdStkDeposito = entity0.ID_STK_DEPOSITO,
                    CodDeposito = entity0.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = entity0.STK_DEPOSITO.DESC_DEPOSITO,
                    IdStkDepositoDestino = entity0.ID_STK_DEPOSITO_DESTINO,
                    CodDepositoDestino = entity0.STK_DEPOSITO1.COD_DEPOSITO,
                    DescDepositoDestino = entity0.STK_DEPOSITO1.DESC_DEPOSITO,
                    IdStkCusto = entity0.ID_STK_CUSTO,
                    CustoGerencial = entity0.STK_CUSTO.CUSTO_GERENCIAL,
                    CustoMedio = entity0.STK_CUSTO.CUSTO_MEDIO,
                    CustoUltimaEntrada = entity0.STK_CUSTO.CUSTO_ULTIMA_ENTRADA,
                    LxFatorStkMovQtde = entity0.LX_FATOR_STK_MOV_QTDE,
                    LxFatorStkMovValor = entity0.LX_FATOR_STK_MOV_VALOR,
                    QtdeRomaneioItem = entity0.QTDE_ROMANEIO_ITEM,
                    ValorRomaneioItem = entity0.VALOR_ROMANEIO_ITEM,
                    ValorDescontoItem = entity0.VALOR_DESCONTO_ITEM,
                    ValorAcrescimoItem = entity0.VALOR_ACRESCIMO_ITEM,
                    NumeroPedido = (int?)entity0.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO ?? (int)0,
                    IdStkRomaneioItemDetalhe = (long?)entity0.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM,
                    IdStkLote = entity0.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOTE,
                    CodStkLote = entity0.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE,
                    DescStkLote = entity0.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE,
                    IdStkLocalizacao = entity0.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOCALIZACAO,
                    DescLocalizacao = entity0.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO,
                    NumeroSerie = entity0.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE,
                    PrecoUnitario = entity0.VALOR_ROMANEIO_ITEM / (entity0.QTDE_ROMANEIO_ITEM == 0 ? 1 : entity0.QTDE_ROMANEIO_ITEM),
                    PrecoUnitarioLido = new ValorPorQuantidade { Valor = entity0.VALOR_ROMANEIO_ITEM, Quantidade = entity0.QTDE_ROMANEIO_ITEM },
                };

        /// <summary>
        /// This query has no search. It reads every slip, then calls FillDetails on each one before
        /// returning.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneio> GetStkRomaneio() {
            this.EnsureQueryAuthorized("GetStkRomaneio", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // ToList materializes the rows here, so FillDetails runs on the in-memory view objects
            // and not on the query.
            var result = QueryStkRomaneio(null, "").ToList();
            foreach (var entity in result) entity.FillDetails(this);
            // The result is an in-memory list wrapped as IQueryable, so any operators the caller
            // adds run in memory.
            return result.AsQueryable();
        }

        /// <summary>
        /// This is the same slip query without FillDetails. The rows are already materialized and
        /// business-filtered by QueryStkRomaneio.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations() {
            this.EnsureQueryAuthorized("GetStkRomaneioNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return QueryStkRomaneio(null, "");
        }

        /// <summary>
        /// Takes a serialized search and an optional jEntitySearch, and calls FillDetails on every
        /// row of the result.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            this.EnsureQueryAuthorized("GetStkRomaneioByEntitySearch", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var result = QueryStkRomaneio(serializedEntitySearch, jEntitySearch).ToList();
            foreach (var entity in result) entity.FillDetails(this);
            return result.AsQueryable();
        }

        /// <summary>
        /// Takes the same search as GetStkRomaneioByEntitySearch but skips FillDetails. The paged
        /// and counting methods build on this query.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            this.EnsureQueryAuthorized("GetStkRomaneioByEntitySearchNoAssociations", () => new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return QueryStkRomaneio(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Has no check of its own; authorization comes from the NoAssociations query it calls.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneio> GetPagedStkRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The whole filtered result is listed before Skip and Take, so paging happens in
            // memory in the order the query produced. For example, skip 20 and take 10 return rows
            // 21 to 30 of that full list.
            return this.GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList().Skip(skip).Take(take).AsQueryable();
        }

        /// <summary>
        /// Passes an empty jEntitySearch, so the count reflects only the serialized search and the
        /// business filter.
        /// </summary>
        [Ignore()]
        public int GetStkRomaneioCounting(string serializedEntitySearch) {
            // Count runs on the in-memory result, after the business filter.
            return this.GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        /// <summary>The view rows of the search: the STK_ROMANEIO rows it selects (less the excluded fields), projected, then the business filter in memory.</summary>
        private IQueryable<StkRomaneio> QueryStkRomaneio(string serializedEntitySearch, string jEntitySearch) {
            // A null or empty search becomes an empty list. Filter then yields "true", so every
            // slip is read.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The Select with the projection expression is translated into SQL along with the
            // filter. ToList then materializes the rows so that the business filter can work on
            // the view objects.
            IQueryable<StkRomaneio> result = Filter(DbContext.STK_ROMANEIO, typeof(StkRomaneio), entitySearches, jEntitySearch).Select(StkRomaneioProjection).ToList().AsQueryable();
            // The business filter receives the full search list, including the excluded fields
            // that Filter removed. It takes the result by ref, so it may replace the query.
            SetStkRomaneioBusinessFilter(ref result, entitySearches);
            return result;
        }

        /// <summary>
        /// This query has no search. It reads every item, materializes the rows, and does not call
        /// FillDetails.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem() {
            this.EnsureQueryAuthorized("GetStkRomaneioItem", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // ToList followed by AsQueryable returns an in-memory result, so the caller's
            // operators run in memory.
            var result = QueryStkRomaneioItem(null, "").ToList();
            return result.AsQueryable();
        }

        /// <summary>
        /// Returns the result of QueryStkRomaneioItem directly, which is already materialized and
        /// business-filtered.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations() {
            this.EnsureQueryAuthorized("GetStkRomaneioItemNoAssociations", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return QueryStkRomaneioItem(null, "");
        }

        /// <summary>
        /// Takes a serialized search and an optional jEntitySearch, and lists the item rows before
        /// returning them.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            this.EnsureQueryAuthorized("GetStkRomaneioItemByEntitySearch", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var result = QueryStkRomaneioItem(serializedEntitySearch, jEntitySearch).ToList();
            return result.AsQueryable();
        }

        /// <summary>
        /// The item paged and counting methods build on this query.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            this.EnsureQueryAuthorized("GetStkRomaneioItemByEntitySearchNoAssociations", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return QueryStkRomaneioItem(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Has no check of its own; authorization comes from the NoAssociations item query it
        /// calls.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The whole filtered item result is listed before Skip and Take, so paging happens in
            // memory.
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList().Skip(skip).Take(take).AsQueryable();
        }

        /// <summary>
        /// Passes an empty jEntitySearch, so the count covers only the serialized search and the
        /// business filter.
        /// </summary>
        [Ignore()]
        public int GetStkRomaneioItemCounting(string serializedEntitySearch) {
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        /// <summary>The view rows of the search: the STK_ROMANEIO_ITEM rows it selects (less the excluded fields), projected, then the business filter in memory.</summary>
        private IQueryable<StkRomaneioItem> QueryStkRomaneioItem(string serializedEntitySearch, string jEntitySearch) {
            // A null or empty search becomes an empty list, so every item row is read.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // StkRomaneioItemProjection divides the item's value by its quantity, with a quantity
            // of 0 replaced by 1. A value of 50 with quantity 4 gives 12.5, and with quantity 0 it
            // gives 50.
            IQueryable<StkRomaneioItem> result = Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItem), entitySearches, jEntitySearch).Select(StkRomaneioItemProjection).ToList().AsQueryable();
            // The full search list, including the excluded fields, goes to the item business
            // filter, which may replace the result through ref.
            SetStkRomaneioItemBusinessFilter(ref result, entitySearches);
            return result;
        }

        /// <summary>The columns of StkRomaneioItemParentComposition: the item's and its slip's (through STK_ROMANEIO).</summary>
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO_ITEM, StkRomaneioItemParentComposition>> StkRomaneioItemParentCompositionProjection = entity0 => new StkRomaneioItemParentComposition
                {
                    IdStkRomaneioItem = entity0.ID_STK_ROMANEIO_ITEM,
                    IdStkRomaneio = entity0.ID_STK_ROMANEIO,
                    IdSku = entity0.ID_SKU,
                    CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                    DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                    IndicaNumeroSerie = (bool?)entity0.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE ?? false,
                    IdStkDeposito = entity0.ID_STK_DEPOSITO,
                    CodDeposito = entity0.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = entity0.STK_DEPOSITO.DESC_DEPOSITO,
                    IdStkDepositoDestino = entity0.ID_STK_DEPOSITO_DESTINO,
                    CodDepositoDestino = entity0.STK_DEPOSITO1.COD_DEPOSITO,
                    DescDepositoDestino = entity0.STK_DEPOSITO1.DESC_DEPOSITO,
                    IdStkCusto = entity0.ID_STK_CUSTO,
                    CustoGerencial = entity0.STK_CUSTO.CUSTO_GERENCIAL,
                    CustoMedio = entity0.STK_CUSTO.CUSTO_MEDIO,
                    CustoUltimaEntrada = entity0.STK_CUSTO.CUSTO_ULTIMA_ENTRADA,
                    LxFatorStkMovQtde = entity0.LX_FATOR_STK_MOV_QTDE,
                    LxFatorStkMovValor = entity0.LX_FATOR_STK_MOV_VALOR,
                    QtdeRomaneioItem = entity0.QTDE_ROMANEIO_ITEM,
                    ValorRomaneioItem = entity0.VALOR_ROMANEIO_ITEM,
                    ValorDescontoItem = entity0.VALOR_DESCONTO_ITEM,
                    ValorAcrescimoItem = entity0.VALOR_ACRESCIMO_ITEM,
                    NumeroPedido = (int?)entity0.GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO ?? (int)0,
                    IdStkRomaneioItemDetalhe = (long?)entity0.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM,
                    IdStkLote = entity0.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOTE,
                    CodStkLote = entity0.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE,
                    DescStkLote = entity0.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE,
                    IdStkLocalizacao = entity0.STK_ROMANEIO_DETALHE_LISTA.ID_STK_LOCALIZACAO,
                    DescLocalizacao = entity0.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO,
                    NumeroSerie = entity0.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE,
                    NumeroRomaneio = (int?)entity0.STK_ROMANEIO.NUMERO_ROMANEIO ?? (int)0,
                    DataRomaneio = entity0.STK_ROMANEIO.DATA_ROMANEIO,
                    DataStkMov = entity0.STK_ROMANEIO.DATA_STK_MOV,
                    LxStatusRomaneio = (int?)entity0.STK_ROMANEIO.LX_STATUS_ROMANEIO ?? (int)0,
                    IdFilialPfj = (int?)entity0.STK_ROMANEIO.ID_FILIAL_PFJ ?? (int)0,
                    CodigoFilial = entity0.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL,
                    NomeFilial = entity0.STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL,
                    IdGpecon = (int?)entity0.STK_ROMANEIO.ID_GPECON ?? (int)0,
                    DescGrupoEconomico = entity0.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    IdDocumentoTipo = (short?)entity0.STK_ROMANEIO.ID_DOCUMENTO_TIPO ?? (short)0,
                    SiglaDocumentoTipo = entity0.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
                    DescDocumentoTipo = entity0.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                    IdOperacaoFinalidade = (int?)entity0.STK_ROMANEIO.ID_OPERACAO_FINALIDADE ?? (int)0,
                    DescOperacaoFinalidade = entity0.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    LxTipoOperacao = (byte?)entity0.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO ?? (byte)0,
                    IdLoja = entity0.STK_ROMANEIO.ID_LOJA,
                    CodLoja = entity0.STK_ROMANEIO.LJV_LOJA.COD_LOJA,
                    DescLoja = entity0.STK_ROMANEIO.LJV_LOJA.DESC_LOJA,
                    IdGpeconLoja = (int?)entity0.STK_ROMANEIO.LJV_LOJA.ID_GPECON,
                    DescGrupoEconomicoLoja = entity0.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    IdLjvCanalVenda = (int?)entity0.STK_ROMANEIO.LJV_LOJA.ID_LJV_CANAL_VENDA,
                    IdBandeiraRede = entity0.STK_ROMANEIO.LJV_LOJA.ID_BANDEIRA_REDE,
                    InativoLoja = (bool?)entity0.STK_ROMANEIO.LJV_LOJA.INATIVO,
                    IdTabPreco = entity0.STK_ROMANEIO.ID_TAB_PRECO,
                    CodTabelaPreco = entity0.STK_ROMANEIO.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                    DescTabelaPreco = entity0.STK_ROMANEIO.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                    Inativo = (bool?)entity0.STK_ROMANEIO.PRD_TABELA_PRECO.INATIVO,
                    IdStkRomaneioOrigem = entity0.STK_ROMANEIO.ID_STK_ROMANEIO_ORIGEM,
                    NumeroRomaneioOrigem = (int?)entity0.STK_ROMANEIO.STK_ROMANEIO1.NUMERO_ROMANEIO,
                };

        /// <summary>
        /// Unlike the slip and item queries, this query is neither listed nor business-filtered. It
        /// returns a composable query, so operators added by the caller are still translated to SQL
        /// until the query is enumerated.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemParentComposition> GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Uses the item authorization attribute for this check.
            this.EnsureQueryAuthorized("GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations", () => new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The nullable casts with ?? in the projection turn a missing slip value into 0 for
            // the number, status, branch, economic group, document type and purpose fields.
            return Filter(DbContext.STK_ROMANEIO_ITEM, typeof(StkRomaneioItemParentComposition), entitySearches, jEntitySearch).Select(StkRomaneioItemParentCompositionProjection);
        }

        /// <summary>
        /// Has no check of its own; authorization comes from the NoAssociations query it calls.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<StkRomaneioItemParentComposition> GetPagedStkRomaneioItemParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // ToList runs the database query for every matching row, then Skip and Take page the
            // list in memory.
            return this.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList().Skip(skip).Take(take).AsQueryable();
        }

        /// <summary>
        /// Passes an empty jEntitySearch, so only the serialized search counts.
        /// </summary>
        [Ignore()]
        public int GetStkRomaneioItemParentCompositionCounting(string serializedEntitySearch) {
            // Count is applied to the unexecuted query, so the count is computed in the database.
            return this.GetStkRomaneioItemParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, "").Count();
        }

        /// <summary>
        /// Stores (LJV_LOJA) that match the lookup filter built by LookUpFilter, projected to
        /// LookUpLjvLoja.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            // parameters is filled by LookUpFilter and holds the values referenced in the filter
            // text.
            string filter = LookUpFilter(typeof(LookUpLjvLoja), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // The filter is applied with the dynamic LINQ Where, and the projection reads the
            // store's branch, economic group and warehouse. The query is not executed here.
            IQueryable<LookUpLjvLoja> result = DbContext.LJV_LOJA.Where(filter, parameters.ToArray()).Select(entity => new LookUpLjvLoja { CodLoja = entity.COD_LOJA, DescGrupoEconomicoLoja = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescLoja = entity.DESC_LOJA, CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL, IdBandeiraRede = entity.ID_BANDEIRA_REDE, IdFilialPfjLoja = entity.ID_FILIAL_PFJ, IdGpeconLoja = entity.ID_GPECON, IdLjvCanalVenda = entity.ID_LJV_CANAL_VENDA, IdLoja = entity.ID_LOJA, Inativo = entity.INATIVO, InativoFilial = entity.TBC_FILIAL.INATIVO, NomeFilial = entity.TBC_FILIAL.NOME_FILIAL, CodDeposito = entity.STK_DEPOSITO.COD_DEPOSITO, DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO, IdStkDeposito = entity.ID_STK_DEPOSITO });
            return result;
        }

        /// <summary>
        /// Slip details (STK_ROMANEIO_DETALHE) that match the lookup filter, with their lot,
        /// location and serial number.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheLista(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            List<ObjectParameter> parameters;
            string filter = LookUpFilter(typeof(LookUpStkRomaneioDetalheLista), "STK_ROMANEIO_DETALHE", propertyName, serializedPropertyValue, serializedEntitySearch, out parameters);
            // Both IdStkRomaneioItem and IdStkRomaneioItemDetalhe are set from the detail's
            // ID_STK_ROMANEIO_ITEM. The item projections fill IdStkRomaneioItemDetalhe the same
            // way.
            IQueryable<LookUpStkRomaneioDetalheLista> result = DbContext.STK_ROMANEIO_DETALHE.Where(filter, parameters.ToArray()).Select(entity => new LookUpStkRomaneioDetalheLista { CodStkLote = entity.STK_LOTE.COD_STK_LOTE, DescLocalizacao = entity.STK_LOCALIZACAO.DESC_LOCALIZACAO, DescStkLote = entity.STK_LOTE.DESC_STK_LOTE, IdStkLocalizacao = entity.ID_STK_LOCALIZACAO, IdStkLote = entity.ID_STK_LOTE, IdStkRomaneioItem = entity.ID_STK_ROMANEIO_ITEM, IdStkRomaneioItemDetalhe = entity.ID_STK_ROMANEIO_ITEM, NumeroSerie = entity.NUMERO_SERIE });
            return result;
        }
    }
}
