/*
 * Four authorization attributes guard update, insert, delete and query on
 * LjvCondicaoPagamentoLimiteLoja, and three lookup classes carry rows for payment conditions,
 * economic groups and stores. The four attributes are identical except for the AuthorizationType
 * each passes on. Each allows a domain service whose IsSecure is true, and otherwise defers to
 * BeltaroAutorization.ValidateAuthorization with a fixed resource key and request headers.
 * Authorize lets code run the check directly: it stores the service in the instance field and then
 * calls IsAuthorized with no context. The lookup classes only hold values tagged with
 * serialization, display and FunctionalPoint metadata, and their setters just assign.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE
{
    using System;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

	/// <summary>
	/// Gates updates. It runs either through the framework, which supplies an AuthorizationContext,
	/// or through Authorize, which supplies none.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and read only when IsAuthorized gets a null context. A
        /// framework call never reads it, so the value left from an earlier Authorize call does not
        /// affect that path.
        /// </summary>
        private FormaPagamentoGEDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(FormaPagamentoGEDomainService)) as FormaPagamentoGEDomainService;
            // A null service cannot be checked for IsSecure, so it always falls through to the
            // header-based validation below.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The resource key joins assembly, namespace and entity type with '#'. Without a
            // service, headers come from ServiceHelper.GetHttpHeaders() instead of the service's
            // Headers property.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE#Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With no argument, the stored service becomes null. The call then resolves to
        /// ValidateAuthorization(Update, key, ServiceHelper.GetHttpHeaders()), and IsSecure is
        /// never consulted.
        /// </summary>
        public AuthorizationResult Authorize(FormaPagamentoGEDomainService domainService = null)
        {
            this._domainService = domainService;
            // IsAuthorized never reads the principal, so passing null for it changes nothing. The
            // null context is what makes the stored service be used.
            return this.IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Insert counterpart of the update attribute, with the same service lookup, IsSecure bypass,
	/// resource key and header source.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read only on a context-less IsAuthorized call.
        /// </summary>
        private FormaPagamentoGEDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(FormaPagamentoGEDomainService)) as FormaPagamentoGEDomainService;
            // IsSecure returns Allowed without any header-based check; a null service skips this
            // branch.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Validates AuthorizationType.Insert against the same entity key used by the other
            // three attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE#Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Omitting the argument sends the check through the current HTTP headers rather than a
        /// service's headers.
        /// </summary>
        public AuthorizationResult Authorize(FormaPagamentoGEDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Delete counterpart, differing from the others only in the AuthorizationType it validates.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service given to Authorize for the null-context path.
        /// </summary>
        private FormaPagamentoGEDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(FormaPagamentoGEDomainService)) as FormaPagamentoGEDomainService;
            // A secure service bypasses the delete check entirely.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Headers come from the service when one was resolved, otherwise from the ambient HTTP
            // request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE#Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Storing the argument before calling IsAuthorized is required, because the null context
        /// makes IsAuthorized read the field.
        /// </summary>
        public AuthorizationResult Authorize(FormaPagamentoGEDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Query counterpart; the same entity key is checked with AuthorizationType.Query.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Used only when IsAuthorized runs without a context.
        /// </summary>
        private FormaPagamentoGEDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(FormaPagamentoGEDomainService)) as FormaPagamentoGEDomainService;
            // If GetService finds no FormaPagamentoGEDomainService, or the found object is of
            // another type, the 'as' cast yields null and this branch is skipped.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Validates the query right with headers chosen the same way as in the other
            // attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE#Beltaro.Operacional.Loja.Apoio.BV.FormaPagamentoGE.LjvCondicaoPagamentoLimiteLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Example: Authorize(service) with service.IsSecure true returns Allowed with no header
        /// lookup. With IsSecure false it validates Query using service.Headers.
        /// </summary>
        public AuthorizationResult Authorize(FormaPagamentoGEDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Read-only lookup row for a payment condition, identified by IdCondicaoPagamento as declared
    /// in both the Key attribute and the FunctionalPoint Entities entry.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up LJV_CONDICAO_PAGAMENTO];DisplayName[Forma de Pagamento];Height[0];Width[0];Entities[LJV_CONDICAO_PAGAMENTO:IdCondicaoPagamento];EdmEntityName[LJV_CONDICAO_PAGAMENTO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLjvCondicaoPagamento
    {
        /// <summary>
        /// Limited to 10 characters by the StringLength on its property.
        /// </summary>
        private string _CodigoCondPagto;

        private string _DescCondicaoPgto;

        private int _IdCondicaoPagamento;

        /// <summary>
        /// The three dates are nullable and serialized as XML elements rather than attributes.
        /// </summary>
        private System.Nullable<global::System.DateTime> _DataCriacao;

        private System.Nullable<global::System.DateTime> _DataAtivar;

        private System.Nullable<global::System.DateTime> _DataDesativar;

        /// <summary>
        /// FunctionalPoint marks the field non-editable in its UI, even though Editable(true) is
        /// set. FilterDataKey ties it to column LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description = "", Order = 0, AutoGenerateField = true, Name = "Código da Forma de Pagamento")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
        [StringLength(10)]
        public string CodigoCondPagto
        {
            get
            {
                return this._CodigoCondPagto;
            }
            set
            {
                // The inequality guard only skips a redundant assignment; no change notification
                // or other side effect follows either way.
                if ((this._CodigoCondPagto != value))
                {
                    this._CodigoCondPagto = value;
                }
            }
        }

        /// <summary>
        /// Description text capped at 60 characters; shown second by Display Order 1.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description = "", Order = 1, AutoGenerateField = true, Name = "Forma de Pagamento")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
        [StringLength(60)]
        public string DescCondicaoPgto
        {
            get
            {
                return this._DescCondicaoPgto;
            }
            set
            {
                if ((this._DescCondicaoPgto != value))
                {
                    this._DescCondicaoPgto = value;
                }
            }
        }

        /// <summary>
        /// The key column has AutoGenerateField false, so it is not shown in generated UI but still
        /// travels through serialization.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description = "", Order = 2, AutoGenerateField = false, Name = "Id Condicao Pagamento")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
        public int IdCondicaoPagamento
        {
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // Plain int comparison; the default of zero is a valid stored value, with no
                // marker for an unset key.
                if ((_IdCondicaoPagamento != value))
                {
                    _IdCondicaoPagamento = value;
                }
            }
        }

        /// <summary>
        /// Nullable dates are written as XmlElement because XmlSerializer cannot emit a Nullable
        /// value as an attribute.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Description = "", Order = 3, AutoGenerateField = true, Name = "Data de Cadastro")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DATA_CRIACAO]")]
        public System.Nullable<global::System.DateTime> DataCriacao
        {
            get
            {
                return this._DataCriacao;
            }
            set
            {
                // Lifted comparison treats null and a date as unequal, so assigning null after a
                // date clears the field.
                if ((_DataCriacao != value))
                {
                    _DataCriacao = value;
                }
            }
        }

        /// <summary>
        /// Start of validity, ordered fourth in the display.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Description = "", Order = 4, AutoGenerateField = true, Name = "Vigência Inicial")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DATA_ATIVAR]")]
        public System.Nullable<global::System.DateTime> DataAtivar
        {
            get
            {
                return this._DataAtivar;
            }
            set
            {
                if ((_DataAtivar != value))
                {
                    _DataAtivar = value;
                }
            }
        }

        /// <summary>
        /// End of validity; nothing here checks it against DataAtivar.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Description = "", Order = 5, AutoGenerateField = true, Name = "Vigência Final")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CONDICAO_PAGAMENTO.DATA_DESATIVAR]")]
        public System.Nullable<global::System.DateTime> DataDesativar
        {
            get
            {
                return this._DataDesativar;
            }
            set
            {
                if ((_DataDesativar != value))
                {
                    _DataDesativar = value;
                }
            }
        }
    }

    /// <summary>
    /// Lookup row for an economic group, keyed by IdGpecon, which is visible in generated UI unlike
    /// most other keys here.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcGrupoEconomico
    {
        private int _IdGpecon;

        private string _DescGrupoEconomico;

        /// <summary>
        /// Being both Key and XmlAttribute, the id is a non-nullable int, so it always serializes,
        /// defaulting to zero.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description = "", Order = 0, AutoGenerateField = true, Name = "Código do Grupo Econômico")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }

        /// <summary>
        /// Group description, capped at 60 characters.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description = "", Order = 1, AutoGenerateField = true, Name = "Grupo Econômico")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [StringLength(60)]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                if ((this._DescGrupoEconomico != value))
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }
    }

    /// <summary>
    /// Query para retorno de Loja
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// Store code, up to 20 characters, displayed first.
        /// </summary>
        private string _CodLoja;

        private string _DescLoja;

        private System.Nullable<int> _IdLoja;

        private System.Nullable<int> _IdGpeconLoja;

        /// <summary>
        /// Display Order 0 puts the code ahead of the description in generated layouts.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description = "", Order = 0, AutoGenerateField = true, Name = "Código da Loja")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [StringLength(20)]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if ((this._CodLoja != value))
                {
                    this._CodLoja = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description = "", Order = 1, AutoGenerateField = true, Name = "Loja")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [StringLength(60)]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                    this._DescLoja = value;
                }
            }
        }

        /// <summary>
        /// The key is nullable, so it serializes as an XmlElement. A null id round-trips as absent
        /// rather than as zero.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true)]
        [Display(Description = "", Order = 2, AutoGenerateField = false, Name = "Id Loja")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public System.Nullable<int> IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Nullable comparison: going from null to 5 or from 5 to null both count as a
                // change and assign.
                if ((this._IdLoja != value))
                {
                    this._IdLoja = value;
                }
            }
        }

        /// <summary>
        /// FilterDataKey reaches TBC_GRUPO_ECONOMICO.ID_GPECON through LJV_LOJA, the same column
        /// that backs IdGpecon in the economic group lookup. This lets a store be matched to its
        /// group.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Description = "", Order = 3, AutoGenerateField = false, Name = "Id Gpecon Loja")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public System.Nullable<int> IdGpeconLoja
        {
            get
            {
                return this._IdGpeconLoja;
            }
            set
            {
                // A store without an economic group keeps null here, and assigning null again
                // leaves it unchanged.
                if ((this._IdGpeconLoja != value))
                {
                    this._IdGpeconLoja = value;
                }
            }
        }
    }
}
