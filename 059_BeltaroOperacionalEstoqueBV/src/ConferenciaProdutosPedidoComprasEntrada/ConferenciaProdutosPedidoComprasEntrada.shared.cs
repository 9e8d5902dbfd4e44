// The lookups of this screen (missing from the first commit; written like the module's other lookups). Their members
// come from the screen's lookup info and display columns; the string lengths are inferred from the model's columns.
namespace Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>Lookup of the order's branch. Read from TBC_FILIAL; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up TBC_FILIAL", DisplayName = "Filial", Height = 0, Width = 0, EdmEntityName = "TBC_FILIAL")]
    [DataContract(IsReference = false)]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// Backing field of CodigoFilial; every lookup member in this file keeps its value in a
        /// private field like this one.
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// Branch code shown first (Order 0); StringLength(18) fails validation for longer codes,
        /// and FilterDataKey ties the member to TBC_FILIAL.CODIGO_FILIAL for filtering.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FILIAL.CODIGO_FILIAL")]
        [StringLength(18)]
        public string CodigoFilial
        {
            get { return _CodigoFilial; }
            set
            {
                // Assigns only when the value differs; strings compare by content, so setting the
                // same text again leaves the field as it is.
                if (_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                }
            }
        }

        private string _NomeFilial;

        /// <summary>
        /// Branch name shown second, up to 60 characters, read from TBC_FILIAL.NOME_FILIAL.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FILIAL.NOME_FILIAL")]
        [StringLength(60)]
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (_NomeFilial != value)
                {
                    _NomeFilial = value;
                }
            }
        }

        private int _IdFilialPfj;

        /// <summary>
        /// Identity of the lookup row (Key) and hidden from generated columns (AutoGenerateField
        /// false), so the screen shows code and name while the id identifies the row.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                // Value-type comparison: writing 0 over an unset field changes nothing, as the
                // field already holds 0.
                if (_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }
    }

    /// <summary>Lookup of the order's operation purpose. Read from LCF_OPERACAO_FINALIDADE; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up LCF_OPERACAO_FINALIDADE", DisplayName = "Operação / Finalidade", Height = 0, Width = 0, EdmEntityName = "LCF_OPERACAO_FINALIDADE")]
    [DataContract(IsReference = false)]
    public class LookUpLcfOperacaoFinalidade
    {
        /// <summary>
        /// Backing field of the only text member of this lookup.
        /// </summary>
        private string _DescOperacaoFinalidade;

        /// <summary>
        /// Description shown as the lookup's single visible column, capped at 60 characters.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação / Finalidade", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        [StringLength(60)]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }

        private int _IdOperacaoFinalidade;

        /// <summary>
        /// Key of the operation purpose row, hidden from generated columns.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operação / Finalidade", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    _IdOperacaoFinalidade = value;
                }
            }
        }
    }

    /// <summary>Lookup of the order's economic group. Read from TBC_GRUPO_ECONOMICO; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up TBC_GRUPO_ECONOMICO", DisplayName = "Grupo Econômico", Height = 0, Width = 0, EdmEntityName = "TBC_GRUPO_ECONOMICO")]
    [DataContract(IsReference = false)]
    public class LookUpTbcGrupoEconomico
    {
        private string _DescGrupoEconomico;

        /// <summary>
        /// Economic group description, the one visible column, up to 60 characters.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [StringLength(60)]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }

        private int _IdGpecon;

        /// <summary>
        /// Hidden key of the economic group row, read from TBC_GRUPO_ECONOMICO.ID_GPECON.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Grupo Econômico", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
    }

    /// <summary>Lookup of the order's current status. Read from GALRALIO_PEDIDO_STATUS; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up GALRALIO_PEDIDO_STATUS", DisplayName = "Status do Pedido", Height = 0, Width = 0, EdmEntityName = "GALRALIO_PEDIDO_STATUS")]
    [DataContract(IsReference = false)]
    public class LookUpGalralioPedidoStatus
    {
        /// <summary>
        /// Backing field for the status text of the current-status lookup.
        /// </summary>
        private string _DescStatus;

        /// <summary>
        /// Visible status description, up to 60 characters; LookUpGalralioPedidoStatus1 points its
        /// text member at the same column.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status do Pedido", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        [StringLength(60)]
        public string DescStatus
        {
            get { return _DescStatus; }
            set
            {
                if (_DescStatus != value)
                {
                    _DescStatus = value;
                }
            }
        }

        private int _IdPedidoStatus;

        /// <summary>
        /// Key of the status row, hidden from generated columns.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Status do Pedido", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        public int IdPedidoStatus
        {
            get { return _IdPedidoStatus; }
            set
            {
                if (_IdPedidoStatus != value)
                {
                    _IdPedidoStatus = value;
                }
            }
        }
    }

    /// <summary>Lookup of the order's previous status (inferred: the model's second status of the order, ID_PEDIDO_STATUS_ANTERIOR). Read from GALRALIO_PEDIDO_STATUS; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up GALRALIO_PEDIDO_STATUS", DisplayName = "Status Anterior do Pedido", Height = 0, Width = 0, EdmEntityName = "GALRALIO_PEDIDO_STATUS")]
    [DataContract(IsReference = false)]
    public class LookUpGalralioPedidoStatus1
    {
        private string _DescStatusAnterior;

        /// <summary>
        /// Same column as DescStatus of the current-status lookup; only the member name and caption
        /// differ, so one status row can fill either lookup.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status Anterior do Pedido", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        [StringLength(60)]
        public string DescStatusAnterior
        {
            get { return _DescStatusAnterior; }
            set
            {
                if (_DescStatusAnterior != value)
                {
                    _DescStatusAnterior = value;
                }
            }
        }

        private int _IdPedidoStatusAnterior;

        /// <summary>
        /// Read from GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS, the same column as IdPedidoStatus of
        /// the current-status lookup.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Status Anterior do Pedido", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS")]
        public int IdPedidoStatusAnterior
        {
            get { return _IdPedidoStatusAnterior; }
            set
            {
                if (_IdPedidoStatusAnterior != value)
                {
                    _IdPedidoStatusAnterior = value;
                }
            }
        }
    }

    /// <summary>Lookup of the order's store. Read from LJV_LOJA; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up LJV_LOJA", DisplayName = "Loja", Height = 0, Width = 0, EdmEntityName = "LJV_LOJA")]
    [DataContract(IsReference = false)]
    public class LookUpLjvLoja
    {
        private string _CodLoja;

        /// <summary>
        /// Store code, allowed up to 20 characters, two more than the branch and supplier codes.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.COD_LOJA")]
        [StringLength(20)]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

        private string _DescLoja;

        /// <summary>
        /// Store name, second visible column, up to 60 characters.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.DESC_LOJA")]
        [StringLength(60)]
        public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }

        private int _IdLoja;

        /// <summary>
        /// Hidden key of the store row, from LJV_LOJA.ID_LOJA.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set
            {
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }
    }

    /// <summary>Lookup of the order's supplier. Read from TBC_FORNECEDOR; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up TBC_FORNECEDOR", DisplayName = "Fornecedor", Height = 0, Width = 0, EdmEntityName = "TBC_FORNECEDOR")]
    [DataContract(IsReference = false)]
    public class LookUpTbcFornecedor
    {
        private string _CodigoFornecedor;

        /// <summary>
        /// Supplier code, up to 18 characters like the branch code.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Fornecedor", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FORNECEDOR.CODIGO_FORNECEDOR")]
        [StringLength(18)]
        public string CodigoFornecedor
        {
            get { return _CodigoFornecedor; }
            set
            {
                if (_CodigoFornecedor != value)
                {
                    _CodigoFornecedor = value;
                }
            }
        }

        private string _NomeFornecedor;

        /// <summary>
        /// Supplier name, second visible column, up to 60 characters.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fornecedor", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FORNECEDOR.NOME_FORNECEDOR")]
        [StringLength(60)]
        public string NomeFornecedor
        {
            get { return _NomeFornecedor; }
            set
            {
                if (_NomeFornecedor != value)
                {
                    _NomeFornecedor = value;
                }
            }
        }

        private int _IdFornecedor;

        /// <summary>
        /// Hidden key of the supplier row, from TBC_FORNECEDOR.ID_FORNECEDOR.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Fornecedor", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FORNECEDOR.ID_FORNECEDOR")]
        public int IdFornecedor
        {
            get { return _IdFornecedor; }
            set
            {
                if (_IdFornecedor != value)
                {
                    _IdFornecedor = value;
                }
            }
        }
    }
}

namespace Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// The Query permission of GalralioPedido: a service already secured (its controller checked the caller) is allowed;
    /// otherwise the caller needs the Query permission of the view, read from the service's headers or the request's.
    /// </summary>
    public class GalralioPedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service handed to Authorize; read only on the path where IsAuthorized receives no
        /// authorization context, and it stays on the instance after the call.
        /// </summary>
        private ConferenciaProdutosPedidoComprasEntradaDomainService _domainService = null;

        /// <summary>
        /// Two entry paths: the framework passes a context, Authorize passes null for both
        /// arguments; which one applies decides where the service comes from.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context the service is requested by type; if none is registered or it is
            // another type, the as-cast yields null and the request's headers are used below.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaProdutosPedidoComprasEntradaDomainService)) as ConferenciaProdutosPedidoComprasEntradaDomainService;
            // Checked before any headers are fetched, so a secured service never triggers a header
            // read.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Checks Query against a key of three '#'-joined parts ending in the GalralioPedido
            // view's full type name; headers come from the service when there is one, else from
            // the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the check directly: the argument is stored first because IsAuthorized,
        /// given a null context, reads the service from the field. With no argument the field
        /// becomes null and the request headers decide.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaProdutosPedidoComprasEntradaDomainService domainService = null)
        {
            // Overwrites any service kept from an earlier call, so each call checks against the
            // service it was given.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The Query permission of GalralioPedidoConferencia: a service already secured (its controller checked the caller) is allowed;
    /// otherwise the caller needs the Query permission of the view, read from the service's headers or the request's.
    /// </summary>
    public class GalralioPedidoConferenciaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Per-instance service for Authorize, same pattern as the GalralioPedido query check.
        /// </summary>
        private ConferenciaProdutosPedidoComprasEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Context path: the stored field is ignored here, so a service kept by an earlier
            // Authorize call has no effect on framework checks.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaProdutosPedidoComprasEntradaDomainService)) as ConferenciaProdutosPedidoComprasEntradaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Differs from the GalralioPedido check only in the view key, which ends in
            // GalralioPedidoConferencia; the operation is still Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct-call entry; a secured service given here returns Allowed without any header
        /// lookup.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaProdutosPedidoComprasEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The Insert permission of GalralioPedidoConferencia: a service already secured (its controller checked the caller) is allowed;
    /// otherwise the caller needs the Insert permission of the view, read from the service's headers or the request's.
    /// </summary>
    public class GalralioPedidoConferenciaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize for the Insert check.
        /// </summary>
        private ConferenciaProdutosPedidoComprasEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context means the call came through Authorize, so the stored service is used
            // as is.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaProdutosPedidoComprasEntradaDomainService)) as ConferenciaProdutosPedidoComprasEntradaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The helper validates Insert for the count view against the chosen headers, and its
            // result is returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// A service that is not secured still supplies its own Headers, not the request's, since
        /// only a null service falls back to the request.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaProdutosPedidoComprasEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The Update permission of GalralioPedidoConferencia: a service already secured (its controller checked the caller) is allowed;
    /// otherwise the caller needs the Update permission of the view, read from the service's headers or the request's.
    /// </summary>
    public class GalralioPedidoConferenciaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize for the Update check.
        /// </summary>
        private ConferenciaProdutosPedidoComprasEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context path ignores the field, so a service stored by an earlier Authorize call
            // has no effect on framework checks.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaProdutosPedidoComprasEntradaDomainService)) as ConferenciaProdutosPedidoComprasEntradaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Update on the count view; only a null service sends the check to the current
            // request's headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, or null, then runs the check through the null-context path.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaProdutosPedidoComprasEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The Delete permission of GalralioPedidoConferencia: a service already secured (its controller checked the caller) is allowed;
    /// otherwise the caller needs the Delete permission of the view, read from the service's headers or the request's.
    /// </summary>
    public class GalralioPedidoConferenciaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize for the Delete check.
        /// </summary>
        private ConferenciaProdutosPedidoComprasEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same service resolution as the other checks: the context's service by type, or the
            // stored one when there is no context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaProdutosPedidoComprasEntradaDomainService)) as ConferenciaProdutosPedidoComprasEntradaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Delete on the count view; with the Query, Insert and Update classes above, the four
            // operations of GalralioPedidoConferencia each have a check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct-call entry; returns Allowed for a secured service, else the helper's Delete
        /// result for the chosen headers.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaProdutosPedidoComprasEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
