/*
 * Serves a treasury dashboard as a domain service. It has a filtered lookup of financial accounts,
 * descriptive metadata for four dashboard entity types, client resource strings, "clear" factories
 * and a guarded branch query. The lookup turns a serialized search into a query string with
 * parameters, runs it against DbContext.FIN_CONTA and projects the rows into LookUpFinContaReceita
 * objects. GetMetaData serializes the list built by GetMetaDataObject. The instance state shared
 * here is DbContext and the IsSecure flag: GetTbcFilial sets IsSecure after one successful
 * authorization, so later calls on the same instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.Tools;
using BeltaroTools = Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Linq=System.Linq.Expressions;
using Beltaro.Operacional.BM;
using System.Transactions;
using Beltaro.Business.Tools;


namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    [EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewDashboardTesourariaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class DashboardTesourariaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Builds the account lookup in three stages: get an EntitySearch, optionally append one
        /// equality or Like filter on propertyName, then translate the whole search into a dynamic
        /// Where string and apply it before the fixed type and active filters.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFinContaReceita> GetLookUpFinContaReceita(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            BeltaroTools.EntitySearch es;
            
            // A supplied search is deserialized and keeps its own EdmEntityName. Only the fallback
            // search gets FIN_CONTA.
            if (!serializedEntitySearch.IsNullOrEmpty())
                es = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                es = new EntitySearch();
                
                es.EdmEntityName = "FIN_CONTA";
            }
            
            // EntityName is overwritten in both branches, so a deserialized search is always
            // labelled as this lookup.
            es.EntityName = "LookUpFinContaReceita";

            // The value is treated as null whenever either the property name or its serialized
            // value is empty. In that case no extra filter is added below.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" joiner goes in only when earlier expressions exist, so a new search
                // never begins with a dangling condition.
                if (es.Expressions.Count > 0)
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value with a percent sign becomes a Like match and anything else
                // becomes equality. For example, "10%" gives Like and "10" or the integer 10 gives
                // "==".
                es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            IQueryable<LookUpFinContaReceita> results;

            // Translation runs only when there is at least one expression. An empty search leaves
            // queryExpression empty.
            if (es.Expressions.Count > 0)
            {
                List<BeltaroTools.EntitySearch> entitySearchList = new List<BeltaroTools.EntitySearch>();
                entitySearchList.Add(es);

                // The single search is wrapped in a list because the conversion and translation
                // helpers work on lists. The lookup type is passed so fields are rewritten against
                // LookUpFinContaReceita.
                List<BeltaroTools.EntitySearch> newEntitySearchList = BeltaroTools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpFinContaReceita), true);

                // Fills queryExpression through the ref argument and appends its parameters to
                // objectParameters, using "it" as the entity alias.
                DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref queryExpression, objectParameters, "", "it", 0);
            }

            // An empty expression becomes the literal "true", so the dynamic Where keeps every row
            // instead of receiving an empty predicate.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // The caller's dynamic filter is applied first. Then only accounts whose type has
            // LX_CONTA_TIPO equal to 4 and that are not inactive are kept, before the projection.
            results = DbContext.FIN_CONTA.Where(queryExpression, objectParameters.ToArray()).Where(entity => entity.FIN_CONTA_TIPO.LX_CONTA_TIPO == 4 && entity.INATIVO == false).Select(entity => new LookUpFinContaReceita() { ContaFinanceira = entity.CONTA_FINANCEIRA, DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA, IdContaReceita = entity.ID_CONTA_FINANCEIRA, LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO, Inativo = entity.INATIVO });

            // When the lookup asks about LxContaTipo, every other field is blanked and Distinct
            // collapses the rows. Because of the fixed filter above, every row has LxContaTipo 4,
            // so at most one row comes back.
            if (propertyName.InList(new string[]{"LxContaTipo"})) { results = results.Select(r => new LookUpFinContaReceita() { ContaFinanceira = "", DescContaFinanceira = "", IdContaReceita = 0, LxContaTipo = r.LxContaTipo, Inativo = false }).Distinct(); }
            
            return results;
        }

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes the model from GetEDM together with the entity name and parent path to the
            // shared helper.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Returns the same list that GetMetaDataObject builds, serialized to a string with
            // forceAll passed through.
            return BeltaroTools.SerializationManager<List<BeltaroTools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroTools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // entityName must be the full namespace-qualified type name. Each of the four blocks
            // matches a different name, so the list holds at most one entry, and it stays empty
            // for any other name.
            List<BeltaroTools.BeltaroEntityReferenceInfo> metaData = new List<BeltaroTools.BeltaroEntityReferenceInfo>();
            if (entityName.InList(new string[]{"Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TbcFilial"}))
            {
                // Each entry names the Clear, GetPaged and Counting methods for its type. The EDM
                // entity name and the property list come from the type's own functional points,
                // with forceAll forwarded.
                metaData.Add(new BeltaroTools.BeltaroEntityReferenceInfo() { ClassName = "TbcFilial", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria", HasQuickSearch = false, ParentClassName = null, DisplayName = "TbcFilial", ClearMethodName = "ClearTbcFilial", QueryMethodName = "GetPagedTbcFilial", CountingMethodName = "GetTbcFilialCounting", EdmEntityName = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TbcFilial").GetFunctionalPointOfType("EdmEntityName"), Properties = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TbcFilial").GetFunctionalPoints(false, forceAll) });
            }
            if (entityName.InList(new string[]{"Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaTotais"}))
            {
                metaData.Add(new BeltaroTools.BeltaroEntityReferenceInfo() { ClassName = "TesourariaTotais", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria", HasQuickSearch = false, ParentClassName = null, DisplayName = "TesourariaTotais", ClearMethodName = "ClearTesourariaTotais", QueryMethodName = "GetPagedTesourariaTotais", CountingMethodName = "GetTesourariaTotaisCounting", EdmEntityName = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaTotais").GetFunctionalPointOfType("EdmEntityName"), Properties = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaTotais").GetFunctionalPoints(false, forceAll) });
            }
            if (entityName.InList(new string[]{"Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaContaCorrenteCaixa"}))
            {
                metaData.Add(new BeltaroTools.BeltaroEntityReferenceInfo() { ClassName = "TesourariaContaCorrenteCaixa", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria", HasQuickSearch = false, ParentClassName = null, DisplayName = "TesourariaContaCorrenteCaixa", ClearMethodName = "ClearTesourariaContaCorrenteCaixa", QueryMethodName = "GetPagedTesourariaContaCorrenteCaixa", CountingMethodName = "GetTesourariaContaCorrenteCaixaCounting", EdmEntityName = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaContaCorrenteCaixa").GetFunctionalPointOfType("EdmEntityName"), Properties = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaContaCorrenteCaixa").GetFunctionalPoints(false, forceAll) });
            }
            if (entityName.InList(new string[]{"Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaReceitaDespesa"}))
            {
                metaData.Add(new BeltaroTools.BeltaroEntityReferenceInfo() { ClassName = "TesourariaReceitaDespesa", NameSpace = "Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria", HasQuickSearch = false, ParentClassName = null, DisplayName = "TesourariaReceitaDespesa", ClearMethodName = "ClearTesourariaReceitaDespesa", QueryMethodName = "GetPagedTesourariaReceitaDespesa", CountingMethodName = "GetTesourariaReceitaDespesaCounting", EdmEntityName = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaReceitaDespesa").GetFunctionalPointOfType("EdmEntityName"), Properties = System.Type.GetType("Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaReceitaDespesa").GetFunctionalPoints(false, forceAll) });
            }
            return metaData;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // The erp flag picks between two embedded resources. The result is always a
            // two-element array: a key, then that resource's text read from this assembly.
            if (erp)
            return new string[] {"AdmFinConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            else
                return new string[] {"AdmFinConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same pattern as GetClientDomains, but it selects the service resource for the ERP
            // client or for the other client.
            if (erp)
                return new string[] {"AdmFinConsulta_DashboardTesourariaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.DashboardTesourariaClientErpService.res", Assembly.GetExecutingAssembly())};
            else
                return new string[] {"AdmFinConsulta_dashboardTesourariaService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.dashboardTesourariaService.res", Assembly.GetExecutingAssembly())};
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so entityName and erp have no effect on the
            // result.
            if (erp)
                return new string[]{};
            else
                return new string[]{};
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // As with GetClientFactory, both branches return an empty array whatever the inputs.
            if (erp)
                return new string[]{};
            else
                return new string[]{};
        }


        [Ignore()]
        public IEnumerable<TbcFilial> ClearTbcFilial()
        {
            // Returns a one-element list holding a freshly constructed TbcFilial, giving callers a
            // blank record in place of queried data. The other Clear methods follow the same
            // pattern.
            List<TbcFilial> list = new List<TbcFilial>();
            list.Add(new TbcFilial());
            return list;
        }


        [Ignore()]
        public IEnumerable<TesourariaTotais> ClearTesourariaTotais()
        {
            List<TesourariaTotais> list = new List<TesourariaTotais>();
            list.Add(new TesourariaTotais());
            return list;
        }


        [Ignore()]
        public IEnumerable<TesourariaContaCorrenteCaixa> ClearTesourariaContaCorrenteCaixa()
        {
            List<TesourariaContaCorrenteCaixa> list = new List<TesourariaContaCorrenteCaixa>();
            list.Add(new TesourariaContaCorrenteCaixa());
            return list;
        }


        [Ignore()]
        public IEnumerable<TesourariaReceitaDespesa> ClearTesourariaReceitaDespesa()
        {
            List<TesourariaReceitaDespesa> list = new List<TesourariaReceitaDespesa>();
            list.Add(new TesourariaReceitaDespesa());
            return list;
        }


        [TbcFilialQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<TbcFilial> GetTbcFilial()
        {

            // The inline check is skipped when this instance is already marked secure, or when the
            // current operation is GetTbcFilial itself. In every other case the method's own
            // authorization attribute is run directly against this service.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetTbcFilial"))
            {
                var _authResultbc1f0e75c50a4a52 = new TbcFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException that
                // carries the authorization message.
                if (_authResultbc1f0e75c50a4a52 != AuthorizationResult.Allowed)
                    throw new DomainException(_authResultbc1f0e75c50a4a52.ErrorMessage);
                // Marking the instance secure means later calls on the same service object skip
                // this authorization.
                IsSecure = true;
            }

            // Each TBC_FILIAL row is mapped through its MATRIZ_CONTABIL navigation. The branch
            // code, name and PFJ id therefore come from that related record, not from the row
            // itself.
            return from entity0 in DbContext.TBC_FILIAL
                   let entity0Al1 = entity0.MATRIZ_CONTABIL
                   select new TbcFilial
            {
                // Only the branch identity fields are read from the database. Every date, interval
                // and account field starts out null or 0, ready for the client to fill in as
                // filter input.
                CodigoFilial = entity0Al1.CODIGO_FILIAL, 
                ContaCaixaCorrente = null, 
                ContaDespesa = null, 
                ContaReceita = null, 
                DataFinal = default(DateTime?), 
                DataInicial = default(DateTime?), 
                IdFilialPfj = ((Nullable<int>)entity0Al1.ID_FILIAL_PFJ), 
                Intervalo = default(byte?), 
                NomeFilial = entity0Al1.NOME_FILIAL, 
                IdContaCaixaCorrente = 0, 
                IdContaReceita = 0, 
                IdContaDespesa = 0, 
                ContaFinanceira = null};
        }
    }
}
