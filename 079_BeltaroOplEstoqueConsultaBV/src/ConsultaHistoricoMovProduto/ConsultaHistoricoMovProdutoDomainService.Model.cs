#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Data.Objects;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;  
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using System.Security.Principal;

    using Beltaro.Administrativo.BM;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using Beltaro.Framework.BV;
    using Beltaro.Operacional;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    
    /// <summary>
    /// Read-only lookup row for stores, tied by its FunctionalPoint entry to LJV_LOJA with IdLoja
    /// as key. Both [Serializable] and [DataContract] apply, so binary and data-contract
    /// serializers each handle this class. IsReference=false means a row referenced twice in one
    /// graph is written twice rather than linked.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        #region Private properties

        /// <summary>
        /// Binary serialization under [Serializable] reads and writes these fields directly.
        /// Data-contract and XML serialization go through the public properties instead, because
        /// [DataMember] and [XmlAttribute] sit on the properties.
        /// </summary>
        private string _CodLoja;
        private string _DescLoja;
        private int _IdLoja;
        #endregion

        #region Public Properties

        /// <summary>
        /// [XmlAttribute] makes XmlSerializer emit this as an XML attribute, so the property must
        /// stay a simple type. StringLength(20) is checked by data-annotation validation: a longer
        /// code fails validation and is not truncated. FilterDataKey ties the column to
        /// LJV_LOJA.COD_LOJA for filtering.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // The guard skips reassigning an unchanged value. No change notification is raised
                // in either case, so removing it changes nothing observable here.
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

        /// <summary>
        /// StringLength(60) limits the description the same way the code is limited to 20. Order=1
        /// places it after the code in generated layouts.
        /// </summary>
        [DataMember()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }

        /// <summary>
        /// IdLoja is the entity key RIA Services uses for identity, so two rows with the same id
        /// count as the same entity. AutoGenerateField=false keeps it out of generated grids and
        /// forms, but it is still serialized.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Lookup row for economic groups, mapped to TBC_GRUPO_ECONOMICO and keyed on IdGpecon.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        #region Private properties

        private string _DescGrupoEconomico;
        private int _IdGpecon;
        #endregion

        #region Public Properties

        [DataMember()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }

        /// <summary>
        /// Unlike the store id, this key is shown (AutoGenerateField=true), labelled as the group
        /// code and ordered after the description.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Lookup row for merchandise groups, mapped to PRD_MERCADOLOGICO_GRUPO and keyed on
    /// IdPrdGrupoMercadologico. Here the key comes first (Order=0) and the description second.
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Grupo Mercadológico];DisplayName[Grupo Mercadológico];Height[0];Width[0];Entities[PRD_MERCADOLOGICO_GRUPO:IdPrdGrupoMercadologico];EdmEntityName[PRD_MERCADOLOGICO_GRUPO]")]
    public class LookUpPrdMercadologicoGrupo
    {
        #region Private properties

        private int _IdPrdGrupoMercadologico;
        private string _DescPrdGrupoMercadologico;
        #endregion

        #region Public Properties

        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Grupo Mercadológico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO]")]
        public int IdPrdGrupoMercadologico
        {
            get
            {
                return _IdPrdGrupoMercadologico;
            }
            set
            {
                if (_IdPrdGrupoMercadologico != value)
                {
                    _IdPrdGrupoMercadologico = value;
                }
            }
        }

        [DataMemberAttribute()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Grupo Mercadológico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO]")]
        public string DescPrdGrupoMercadologico
        {
            get
            {
                return _DescPrdGrupoMercadologico;
            }
            set
            {
                if (_DescPrdGrupoMercadologico != value)
                {
                    _DescPrdGrupoMercadologico = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Lookup row for operation purposes, mapped to LCF_OPERACAO_FINALIDADE. Its ClassDescription
    /// and DisplayName are both empty.
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        #region Private properties

        private string _DescOperacaoFinalidade;
        private int _IdOperacaoFinalidade;
        #endregion

        #region Public Properties

        /// <summary>
        /// Only this description column is generated for display. The key below carries the same
        /// label but is hidden.
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Operação Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade
        {
            get
            {
                return _DescOperacaoFinalidade;
            }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// This property shares the display name "Operação Finalidade" with the description.
        /// AutoGenerateField=false leaves only one generated column with that label.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Operação Finalidade", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return _IdOperacaoFinalidade;
            }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    _IdOperacaoFinalidade = value;
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Represents the StkRomaneioItemDataUpdateCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemDataUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            // Only a service whose IsSecure equals true skips the permission check. A null
            // service, or any other IsSecure value, falls through to the check below.
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Update permission on the StkRomaneioItemDetalhe resource key. Headers come
            // from the domain service when one is known; otherwise they come from the current HTTP
            // request through ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are passed as null, so the decision rests only on the service
            // flag and the headers, never on the principal.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Represents the StkRomaneioItemDataInsertCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemDataInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same flow as the Update check for data items. The service comes from this check's
            // own context; without a context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Create permission on the same StkRomaneioItemDetalhe key used by every
            // attribute in this file. Only the AuthorizationType differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Represents the StkRomaneioItemDataDeleteCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemDataDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context
            // (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Delete permission on the shared StkRomaneioItemDetalhe key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Represents the StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Query permission on the shared StkRomaneioItemDetalhe key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    
    /// AnonymousClass representando o conteúdo do filtro da consulta personalizada 
    public class StkRomaneioFitros
    {
        
        /// <summary>
        /// All filter fields are plain int, so an omitted field deserializes to 0 and cannot be
        /// told apart from an explicit 0.
        /// </summary>
        public int IdSku {get; set;}
        public int IdGpecon {get; set;}
        public int IdOperacaoFinalidade {get; set;}
    
    }
    /// <summary>
    /// Represents the StkRomaneioItemDetalheUpdateCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemDetalheUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Detail-item Update check. The service comes from this check's own context;
            // without a context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Update permission on the StkRomaneioItemDetalhe key, with headers from the
            // service or else from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Represents the StkRomaneioItemDetalheInsertCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemDetalheInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Create permission on the StkRomaneioItemDetalhe key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Represents the StkRomaneioItemDetalheDeleteCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemDetalheDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Delete permission on the StkRomaneioItemDetalhe key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Represents the StkRomaneioItemDetalheQueryCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemDetalheQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Query permission on the StkRomaneioItemDetalhe key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Represents the StkRomaneioItemOperacaoUpdateCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemOperacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Uses the StkRomaneioItemDetalhe key as well, so permission here follows the detail
            // resource, not a separate operation resource.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Represents the StkRomaneioItemOperacaoInsertCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemOperacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Create permission on the StkRomaneioItemDetalhe key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Represents the StkRomaneioItemOperacaoDeleteCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemOperacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Delete permission on the StkRomaneioItemDetalhe key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Represents the StkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttribute class.
    /// </summary>
    /// <seealso cref="System.ComponentModel.DataAnnotations.AuthorizationAttribute" />
    public class StkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determines whether the specified principal is authorized.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Asks for Query permission on the StkRomaneioItemDetalhe key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Authorize the custom attribute with the indicated domain service.
        /// </summary>
        /// <param name="domainService">A instance of domainservice.</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}

#pragma warning restore 1591
