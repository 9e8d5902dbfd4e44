/*
 * Eight authorization attributes gate Update, Insert, Delete and Query against one LjvCtrl
 * resource key. Five serializable lookup classes expose keyed rows of LJV_LOJA, LJV_VENDEDOR,
 * TBC_FILIAL, TBC_GRUPO_ECONOMICO and LJV_TIPO_PGTO as data contracts. Each attribute resolves a
 * ConsultaIntegracaoLojaDomainService and allows at once when its IsSecure is true. Otherwise it
 * passes the operation type, the key and the headers to BeltaroAutorization.ValidateAuthorization.
 * Authorize has no context, so it stores the service in a field that IsAuthorized then reads.
 * Annotations on the lookup properties set validation lengths, key identity, display order and XML
 * shape.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Authentication;
    using System;

    using global::Beltaro.Business.Tools;
    using global::Beltaro.Operacional.BM;
    using global::Beltaro.Tools;

    /// <summary>
    /// Update check on LjvCtrl. Unlike the other seven attributes here, a stored service wins over
    /// the context, and the context is searched only when the field is null.
    /// </summary>
    public class LjvCtrlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; IsAuthorized reads it but keeps a service found in the context local
        /// to that call.
        /// </summary>
        private ConsultaIntegracaoLojaDomainService _domainService = null;

        /// <summary>
        /// The principal is ignored. For example, if the field holds a service whose IsSecure is
        /// true, the result is Allowed even when the context carries a different service.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            ConsultaIntegracaoLojaDomainService domainService = this._domainService;
            if ((domainService == null))
            {
                // A null context, as passed by Authorize, leaves the service null; the "as" cast
                // also yields null when the registered service has another type.
                domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(ConsultaIntegracaoLojaDomainService)) as ConsultaIntegracaoLojaDomainService));
            }
            // Only an IsSecure of exactly true skips the central check. Any other value, or a
            // missing service, falls through to ValidateAuthorization.
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // Without a service, the headers come from ServiceHelper.GetHttpHeaders() rather than
            // the service's Headers.
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoLojaDomainService domainService = null)
		{
            // The check runs without a context, so the outcome depends on this argument alone.
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }

    /// <summary>
    /// Insert check on LjvCtrl. Here a non-null context takes priority and the stored field is read
    /// only when the context is null, which is the reverse of the update attribute above.
    /// </summary>
    public class LjvCtrlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            // A context that lacks a ConsultaIntegracaoLojaDomainService leaves domainService
            // null, even if Authorize stored one earlier.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoLojaDomainService)) as ConsultaIntegracaoLojaDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // Passes AuthorizationType.Insert with the same LjvCtrl key that all eight attributes
            // in this file use.
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        /// <summary>
        /// Stores the argument, then evaluates with a null context, so the field alone decides
        /// which service, if any, is used.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoLojaDomainService domainService = null)
		{
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }

    /// <summary>
    /// Delete check on LjvCtrl, which resolves the service the same way as the insert attribute.
    /// </summary>
    public class LjvCtrlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoLojaDomainService)) as ConsultaIntegracaoLojaDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // Reached when IsSecure is not true or there is no service. For example, Authorize()
            // with no argument sends Delete, the LjvCtrl key and ServiceHelper's headers.
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoLojaDomainService domainService = null)
		{
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }

    /// <summary>
    /// Query check on LjvCtrl, the fourth operation type in this set, using the context-first
    /// resolution.
    /// </summary>
    public class LjvCtrlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoLojaDomainService)) as ConsultaIntegracaoLojaDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // A service whose IsSecure is true never reaches this call, so secure services skip
            // the Query permission lookup entirely.
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        /// <summary>
        /// The field persists after the call, so a later IsAuthorized with a null context reuses
        /// this service.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoLojaDomainService domainService = null)
		{
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }

    /// <summary>
    /// Starts a second set named Conferencia. It passes the same LjvCtrl key and Update type as
    /// LjvCtrlUpdateCustomAuthorizationAutoAttribute, but it resolves the service context-first.
    /// </summary>
    public class LjvCtrlConferenciaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoLojaDomainService)) as ConsultaIntegracaoLojaDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // The arguments here match those of the plain LjvCtrl update attribute: Update, the
            // LjvCtrl key and the chosen headers.
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoLojaDomainService domainService = null)
		{
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }

    /// <summary>
    /// Conferencia insert check. Its body is the same as
    /// LjvCtrlInsertCustomAuthorizationAutoAttribute's.
    /// </summary>
    public class LjvCtrlConferenciaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoLojaDomainService)) as ConsultaIntegracaoLojaDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        /// <summary>
        /// With a null argument, the field is cleared, which also drops any service kept from an
        /// earlier call.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoLojaDomainService domainService = null)
		{
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }

    /// <summary>
    /// Conferencia delete check, with the same body as the LjvCtrl delete attribute.
    /// </summary>
    public class LjvCtrlConferenciaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoLojaDomainService)) as ConsultaIntegracaoLojaDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoLojaDomainService domainService = null)
		{
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }

    /// <summary>
    /// Conferencia query check. Like every attribute in this file, it ignores the principal
    /// argument.
    /// </summary>
    public class LjvCtrlConferenciaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaIntegracaoLojaDomainService)) as ConsultaIntegracaoLojaDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // Same Query type and LjvCtrl key as LjvCtrlQueryCustomAuthorizationAutoAttribute, so
            // both attributes ask ValidateAuthorization with identical arguments.
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoLojaDomainService domainService = null)
		{
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }

    /// <summary>
    /// Serializable LJV_LOJA row keyed by IdLoja. IsReference=false makes DataContractSerializer
    /// write a shared instance as separate copies, with no object-identity tracking.
    /// </summary>
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];" +
        "EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        private string _CodLoja;

        private string _DescLoja;

        private int _IdLoja;

        /// <summary>
        /// StringLength(20) lets DataAnnotations validation reject longer codes. Display Order 0
        /// puts this column first among the three.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLengthAttribute(20)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // Assigning an equal value leaves the field alone. The string comparison is by
                // value, so an equal string held in a different instance is not stored.
                if ((this._CodLoja != value))
                {
                    this._CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Limited to 60 characters and shown second through Display Order 1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLengthAttribute(60)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if ((this._IdLoja != value))
                {
                    this._IdLoja = value;
                }
            }
        }
    }
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_VENDEDOR];DisplayName[Vendedor];Height[0];Width[0];Entities[LJV_VEN" +
        "DEDOR:IdVendedor];EdmEntityName[LJV_VENDEDOR]")]
    public class LookUpLjvVendedor
    {
        private int _IdVendedor;

        private string _NomeVendedor;

        /// <summary>
        /// Key column, shown at Order 0. As an int, it reads 0 on a new instance until a value is
        /// assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Vendedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.ID_VENDEDOR]")]
        public int IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                if ((this._IdVendedor != value))
                {
                    this._IdVendedor = value;
                }
            }
        }

        /// <summary>
        /// Allows up to 120 characters, the longest limit among the lookup classes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Vendedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLengthAttribute(120)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.NOME_VENDEDOR]")]
        public string NomeVendedor
        {
            get
            {
                return this._NomeVendedor;
            }
            set
            {
                // Null and a non-null string compare unequal, so clearing a name to null is
                // stored, while setting the same text again is skipped.
                if ((this._NomeVendedor != value))
                {
                    this._NomeVendedor = value;
                }
            }
        }
    }

    /// <summary>
    /// Serializable TBC_FILIAL row keyed by IdFilialPfj, as Entities[TBC_FILIAL:IdFilialPfj] on the
    /// class also lists.
    /// </summary>
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL" +
        ":IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        private string _CodigoFilial;

        private string _NomeFilial;

        private int _IdFilialPfj;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código da Filial", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLengthAttribute(18)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this._CodigoFilial = value;
                }
            }
        }

        /// <summary>
        /// The only field of this class with AutoGenerateField true, so a generated view shows
        /// NomeFilial alone.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLengthAttribute(60)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if ((this._NomeFilial != value))
                {
                    this._NomeFilial = value;
                }
            }
        }

        /// <summary>
        /// Key with AutoGenerateField false. Being an int, it defaults to 0 for a new instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id. Filial", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this._IdFilialPfj = value;
                }
            }
        }
    }
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUP" +
        "O_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        private int _IdGpecon;

        private string _DescGrupoEconomico;

        /// <summary>
        /// Integer key shown first (Order 0). Unlike the other lookups' keys, it has
        /// AutoGenerateField true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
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
        /// Description limited to 60 characters and shown after the key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLengthAttribute(60)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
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
    /// Serializable LJV_TIPO_PGTO row. Its FunctionalPoint text has no Entities segment, unlike the
    /// other four lookups.
    /// </summary>
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_TIPO_PGTO];DisplayName[Tipo de Pagamento];Height[0];Width[0];EdmEntityNam" +
        "e[LJV_TIPO_PGTO]")]
    public class LookUpLjvTipoPgto
    {
        private string _DescTipoPgto;

        /// <summary>
        /// Nullable byte, so a row may carry no key value at all, and present values range from 0
        /// to 255.
        /// </summary>
        private byte? _LxIdTipoPgto;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLengthAttribute(60)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
        public string DescTipoPgto
        {
            get
            {
                return this._DescTipoPgto;
            }
            set
            {
                if ((this._DescTipoPgto != value))
                {
                    this._DescTipoPgto = value;
                }
            }
        }

        /// <summary>
        /// Uses XmlElement instead of XmlAttribute because XmlSerializer cannot write a
        /// Nullable&lt;T&gt; as an attribute. KeyAttribute still marks it as the identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [KeyAttribute()]
        [global::System.Xml.Serialization.XmlElement()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Id Tipo Pgto", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
        public byte? LxIdTipoPgto
        {
            get
            {
                return this._LxIdTipoPgto;
            }
            set
            {
                // This is a lifted comparison: null against a value is unequal. So null to 5 or 5
                // to null is stored, and null to null is skipped.
                if ((this._LxIdTipoPgto != value))
                {
                    this._LxIdTipoPgto = value;
                }
            }
        }
    }
}
