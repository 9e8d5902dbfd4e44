/*
 * Builds a paged, filtered query over VResumoVendas_Atributo01 rows from serialized search
 * criteria and an optional extra filter expression. Authorization is checked by hand on some
 * calls, and the IsSecure flag on the instance then lets later calls skip that check. The criteria
 * are reshaped so child filter entries target the main entity, then turned into an Entity SQL
 * where-clause with its parameters. The clause is passed to OnSearchingReplacement, and skip and
 * take are applied to its result.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<VResumoVendas_Atributo01> GetPagedVResumoVendas_Atributo01(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is false and the call is not the operation
            // of this name, or some context needed to tell is missing, as when another method
            // calls this one directly.
            if ((!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetPagedVResumoVendas_Atributo01")))) {
                AuthorizationResult securityResult = new VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((securityResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(securityResult.ErrorMessage);
                }
                // With IsSecure set, later calls on this same instance skip the check.
                this.IsSecure = true;
            }
            // Null or empty input gives an empty list, so the later steps see no criteria instead
            // of failing.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var mainEntitySearch = entitySearchList.FirstOrDefault(e => e.EntityName == "VResumoVendas_Atributo01");
            if (mainEntitySearch != null)
            {
                // Entries for VResumoVendasFiltro take the main entry's entity name and mapping
                // data, so they are translated against the same entity. This happens only when a
                // main entry exists. ToArray takes a fixed set before EntityName is changed.
                foreach (var childEntitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    childEntitySearch.EntityName = mainEntitySearch.EntityName;
                    childEntitySearch.SubQueryInfo = mainEntitySearch.SubQueryInfo;
                    childEntitySearch.EdmEntityName = mainEntitySearch.EdmEntityName;
                    childEntitySearch.EdmParentEntityName = mainEntitySearch.EdmParentEntityName;
                    childEntitySearch.BaseEntityNames = mainEntitySearch.BaseEntityNames;
                }
            }

            var validProperties = Beltaro.Tools.EntitySearch.GetValidProperties(entitySearchList);
            // When no properties are named, every attribute column of the result is used.
            if (validProperties.Length == 0)
            {
                validProperties = new string[]
                {
                    "CodAtributo",
                    "DescAtributo",
                    "Participacao",
                    "QtdeItemDevolucao",
                    "QtdeItemDevolucaoVolume",
                    "QtdeItemVenda",
                    "QtdeItemVendaMenosDevolucao",
                    "QtdeItemVendaVolume",
                    "QtdeItemVendaVolumeMenosDevolucaoVolume",
                    "ValorBrutoVenda",
                    "ValorDescontoItem",
                    "ValorDescontoSubtotalRateio",
                    "ValorDevolucao",
                    "ValorLiquidoVenda",
                    "ValorLiquidoVendaMenosDevolucao"
                };
            }
            else
            {
                var notSearchableProperties = new System.Collections.Generic.List<string>();
                string[] searchableNotAttributeProperties = new[]
                {
                    "CodLoja",
                    "CodOperador",
                    "CodSku",
                    "CodVendedor",
                    "DataAtendimento",
                    "DescLoja",
                    "DescSku",
                    "IdCatalogo",
                    "IdLoja",
                    "IdOperador",
                    "IdSku",
                    "IdVendedor",
                    "NomeOperador",
                    "NomeVendedor"
                };
                // Names found in the filter-only list are dropped. For example, ["CodAtributo",
                // "CodLoja"] becomes ["CodAtributo"].
                foreach (var validProperty in validProperties)
                    if (!searchableNotAttributeProperties.Contains(validProperty))
                        notSearchableProperties.Add(validProperty);
                validProperties = notSearchableProperties.ToArray();
            }

            string jExpressionResult = string.Empty;
            var queryParams = new System.Collections.Generic.List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var entitySearchListTyped = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(VResumoVendas_Atributo01), true);
            // Writes the where-clause into jExpressionResult using the alias "it" and adds its
            // values to queryParams.
            entitySearchListTyped.GetEntityQueryExpression(ref jExpressionResult, queryParams, "", "it", 0);

            if (!(jEntitySearch.IsNullOrEmpty()))
            {
                // The extra expression shares queryParams, so its parameters sit beside those
                // already added. It is joined to any existing clause with " And ".
                var jExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!jExpression.IsNullOrEmpty())
                    jExpressionResult += (jExpressionResult.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // With no criteria at all, "true" keeps the where-clause valid so that every row
            // matches.
            if (jExpressionResult.IsNullOrEmpty())
                jExpressionResult = "true";

            // Paging is composed onto the query and not run here, so the rows are only read when
            // the caller enumerates it.
            var resultQuery = VResumoVendas_Atributo01.OnSearchingReplacement(DbContext, jExpressionResult, queryParams, entitySearchList)
                .Select(entity0 => entity0).Skip(skip).Take(take);
            return resultQuery;
        }

    }
}
