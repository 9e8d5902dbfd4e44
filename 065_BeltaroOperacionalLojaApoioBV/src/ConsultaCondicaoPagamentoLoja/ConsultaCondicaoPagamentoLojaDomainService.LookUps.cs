/*
 * Builds the lookup queries for stores and payment conditions. Each call turns an optional
 * serialized EntitySearch, plus an optional property and value pair, into an Entity SQL where
 * clause over a DbContext set. The result is projected to the lookup type and handed to a hook on
 * LnfCondicaoPagamentoFiltro that can narrow or replace the query. The GetAll and ByEntitySearch
 * wrappers only fill the unused arguments with empty strings.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja
{
	/// <summary>
	/// Look ups of the store payment-condition query (stores and payment conditions), in the shape of the
	/// purchase payment-condition service.
	/// </summary>
	public partial class ConsultaCondicaoPagamentoLojaDomainService
	{
		/// <summary>
		/// No parameters query method.
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			// With all three arguments empty, no condition is built and the clause becomes "true",
			// so only the hook limits the rows.
			return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
		}

		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The property name is passed without a value, so no field condition is added, but the
			// hook still receives the name.
			return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// No parameters query method.
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
		{
			return GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
		}

		[Ignore()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// No value is passed, but a propertyName of "IdDocumentoTipo" still switches the
			// result to one distinct row per document type.
			return GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
		}

		[Ignore()]
		public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// A deserialized search keeps its own expressions. Otherwise an empty search on
			// LNF_CONDICAO_PAGAMENTO is created.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? 
				SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
				new EntitySearch() { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" };

			// The entity name is overwritten even on a deserialized search, so field names resolve
			// against the lookup type.
			entitySearch.EntityName = "LookUpLnfCondicaoPagamento";
			
			// A value is read only when both the property name and its serialized value are given.
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ?
			    null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			
			if (!propertyValue.IsNullOrEmpty())
			{
				// An extra condition is joined with "&&" only when the deserialized search already
				// has expressions.
				if (entitySearch.Expressions.Count > 0 ) 
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing "%" is compared with Like, and any other value with
				// equality. For example, "AV%" becomes Like and 30 becomes ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string entityQuery = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			if (entitySearch.Expressions.Count > 0)
			{
				var list = new List<EntitySearch>();
				list.Add(entitySearch);

				// Maps lookup property names in the expressions to their data keys before the
				// clause is generated.
				var filteredList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLnfCondicaoPagamento), true);

				// Writes the clause into entityQuery and its values into parameters, with "it" as
				// the row alias.
				DbContextExtensions.GetEntityQueryExpression(filteredList, ref entityQuery, parameters, "", "it", 0);
			}
			// An empty search produces "true", so the query returns every payment condition.
			if (entityQuery.IsNullOrEmpty())
				entityQuery = "true";
			// The clause is Entity SQL text whose values come from the parameters list.
			var query = DbContext.LNF_CONDICAO_PAGAMENTO.Where(entityQuery, parameters.ToArray());
			
			// Carries the document-type navigation along so that the projection can read its id.
			var query2 = query.Select(entity => new
		            {
		                entity = entity,
		                entityAl1 = entity.MVD_DOCUMENTO_TIPO
		            });
			
			// Projects each row to the lookup shape. IdDocumentoTipo is read through the
			// MVD_DOCUMENTO_TIPO navigation.
			var result = query2.Select(entity => new LookUpLnfCondicaoPagamento
				{
					CodigoCondPagto = entity.entity.CODIGO_COND_PAGTO,
					DescCondicaoPgto = entity.entity.DESC_CONDICAO_PGTO,
					IdCondicaoPagamento = entity.entity.ID_CONDICAO_PAGAMENTO,
					LxCondPagtoStatus = entity.entity.LX_COND_PAGTO_STATUS,
					UtilizaEmCompras = entity.entity.UTILIZA_EM_COMPRAS,
					IdDocumentoTipo = entity.entityAl1.ID_DOCUMENTO_TIPO
				});

			// A lookup on IdDocumentoTipo blanks every other field so that Distinct returns one
			// row per document type.
			if (propertyName.InList("IdDocumentoTipo"))
			{
				result = result.Select(r => new LookUpLnfCondicaoPagamento(){
				    CodigoCondPagto = "" ,
				    DescCondicaoPgto = "" ,
				    IdCondicaoPagamento = 0 ,
				    LxCondPagtoStatus = 0 ,
				    UtilizaEmCompras = false ,
				    IdDocumentoTipo = r.IdDocumentoTipo
				}).Distinct();
			}

			// The entity hook runs last and can replace the whole query through the ref parameter.
			LnfCondicaoPagamentoFiltro.OnLookingUpLookUpLnfCondicaoPagamento(ref result, propertyName, entitySearch);

			// The query is deferred: it runs only when the caller enumerates it.
			return result;
		}

		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Same pattern as the payment-condition lookup, over LJV_LOJA.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
				SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
				new EntitySearch() { EdmEntityName = "LJV_LOJA" };
			entitySearch.EntityName = "LookUpLjvLoja";
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ?
			    null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A null value fails the "is string" test and is compared with ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && (propertyValue as string).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			string entityQuery = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var filteredList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLjvLoja), true);
				DbContextExtensions.GetEntityQueryExpression(filteredList, ref entityQuery, parameters, "", "it", 0);
			}
			if (entityQuery.IsNullOrEmpty())
				entityQuery = "true";
			// The nullable casts let a store with no related network, group or branch yield null
			// ids instead of failing materialization.
			IQueryable<LookUpLjvLoja> result = DbContext.LJV_LOJA.Where(entityQuery, parameters.ToArray()).Select(entity => new LookUpLjvLoja
				{
					CodLoja = entity.COD_LOJA,
					DescLoja = entity.DESC_LOJA,
					IdLoja = entity.ID_LOJA,
					IdBandeiraRede = (int?)entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
					IdGpecon = (int?)entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
					IdFilialPfj = (int?)entity.TBC_FILIAL.ID_FILIAL_PFJ
				});
			// The view hook restricts the stores to the current user's economic group.
			LnfCondicaoPagamentoFiltro.OnLookingUpLookUpLjvLoja(ref result, propertyName, entitySearch);
			// Returns a deferred query, already narrowed by the hook.
			return result;
		}
	}
}
