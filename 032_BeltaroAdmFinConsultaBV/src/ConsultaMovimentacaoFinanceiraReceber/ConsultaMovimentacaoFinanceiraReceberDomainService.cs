/*
 * Exposes the FinMovimentacaoFinanceiraReceber entity to clients through a domain service. It
 * describes the entity's metadata and the names of its clear, query and counting methods, and it
 * hands out client script resources chosen by whether the caller is ERP or mobile. It also serves
 * queries over the entity. Each query runs its authorization check at most once per service
 * instance, recorded in IsSecure, and then builds its result from OnSearchingReplacement on the
 * instance's DbContext.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Adm.Fin.Consulta.BV;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Financeiro.View.BM;

    public partial class ConsultaMovimentacaoFinanceiraReceberDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();
            // InList with a single candidate acts as an exact name match, so any other entity name
            // returns an empty list.
            if (entityName.InList("Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber"))
            {
                // The method names given here are what a client calls by name, so renaming those
                // methods means changing these strings too.
                list.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = nameof(FinMovimentacaoFinanceiraReceber),
                    NameSpace = "Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "FinMovimentacaoFinanceiraReceber",
                    ClearMethodName = "ClearFinMovimentacaoFinanceiraReceber",
                    QueryMethodName = "GetPagedFinMovimentacaoFinanceiraReceber",
                    CountingMethodName = "GetFinMovimentacaoFinanceiraReceberCounting",
                    EdmEntityName = typeof(FinMovimentacaoFinanceiraReceber).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(FinMovimentacaoFinanceiraReceber).GetFunctionalPoints(false, forceAll)
                });
            }
            return list;
        }
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Each branch returns a pair: a client-side key, then the text of the embedded
            // resource read from this assembly.
            if (erp)
            {
                return new string[] { "AdmFinConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmFinConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "AdmFinConsulta_ConsultaMovimentacaoFinanceiraReceberClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.ConsultaMovimentacaoFinanceiraReceberClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmFinConsulta_consultaMovimentacaoFinanceiraReceberService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Fin.Consulta.BV.ClientResources.consultaMovimentacaoFinanceiraReceberService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so no factory entries are supplied for ERP or
            // mobile clients.
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }
        [Ignore]
        public IEnumerable<FinMovimentacaoFinanceiraReceber> ClearFinMovimentacaoFinanceiraReceber()
        {
            // The result holds exactly one entity built with false, which clients use as the
            // cleared record.
            List<FinMovimentacaoFinanceiraReceber> result = new List<FinMovimentacaoFinanceiraReceber>();
            result.Add(new FinMovimentacaoFinanceiraReceber(false));
            return result;
        }
        [FinMovimentacaoFinanceiraReceberQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceber()
        {
            // The check runs unless IsSecure is already set. It is also skipped when an
            // authorization context exists and the current operation is this method itself. For
            // example, if this query is reached while the operation named
            // "GetFinMovimentacaoFinanceiraReceberCounting" is running, the names differ and the
            // attribute's Authorize is invoked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetFinMovimentacaoFinanceiraReceber")))
            {
                var validationResult = new FinMovimentacaoFinanceiraReceberQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // the attribute's message.
                if (validationResult != AuthorizationResult.Allowed) throw new DomainException(validationResult.ErrorMessage);
                // Marking the instance secure lets later queries on the same service object skip
                // the repeated check.
                this.IsSecure = true;
            }
            // The identity Select keeps the replacement query as IQueryable of the same entity
            // type, so callers can still compose filters and paging on it.
            return FinMovimentacaoFinanceiraReceber.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
        [FinMovimentacaoFinanceiraReceberQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<FinMovimentacaoFinanceiraReceber> GetFinMovimentacaoFinanceiraReceberNoAssociations()
        {
            // This is the same check as the main query, but it compares against this method's own
            // name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetFinMovimentacaoFinanceiraReceberNoAssociations")))
            {
                var validationResult = new FinMovimentacaoFinanceiraReceberQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed) throw new DomainException(validationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // This builds the same query as GetFinMovimentacaoFinanceiraReceber.
            return FinMovimentacaoFinanceiraReceber.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        }
    }
}
