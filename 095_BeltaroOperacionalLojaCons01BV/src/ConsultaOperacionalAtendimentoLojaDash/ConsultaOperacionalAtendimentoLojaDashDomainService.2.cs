/*
 * Supplies one-item lists of newly constructed entities for five types, and a dashboard query that
 * checks authorization before returning search results from the shared DbContext. The query and
 * the IsSecure flag work together: once a manual check succeeds and sets the flag, later calls on
 * the same instance skip that check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Each Clear method builds its list the same way, returning exactly one
        /// default-constructed instance rather than an empty list.
        /// </summary>
        [Ignore]
        public IEnumerable<Devolucao> ClearDevolucao()
        {
            var result = new List<Devolucao>();
            result.Add(new Devolucao());
            return result;
        }


        [Ignore]
        public IEnumerable<AtendimentoVendedor> ClearAtendimentoVendedor()
        {
            var result = new List<AtendimentoVendedor>();
            result.Add(new AtendimentoVendedor());
            return result;
        }


        [Ignore]
        public IEnumerable<LjvMovimentoTrocaW> ClearLjvMovimentoTrocaW()
        {
            var result = new List<LjvMovimentoTrocaW>();
            result.Add(new LjvMovimentoTrocaW());
            return result;
        }


        [Ignore]
        public IEnumerable<Atendimento> ClearAtendimento()
        {
            var result = new List<Atendimento>();
            result.Add(new Atendimento());
            return result;
        }


        [Ignore]
        public IEnumerable<FaixaHora> ClearFaixaHora()
        {
            var result = new List<FaixaHora>();
            result.Add(new FaixaHora());
            return result;
        }


        [Query(HasSideEffects=false)]
        [LjvAtendimentoDashQueryCustomAuthorizationAuto]
        public IEnumerable<LjvAtendimentoDash> GetLjvAtendimentoDash()
        {
            // The attribute is run by hand only when IsSecure is false and the call does not come
            // in as the GetLjvAtendimentoDash operation with an authorization context, for example
            // when other server code calls this method directly.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLjvAtendimentoDash"))
            {
                var authorizationResult = (new LjvAtendimentoDashQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Any result other than Allowed aborts the query with that result's error message.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The three null arguments are passed straight to the search, and the Select keeps
            // each entity unchanged.
            IEnumerable<LjvAtendimentoDash> queryResult =
                LjvAtendimentoDash.OnSearchingReplacement(DbContext, null, null, null).
                Select(entity0 => entity0);

            return queryResult;
        }
    }
}
