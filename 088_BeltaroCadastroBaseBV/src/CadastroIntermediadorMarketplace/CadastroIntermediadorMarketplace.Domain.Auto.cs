/*
 * Declares three lookup row shapes (branch, economic group, store) that carry only data and
 * annotations, and eight authorization attributes that guard update, insert, delete and query on
 * the intermediary transaction entities. Each lookup property is a private field behind a getter
 * and setter. The data-contract, XML and display attributes decide how rows are serialized and
 * shown in grids. Each authorization attribute finds a
 * CadastroIntermediadorMarketplaceDomainService, either from the framework's AuthorizationContext
 * or from a field set by its public Authorize method. It allows the call outright when that
 * service reports IsSecure, and otherwise hands an operation type, a resource key and request
 * headers to BeltaroAutorization.ValidateAuthorization. Authorize must store the service before it
 * calls IsAuthorized with a null context, because that path reads only the field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.CadastroBase.BM;
using Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace
{
    #region Entidades

    /// <summary>
    /// Lookup row for a branch. IdFilialPfj is its only member with KeyAttribute, so that value
    /// alone identifies a row. IsReference false serializes each instance by value, with no
    /// object-identity tracking. Every property is also marked XmlAttribute, so the XML serializer
    /// writes each value as an attribute rather than as a child element.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// Backing field for the group id; it holds 0 until something assigns it, so an unfilled
        /// row reads as group 0.
        /// </summary>
        private int _IdGpecon;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Id Gpecon",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 0,
                    AutoGenerateField = false,
                    GroupName = "",
                    ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Assigns only when the value differs. No change notification is raised, so the
                // comparison only skips a same-value write and the property behaves like a plain
                // field.
                if ((this._IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }

        private string _CodigoFilial;

        /// <summary>
        /// Branch code, shown second in the grid. StringLength(18) is a validation rule read by the
        /// annotation machinery; the setter itself neither truncates nor rejects longer text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Cód. Filial",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 1,
                    AutoGenerateField = true,
                    GroupName = "",
                    ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // String != compares by value and ordinally, so "A" and "a" count as different,
                // and assigning null over null is skipped.
                if ((this._CodigoFilial != value))
                {
                    this._CodigoFilial = value;
                }
            }
        }

        private int _IdFilialPfj;

        /// <summary>
        /// KeyAttribute makes this the identity of a branch lookup row. It is still hidden from
        /// generated columns, so users see code and name while the key travels with the row.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Id Filial Pfj",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 2,
                    AutoGenerateField = false,
                    GroupName = "",
                    ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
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

        private string _NomeFilial;

        /// <summary>
        /// Branch name, labelled "Nome" and limited to 60 characters by validation; it is visible
        /// in generated grids at position 3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Nome",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 3,
                    AutoGenerateField = true,
                    GroupName = "",
                    ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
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

        private string _DescGrupoEconomico;

        /// <summary>
        /// Group description copied onto the branch row through the TBC_GRUPO_ECONOMICO path. It is
        /// hidden from generated columns and limited to 60 characters, the same limit the group
        /// lookup uses for this field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Desc Grupo Economico",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 4,
                    AutoGenerateField = false,
                    GroupName = "",
                    ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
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
    /// Two-column lookup for economic groups. Unlike the branch lookup, its key IdGpecon is visible
    /// (AutoGenerateField true), under the label "Grupo Econômico", so the numeric id appears
    /// beside the description.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[GRUPO ECONÔMICO];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        private int _IdGpecon;

        /// <summary>
        /// Sole key of the group lookup; it shares the name IdGpecon with the group ids carried on
        /// the branch and store rows.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Grupo Econômico",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 0,
                    AutoGenerateField = true,
                    GroupName = "",
                    ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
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

        private string _DescGrupoEconomico;

        /// <summary>
        /// Group description, labelled "Descrição", second column, validated to at most 60
        /// characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Descrição",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 1,
                    AutoGenerateField = true,
                    GroupName = "",
                    ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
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
    /// Store lookup that also carries its branch and economic group columns. Three properties carry
    /// KeyAttribute (IdLoja, IdGpecon and IdFilialPfj), so row identity is the combination of all
    /// three. For example, two rows with IdLoja 5 but different IdFilialPfj values count as
    /// distinct entities.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        private string _DescLoja;

        /// <summary>
        /// Store name comes first (order 0). The generated grid shows only DescLoja, CodLoja and
        /// NomeFilial; the other five columns set AutoGenerateField false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Nome",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 0,
                    AutoGenerateField = true,
                    GroupName = "",
                    ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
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

        private int _IdLoja;

        /// <summary>
        /// First of the three key members; hidden from the generated grid even though it names the
        /// store.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Id Loja",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 1,
                    AutoGenerateField = false,
                    GroupName = "",
                    ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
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

        private string _CodLoja;

        /// <summary>
        /// Store code, visible and validated to at most 20 characters, two more than branch codes
        /// allow.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Cód. Loja",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 2,
                    AutoGenerateField = true,
                    GroupName = "",
                    ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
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

        private int _IdGpecon;

        /// <summary>
        /// Second key member. Its FilterDataKey reaches the group id from the store table through
        /// TBC_GRUPO_ECONOMICO rather than naming a column of LJV_LOJA directly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Id Gpecon",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 3,
                    AutoGenerateField = false,
                    GroupName = "",
                    ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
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

        private int _IdFilialPfj;

        /// <summary>
        /// Third key member, reached through TBC_FILIAL. Changing a store's branch therefore
        /// changes its identity as seen by anything that compares keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Id Filial Pfj",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 4,
                    AutoGenerateField = false,
                    GroupName = "",
                    ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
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

        private string _CodigoFilial;

        /// <summary>
        /// Branch code copied onto the store row. It has the same 18-character limit as
        /// LookUpTbcFilial.CodigoFilial but is hidden here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Codigo Filial",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 5,
                    AutoGenerateField = false,
                    GroupName = "",
                    ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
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

        private string _NomeFilial;

        /// <summary>
        /// Branch name, visible as "Nome Filial" at order 6, so the grid can show which branch a
        /// store belongs to without a second lookup.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Nome Filial",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 6,
                    AutoGenerateField = true,
                    GroupName = "",
                    ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.NOME_FILIAL]")]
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

        private string _DescGrupoEconomico;

        /// <summary>
        /// Group description, last in display order (7) and hidden from generated columns.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(// Nome da propriedade
                    Name = "Desc Grupo Economico",
                    // Descrição longa da propriedade
                    Description = "",
                    // Ordem de apresentação na grid
                    Order = 7,
                    AutoGenerateField = false,
                    GroupName = "",
                    ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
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
    #endregion

    #region Atributos de Autenticação

    /// <summary>
    /// Classe de Atributo do Tipo AuthorizationAttribute que implementa autenticação para a Entidade TbcIntermediadorTransacao
    /// </summary>
    public class TbcIntermediadorTransacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service handed in by Authorize. It stays in the field after the call, and IsAuthorized
        /// reads it only when no AuthorizationContext is supplied.
        /// </summary>
        private CadastroIntermediadorMarketplaceDomainService _domainService = null;

        /// <summary>
        /// The context is null when the check comes through Authorize, which is why the
        /// null-conditional lookup is needed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceDomainService)) as CadastroIntermediadorMarketplaceDomainService;

            // IsSecure short-circuits the check: a service flagged secure gets Allowed without
            // ValidateAuthorization being called. The null test keeps a missing service from
            // throwing here.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource key joins three '#'-separated parts ending in the entity type name.
            // Headers come from the service when one was found, otherwise from
            // ServiceHelper.GetHttpHeaders(). For example, Authorize() with no argument leaves the
            // field null, so the IsSecure step is skipped and validation uses the current HTTP
            // headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the update check directly instead of through the framework. The optional
        /// service defaults to null, and the result is whatever IsAuthorized returns.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceDomainService domainService = null)
        {
            // Must happen before the call below, because the null context makes IsAuthorized read
            // this field instead of asking a context for the service.
            _domainService = domainService;
            // Principal and context are both null. IsAuthorized never reads the principal, so
            // caller identity reaches the check only through the headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de Atributo do Tipo AuthorizationAttribute que implementa autenticação para a Entidade TbcIntermediadorTransacao
    /// </summary>
    public class TbcIntermediadorTransacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the update attribute: Authorize sets it and only the null-context path
        /// reads it.
        /// </summary>
        private CadastroIntermediadorMarketplaceDomainService _domainService = null;

        /// <summary>
        /// Resolution and the IsSecure bypass match the update attribute; only the
        /// AuthorizationType passed on differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When a context exists but offers no service of this type, the as-cast yields null.
            // The check then falls back to HTTP headers and ignores any service Authorize stored
            // earlier.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceDomainService)) as CadastroIntermediadorMarketplaceDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Insert is checked against the same TbcIntermediadorTransacao resource key used by
            // the update, delete and query attributes; only the operation type separates them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the optional service, then runs the insert check with a null context, so the
        /// stored service decides both the IsSecure bypass and the header source.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de Atributo do Tipo AuthorizationAttribute que implementa autenticação para a Entidade TbcIntermediadorTransacao
    /// </summary>
    public class TbcIntermediadorTransacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service kept from the last Authorize call; it persists on this attribute instance until
        /// the next Authorize overwrites it.
        /// </summary>
        private CadastroIntermediadorMarketplaceDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A framework call with a context never consults the stored field, so only
            // Authorize-driven checks depend on it.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceDomainService)) as CadastroIntermediadorMarketplaceDomainService;

            // A secure service allows delete with no permission lookup at all.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Delete permission for the transaction entity; the result of ValidateAuthorization is
            // returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service on every call, including with null when no argument is
        /// given, so a previous service never carries over into a call without one.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de Atributo do Tipo AuthorizationAttribute que implementa autenticação para a Entidade TbcIntermediadorTransacao
    /// </summary>
    public class TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service handed in by Authorize for query checks.
        /// </summary>
        private CadastroIntermediadorMarketplaceDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same lookup order as the other attributes: the context first when present, otherwise
            // the stored field.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceDomainService)) as CadastroIntermediadorMarketplaceDomainService;

            // Secure services skip the query permission check.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Query permission for the transaction entity, with headers from the service or from
            // the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the query check outside the framework pipeline, using the stored service or null.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de Atributo do Tipo AuthorizationAttribute que implementa autenticação para a Entidade TbcIntermediadorTransacaoFilial
    /// </summary>
    public class TbcIntermediadorTransacaoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize for the branch-link update check.
        /// </summary>
        private CadastroIntermediadorMarketplaceDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When a context is given, the service is read from it; the stored field is used only
            // when the context is null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceDomainService)) as CadastroIntermediadorMarketplaceDomainService;

            // A secure service allows the update without calling ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Uses the same resource key string and operation type as
            // TbcIntermediadorTransacaoUpdateCustomAuthorizationAutoAttribute, so with the same
            // headers both attributes return the same result.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and runs the update check with a null context.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de Atributo do Tipo AuthorizationAttribute que implementa autenticação para a Entidade TbcIntermediadorTransacaoFilial
    /// </summary>
    public class TbcIntermediadorTransacaoFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize for the branch-link insert check.
        /// </summary>
        private CadastroIntermediadorMarketplaceDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Falls back to the stored field only when no context is passed.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceDomainService)) as CadastroIntermediadorMarketplaceDomainService;

            // A secure service allows the insert immediately.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Insert check with the transaction resource key string; the headers follow the same
            // service-or-request rule as the other attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and runs the insert check with a null context.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de Atributo do Tipo AuthorizationAttribute que implementa autenticação para a Entidade TbcIntermediadorTransacaoFilial
    /// </summary>
    public class TbcIntermediadorTransacaoFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize for the branch-link delete check.
        /// </summary>
        private CadastroIntermediadorMarketplaceDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The as-cast gives null for an unrelated service type, which leads to the HTTP-header
            // fallback.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceDomainService)) as CadastroIntermediadorMarketplaceDomainService;

            // A secure service allows the delete outright.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Delete check with the transaction resource key string and AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and runs the delete check with a null context.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de Atributo do Tipo AuthorizationAttribute que implementa autenticação para a Entidade TbcIntermediadorTransacaoFilial
    /// </summary>
    public class TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize for the branch-link query check.
        /// </summary>
        private CadastroIntermediadorMarketplaceDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolution matches the seven other attributes: the context first, the stored field
            // otherwise.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceDomainService)) as CadastroIntermediadorMarketplaceDomainService;

            // A secure service allows the query without a permission lookup.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Query check with the transaction resource key string; without a service, the headers
            // come from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and runs the query check with a null context; the last Authorize call
        /// decides which service later null-context checks see.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion
}
