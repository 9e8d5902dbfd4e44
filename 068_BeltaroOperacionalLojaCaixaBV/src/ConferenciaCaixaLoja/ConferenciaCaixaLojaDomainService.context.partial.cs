/*
 * Declares query methods that return one record type each without related data, each guarded by a
 * matching custom authorization attribute that the method invokes itself. A shared IsSecure flag
 * and the name of the running domain operation decide whether that manual check runs, and a
 * non-Allowed result throws a DomainException. The payment-change query builds its result from the
 * first record of the sales-by-attendance query.
 */
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    public partial class ConferenciaCaixaLojaDomainService
    {
        #region Queryable Methods

        /// <summary>
        /// Ignore keeps this method from being published as a domain operation, so it is reached
        /// through calls from server-side code.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaNoAssociations()
        {
            // The manual check is skipped when IsSecure is already set, or when an authorization
            // context exists and the operation being served has exactly this method's name. A null
            // service context or operation counts as no match, so the check then runs.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaCaixaLancamentoLojaNoAssociations")))
            {
                var authorizationResult = new ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed ends the query, and the exception carries that
                // result's message.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);

                // Once set on this service instance, the flag makes later guarded queries on the
                // same instance return without authorizing again.
                IsSecure = true;
            }
            // A new empty list is returned, so callers enumerate zero records rather than
            // receiving null.
            return new List<ConferenciaCaixaLancamentoLoja>();
        }

        #endregion

        #region Queryable Methods

        [ConferenciaVendasLojaQueryCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaVendasLojaNoAssociations")))
            {
                var authorizationResult = new ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);

                IsSecure = true;
            }
            // As with the cash-entry query, the result is an empty list once authorization passes.
            return new List<ConferenciaVendasLoja>();
        }

        #endregion

        #region Queryable Methods

        [ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaVendaAtendimentoLojaNoAssociations")))
            {
                var authorizationResult = new ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);

                IsSecure = true;
            }
            // An empty list here makes the FirstOrDefault call in the payment-change query yield
            // null.
            return new List<ConferenciaVendaAtendimentoLoja>();
        }

        #endregion

        #region Queryable Methods

        [LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto, System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvAtendimentoPgtoAlteracaoNoAssociations")))
            {
                var authorizationResult = new LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
            }
	        IQueryable<LjvAtendimentoPgtoAlteracao> returnValue = null;
	        // The check above leaves IsSecure unset, so the sales-by-attendance query then runs its
	        // own authorization check too, and a caller without that permission fails here as well.
	        var contextProperty = this.GetConferenciaVendaAtendimentoLojaNoAssociations().FirstOrDefault();
	        // When the sales-by-attendance query yields no record, returnValue stays null and the
	        // method returns null, not an empty queryable.
	        if (contextProperty != null)
	        {
	        	// AsQueryable wraps the in-memory list, so any further query operators run as LINQ
	        	// to Objects over it.
	        	returnValue = contextProperty.LjvAtendimentoPgtoAlteracaoList.AsQueryable();
	        }
            return returnValue;
        }

        #endregion
    }
}
