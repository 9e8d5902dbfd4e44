/*
 * Runs paged, filtered queries over two return-summary views, one grouped by day and one by
 * terminal, as part of a partial domain service. Both methods follow the same path: an
 * authorization gate, parsing the client's serialized search list, pointing the shared filter
 * entries at the queried view, narrowing the requested column names, building an Entity SQL filter
 * string with one shared parameter list, and passing it to the view's OnSearchingReplacement
 * before ordering and paging. The IsSecure flag is state shared by both methods, so whichever
 * passes authorization first spares the other on the same service instance. Each method recomputes
 * everything else on every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    /// <summary>
    /// Classe de serviço de domínio
    /// </summary>
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region Consultas de VResumoVendas_DevolucaoPorDia

        /// <summary>
        /// Pesquisar os dados de VResumoVendas_DevolucaoPorDia
        /// </summary>
        /// <param name="serializedEntitySearch">serializedEntitySearch</param>
        /// <param name="skip">skip</param>
        /// <param name="take">take</param>
        /// <param name="jEntitySearch">new expression to filter entity</param>
        [VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetPagedVResumoVendas_DevolucaoPorDia(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorization runs here unless the call arrived as this exact operation with a
            // service and authorization context. Once IsSecure is set, later queries on the
            // same service instance skip the check, so it runs once per instance.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedVResumoVendas_DevolucaoPorDia")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authority = new VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // the authorizer's message, before the search string is even parsed.
                if (authority != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authority.ErrorMessage);

                // IsSecure is set only after a successful check, so a refused caller leaves it
                // false and the next call on this instance is checked again.
                IsSecure = true;
            }

            // With no serialized search, a single entry naming this view stands in, so the code
            // below always has a list with at least that entry. Otherwise the string is
            // deserialized as a list of EntitySearch and used as given.
            var search = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch> { new EntitySearch { EntityName = typeof(VResumoVendas_DevolucaoPorDia).Name } } :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Only the first entry named for this view is used as the template; if the client sent
            // none, the retargeting below is skipped and any filter-entity entries keep their own
            // names.
            var currentEntitySearch = search.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorDia");

            if (currentEntitySearch != null)
            {
                // Entries built for the shared VResumoVendasFiltro entity are rewritten to point
                // at this view, so their conditions apply to it. ToArray fixes the set of matching
                // entries before the loop changes their EntityName, which would otherwise remove
                // them from the Where.
                foreach (var entitySearch in search.Where(e => e.EntityName == typeof(VResumoVendasFiltro).Name).ToArray())
                {
                    // The five fields are copied together; copying the name without the EDM and
                    // sub-query fields would leave an entry that names this view but carries the
                    // filter entity's metadata.
                    entitySearch.EntityName = currentEntitySearch.EntityName;
                    entitySearch.SubQueryInfo = currentEntitySearch.SubQueryInfo;
                    entitySearch.EdmEntityName = currentEntitySearch.EdmEntityName;
                    entitySearch.EdmParentEntityName = currentEntitySearch.EdmParentEntityName;
                    entitySearch.BaseEntityNames = currentEntitySearch.BaseEntityNames;
                }
            }

            // GetValidProperties yields the column names the search refers to; an empty array
            // means the client named none.
            var usedProperties = EntitySearch.GetValidProperties(search);
            
            // With no named columns the default set is every field of this view except the eight
            // in the list below, so those eight never appear here.
            if (usedProperties.Length == 0)
            {
                usedProperties = new string[] {"CodMotivoDevolucao", "CodSku", "DescMotivoDevolucao", "DescSku", "IdMotivoDevolucao", "PrecoBruto", "QtdeItens", "ValorBruto", "ValorLiquido", "Volume"};
            }
            else
            {
                // Names in the invalid list are dropped while the rest keep their order. For
                // example, a request for CodSku and CodLoja becomes just CodSku, and a request for
                // only CodLoja becomes an empty array.
                List<string> properties = new List<string>();
                string[] invalid = new string[] {"CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja"};
                foreach (string prop in usedProperties) if (!invalid.Contains(prop)) properties.Add(prop);
                usedProperties = properties.ToArray();
            }


			#region bool do lookup CodCanalVenda
			// Each flag pair is picked from the two meta-condition arrays: the has array gets the
			// true one when the name survives in usedProperties or when usedProperties ended up
			// empty, and the not-has array gets the other. With the default list, CodCanalVenda is
			// absent, so this pair gets the false and true arrays respectively.
			bool[]   hasProperty_CodCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			// The not-has array is always the opposite pick of the has array on the line above,
			// since both test the same condition with the branches swapped.
			bool[] notHasProperty_CodCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup CodLoja
			bool[]   hasProperty_CodLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_CodLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup CodMotivoDevolucao
			bool[]   hasProperty_CodMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_CodMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup CodSku
			bool[]   hasProperty_CodSku_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_CodSku_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DataAtendimento
			// DataAtendimento is in the invalid list, so this flag gets the true array only when
			// usedProperties is empty after filtering, as in the case where the client named
			// nothing but invalid columns.
			bool[]   hasProperty_DataAtendimento_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DataAtendimento_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DescCanalVenda
			bool[]   hasProperty_DescCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DescCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DescLoja
			bool[]   hasProperty_DescLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DescLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DescMotivoDevolucao
			bool[]   hasProperty_DescMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DescMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DescSku
			bool[]   hasProperty_DescSku_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DescSku_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup IdBandeiraRede
			bool[]   hasProperty_IdBandeiraRede_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_IdBandeiraRede_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup IdLjvCanalVenda
			bool[]   hasProperty_IdLjvCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_IdLjvCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup IdLoja
			bool[]   hasProperty_IdLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_IdLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup IdMotivoDevolucao
			bool[]   hasProperty_IdMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_IdMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup PrecoBruto
			// PrecoBruto is in the default list, so with no named columns this pair resolves to
			// the true and false arrays; it flips only when the client names columns that leave
			// PrecoBruto out.
			bool[]   hasProperty_PrecoBruto_Letter_P = usedProperties.Length== 0 || usedProperties.Contains("PrecoBruto") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_PrecoBruto_Letter_P = usedProperties.Length== 0 || usedProperties.Contains("PrecoBruto") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup QtdeItens
			bool[]   hasProperty_QtdeItens_Letter_Q = usedProperties.Length== 0 || usedProperties.Contains("QtdeItens") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_QtdeItens_Letter_Q = usedProperties.Length== 0 || usedProperties.Contains("QtdeItens") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup ValorBruto
			bool[]   hasProperty_ValorBruto_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_ValorBruto_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup ValorLiquido
			bool[]   hasProperty_ValorLiquido_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_ValorLiquido_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup Volume
			bool[]   hasProperty_Volume_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("Volume") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_Volume_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("Volume") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	

            // The filter string starts empty and the parameter list is shared, so the structured
            // search and the JSON expression below add their parameters to the same collection
            // that is passed on with the final filter.
            string filterEntity = string.Empty;
            var parameterCollection = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted in the search list before the field-to-key replacement
            // and the expression build, so both later steps see the adjusted entries.
            EntitySearch.AdjustExcludedFilters(search, GetExcludedFilters());
            var filterSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(VResumoVendas_DevolucaoPorDia), true);
            // GetEntityQueryExpression writes the Entity SQL condition into filterEntity through
            // the ref argument and appends the matching parameters to parameterCollection.
            DbContextExtensions.GetEntityQueryExpression(filterSearch, ref filterEntity, parameterCollection);

            // The optional JSON expression is converted with this service's EDM and joined with "
            // And ". For example, a structured filter A plus a JSON filter B gives "A And B", and
            // B alone gives just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterCollection);
                if (!jEntityFilter.IsNullOrEmpty()) filterEntity += (filterEntity.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            // With neither filter producing text, the literal "true" keeps the condition valid and
            // selects every row.
            if (filterEntity.IsNullOrEmpty()) filterEntity = "true";

            // The view's OnSearchingReplacement receives the context, filter, parameters and
            // search list and yields the base query. Ordering by CodCanalVenda, then
            // IdMotivoDevolucao, then CodSku comes before Skip and Take, because LINQ to Entities
            // accepts Skip only on ordered input. With skip 20 and take 10 the caller gets the
            // 21st to 30th rows in that order.
            return VResumoVendas_DevolucaoPorDia.OnSearchingReplacement(DbContext, filterEntity, parameterCollection, search)
                .Select(entity0 => entity0).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdMotivoDevolucao).ThenBy(entity0 => entity0.CodSku).Skip(skip).Take(take);
        }

		#endregion Consultas de VResumoVendas_DevolucaoPorDia

        #region Consultas de VResumoVendas_DevolucaoPorTerminal

        /// <summary>
        /// Pesquisar os dados de VResumoVendas_DevolucaoPorTerminal
        /// </summary>
        /// <param name="serializedEntitySearch">serializedEntitySearch</param>
        /// <param name="skip">skip</param>
        /// <param name="take">take</param>
        /// <param name="jEntitySearch">new expression to filter entity</param>
        [VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetPagedVResumoVendas_DevolucaoPorTerminal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same gate as the daily query, matched on this method's own operation name. A direct
            // in-process call, where AuthorizationContext is null, always runs the check unless
            // IsSecure was already set by either method on this instance.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedVResumoVendas_DevolucaoPorTerminal")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authority = new VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refused authorization throws here, so no search parsing or filter building
                // happens for an unauthorized caller.
                if (authority != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authority.ErrorMessage);

                // Setting the shared flag also lets a later call to the daily query on this
                // instance skip its own check.
                IsSecure = true;
            }

            var search = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch> { new EntitySearch { EntityName = typeof(VResumoVendas_DevolucaoPorTerminal).Name } } :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The template entry is looked up by the per-terminal view's name; without it,
            // filter-entity entries are left untargeted.
            var currentEntitySearch = search.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal");

            if (currentEntitySearch != null)
            {
                // Filter-entity entries are retargeted to the per-terminal view, with the set
                // fixed by ToArray before their names change.
                foreach (var entitySearch in search.Where(e => e.EntityName == typeof(VResumoVendasFiltro).Name).ToArray())
                {
                    entitySearch.EntityName = currentEntitySearch.EntityName;
                    entitySearch.SubQueryInfo = currentEntitySearch.SubQueryInfo;
                    entitySearch.EdmEntityName = currentEntitySearch.EdmEntityName;
                    entitySearch.EdmParentEntityName = currentEntitySearch.EdmParentEntityName;
                    entitySearch.BaseEntityNames = currentEntitySearch.BaseEntityNames;
                }
            }

            // Column names come from the search list after retargeting, so retargeted
            // filter-entity entries also count.
            var usedProperties = EntitySearch.GetValidProperties(search);
            
            if (usedProperties.Length == 0)
            {
                // The default column set adds CodTerminal and DescTerminal to the daily query's
                // set, giving twelve names in all.
                usedProperties = new string[] {"CodMotivoDevolucao", "CodSku", "CodTerminal", "DescMotivoDevolucao", "DescSku", "DescTerminal", "IdMotivoDevolucao", "PrecoBruto", "QtdeItens", "ValorBruto", "ValorLiquido", "Volume"};
            }
            else
            {
                List<string> properties = new List<string>();
                // The invalid list matches the daily query's list, so terminal columns always
                // survive filtering.
                string[] invalid = new string[] {"CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja"};
                // For example, a request for CodTerminal and IdLoja leaves only CodTerminal.
                foreach (string prop in usedProperties) if (!invalid.Contains(prop)) properties.Add(prop);
                usedProperties = properties.ToArray();
            }


			#region bool do lookup CodCanalVenda
			bool[]   hasProperty_CodCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_CodCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup CodLoja
			bool[]   hasProperty_CodLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_CodLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup CodMotivoDevolucao
			bool[]   hasProperty_CodMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_CodMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup CodSku
			bool[]   hasProperty_CodSku_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_CodSku_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup CodTerminal
			// The terminal pairs exist only in this method; with the default list both terminal
			// columns are present, so their has arrays get the true condition.
			bool[]   hasProperty_CodTerminal_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodTerminal") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_CodTerminal_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("CodTerminal") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DataAtendimento
			bool[]   hasProperty_DataAtendimento_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DataAtendimento_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DescCanalVenda
			bool[]   hasProperty_DescCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DescCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DescLoja
			bool[]   hasProperty_DescLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DescLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DescMotivoDevolucao
			bool[]   hasProperty_DescMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DescMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DescSku
			bool[]   hasProperty_DescSku_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DescSku_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup DescTerminal
			// DescTerminal follows the same rule: the true array when named or when no name
			// survived filtering.
			bool[]   hasProperty_DescTerminal_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescTerminal") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_DescTerminal_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("DescTerminal") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup IdBandeiraRede
			bool[]   hasProperty_IdBandeiraRede_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_IdBandeiraRede_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup IdLjvCanalVenda
			bool[]   hasProperty_IdLjvCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_IdLjvCanalVenda_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup IdLoja
			// IdLoja is in the invalid list, so it can only get the true array through the
			// empty-list case.
			bool[]   hasProperty_IdLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_IdLoja_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup IdMotivoDevolucao
			bool[]   hasProperty_IdMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_IdMotivoDevolucao_Letter_L = usedProperties.Length== 0 || usedProperties.Contains("IdMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup PrecoBruto
			bool[]   hasProperty_PrecoBruto_Letter_P = usedProperties.Length== 0 || usedProperties.Contains("PrecoBruto") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_PrecoBruto_Letter_P = usedProperties.Length== 0 || usedProperties.Contains("PrecoBruto") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup QtdeItens
			bool[]   hasProperty_QtdeItens_Letter_Q = usedProperties.Length== 0 || usedProperties.Contains("QtdeItens") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_QtdeItens_Letter_Q = usedProperties.Length== 0 || usedProperties.Contains("QtdeItens") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup ValorBruto
			bool[]   hasProperty_ValorBruto_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_ValorBruto_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup ValorLiquido
			bool[]   hasProperty_ValorLiquido_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_ValorLiquido_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	
			#region bool do lookup Volume
			bool[]   hasProperty_Volume_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("Volume") ? _trueMetaCondition : _falseMetaCondition;
			bool[] notHasProperty_Volume_Letter_V = usedProperties.Length== 0 || usedProperties.Contains("Volume") ? _falseMetaCondition : _trueMetaCondition;
			#endregion
	

            string filterEntity = string.Empty;
            var parameterCollection = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted first, as in the daily query, so the key replacement
            // and expression build work on the adjusted list.
            EntitySearch.AdjustExcludedFilters(search, GetExcludedFilters());
            // The field-to-key replacement is done against the per-terminal view type.
            var filterSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(VResumoVendas_DevolucaoPorTerminal), true);
            // The condition text and its parameters come back through the ref string and the
            // shared collection.
            DbContextExtensions.GetEntityQueryExpression(filterSearch, ref filterEntity, parameterCollection);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression's parameters go into the same collection, so names produced
                // by both steps travel together to the query.
                var jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterCollection);
                if (!jEntityFilter.IsNullOrEmpty()) filterEntity += (filterEntity.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            // An empty combined filter becomes "true", returning every row of the view before
            // paging.
            if (filterEntity.IsNullOrEmpty()) filterEntity = "true";

            // Ordering adds CodTerminal as a fourth key after the daily query's three, so rows
            // that tie on channel, reason and SKU are then sorted by terminal before Skip and Take
            // apply.
            return VResumoVendas_DevolucaoPorTerminal.OnSearchingReplacement(DbContext, filterEntity, parameterCollection, search)
                .Select(entity0 => entity0).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdMotivoDevolucao).ThenBy(entity0 => entity0.CodSku).ThenBy(entity0 => entity0.CodTerminal).Skip(skip).Take(take);
        }

		#endregion Consultas de VResumoVendas_DevolucaoPorTerminal
    }
}
