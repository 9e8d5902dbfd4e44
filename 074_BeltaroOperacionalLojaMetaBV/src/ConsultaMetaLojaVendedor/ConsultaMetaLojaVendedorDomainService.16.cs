/*
 * Holds three lookup record types for goal scenarios, salesperson goals and store commission
 * periods, and eight authorization checks for the store-versus-salesperson goal comparison and its
 * grouped form. The record classes only store values; their attributes name each property's source
 * column through a FilterDataKey path, mark keys, and set labels, order and length limits for data
 * contracts, XML and generated fields. Each check finds its domain service in one of two ways:
 * from the framework's AuthorizationContext, or, when called from code through Authorize, from a
 * field that Authorize sets just before it calls IsAuthorized with a null context. A service whose
 * IsSecure is true is allowed at once. Otherwise the decision goes to
 * BeltaroAutorization.ValidateAuthorization with the operation type, a fixed resource key, and
 * either the service's headers or, without a service, those from ServiceHelper.GetHttpHeaders.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.Threading;
    using System.Xml.Serialization;
    using Beltaro.Data;
using Beltaro.Tools;
using Timer = System.Timers.Timer;
using Beltaro.Business.Tools;

    /// <summary>
    /// One goal scenario row. IdMetaCenario is its only [Key], and the Entities entry in the
    /// FunctionalPoint string ties the lookup to LJV_META_CENARIO by that same property.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Meta Cenário];Height[0];Width[0];Entities[LJV_META_CENARIO:IdMetaCenario];EdmEntityName[LJV_META_CENARIO]")]
    public class LookUpLjvMetaCenario
    {
        /// <summary>
        /// Backing field for IdMetaCenario; it stays 0 until set, so a fresh record reads as
        /// scenario 0.
        /// </summary>
        private int _IdMetaCenario;

        /// <summary>
        /// Backing field for DescCenario; it is null until set, and the StringLength(60) on the
        /// property limits it only when DataAnnotations validation is run.
        /// </summary>
        private string _DescCenario;

        /// <summary>
        /// Backing field for IndicaPrincipal; it is false until set.
        /// </summary>
        private bool _IndicaPrincipal;

        /// <summary>
        /// Sole [Key] of this class. Order 0 puts it first among generated fields, ahead of the
        /// description and the principal flag.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código do Cenário", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.ID_META_CENARIO]")]
        public int IdMetaCenario
        {
            get
            {
                return this._IdMetaCenario;
            }
            set
            {
                // The setter writes only when the value differs. No change notification follows,
                // so an equal value just leaves the field as it was.
                if ((this._IdMetaCenario != value))
                {
                    this._IdMetaCenario = value;
                }
            }
        }

        /// <summary>
        /// Label "Cenário"; the FilterDataKey maps it to the DESC_CENARIO column of the same table
        /// as the key.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cenário", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.DESC_CENARIO]")]
        public string DescCenario
        {
            get
            {
                return this._DescCenario;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance keeps the stored reference and writes nothing.
                if ((this._DescCenario != value))
                {
                    this._DescCenario = value;
                }
            }
        }

        /// <summary>
        /// Shown as a CheckBox per its FunctionalPoint string, mapped to INDICA_PRINCIPAL.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Indica Principal", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_META_CENARIO.INDICA_PRINCIPAL]")]
        public bool IndicaPrincipal
        {
            get
            {
                return this._IndicaPrincipal;
            }
            set
            {
                // A bool has only two states, so this check skips the write only when the same
                // flag is assigned again.
                if ((this._IndicaPrincipal != value))
                {
                    this._IndicaPrincipal = value;
                }
            }
        }
    }

    /// <summary>
    /// A salesperson-goal row whose identity is the composite of four [Key] properties:
    /// IdMetaCenario, IdVendedor, IdMetaVendedor and IdLoja. Unlike the scenario lookup, its
    /// FunctionalPoint string lists no Entities entry.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Vendedor];Height[0];Width[0];EdmEntityName[LJV_META_VENDEDOR]")]
    public class LookUpLjvMetaVendedor
    {
        /// <summary>
        /// Salesperson code, read through the LJV_VENDEDOR navigation from LJV_META_VENDEDOR, at
        /// most 20 characters.
        /// </summary>
        private string _CodVendedor;

        /// <summary>
        /// Salesperson name from the same navigation, at most 120 characters.
        /// </summary>
        private string _NomeVendedor;

        /// <summary>
        /// The scenario id, reached from the goal row through the value, period and scenario
        /// tables, as its FilterDataKey path spells out.
        /// </summary>
        private int _IdMetaCenario;

        /// <summary>
        /// Salesperson id from LJV_VENDEDOR; it is part of the composite key.
        /// </summary>
        private int _IdVendedor;

        /// <summary>
        /// Held as long while the other ids are int, so it can carry values above 2,147,483,647.
        /// </summary>
        private long _IdMetaVendedor;

        /// <summary>
        /// Store id, reached through LJV_META_VALOR to LJV_LOJA.
        /// </summary>
        private int _IdLoja;

        /// <summary>
        /// Order 0 and AutoGenerateField true make the code the first visible column; the four keys
        /// further down are hidden.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cod Vendedor", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(20)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.COD_VENDEDOR]")]
        public string CodVendedor
        {
            get
            {
                return this._CodVendedor;
            }
            set
            {
                if ((this._CodVendedor != value))
                {
                    this._CodVendedor = value;
                }
            }
        }

        /// <summary>
        /// Order 1; together with the code, this is one of only two fields generated for display.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Nome Vendedor", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.NOME_VENDEDOR]")]
        public string NomeVendedor
        {
            get
            {
                return this._NomeVendedor;
            }
            set
            {
                if ((this._NomeVendedor != value))
                {
                    this._NomeVendedor = value;
                }
            }
        }

        /// <summary>
        /// AutoGenerateField = false keeps this key, and the three after it, out of generated field
        /// lists, while [Key] still counts it toward identity.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Meta Cenario", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.LJV_META_VALOR.LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO]")]
        public int IdMetaCenario
        {
            get
            {
                return this._IdMetaCenario;
            }
            set
            {
                if ((this._IdMetaCenario != value))
                {
                    this._IdMetaCenario = value;
                }
            }
        }

        /// <summary>
        /// Second of the four key parts. Because every part must match, two rows for the same
        /// salesperson in different scenarios or stores stay distinct.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Vendedor", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR]")]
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
        /// Third key part; the only one mapped directly on LJV_META_VENDEDOR instead of through a
        /// navigation.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Meta Vendedor", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.ID_META_VENDEDOR]")]
        public long IdMetaVendedor
        {
            get
            {
                return this._IdMetaVendedor;
            }
            set
            {
                // The long comparison is exact, so any change in the id, however small, is stored.
                if ((this._IdMetaVendedor != value))
                {
                    this._IdMetaVendedor = value;
                }
            }
        }

        /// <summary>
        /// Last key part; its path goes through LJV_META_VALOR rather than through LJV_VENDEDOR.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Loja", Description = @"", Order = 5, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_VENDEDOR.LJV_META_VALOR.LJV_LOJA.ID_LOJA]")]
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

    /// <summary>
    /// A store's commission period. IdLoja is its only [Key], so two periods of the same store
    /// carry equal key values.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Período da Comissão];Height[0];Width[0];Entities[LJV_COMISSAO_PERIODO_LOJA:IdLoja];EdmEntityName[LJV_COMISSAO_PERIODO_LOJA]")]
    public class LookUpLjvComissaoPeriodoLoja
    {
        /// <summary>
        /// Period description from LJV_COMISSAO_PERIODO, at most 60 characters.
        /// </summary>
        private string _DescComissaoPeriodo;

        /// <summary>
        /// Store code, at most 20 characters, from LJV_LOJA.
        /// </summary>
        private string _CodLoja;

        /// <summary>
        /// Store description shown as "Loja", at most 60 characters.
        /// </summary>
        private string _DescLoja;

        /// <summary>
        /// Backing field for the key; it stays 0 until set.
        /// </summary>
        private int _IdLoja;

        /// <summary>
        /// Start date, null when no date has been set. Lifted != treats two nulls as equal, so
        /// assigning null over null writes nothing.
        /// </summary>
        private System.Nullable<System.DateTime> _DataInicialPeriodo;

        /// <summary>
        /// End date, with the same null handling as the start date.
        /// </summary>
        private System.Nullable<System.DateTime> _DataFinalPeriodo;

        /// <summary>
        /// Backing field for the flag labelled "Meta Agrupada".
        /// </summary>
        private bool _IndicaPremioVendedor;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Descrição do Período da Comissão", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.LJV_COMISSAO_PERIODO.DESC_COMISSAO_PERIODO]")]
        public string DescComissaoPeriodo
        {
            get
            {
                return this._DescComissaoPeriodo;
            }
            set
            {
                if ((this._DescComissaoPeriodo != value))
                {
                    this._DescComissaoPeriodo = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código da Loja", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(20)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.LJV_LOJA.COD_LOJA]")]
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
        [Display(Name = @"Loja", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.LJV_LOJA.DESC_LOJA]")]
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
        /// Hidden from generated fields but used as the key, and also named in the class's Entities
        /// entry.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Loja", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.LJV_LOJA.ID_LOJA]")]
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

        /// <summary>
        /// Uses XmlElement instead of the XmlAttribute the other properties use, because
        /// XmlSerializer cannot write a Nullable&lt;DateTime&gt; as an attribute.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = @"Data Inicial do Período", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.DATA_INICIAL_PERIODO]")]
        public System.Nullable<System.DateTime> DataInicialPeriodo
        {
            get
            {
                return this._DataInicialPeriodo;
            }
            set
            {
                // When both sides hold dates, != compares their DateTime values; a date against
                // null counts as a change, so setting null over a date clears it.
                if ((this._DataInicialPeriodo != value))
                {
                    this._DataInicialPeriodo = value;
                }
            }
        }

        /// <summary>
        /// End of the period; it is an element for the same reason as the start date.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = @"Data Final do Período", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.DATA_FINAL_PERIODO]")]
        public System.Nullable<System.DateTime> DataFinalPeriodo
        {
            get
            {
                return this._DataFinalPeriodo;
            }
            set
            {
                if ((this._DataFinalPeriodo != value))
                {
                    this._DataFinalPeriodo = value;
                }
            }
        }

        /// <summary>
        /// Shown with the label "Meta Agrupada", while its filter key reads the
        /// INDICA_PREMIO_VENDEDOR column of LJV_COMISSAO_PERIODO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Meta Agrupada", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_COMISSAO_PERIODO_LOJA.LJV_COMISSAO_PERIODO.INDICA_PREMIO_VENDEDOR]")]
        public bool IndicaPremioVendedor
        {
            get
            {
                return this._IndicaPremioVendedor;
            }
            set
            {
                if ((this._IndicaPremioVendedor != value))
                {
                    this._IndicaPremioVendedor = value;
                }
            }
        }
    }

    /// <summary>
    /// Update check for the store-versus-salesperson goal comparison.
    /// </summary>
    public class WLjvMetaComparaLojaVendedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read by IsAuthorized only when no context is given. It keeps the
        /// last service passed until the next Authorize call replaces it.
        /// </summary>
        private ConsultaMetaLojaVendedorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaVendedorDomainService)) as ConsultaMetaLojaVendedorDomainService;
            // The `as` cast yields null when the context has no such service. A null service, or
            // one whose IsSecure is not true, goes on to the full check below.
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                // A secure service skips ValidateAuthorization entirely, so no headers are read on
                // this path.
                return AuthorizationResult.Allowed;
            }
            // The resource key joins assembly, namespace and entity name with '#'. With
            // Authorize(null), domainService is null, so the Update right is checked against the
            // headers that ServiceHelper.GetHttpHeaders returns.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Entry point for code-driven checks. The decision therefore depends only on the given
        /// service or the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaMetaLojaVendedorDomainService domainService = null)
        {
            // Storing before the call matters, because IsAuthorized(null, null) takes the service
            // from this field. Passing null here also clears a service kept from an earlier call.
            this._domainService = domainService;
            // The principal argument is never read by IsAuthorized, so passing null loses nothing.
            // The null context is what routes the lookup to the stored field.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check.
    /// </summary>
    public class WLjvMetaComparaLojaVendedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service between Authorize and IsAuthorized for insert checks, in the same way
        /// as the update check's field.
        /// </summary>
        private ConsultaMetaLojaVendedorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaVendedorDomainService)) as ConsultaMetaLojaVendedorDomainService;
            // Same gate as the update check: only a found service with IsSecure equal to true is
            // allowed without a lookup.
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // Differs from the update check only in passing AuthorizationType.Insert; the resource
            // key and the choice of headers are the same.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaMetaLojaVendedorDomainService domainService = null)
        {
            // Stores the given service, or null, so that the null-context call below uses it.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check, built the same way as the insert and update checks.
    /// </summary>
    public class WLjvMetaComparaLojaVendedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaVendedorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaVendedorDomainService)) as ConsultaMetaLojaVendedorDomainService;
            // A found, secure service short-circuits the delete check just as it does the others.
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // Asks for AuthorizationType.Delete on the same resource key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaMetaLojaVendedorDomainService domainService = null)
        {
            // Replaces any earlier stored service before the check runs.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for read access to the comparison.
    /// </summary>
    public class WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaVendedorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaVendedorDomainService)) as ConsultaMetaLojaVendedorDomainService;
            // A secure service is allowed to read without consulting ValidateAuthorization.
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // Read rights are validated under AuthorizationType.Query; without a service, the
            // headers come from ServiceHelper.GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaMetaLojaVendedorDomainService domainService = null)
        {
            // As in the other checks, the stored service decides which headers are used, because
            // the context passed below is null.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for the grouped comparison. It passes the same resource key as the ungrouped
    /// update check, so the two classes send identical arguments to ValidateAuthorization.
    /// </summary>
    public class WLjvMetaComparaLojaVendedorAgrupadaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaVendedorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaVendedorDomainService)) as ConsultaMetaLojaVendedorDomainService;
            // Same short-circuit: a found service with IsSecure true is allowed.
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // The key ends in WLjvMetaComparaLojaVendedor, not in a grouped name, so changing it
            // here changes which rights the grouped update needs.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaMetaLojaVendedorDomainService domainService = null)
        {
            // Sets the field that the null-context call below reads.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the grouped comparison; it mirrors the ungrouped insert check argument for
    /// argument.
    /// </summary>
    public class WLjvMetaComparaLojaVendedorAgrupadaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaVendedorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaVendedorDomainService)) as ConsultaMetaLojaVendedorDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // AuthorizationType.Insert with the shared comparison key; the headers come from the
            // service when one is found.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaMetaLojaVendedorDomainService domainService = null)
        {
            // Overwrites the stored service; a null argument makes the check fall back to
            // ServiceHelper.GetHttpHeaders.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the grouped comparison.
    /// </summary>
    public class WLjvMetaComparaLojaVendedorAgrupadaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaVendedorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaVendedorDomainService)) as ConsultaMetaLojaVendedorDomainService;
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // AuthorizationType.Delete with the same key the ungrouped delete check uses.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaMetaLojaVendedorDomainService domainService = null)
        {
            // Stores the service first, because IsAuthorized reads it only through this field when
            // the context is null.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the grouped comparison; it is the last of the eight checks, and all of them
    /// follow one pattern.
    /// </summary>
    public class WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaMetaLojaVendedorDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMetaLojaVendedorDomainService)) as ConsultaMetaLojaVendedorDomainService;
            // A found service with IsSecure true reads without a rights lookup.
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // AuthorizationType.Query with the shared key; if the context lacks the service,
            // GetHttpHeaders supplies the headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaMetaLojaVendedorDomainService domainService = null)
        {
            // The field keeps this service after the call, until Authorize is called again.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
