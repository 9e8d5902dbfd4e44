namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Web.Configuration;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	
	/// <summary>
	/// DomainService used to access MultimidiaDomain BO.
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewMultimidiaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class MultimidiaDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Method to get PrdArtigoVarianteValor list with eager loading.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByExample(PrdArtigoVarianteValor entity) {
			// ReadQueryFromEntityObject turns the example entity into the filter; the empty second
			// argument passes no extra option to the query method. This variant loads related data
			// along with each row.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetPrdArtigoVarianteValorByEntitySearch(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get PrdArtigoVarianteValor list.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByExampleNoAssociations(PrdArtigoVarianteValor entity) {
			// Same filter as the eager-loading variant, but the NoAssociations query returns rows
			// without related data, which keeps the result lighter when only the row itself is
			// needed.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get PrdArtigo list with eager loading.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<PrdArtigo> GetPrdArtigoByExample(PrdArtigo entity) {
			// Example-entity filter for PrdArtigo with related data loaded.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetPrdArtigoByEntitySearch(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get PrdArtigo list.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<PrdArtigo> GetPrdArtigoByExampleNoAssociations(PrdArtigo entity) {
			// Example-entity filter for PrdArtigo without related data.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetPrdArtigoByEntitySearchNoAssociations(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get PrdSkuProduto list with eager loading.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByExample(PrdSkuProduto entity) {
			// Example-entity filter for PrdSkuProduto with related data loaded.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetPrdSkuProdutoByEntitySearch(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get PrdSkuProduto list.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByExampleNoAssociations(PrdSkuProduto entity) {
			// Example-entity filter for PrdSkuProduto without related data.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetPrdSkuProdutoByEntitySearchNoAssociations(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get MultimidiaArtigo list with eager loading.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoByExample(MultimidiaArtigo entity) {
			// Example-entity filter for MultimidiaArtigo with related data loaded.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMultimidiaArtigoByEntitySearch(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get MultimidiaArtigo list.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<MultimidiaArtigo> GetMultimidiaArtigoByExampleNoAssociations(MultimidiaArtigo entity) {
			// Example-entity filter for MultimidiaArtigo without related data.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMultimidiaArtigoByEntitySearchNoAssociations(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get MultimidiaSku list with eager loading.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<MultimidiaSku> GetMultimidiaSkuByExample(MultimidiaSku entity) {
			// Example-entity filter for MultimidiaSku with related data loaded.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMultimidiaSkuByEntitySearch(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get MultimidiaSku list.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<MultimidiaSku> GetMultimidiaSkuByExampleNoAssociations(MultimidiaSku entity) {
			// Example-entity filter for MultimidiaSku without related data.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMultimidiaSkuByEntitySearchNoAssociations(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get MultimidiaVarianteValor list with eager loading.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorByExample(MultimidiaVarianteValor entity) {
			// Example-entity filter for MultimidiaVarianteValor with related data loaded.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMultimidiaVarianteValorByEntitySearch(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get MultimidiaVarianteValor list.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<MultimidiaVarianteValor> GetMultimidiaVarianteValorByExampleNoAssociations(MultimidiaVarianteValor entity) {
			// Example-entity filter for MultimidiaVarianteValor without related data.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMultimidiaVarianteValorByEntitySearchNoAssociations(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get LjvLoteBancoLoja list with eager loading.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity) {
			// Example-entity filter for LjvLoteBancoLoja with related data loaded.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvLoteBancoLojaByEntitySearch(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get LjvLoteBancoLoja list.
		/// </summary>
		/// <param name="entity">Entity instance to be used on filter.</param>
		/// <returns>The entities matching the given criteria.</returns>
		[Ignore]
		public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity) {
			// Example-entity filter for LjvLoteBancoLoja without related data.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchStr, "");
		}

		/// <summary>
		/// Method to get DocMultimidiaTabelaVarianteValor by its primary key properties.
		/// </summary>
		/// <remarks>This method was created to support the CreateRelatedParent scenarios in ProcessorOverviewMultimidiaDomainService.</remarks>
		/// <param name="idChave">IdChave property value to be used.</param>
		/// <param name="uidChave">UidChave property value to be used.</param>
		/// <param name="uidDocumento">UidDocumento property value to be used.</param>
		/// <param name="uidTabela">UidTabela property value to be used.</param>
		/// <returns>Requested DocMultimidiaTabelaVarianteValor instance.</returns>
		[Ignore]
		public DocMultimidiaTabelaVarianteValor GetDocMultimidiaTabelaVarianteValorByKey(long idChave, System.Guid uidChave, System.Guid uidDocumento, System.Guid uidTabela) {
			// The filter is built by hand as a flat token sequence of property name, operator and
			// value, with "&&" tokens between terms; the order must stay name, operator, value for
			// each term or the serialized search will not describe a valid comparison.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			// Every key term goes into this one EntitySearch, so all four comparisons apply
			// together as a single AND-ed condition; adding them as separate EntitySearch objects
			// in the list would change how they combine.
			EntitySearch entitySearchIdChave = new EntitySearch("DocMultimidiaTabelaVarianteValor");
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdChave"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChave));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "UidChave"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, uidChave));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "UidDocumento"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, uidDocumento));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "UidTabela"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, uidTabela));
			entitySearch.Add(entitySearchIdChave);
			// The search list is serialized to a string because the EntitySearch query methods
			// take the filter only in that string form, the same path the by-example methods use.
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// The four AND-ed equality terms form the full composite key, so at most one row
			// should match; FirstOrDefault returns null when none does rather than throwing, and
			// callers must handle that null.
			return this.GetDocMultimidiaTabelaVarianteValorByEntitySearchNoAssociations(entitySearchStr, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Method to get DocMultimidiaTabelaArtigo by its primary key properties.
		/// </summary>
		/// <remarks>This method was created to support the CreateRelatedParent scenarios in ProcessorOverviewMultimidiaDomainService.</remarks>
		/// <param name="idChave">IdChave property value to be used.</param>
		/// <param name="uidChave">UidChave property value to be used.</param>
		/// <param name="uidDocumento">UidDocumento property value to be used.</param>
		/// <param name="uidTabela">UidTabela property value to be used.</param>
		/// <returns>Requested DocMultimidiaTabelaArtigo instance.</returns>
		[Ignore]
		public DocMultimidiaTabelaArtigo GetDocMultimidiaTabelaArtigoByKey(long idChave, System.Guid uidChave, System.Guid uidDocumento, System.Guid uidTabela) {
			// Same composite key layout as the other document tables: IdChave, UidChave,
			// UidDocumento and UidTabela, each compared with "==" and joined by "&&"; dropping a
			// term would let rows from other documents or tables match.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearchIdChave = new EntitySearch("DocMultimidiaTabelaArtigo");
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdChave"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChave));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "UidChave"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, uidChave));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "UidDocumento"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, uidDocumento));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "UidTabela"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, uidTabela));
			entitySearch.Add(entitySearchIdChave);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// The NoAssociations query is used so the single keyed row comes back without related
			// data loaded; null is returned when no row matches all four key values.
			return this.GetDocMultimidiaTabelaArtigoByEntitySearchNoAssociations(entitySearchStr, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Method to get DocMultimidiaTabelaSku by its primary key properties.
		/// </summary>
		/// <remarks>This method was created to support the CreateRelatedParent scenarios in ProcessorOverviewMultimidiaDomainService.</remarks>
		/// <param name="idChave">IdChave property value to be used.</param>
		/// <param name="uidChave">UidChave property value to be used.</param>
		/// <param name="uidDocumento">UidDocumento property value to be used.</param>
		/// <param name="uidTabela">UidTabela property value to be used.</param>
		/// <returns>Requested DocMultimidiaTabelaSku instance.</returns>
		[Ignore]
		public DocMultimidiaTabelaSku GetDocMultimidiaTabelaSkuByKey(long idChave, System.Guid uidChave, System.Guid uidDocumento, System.Guid uidTabela) {
			// The property names are plain strings matched against the entity at query time, so
			// renaming a key property on DocMultimidiaTabelaSku without updating these strings
			// breaks the lookup only at run time.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearchIdChave = new EntitySearch("DocMultimidiaTabelaSku");
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdChave"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idChave));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "UidChave"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, uidChave));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "UidDocumento"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, uidDocumento));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "UidTabela"));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdChave.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, uidTabela));
			entitySearch.Add(entitySearchIdChave);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// Returns the first match of the composite key or null when the key is absent; callers
			// that need related data must load it separately.
			return this.GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(entitySearchStr, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Method to get PrdArtigoVarianteValor by its primary key properties.
		/// </summary>
		/// <remarks>This method was created to support the CreateRelatedParent scenarios in ProcessorOverviewMultimidiaDomainService.</remarks>
		/// <param name="idPrdVarianteValor">IdPrdVarianteValor property value to be used.</param>
		/// <returns>Requested PrdArtigoVarianteValor instance.</returns>
		[Ignore]
		public PrdArtigoVarianteValor GetPrdArtigoVarianteValorByKey(int idPrdVarianteValor) {
			// With a single key term there is no "&&" token; a logical operator is only placed
			// between two comparisons.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearchIdPrdVarianteValor = new EntitySearch("PrdArtigoVarianteValor");
			entitySearchIdPrdVarianteValor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPrdVarianteValor"));
			entitySearchIdPrdVarianteValor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdPrdVarianteValor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPrdVarianteValor));
			entitySearch.Add(entitySearchIdPrdVarianteValor);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// Single-column key lookup; returns null when no row has this IdPrdVarianteValor, and
			// only the row itself, without associations.
			return this.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(entitySearchStr, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Method to get PrdArtigo by its primary key properties.
		/// </summary>
		/// <remarks>This method was created to support the CreateRelatedParent scenarios in ProcessorOverviewMultimidiaDomainService.</remarks>
		/// <param name="idArtigo">IdArtigo property value to be used.</param>
		/// <returns>Requested PrdArtigo instance.</returns>
		[Ignore]
		public PrdArtigo GetPrdArtigoByKey(int idArtigo) {
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearchIdArtigo = new EntitySearch("PrdArtigo");
			entitySearchIdArtigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdArtigo"));
			entitySearchIdArtigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdArtigo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idArtigo));
			entitySearch.Add(entitySearchIdArtigo);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// Returns null when IdArtigo is not found; the row comes back without associations.
			return this.GetPrdArtigoByEntitySearchNoAssociations(entitySearchStr, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Method to get PrdSkuProduto by its primary key properties.
		/// </summary>
		/// <remarks>This method was created to support the CreateRelatedParent scenarios in ProcessorOverviewMultimidiaDomainService.</remarks>
		/// <param name="idSku">IdSku property value to be used.</param>
		/// <returns>Requested PrdSkuProduto instance.</returns>
		[Ignore]
		public PrdSkuProduto GetPrdSkuProdutoByKey(int idSku) {
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearchIdSku = new EntitySearch("PrdSkuProduto");
			entitySearchIdSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdSku"));
			entitySearchIdSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSku));
			entitySearch.Add(entitySearchIdSku);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// Returns null when IdSku is not found; the row comes back without associations.
			return this.GetPrdSkuProdutoByEntitySearchNoAssociations(entitySearchStr, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Method to get LjvLoteBancoLoja by its primary key properties.
		/// </summary>
		/// <remarks>This method was created to support the CreateRelatedParent scenarios in ProcessorOverviewMultimidiaDomainService.</remarks>
		/// <param name="idLoteBancoLoja">IdLoteBancoLoja property value to be used.</param>
		/// <returns>Requested LjvLoteBancoLoja instance.</returns>
		[Ignore]
		public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja) {
			// The key is a long here, unlike the int keys of the product lookups, so the value
			// passed in must keep that type for the serialized comparison to match the column.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearchIdLoteBancoLoja = new EntitySearch("LjvLoteBancoLoja");
			entitySearchIdLoteBancoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoteBancoLoja"));
			entitySearchIdLoteBancoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchIdLoteBancoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
			entitySearch.Add(entitySearchIdLoteBancoLoja);
			string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// Returns null when IdLoteBancoLoja is not found; the row comes back without
			// associations.
			return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchStr, "").Select(r => r).FirstOrDefault();
		}
	}
}
