/*
 * Gives the search queries of three look-up entities: operation purposes, payment terms and fiscal
 * operation codes. Each method first checks its entity's query authorization, unless the instance
 * is already marked secure or this very operation is running under an authorization context. It
 * then returns a new empty list, whatever search it is given. The by-key look-ups of these
 * entities go through the NoAssociations variants, so they share the same check.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    // The search queries of the screen's three client-side entities. The piece that held them
    // (NotaFiscalEntradaDomainService.23) is another version over model types that exist nowhere;
    // these follow the screen's own GetOperacaoFinalidade (piece .11): authorize, then an empty list.
    public partial class NotaFiscalEntradaDomainService
    {
        [OperacaoFinalidadeQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<OperacaoFinalidade> GetOperacaoFinalidadeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check is skipped when IsSecure is already true, or when AuthorizationContext is
            // set and the current service operation has this method's name, since the method's own
            // attribute covers that call. Otherwise the attribute is run by hand.
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetOperacaoFinalidadeByEntitySearch")))
            {
                AuthorizationResult result = (new OperacaoFinalidadeQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Any result other than Allowed throws a DomainException with the result's
                // message.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // After one passing check IsSecure is true. From then on, calls on this instance
                // skip the check in every method here, not only this entity's.
                IsSecure = true;
            }
            // Neither search argument is read; the result is always empty.
            return new List<OperacaoFinalidade>();
        }

        [OperacaoFinalidadeQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<OperacaoFinalidade> GetOperacaoFinalidadeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same check as above, matched on this method's own name.
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetOperacaoFinalidadeByEntitySearchNoAssociations")))
            {
                AuthorizationResult result = (new OperacaoFinalidadeQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return new List<OperacaoFinalidade>();
        }

        [CondicaoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<CondicaoPgto> GetCondicaoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same check, using the payment-term attribute and this method's name.
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetCondicaoPgtoByEntitySearch")))
            {
                AuthorizationResult result = (new CondicaoPgtoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return new List<CondicaoPgto>();
        }

        [CondicaoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<CondicaoPgto> GetCondicaoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetCondicaoPgtoByEntitySearchNoAssociations")))
            {
                AuthorizationResult result = (new CondicaoPgtoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return new List<CondicaoPgto>();
        }

        [CodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same check, using the fiscal-operation-code attribute and this method's name.
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetCodigoFiscalOperacaoByEntitySearch")))
            {
                AuthorizationResult result = (new CodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return new List<CodigoFiscalOperacao>();
        }

        [CodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same check as the other fiscal-operation-code search, matched on this method's own
            // name.
            if (!IsSecure && !(AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetCodigoFiscalOperacaoByEntitySearchNoAssociations")))
            {
                AuthorizationResult result = (new CodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return new List<CodigoFiscalOperacao>();
        }

    }
}
