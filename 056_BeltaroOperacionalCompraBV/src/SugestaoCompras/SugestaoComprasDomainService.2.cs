using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Web;
using Beltaro.Tools;
using BC = Beltaro.Business.Tools;
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
	public partial class SugestaoComprasDomainService : DomainService, IDataServiceContext
	{
		#region [ Metodos: EsquemaFiscal ]
		#region LookUpPrdSkuProduto
		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <param name="propertyName">Name of the property for a filter expression.</param>
		/// <param name="serializedPropertyValue">Serialized property value.</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch.</param>
		/// <returns>Returns a <see cref="LookUpPrdSkuProduto"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// A serialized search supplied by the client is used as the base filter. Without one,
			// an empty search is created for PRD_SKU_PRODUTO, so the lookup starts with no
			// conditions.
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" };
			// EntityName is always overwritten, even on a deserialized search. The field names are
			// then resolved against this lookup type, whatever the client sent.
			entitySearch.EntityName = "LookUpPrdSkuProduto";
			// The single-property value is read only when both the property name and its
			// serialized value are present. The ByEntitySearch overloads pass an empty value, so
			// for them propertyName never adds a condition and only picks the projection below.
			object propertyValue = (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				// The "&&" joiner is added only when the search already holds expressions. The
				// list then stays in the order Field, Operator, Value, Condition, Field, and so
				// on, with no leading or trailing joiner.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing '%' becomes a Like match; any other value, including
				// non-strings, is an equality test. For example, "123%" matches every code
				// starting with 123, while "123" matches only that exact code.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string filterExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();

			// With no expressions at all, the filter text stays empty and is replaced by "true"
			// below.
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> filters = new List<EntitySearch>();
				filters.Add(entitySearch);

				// The search fields are named after LookUpPrdSkuProduto properties and are mapped
				// through this type to the entity's data keys. The type passed here must be the
				// one the query projects to.
				List<EntitySearch> entity = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpPrdSkuProduto), true);

				// The generated text refers to the row as "it", and the matching values go into
				// queryParameters rather than into the text. The alias must match what the
				// string-based Where below expects.
				DbContextExtensions.GetEntityQueryExpression(entity, ref filterExpression, queryParameters, string.Empty, "it");
			}

			// An empty filter becomes the predicate "true", so Where always gets valid text and
			// every row is returned.
			if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
			// The status is reached through the SKU's article. IdStatus and LxStatus in each row
			// come from that related status, not from the SKU itself.
			var lookUpQuery = (
				       from entity in DbContext.PRD_SKU_PRODUTO.Where(filterExpression, queryParameters.ToArray())
				       let entityAl1 = entity.PRD_ARTIGO.PRD_STATUS
				       select new
				       {
					       entity,
					       entityAl1
				       }
			       ).Select(r => new LookUpPrdSkuProduto
			       {
				       CodSkuConsulta = r.entity.COD_SKU,
				       DescSkuConsulta = r.entity.DESC_SKU,
				       IdSkuConsulta = r.entity.ID_SKU,
				       Inativo = r.entity.INATIVO,
				       IndicaSkuCompra = r.entity.INDICA_SKU_COMPRA,
				       IdStatus = r.entityAl1.ID_STATUS,
				       LxStatus = r.entityAl1.LX_STATUS,
				       QtdeMinCompra = r.entity.QTDE_MIN_COMPRA
			       });

			if (propertyName.InList())
			{
				lookUpQuery =
					lookUpQuery.Select(r => new LookUpPrdSkuProduto()
					{
						CodSkuConsulta = "",
						DescSkuConsulta = "",
						IdSkuConsulta = 0,
						Inativo = false,
						IndicaSkuCompra = false,
						IdStatus = r.IdStatus,
						LxStatus = r.LxStatus,
						QtdeMinCompra = null
					}).Distinct();
			}
			else if (propertyName.InList("IdStatus", "LxStatus")) // Lookup para busca por codigo ou descrição/ 
			{
				// When the lookup is by IdStatus or LxStatus, each row is collapsed to its status.
				// Every other column is set to a constant so Distinct compares only the status
				// pair. For example, 500 SKUs spread over 3 statuses yield 3 rows.
				lookUpQuery =
						   lookUpQuery.Select(r => new LookUpPrdSkuProduto()
						   {
							   CodSkuConsulta = "",
							   DescSkuConsulta = "",
							   IdSkuConsulta = 0,
							   Inativo = false,
							   IndicaSkuCompra = false,
							   IdStatus = r.IdStatus,
							   LxStatus = r.LxStatus,
							   QtdeMinCompra = null
						   }).Distinct();
			}
			// The query is returned unexecuted and runs only when the caller enumerates it.
			return lookUpQuery;
		}
		#endregion
		#endregion

		#region [ Metodos: CadastroLoja ]

		#region LookUpLjvLojaAgrupamento


		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <returns>Returns a <see cref="LookUpLjvLojaAgrupamento"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpLjvLojaAgrupamento> GetAllLookUpLjvLojaAgrupamento()
		{
			// All three arguments are empty, so no condition is built and every store group is
			// returned.
			return this.GetLookUpLjvLojaAgrupamento(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <param name="propertyName">Name of the property for a filter expression.</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch.</param>
		/// <returns>Returns a <see cref="LookUpLjvLojaAgrupamento"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamentoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The value is passed as empty, so propertyName adds no condition and the filter comes
			// only from the serialized search.
			return this.GetLookUpLjvLojaAgrupamento(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <param name="propertyName">Name of the property for a filter expression.</param>
		/// <param name="serializedPropertyValue">Serialized property value.</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch.</param>
		/// <returns>Returns a <see cref="LookUpLjvLojaAgrupamento"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, the lookup starts with no conditions on
			// LJV_LOJA_AGRUPAMENTO.
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_LOJA_AGRUPAMENTO" };
			// Field names are resolved against LookUpLjvLojaAgrupamento regardless of what the
			// client sent.
			entitySearch.EntityName = "LookUpLjvLojaAgrupamento";
			object propertyValue = (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string filterExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> filters = new List<EntitySearch>();
				filters.Add(entitySearch);

				// The fields map through LookUpLjvLojaAgrupamento, which is the type the query
				// below projects to.
				List<EntitySearch> entity = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLjvLojaAgrupamento), true);

				DbContextExtensions.GetEntityQueryExpression(entity, ref filterExpression, queryParameters, string.Empty, "it");
			}

			// An empty filter becomes "true", so all store groups are returned.
			if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
			// Only the group identifier is projected, so callers get nothing else from this
			// lookup.
			var lookUpQuery =
				this.DbContext.LJV_LOJA_AGRUPAMENTO.Where(filterExpression, queryParameters.ToArray()).Select(entity => new LookUpLjvLojaAgrupamento()
				{
					IdLojaAgrupamento = entity.ID_LOJA_AGRUPAMENTO,
				});

			return lookUpQuery;
		}
		#endregion

		#region LookUpLjvLoja


		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <returns>Returns a <see cref="LookUpLjvLoja"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			// With no arguments, every store is returned with its brand and economic group.
			return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <param name="propertyName">Name of the property for a filter expression.</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch.</param>
		/// <returns>Returns a <see cref="LookUpLjvLoja"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// propertyName only selects the projection here. Passing "IdBandeiraRede" yields the
			// distinct brands of the stores matched by the serialized search.
			return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <param name="propertyName">Name of the property for a filter expression.</param>
		/// <param name="serializedPropertyValue">Serialized property value.</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch.</param>
		/// <returns>Returns a <see cref="LookUpLjvLoja"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, the lookup starts with no conditions on LJV_LOJA.
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_LOJA" };
			entitySearch.EntityName = "LookUpLjvLoja";
			object propertyValue = (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string filterExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> filters = new List<EntitySearch>();
				filters.Add(entitySearch);

				List<EntitySearch> entity = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLjvLoja), true);

				DbContextExtensions.GetEntityQueryExpression(entity, ref filterExpression, queryParameters, string.Empty, "it");
			}

			if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
			// The brand and economic group ids are read through navigation properties on each
			// store.
			var lookUpQuery =
				this.DbContext.LJV_LOJA.Where(filterExpression, queryParameters.ToArray()).Select(entity => new LookUpLjvLoja()
				{
					CodLoja = entity.COD_LOJA,
					DescLoja = entity.DESC_LOJA,
					IdLoja = entity.ID_LOJA,
					IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
					IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
				});


			// For a brand lookup, each store is reduced to its brand id and the other columns are
			// blanked to constants. Distinct then returns one row per brand. For example, 40
			// stores under 2 brands give 2 rows.
			if (propertyName.InList("IdBandeiraRede")) // Lookup para busca por codigo ou descricao apenas
			{
				lookUpQuery =
					lookUpQuery.Select(r => new LookUpLjvLoja()
					{
						CodLoja = "",
						DescLoja = "",
						IdLoja = 0,
						IdBandeiraRede = r.IdBandeiraRede,
						IdGpecon = 0
					}).Distinct();
			}

			// The query is returned unexecuted; filtering and Distinct run when the caller
			// enumerates it.
			return lookUpQuery;
		}
		#endregion

		#region LookUpTbcFornecedor


		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <returns>Returns a <see cref="LookUpTbcFornecedor"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
		{
			// With no arguments, every supplier, active or inactive, is returned.
			return this.GetLookUpTbcFornecedor(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <param name="propertyName">Name of the property for a filter expression.</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch.</param>
		/// <returns>Returns a <see cref="LookUpTbcFornecedor"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The value is passed as empty, so only the serialized search filters the suppliers.
			return this.GetLookUpTbcFornecedor(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <param name="propertyName">Name of the property for a filter expression.</param>
		/// <param name="serializedPropertyValue">Serialized property value.</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch.</param>
		/// <returns>Returns a <see cref="LookUpTbcFornecedor"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, the lookup starts with no conditions on TBC_FORNECEDOR.
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_FORNECEDOR" };
			entitySearch.EntityName = "LookUpTbcFornecedor";
			object propertyValue = (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string filterExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> filters = new List<EntitySearch>();
				filters.Add(entitySearch);

				// The fields map through LookUpTbcFornecedor, the same type projected below.
				List<EntitySearch> entity = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpTbcFornecedor), true);

				DbContextExtensions.GetEntityQueryExpression(entity, ref filterExpression, queryParameters, string.Empty, "it");
			}

			// An empty filter becomes "true", so all suppliers are returned.
			if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
			// Inativo is projected rather than filtered. Excluding inactive suppliers depends on
			// the caller's search.
			var lookUpQuery =
				this.DbContext.TBC_FORNECEDOR.Where(filterExpression, queryParameters.ToArray()).Select(entity => new LookUpTbcFornecedor()
				{
					IdFornecedor = entity.ID_FORNECEDOR,
					CodigoFornecedor = entity.CODIGO_FORNECEDOR,
					NomeFornecedor = entity.NOME_FORNECEDOR,
					Inativo = entity.INATIVO,
				});

			return lookUpQuery;
		}
		#endregion

		#region LookUpLcfOperacaoFinalidade


		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <returns>Returns a <see cref="LookUpLcfOperacaoFinalidade"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			// With no arguments, every operation purpose is returned, including inactive ones.
			return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <param name="propertyName">Name of the property for a filter expression.</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch.</param>
		/// <returns>Returns a <see cref="LookUpLcfOperacaoFinalidade"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The value is passed as empty, so only the serialized search filters the purposes.
			return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <param name="propertyName">Name of the property for a filter expression.</param>
		/// <param name="serializedPropertyValue">Serialized property value.</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch.</param>
		/// <returns>Returns a <see cref="LookUpLcfOperacaoFinalidade"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Without a serialized search, the lookup starts with no conditions on
			// LCF_OPERACAO_FINALIDADE.
			EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
			entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
			object propertyValue = (propertyName.IsNullOrEmpty() == false && serializedPropertyValue.IsNullOrEmpty() == false) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string filterExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> filters = new List<EntitySearch>();
				filters.Add(entitySearch);

				// The fields map through LookUpLcfOperacaoFinalidade, the same type projected
				// below.
				List<EntitySearch> entity = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLcfOperacaoFinalidade), true);

				DbContextExtensions.GetEntityQueryExpression(entity, ref filterExpression, queryParameters, string.Empty, "it");
			}

			// An empty filter becomes "true", so all purposes are returned.
			if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
			// Inativo is projected, not filtered, so inactive purposes appear unless the search
			// excludes them.
			var lookUpQuery =
				this.DbContext.LCF_OPERACAO_FINALIDADE.Where(filterExpression, queryParameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade()
				{
					IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
					DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
					Inativo = entity.INATIVO,
				});

			return lookUpQuery;
		}
		#endregion

		#region LookUpGalralioPedidoStatus


		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <returns>Returns a <see cref="LookUpGalralioPedidoStatus"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
		{
			// All three arguments are empty, so the lookup is not narrowed by any property.
			return this.GetLookUpGalralioPedidoStatus(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Returns all entities for a lookup.
		/// </summary>
		/// <param name="propertyName">Name of the property for a filter expression.</param>
		/// <param name="serializedEntitySearch">Serialized EntitySearch.</param>
		/// <returns>Returns a <see cref="LookUpGalralioPedidoStatus"/> list.</returns>
		[Ignore]
		public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The value is passed as empty, so propertyName cannot add an equality or Like
			// condition here.
			return this.GetLookUpGalralioPedidoStatus(propertyName, string.Empty, serializedEntitySearch);
		}
		#endregion
		#endregion
	}
}
