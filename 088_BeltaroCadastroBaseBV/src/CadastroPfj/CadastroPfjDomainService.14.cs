/*
 * Offers read-only queries on the Pfj domain service, and each one runs the same authorization
 * step before it returns results. The step runs only when IsSecure is false and the call is not
 * the current service operation with an authorization context present. In that case the method
 * runs its custom authorization attribute itself, throws a DomainException if access is refused,
 * and then sets IsSecure so that later guarded queries on the same instance skip the check.
 * Customer contact data is projected from the TBC_PFJ table, and the two filial queries return
 * empty lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


using Beltaro.LinqExtensions;
using Beltaro.CadastroBase.BM;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// IgnoreAttribute keeps this method out of the operations the domain service publishes, so
        /// clients cannot call it directly; only code on the server reaches it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        [CaixaClienteInfoQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfoNoAssociations()
        {

            // Because == binds tighter than &&, this reads as "not yet secure, and not
            // (authorization context present and the running operation is this method)".
            if ((this.IsSecure == false) && ((this.AuthorizationContext != null) && (((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && (this.ServiceContext.Operation.Name == "GetCaixaClienteInfoNoAssociations"))) == false)
            {
                var authorizationResult = new CaixaClienteInfoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Setting the flag lets this instance skip authorization in every later guarded
                // query, not only in this one.
                this.IsSecure = true;
            }

            // The projection is deferred, so it runs against the DbContext only when the caller
            // enumerates it, after any filters the caller adds.
            return from entity0 in this.DbContext.TBC_PFJ
                   select new CaixaClienteInfo {
                        CnpjCpf = entity0.CNPJ_CPF, FoneCelular = entity0.FONE_CELULAR, FoneFixo = entity0.FONE_FIXO, IdPfj = entity0.ID_PFJ, NomeFantasiaApelido = entity0.NOME_FANTASIA_APELIDO
                    };
        }

        /// <summary>
        /// HasSideEffects=false marks this query as read-only for the framework.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAutoAttribute()]
        public IEnumerable<CadastraFilialAdministrativoRetorno> GetCadastraFilialAdministrativoRetorno()
        {

            if ((this.IsSecure == false) && ((this.AuthorizationContext != null) && (((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && (this.ServiceContext.Operation.Name == "GetCadastraFilialAdministrativoRetorno"))) == false)
            {
                var authorizationResult = new CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Every authorized call returns a new empty list.
            return new List<CadastraFilialAdministrativoRetorno>();
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        [CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAutoAttribute()]
        public IEnumerable<CadastraFilialAdministrativoRetorno> GetCadastraFilialAdministrativoRetornoNoAssociations()
        {

            // The guard compares against this method's own name, so it matches only when this
            // method is the running operation.
            if ((this.IsSecure == false) && ((this.AuthorizationContext != null) && (((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && (this.ServiceContext.Operation.Name == "GetCadastraFilialAdministrativoRetornoNoAssociations"))) == false)
            {
                var authorizationResult = new CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }

            return new List<CadastraFilialAdministrativoRetorno>();
        }
    }
}
