/*
 * Defines three lookup row types and four authorization attributes. The row types describe stores
 * and their target periods, target scenarios, and salespeople with targets. Each is a flat data
 * contract with no behavior beyond guarded setters, serializable through DataContract, XML and
 * binary serialization. Key attributes mark composite identities, and FunctionalPoint strings map
 * each property to a dotted table/column path. The attributes guard update, insert, delete and
 * query on one shared resource identifier. Each resolves the domain service, allows everything
 * when it is in secure mode, and otherwise delegates to BeltaroAutorization with the matching
 * AuthorizationType and a set of request headers.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    #region Classes

    /// <summary>
    /// No documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_META_PERIODO]")]
    public class LookUpLjvMetaPeriodo
    {
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Editable(true)]
        [Display(Name="Código da Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(20)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            // LookUpLjvMetaPeriodo rows pair a store with a scenario period and its validity
            // dates. CodLoja is the only member here limited to 20 characters by StringLength.
            // That limit is checked only by validation, not by this setter, which accepts any
            // length.
            get
            {
                return _CodLoja;
            }
            set
            {
                // The guard only skips writing an equal value; no change notification follows, so
                // setting a field to the value it already has does nothing observable. String !=
                // is an ordinal comparison, so "A1" and "a1" count as different and the new value
                // is stored.
                if ((_CodLoja != value))
                {
                    _CodLoja = value;
                }
            }
        }
        /// <summary>
        /// Starts as null, so a row built without CodLoja serializes with the attribute omitted
        /// under XmlSerializer.
        /// </summary>
        private string _CodLoja;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Editable(true)]
        [Display(Name="Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(60)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            // DescLoja is capped at 60 characters by StringLength; like CodLoja, it is read-only
            // in the generated UI through IsEditable[false].
            get
            {
                return _DescLoja;
            }
            set
            {
                if ((_DescLoja != value))
                {
                    _DescLoja = value;
                }
            }
        }
        private string _DescLoja;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Id Loja", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            // IdLoja is one of three Key members, with IdMetaCenario and IdMetaPeriodo, so a
            // period row is identified by the combination. AutoGenerateField=false keeps it out of
            // generated forms and grids while it still serializes.
            get
            {
                return _IdLoja;
            }
            set
            {
                if ((_IdLoja != value))
                {
                    _IdLoja = value;
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until set. Because 0 is a valid int, an unset key cannot be told apart
        /// from a real id of 0.
        /// </summary>
        private int _IdLoja;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Id Meta Cenario", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO]")]
        public int IdMetaCenario
        {
            // Carries the same scenario id that LookUpLjvMetaCenario exposes as its own key,
            // reached here through the LJV_META_CENARIO path. This shared column is what links a
            // period row to a scenario row.
            get
            {
                return _IdMetaCenario;
            }
            set
            {
                if ((_IdMetaCenario != value))
                {
                    _IdMetaCenario = value;
                }
            }
        }
        private int _IdMetaCenario;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Editable(true)]
        [Display(Name="Vigência Inicial", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.DATA_GERACAO_INICIAL]")]
        public System.DateTime DataGeracaoInicial
        {
            // Shown as "Vigência Inicial". When unset it holds DateTime.MinValue. Nothing here
            // requires it to be earlier than DataGeracaoFinal.
            get
            {
                return _DataGeracaoInicial;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind (Utc versus Local, for example) is treated as equal
                // and is not stored.
                if ((_DataGeracaoInicial != value))
                {
                    _DataGeracaoInicial = value;
                }
            }
        }
        private System.DateTime _DataGeracaoInicial;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Editable(true)]
        [Display(Name="Vigência Final", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.DATA_GERACAO_FINAL]")]
        public System.DateTime DataGeracaoFinal
        {
            // Shown as "Vigência Final"; it follows the same MinValue default and Kind-insensitive
            // comparison as the start date.
            get
            {
                return _DataGeracaoFinal;
            }
            set
            {
                if ((_DataGeracaoFinal != value))
                {
                    _DataGeracaoFinal = value;
                }
            }
        }
        private System.DateTime _DataGeracaoFinal;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Id Meta Periodo", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.ID_META_PERIODO]")]
        public int IdMetaPeriodo
        {
            // IdMetaPeriodo is the third member of the composite key and the period's own id
            // column; like the other ids it is hidden from generated fields.
            get
            {
                return _IdMetaPeriodo;
            }
            set
            {
                if ((_IdMetaPeriodo != value))
                {
                    _IdMetaPeriodo = value;
                }
            }
        }
        private int _IdMetaPeriodo;
    }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Meta Cenário];Height[0];Width[0];EdmEntityName[LJV_META_CENARIO]")]
    public class LookUpLjvMetaCenario
    {
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Código do Cenário", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.ID_META_CENARIO]")]
        public int IdMetaCenario
        {
            // LookUpLjvMetaCenario rows describe a target scenario. IdMetaCenario is a Key, yet
            // AutoGenerateField=true, so unlike the ids in the other classes it is shown, under
            // the label "Código do Cenário".
            get
            {
                return _IdMetaCenario;
            }
            set
            {
                if ((_IdMetaCenario != value))
                {
                    _IdMetaCenario = value;
                }
            }
        }
        private int _IdMetaCenario;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Editable(true)]
        [Display(Name="Cenário", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(60)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.DESC_CENARIO]")]
        public string DescCenario
        {
            // DescCenario is limited to 60 characters by StringLength and starts as null.
            get
            {
                return _DescCenario;
            }
            set
            {
                if ((_DescCenario != value))
                {
                    _DescCenario = value;
                }
            }
        }
        private string _DescCenario;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Editable(true)]
        [Display(Name="Indica Principal", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_META_CENARIO.INDICA_PRINCIPAL]")]
        public bool IndicaPrincipal
        {
            // Rendered as a CheckBox through ObjectClass[CheckBox]. It defaults to false, so a row
            // whose flag was never set reads as not principal.
            get
            {
                return _IndicaPrincipal;
            }
            set
            {
                if ((_IndicaPrincipal != value))
                {
                    _IndicaPrincipal = value;
                }
            }
        }
        private bool _IndicaPrincipal;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlElement()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public Nullable<int> IdGpecon
        {
            // IdGpecon is a nullable member of the composite key. It uses XmlElement instead of
            // XmlAttribute because XmlSerializer cannot write a Nullable<int> as an attribute.
            get
            {
                return _IdGpecon;
            }
            set
            {
                // The lifted != treats null versus null as equal and null versus 5 as different,
                // so clearing a set value to null is stored.
                if ((_IdGpecon != value))
                {
                    _IdGpecon = value;
                }
            }
        }
        private Nullable<int> _IdGpecon;
    }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Vendedor];Height[0];Width[0];EdmEntityName[LJV_META_VENDEDOR]")]
    public class LookUpLjvMetaVendedor
    {
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Editable(true)]
        [Display(Name="Código do Vendedor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(20)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.COD_VENDEDOR]")]
        public string CodVendedor
        {
            // LookUpLjvMetaVendedor rows tie a salesperson to a scenario and store. Four members
            // are Keys: IdMetaCenario, IdVendedor, IdMetaVendedor and IdLoja. CodVendedor itself
            // is a non-key display field limited to 20 characters.
            get
            {
                return _CodVendedor;
            }
            set
            {
                if ((_CodVendedor != value))
                {
                    _CodVendedor = value;
                }
            }
        }
        private string _CodVendedor;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Editable(true)]
        [Display(Name="Vendedor", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(120)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.NOME_VENDEDOR]")]
        public string NomeVendedor
        {
            // NomeVendedor allows up to 120 characters, twice the store and scenario descriptions.
            get
            {
                return _NomeVendedor;
            }
            set
            {
                if ((_NomeVendedor != value))
                {
                    _NomeVendedor = value;
                }
            }
        }
        private string _NomeVendedor;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Id Meta Cenario", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.LJV_META_VALOR.LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO]")]
        public int IdMetaCenario
        {
            // The FilterDataKey walks four tables, LJV_META_VENDEDOR to LJV_META_VALOR to
            // LJV_META_PERIODO to LJV_META_CENARIO, to reach the scenario id. That path lets the
            // row be filtered by the same id the other two lookups carry.
            get
            {
                return _IdMetaCenario;
            }
            set
            {
                if ((_IdMetaCenario != value))
                {
                    _IdMetaCenario = value;
                }
            }
        }
        private int _IdMetaCenario;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Id Vendedor", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR]")]
        public int IdVendedor
        {
            // IdVendedor comes from the LJV_VENDEDOR table, while CodVendedor and NomeVendedor are
            // the display forms of the same salesperson.
            get
            {
                return _IdVendedor;
            }
            set
            {
                if ((_IdVendedor != value))
                {
                    _IdVendedor = value;
                }
            }
        }
        private int _IdVendedor;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Id Meta Vendedor", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.ID_META_VENDEDOR]")]
        public long IdMetaVendedor
        {
            // IdMetaVendedor is the only long key in these types; the code keeps it 64-bit, which
            // allows values beyond the int range.
            get
            {
                return _IdMetaVendedor;
            }
            set
            {
                if ((_IdMetaVendedor != value))
                {
                    _IdMetaVendedor = value;
                }
            }
        }
        private long _IdMetaVendedor;
       
        /// <summary>
        /// No documentation available.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Id Loja", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember()]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.LJV_META_VALOR.LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            // IdLoja is reached through LJV_META_VALOR rather than directly, giving the store id
            // that LookUpLjvMetaPeriodo keys on.
            get
            {
                return _IdLoja;
            }
            set
            {
                if ((_IdLoja != value))
                {
                    _IdLoja = value;
                }
            }
        }
        private int _IdLoja;
    }
    #endregion
    #region Authorization Attributes

    /// <summary>No documentation available.</summary>
    public class WLjvMetaComparaLojaVendedorUpdateCustomAuthorizationAutoAttribute: System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets a null context. The value
        /// stays on the attribute instance after the call.
        /// </summary>
        private ConsultaTendenciaMetaDomainService _domainService = null;
        /// <summary>No documentation available.</summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaTendenciaMetaDomainService)) as ConsultaTendenciaMetaDomainService;

            // Secure mode short-circuits the check: every record update is allowed without
            // consulting BeltaroAutorization. The order matters, because the service must be
            // resolved before IsSecure can be read.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Only the AuthorizationType argument differs among the four attributes; the resource
            // identifier string is identical in each. When no service is available, headers come
            // from ServiceHelper.GetHttpHeaders instead of the service's Headers. The principal
            // argument is never read, so identity travels only through those headers.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.RecordUpdate, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        /// <summary>
        /// Entry point for calling the check from code rather than through the attribute pipeline.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaTendenciaMetaDomainService domainService = null)
        {
            // Storing first is required, because the following call passes a null context and
            // IsAuthorized then reads this field.
            _domainService = domainService;
            // Both arguments are null because this path ignores the principal, and a null context
            // is what routes the lookup to the stored service.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>No documentation available.</summary>
    public class WLjvMetaComparaLojaVendedorInsertCustomAuthorizationAutoAttribute: System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service given to Authorize for the insert check; the pattern matches the
        /// update attribute.
        /// </summary>
        private ConsultaTendenciaMetaDomainService _domainService = null;
        /// <summary>No documentation available.</summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaTendenciaMetaDomainService)) as ConsultaTendenciaMetaDomainService;

            // With a secure service, inserts are allowed at once and BeltaroAutorization is not
            // called.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Asks for RecordInsert on the same resource identifier, with headers from the service
            // when there is one, else from ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.RecordInsert, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        /// <summary>
        /// Calling Authorize() with no argument stores null, so the check runs on the request
        /// headers and the secure shortcut is skipped.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaTendenciaMetaDomainService domainService = null)
        {
            // This assignment replaces any service stored by an earlier call on the same instance.
            _domainService = domainService;
            // Returns whatever IsAuthorized decides, unchanged.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>No documentation available.</summary>
    public class WLjvMetaComparaLojaVendedorDeleteCustomAuthorizationAutoAttribute: System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service for the delete check, which reads it only on the null-context path.
        /// </summary>
        private ConsultaTendenciaMetaDomainService _domainService = null;
        /// <summary>No documentation available.</summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context
            // (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaTendenciaMetaDomainService)) as ConsultaTendenciaMetaDomainService;

            // Secure mode lets every delete through without a further check.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Asks for RecordDelete on the shared resource identifier; the returned result is
            // passed back as is.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.RecordDelete, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        /// <summary>
        /// Lets code outside the attribute pipeline run the delete check, optionally with an
        /// explicit service.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaTendenciaMetaDomainService domainService = null)
        {
            // Storing before the call is what makes the passed service visible to IsAuthorized.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>No documentation available.</summary>
    public class WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute: System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service for the query check; it is used only when no context is supplied.
        /// </summary>
        private ConsultaTendenciaMetaDomainService _domainService = null;
        /// <summary>No documentation available.</summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context
            // (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaTendenciaMetaDomainService)) as ConsultaTendenciaMetaDomainService;

            // Secure mode lets every query through without asking BeltaroAutorization.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Asks for RecordQuery on the same resource identifier used for update, insert and
            // delete.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.RecordQuery, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta.WLjvMetaComparaLojaVendedor", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        /// <summary>
        /// Gives code outside the attribute pipeline access to the query check, optionally with an
        /// explicit service.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaTendenciaMetaDomainService domainService = null)
        {
            // Stored first, so the null-context branch of IsAuthorized finds this service; with
            // null the secure shortcut is skipped and request headers are used.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion
}
