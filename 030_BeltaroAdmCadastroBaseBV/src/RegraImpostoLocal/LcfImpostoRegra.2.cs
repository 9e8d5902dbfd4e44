/*
 * Loads the child and related collections of a tax-rule entity through the domain service. The
 * collections are the local, authorization, NCM and operation rows plus the economic group. Each
 * collection gets its own block with the same steps. The block starts from the caller's serialized
 * search list, appends an equality filter on this entity's key, and serializes the list back to a
 * string. It then asks the service for paged or full results, but only when that collection has
 * not been loaded yet.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

#pragma warning disable 1591


namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	public partial class LcfImpostoRegra : Entity 
		{
			/// <summary>
			/// Fills the collection properties in place and returns nothing. A null viewNames loads
			/// all five collections. The take argument limits every loaded collection to its first
			/// take rows. The jEntitySearch string is passed unchanged as the last argument of
			/// every service call.
			/// </summary>
			public virtual void FillDetails(RegraImpostoLocalDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
			{
				#region Preenchimento das listas
				// viewNames is matched against the entity names with the default case-sensitive
				// string comparison, so "lcfimpostoregralocal" would not select this block.
				if ((viewNames == null) || (viewNames.Contains("LcfImpostoRegraLocal")))
				{
					// The caller's list is deserialized again in every block. This keeps the
					// filter appended here out of the other blocks' queries. A null or empty
					// string starts from an empty list.
					System.Collections.Generic.List<EntitySearch> entitySearchLook2 = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch));
					EntitySearch entitySearch2 = new EntitySearch("LcfImpostoRegraLocal");
					entitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdImpostoRegra"));
					entitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
					// The filter compares the child's IdImpostoRegra with this entity's
					// IdImpostoRegra, so only rows belonging to this rule are returned.
					entitySearch2.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.InnerValue, IdImpostoRegra));
					entitySearchLook2.Add(entitySearch2);
					// The service methods take the search as a string, so the combined list is
					// serialized. It holds the caller's filters followed by the filter added here.
					string jEntitySearchLook2 = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearchLook2);
					
					// A list that already has items is left as it is, and calling again does not
					// refetch it. A list that came back empty is queried again on the next call.
					if ((LcfImpostoRegraLocalList == null) || (LcfImpostoRegraLocalList.Count() == 0))
					{
						// With a positive take, the paged call starts at offset 0, so take = 10
						// yields at most the first 10 rows. A take of zero or less uses the
						// unpaged query and loads every matching row.
						if (take > 0)
							LcfImpostoRegraLocalList = context.GetPagedLcfImpostoRegraLocal(jEntitySearchLook2, 0, take, jEntitySearch).ToArray();
						else
							LcfImpostoRegraLocalList = context.GetLcfImpostoRegraLocalByEntitySearchNoAssociations(jEntitySearchLook2, jEntitySearch).Select(r => r).ToArray();
					}
				}
				// Authorization rows are loaded with the same steps, filtered on IdImpostoRegra.
				if ((viewNames == null) || (viewNames.Contains("LcfImpostoRegraAutoriza")))
				{
					System.Collections.Generic.List<EntitySearch> entitySearchLook1 = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch));
					EntitySearch entitySearch1 = new EntitySearch("LcfImpostoRegraAutoriza");
					entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdImpostoRegra"));
					entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
					entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.InnerValue, IdImpostoRegra));
					entitySearchLook1.Add(entitySearch1);
					string jEntitySearchLook1 = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearchLook1);
					
					if ((LcfImpostoRegraAutorizaList == null) || (LcfImpostoRegraAutorizaList.Count() == 0))
					{
						if (take > 0)
							LcfImpostoRegraAutorizaList = context.GetPagedLcfImpostoRegraAutoriza(jEntitySearchLook1, 0, take, jEntitySearch).ToArray();
						else
							LcfImpostoRegraAutorizaList = context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(jEntitySearchLook1, jEntitySearch).Select(r => r).ToArray();
					}
				}
				// The economic group is the one block not keyed by the rule itself. It matches
				// TbcGrupoEconomico.IdGpecon against this entity's IdGpecon, so the collection
				// holds the group the rule points to.
				if ((viewNames == null) || (viewNames.Contains("TbcGrupoEconomico")))
				{
					System.Collections.Generic.List<EntitySearch> entitySearchLook10 = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch));
					EntitySearch entitySearch10 = new EntitySearch("TbcGrupoEconomico");
					entitySearch10.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdGpecon"));
					entitySearch10.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
					// The filter value is this entity's IdGpecon, not IdImpostoRegra.
					entitySearch10.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.InnerValue, IdGpecon));
					entitySearchLook10.Add(entitySearch10);
					string jEntitySearchLook10 = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearchLook10);
					
					if ((TbcGrupoEconomicoList == null) || (TbcGrupoEconomicoList.Count() == 0))
					{
						if (take > 0)
							TbcGrupoEconomicoList = context.GetPagedTbcGrupoEconomico(jEntitySearchLook10, 0, take, jEntitySearch).ToArray();
						else
							TbcGrupoEconomicoList = context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(jEntitySearchLook10, jEntitySearch).Select(r => r).ToArray();
					}
				}
				// NCM rows are filtered on IdImpostoRegra with the same load-once and take rules.
				if ((viewNames == null) || (viewNames.Contains("LcfImpostoRegraNcm")))
				{
					System.Collections.Generic.List<EntitySearch> entitySearchLook7 = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch));
					EntitySearch entitySearch7 = new EntitySearch("LcfImpostoRegraNcm");
					entitySearch7.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdImpostoRegra"));
					entitySearch7.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
					entitySearch7.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.InnerValue, IdImpostoRegra));
					entitySearchLook7.Add(entitySearch7);
					string jEntitySearchLook7 = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearchLook7);
					
					if ((LcfImpostoRegraNcmList == null) || (LcfImpostoRegraNcmList.Count() == 0))
					{
						if (take > 0)
							LcfImpostoRegraNcmList = context.GetPagedLcfImpostoRegraNcm(jEntitySearchLook7, 0, take, jEntitySearch).ToArray();
						else
							LcfImpostoRegraNcmList = context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(jEntitySearchLook7, jEntitySearch).Select(r => r).ToArray();
					}
				}
				// Operation rows come last and follow the same steps. Because each block checks
				// viewNames on its own, the order of the blocks does not change which collections
				// are loaded.
				if ((viewNames == null) || (viewNames.Contains("LcfImpostoRegraOperacao")))
				{
					System.Collections.Generic.List<EntitySearch> entitySearchLook6 = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch));
					EntitySearch entitySearch6 = new EntitySearch("LcfImpostoRegraOperacao");
					entitySearch6.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdImpostoRegra"));
					entitySearch6.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
					entitySearch6.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.InnerValue, IdImpostoRegra));
					entitySearchLook6.Add(entitySearch6);
					string jEntitySearchLook6 = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearchLook6);
					
					if ((LcfImpostoRegraOperacaoList == null) || (LcfImpostoRegraOperacaoList.Count() == 0))
					{
						if (take > 0)
							LcfImpostoRegraOperacaoList = context.GetPagedLcfImpostoRegraOperacao(jEntitySearchLook6, 0, take, jEntitySearch).ToArray();
						else
							LcfImpostoRegraOperacaoList = context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(jEntitySearchLook6, jEntitySearch).Select(r => r).ToArray();
					}
				}
				#endregion
			}
		};
}
#pragma warning restore 1591
