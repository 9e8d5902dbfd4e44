/*
 * Runs two query operations for TesourariaTotais that differ only in the operation name they
 * check. Each runs the custom authorization check unless IsSecure is set or the call arrives as
 * that same named operation. Each then parses the serialized search criteria and returns an empty
 * sequence. Once a check passes, IsSecure skips later checks on the same instance.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Sis = System;
using Lnx = Beltaro.Tools;
using Bll = Beltaro.Business.Tools;
using Dat = Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Financeiro.BM;
using System.Xml.Serialization;
using Beltaro.Financeiro.View.BM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Collections;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    public partial class DashboardTesourariaDomainService : DomainService, Dat.IDataServiceContext
    {
        [TesourariaTotaisQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<TesourariaTotais> GetTesourariaTotaisByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // The check runs when there is no authorization context or operation, or when the
            // current operation has another name, such as a direct call from a different
            // operation.
            if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTesourariaTotaisByEntitySearch")))
            {
                var authorizationResult = new TesourariaTotaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException that
                // carries the authorization message.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the instance so later calls, including the sibling query, skip the check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty criteria list and is not passed to the
            // deserializer.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Lnx.EntitySearch>() : Lnx.SerializationManager<List<Lnx.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<TesourariaTotais> result = new List<TesourariaTotais>();

            // The returned sequence is empty whatever the criteria.
            return result;
        }

        [TesourariaTotaisQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<TesourariaTotais> GetTesourariaTotaisByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Same rule as the first query, matched against this method's own name.
            if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTesourariaTotaisByEntitySearchNoAssociations")))
            {
                var authorizationResult = new TesourariaTotaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Lnx.EntitySearch>() : Lnx.SerializationManager<List<Lnx.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<TesourariaTotais> result = new List<TesourariaTotais>();

            return result;
        }
    }
}
