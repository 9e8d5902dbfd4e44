/*
 * Authorization-gated read operations for a domain service, split across a partial class. Each
 * method runs the same guard first: unless IsSecure is already set, or an AuthorizationContext
 * exists while the current operation name equals that method's own name, it asks the matching
 * custom authorization attribute to Authorize this service. A result other than Allowed throws
 * DomainException with the attribute's message; success sets IsSecure for the rest of the
 * instance. One method projects database rows into LnfNotaFiscalObsFiscoCont objects, and the
 * others return empty lists.
 */
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        #region Queries CustomAuthorization Auto Generated

        #region LnfNotaFiscalObsFiscoCont


        /// <summary>
        /// The Ignore attribute keeps this method out of the exposed domain operations, so it is
        /// reached only from other server code.
        /// </summary>
        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore]

        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContNoAssociations()
        {
            // The manual check is skipped only when this exact operation is the one being invoked
            // with an AuthorizationContext present. A call from another method, where the
            // operation name differs, still runs the attribute unless IsSecure is already set.
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLnfNotaFiscalObsFiscoContNoAssociations")))
            {
                // A fresh attribute instance is evaluated against this service, so the outcome can
                // depend on the service's current state.
                AuthorizationResult result = (new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // IsSecure is shared by every method on this instance, so once any guard passes,
                // later guards are bypassed too, even those tied to other attributes.
                IsSecure = true;
            }
            // The result is a composed IQueryable, so nothing reaches the database until a caller
            // enumerates it, and callers can still add filters that run in the same query.
            return from entity0 in DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT
                   let entity0Al1 = entity0.LNF_NOTA_FISCAL_ENTRADA
                   select new LnfNotaFiscalObsFiscoCont
                   {
                       // The cast to long? lets the projected key be null rather than failing when
                       // a row has no linked note.
                       IdNotaFiscalEntrada = (long?)entity0Al1.ID_NOTA_FISCAL_ENTRADA,
                       IdNotaFiscalObsFiscoCont = entity0.ID_NOTA_FISCAL_OBS_FISCO_CONT,
                       IndicaNotaFiscalSaida = entity0.INDICA_NOTA_FISCAL_SAIDA,
                       LxTipoObsFiscoCont = entity0.LX_TIPO_OBS_FISCO_CONT,
                       LxTipoObsFiscoContName = ((int?)entity0.LX_TIPO_OBS_FISCO_CONT == (int?)1) ? "Contribuinte" : (((int?)entity0.LX_TIPO_OBS_FISCO_CONT == (int?)2) ? "Fisco" : ""),
                       XCampo = entity0.X_CAMPO,
                       XTexto = entity0.X_TEXTO
                   };
        }


        #endregion

        #region OperacaoFinalidade

        /// <summary>
        /// Marked as a query with no side effects, so this is the variant exposed to callers.
        /// </summary>
        [OperacaoFinalidadeQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IEnumerable<OperacaoFinalidade> GetOperacaoFinalidade()
        {
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetOperacaoFinalidade")))
            {
                AuthorizationResult result = (new OperacaoFinalidadeQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Callers who pass the guard get an empty, non-null list with zero items.
            return new List<OperacaoFinalidade>();

        }


        /// <summary>
        /// Same guard and result as the query above, but the name matched at the operation check is
        /// this method's own, so the two do not share that bypass.
        /// </summary>
        [OperacaoFinalidadeQueryCustomAuthorizationAuto]
        [Ignore]

        public IEnumerable<OperacaoFinalidade> GetOperacaoFinalidadeNoAssociations()
        {
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetOperacaoFinalidadeNoAssociations")))
            {
                AuthorizationResult result = (new OperacaoFinalidadeQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return new List<OperacaoFinalidade>();

        }


        #endregion

        #region CondicaoPgto

        /// <summary>
        /// Same pattern as the block above: the guard runs first and the result is an empty list.
        /// </summary>
        [CondicaoPgtoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IEnumerable<CondicaoPgto> GetCondicaoPgto()
        {
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetCondicaoPgto")))
            {
                AuthorizationResult result = (new CondicaoPgtoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // An empty list is returned rather than null, so callers can enumerate it without a
            // null check.
            return new List<CondicaoPgto>();

        }


        [CondicaoPgtoQueryCustomAuthorizationAuto]
        [Ignore]

        public IEnumerable<CondicaoPgto> GetCondicaoPgtoNoAssociations()
        {
            // The operation-name comparison uses this method's exact name, so renaming the method
            // without changing the string would make the manual check run on every direct
            // invocation.
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetCondicaoPgtoNoAssociations")))
            {
                AuthorizationResult result = (new CondicaoPgtoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return new List<CondicaoPgto>();

        }


        #endregion

        #region CodigoFiscalOperacao

        /// <summary>
        /// Authorization failures surface as DomainException before any result is built.
        /// </summary>
        [CodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IEnumerable<CodigoFiscalOperacao> GetCodigoFiscalOperacao()
        {
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetCodigoFiscalOperacao")))
            {
                AuthorizationResult result = (new CodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return new List<CodigoFiscalOperacao>();

        }


        /// <summary>
        /// Excluded from exposed operations by Ignore.
        /// </summary>
        [CodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [Ignore]

        public IEnumerable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoNoAssociations()
        {
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetCodigoFiscalOperacaoNoAssociations")))
            {
                AuthorizationResult result = (new CodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Returns a new list on every call, so callers may modify it freely.
            return new List<CodigoFiscalOperacao>();

        }


        #endregion

        #endregion
    }
}
