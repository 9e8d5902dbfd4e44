/*
 * Builds a filtered query over the VResumoVendas_Operador view from a serialized list of
 * EntitySearch filters and an optional JSON filter expression. It first runs a custom
 * authorization check and records success in the shared IsSecure flag. It then deserializes the
 * filters and points entries for VResumoVendasFiltro at the view entity. Next it works out a field
 * list and turns the filters into an Entity SQL predicate with parameters. Finally it hands that
 * predicate to the entity's OnSearchingReplacement to get the returned IQueryable.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    
    
    [EnableClientAccessAttribute()]
    [DomainIdentifierAttribute("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext {
        
        
        
        
        
        /// <summary>
        /// Retorna uma propriedade da entidade VResumoVendas_Operador usando EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto EntitySearch serializado</param>
        [VResumoVendas_OperadorQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The custom authorization runs only while IsSecure is false and the call lacks an
            // authorization context, a service context, an operation, or an operation named after
            // this method; otherwise it is skipped.
            if (((this.IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                        || (((this.ServiceContext == null) 
                        || (this.ServiceContext.Operation == null)) 
                        || (this.ServiceContext.Operation.Name != "GetVResumoVendas_OperadorByEntitySearch"))))) {
                AuthorizationResult authResult = new VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authResult != AuthorizationResult.Allowed)) {
                    // A denied result stops the query here, with the authorization result's
                    // message as the DomainException text.
                    throw new DomainException(authResult.ErrorMessage);
                }
                // Setting IsSecure on the service instance makes any later call on the same
                // instance skip this check.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list, so no filters are applied and the
            // predicate later falls back to "true".
            List<EntitySearch> searchEntities = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch entity0 = searchEntities.Where(e => e.EntityName == "VResumoVendas_Operador").FirstOrDefault();
            // Without a VResumoVendas_Operador entry, filter entries are left as they are.
            if ((entity0 != null)) {
                // ToArray takes a snapshot first, because renaming EntityName changes which items
                // the Where clause would match while it is being enumerated.
                foreach (EntitySearch item in searchEntities.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()) {
                    item.EntityName = entity0.EntityName;
                    item.SubQueryInfo = entity0.SubQueryInfo;
                    item.EdmEntityName = entity0.EdmEntityName;
                    item.EdmParentEntityName = entity0.EdmParentEntityName;
                    item.BaseEntityNames = entity0.BaseEntityNames;
                }
            }
            // Foi verificado se os campos existem no metamodelo.
            string[] fields = EntitySearch.GetValidProperties(searchEntities);
            // When no requested property is valid in the metamodel, this default set of view
            // columns is used.
            if ((fields.Length == 0)) {
                fields = new string[] {
                        "CodOperador",
                        "NomeOperador",
                        "OutrosValores",
                        "Participacao",
                        "PecasPorAtendimento",
                        "PrecoMedio",
                        "QtdeCupomDevolucao",
                        "QtdeCupomVenda",
                        "QtdeItemCartaoPresente",
                        "QtdeItemDevolucao",
                        "QtdeItemDevolucaoVolume",
                        "QtdeItemValeOmni",
                        "QtdeItemVenda",
                        "QtdeItemVendaMenosDevolucao",
                        "QtdeItemVendaVolume",
                        "QtdeItemVendaVolumeMenosDevolucaoVolume",
                        "QtdeShowrooming",
                        "TicketMedio",
                        "ValorBrutoShowrooming",
                        "ValorBrutoVenda",
                        "ValorCartaoPresente",
                        "ValorDescontoItem",
                        "ValorDescontoSubtotalRateio",
                        "ValorDescShowrooming",
                        "ValorDevolucao",
                        "ValorFrete",
                        "ValorLiquidoVenda",
                        "ValorLiquidoVendaMenosDevolucao",
                        "ValorShowrooming",
                        "ValorValeOmni"};
            }
            else {
                // Removendo campos marcados para não serializar
                List<string> newFields = new List<string>();
                // Valid fields whose names appear here are dropped, keeping the rest in their
                // original order.
                string[] fieldsToExcl = new string[] {
                        "CodLoja",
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
                        "NomeVendedor"};
                foreach (string field in fields) {
                    if ((fieldsToExcl.Contains(field) == false)) {
                        newFields.Add(field);
                    }
                }
                fields = newFields.ToArray();
            }
            string entityQuery = string.Empty;
            List<ObjectParameter> sqlParams = new List<ObjectParameter>();
            // Filters listed by GetExcludedFilters are adjusted before the expression is built,
            // and the adjusted list is passed on with the view type to
            // ReplaceFieldToFilterDataKey.
            EntitySearch.AdjustExcludedFilters(searchEntities, GetExcludedFilters());
            List<EntitySearch> searchEntitiesWithExclusions = EntitySearch.ReplaceFieldToFilterDataKey(searchEntities, typeof(VResumoVendas_Operador), true);
            // Writes the Entity SQL condition, using "it" as the row alias, into entityQuery and
            // adds its values to sqlParams.
            DbContextExtensions.GetEntityQueryExpression(searchEntitiesWithExclusions, ref entityQuery, sqlParams, "", "it", 0);
            if ((ObjectExtension.IsNullOrEmpty(jEntitySearch) == false)) {
                // The JSON filter is translated against the model from GetEDM and shares
                // sqlParams, so its parameters join the same list.
                string jsonExpr = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, sqlParams);
                if ((ObjectExtension.IsNullOrEmpty(jsonExpr) == false)) {
                    // Example: an existing "it.A = @p0" and a JSON part "it.B > @p1" give "it.A =
                    // @p0 And it.B > @p1"; with no earlier condition, the JSON part stands alone.
                    entityQuery = (entityQuery + ((ObjectExtension.IsNullOrEmpty(entityQuery) ? "" : " And ") + jsonExpr));
                }
            }
            if ((ObjectExtension.IsNullOrEmpty(entityQuery) == true)) {
                // An empty predicate becomes "true", so the query matches every row instead of
                // carrying an empty condition.
                entityQuery = "true";
            }
            // The EDM-generated lambda parameter is unrelated to the
            // search entry above.
            IQueryable<VResumoVendas_Operador> selectQuery = VResumoVendas_Operador.OnSearchingReplacement(DbContext, entityQuery, sqlParams, searchEntities).Select(entity1 => entity1);
            return selectQuery;
        }
    }
}
