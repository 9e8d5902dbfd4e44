/*
 * Three serializable lookup types carry SKU, barcode and collection rows for
 * ColetaInventarioItemDomainService, and four authorization attributes gate update, insert, delete
 * and query on its StkColetaItens entity. The lookup types only hold data: each property backs a
 * private field, is exposed to WCF data contracts and as an XML attribute, and carries Display,
 * StringLength and FunctionalPoint metadata for display names, order and length limits. The
 * attributes take the domain service from the authorization context or from the one Authorize
 * stored, allow the call outright when that service reports IsSecure, and otherwise defer to
 * BeltaroAutorization.ValidateAuthorization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

//Referência as regras de negócio.
using Beltaro.Documento.BM;
using Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario;
using Beltaro.Administrativo.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem
{
    /// <summary>
    /// Objeto utilizado para Look Up de Produto. 
    /// </summary>
    [Serializable]
    [DataContract]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        /// <summary>
        /// These are backing fields. Each setter writes its field only when the new value differs
        /// and raises no change notification, so these types carry data without tracking edits.
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;

        /// <summary>
        /// Display Order 0, 1 and 2 puts code, name and id in that sequence. StringLength(25) lets
        /// DataAnnotations validation reject codes longer than 25 characters, while null passes
        /// that check.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                // The != operator on strings is ordinal, so a value that differs only in letter
                // case still replaces the stored one.
                if ((_CodSku != value))
                {
                    _CodSku = value;
                }
            }
        }

        /// <summary>
        /// The length limit here is 120 characters, so the name can be longer than the 25-character
        /// code.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome do  Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                if ((_DescSku != value))
                {
                    _DescSku = value;
                }
            }
        }

        /// <summary>
        /// IdSku is the [Key], so entities of this type are identified by the integer SKU id, which
        /// is 0 on an unset instance.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // This is a value-type comparison, so assigning the same id again leaves the field
                // untouched.
                if ((_IdSku != value))
                {
                    _IdSku = value;
                }
            }
        }
    }

    /// <summary>
    /// Objeto utilizado para Look Up de Código de Barras do Item. 
    /// </summary>
    [Serializable]
    [DataContract]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[PRD_SKU_CODIGO_BARRA:IdSku];EdmEntityName[PRD_SKU_CODIGO_BARRA]")]
    public class LookUpPrdSkuCodigoBarra
    {
        /// <summary>
        /// Holds the same three SKU fields as the product lookup, plus the barcode string.
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;
        private string _CodigoBarra;

        /// <summary>
        /// These filter keys reach the SKU columns through PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO,
        /// while the product lookup names PRD_SKU_PRODUTO directly.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                if ((_CodSku != value))
                {
                    _CodSku = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome do Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                if ((_DescSku != value))
                {
                    _DescSku = value;
                }
            }
        }

        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                if ((_IdSku != value))
                {
                    _IdSku = value;
                }
            }
        }

        /// <summary>
        /// The barcode comes at Order 3, after the id, and is limited to 25 characters like the SKU
        /// code.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código de Barras", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA]")]
        public string CodigoBarra
        {
            get
            {
                return _CodigoBarra;
            }
            // As with the other setters, assigning null over a non-null barcode counts as a change
            // and is stored.
            set
            {
                if ((_CodigoBarra != value))
                {
                    _CodigoBarra = value;
                }
            }
        }
    }

    /// <summary>
    /// Objeto utilizado para Look Up de Coleta de Inventário. 
    /// </summary>
    [Serializable]
    [DataContract]
    [FunctionalPoint("ClassDescription[Look Up STK_COLETA];DisplayName[Look Up STK_COLETA];Height[0];Width[0];Entities[STK_COLETA:IdColeta];EdmEntityName[STK_COLETA]")]
    public class LookUpStkColeta
    {
        /// <summary>
        /// This is the only member: the collection id, which is also the key of this lookup.
        /// </summary>
        private int _IdColeta;

        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Coleta", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_COLETA.ID_COLETA]")]
        public int IdColeta
        {
            get
            {
                return _IdColeta;
            }
            // Assigning the same id leaves the field as it is; any other int, including 0 or a
            // negative value, is stored without a range check.
            set
            {
                if ((_IdColeta != value))
                {
                    _IdColeta = value;
                }
            }
        }
    }

    /// <summary>
    /// Invocação da serviço de autenticação em banco de dados
    /// </summary>
    public class StkColetaItensUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed at once for a secure service. When a context is present but holds no
        /// ColetaInventarioItemDomainService, the as-cast gives null and the stored field is
        /// ignored, so ValidateAuthorization gets headers from ServiceHelper.GetHttpHeaders.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioItemDomainService)) as ColetaInventarioItemDomainService;

            // Null and non-secure services both fall through to ValidateAuthorization, and a
            // non-secure service contributes its own Headers instead of the current HTTP headers.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Update,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens",
                       domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        /// <summary>
        /// This runs the same check outside the RIA pipeline. If the service is null, the headers
        /// come from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(ColetaInventarioItemDomainService domainService = null)
        {
            // The field must be written before IsAuthorized runs, because the null context below
            // makes IsAuthorized read it. Every call overwrites it, so leaving out the argument
            // clears a service stored by an earlier call.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ColetaInventarioItemDomainService _domainService = null;
    }
    /// <summary>
    /// Invocação da serviço de autenticação em banco de dados
    /// </summary>
    public class StkColetaItensInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The insert variant has the same resolution and fallback and passes
        /// AuthorizationType.Insert with the same StkColetaItens key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioItemDomainService)) as ColetaInventarioItemDomainService;

            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Insert,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens",
                       domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        /// <summary>
        /// Stores the service, then checks with a null context, so IsAuthorized uses it instead of
        /// resolving one.
        /// </summary>
        public AuthorizationResult Authorize(ColetaInventarioItemDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Written by Authorize and read by IsAuthorized only when no context is given; it is null
        /// until Authorize runs.
        /// </summary>
        private ColetaInventarioItemDomainService _domainService = null;
    }
    /// <summary>
    /// Invocação da serviço de autenticação em banco de dados
    /// </summary>
    public class StkColetaItensDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The delete variant has the same flow and passes AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service comes from GetService; the field is read only on the
            // Authorize path.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioItemDomainService)) as ColetaInventarioItemDomainService;

            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Delete,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens",
                       domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        /// <summary>
        /// Replaces the stored service on each call, then runs the delete check without a context.
        /// </summary>
        public AuthorizationResult Authorize(ColetaInventarioItemDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        private ColetaInventarioItemDomainService _domainService = null;
    }
    /// <summary>
    /// Invocação da serviço de autenticação em banco de dados
    /// </summary>
    public class StkColetaItensQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The query variant has the same flow and passes AuthorizationType.Query, with the
        /// resource key that all four StkColetaItens checks share.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioItemDomainService)) as ColetaInventarioItemDomainService;

            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                       Beltaro.Tools.AuthorizationType.Query,
                       "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens",
                       domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        /// <summary>
        /// Replaces the stored service each time, then runs the query check without a context.
        /// </summary>
        public AuthorizationResult Authorize(ColetaInventarioItemDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// This instance field links Authorize to IsAuthorized. While it is null, the headers come
        /// from ServiceHelper.GetHttpHeaders unless a context supplies a service.
        /// </summary>
        private ColetaInventarioItemDomainService _domainService = null;
    }
}
