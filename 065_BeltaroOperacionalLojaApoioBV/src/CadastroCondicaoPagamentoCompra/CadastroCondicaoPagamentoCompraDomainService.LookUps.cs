/*
 * Builds the store lookup query. A serialized search, or an empty one over LJV_LOJA, gets at most
 * one extra field criterion and is turned into an Entity SQL condition with parameters. That
 * condition is applied to LJV_LOJA and the rows are projected to LookUpLjvLoja. The query then
 * passes through LnfCondicaoPagamentoFiltro.OnLookingUpLookUpLjvLoja, which may replace it, and is
 * returned without being enumerated.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra
{
	/// <summary>
	/// Store look up of the purchase payment-condition screen (the wrappers above it call it).
	/// </summary>
	public partial class CadastroCondicaoPagamentoCompraDomainService
	{
		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ?
				SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
				new EntitySearch() { EdmEntityName = "LJV_LOJA" };
			entitySearch.EntityName = "LookUpLjvLoja";
			// The value is deserialized only when both a field name and a serialized value are
			// given; otherwise no extra criterion is added.
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ?
			    null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				// Joins the new criterion to criteria already in the search with AND; the first
				// criterion needs no joiner.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Only a string containing % becomes a Like. For example, "12%" gives Like, while
				// "12" or the number 12 gives ==.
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
			// With no criteria the condition is the literal true, so every store passes before the
			// hook narrows the query.
			if (entityQuery.IsNullOrEmpty())
				entityQuery = "true";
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
			return result;
		}
	}
}
