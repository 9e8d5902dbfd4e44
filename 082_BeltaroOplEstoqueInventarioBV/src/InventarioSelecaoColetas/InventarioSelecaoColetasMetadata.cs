/*
 * Holds two lookup data classes for product SKU rows and fifteen authorization attributes for
 * InventarioSelecaoColetasDomainService. The two lookup classes have the same four members, each
 * backed by a private field, with DataContract and XML attribute serialization and DataAnnotations
 * display and validation metadata; IdSku is the key. Each attribute takes the same path:
 * IsAuthorized gets the domain service from its AuthorizationContext, or from the field that
 * Authorize set when there is no context. It allows the call at once when that service is
 * IsSecure, and otherwise returns what BeltaroAutorization.ValidateAuthorization gives for one
 * operation type, one fixed resource key and a set of headers. Authorize writes the instance field
 * before calling IsAuthorized(null, null), and that order is what lets the direct call see the
 * service.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    /// <summary>
    /// DataMember marks what DataContractSerializer writes, and XmlAttribute makes XmlSerializer
    /// write each property as an attribute of the element. IsReference = false means an object
    /// reached twice in one graph is written out in full each time, not by reference id. The class
    /// has the same members and attribute text as LookUpPrdSkuProduto below, so a change to one
    /// does not reach the other.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto Sku];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto1
    {
        /// <summary>
        /// Plain storage: the properties add no notification or validation, so each field always
        /// holds what its property last received.
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;
        private bool _Inativo;

            /// <summary>
            /// Order 0 lists the code first and AutoGenerateField true lets generated forms and
            /// grids show it. StringLength(25) is enforced only where DataAnnotations validation
            /// runs; the setter itself stores a 30-character string unchanged. Editable(true) and
            /// the FunctionalPoint text IsEditable[false] are separate attributes, each read by
            /// whatever consumes it.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = (true), GroupName = "", ResourceType = null)]
            [StringLength(25)]
                [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
             get { return _CodSku; } 
             set 
             {
                 // String != compares content, so assigning an equal string held in another
                 // instance keeps the old instance, and the stored text reads the same either way.
                 if (_CodSku != value)
                 {
                     _CodSku = value;                   
                 } 
             }
            }
            /// <summary>
            /// Order 1 places the name after the code. The 120-character limit is checked only by
            /// validators, and null is accepted because there is no Required attribute.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Nome do Produto (SKU)", Description = "", Order = 1, AutoGenerateField = (true), GroupName = "", ResourceType = null)]
            [StringLength(120)]
                [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
             get { return _DescSku; } 
             set 
             {
                 if (_DescSku != value)
                 {
                     _DescSku = value;                   
                 } 
             }
            }
            /// <summary>
            /// Key makes IdSku the identity of a lookup row, matching
            /// Entities[PRD_SKU_PRODUTO:IdSku] in the class-level FunctionalPoint text.
            /// AutoGenerateField false keeps it out of generated fields even though it is the key.
            /// </summary>
            [DataMember()]
            [Key()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = (false), GroupName = "", ResourceType = null)]
                [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
             get { return _IdSku; } 
             set 
             {
                 // Int comparison: a new instance holds 0, so assigning 0 to it leaves the field
                 // as it was.
                 if (_IdSku != value)
                 {
                     _IdSku = value;                   
                 } 
             }
            }
            /// <summary>
            /// A bool field starts false, so a row whose Inativo was never set serializes as false.
            /// ObjectClass[CheckBox] in the FunctionalPoint text differs from the TextBox used by
            /// the other three properties.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = (false), GroupName = "", ResourceType = null)]
                [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo
        {
             get { return _Inativo; } 
             set 
             {
                 if (_Inativo != value)
                 {
                     _Inativo = value;                   
                 } 
             }
            }
    }
    /// <summary>
    /// Member for member and attribute for attribute the same as LookUpPrdSkuProduto1. Because the
    /// DataContract name is taken from the class name when none is given, the two classes still
    /// produce contracts with different names.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto Sku];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        /// <summary>
        /// Four backing fields that start at null, null, 0 and false, so a new lookup has no code
        /// or name, IdSku 0 and Inativo false.
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;
        private bool _Inativo;

            /// <summary>
            /// Display order, visibility and the 25-character limit are the same as CodSku in
            /// LookUpPrdSkuProduto1, so generated UIs lay out both classes alike.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = (true), GroupName = "", ResourceType = null)]
            [StringLength(25)]
                [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
             get { return _CodSku; } 
             set 
             {
                 if (_CodSku != value)
                 {
                     _CodSku = value;                   
                 } 
             }
            }
            [DataMember()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Nome do Produto (SKU)", Description = "", Order = 1, AutoGenerateField = (true), GroupName = "", ResourceType = null)]
            [StringLength(120)]
                [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
             get { return _DescSku; } 
             set 
             {
                 if (_DescSku != value)
                 {
                     _DescSku = value;                   
                 } 
             }
            }
            [DataMember()]
            [Key()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = (false), GroupName = "", ResourceType = null)]
                [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
             get { return _IdSku; } 
             set 
             {
                 if (_IdSku != value)
                 {
                     _IdSku = value;                   
                 } 
             }
            }
            [DataMember()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = (false), GroupName = "", ResourceType = null)]
                [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo
        {
             get { return _Inativo; } 
             set 
             {
                 if (_Inativo != value)
                 {
                     _Inativo = value;                   
                 } 
             }
            }
    } // Fim da classe LookUpPrdSkuProduto

    /// <summary>
    /// Update check for coleta detail data. The whole decision is in IsAuthorized: a service
    /// flagged IsSecure is allowed outright, and every other case goes to BeltaroAutorization with
    /// the Update type.
    /// </summary>
    public class StkColetaDetalheUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Both ways in end here: the framework passes a real context, and Authorize passes (null,
        /// null). For example, with a context whose service has IsSecure true the result is Allowed
        /// and no headers are read; with IsSecure false the answer comes from
        /// ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            // The && stops IsSecure being read on a null service. With no service, the headers
            // come from ServiceHelper.GetHttpHeaders() instead of domainService.Headers. The
            // resource key, three names joined by '#', is the same string passed by every
            // attribute in this file; only the AuthorizationType differs between them.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the check without a framework context. Calling it with no argument leaves the
        /// service null, so the result rests on ValidateAuthorization with the headers from
        /// ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            // This must come before IsAuthorized, because a null context makes IsAuthorized read
            // this field. The value stays after return, so a later null-context call on the same
            // instance reuses it.
            _domainService = domainService;
            // IsAuthorized does not read the principal, so passing null for it does not change the
            // result.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Instance state.
        /// </summary>
        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Insert counterpart of the update attribute above: the same lookup of the service and the
    /// same IsSecure short-circuit, with AuthorizationType.Insert sent to ValidateAuthorization.
    /// </summary>
    public class StkColetaDetalheInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The as cast gives null when GetService returns nothing or an object of another type,
            // and that sends the check down the header path through ServiceHelper.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            // With a service that is not IsSecure, its own Headers go to ValidateAuthorization
            // together with AuthorizationType.Insert.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            // Set first so the null-context branch in IsAuthorized finds this service.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Read only when IsAuthorized gets a null context; null until Authorize is called on this
        /// instance.
        /// </summary>
        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Delete check for the same service: allowed when IsSecure, otherwise ValidateAuthorization
    /// with AuthorizationType.Delete and the shared resource key.
    /// </summary>
    public class StkColetaDetalheDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context that is present but has no such service registered yields null here, so
            // the stored field is not used as a fallback in that case.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            // Overwrites whatever an earlier Authorize call on this instance stored, including
            // with null when the argument is left out.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Query check: the same decision, with AuthorizationType.Query passed on to
    /// ValidateAuthorization.
    /// </summary>
    public class StkColetaDetalheQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            // With IsSecure true the query is allowed without ValidateAuthorization; for example,
            // a service with IsSecure false and a context present sends Query, the key and that
            // service's Headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            // Stored before the call so that IsAuthorized(null, null) uses it rather than an
            // earlier value.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Update check for the coleta setor operations, built like the coleta detalhe ones:
    /// AuthorizationType.Update and the same resource key.
    /// </summary>
    public class StkColetaSetorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            // Short-circuits to Allowed for an IsSecure service; otherwise headers come from the
            // service, or from ServiceHelper when there is none.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            // The service given here is kept on the instance after the call returns.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Insert check for coleta setor: AuthorizationType.Insert, otherwise the same as the update
    /// check above.
    /// </summary>
    public class StkColetaSetorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service resolves from the context when there is one; with a null context the
            // field set by Authorize is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null so that IsAuthorized takes the stored-service branch.
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Delete check for coleta setor, passing AuthorizationType.Delete.
    /// </summary>
    public class StkColetaSetorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            // If neither the context nor Authorize supplies a service, ValidateAuthorization gets
            // Delete, the shared key and ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Query check for coleta setor, passing AuthorizationType.Query.
    /// </summary>
    public class StkColetaSetorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            // Calling Authorize() with no argument clears any service stored before, so the next
            // null-context check uses ServiceHelper headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Update check for coleta SKU, with the same service lookup and AuthorizationType.Update.
    /// </summary>
    public class StkColetaSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            // Only an IsSecure service bypasses ValidateAuthorization; a null service never does,
            // because of the && guard.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Insert check for coleta SKU, passing AuthorizationType.Insert.
    /// </summary>
    public class StkColetaSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // For example, with authorizationContext null and Authorize(service) called before,
            // this picks up that service and reads its IsSecure flag.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Delete check for coleta SKU, passing AuthorizationType.Delete.
    /// </summary>
    public class StkColetaSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            // Written before IsAuthorized runs; the two steps must stay in this order for the
            // direct call to see the service.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Query check for coleta SKU, passing AuthorizationType.Query.
    /// </summary>
    public class StkColetaSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            // The resource key and the header choice are the same as in every other attribute
            // here; only Query marks this one.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Update check for inventario setor, the first of three attributes that cover Update, Insert
    /// and Delete for it, with no Query variant.
    /// </summary>
    public class StkInventarioSetorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            // Allowed at once for an IsSecure service, otherwise decided by ValidateAuthorization
            // with Update.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Insert check for inventario setor, passing AuthorizationType.Insert.
    /// </summary>
    public class StkInventarioSetorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context selects the stored field, which holds whatever the last Authorize
            // call on this instance gave it.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
    
    /// <summary>
    /// Delete check for inventario setor, passing AuthorizationType.Delete with the shared resource
    /// key.
    /// </summary>
    public class StkInventarioSetorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService)) as global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService;
            // Without a service, ServiceHelper.GetHttpHeaders() supplies the headers for the
            // Delete check.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService domainService = null)
        {
            // Kept on the instance so that IsAuthorized(null, null) can find it.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Starts null, so an IsAuthorized call with a null context made before any Authorize call
        /// takes the ServiceHelper header path.
        /// </summary>
        private global::Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService _domainService = null;
    }
}
