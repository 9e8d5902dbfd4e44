/*
 * Declares the client-accessible domain service class, four serializable lookup row types and
 * three authorization attributes that gate update, insert and delete of StkRomaneioItem. Each
 * lookup type holds a key property plus code and description strings. Data-contract,
 * XML-attribute, display and length metadata on those properties shape how rows are serialized and
 * shown, and which table column each filters on. The three authorization attributes follow one
 * path: find the domain service, allow at once when it reports IsSecure, and otherwise pass the
 * operation type, a resource path and request headers to
 * BeltaroAutorization.ValidateAuthorization. Authorize reaches IsAuthorized through a stored
 * field, so that field must be set before the null-context call.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    
    
    // The 'ConsultaEstoquePoderTerceiroProdutoDomainService' representa um Business View.
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewConsultaEstoquePoderTerceiroProdutoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaEstoquePoderTerceiroProdutoDomainService : DomainService, IDataServiceContext
    {
    }
}
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// SearchClass mapeia a entidade LookUp.
    /// </summary>
    [Serializable()]
    [DataContract()]
    [FunctionalPointAttribute("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto (SKU)];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];" +
        "EdmEntityName[PRD_SKU_PRODUTO]")]
    public partial class LookUpPrdSkuProduto
    {
        /// <summary>
        /// Backing fields start as null for the strings and 0 for the key, because none of them has
        /// an initializer.
        /// </summary>
        private string _CodSku;
        
        private string _DescSku;
        
        private int _IdSku;
        
        /// <summary>
        /// Serialized both as a data member and as an XML attribute. StringLength(25) is validation
        /// metadata only: the setter below neither truncates nor rejects a longer value. Order 0
        /// places this column first of the three.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Código do Produto (SKU)", Description=@"", Order=(0), AutoGenerateField=(true), GroupName=@"")]
        [StringLength(25)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                // Writes are skipped when the value is equal. For strings, != compares contents,
                // so assigning an identical copy leaves the field as it was. The visible result is
                // the same as a plain assignment, since nothing here reacts to the write.
                if ((this._CodSku != value))
                {
                    this._CodSku = value;
                }
            }
        }
        
        /// <summary>
        /// Description column, second in display order, with a 120-character length rule and a
        /// filter on PRD_SKU_PRODUTO.DESC_SKU.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Produto (SKU)", Description=@"", Order=(1), AutoGenerateField=(true), GroupName=@"")]
        [StringLength(120)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                if ((this._DescSku != value))
                {
                    this._DescSku = value;
                }
            }
        }
        
        /// <summary>
        /// IdSku is the [Key] of this lookup and the property named by the class-level
        /// Entities[PRD_SKU_PRODUTO:IdSku] entry. Unlike the keys of the other lookups it stays
        /// visible (AutoGenerateField true). A new instance reports key 0 until it is assigned.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Id Sku", Description=@"", Order=(2), AutoGenerateField=(true), GroupName=@"")]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // Integer comparison, so assigning the current id again is a no-op.
                if ((this._IdSku != value))
                {
                    this._IdSku = value;
                }
            }
        }
    }
}
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// SearchClass mapeia a entidade LookUp.
    /// </summary>
    [Serializable()]
    [DataContract()]
    [FunctionalPointAttribute("ClassDescription[];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[" +
        "LJV_LOJA]")]
    public partial class LookUpLjvLoja
    {
        /// <summary>
        /// The store lookup keeps its fields in code, id, description order, which matches the
        /// Display Order values 0, 1 and 2.
        /// </summary>
        private string _CodLoja;
        
        private int _IdLoja;
        
        private string _DescLoja;
        
        /// <summary>
        /// Store code limited to 18 characters by metadata and filtered on LJV_LOJA.COD_LOJA; the
        /// class-level DisplayName is Loja while ClassDescription is empty.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Código", Description=@"", Order=(0), AutoGenerateField=(true), GroupName=@"")]
        [StringLength(18)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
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
        
        /// <summary>
        /// Key of the store lookup, named in Entities[LJV_LOJA:IdLoja]. AutoGenerateField(false)
        /// keeps it out of generated fields even though Order 1 places it between code and
        /// description.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Id Loja", Description=@"", Order=(1), AutoGenerateField=(false), GroupName=@"")]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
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
        /// Description is limited to 60 characters by metadata only. Null is accepted by the setter
        /// like any other value.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Descrição", Description=@"", Order=(2), AutoGenerateField=(true), GroupName=@"")]
        [StringLength(60)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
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
    }
}
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// SearchClass mapeia a entidade LookUp.
    /// </summary>
    [Serializable()]
    [DataContract()]
    [FunctionalPointAttribute("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];" +
        "EdmEntityName[TBC_FILIAL]")]
    public partial class LookUpTbcFilial
    {
        /// <summary>
        /// Unlike the other lookups, this branch lookup leaves both ClassDescription and
        /// DisplayName empty in its class-level FunctionalPointAttribute.
        /// </summary>
        private string _CodigoFilial;
        
        private int _IdFilialPfj;
        
        private string _NomeFilial;
        
        /// <summary>
        /// Branch code, 18 characters by metadata, filtered on TBC_FILIAL.CODIGO_FILIAL and shown
        /// first.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Codigo Filial", Description=@"", Order=(0), AutoGenerateField=(true), GroupName=@"")]
        [StringLength(18)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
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
        
        /// <summary>
        /// IdFilialPfj is the key tied to TBC_FILIAL by the Entities entry. It is hidden from
        /// generated fields, so only code and name appear by default.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Id Filial Pfj", Description=@"", Order=(1), AutoGenerateField=(false), GroupName=@"")]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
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
        
        /// <summary>
        /// Branch name, 60 characters by metadata, shown last with Order 2.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Nome Filial", Description=@"", Order=(2), AutoGenerateField=(true), GroupName=@"")]
        [StringLength(60)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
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
    }
}
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// SearchClass mapeia a entidade LookUp.
    /// </summary>
    [Serializable()]
    [DataContract()]
    [FunctionalPointAttribute("ClassDescription[];DisplayName[Terceiro];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public partial class LookUpCustomizadoTerceiro
    {
        /// <summary>
        /// The key here is a long rather than an int, and every property name ends in 1. Anything
        /// that binds to these members must use the names exactly as written.
        /// </summary>
        private long _IdPfj1;
        
        private string _CodigoPfj1;
        
        private string _NomeFantasiaApelido1;
        
        /// <summary>
        /// Key with an empty display name and AutoGenerateField(false). The class attribute gives
        /// only EdmEntityName[TBC_PFJ] with no Entities segment, unlike the other three lookups, so
        /// no key mapping is declared at class level.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"", Description=@"", Order=(0), AutoGenerateField=(false), GroupName=@"")]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public long IdPfj1
        {
            get
            {
                return this._IdPfj1;
            }
            set
            {
                // Long comparison; an equal value leaves the field unchanged.
                if ((this._IdPfj1 != value))
                {
                    this._IdPfj1 = value;
                }
            }
        }
        
        /// <summary>
        /// Code of the third party, 18 characters by metadata, filtered on TBC_PFJ.CODIGO_PFJ.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Código Terceiro", Description=@"", Order=(1), AutoGenerateField=(true), GroupName=@"")]
        [StringLength(18)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj1
        {
            get
            {
                return this._CodigoPfj1;
            }
            set
            {
                if ((this._CodigoPfj1 != value))
                {
                    this._CodigoPfj1 = value;
                }
            }
        }
        
        /// <summary>
        /// Display name Terceiro for the trade name, 60 characters by metadata, filtered on
        /// TBC_PFJ.NOME_FANTASIA_APELIDO.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name=@"Terceiro", Description=@"", Order=(2), AutoGenerateField=(true), GroupName=@"")]
        [StringLength(60)]
        [FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido1
        {
            get
            {
                return this._NomeFantasiaApelido1;
            }
            set
            {
                if ((this._NomeFantasiaApelido1 != value))
                {
                    this._NomeFantasiaApelido1 = value;
                }
            }
        }
    }
}
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    
    
    // The 'StkRomaneioItemUpdateCustomAuthorizationAuto' class defines the authorization rules for out-of-the-box data services operations.
    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Set only by Authorize and read by IsAuthorized when no context is given. The value stays
        /// on this instance after the call, so a later null-context check reuses whichever service
        /// was stored last.
        /// </summary>
        private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;
            // A non-null service with IsSecure true is allowed without calling
            // BeltaroAutorization. Every other case runs the Update check against the
            // StkRomaneioItem path, written as three '#'-separated parts. Headers come from the
            // service when one exists, otherwise from ServiceHelper.GetHttpHeaders(). Example: if
            // the context holds no service of this type, the as-cast yields null, so the check
            // uses ServiceHelper headers.
            return (((domainService != null) 
                        && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders()));
        }
        
        /// <summary>
        /// This lets code call the check directly instead of through the attribute pipeline.
        /// With null, IsAuthorized gets a null context, so it falls back to
        /// ServiceHelper.GetHttpHeaders() and the IsSecure shortcut cannot apply.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
        {
            // The field must be written before the call below, because with a null context
            // IsAuthorized looks for the service only here.
            this._domainService = domainService;
            // principal is passed as null. IsAuthorized never reads it, so the outcome rests only
            // on the service and the headers.
            return this.IsAuthorized(null, null);
        }
    }
}
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    
    
    // The 'StkRomaneioItemInsertCustomAuthorizationAuto' class defines the authorization rules for out-of-the-box data services operations.
    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Same role as the update attribute's field: it is the service source for null-context
        /// checks and persists between calls.
        /// </summary>
        private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;
            // Identical decision to the update attribute except for AuthorizationType.Insert. An
            // IsSecure service short-circuits to Allowed; otherwise the insert permission for the
            // same StkRomaneioItem path decides, using the service's headers or, without a
            // service, ServiceHelper.GetHttpHeaders().
            return (((domainService != null) 
                        && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders()));
        }
        
        /// <summary>
        /// Direct entry point for the insert check. Passing no service means IsAuthorized sees null
        /// and cannot take the IsSecure shortcut.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
        {
            // Stored first so the null-context IsAuthorized call below finds it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    
    
    // The 'StkRomaneioItemDeleteCustomAuthorizationAuto' class defines the authorization rules for out-of-the-box data services operations.
    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Service saved by Authorize for the delete check. It is not cleared afterwards.
        /// </summary>
        private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;
            // Only AuthorizationType.Delete differs from the insert and update attributes. A
            // secure service is allowed outright, and every other path, including a missing
            // service, depends on ValidateAuthorization for the StkRomaneioItem resource.
            return (((domainService != null) 
                        && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders()));
        }
        
        /// <summary>
        /// Runs the delete check outside the attribute pipeline. The optional service supplies both
        /// the IsSecure shortcut and the headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
        {
            // Assignment precedes the call because IsAuthorized, given a null context, reads the
            // service from this field.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
