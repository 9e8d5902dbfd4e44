#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;

    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    public partial class ConsultaMetaLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
    }

    /// <summary>
    /// With IsReference=false, DataContractSerializer writes each instance by value without
    /// reference ids. Two properties carry [Key], so a record is identified by the pair
    /// IdMetaCenario plus IdLoja, and the two string columns are only descriptive.
    /// </summary>
    [Serializable, DataContract(IsReference = false), FunctionalPoint("ClassDescription[];DisplayName[LOJA];Height[0];Width[0];EdmEntityName[LJV_META_PERIODO]")]
    public class LookUpLjvMetaPeriodo
    {
        #region Propriedades

        /// <summary>
        /// Because the class is [Serializable], binary formatters serialize these private fields
        /// directly, while DataContractSerializer and XmlSerializer go through the attributed
        /// public properties.
        /// </summary>
        private int _IdMetaCenario;
        private string _CodLoja;
        private string _DescLoja;
        private int _IdLoja;
        /// <summary>
        /// First half of the composite key; AutoGenerateField=false keeps it out of automatically
        /// generated display fields while it still takes part in identity.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Meta Cenario", Description = "", Order = 0, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO]")]
        public int IdMetaCenario
        {
            get
            {
                return this._IdMetaCenario;
            }

            set
            {
                // The setter writes only when the value differs, and no change notification is
                // raised, so assigning an equal value is a no-op and the result matches a plain
                // assignment; every setter in this document follows the same pattern.
                if (this._IdMetaCenario != value)
                {
                    this._IdMetaCenario = value;
                }
            }
        }

        /// <summary>
        /// StringLength(20) is enforced only when data-annotation validation runs, not by the
        /// setter, so a 21-character code is stored here and fails later at validation.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Loja", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }

            set
            {
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Loja", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }

            set
            {
                if (this._DescLoja != value)
                {
                    this._DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Second half of the composite key: rows with IdMetaCenario 3 and IdLoja 10 and 11 are two
        /// distinct records even if their codes and descriptions match.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 3, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }

            set
            {
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }

        #endregion // Propriedades
    }

    /// <summary>
    /// Scenario lookup with two [Key] properties, IdMetaCenario and the nullable IdGpecon, so
    /// identity includes the economic-group id, which can be null.
    /// </summary>
    [Serializable, DataContract(IsReference = false), FunctionalPoint("ClassDescription[];DisplayName[Cenário];Height[0];Width[0];EdmEntityName[LJV_META_CENARIO]")]
    public class LookUpLjvMetaCenario
    {
        #region Propriedades

        private int _IdMetaCenario;
        private string _DescCenario;
        private bool _IndicaPrincipal;
        /// <summary>
        /// Nullable so a scenario can carry no group value.
        /// </summary>
        private int? _IdGpecon;
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Cenário", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.ID_META_CENARIO]")]
        public int IdMetaCenario
        {
            get
            {
                return this._IdMetaCenario;
            }

            set
            {
                if (this._IdMetaCenario != value)
                {
                    this._IdMetaCenario = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cenário", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.DESC_CENARIO]")]
        public string DescCenario
        {
            get
            {
                return this._DescCenario;
            }

            set
            {
                if (this._DescCenario != value)
                {
                    this._DescCenario = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Principal", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_META_CENARIO.INDICA_PRINCIPAL]")]
        public bool IndicaPrincipal
        {
            get
            {
                return this._IndicaPrincipal;
            }

            set
            {
                if (this._IndicaPrincipal != value)
                {
                    this._IndicaPrincipal = value;
                }
            }
        }

        /// <summary>
        /// Uses XmlElement rather than XmlAttribute because XmlSerializer cannot write a
        /// Nullable&lt;T&gt; member as an attribute. In the setter, the lifted != treats null
        /// against 5 as different and null against null as equal, so null is stored only when the
        /// field held a value.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int? IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }

            set
            {
                if (this._IdGpecon != value)
                {
                    this._IdGpecon = value;
                }
            }
        }

        #endregion // Propriedades
    }

    /// <summary>
    /// Keyed by IdLoja alone, which is also the property named in the Entities entry of the
    /// FunctionalPoint string; the description, dates and prize flag do not take part in identity.
    /// </summary>
    [Serializable, DataContract(IsReference = false), FunctionalPoint("ClassDescription[];DisplayName[Período da Comissão];Height[0];Width[0];Entities[LJV_COMISSAO_PERIODO_LOJA:IdLoja];EdmEntityName[LJV_COMISSAO_PERIODO_LOJA]")]
    public class LookUpLjvComissaoPeriodoLoja
    {
        #region Propriedades

        private string _DescComissaoPeriodo;
        private string _CodLoja;
        private string _DescLoja;
        private int _IdLoja;
        /// <summary>
        /// Both period bounds are nullable, and this class places no ordering rule between them, so
        /// a start after the end is accepted here.
        /// </summary>
        private DateTime? _DataInicialPeriodo;
        private DateTime? _DataFinalPeriodo;
        private bool _IndicaPremioVendedor;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição do Período da Comissão", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.LJV_COMISSAO_PERIODO.DESC_COMISSAO_PERIODO]")]
        public string DescComissaoPeriodo
        {
            get
            {
                return this._DescComissaoPeriodo;
            }

            set
            {
                if (this._DescComissaoPeriodo != value)
                {
                    this._DescComissaoPeriodo = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }

            set
            {
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }

            set
            {
                if (this._DescLoja != value)
                {
                    this._DescLoja = value;
                }
            }
        }

        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 3, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }

            set
            {
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }

        /// <summary>
        /// XmlElement for the same reason as the other nullable members: XmlSerializer refuses
        /// Nullable&lt;T&gt; as an attribute.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Data Inicial do Período", Description = "", Order = 4, GroupName = "", AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.DATA_INICIAL_PERIODO]")]
        public DateTime? DataInicialPeriodo
        {
            get
            {
                return this._DataInicialPeriodo;
            }

            set
            {
                if (this._DataInicialPeriodo != value)
                {
                    this._DataInicialPeriodo = value;
                }
            }
        }

        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Data Final do Período", Description = "", Order = 5, GroupName = "", AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.DATA_FINAL_PERIODO]")]
        public DateTime? DataFinalPeriodo
        {
            get
            {
                return this._DataFinalPeriodo;
            }

            set
            {
                if (this._DataFinalPeriodo != value)
                {
                    this._DataFinalPeriodo = value;
                }
            }
        }

        /// <summary>
        /// The UI label comes from Display, so this flag appears as "Meta Agrupada". Its
        /// FilterDataKey path reads it from the commission period rather than from the per-store
        /// row.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Meta Agrupada", Description = "", Order = 6, GroupName = "", AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.LJV_COMISSAO_PERIODO.INDICA_PREMIO_VENDEDOR]")]
        public bool IndicaPremioVendedor
        {
            get
            {
                return this._IndicaPremioVendedor;
            }

            set
            {
                if (this._IndicaPremioVendedor != value)
                {
                    this._IndicaPremioVendedor = value;
                }
            }
        }

        #endregion // Propriedades
    }

    /// <summary>
    /// Authorization for updates: it asks for AuthorizationType.Edit when the resolved service is
    /// missing or not secure.
    /// </summary>
    public class WLjvMetaComparaLojaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to the latest Authorize call. It stays set after that call, and
        /// IsAuthorized reads it only when it receives a null context.
        /// </summary>
        private ConsultaMetaLojaDomainService _domainService = null;
        /// <summary>
        /// The principal argument is not used; the outcome depends only on the resolved service,
        /// its IsSecure flag and the headers passed to the validator.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            // Trace: a service with IsSecure true yields Allowed without calling the validator. A
            // null service runs the Edit check with headers from ServiceHelper.GetHttpHeaders(). A
            // non-secure service runs it with its own Headers. The '#'-joined key is identical
            // across the three attributes; only the AuthorizationType differs.
            return (domainService != null && domainService.IsSecure ) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Edit, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Entry point for code that checks permission directly, without a framework context.
        /// Calling it with no argument stores null, so the check falls back to the current request
        /// headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaMetaLojaDomainService domainService = null)
        {            
            // Must precede IsAuthorized, which reads this field when given a null context; it
            // replaces whatever an earlier call stored.
            _domainService = domainService;
            // Both arguments are null on purpose: the null context is what routes IsAuthorized to
            // the stored service.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization for inserts; identical resolution to the update attribute, but the validator
    /// is asked for AuthorizationType.New.
    /// </summary>
    public class WLjvMetaComparaLojaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            // Same three outcomes as the update check: Allowed for a secure service, otherwise a
            // New check using the service's Headers or, with no service, GetHttpHeaders().
            return (domainService != null && domainService.IsSecure ) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.New, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaMetaLojaDomainService domainService = null)
        {            
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Authorization for deletes; identical resolution, but the validator is asked for
    /// AuthorizationType.Delete.
    /// </summary>
    public class WLjvMetaComparaLojaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private ConsultaMetaLojaDomainService _domainService = null;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If the context's service lookup does not return a ConsultaMetaLojaDomainService, the
            // 'as' cast gives null, and the request is judged with headers from GetHttpHeaders()
            // instead of the service's Headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaDomainService)) as ConsultaMetaLojaDomainService;
            // Example: a non-secure service whose Headers lack delete rights gets whatever the
            // validator returns for a Delete check; IsSecure is the only path that skips the
            // validator.
            return (domainService != null && domainService.IsSecure ) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Same contract as the other Authorize methods: it stores the given service, possibly
        /// null, then evaluates with a null context and returns the validator's or the secure-path
        /// result.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaMetaLojaDomainService domainService = null)
        {            
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

}

#pragma warning restore 1591
