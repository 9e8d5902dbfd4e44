/*
 * Answers lookup, metadata, client-resource and query calls for an inventory consultation screen
 * over an Entity Framework context. The economic-group lookup entry points funnel into
 * GetLookUpTbcGrupoEconomico. It builds an EntitySearch, optionally appends one property filter,
 * turns the search into a dynamic Where string with ObjectParameters, and projects only the id.
 * Metadata methods describe StkRomaneio with its sector and collection child lists, naming the
 * clear, paged-query and counting methods a client should call. Client methods return resource
 * text or empty arrays chosen by the erp flag. GetStkInventarioSetor may run an authorization
 * check once per instance, guarded by the shared IsSecure flag, before projecting sector rows.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using global::Beltaro.Data;
    using global::Beltaro.LinqExtensions;
    using global::Beltaro.Operacional.BM;
    using global::Beltaro.Tools;

    // Implements application logic using the BeltaroOperacional context.
    public partial class InventarioConsultaDomainService : DomainService, IDataServiceContext
    {
    
        /// <summary>
        /// Método que retorna todos os registros da entidade LookUpTbcGrupoEconomico.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Empty strings for all three arguments mean no search is deserialized and no property
            // filter is added, so the condition below falls back to "true" and every row
            // qualifies.
            return this.GetLookUpTbcGrupoEconomico("", "", "");
        }

        /// <summary>
        /// Método para filtro da busca do campo do tipo Entity da entidade LookUpTbcGrupoEconomico.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search is supplied; with an empty property value the
            // single-property filter is skipped, even though propertyName is passed along.
            return this.GetLookUpTbcGrupoEconomico(propertyName, "", serializedEntitySearch);
        }
        /// <summary>
        /// Método para filtro da busca do campo do tipo Entity da entidade LookUpTbcGrupoEconomico.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {           
            EntitySearch variableEntitySearch;
            // A deserialized search gets its EntityName overwritten but keeps whatever
            // EdmEntityName it carried, while a freshly created search gets both names set here.
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                variableEntitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
                variableEntitySearch.EntityName = "LookUpTbcGrupoEconomico";
            }
            else
            {
                variableEntitySearch = new EntitySearch();
                variableEntitySearch.EntityName = "LookUpTbcGrupoEconomico";
                variableEntitySearch.EdmEntityName = "TBC_GRUPO_ECONOMICO";
            }

            // The value is deserialized only when both the property name and the serialized value
            // are non-empty; otherwise it stays null and the filter block below is skipped.
            object variablePropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!variablePropertyValue.IsNullOrEmpty())
            {
                // The "&&" connector is inserted only between expressions, so a filter appended to
                // an empty search does not start with a dangling condition.
                if (variableEntitySearch.Expressions.Count > 0)
                    variableEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                variableEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The operator is chosen from the value. For example, the string "ABC%" contains %
                // and gets "Like", while "ABC" or the number 42 gets "==".
                variableEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (variablePropertyValue != null && variablePropertyValue is string && ((string)variablePropertyValue).Contains("%")) ? "Like" : "=="));
                variableEntitySearch.Expressions.Add(new EntitySearchExpression("Value", variablePropertyValue));
            }

            string condition = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The search is wrapped in a one-element list because ReplaceFieldToFilterDataKey
            // takes a list. GetEntityQueryExpression then writes the condition through ref and
            // appends to parameters, so both must exist before the call.
            if (variableEntitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(variableEntitySearch);
                var entitySearchListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), true);
                entitySearchListReplaced.GetEntityQueryExpression(ref condition, parameters, string.Empty);
            }
            // With no expressions the condition stays empty, and "true" lets the dynamic Where
            // accept every row instead of receiving an empty predicate.
            if (condition.IsNullOrEmpty())
                condition = "true";

            // The query is composed but not executed here. Only ID_GPECON is projected, so any
            // other lookup properties keep their default values.
            IQueryable<LookUpTbcGrupoEconomico> query = this.DbContext.TBC_GRUPO_ECONOMICO
            .Where(condition, parameters.ToArray())
            .Select(entity => new LookUpTbcGrupoEconomico
            {
                IdGpecon = entity.ID_GPECON,
            });

            return query;
        }

    
        /// <summary>
        /// Retorna lista de propriedades desenvolvidas ou não por entidade.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // GetEDM's result is cast to DbContext so the GetBmEntityProperties extension can be
            // called on it.
            return ((global::System.Data.Entity.DbContext)this.GetEDM()).GetBmEntityProperties(entityName, parentDataPath);
        }
        
        /// <summary>
        /// Retorna meta-dados com informações das entidades no formato string.
        /// </summary>
        /// <param name="entityName">Entidade que deverá ser retornada. Caso nulo, será retornado toda a hierarquia.</param>
        /// <returns>Lista de classes com informações de cada classe</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // removeParentComposition is left at its default of false, so the serialized metadata
            // always uses the ParentComposition names for the sector entry.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Retorna meta-dados com informações das entidades no formato objeto.
        /// </summary>
        /// <param name="entityName">Entidade que deverá ser retornada. Caso nulo, será retornado toda a hierarquia.</param>
        /// <returns>Lista de classes com informações de cada classe</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Entries are added only on an exact full-type-name match. A null or unmatched name
            // passes none of the checks below and yields an empty list.
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            // Requesting the StkRomaneio type yields three entries: the root, then the sector and
            // collection children. Requesting a child type yields only that child's entry.
            if ((entityName == typeof(StkRomaneio).FullName))
                metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "StkRomaneio", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta", HasQuickSearch = false, ParentClassName = null, DisplayName = "StkRomaneio", ClearMethodName = "ClearStkRomaneio", QueryMethodName = "GetPagedStkRomaneio", CountingMethodName = "GetStkRomaneioCounting", EdmEntityName = typeof(StkRomaneio).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(StkRomaneio).GetFunctionalPoints(false, forceAll) });
                
            // With removeParentComposition false, every name gets the "ParentComposition" suffix,
            // giving for example "GetStkInventarioSetorParentCompositionCounting". Properties are
            // read from the type resolved by that suffixed name through Type.GetType. Without an
            // assembly qualifier, Type.GetType searches only the calling assembly and mscorlib.
            if ((entityName == typeof(StkRomaneio).FullName) || (entityName == typeof(StkInventarioSetor).FullName))
                metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "StkInventarioSetor" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta", HasQuickSearch = false, ParentClassName = "StkRomaneio", DisplayName = "Setores", ClearMethodName = "ClearStkInventarioSetor" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedStkInventarioSetor" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetStkInventarioSetor" + (removeParentComposition ? "" : "ParentComposition") + "Counting", EdmEntityName = typeof(StkInventarioSetor).GetFunctionalPointOfType("EdmEntityName"), Properties = Type.GetType(typeof(StkInventarioSetor).FullName + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll) });
                
            // The collection entry has no ParentComposition variant, so its method names are fixed
            // whatever removeParentComposition is.
            if ((entityName == typeof(StkRomaneio).FullName) || (entityName == typeof(StkColetaItem).FullName))
                metaData.Add(new BeltaroEntityReferenceInfo { ClassName = "StkColetaItem", NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta", HasQuickSearch = false, ParentClassName = "StkRomaneio", DisplayName = "Coletas", ClearMethodName = "ClearStkColetaItem", QueryMethodName = "GetPagedStkColetaItem", CountingMethodName = "GetStkColetaItemCounting", EdmEntityName = typeof(StkColetaItem).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(StkColetaItem).GetFunctionalPoints(false, forceAll) });

            return metaData;
        }


        /// <summary>
        /// Retorna a definição do domínio com os tipos a serem exportados para o cliente.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a client-side key, then the text of an embedded
            // resource read from this assembly. erp selects the ERP factory resource; otherwise
            // the mobile data domains are read.
            if (erp)
            {
return new string[] { "OplEstoqueInventario_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
return new string[] { "OplEstoqueInventario_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }


        /// <summary>
        /// Retorna os serviços do cliente.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same two-element shape as GetClientDomains, choosing between the ERP client service
            // resource and the mobile service resource.
            if (erp)
            {
return new string[] { "OplEstoqueInventario_InventarioConsultaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.InventarioConsultaClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
return new string[] { "OplEstoqueInventario_inventarioConsultaService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.inventarioConsultaService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Retorna uma fabrica que contém o conjunto de dados das entidades da camada de negócio (client__).
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so no factory content is produced for any
            // entityName or erp value.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                                return new string[0];
            }
        }

        /// <summary>
        /// Retorna o código dos custom-events do cliente.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // As with GetClientFactory, every combination of arguments returns an empty array.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Retorna registros vazios para as entidades visuais e suas associações master-detail.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<StkRomaneio> ClearStkRomaneio()
        {
            // Produces a one-element list whose blank StkRomaneio holds one blank row in each
            // child list, giving a template for a master-detail form.
            List<StkRomaneio> variable = new List<StkRomaneio>();
            variable.Add(new StkRomaneio());

            
                        // Each child list is assigned as a List<T> so the cast on the next line
                        // succeeds; assigning another collection type would make that cast throw.
                        variable[0].StkInventarioSetorList = new List<StkInventarioSetor>();
                        ((List<StkInventarioSetor>)variable[0].StkInventarioSetorList).Add(new StkInventarioSetor());
                        variable[0].StkColetaItemList = new List<StkColetaItem>();
                        ((List<StkColetaItem>)variable[0].StkColetaItemList).Add(new StkColetaItem());
            return variable;
        }

        /// <summary>
        /// Retorna registros vazios para as entidades visuais e suas associações master-detail.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<StkInventarioSetor> ClearStkInventarioSetor()
        {
            // Returns a single blank sector with no child collections set.
            List<StkInventarioSetor> variable = new List<StkInventarioSetor>();
            variable.Add(new StkInventarioSetor());
            
                        return variable;
        }

        /// <summary>
        /// Retorna registros vazios para as entidades visuais e suas associações master-detail.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<StkColetaItem> ClearStkColetaItem()
        {
            // Returns a single blank collection item, the same way as the sector version.
            List<StkColetaItem> variable = new List<StkColetaItem>();
            variable.Add(new StkColetaItem());
            
            
                        return variable;
        }
    
    /// <summary>
    /// Método que retorna registros da entidade: StkInventarioSetor.
    /// </summary>
    [StkInventarioSetorQueryCustomAuthorizationAuto()]
    [Query(HasSideEffects = false)]
    public IQueryable<StkInventarioSetor> GetStkInventarioSetor()
    {
        // The check runs only when IsSecure is false and an authorization context exists, and it
        // is skipped when the current operation is named GetStkInventarioSetor. If ServiceContext
        // or Operation is null, the inner test evaluates to false, "== false" makes it true, and
        // the check runs.
        if ((IsSecure == false) &&  (this.AuthorizationContext != null) && ((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == @"GetStkInventarioSetor") == false))
        {
            var validationObject = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute();
            var validationResult = validationObject.Authorize(this);
            if (validationResult != AuthorizationResult.Allowed)
                throw new DomainException(validationResult.ErrorMessage);
            // A denied result has already thrown DomainException with the attribute's message.
            // Setting IsSecure stops later calls on this instance from repeating the check.
            this.IsSecure = true;
        }
                                                                                                                                                                                                // Each sector is paired with its STK_ROMANEIO_AJUSTE
                                                                                                                                                                                                // navigation so IdStkRomaneio comes from that
                                                                                                                                                                                                // related row. The status name maps 1 to "Aguardando
                                                                                                                                                                                                // Coleta", 2 to "Coleta Finalizada" and any other
                                                                                                                                                                                                // value to an empty string.
                                                                                                                                                                                                IQueryable<StkInventarioSetor> variable = DbContext.STK_INVENTARIO_SETOR
                                                .Select(entity0 => new { entity0, entity0al1 = entity0.STK_ROMANEIO_AJUSTE})
                                                .Select(oper0 => new StkInventarioSetor
                                                {
                                                    DescSetor = oper0.entity0.DESC_SETOR,
                                                    IdInventarioSetor = oper0.entity0.ID_INVENTARIO_SETOR,
                                                    IdStkRomaneio = oper0.entity0al1.ID_STK_ROMANEIO,
                                                    LxStatusInventarioSetor = oper0.entity0.LX_STATUS_INVENTARIO_SETOR,
                                                    LxStatusInventarioSetorName = ((oper0.entity0.LX_STATUS_INVENTARIO_SETOR == 1) ? "Aguardando Coleta" : (oper0.entity0.LX_STATUS_INVENTARIO_SETOR == 2) ? "Coleta Finalizada" : ""),
                                                    NumeroContagens = oper0.entity0.NUMERO_CONTAGENS,
                                                    NumeroSetor = oper0.entity0.NUMERO_SETOR,
                                                    ObsSetor = oper0.entity0.OBS_SETOR,
                                                });
        
        // The query is returned unexecuted, so callers can compose further operators before it
        // reaches the database.
        return variable;
    }
    }
}
