/*
 * Exposes read-only queries over incoming invoice data (headers, items, item romaneios, suppliers
 * and the inconsistency views) as a RIA Services domain service. Each query method builds its
 * result by calling the entity's static OnSearchingReplacement and returning it through an
 * identity Select. Most methods first run an inline authorization check. The check is skipped when
 * IsSecure is already true, or when the current service operation's name equals the method's own
 * name. The per-supplier invoice queries take no data source of their own: they read the
 * navigation list of the first supplier that a supplier query returns.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection.Emit;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
	public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Public query, marked side-effect free, that returns the invoices listed under a single
        /// supplier rather than a database query. It has no inline check of its own; any inline
        /// check comes from the supplier query it calls.
        /// </summary>
        [LnfNotaFiscalEntradaPorFornecedorQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedor()
        {

            // Stays null when no supplier is found, so callers can get null rather than an empty
            // sequence.
            IQueryable<LnfNotaFiscalEntradaPorFornecedor> result = null;

            // Only the first supplier is used; any further suppliers in that result are ignored.
            var tbcFornecedor = GetTbcFornecedor().FirstOrDefault();
            if (tbcFornecedor != null)
            {
                // AsQueryable wraps the in-memory navigation list, so later query operators run in
                // memory over that list.
                result = tbcFornecedor.LnfNotaFiscalEntradaPorFornecedorList.AsQueryable();
            }

            // For example, if the supplier query yields no rows, FirstOrDefault gives null and
            // null is returned here.
            return result;
        }

        /// <summary>
        /// Runs the shared authorization pattern and then returns the items-without-fiscal-item
        /// view, with no filter arguments passed to the search.
        /// </summary>
        [LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscal()
        {
            // IsSecure is state on this service instance, so a check that passes here also lets
            // every later query on the same instance skip its own check.
            if (!this.IsSecure)
            {
                // When the running operation is this very method, the empty branch skips the
                // manual check. A call made from inside a different operation falls to the else
                // branch instead.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaSemItemFiscal")
                {
                }
                else
                {
                    // The same attribute that decorates the method is created here and run
                    // directly against this service, so nested calls are checked too.
                    AuthorizationResult result = new LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // Set only after a result of Allowed. A denied result throws first and leaves
                    // the flag false.
                    this.IsSecure = true;
                }
            }
            // All three filter arguments are null, and the identity Select returns the elements
            // unchanged.
            return LnfNotaFiscalItemEntradaSemItemFiscal.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Same authorization pattern, typed as IEnumerable instead of IQueryable.
        /// </summary>
        [CfopNaoRelacionadoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<CfopNaoRelacionado> GetCfopNaoRelacionado()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetCfopNaoRelacionado")
                {
                }
                else
                {
                    AuthorizationResult result = new CfopNaoRelacionadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Unlike the other searches, this one receives no DbContext and only a single null
            // argument.
            return CfopNaoRelacionado.OnSearchingReplacement(null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Returns the items whose purpose appears more than once, after the same authorization
        /// pattern.
        /// </summary>
        [LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetida()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaFinalidadeRepetida")
                {
                }
                else
                {
                    AuthorizationResult result = new LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            return LnfNotaFiscalItemEntradaFinalidadeRepetida.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// IgnoreAttribute keeps this method and the other NoAssociations variants from being
        /// exposed as domain operations. They are meant for calls from server-side code.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalEntradaNoAssociations")
                {
                }
                else
                {
                    AuthorizationResult result = new LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Returns every incoming invoice header that the search yields, with no filter applied
            // here.
            return LnfNotaFiscalEntrada.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Same pattern for incoming invoice items.
        /// </summary>
        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaNoAssociations")
                {
                }
                else
                {
                    AuthorizationResult result = new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            return LnfNotaFiscalItemEntrada.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        /// <summary>
        /// The only query here that runs OnSearching after the replacement search.
        /// </summary>
        [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaRomaneioNoAssociations")
                {
                }
                else
                {
                    AuthorizationResult result = new LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Kept in a local variable so OnSearching can replace it by reference.
            IQueryable<LnfNotaFiscalItemEntradaRomaneio> query = LnfNotaFiscalItemEntradaRomaneio.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            // OnSearching receives the query by ref together with true and null, so the query
            // returned on the next line may be a different query from the one built above.
            LnfNotaFiscalItemEntradaRomaneio.OnSearching(ref query, true, null);
            return query;
        }
        /// <summary>
        /// Supplier query used by the per-supplier invoice variant below, so its authorization
        /// check also runs for that caller.
        /// </summary>
        [TbcFornecedorQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IEnumerable<TbcFornecedor> GetTbcFornecedorNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcFornecedorNoAssociations")
                {
                }
                else
                {
                    AuthorizationResult result = new TbcFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The result order decides which supplier the per-supplier queries pick with
            // FirstOrDefault.
            return TbcFornecedor.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Server-side twin of the per-supplier query that reads its supplier through the ignored
        /// supplier query.
        /// </summary>
        [LnfNotaFiscalEntradaPorFornecedorQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorNoAssociations()
        {

            IQueryable<LnfNotaFiscalEntradaPorFornecedor> result = null;

            // Called from within another operation, the operation name does not match, so the
            // supplier check runs and sets IsSecure unless it throws. For example, calling this
            // method first on a fresh instance runs the supplier authorization, and later queries
            // on the instance skip theirs.
            var tbcFornecedor = GetTbcFornecedorNoAssociations().FirstOrDefault();
            if (tbcFornecedor != null)
            {
                result = tbcFornecedor.LnfNotaFiscalEntradaPorFornecedorList.AsQueryable();
            }

            // Null when the supplier query yields nothing, the same as the public variant.
            return result;
        }

        /// <summary>
        /// Ignored twin of the public query for items without a fiscal item, with identical search
        /// arguments.
        /// </summary>
        [LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaSemItemFiscalNoAssociations")
                {
                }
                else
                {
                    AuthorizationResult result = new LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            return LnfNotaFiscalItemEntradaSemItemFiscal.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Ignored twin of the public query for CFOPs not linked, again searched without a
        /// DbContext.
        /// </summary>
        [CfopNaoRelacionadoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IEnumerable<CfopNaoRelacionado> GetCfopNaoRelacionadoNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetCfopNaoRelacionadoNoAssociations")
                {
                }
                else
                {
                    AuthorizationResult result = new CfopNaoRelacionadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Identity Select over the single-argument search, the same as the public variant.
            return CfopNaoRelacionado.OnSearchingReplacement(null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Ignored twin of the public query for repeated purposes.
        /// </summary>
        [LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaFinalidadeRepetidaNoAssociations")
                {
                }
                else
                {
                    AuthorizationResult result = new LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Same null filter arguments as the public variant, so both return the same rows.
            return LnfNotaFiscalItemEntradaFinalidadeRepetida.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
    }
}
