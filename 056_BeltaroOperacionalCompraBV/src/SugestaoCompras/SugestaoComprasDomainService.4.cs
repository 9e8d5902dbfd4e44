/*
 * Serves read queries over store assortment SKU rows, either as full StkLojaSortimentoSku entities
 * or as a lighter SkuFiltro projection joined to the product SKU. Cached search ids, example
 * objects and single keys are each turned into a serialized EntitySearch list and passed to the
 * ByEntitySearch methods. Those methods build an Entity SQL where clause and hand it to the
 * entity's search replacement. The query methods here share the IsSecure flag: once a check passes
 * it is set, and later calls on the same instance skip authorization. A search must be stored with
 * AddEntitySearchId before any ById method can read it back.
 */
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Common;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.LinqExtensions;
	using Beltaro.Operacional.BM;
	using Beltaro.Tools;
	
	
	public partial class SugestaoComprasDomainService : DomainService, IDataServiceContext {
		
		/// <summary>
		/// Returns one SkuFiltro per assortment row, carrying that row's id plus the code,
		/// description and id of its linked product SKU. Because the projection starts from
		/// STK_LOJA_SORTIMENTO_SKU, a SKU that sits in three assortment rows comes back three
		/// times, with the same IdSku but three different IdLojaSortimentoSku values. The result is
		/// an IQueryable, so nothing is read until the caller enumerates it.
		/// </summary>
		[SkuFiltroQueryCustomAuthorizationAuto()]
		[IgnoreAttribute()]
		public IQueryable<SkuFiltro> GetSkuFiltroNoAssociations() {
			if ((this.IsSecure == false)) {
				// The custom check runs when there is no authorization context, or when the
				// current service operation is some other operation. When the caller is this
				// operation itself and a context exists, the check is skipped here and IsSecure
				// stays false.
				if (((this.AuthorizationContext == null) 
							|| (((this.ServiceContext != null) 
							&& (this.ServiceContext.Operation != null)) 
							&& (this.ServiceContext.Operation.Name != "GetSkuFiltroNoAssociations")))) {
					// Valida as Query Authorizations
					AuthorizationResult authorizationResult = new SkuFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed stops the query with the result's message,
					// before a query object is built.
					if ((authorizationResult != AuthorizationResult.Allowed)) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Marks the instance as authorized, so later query methods on this same
					// service instance skip their own checks.
					this.IsSecure = true;
				}
			}
			// The first Select pairs each row with its PRD_SKU_PRODUTO navigation so the second
			// Select can read both. The query provider turns the navigation into a join on the
			// database side.
			IQueryable<SkuFiltro> queryResultSkuFiltroNoAssociations = DbContext.STK_LOJA_SORTIMENTO_SKU.Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.PRD_SKU_PRODUTO }).Select(transparentIdentifier0 => new SkuFiltro {
				CodSku = transparentIdentifier0.entity0Al1.COD_SKU, 
				DescSku = transparentIdentifier0.entity0Al1.DESC_SKU, 
				IdLojaSortimentoSku = transparentIdentifier0.entity0.ID_LOJA_SORTIMENTO_SKU, 
				IdSku = transparentIdentifier0.entity0Al1.ID_SKU
			});
			return queryResultSkuFiltroNoAssociations;
		}
		
		/// <summary>
		/// Builds the list passed to EntitySearch.AdjustExcludedFilters. Entries are added two at a
		/// time, each prefixed with the type name and a bar. The first entry of a pair is a
		/// property name, and the second is either a literal text ("0", "''", "false",
		/// "DateTime.Today", "DateTime.Now", "1", "9") or, for the configured columns further down,
		/// the TABLE.COLUMN path.
		/// </summary>
		private List<string> GetExcludedFilters() {
			List<string> queryCustomFilteringResult = new List<string>();
			// Each fixed pair is always added, whatever the model configuration says. Because a
			// pair is two separate Add calls, adding or removing a single line would misalign
			// every pair after it.
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|CoberturaDias");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|CodigoFilial");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|\'\'");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|CodigoFornecedor");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|\'\'");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|CodLoja");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|\'\'");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|CodSkuConsulta");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|\'\'");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|CodTabelaPreco");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|ComprasPendentes");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|ConsumoDia");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DataEntregaLimite");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DateTime.Today");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DataEntregaOriginal");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DateTime.Today");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DataEntregaPrevista");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DateTime.Today");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DescartarPedidosAtrasados");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|false");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DescartarPedPostPrazo");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|false");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DescLoja");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|\'\'");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DescSkuConsulta");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|\'\'");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DescTabelaPreco");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|\'\'");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DiasAtrasoPedido");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DiasEntregaPedido");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|EstoqueAtual");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|EstoqueComposto");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|FatorProjecao");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|1");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|GerarPedidos");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|false");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|GravarEstoqueIdealCalculado");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|false");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|IdBandeiraRede");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|IdFilialPfj");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|IdFornecedor");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|IdLoja");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|IdOperacaoFinalidade");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|IdPedidoStatus");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|IdSkuConsulta");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|IdTabPreco");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|IsSelected");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|false");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|LxModalidadeFrete");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|9");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|MarcadoGerarPedido");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|false");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|MetodoCalculo");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|NecessidadeBruta");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|NomeFornecedor");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|\'\'");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|NomeLoja");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|\'\'");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|PeriodoVenda1Fim");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DateTime.Now");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|PeriodoVenda1Inicio");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DateTime.Now");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|PeriodoVenda2Fim");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DateTime.Now");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|PeriodoVenda2Inicio");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|DateTime.Now");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|SomenteProdutosVenda");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|false");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|SugestaoCompra");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|ValidarEstoqueMaximo");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|false");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|ValidarEstoqueMinimo");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|false");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|VendasPeriodo1");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|VendasPeriodo2");
			queryCustomFilteringResult.Add("StkLojaSortimentoSku|0");
			// Asks the model which columns of STK_LOJA_SORTIMENTO_SKU have filtering disabled.
			// Only the five columns tested below can add pairs. Any other column in the returned
			// array is ignored here, and an empty array adds nothing.
			string[] disableFilteringList = GetEDM().GetFilteringDisabledList("STK_LOJA_SORTIMENTO_SKU");
			if ((disableFilteringList.Length != 0)) {
				// A column is matched by its full TABLE.COLUMN text, so the check fails if the
				// list holds a differently written name.
				if (disableFilteringList.Contains("STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO")) {
					queryCustomFilteringResult.Add("StkLojaSortimentoSku|DataAtualizacao");
					queryCustomFilteringResult.Add("StkLojaSortimentoSku|STK_LOJA_SORTIMENTO_SKU.DATA_ATUALIZACAO");
				}
				if (disableFilteringList.Contains("STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU")) {
					queryCustomFilteringResult.Add("StkLojaSortimentoSku|IdLojaSortimentoSku");
					queryCustomFilteringResult.Add("StkLojaSortimentoSku|STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU");
				}
				if (disableFilteringList.Contains("STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL")) {
					queryCustomFilteringResult.Add("StkLojaSortimentoSku|QtdeIdeal");
					queryCustomFilteringResult.Add("StkLojaSortimentoSku|STK_LOJA_SORTIMENTO_SKU.QTDE_IDEAL");
				}
				if (disableFilteringList.Contains("STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO")) {
					queryCustomFilteringResult.Add("StkLojaSortimentoSku|QtdeMaximo");
					queryCustomFilteringResult.Add("StkLojaSortimentoSku|STK_LOJA_SORTIMENTO_SKU.QTDE_MAXIMO");
				}
				if (disableFilteringList.Contains("STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO")) {
					queryCustomFilteringResult.Add("StkLojaSortimentoSku|QtdeMinimo");
					queryCustomFilteringResult.Add("StkLojaSortimentoSku|STK_LOJA_SORTIMENTO_SKU.QTDE_MINIMO");
				}
			}
			// SkuFiltro takes IdLojaSortimentoSku straight from
			// STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU in the projection above. That is why
			// the same table's disabled list decides the SkuFiltro pair.
			string[] disableFilteringListSkuFiltro = GetEDM().GetFilteringDisabledList("STK_LOJA_SORTIMENTO_SKU");
			if ((disableFilteringListSkuFiltro.Length != 0)) {
				if (disableFilteringListSkuFiltro.Contains("STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU")) {
					// Adds the same pair shape as the entity pairs, but under the SkuFiltro
					// prefix, so searches made against the projection see the exclusion too.
					queryCustomFilteringResult.Add("SkuFiltro|IdLojaSortimentoSku");
					queryCustomFilteringResult.Add("SkuFiltro|STK_LOJA_SORTIMENTO_SKU.ID_LOJA_SORTIMENTO_SKU");
				}
			}
			return queryCustomFilteringResult;
		}
		
		/// <summary>
		/// Stores a serialized search in the web cache under the GUID's string form. The ById
		/// methods below read it back under that same key.
		/// </summary>
		[IgnoreAttribute()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}
		
		/// <summary>
		/// Drops the cached search. Any ById call made afterwards with this id no longer finds its
		/// definition.
		/// </summary>
		[IgnoreAttribute()]
		public void RemoveEntitySearchId(Guid entitySearchId) {
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		/// <summary>
		/// Reads the search stored by AddEntitySearchId. The as cast yields null if the cached
		/// object is not a string, and the ByEntitySearch method then treats null as an empty
		/// search list.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearchId(Guid entitySearchId) {
			string serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
			return this.GetStkLojaSortimentoSkuByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Same cache lookup as above, but the stored text is read as a SkuFiltro search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<SkuFiltro> GetSkuFiltroByEntitySearchId(Guid entitySearchId) {
			string serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
			return this.GetSkuFiltroByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Same cache lookup, routed to the NoAssociations variant of the StkLojaSortimentoSku
		/// search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearchIdNoAssociations(Guid entitySearchId) {
			string serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
			return this.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Same cache lookup, routed to the NoAssociations variant of the SkuFiltro search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<SkuFiltro> GetSkuFiltroByEntitySearchIdNoAssociations(Guid entitySearchId) {
			string serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
			return this.GetSkuFiltroByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Turns the example entity's values into an EntitySearch list and serializes it. The
		/// search methods accept only the serialized text, so the list makes a round trip through a
		/// string.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByExample(StkLojaSortimentoSku entity) {
			List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string definitionResult = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);
			return this.GetStkLojaSortimentoSkuByEntitySearch(definitionResult);
		}
		
		/// <summary>
		/// Query-by-example for the projection, built and serialized the same way before it is
		/// handed to the SkuFiltro search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<SkuFiltro> GetSkuFiltroByExample(SkuFiltro entity) {
			List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string definitionResult = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);
			return this.GetSkuFiltroByEntitySearch(definitionResult);
		}
		
		/// <summary>
		/// Query-by-example that ends in the NoAssociations search rather than the full one.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByExampleNoAssociations(StkLojaSortimentoSku entity) {
			List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string definitionResult = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);
			return this.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(definitionResult);
		}
		
		/// <summary>
		/// Query-by-example for SkuFiltro that ends in the NoAssociations search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<SkuFiltro> GetSkuFiltroByExampleNoAssociations(SkuFiltro entity) {
			List<EntitySearch> queryDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string definitionResult = SerializationManager<List<EntitySearch>>.ObjectToString(queryDefinition);
			return this.GetSkuFiltroByEntitySearchNoAssociations(definitionResult);
		}

		/// <summary>
		/// Looks up a single row by building a one-condition search, IdLojaSortimentoSku == key,
		/// and running it through the NoAssociations search. FirstOrDefault returns the default
		/// value when no row matches. The search still passes through the excluded-filter and
		/// data-key steps like any other search.
		/// </summary>
		[IgnoreAttribute()]
		public StkLojaSortimentoSku GetStkLojaSortimentoSkuByKey(global::System.Int32 idLojaSortimentoSku) {
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch idLojaSortimentoSkuEntitySearch = new EntitySearch("StkLojaSortimentoSku");
			idLojaSortimentoSkuEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FIELDNAME, "IdLojaSortimentoSku"));
			idLojaSortimentoSkuEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
			idLojaSortimentoSkuEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VALUE, idLojaSortimentoSku));
			entitySearch.Add(idLojaSortimentoSkuEntitySearch);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Same one-condition key search, built under the SkuFiltro type name and run through the
		/// SkuFiltro NoAssociations search.
		/// </summary>
		[IgnoreAttribute()]
		public SkuFiltro GetSkuFiltroByKey(global::System.Int32 idLojaSortimentoSku) {
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch idLojaSortimentoSkuEntitySearch = new EntitySearch("SkuFiltro");
			idLojaSortimentoSkuEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FIELDNAME, "IdLojaSortimentoSku"));
			idLojaSortimentoSkuEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
			idLojaSortimentoSkuEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VALUE, idLojaSortimentoSku));
			entitySearch.Add(idLojaSortimentoSkuEntitySearch);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetSkuFiltroByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Lê os dados com base no EntitySearch definido
		/// </summary>
		/// <param name="serializedEntitySearch">Lista EntitySearch serializada que representa a clausula de filtro</param>
		[StkLojaSortimentoSkuQueryCustomAuthorizationAuto()]
		[IgnoreAttribute()]
		public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			// Valida as Query Authorizations
			if ((this.IsSecure == false)) {
				// Same gate as in GetSkuFiltroNoAssociations, but compared against this method's
				// own operation name and using the StkLojaSortimentoSku authorization attribute.
				if (((this.AuthorizationContext == null) 
							|| (((this.ServiceContext != null) 
							&& (this.ServiceContext.Operation != null)) 
							&& (this.ServiceContext.Operation.Name != "GetStkLojaSortimentoSkuByEntitySearch")))) {
					// Valida as Query Authorizations
					AuthorizationResult authorizationResult = new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((authorizationResult != AuthorizationResult.Allowed)) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Shared with the other query methods, so a passed check here also lets them
					// skip their checks later on this instance.
					this.IsSecure = true;
				}
			}

			// A null or empty string becomes an empty search list instead of being deserialized.
			List<EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearchWhereClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Desabilita os filtros personalizados
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			// The list returned here is used only to build the where clause. The search
			// replacement call at the end still receives the list read from the string.
			List<EntitySearch> entitySearchNewDataKeyFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkLojaSortimentoSku), true);
			// Writes the Entity SQL predicate into entitySearchWhereClause and its values into
			// parameters, with "it" as the row alias that ObjectQuery where clauses use.
			DbContextExtensions.GetEntityQueryExpression(entitySearchNewDataKeyFields, ref entitySearchWhereClause, parameters, "", "it");

			// The JSON filter is converted with the same parameters list, so its values sit beside
			// those from the EntitySearch clause in one collection.
			if (!string.IsNullOrEmpty(jEntitySearch)) {
				// OPERACIONAL - Pega busca do Json
				string jString = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!string.IsNullOrEmpty(jString)) {
					// Joins the two predicates with " And " only when both are present. For
					// example, a clause of "it.X == @p0" and a JSON part "J" combine into "it.X ==
					// @p0 And J", while a lone JSON part is used as is.
					entitySearchWhereClause += (string.IsNullOrEmpty(entitySearchWhereClause) ? "" : " And ") + jString;
				}
			}

			// Caso nenhum filtro seja aplicado, retorna registros true
			if (string.IsNullOrEmpty(entitySearchWhereClause)) {
				// A where clause cannot be empty, so the literal true is used and every row is
				// returned, still subject to whatever OnSearchingReplacement applies.
				entitySearchWhereClause = "true";
			}

			// Hands the final clause, the shared parameters and the deserialized search list to
			// the entity's search replacement, which supplies the rows. The trailing Select
			// returns them unchanged.
			var stkLojaSortimentoSkuResult = StkLojaSortimentoSku.OnSearchingReplacement(this.DbContext, entitySearchWhereClause, parameters, entitySearch).Select(entity0 => entity0);
			return stkLojaSortimentoSkuResult;
		}
	}
}
