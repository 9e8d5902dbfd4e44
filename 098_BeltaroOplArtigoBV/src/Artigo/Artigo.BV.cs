/*
 * Adds server-side lookup helpers to the partial ArtigoDomainService. Each helper turns either a
 * sample entity or a single key value into a list of EntitySearch criteria, serializes that list
 * to a string, and passes it to the matching ByEntitySearch query method. The ByExample helpers
 * let EntitySearch.ReadQueryFromEntityObject derive the criteria from the sample and return the
 * resulting IQueryable. The ByKey helpers build one criterion by hand (property name, the ==
 * operator and the key value) and return only the first matching row. Every method carries
 * [Ignore], which keeps RIA Services from publishing it as a client-callable domain operation, so
 * these are in-process calls only.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo {
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    // DomainService to expose the PrdArtigo database entities and EDM Metadata Description Classes to the client.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class ArtigoDomainService : DomainService, IDataServiceContext {          
		/// <summary>
		/// Server code passes a sample WPrdArtigoGrade and gets back the IQueryable produced by the
		/// NoAssociations search, returned as is without further filtering.
		/// </summary>
		[Ignore]
		public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGradeByExampleNoAssociations(WPrdArtigoGrade entity) {
			// Which properties of the sample become criteria is decided inside
			// ReadQueryFromEntityObject, not here. This method adds no conditions of its own.
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// The criteria are serialized because the ByEntitySearch query methods take the search
			// as a string. The ByKey helpers below produce that same string form by hand.
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			// The NoAssociations variant of the query is the one used, so the result matches
			// whatever that query returns.
			return this.GetWPrdArtigoGradeByEntitySearchNoAssociations(search);
		}
        
		/// <summary>
		/// Follows the same three steps for PrdGrade: derive criteria from the sample, serialize
		/// them, then delegate to the NoAssociations query.
		/// </summary>
		[Ignore]
		public IQueryable<PrdGrade> GetPrdGradeByExampleNoAssociations(PrdGrade entity) {
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			return this.GetPrdGradeByEntitySearchNoAssociations(search);
		}
        
		/// <summary>
		/// Follows the same path for PrdArtigoVarianteValorGrade, ending in its NoAssociations
		/// query.
		/// </summary>
		[Ignore]
		public IQueryable<PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeByExampleNoAssociations(PrdArtigoVarianteValorGrade entity) {
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			return this.GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(search);
		}
        
		/// <summary>
		/// Unlike every other example helper here, this one delegates to
		/// GetPrdArtigoSearchByEntitySearch, without the NoAssociations suffix. The next method
		/// builds identical criteria but calls the NoAssociations query, so callers choose between
		/// the two by which query's result they need.
		/// </summary>
		[Ignore]
		public IQueryable<PrdArtigoSearch> GetPrdArtigoSearchByExample(PrdArtigoSearch entity) {
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			return this.GetPrdArtigoSearchByEntitySearch(search);
		}
        
		/// <summary>
		/// Twin of the helper above: same criteria, but the NoAssociations query.
		/// </summary>
		[Ignore]
		public IQueryable<PrdArtigoSearch> GetPrdArtigoSearchByExampleNoAssociations(PrdArtigoSearch entity) {
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			return this.GetPrdArtigoSearchByEntitySearchNoAssociations(search);
		}
		/// <summary>
		/// Fetches one PrdArtigo by its IdArtigo key, building the criterion by hand instead of
		/// reading it from a sample entity.
		/// </summary>
		[Ignore]
		public PrdArtigo GetPrdArtigoByKey(int idArtigo) {
			// The list holds a single EntitySearch, so the search filters on exactly one
			// condition.
			List<EntitySearch> searchList = new List<EntitySearch>();
			// The string names the entity the criterion applies to and matches the type being
			// queried below. Change both together if this pattern is copied.
			EntitySearch searchName = new EntitySearch("PrdArtigo");
			// The three expressions fill the roles of property, operator and operand. For idArtigo
			// 42 they amount to the condition IdArtigo == 42.
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdArtigo"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idArtigo));
			searchList.Add(searchName);
			// The hand-built list is serialized exactly as in the example helpers, so it can be
			// passed to the string-typed query method.
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			// A key that matches no row simply yields an empty query here; nothing in this method
			// throws for a missing key.
			var query = this.GetPrdArtigoByEntitySearchNoAssociations(search);
			// The select is an identity projection. FirstOrDefault runs the query and returns the
			// first match, or the type's default (null for a class) when the key is absent, so
			// callers must check the result. If more than one row matched, the rest would be
			// dropped without error.
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// Follows the same hand-built pattern for PrdArtigoBandeira, matching IdPrdArtigoBandeira
		/// against the given key.
		/// </summary>
		[Ignore]
		public PrdArtigoBandeira GetPrdArtigoBandeiraByKey(int idPrdArtigoBandeira) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdArtigoBandeira");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdPrdArtigoBandeira"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idPrdArtigoBandeira));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdArtigoBandeiraByEntitySearchNoAssociations(search);
			// Returns the default when no PrdArtigoBandeira has that key.
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// Follows the same pattern for PrdArtigoCanalVenda, keyed on IdPrdArtigoCanalVenda.
		/// </summary>
		[Ignore]
		public PrdArtigoCanalVenda GetPrdArtigoCanalVendaByKey(int idPrdArtigoCanalVenda) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdArtigoCanalVenda");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdPrdArtigoCanalVenda"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idPrdArtigoCanalVenda));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(search);
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// Follows the same pattern for PrdArtigoAtributo. The property name is IdArtigoAtributo,
		/// with no Prd prefix, unlike the two lookups above.
		/// </summary>
		[Ignore]
		public PrdArtigoAtributo GetPrdArtigoAtributoByKey(int idArtigoAtributo) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdArtigoAtributo");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdArtigoAtributo"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idArtigoAtributo));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdArtigoAtributoByEntitySearchNoAssociations(search);
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// The four numbered VarianteValor lookups filter on the same property, IdPrdVarianteValor.
		/// At the criterion level, only the entity name string and the query method they call tell
		/// them apart.
		/// </summary>
		[Ignore]
		public PrdArtigoVarianteValor1 GetPrdArtigoVarianteValor1ByKey(int idPrdVarianteValor) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			// This entity name must stay PrdArtigoVarianteValor1 to match the query called below.
			// Each numbered copy pairs its own name with its own query method.
			EntitySearch searchName = new EntitySearch("PrdArtigoVarianteValor1");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdPrdVarianteValor"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idPrdVarianteValor));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(search);
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// Same as the lookup above, for PrdArtigoVarianteValor2.
		/// </summary>
		[Ignore]
		public PrdArtigoVarianteValor2 GetPrdArtigoVarianteValor2ByKey(int idPrdVarianteValor) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdArtigoVarianteValor2");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdPrdVarianteValor"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idPrdVarianteValor));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(search);
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// Same as the lookup above, for PrdArtigoVarianteValor3.
		/// </summary>
		[Ignore]
		public PrdArtigoVarianteValor3 GetPrdArtigoVarianteValor3ByKey(int idPrdVarianteValor) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdArtigoVarianteValor3");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdPrdVarianteValor"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idPrdVarianteValor));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(search);
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// Same as the lookup above, for PrdArtigoVarianteValor4.
		/// </summary>
		[Ignore]
		public PrdArtigoVarianteValor4 GetPrdArtigoVarianteValor4ByKey(int idPrdVarianteValor) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdArtigoVarianteValor4");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdPrdVarianteValor"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idPrdVarianteValor));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(search);
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// The SKU product lookup matches on IdSku, a property name that differs from the entity
		/// name PrdSkuProduto.
		/// </summary>
		[Ignore]
		public PrdSkuProduto GetPrdSkuProdutoByKey(int idSku) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdSkuProduto");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdSku"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idSku));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdSkuProdutoByEntitySearchNoAssociations(search);
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// Unlike GetPrdArtigoSearchByExample, this key lookup goes through the NoAssociations
		/// query. It filters on IdArtigo, the same property as GetPrdArtigoByKey.
		/// </summary>
		[Ignore]
		public PrdArtigoSearch GetPrdArtigoSearchByKey(int idArtigo) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdArtigoSearch");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdArtigo"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idArtigo));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdArtigoSearchByEntitySearchNoAssociations(search);
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// PrdArtigoVarianteValorGrade is also keyed on IdPrdVarianteValor, like the four numbered
		/// variant lookups.
		/// </summary>
		[Ignore]
		public PrdArtigoVarianteValorGrade GetPrdArtigoVarianteValorGradeByKey(int idPrdVarianteValor) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdArtigoVarianteValorGrade");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdPrdVarianteValor"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idPrdVarianteValor));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(search);
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// The key is a long here, as in GetPrdSkuCestByKey, and it is passed into the criterion as
		/// a long rather than an int.
		/// </summary>
		[Ignore]
		public PrdSkuCodigoBarra GetPrdSkuCodigoBarraByKey(long idSkuCodigoBarra) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdSkuCodigoBarra");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdSkuCodigoBarra"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idSkuCodigoBarra));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(search);
			// Yields the first barcode row with that IdSkuCodigoBarra, or the default when none
			// exists.
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// Follows the same pattern for PrdSkuFornecedor, matched on IdSkuFornecedor with an int
		/// key.
		/// </summary>
		[Ignore]
		public PrdSkuFornecedor GetPrdSkuFornecedorByKey(int idSkuFornecedor) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdSkuFornecedor");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdSkuFornecedor"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idSkuFornecedor));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdSkuFornecedorByEntitySearchNoAssociations(search);
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}

		/// <summary>
		/// Follows the same pattern for PrdSkuCest, with a long key matched on IdSkuCest.
		/// </summary>
		[Ignore]
		public PrdSkuCest GetPrdSkuCestByKey(long idSkuCest) {
			List<EntitySearch> searchList = new List<EntitySearch>();
			EntitySearch searchName = new EntitySearch("PrdSkuCest");
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdSkuCest"));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			searchName.Expressions.Add(new EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorVal, idSkuCest));
			searchList.Add(searchName);
			string search = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);


			var query = this.GetPrdSkuCestByEntitySearchNoAssociations(search);
			// As in the other key lookups, a missing IdSkuCest gives the default rather than an
			// exception.
			var ent = (from r in query select r).FirstOrDefault();
			return ent;
		}
    }
}
