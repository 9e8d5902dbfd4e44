/*
 * Declares part of the DocumentoMov entity and four authorization attributes that guard update,
 * insert, delete and query on DocumentoDetalhe. The entity's string properties validate a new
 * value and raise changing and changed notifications around the write. A temporary integer key
 * falls back to IdDocumentoMov, and an association links each row to its DocumentoDetalhe through
 * a three-column key. Each attribute resolves a DocumentoDetalheDomainService, either from the
 * authorization context or from a field set by Authorize. It allows the call outright when that
 * service is secure, and otherwise hands the decision to BeltaroAutorization.ValidateAuthorization
 * with the service's headers or the current HTTP headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.View.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    #region Entidade Principal DocumentoMov
    public partial class DocumentoMov : Beltaro.Data.Entity
    {
        #region Atributos
        /// <summary>
        /// Parcela is published as a data member and XML attribute; its FunctionalPoint metadata
        /// marks it nullable and excluded as a filter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"Parcela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Parcela", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string Parcela
        {
            get
            {
                return _Parcela;
            }
            set
            {
                // Assigning the current value does nothing: no validation runs and no
                // notifications are raised.
                if (_Parcela != value)
                {
                    // Validation runs before the changing notification and the write, so if
                    // ValidateProperty throws, the field keeps its old value and no notification
                    // is sent.
                    this.ValidateProperty("Parcela", value);
                    this.RaiseDataMemberChanging("Parcela");
                    _Parcela = value;
                    this.RaiseDataMemberChanged("Parcela");
                }
            }
        }

        /// <summary>
        /// ChaveData is also one of the three columns joining this row to DocumentoDetalhe, so
        /// changing it changes which detail record the association matches.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"ChaveData", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Chave Data", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string ChaveData
        {
            get
            {
                return _ChaveData;
            }
            set
            {
                // Same guarded sequence as Parcela: an equal value skips everything; otherwise the
                // code validates, raises changing, writes, then raises changed.
                if (_ChaveData != value)
                {
                    this.ValidateProperty("ChaveData", value);
                    this.RaiseDataMemberChanging("ChaveData");
                    _ChaveData = value;
                    this.RaiseDataMemberChanged("ChaveData");
                }
            }
        }

        #region Temporary key -IdDocumentoMov
        /// <summary>
        /// Hidden from generated UI (AutoGenerateField false); it holds a key that can differ from
        /// IdDocumentoMov.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"TemporaryIdDocumentoMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Documento Mov (Tmp)", Description = @"Temporary Key", Order = 0, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        public int TemporaryIdDocumentoMov
        {
            get
            {
                // Lazily seeded: while IsNullOrEmpty reports the field empty, a read copies
                // _IdDocumentoMov into it. Once it holds a non-empty value, later reads return
                // that value even if _IdDocumentoMov changes.
                if (_TemporaryIdDocumentoMov.IsNullOrEmpty())
                    _TemporaryIdDocumentoMov = _IdDocumentoMov;
                return _TemporaryIdDocumentoMov;
            }
            set
            {
                // Unlike the other properties, this setter neither validates nor raises change
                // notifications.
                if (!(_TemporaryIdDocumentoMov == value))
                    _TemporaryIdDocumentoMov = value;
            }
        }
        #endregion Temporary key

        /// <summary>
        /// The association pairs IdDocumento, IdOperacaoFinalidade and ChaveData on this side with
        /// the same names on DocumentoDetalhe, and IsForeignKey marks this entity as the side
        /// holding them. XmlIgnore and SoapIgnore keep the navigation property out of XML and SOAP
        /// serialization, while Include lets it travel with query results.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = @"DocumentoDetalhe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [IncludeAttribute()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_DocumentoDetalhe_DocumentoMov", "IdDocumento,IdOperacaoFinalidade,ChaveData", "IdDocumento,IdOperacaoFinalidade,ChaveData", IsForeignKey = true)]
        public DocumentoDetalhe DocumentoDetalhe
        {
            get
            {
                return _DocumentoDetalhe;
            }

            set
            {
                // Compared by reference, so assigning a different instance with equal values still
                // replaces the field and raises the notification.
                if (!ReferenceEquals(_DocumentoDetalhe, value))
                {
                    this._DocumentoDetalhe = value;
                    // Only RaisePropertyChanged is used here; the navigation property gets no
                    // validation and no changing notification.
                    RaisePropertyChanged("DocumentoDetalhe");
                }
            }
        }
        #endregion Atributos

        #region Extensibilidade do Método

        /// <summary>
        /// Construtor de inicialização da entidade.
        /// </summary>
        public DocumentoMov()
        {
        }

        #endregion
    }
    #endregion Entidade Principal DocumentoMov

    /// <summary>
    /// Update guard for DocumentoDetalhe; the insert, delete and query attributes below differ from
    /// it only in the AuthorizationType they pass on.
    /// </summary>
    public class DocumentoRateioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read only when IsAuthorized runs without an authorization context.
        /// </summary>
        private DocumentoDetalheDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
            // A secure service short-circuits the check; a null service, or one that is not
            // secure, falls through to ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // When no service was found, headers come from the current HTTP request through
            // ServiceHelper; otherwise the service's own Headers are used. The key string is
            // identical in all four attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets code run the check directly, outside the attribute pipeline. Passing no service
        /// leaves the decision to ValidateAuthorization with HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {            
            // Must be stored before the call below, because IsAuthorized with a null context reads
            // this field instead of asking a context for the service.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert guard; same flow as the update attribute, passing AuthorizationType.Insert.
    /// </summary>
    public class DocumentoRateioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DocumentoDetalheDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Only AuthorizationType.Insert distinguishes this call from the update check; the
            // entity key and header choice are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {            
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete guard; same flow, passing AuthorizationType.Delete.
    /// </summary>
    public class DocumentoRateioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DocumentoDetalheDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // A non-secure or missing service sends delete requests to ValidateAuthorization under
            // the same entity key as the other operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {            
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query guard; same flow, passing AuthorizationType.Query, so reads are checked under the same
    /// entity key as writes.
    /// </summary>
    public class DocumentoRateioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DocumentoDetalheDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {            
            // The stored service stays on this attribute instance after the call and is reused by
            // any later context-free check on it.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
