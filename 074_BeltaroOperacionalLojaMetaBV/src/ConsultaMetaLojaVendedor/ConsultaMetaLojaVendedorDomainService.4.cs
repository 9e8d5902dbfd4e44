/*
 * Returns a read-only query over WLjvMetaComparaLojaVendedorAgrupada rows, checking authorization
 * first when the call did not arrive through the hosted operation of the same name.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;
using System.Data.Common;
using System.Transactions;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
    public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
    {
        #region Métodos GetWLjvMetaComparaLojaVendedorAgrupada

        
        ///<summary>
        ///Busca os dados no banco de dados no modo somente de leitura.
        ///Não é possivel efetuar a alteração dos registros encontrados por este método.
        ///</summary>
        [Query(HasSideEffects=false)]
        [WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAuto]
        public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupada()
        {
			
			// The framework applies the authorization attribute only when this operation is
			// invoked through the service, so when IsSecure is false and no context names this
			// operation, the same check is run here.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorAgrupada")) {
				var authorizationResult = new WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// A denied result throws with the attribute's message; on success, IsSecure stays
				// true on this instance, so later calls skip the check.
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				IsSecure = true;
			}
			
            // The identity Select returns the rows unchanged as a query.
            return WLjvMetaComparaLojaVendedorAgrupada.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        #endregion
    }
}
