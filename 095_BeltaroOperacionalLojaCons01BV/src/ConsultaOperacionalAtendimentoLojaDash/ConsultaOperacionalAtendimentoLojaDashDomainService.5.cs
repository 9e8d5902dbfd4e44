/*
 * Returns every LjvAtendimentoDash the replacement search yields, first running the custom query
 * authorization when the call is neither already secured nor running as the service operation of
 * the same name.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    
    
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, global::Beltaro.Data.IDataServiceContext
    {
        [LjvAtendimentoDashQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<LjvAtendimentoDash> GetLjvAtendimentoDashNoAssociations()
        {
            // The check runs when IsSecure is false and either a context is missing or the current
            // operation has a different name, meaning the method was reached some other way.
            if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetLjvAtendimentoDashNoAssociations")))
            {
                AuthorizationResult authorization_result = new LjvAtendimentoDashQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query and passes the result's message
                // back through a DomainException.
                if (!(authorization_result == AuthorizationResult.Allowed))
                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization_result.ErrorMessage);
                
                // Marking the instance secure makes later calls on it skip the check.
                IsSecure = true;
            }
            
            // The identity Select adds no projection, and the sequence is only evaluated when the
            // caller enumerates it.
            IEnumerable<LjvAtendimentoDash> result = LjvAtendimentoDash.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            return result;
        }
    }
}
