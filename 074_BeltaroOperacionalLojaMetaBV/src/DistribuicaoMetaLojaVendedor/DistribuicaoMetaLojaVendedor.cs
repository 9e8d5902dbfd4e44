/*
 * Declares permission checks for insert, update, delete and query on the LjvMetaValor and
 * LjvMetaVendedor operations of DistribuicaoMetaLojaVendedorDomainService, and three serializable
 * lookup records for periods, scenarios and sellers. Each check finds the domain service in one of
 * two ways: from the framework's authorization context, or from a field that Authorize sets just
 * before it runs the check itself. A service that reports IsSecure is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, given an operation type and headers taken
 * from the service or, failing that, from the current HTTP request. The lookup classes only hold
 * values and carry key, display, length and serialization metadata.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor
{
    #region Insert / Update / Delete
    /// <summary>
    /// Guards the Alteração (update) operation of LjvMetaValor. As a DataAnnotations
    /// AuthorizationAttribute the framework calls IsAuthorized with a context, and the public
    /// Authorize runs the same check directly and returns its AuthorizationResult.
    /// </summary>
    public class LjvMetaValorUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Authorize replaces it on every call.
        /// </summary>
        DistribuicaoMetaLojaVendedorDomainService _domainService = null;

        /// <summary>
        /// Works in two steps: find the service, then either allow at once or defer to
        /// ValidateAuthorization. The principal argument is never read, so the outcome depends only
        /// on the service's state and on the headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaVendedorDomainService)) as DistribuicaoMetaLojaVendedorDomainService;
            // A null service skips the shortcut: ?. yields null and ?? turns it into false, and
            // the headers then come from ServiceHelper.GetHttpHeaders. Example: a service with
            // IsSecure true returns Allowed without calling ValidateAuthorization. With IsSecure
            // false and Headers set, those headers are passed instead of the request's.
            return (domainService?.IsSecure ?? false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alteração, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor", domainService?.Headers ?? ServiceHelper.GetHttpHeaders());
        }
        /// <summary>
        /// The parameter defaults to null, so Authorize() may be called with no argument.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DistribuicaoMetaLojaVendedorDomainService domainService = null)
        {
            // With no argument, the check always falls back to the current HTTP headers and never
            // takes the IsSecure shortcut.
            this._domainService = domainService;
            // The null context makes IsAuthorized read the field assigned just above, so the
            // assignment must come first. Passing null as the principal is harmless because
            // IsAuthorized ignores it.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same two-path check as the update attribute above, but it asks for
    /// AuthorizationType.Inserção and so guards LjvMetaValor inserts.
    /// </summary>
    public class LjvMetaValorInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the latest Authorize call. It stays null when only the framework
        /// runs this attribute with a context, because that path never reads it.
        /// </summary>
        DistribuicaoMetaLojaVendedorDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If the context holds no DistribuicaoMetaLojaVendedorDomainService, the as-cast gives
            // null instead of throwing. The IsSecure shortcut is then unavailable and
            // ValidateAuthorization decides.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaVendedorDomainService)) as DistribuicaoMetaLojaVendedorDomainService;
            // Only IsSecure true short-circuits. False and null both fall through to
            // ValidateAuthorization, whose result is returned unchanged.
            return (domainService?.IsSecure ?? false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inserção, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor", domainService?.Headers ?? ServiceHelper.GetHttpHeaders());
        }
        /// <summary>
        /// Runs the insert check outside the framework pipeline. Pass the service so that its
        /// IsSecure flag and Headers take part; otherwise only the request headers count.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DistribuicaoMetaLojaVendedorDomainService domainService = null)
        {
            this._domainService = domainService;
            // Must follow the assignment, because the null context sends IsAuthorized to
            // _domainService.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete guard for LjvMetaValor; it asks ValidateAuthorization for AuthorizationType.Exclusão.
    /// </summary>
    public class LjvMetaValorDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize, and read only when IsAuthorized receives a null context.
        /// </summary>
        DistribuicaoMetaLojaVendedorDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaVendedorDomainService)) as DistribuicaoMetaLojaVendedorDomainService;
            // The choice of headers does not depend on the IsSecure test. A service whose Headers
            // is null still falls back to the HTTP request headers.
            return (domainService?.IsSecure ?? false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Exclusão, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor", domainService?.Headers ?? ServiceHelper.GetHttpHeaders());
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DistribuicaoMetaLojaVendedorDomainService domainService = null)
        {
            // Overwrites whatever service an earlier call left in the field, including with null.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query (Pesquisa) guard for LjvMetaValor. It has the same structure as the three attributes
    /// above; only the AuthorizationType differs.
    /// </summary>
    public class LjvMetaValorQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        DistribuicaoMetaLojaVendedorDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaVendedorDomainService)) as DistribuicaoMetaLojaVendedorDomainService;
            // For queries the same rule holds: a secure service allows reads outright, and any
            // other caller is checked against the Pesquisa permission.
            return (domainService?.IsSecure ?? false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Pesquisa, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor", domainService?.Headers ?? ServiceHelper.GetHttpHeaders());
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DistribuicaoMetaLojaVendedorDomainService domainService = null)
        {
            this._domainService = domainService;
            // The result is returned as is, so a caller of Authorize must itself check whether it
            // is Allowed.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update guard for LjvMetaVendedor. It requests AuthorizationType.Alteração through the same
    /// service-or-headers logic as the LjvMetaValor attributes.
    /// </summary>
    public class LjvMetaVendedorUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        DistribuicaoMetaLojaVendedorDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaVendedorDomainService)) as DistribuicaoMetaLojaVendedorDomainService;
            // Same resolution order: IsSecure shortcut first, then the service's Headers, then the
            // HTTP headers.
            return (domainService?.IsSecure ?? false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alteração, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor", domainService?.Headers ?? ServiceHelper.GetHttpHeaders());
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DistribuicaoMetaLojaVendedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert guard for LjvMetaVendedor; it requests AuthorizationType.Inserção.
    /// </summary>
    public class LjvMetaVendedorInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        DistribuicaoMetaLojaVendedorDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaVendedorDomainService)) as DistribuicaoMetaLojaVendedorDomainService;
            return (domainService?.IsSecure ?? false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inserção, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor", domainService?.Headers ?? ServiceHelper.GetHttpHeaders());
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DistribuicaoMetaLojaVendedorDomainService domainService = null)
        {
            this._domainService = domainService;
            // Relies on the field set on the line above; calling IsAuthorized(null, null) on a
            // fresh instance would use a null service.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete guard for LjvMetaVendedor; it requests AuthorizationType.Exclusão.
    /// </summary>
    public class LjvMetaVendedorDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        DistribuicaoMetaLojaVendedorDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaVendedorDomainService)) as DistribuicaoMetaLojaVendedorDomainService;
            return (domainService?.IsSecure ?? false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Exclusão, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor", domainService?.Headers ?? ServiceHelper.GetHttpHeaders());
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DistribuicaoMetaLojaVendedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query guard for LjvMetaVendedor; it requests AuthorizationType.Pesquisa.
    /// </summary>
    public class LjvMetaVendedorQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        DistribuicaoMetaLojaVendedorDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaVendedorDomainService)) as DistribuicaoMetaLojaVendedorDomainService;
            return (domainService?.IsSecure ?? false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Pesquisa, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor.LjvMetaValor", domainService?.Headers ?? ServiceHelper.GetHttpHeaders());
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DistribuicaoMetaLojaVendedorDomainService domainService = null)
        {
            this._domainService = domainService;
            // Like every Authorize here, this leaves the passed service stored in the attribute
            // after it returns.
            return this.IsAuthorized(null, null);
        }
    }

    #endregion

    #region Metadados Entidades

    /// <summary>
    /// Lookup record for period rows. It is marked Serializable for runtime serialization,
    /// DataContract for the DataContractSerializer and XmlAttribute for XmlSerializer, so one
    /// instance can travel through any of them. IsReference = false writes each object inline
    /// without reference ids, so the same instance reached twice is written twice.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_META_PERIODO];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_META_PERIODO]")]
    public class LookUpLjvMetaPeriodo
    {
        #region Primitive Properties

        /// <summary>
        /// Runtime serialization under [Serializable] captures these backing fields, while
        /// DataMember and XmlAttribute act on the public properties.
        /// </summary>
        private Int32 _IdMetaCenario;
        /// <summary>
        /// One of three [Key] properties, with IdLoja and IdMetaPeriodo, so a row is identified by
        /// all three values together. AutoGenerateField = false keeps it out of automatically
        /// generated fields while it is still serialized.
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Meta Cenario", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO]")]
        public Int32 IdMetaCenario
        {
            get
            {
                return this._IdMetaCenario;
            }
            set
            {
                // The comparison only skips a redundant write. No change notification exists, so
                // the result is the same as a plain assignment.
                if (this._IdMetaCenario != value)
                {
                    this._IdMetaCenario = value;
                }
            }
        }

        /// <summary>
        /// StringLength(20) applies only during validation. The setter itself stores a value of any
        /// length, including null.
        /// </summary>
        private String _CodLoja;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.COD_LOJA]")]
        public String CodLoja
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

        /// <summary>
        /// Order = 2 places it after CodLoja, and the Display Name "Loja" is what generated labels
        /// show.
        /// </summary>
        private String _DescLoja;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.DESC_LOJA]")]
        public String DescLoja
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
        /// Second part of the composite key. As an Int32 it is 0 until set, and 0 still counts as a
        /// key value.
        /// </summary>
        private Int32 _IdLoja;
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.ID_LOJA]")]
        public Int32 IdLoja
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
        /// Third key part. Two instances that agree on IdMetaCenario, IdLoja and IdMetaPeriodo
        /// count as the same entity.
        /// </summary>
        private Int32 _IdMetaPeriodo;
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Meta Periodo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.ID_META_PERIODO]")]
        public Int32 IdMetaPeriodo
        {
            get
            {
                return this._IdMetaPeriodo;
            }
            set
            {
                if (this._IdMetaPeriodo != value)
                {
                    this._IdMetaPeriodo = value;
                }
            }
        }

        /// <summary>
        /// Visible field (AutoGenerateField = true) limited to 60 characters by validation.
        /// </summary>
        private String _DescMetaPeriodo;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição do Período", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.DESC_META_PERIODO]")]
        public String DescMetaPeriodo
        {
            get
            {
                return this._DescMetaPeriodo;
            }
            set
            {
                if (this._DescMetaPeriodo != value)
                {
                    this._DescMetaPeriodo = value;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Lookup record for scenarios. IdMetaCenario and the nullable IdGpecon together form its key,
    /// so a scenario without IdGpecon is keyed by IdMetaCenario plus null.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Cenário];Height[0];Width[0];EdmEntityName[LJV_META_CENARIO]")]
    public class LookUpLjvMetaCenario
    {
        #region Primitive Properties

        private Int32 _IdMetaCenario;
        /// <summary>
        /// Unlike the same-named property in LookUpLjvMetaPeriodo, here it is shown
        /// (AutoGenerateField = true) and labelled as the scenario code.
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Cenário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.ID_META_CENARIO]")]
        public Int32 IdMetaCenario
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

        private String _DescCenario;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cenário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.DESC_CENARIO]")]
        public String DescCenario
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

        /// <summary>
        /// XmlSerializer cannot write a Nullable&lt;Int32&gt; as an XML attribute, so this property
        /// uses XmlElement while the others use XmlAttribute. Switching it to XmlAttribute would
        /// make building the serializer fail.
        /// </summary>
        private Nullable<Int32> _IdGpecon;
        [Key]
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public Nullable<Int32> IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // For Nullable<Int32>, != is false when both sides are null and true when only one
                // is, so assigning null over null writes nothing.
                if (this._IdGpecon != value)
                {
                    this._IdGpecon = value;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Lookup record for sellers. Its only key is IdVendedor; IdLoja here is an ordinary member,
    /// not part of the key as it is in LookUpLjvMetaPeriodo.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_VENDEDOR];DisplayName[Look Up VENDEDOR];Height[0];Width[0];Entities[LJV_VENDEDOR:IdVendedor];EdmEntityName[LJV_VENDEDOR]")]
    public class LookUpLjvVendedor
    {
        #region Primitive Properties

        private String _CodVendedor;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Vendedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.COD_VENDEDOR]")]
        public String CodVendedor
        {
            get
            {
                return this._CodVendedor;
            }
            set
            {
                if (this._CodVendedor != value)
                {
                    this._CodVendedor = value;
                }
            }
        }
        /// <summary>
        /// Hidden from generated fields, but serialized as an attribute like the visible ones.
        /// </summary>
        private Int32 _IdLoja;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.LJV_LOJA.ID_LOJA]")]
        public Int32 IdLoja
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
        /// StringLength(120) is the largest length limit among these lookups.
        /// </summary>
        private String _NomeVendedor;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Vendedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.NOME_VENDEDOR]")]
        public String NomeVendedor
        {
            get
            {
                return this._NomeVendedor;
            }
            set
            {
                if (this._NomeVendedor != value)
                {
                    this._NomeVendedor = value;
                }
            }
        }

        /// <summary>
        /// A Boolean that defaults to false. It is hidden from generated fields but always
        /// serialized.
        /// </summary>
        private Boolean _Inativo;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_VENDEDOR.INATIVO]")]
        public Boolean Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if (this._Inativo != value)
                {
                    this._Inativo = value;
                }
            }
        }

        /// <summary>
        /// Sole key of this record, so sellers are told apart by IdVendedor alone, whatever their
        /// IdLoja or CodVendedor.
        /// </summary>
        private Int32 _IdVendedor;
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Vendedor", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.ID_VENDEDOR]")]
        public Int32 IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                if (this._IdVendedor != value)
                {
                    this._IdVendedor = value;
                }
            }
        }

        #endregion
    }

    #endregion

}
