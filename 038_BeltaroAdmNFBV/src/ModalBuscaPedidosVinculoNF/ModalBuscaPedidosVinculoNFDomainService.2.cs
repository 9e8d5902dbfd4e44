/*
 * Decides whether a caller may update, insert, delete or query GalralioPedido records, and defines
 * three flat serializable records that carry lookup rows for order status, store and supplier.
 * Each of the four authorization attributes first looks for a
 * ModalBuscaPedidosVinculoNFDomainService. It takes that service from the authorization context
 * when there is one, or else from the service last handed to its own Authorize method. A service
 * whose IsSecure flag is set is allowed at once. Otherwise the decision goes to
 * BeltaroAutorization.ValidateAuthorization with the operation kind, one fixed resource key, and
 * either the service's headers or the current HTTP headers. The lookup records hold only backing
 * fields and annotated properties, and their setters write a field only when the new value
 * differs.
 */
#region Using Directives


using System;
using Beltaro.Business.Tools;
using Beltaro.Tools;

#endregion

namespace Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF
{
    #region Custom Authorization Attributes
    /// <summary>
    /// Grants or denies updates of GalralioPedido for the order-search dialog. Only the permission kind
    /// passed to ValidateAuthorization differs between this class and the three that follow.
    /// </summary>
    public class GalralioPedidoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// A null context leaves it null, and the check then uses the current HTTP request headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // With a context, the service comes from its GetService lookup, and the as-cast turns
            // a missing or differently typed service into null. Without a context, the field set
            // by Authorize is used instead, and that field is null unless Authorize was given a
            // service.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService)) as Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService;
            // A secure service short-circuits the check, so no permission lookup runs and no
            // headers are read. A null service always falls through to the permission check below.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // The resource key is the assembly, namespace and full type name joined by '#'. It has
            // to match the key under which the GalralioPedido permissions are registered, or the check
            // will not find them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets code run the check directly, without the framework supplying a context. Calling it
        /// with no argument makes the check read the current HTTP headers rather than a service's
        /// headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService domainService = null)
        {
            // This assignment has to come before the call below, because IsAuthorized reads this
            // field whenever its context is null. The value also stays in the field after the call
            // returns.
            _domainService = domainService;
            // The principal argument is never read by IsAuthorized, and the null context routes
            // the lookup to the field just assigned.
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService _domainService = null;
    }
    /// <summary>
    /// Follows the same flow as the update attribute, but asks for the Insert permission on the
    /// same GalralioPedido resource key.
    /// </summary>
    public class GalralioPedidoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Resolves the service the same way as the other three attributes: from the context when
        /// one is given, otherwise from the stored field.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService)) as Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService;
            // A secure service is allowed to insert without any permission lookup.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // The key string is identical to the one in the other three attributes. A change to it
            // has to be made in all four, or the operations will be checked against different
            // registered resources.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct entry point for the insert check. The optional service decides whose headers are
        /// sent, and a null service means the HTTP request headers are used.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService domainService = null)
        {
            // Stored before the check runs, because the null context below makes IsAuthorized read
            // this field.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Holds the service from the most recent Authorize call on this instance, and keeps it
        /// between calls.
        /// </summary>
        private Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService _domainService = null;
    }
    /// <summary>
    /// Follows the same flow as the update attribute, but checks the Delete permission.
    /// </summary>
    public class GalralioPedidoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A context that does not hold a ModalBuscaPedidosVinculoNFDomainService yields null
            // here. The check then uses ServiceHelper.GetHttpHeaders for its headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService)) as Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService;
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Example: a service with IsSecure false sends AuthorizationType.Delete, the shared
            // key and its own Headers. With no service at all, the same key is sent with the
            // headers from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService domainService = null)
        {
            // Must be set before the call below, which reaches this field through the null
            // context.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Set only by Authorize; it is read when IsAuthorized runs without a context.
        /// </summary>
        private Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService _domainService = null;
    }
    /// <summary>
    /// Follows the same flow as the update attribute, but checks the Query permission. Read access
    /// therefore goes through the same secure-service shortcut as writes.
    /// </summary>
    public class GalralioPedidoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService)) as Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService;
            // A secure service may query without a permission lookup.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Query permission on the shared GalralioPedido key. The headers come from the service
            // when one was found, otherwise from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF#Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService domainService = null)
        {
            // Stored so that the context-free call below can find the service.
            _domainService = domainService;
            // The principal is ignored, and the null context selects the stored service.
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Remains set after the call, so a later context-free check on this instance reuses the
        /// same service.
        /// </summary>
        private Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF.ModalBuscaPedidosVinculoNFDomainService _domainService = null;
    }
    #endregion

    #region Look Ups
    /// <summary>
    /// Tabela de Status de Pedidos
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up GALRALIO_PEDIDO_STATUS];DisplayName[Look Up GALRALIO_PEDIDO_STATUS];Height[0];Width[0];EdmEntityName[GALRALIO_PEDIDO_STATUS]")]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpGalralioPedidoStatus
    {
        #region Propriedades
		
        /// <summary>
        /// Descrição do status.
        /// </summary>
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Status", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string DescStatus
        {
            get
            {
                return this._DescStatus;
            }
            set
            {
                // The guard makes assigning an equal value a no-op. String inequality compares
                // characters, so an equal string held in a different instance is not stored again.
                if ((this._DescStatus != value))
                {
                    this._DescStatus = value;
                }
            }
        }
        /// <summary>
        /// Backing field for DescStatus. The StringLength(40) annotation on the property is only
        /// metadata, and this setter stores longer text as given.
        /// </summary>
        private string _DescStatus;

        /// <summary>
        /// Atributo chave de GALRALIO_PEDIDO_STATUS que foi disponibilizado pelo LX_GERA_KEY_VERIFICA_SEQ
        /// </summary>
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status Galralio Pedido", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int LxStatusGalralioPedido
        {
            get
            {
                return this._LxStatusGalralioPedido;
            }
            set
            {
                // This record carries no Key annotation, so nothing here marks LxStatusGalralioPedido
                // as its identity.
                if ((this._LxStatusGalralioPedido != value))
                {
                    this._LxStatusGalralioPedido = value;
                }
            }
        }
        /// <summary>
        /// A plain int, so it reads 0 until a value is assigned.
        /// </summary>
        private int _LxStatusGalralioPedido;
		
        #endregion

        #region Desenvolvimento

        #endregion
    }
    /// <summary>
    /// Tabela de Lojas
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LJV_LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpLjvLoja
    {
        #region Propriedades
		
        /// <summary>
        /// Código da Loja
        /// </summary>
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // Equal codes compare as equal by value, so reassigning the same code does
                // nothing.
                if ((this._CodLoja != value))
                {
                    this._CodLoja = value;
                }
            }
        }
        /// <summary>
        /// Backing field for CodLoja, declared with a 20-character length annotation that this
        /// setter does not enforce.
        /// </summary>
        private string _CodLoja;

        /// <summary>
        /// Atributo chave de LJV_LOJA que foi disponibilizado pelo LX_GERA_KEY_VERIFICA_SEQ
        /// </summary>
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        [System.Runtime.Serialization.DataMember()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlElement()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<int> IdLoja
        {
            // Returns null when no store id has been assigned.
            get
            {
                return this._IdLoja;
            }
            set
            {
                // This is a Nullable comparison. Null against a number counts as different, and
                // null against null counts as equal, so setting null a second time writes nothing.
                if ((this._IdLoja != value))
                {
                    this._IdLoja = value;
                }
            }
        }
        /// <summary>
        /// Backing field for the Key-annotated IdLoja. Because it is nullable, the key value can be
        /// absent. The property is marked XmlElement rather than XmlAttribute, so XmlSerializer
        /// writes it as a child element, unlike the other members of these lookups.
        /// </summary>
        private System.Nullable<int> _IdLoja;

        /// <summary>
        /// Descrição da Loja
        /// </summary>
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Loja", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                // Value comparison, so only a changed description is written.
                if ((this._DescLoja != value))
                {
                    this._DescLoja = value;
                }
            }
        }
        /// <summary>
        /// Backing field for DescLoja, whose 60-character annotation is not checked by the setter.
        /// </summary>
        private string _DescLoja;
		
        #endregion

        #region Desenvolvimento

        #endregion
    }
    /// <summary>
    /// Cadastro de fornecedor.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[Look Up TBC_FORNECEDOR];DisplayName[Look Up TBC_FORNECEDOR];Height[0];Width[0];EdmEntityName[TBC_FORNECEDOR]")]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpTbcFornecedor
    {
        #region Propriedades
		
        /// <summary>
        /// Código único do pessoa/fornecedor no Sistema de Origem.
        /// </summary>
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.CODIGO_FORNECEDOR]")]
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Fornecedor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(18)]
        public string CodigoFornecedor
        {
            get
            {
                return this._CodigoFornecedor;
            }
            set
            {
                // Skips the write when the new code equals the stored one by value.
                if ((this._CodigoFornecedor != value))
                {
                    this._CodigoFornecedor = value;
                }
            }
        }
        /// <summary>
        /// Backing field for CodigoFornecedor, annotated with an 18-character length that the
        /// setter does not check.
        /// </summary>
        private string _CodigoFornecedor;

        /// <summary>
        /// Campo para armazenar o CNPJ ou CPF da pessoa.
        /// </summary>
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.CNPJ_CPF]")]
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cnpj Cpf", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                // Assigning the same document number again does nothing.
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }
        /// <summary>
        /// The FilterDataKey of CnpjCpf names TBC_FORNECEDOR.TBC_PFJ.CNPJ_CPF, a path through a
        /// related table. The other supplier members point directly at TBC_FORNECEDOR columns.
        /// </summary>
        private string _CnpjCpf;

        /// <summary>
        /// Atributo chave de TBC_FORNECEDOR que foi disponibilizado pelo LX_GERA_KEY_VERIFICA_SEQ
        /// </summary>
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.ID_FORNECEDOR]")]
        [System.Runtime.Serialization.DataMember()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Fornecedor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int IdFornecedor
        {
            get
            {
                return this._IdFornecedor;
            }
            set
            {
                // An int comparison, so reassigning the same id writes nothing.
                if ((this._IdFornecedor != value))
                {
                    this._IdFornecedor = value;
                }
            }
        }
        /// <summary>
        /// Backing field for the Key-annotated IdFornecedor. Unlike IdLoja it is not nullable, so
        /// an unset supplier reads as id 0.
        /// </summary>
        private int _IdFornecedor;

        /// <summary>
        /// Nome do fornecedor
        /// </summary>
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FORNECEDOR.NOME_FORNECEDOR]")]
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fornecedor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string NomeFornecedor
        {
            get
            {
                return this._NomeFornecedor;
            }
            set
            {
                // Only a changed name is written to the field.
                if ((this._NomeFornecedor != value))
                {
                    this._NomeFornecedor = value;
                }
            }
        }
        /// <summary>
        /// Backing field for NomeFornecedor, declared with a 60-character annotation that this
        /// setter does not enforce.
        /// </summary>
        private string _NomeFornecedor;
		
        #endregion

        #region Desenvolvimento

        #endregion
    }
    #endregion
}
