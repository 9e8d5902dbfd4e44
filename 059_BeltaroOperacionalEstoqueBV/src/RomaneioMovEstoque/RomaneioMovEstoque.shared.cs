/*
 * Defines read-only lookup records for operation purpose, branch, economic group, SKU product and
 * warehouse rows, together with seven authorization attributes that check Insert, Update, Delete
 * and Query authorization types against one resource string. The lookup classes have no logic of
 * their own. Each setter only stores a value that differs from the current one. Serialization
 * (DataContract, XmlSerializer), validation lengths and Beltaro.Tools FunctionalPoint metadata
 * come from the attributes on each property. Each authorization attribute gets a
 * RomaneioMovEstoqueDomainService from the framework's AuthorizationContext or from a value its
 * own Authorize method stored. It lets a service through when its IsSecure is true, and otherwise
 * returns whatever BeltaroAutorization.ValidateAuthorization decides for the current headers.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Look Up LCF_OPERACAO_FINALIDADE
    /// </summary>
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    [Serializable()]
    public class LookUpLcfOperacaoFinalidade
    {
        
        #region Entity Properties

        /// <summary>
        /// Backing fields for the operation purpose lookup. IdOperacaoFinalidade is the [Key]
        /// member and reads 0 until assigned; DescOperacaoFinalidade reads null until a caller or a
        /// serializer sets it.
        /// </summary>
        private string _DescOperacaoFinalidade;
        private int _IdOperacaoFinalidade;

        /// <summary>
        /// Descrição da Operação Finalidade
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Descrição da Operação Finalidade", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade
        {
		  // Returns the stored value as is, with no default put in for null, so a row built
		  // without a description reads back null.
		  get { return _DescOperacaoFinalidade; }
		  set 
		  {
		    	// String != compares by content, so assigning equal text skips the store. Nothing
		    	// else hangs on the branch, so the setter acts as plain assignment. The
		    	// StringLength(60) limit is not checked here, only when DataAnnotations validation
		    	// runs.
		    	if (_DescOperacaoFinalidade != value)
                 {
                    _DescOperacaoFinalidade = value;                       
                 }
              }
        }
        
        /// <summary>
        /// Código da Operação Finalidade
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Operação Finalidade", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade
        {
		  get { return _IdOperacaoFinalidade; }
		  set 
		  {
		    	// Plain int comparison. Any value is stored, including 0 or a negative number,
		    	// because the key has no range check.
		    	if (_IdOperacaoFinalidade != value)
                 {
                    _IdOperacaoFinalidade = value;                       
                 }
              }
        }
        #endregion
    }
    /// <summary>
    /// Look Up TBC_FILIAL
    /// </summary>
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    [Serializable()]
    public class LookUpTbcFilial
    {
        
        #region Entity Properties

        /// <summary>
        /// Backing fields for the branch lookup, keyed by IdFilialPfj. Unlike the key, the code and
        /// name properties have FilterDataKey strings with an extra TBC_PFJ segment after
        /// TBC_FILIAL.
        /// </summary>
        private string _CodigoPfj;
        private int _IdFilialPfj;
        private string _NomeFantasiaApelido;

        /// <summary>
        /// Código da Filial
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(18)]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj
        {
		  get { return _CodigoPfj; }
		  set 
		  {
		    	// Stores any string, null included. The 18-character StringLength limit applies
		    	// only when the object is validated: a 20-character code is kept here and rejected
		    	// by validation.
		    	if (_CodigoPfj != value)
                 {
                    _CodigoPfj = value;                       
                 }
              }
        }
        
        /// <summary>
        /// Id Filial Pfj
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
		  get { return _IdFilialPfj; }
		  set 
		  {
		    	// The key setter uses the same compare-then-store rule, so assigning the current
		    	// id again changes nothing.
		    	if (_IdFilialPfj != value)
                 {
                    _IdFilialPfj = value;                       
                 }
              }
        }
        
        /// <summary>
        /// Nome da Filial
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Nome da Filial", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido
        {
		  get { return _NomeFantasiaApelido; }
		  set 
		  {
		    	// StringLength limits the name to 60 characters, and again only validation
		    	// enforces it, not this setter.
		    	if (_NomeFantasiaApelido != value)
                 {
                    _NomeFantasiaApelido = value;                       
                 }
              }
        }
        #endregion
    }
    /// <summary>
    /// Look Up TBC_GRUPO_ECONOMICO
    /// </summary>
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [Serializable()]
    public class LookUpTbcGrupoEconomico
    {
        
        #region Entity Properties

        /// <summary>
        /// Backing fields for the economic group lookup. IdGpecon is the key, and
        /// DescGrupoEconomico is the 60-character description that comes first in Display order.
        /// </summary>
        private string _DescGrupoEconomico;
        private int _IdGpecon;

        /// <summary>
        /// Descrição do Grupo Econômico
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Descrição do Grupo Econômico", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
		  get { return _DescGrupoEconomico; }
		  set 
		  {
		    	// Equal text leaves the field untouched; a different value, null included,
		    	// replaces it.
		    	if (_DescGrupoEconomico != value)
                 {
                    _DescGrupoEconomico = value;                       
                 }
              }
        }
        
        /// <summary>
        /// Código do Grupo Econômico
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
		  get { return _IdGpecon; }
		  set 
		  {
		    	// As with the other int keys, an unassigned IdGpecon reads 0, and nothing here
		    	// tells that apart from a real id of 0.
		    	if (_IdGpecon != value)
                 {
                    _IdGpecon = value;                       
                 }
              }
        }
        #endregion
    }
    /// <summary>
    /// Look Up PRD_SKU_PRODUTO
    /// </summary>
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produtos];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    [Serializable()]
    public class LookUpPrdSkuProduto
    {
        
        #region Entity Properties

        /// <summary>
        /// Backing fields for the SKU product lookup. Here the key IdSku has Display Order 2, after
        /// the code (Order 0) and the 120-character name (Order 1).
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;

        /// <summary>
        /// Código do Produto (SKU)
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(25)]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
		  get { return _CodSku; }
		  set 
		  {
		    	// Validation allows up to 25 characters for CodSku, but this setter stores longer
		    	// text unchanged.
		    	if (_CodSku != value)
                 {
                    _CodSku = value;                       
                 }
              }
        }
        
        /// <summary>
        /// Nome do Produto (SKU)
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(120)]
        [Editable(true)]
        [Display(Name = "Nome do Produto (SKU)", Description = "", Order = 1)]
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
        /// Produto
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
		  get { return _IdSku; }
		  set 
		  {
		    	// Key setter with the same rule: no store when the value is equal.
		    	if (_IdSku != value)
                 {
                    _IdSku = value;                       
                 }
              }
        }
        #endregion
    }
    /// <summary>
    /// Look Up STK_DEPOSITO
    /// </summary>
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Look Up STK_DEPOSITO];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDeposito];EdmEntityName[STK_DEPOSITO]")]
    [Serializable()]
    public class LookUpStkDeposito
    {
        
        #region Entity Properties

        /// <summary>
        /// Backing fields for the single-warehouse lookup. IdStkDeposito is a non-nullable key, so
        /// an absent warehouse can only show as 0, unlike the nullable ids in LookUpStkDeposito1.
        /// </summary>
        private string _CodDeposito;
        private string _DescDeposito;
        private int _IdStkDeposito;

        /// <summary>
        /// Código do Depósito
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(6)]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDeposito
        {
		  get { return _CodDeposito; }
		  set 
		  {
		    	// StringLength limits CodDeposito to 6 characters. A 6-character code passes
		    	// validation and a 7-character code fails it, but this setter stores either one.
		    	if (_CodDeposito != value)
                 {
                    _CodDeposito = value;                       
                 }
              }
        }
        
        /// <summary>
        /// Nome do Depósito
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Nome do Depósito", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito
        {
		  get { return _DescDeposito; }
		  set 
		  {
		    	// The 60-character limit on the description is checked only during validation.
		    	if (_DescDeposito != value)
                 {
                    _DescDeposito = value;                       
                 }
              }
        }
        
        /// <summary>
        /// Id Stk Deposito
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDeposito
        {
		  get { return _IdStkDeposito; }
		  set 
		  {
		    	if (_IdStkDeposito != value)
                 {
                    _IdStkDeposito = value;                       
                 }
              }
        }
        #endregion
    }

    /// <summary>
    /// Look Up STK_DEPOSITO
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Look Up STK_DEPOSITO];Height[0];Width[0];EdmEntityName[STK_DEPOSITO]")]
    [Serializable()]
    public class LookUpStkDeposito1
    {

        #region Entity Properties

        /// <summary>
        /// Backing fields for a paired lookup that holds an origin warehouse and a destination
        /// warehouse. Both ids are Nullable&lt;int&gt;, so null can mark a missing side separately
        /// from 0. Both ids carry [Key], so together they form the key. The class-level
        /// FunctionalPoint string has no Entities segment, unlike the other lookups.
        /// </summary>
        private string _CodDeposito;
        private string _DescDeposito;
        private Nullable<int> _IdStkDeposito;
        private string _CodDepositoDestino;
        private string _DescDepositoDestino;
        private Nullable<int> _IdStkDepositoDestino;

        /// <summary>
        /// Código do Depósito
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(6)]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDeposito
        {
            get { return _CodDeposito; }
            set
            {
                // Same value-comparison guard as in the single-warehouse lookup.
                if (_CodDeposito != value)
                {
                    _CodDeposito = value;
                }
            }
        }

        /// <summary>
        /// Nome do Depósito
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Nome do Depósito", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito
        {
            get { return _DescDeposito; }
            set
            {
                if (_DescDeposito != value)
                {
                    _DescDeposito = value;
                }
            }
        }

        /// <summary>
        /// Id Stk Deposito
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public Nullable<int> IdStkDeposito
        {
            // Marked XmlElement rather than XmlAttribute because XmlSerializer does not accept
            // Nullable<int> as an XML attribute; the string members here keep XmlAttribute.
            get { return _IdStkDeposito; }
            set
            {
                // Nullable != is lifted: null vs null is false (no store), null vs 5 is true, 5 vs
                // 5 is false. So both clearing to null and setting a value from null take the
                // store branch.
                if (_IdStkDeposito != value)
                {
                    _IdStkDeposito = value;
                }
            }
        }

        /// <summary>
        /// Código do Depósito Destino
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(6)]
        [Editable(true)]
        [Display(Name = "Código do Depósito Destino", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDepositoDestino
        {
            get { return _CodDepositoDestino; }
            set
            {
                // The destination code has the same FilterDataKey as CodDeposito,
                // STK_DEPOSITO.COD_DEPOSITO, so both filter on one column.
                if (_CodDepositoDestino != value)
                {
                    _CodDepositoDestino = value;
                }
            }
        }

        /// <summary>
        /// Nome do Depósito Destino
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Nome do Depósito Destino", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDepositoDestino
        {
            get { return _DescDepositoDestino; }
            set
            {
                // Same 60-character validation limit as DescDeposito; the setter stores any value.
                if (_DescDepositoDestino != value)
                {
                    _DescDepositoDestino = value;
                }
            }
        }

        /// <summary>
        /// Id Stk Deposito
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public Nullable<int> IdStkDepositoDestino
        {
            // Display Order 5 puts the destination id last, and its summary text is the same as
            // the origin id's.
            get { return _IdStkDepositoDestino; }
            set
            {
                // Lifted comparison, as for the origin id. A null destination next to a set origin
                // is accepted with no cross-check.
                if (_IdStkDepositoDestino != value)
                {
                    _IdStkDepositoDestino = value;
                }
            }
        }
        #endregion
    }
}

namespace Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Update check. The six attribute classes after it have the same code and differ only in class
    /// name and in the AuthorizationType passed to ValidateAuthorization.
    /// </summary>
    public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private RomaneioMovEstoqueDomainService _domainService = null;
        
        /// <summary>
        /// Returns Allowed early only when a service is found and its IsSecure is true. In every
        /// other case it returns the ValidateAuthorization result unchanged, so a denial there goes
        /// straight to the caller.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioMovEstoqueDomainService)) as RomaneioMovEstoqueDomainService;
            // Allow calls for domain services that are already secured (a check already passed)
            if (((domainService != null) 
                        && (domainService.IsSecure == true))) {
                return AuthorizationResult.Allowed;
            }
            // Reached when the service is not yet secure or could not be resolved, so a missing service
            // never skips the check. Headers come from the service when one is known, otherwise
            // from the current HTTP request. The principal argument is never read. The resource
            // string has three '#'-separated segments, ending in the full type name of
            // StkRomaneio.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio", ((domainService == null) 
                            ? ServiceHelper.GetHttpHeaders()
                            : domainService.Headers));
        }
        
        /// <summary>
        /// Runs the same check from code, outside the attribute pipeline. Passing null clears it,
        /// and because the context is then null too, the secured bypass cannot apply: the check
        /// runs against the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioMovEstoqueDomainService domainService = null) {
            // Has to be stored before the call: IsAuthorized receives a null context and so reads
            // the service from this field alone. The value stays on the instance after the call
            // returns.
            _domainService = domainService;
            // A null principal is fine because IsAuthorized never reads it. The null context is
            // what sends the lookup to _domainService.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Insert check. Its flow matches the Update check above except that it passes
    /// AuthorizationType.Insert.
    /// </summary>
    public class StkRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private RomaneioMovEstoqueDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // GetService returns the registered service or null, and the as cast gives null for
            // any other type. Either way the check falls through to the request-header path below
            // instead of throwing.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioMovEstoqueDomainService)) as RomaneioMovEstoqueDomainService;
            // Allow calls for domain services that are already secured (a check already passed)
            if (((domainService != null) 
                        && (domainService.IsSecure == true))) {
                // ValidateAuthorization is not called at all on this path. IsSecure must compare
                // equal to true.
                return AuthorizationResult.Allowed;
            }
            // For example, an unsecured service with headers H leads to
            // ValidateAuthorization(Insert, resource, H). With no service, the headers of the
            // current request from ServiceHelper.GetHttpHeaders() are used instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio", ((domainService == null) 
                            ? ServiceHelper.GetHttpHeaders()
                            : domainService.Headers));
        }
        
        public AuthorizationResult Authorize(RomaneioMovEstoqueDomainService domainService = null) {
            // Replaces any service stored by an earlier Authorize call on this same instance.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Delete check for the same resource string, with the same service resolution and secured
    /// bypass.
    /// </summary>
    public class StkRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Holds the service passed to Authorize. It is null until Authorize receives one, and it
        /// is read only when no context is supplied.
        /// </summary>
        private RomaneioMovEstoqueDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // The context's service is used whenever a context exists; the stored field matters
            // only on the null-context path.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioMovEstoqueDomainService)) as RomaneioMovEstoqueDomainService;
            // Allow calls for domain services that are already secured (a check already passed)
            if (((domainService != null) 
                        && (domainService.IsSecure == true))) {
                return AuthorizationResult.Allowed;
            }
            // Delete authorization type. The headers come from the resolved service, or else from
            // the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio", ((domainService == null) 
                            ? ServiceHelper.GetHttpHeaders()
                            : domainService.Headers));
        }
        
        public AuthorizationResult Authorize(RomaneioMovEstoqueDomainService domainService = null) {
            // Calling Authorize() with no argument stores null, so the check uses request headers
            // and can never take the secured shortcut.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Query check, using the same three-segment resource string as the write checks.
    /// </summary>
    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private RomaneioMovEstoqueDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service is resolved exactly as in the write checks: context first, stored field
            // only when no context exists.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioMovEstoqueDomainService)) as RomaneioMovEstoqueDomainService;
            // Allow calls for domain services that are already secured (a check already passed)
            if (((domainService != null) 
                        && (domainService.IsSecure == true))) {
                return AuthorizationResult.Allowed;
            }
            // Query authorization type. A service that is resolved but not secure sends its own
            // Headers, not the headers of the current request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio", ((domainService == null) 
                            ? ServiceHelper.GetHttpHeaders()
                            : domainService.Headers));
        }
        
        public AuthorizationResult Authorize(RomaneioMovEstoqueDomainService domainService = null) {
            // Later null-context calls on this instance reuse the stored service until Authorize
            // replaces it.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Update check whose code, including the resource string that ends in StkRomaneio, matches
    /// StkRomaneioUpdateCustomAuthorizationAutoAttribute.
    /// </summary>
    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Service from the last Authorize call; it is consulted only when IsAuthorized runs
        /// without a context.
        /// </summary>
        private RomaneioMovEstoqueDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // With a context, the stored field is ignored even if Authorize set it earlier.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioMovEstoqueDomainService)) as RomaneioMovEstoqueDomainService;
            // Allow calls for domain services that are already secured (a check already passed)
            if (((domainService != null) 
                        && (domainService.IsSecure == true))) {
                return AuthorizationResult.Allowed;
            }
            // Update type and resource string are both the same as in the StkRomaneio Update
            // check, so for a given set of headers both give the same answer.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio", ((domainService == null) 
                            ? ServiceHelper.GetHttpHeaders()
                            : domainService.Headers));
        }
        
        /// <summary>
        /// Stores the service and then evaluates with a null principal and a null context, so only
        /// the stored value decides the bypass.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioMovEstoqueDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Insert check whose code, resource string included, matches
    /// StkRomaneioInsertCustomAuthorizationAutoAttribute.
    /// </summary>
    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Service from the last Authorize call; it is null unless one was passed.
        /// </summary>
        private RomaneioMovEstoqueDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // A missing or wrongly typed context service becomes null here, which forces the
            // header-based check.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioMovEstoqueDomainService)) as RomaneioMovEstoqueDomainService;
            // Allow calls for domain services that are already secured (a check already passed)
            if (((domainService != null) 
                        && (domainService.IsSecure == true))) {
                return AuthorizationResult.Allowed;
            }
            // Insert type. The header source follows the same null test as in every other check in
            // this namespace.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio", ((domainService == null) 
                            ? ServiceHelper.GetHttpHeaders()
                            : domainService.Headers));
        }
        
        /// <summary>
        /// Passing a secured service returns Allowed without any header lookup; passing null always
        /// runs ValidateAuthorization on request headers.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioMovEstoqueDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Delete check whose code, resource string included, matches
    /// StkRomaneioDeleteCustomAuthorizationAutoAttribute.
    /// </summary>
    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Service last given to Authorize. It stays on the instance, so a later Authorize call
        /// overwrites it.
        /// </summary>
        private RomaneioMovEstoqueDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Context first, stored field second, as in the other six checks.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RomaneioMovEstoqueDomainService)) as RomaneioMovEstoqueDomainService;
            // Allow calls for domain services that are already secured (a check already passed)
            if (((domainService != null) 
                        && (domainService.IsSecure == true))) {
                // Early allow applies only to a service that was found and whose IsSecure is true.
                return AuthorizationResult.Allowed;
            }
            // Delete type. With no service resolved, ServiceHelper.GetHttpHeaders() supplies the
            // headers of the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque#Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque.StkRomaneio", ((domainService == null) 
                            ? ServiceHelper.GetHttpHeaders()
                            : domainService.Headers));
        }
        
        /// <summary>
        /// Same entry point as in the other checks: it stores the argument and then runs
        /// IsAuthorized without a context.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioMovEstoqueDomainService domainService = null) {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
