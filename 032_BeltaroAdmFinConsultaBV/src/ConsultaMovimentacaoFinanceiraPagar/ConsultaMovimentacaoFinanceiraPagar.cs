/*
 * Guards the payables movement query with four permission attributes and declares the row shapes
 * of its look-ups. Each attribute first finds a domain service. It takes it from the framework's
 * AuthorizationContext when used as an attribute, or from the instance handed to Authorize when
 * called from code. A service reporting IsSecure passes at once; otherwise ValidateAuthorization
 * is asked for one permission kind on a single resource key, with the service's headers or,
 * lacking a service, the current HTTP headers. The four attribute classes differ only in the
 * AuthorizationType they send. The look-up classes are data contracts whose properties map by
 * FilterDataKey to TBC_FILIAL, FIN_CONTA and TBC_PFJ columns, each with an integer [Key].
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar
{
    /// <summary>
    /// Checks Query permission on FinMovimentacaoFinanceiraPagar, as an attribute on the operation or by a direct call
    /// through Authorize (the shape of the receivables screen's attribute).
    /// </summary>
    public class FinMovimentacaoFinanceiraPagarQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service last passed to Authorize. IsAuthorized reads it only when it runs
        /// without a context, and a later Authorize() with no argument sets it back to null.
        /// </summary>
        private ConsultaMovimentacaoFinanceiraPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context marks the direct path through Authorize, so the stored field is used.
            // Otherwise the service comes from the context, and the as cast gives null when the
            // context returns nothing of that type.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMovimentacaoFinanceiraPagarDomainService)) as ConsultaMovimentacaoFinanceiraPagarDomainService;
            // A secure service short-circuits to Allowed with no permission lookup. Otherwise the
            // Query check runs, with headers from the service when there is one and from
            // ServiceHelper.GetHttpHeaders when there is not. Example: Authorize() with no
            // argument leaves the service null, so the result is a Query check against the current
            // request's headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the attribute pipeline run the same decision as the declarative use,
        /// optionally for a given service instance.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaMovimentacaoFinanceiraPagarDomainService domainService = null)
        {
            // Must be stored before the call below, because IsAuthorized looks at this field only
            // when its context argument is null.
            this._domainService = domainService;
            // Passing null for the context is what routes IsAuthorized to the field just set; the
            // principal argument is null too.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks Update permission on FinMovimentacaoFinanceiraPagar, as an attribute on the operation or by a direct call
    /// through Authorize (the shape of the receivables screen's attribute).
    /// </summary>
    public class FinMovimentacaoFinanceiraPagarUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMovimentacaoFinanceiraPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same service resolution as the Query attribute: the stored field on the direct path,
            // the context's service otherwise.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMovimentacaoFinanceiraPagarDomainService)) as ConsultaMovimentacaoFinanceiraPagarDomainService;
            // Asks for Update permission on the same resource key the Query attribute uses; a
            // service with IsSecure still bypasses the check.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaMovimentacaoFinanceiraPagarDomainService domainService = null)
        {
            // Stored first so that IsAuthorized(null, null) below reads this instance.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks Insert permission on FinMovimentacaoFinanceiraPagar, as an attribute on the operation or by a direct call
    /// through Authorize (the shape of the receivables screen's attribute).
    /// </summary>
    public class FinMovimentacaoFinanceiraPagarInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMovimentacaoFinanceiraPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same service resolution as the other attributes in this file.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMovimentacaoFinanceiraPagarDomainService)) as ConsultaMovimentacaoFinanceiraPagarDomainService;
            // Asks for Insert permission on the same resource key; IsSecure on the resolved
            // service bypasses the check.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaMovimentacaoFinanceiraPagarDomainService domainService = null)
        {
            // Stored first so that IsAuthorized(null, null) below reads this instance.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks Delete permission on FinMovimentacaoFinanceiraPagar, as an attribute on the operation or by a direct call
    /// through Authorize (the shape of the receivables screen's attribute).
    /// </summary>
    public class FinMovimentacaoFinanceiraPagarDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMovimentacaoFinanceiraPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same service resolution as the other attributes in this file.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMovimentacaoFinanceiraPagarDomainService)) as ConsultaMovimentacaoFinanceiraPagarDomainService;
            // Asks for Delete permission on the same resource key; IsSecure on the resolved
            // service bypasses the check.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar.FinMovimentacaoFinanceiraPagar", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaMovimentacaoFinanceiraPagarDomainService domainService = null)
        {
            // Stored first so that IsAuthorized(null, null) below reads this instance.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>Branches (TBC_FILIAL) offered as the accounting head office; the view narrows them to active head offices.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Matriz Contábil];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialMatrizContabil_CMFP
    {
        /// <summary>
        /// Text code of the head office, mapped to TBC_FILIAL.CODIGO_FILIAL, the same column as
        /// LookUpTbcFilial.CodigoFilial.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoMatrizContabil { get; set; }
        /// <summary>
        /// Key of the look-up, TBC_FILIAL.ID_FILIAL_PFJ; LookUpTbcFilial uses the same column as
        /// its key, so both look-ups name a branch by the same id.
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }
        /// <summary>
        /// Read by OnLookingUpLookUpTbcFilialMatrizContabil_CMFP, which keeps only rows where this
        /// is true.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.INDICA_MATRIZ_CONTABIL]")]
        public bool IndicaMatrizContabil { get; set; }
        /// <summary>
        /// Exposes the branch's NOME_FILIAL under the name MatrizContabil.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string MatrizContabil { get; set; }
        /// <summary>
        /// Read by the same look-up filter, which keeps only rows where this is false.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.INATIVO]")]
        public bool Inativo { get; set; }
    }

    /// <summary>Financial accounts (FIN_CONTA) with the kind of their group.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Conta Corrente];EdmEntityName[FIN_CONTA]")]
    public class LookUpFinContaFinanceira
    {
        /// <summary>
        /// Read through FIN_CONTA's FIN_CONTA_TIPO relation, per its FilterDataKey path, and
        /// declared as a nullable short.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
        public short? LxContaTipo { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
        public string DescContaFinanceira { get; set; }
        /// <summary>
        /// The integer id is the key, while ContaFinanceira holds the account code as text.
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.ID_CONTA_FINANCEIRA]")]
        public int IdContaFinanceira { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
        public string ContaFinanceira { get; set; }
    }

    /// <summary>Suppliers (TBC_PFJ).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Fornecedor];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj { get; set; }
        /// <summary>
        /// Key of the supplier look-up, from TBC_PFJ.ID_PFJ; CodigoPfj is the text code shown
        /// beside NomeFantasiaApelido.
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfj { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido { get; set; }
    }

    /// <summary>Branches (TBC_FILIAL).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Filial];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }
        /// <summary>
        /// Key of the branch look-up, the same column LookUpTbcFilialMatrizContabil_CMFP uses as
        /// its key.
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }
        /// <summary>
        /// Read by OnLookingUpLookUpTbcFilial, which keeps only rows where this is false.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.INATIVO]")]
        public bool Inativo { get; set; }
    }

    /// <summary>Financial accounts (FIN_CONTA); the members are those of the other modules' LookUpFinConta look-ups (inferred).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Conta];EdmEntityName[FIN_CONTA]")]
    public class LookUpFinConta
    {
        /// <summary>
        /// Maps the same four FIN_CONTA columns as LookUpFinContaFinanceira, in another member
        /// order and under the display name Conta.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
        public string ContaFinanceira { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
        public string DescContaFinanceira { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
        public short? LxContaTipo { get; set; }
        /// <summary>
        /// Key of this account look-up, the same ID_CONTA_FINANCEIRA column
        /// LookUpFinContaFinanceira uses as its key.
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.ID_CONTA_FINANCEIRA]")]
        public int IdContaFinanceira { get; set; }
    }
}
