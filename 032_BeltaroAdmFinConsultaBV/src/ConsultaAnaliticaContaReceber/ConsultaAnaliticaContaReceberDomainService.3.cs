/*
 * Serves the analytic receivables query. It builds a filtered look-up over FIN_CONTA, describes
 * FinReceberAnalitico for clients, and hands out client scripts embedded in the assembly. The two
 * query methods check authorization at most once per service instance. The IsSecure flag is shared
 * state: once any query passes the check, later queries on the same instance skip it. GetMetaData
 * names the clear and query methods that clients then call.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Financeiro.BM;
    using Beltaro.Financeiro.View.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ConsultaAnaliticaContaReceberDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IEnumerable<LookUpFinContaCorrenteCaixa> GetLookUpFinContaCorrenteCaixa(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing serialized search gives a fresh search over FIN_CONTA, and a present one
            // is deserialized. Either way EntityName is then overwritten, so the look-up type
            // always drives field mapping.
            EntitySearch EntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch()
            {
                EdmEntityName = "FIN_CONTA"
            };
            EntitySearch.EntityName = "LookUpFinContaCorrenteCaixa";

            //Adiciona Propriedades
            object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" connector goes in only when earlier expressions exist, so a clause
                // never starts with a dangling condition.
                if (EntitySearch.Expressions.Count > 0)
                    EntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                EntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string with a percent sign, such as "CX%", is matched with Like. Anything
                // else, including numbers or strings without %, uses equality.
                EntitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                EntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            //Monta a query
            string entityQuerySql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (EntitySearch.Expressions.Count > 0)
            {
                // ReplaceFieldToFilterDataKey takes a list, so the single search is wrapped in a
                // one-element list.
                List<EntitySearch> EntitySearchs = new List<EntitySearch>();
                EntitySearchs.Add(EntitySearch);
                var search = EntitySearch.ReplaceFieldToFilterDataKey(EntitySearchs, typeof(LookUpFinContaCorrenteCaixa), true);
                // This writes an Entity SQL predicate over the alias "it" into entityQuerySql and
                // fills parameters with the values it references.
                search.GetEntityQueryExpression(ref entityQuerySql, parameters, "", "it");
            }

            // With no expressions, or an empty predicate, "true" makes the Where match every
            // account.
            if (entityQuerySql.IsNullOrEmpty())
                entityQuerySql = "true";

            // The query is deferred and runs when enumerated. LxContaTipo is read through the
            // FIN_CONTA_TIPO navigation.
            IEnumerable<LookUpFinContaCorrenteCaixa> lookUpFinContaCorrenteCaixas = DbContext.FIN_CONTA.Where(entityQuerySql, parameters.ToArray()).Select(entity => new LookUpFinContaCorrenteCaixa()
            {
                LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
                ContaFinanceira = entity.CONTA_FINANCEIRA,
                DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
            });

            // For a look-up on LxContaTipo, the other fields are blanked before Distinct, so each
            // type appears once. For example, five accounts of types 1, 1, 2, 2, 2 yield two rows.
            if (propertyName.InList("LxContaTipo"))
            {
                lookUpFinContaCorrenteCaixas = lookUpFinContaCorrenteCaixas.Select(r => new LookUpFinContaCorrenteCaixa() { LxContaTipo = r.LxContaTipo, ContaFinanceira = "", DescContaFinanceira = "" }).Distinct();
            }

            return lookUpFinContaCorrenteCaixas;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the helper, passing the EDM cast to DbContext.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }
        
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the same list that GetMetaDataObject returns.
            return GetMetaDataObject(entityName, forceAll).ObjectToString();
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();
            // Only the fully qualified FinReceberAnalitico name yields an entry. Any other name
            // returns an empty list.
            if (entityName.InList("Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico"))
            {
                // EdmEntityName and Properties are read by reflection from the type resolved by
                // name. forceAll is passed on to GetFunctionalPoints.
                entities.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "FinReceberAnalitico",
                    NameSpace = "Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "FinReceberAnalitico",
                    ClearMethodName = "ClearFinReceberAnalitico",
                    QueryMethodName = "GetPagedFinReceberAnalitico",
                    CountingMethodName = "GetFinReceberAnaliticoCounting",
                    EdmEntityName = Type.GetType("Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico").GetFunctionalPoints(false, forceAll)
                });
            }
            return entities;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a key and the text of an embedded resource read from this assembly. erp
            // picks the ERP resource over the mobile one.
            if (erp)
                return new[] { "AdmFinConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new[] { "AdmFinConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pattern as GetClientDomains, with the service script for ERP or mobile clients.
            if (erp)
                return new[] { "AdmFinConsulta_ConsultaAnaliticaContaReceberClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ConsultaAnaliticaContaReceberClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new[] { "AdmFinConsulta_consultaAnaliticaContaReceberService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.consultaAnaliticaContaReceberService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }
        
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // An empty array is returned whatever erp is.
            if (erp)
                return new string[0];

            else
                return new string[0];
        }
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
                return new string[0];

            else
                return new string[0];
        }

        [Ignore]
        public IEnumerable<FinReceberAnalitico> ClearFinReceberAnalitico()
        {
            // A single FinReceberAnalitico built with false serves as the blank record behind the
            // ClearMethodName given in the metadata.
            List<FinReceberAnalitico> FinReceberAnalitico = new List<FinReceberAnalitico>();
            FinReceberAnalitico.Add(new FinReceberAnalitico(false));
            return FinReceberAnalitico;
        }

        [FinReceberAnaliticoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnalitico()
        {
            // The explicit check runs when the instance is not yet secure and the current
            // operation is not GetFinReceberAnalitico itself, for example when another method
            // calls this one.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext?.Operation == null || this.ServiceContext.Operation.Name != "GetFinReceberAnalitico"))
            {
                // A result other than Allowed aborts with a DomainException carrying the
                // attribute's message.
                AuthorizationResult authorizationResult = new FinReceberAnaliticoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Marking the instance secure lets later queries on the same instance skip
                // authorization.
                this.IsSecure = true;
            }
            IQueryable<FinReceberAnalitico> entity;
            // OnSearchingReplacement is given the context and null for its other arguments. The
            // identity Select keeps the result an IQueryable for further composition.
            entity = FinReceberAnalitico.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return entity;
        }

        [FinReceberAnaliticoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoNoAssociations()
        {
            // Same guard as GetFinReceberAnalitico, but it compares against this method's own
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext?.Operation == null || this.ServiceContext.Operation.Name != "GetFinReceberAnaliticoNoAssociations"))
            {
                AuthorizationResult authorizationResult = new FinReceberAnaliticoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            IQueryable<FinReceberAnalitico> entity;
            // Returns the same query as GetFinReceberAnalitico.
            entity = FinReceberAnalitico.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return entity;
        }
    }
}
