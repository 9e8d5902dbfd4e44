/*
 * Holds the data shapes and permission checks for the product entry check screen. Two lookup
 * classes carry one SKU row each: its code, description, ids, inactive flags and a status byte.
 * Each also exposes a read-only status name, derived on every read by looking the byte up in the
 * article status domain dictionary. Eight authorization attributes, one per operation on
 * StkRomaneio and StkRomaneioConferencia, share one pattern. Each lets the call through when the
 * resolved domain service reports IsSecure. Otherwise it hands the operation type, a resource path
 * and the request headers to BeltaroAutorization.ValidateAuthorization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.Composition;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Operational = Beltaro.Operacional.BM;
using Administrative = Beltaro.Administrativo.BM;
using Contracts = Beltaro.Administrativo.BM.Contracts;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Estoque.BV.Domains;


namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
    /// Classe: LookUpPrdSkuProdutoCD
    /// </summary>
    [System.Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Look Up PRD_SKU_PRODUTO];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProdutoCD
    {
        /// <summary>
        /// Backing field for CodSku. StringLength(25) on the property is only metadata read by
        /// validation, so the setter itself stores a string of any length, or null.
        /// </summary>
        private System.String _CodSku;
        /// <summary>
        /// Propriedade: CodSku
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código do Produto (SKU)", GroupName="", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        [StringLength(25)]
        public System.String CodSku
        {
            set
            {
                // The == operator on strings compares by ordinal value, so text differing only in
                // letter case counts as a change and is stored. No event is raised either way.
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
            get
            {
                return _CodSku;
            }
        }
        
        /// <summary>
        /// Backing field for DescSku. Its StringLength(120) limit, like CodSku's, is checked only
        /// where data annotations are validated, not here.
        /// </summary>
        private System.String _DescSku;
        /// <summary>
        /// Propriedade: DescSku
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Produto (SKU)", GroupName="", Description="", Order=1, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        [StringLength(120)]
        public System.String DescSku
        {
            set
            {
                if (_DescSku != value)
                {
                    _DescSku = value;
                }
            }
            get
            {
                return _DescSku;
            }
        }
        
        /// <summary>
        /// IdSku is one of two properties marked [Key], the other being IdStatus. The row identity
        /// is therefore the pair: two rows with the same IdSku but different IdStatus count as
        /// different entities.
        /// </summary>
        private System.Int32 _IdSku;
        /// <summary>
        /// Propriedade: IdSku
        /// </summary>
        [DataMember]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Sku", GroupName="", Description="", Order=2, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public System.Int32 IdSku
        {
            set
            {
                if (_IdSku != value)	
                {
                    _IdSku = value;
                }
            }
            get
            {
                return _IdSku;
            }
        }
        
        /// <summary>
        /// Its filter key points at PRD_ARTIGO.INATIVO, the flag of the related article. Inativo
        /// below points at the SKU's own INATIVO column, so the two flags can differ for one row.
        /// Both start as false.
        /// </summary>
        private System.Boolean _InativoArtigo;
        /// <summary>
        /// Propriedade: InativoArtigo
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Inativo Artigo", GroupName="", Description="", Order=3, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
        public System.Boolean InativoArtigo
        {
            set
            {
                // A bool has only two values, so this guard just skips a write that would change
                // nothing.
                if (_InativoArtigo != value)	
                {
                    _InativoArtigo = value;
                }
            }
            get
            {
                return _InativoArtigo;
            }
        }
        
        /// <summary>
        /// The SKU's own inactive flag, shown in the grid (AutoGenerateField=true), while
        /// InativoArtigo stays hidden.
        /// </summary>
        private System.Boolean _Inativo;
        /// <summary>
        /// Propriedade: Inativo
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Inativo", GroupName="", Description="", Order=4, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public System.Boolean Inativo
        {
            set
            {
                if (_Inativo != value)	
                {
                    _Inativo = value;
                }
            }
            get
            {
                return _Inativo;
            }
        }
        
        /// <summary>
        /// Second half of the composite key. It is an Int16, so it holds values from -32768 to
        /// 32767. It maps to the status table reached through the article.
        /// </summary>
        private System.Int16 _IdStatus;
        /// <summary>
        /// Propriedade: IdStatus
        /// </summary>
        [DataMember]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Status", GroupName="", Description="", Order=5, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
        public System.Int16 IdStatus
        {
            set
            {
                if (_IdStatus != value)	
                {
                    _IdStatus = value;
                }
            }
            get
            {
                return _IdStatus;
            }
        }
        
        /// <summary>
        /// Raw status code that LxStatusName translates. As a Byte it holds 0 to 255 and is 0 until
        /// set. Any value is accepted, even one with no entry in the domain dictionary.
        /// </summary>
        private System.Byte _LxStatus;
        /// <summary>
        /// Propriedade: LxStatus
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Status", GroupName="", Description="", Order=6, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
        public System.Byte LxStatus
        {
            set
            {
                if (_LxStatus != value)	
                {
                    _LxStatus = value;
                }
            }
            get
            {
                return _LxStatus;
            }    
        }
        
        /// <summary>
        /// Função que retorna os valores do domínio de status do artigo
        /// </summary>
        /// <returns> retorna um dictionary</returns>
        public System.Collections.Generic.Dictionary<String, String> GetLxStatusValues()
        {
            // Returns whatever LX_STATUS_ARTIGO.GetValues yields. Each read of LxStatusName calls
            // this again, and nothing is cached in this class.
            return LX_STATUS_ARTIGO.GetValues();
        }
        
        /// <summary>
        /// Backing field for LxStatusName. The getter rewrites it on every read, so it only keeps
        /// the last derived name.
        /// </summary>
        private System.String _lxStatusName;
        /// <summary>
        /// Propriedade: LxStatusName
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "LxStatusName")]
        [BeltaroPublicationFieldAttribute(LookUpInfo = "", EdmKey = "", IsSuggestion = false)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Lx Status", GroupName="", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public System.String LxStatusName
        {
            // The value stored here lasts only until the next read. The getter then replaces it
            // with the name derived from LxStatus, so text assigned directly, for example during
            // deserialization, is never returned.
            set
            {
				_lxStatusName = value;
            }
			get
			{
				// IsNull is an extension method from the imported namespaces. When it reports the
				// byte as null, the name becomes the empty string and no dictionary lookup
				// happens.
				if (this.LxStatus.IsNull())
				{
					_lxStatusName = string.Empty;
				}
				else
				{									
					// The byte is turned into its decimal text to match the dictionary keys. For
					// example, LxStatus = 5 gives the key "5".
					var stringValue = LxStatus.ToString();
					var domainDictionary =  this.GetLxStatusValues();
					// A code without an entry gives the empty string instead of throwing. With
					// LxStatus = 200 and no "200" key, the name read back is "".
					var value = domainDictionary.ContainsKey(stringValue) ? domainDictionary[stringValue] : string.Empty;
					// After this branch the field always equals the derived value. The comparison
					// only avoids writing the same string again.
					if (value != _lxStatusName)
						_lxStatusName = value;
				}
				// Both branches leave the field holding the derived name, so the value returned
				// never depends on an earlier set.
				return _lxStatusName;	
			}
        }
    }
}
namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    
    /// <summary>
    /// Classe: LookUpPrdSkuProduto
    /// </summary>
    [System.Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Look Up PRD_SKU_PRODUTO];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        /// <summary>
        /// This class has the same members, attributes and status-name derivation as
        /// LookUpPrdSkuProdutoCD. Only the class name differs. CodSku here likewise has a length
        /// limit of 25 that only validation applies.
        /// </summary>
        private System.String _CodSku;
        /// <summary>
        /// Propriedade: CodSku
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código do Produto (SKU)", GroupName="", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        [StringLength(25)]
        public System.String CodSku
        {
            set
            {
                // The ordinal string comparison lets a case-only change through. Apart from
                // skipping an equal write, this works like a plain assignment.
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
            get
            {
                return _CodSku;
            }
        }
        
        /// <summary>
        /// Description of the SKU. Its 120-character limit is metadata only, and the setter stores
        /// any length.
        /// </summary>
        private System.String _DescSku;
        /// <summary>
        /// Propriedade: DescSku
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Produto (SKU)", GroupName="", Description="", Order=1, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        [StringLength(120)]
        public System.String DescSku
        {
            set
            {
                if (_DescSku != value)
                {
                    _DescSku = value;
                }
            }
            get
            {
                return _DescSku;
            }
        }
        
        /// <summary>
        /// First part of the (IdSku, IdStatus) composite key, so identity here is again the pair
        /// and not IdSku alone.
        /// </summary>
        private System.Int32 _IdSku;
        /// <summary>
        /// Propriedade: IdSku
        /// </summary>
        [DataMember]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Sku", GroupName="", Description="", Order=2, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public System.Int32 IdSku
        {
            set
            {
                if (_IdSku != value)	
                {
                    _IdSku = value;
                }
            }
            get
            {
                return _IdSku;
            }
        }
        
        /// <summary>
        /// Mirrors the article-level inactive flag, read from PRD_ARTIGO.INATIVO rather than from
        /// the SKU row. It stays hidden from generated fields.
        /// </summary>
        private System.Boolean _InativoArtigo;
        /// <summary>
        /// Propriedade: InativoArtigo
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Inativo Artigo", GroupName="", Description="", Order=3, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
        public System.Boolean InativoArtigo
        {
            set
            {
                if (_InativoArtigo != value)	
                {
                    _InativoArtigo = value;
                }
            }
            get
            {
                return _InativoArtigo;
            }
        }
        
        /// <summary>
        /// The SKU-level inactive flag. It is independent of InativoArtigo, so an active SKU can
        /// sit under an inactive article and the reverse.
        /// </summary>
        private System.Boolean _Inativo;
        /// <summary>
        /// Propriedade: Inativo
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Inativo", GroupName="", Description="", Order=4, AutoGenerateField=true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public System.Boolean Inativo
        {
            set
            {
                if (_Inativo != value)	
                {
                    _Inativo = value;
                }
            }
            get
            {
                return _Inativo;
            }
        }
        
        /// <summary>
        /// Second key part, an Int16 from the status table reached through the article.
        /// </summary>
        private System.Int16 _IdStatus;
        /// <summary>
        /// Propriedade: IdStatus
        /// </summary>
        [DataMember]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Status", GroupName="", Description="", Order=5, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
        public System.Int16 IdStatus
        {
            set
            {
                if (_IdStatus != value)	
                {
                    _IdStatus = value;
                }
            }
            get
            {
                return _IdStatus;
            }
        }
        
        /// <summary>
        /// Status code as a byte (0–255, default 0). LxStatusName turns it into a display name.
        /// </summary>
        private System.Byte _LxStatus;
        /// <summary>
        /// Propriedade: LxStatus
        /// </summary>
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Status", GroupName="", Description="", Order=6, AutoGenerateField=false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
        public System.Byte LxStatus
        {
            set
            {
                if (_LxStatus != value)	
                {
                    _LxStatus = value;
                }
            }
            get
            {
                return _LxStatus;
            }    
        }
        
        /// <summary>
        /// Função que retorna os valores do domínio de status do artigo
        /// </summary>
        /// <returns> retorna um dictionary</returns>
        public System.Collections.Generic.Dictionary<String, String> GetLxStatusValues()
        {
            // Queried again on every read of LxStatusName below, exactly as in the first lookup
            // class.
            return LX_STATUS_ARTIGO.GetValues();
        }
        
        /// <summary>
        /// Overwritten by each get, so it never keeps a value that was set from outside.
        /// </summary>
        private System.String _lxStatusName;
        /// <summary>
        /// Propriedade: LxStatusName
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "LxStatusName")]
        [BeltaroPublicationFieldAttribute(LookUpInfo = "", EdmKey = "", IsSuggestion = false)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Lx Status", GroupName="", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public System.String LxStatusName
        {
            // A set value is discarded on the next read, because the getter recomputes the name
            // from LxStatus.
            set
            {
				_lxStatusName = value;
            }
			get
			{
				// When the IsNull extension reports the byte as null, the result is the empty
				// string.
				if (this.LxStatus.IsNull())
				{
					_lxStatusName = string.Empty;
				}
				else
				{									
					// Example: LxStatus = 12 produces the key "12" for the lookup below.
					var stringValue = LxStatus.ToString();
					var domainDictionary =  this.GetLxStatusValues();
					// A missing key gives "" rather than an exception, so a code outside the
					// domain shows up as a blank name.
					var value = domainDictionary.ContainsKey(stringValue) ? domainDictionary[stringValue] : string.Empty;
					if (value != _lxStatusName)
						_lxStatusName = value;
				}
				// Always the freshly derived name, never a stale or assigned one.
				return _lxStatusName;	
			}
        }
    }
}


namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
	/// Classe: StkRomaneioUpdateCustomAuthorizationAutoAttribute
	/// </summary>
	public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método que define se o usuário tem ou não a autorização necessária para esta operação
        /// </summary>
        /// <returns>Allowed se o usuário for válido, caso contrário o resultado da validação</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {					
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaEntradaProdutosDomainService)) as ConferenciaEntradaProdutosDomainService;
				
			// IsSecure is read only when a service was found. If the context does not hold a
			// ConferenciaEntradaProdutosDomainService, the "as" cast gives null and the check
			// falls through to full validation of the Update operation.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Set only by Authorize and kept after it returns. A later call to IsAuthorized with a
		/// null context on the same instance uses whatever service was stored last, or null.
		/// </summary>
		private ConferenciaEntradaProdutosDomainService _domainService = null;
		
		/// <summary>
		/// Entry point for checks made outside the attribute pipeline. Called with no argument it
		/// stores null, so validation reads the headers from ServiceHelper.GetHttpHeaders() instead
		/// of from a service.
		/// </summary>
		public AuthorizationResult Authorize(ConferenciaEntradaProdutosDomainService domainService = null)
		{
			// The field has to be stored before the call below, because IsAuthorized only reads it
			// when the context is null.
			_domainService = domainService;
			// Both arguments are null: the principal is never read by IsAuthorized, and a null
			// context makes it use the stored service.
			return IsAuthorized(null, null);
		}
    }
}
namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
	/// Classe: StkRomaneioInsertCustomAuthorizationAutoAttribute
	/// </summary>
	public class StkRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método que define se o usuário tem ou não a autorização necessária para esta operação
        /// </summary>
        /// <returns>Allowed se o usuário for válido, caso contrário o resultado da validação</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {					
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaEntradaProdutosDomainService)) as ConferenciaEntradaProdutosDomainService;
				
			// A secure service skips the permission lookup entirely. Otherwise the Insert check on
			// the resource path decides the result, using headers from the service when there is
			// one.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Stored by Authorize and left in place afterwards. It is read only when IsAuthorized gets
		/// no context.
		/// </summary>
		private ConferenciaEntradaProdutosDomainService _domainService = null;
		
		/// <summary>
		/// With no argument, null is stored, and the headers then come from
		/// ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(ConferenciaEntradaProdutosDomainService domainService = null)
		{
			// Must happen before the call below, since IsAuthorized picks up this field only on a
			// null context.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
	/// Classe: StkRomaneioDeleteCustomAuthorizationAutoAttribute
	/// </summary>
	public class StkRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método que define se o usuário tem ou não a autorização necessária para esta operação
        /// </summary>
        /// <returns>Allowed se o usuário for válido, caso contrário o resultado da validação</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {					
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaEntradaProdutosDomainService)) as ConferenciaEntradaProdutosDomainService;
				
			// Same decision as the other attributes, but the operation passed on is Delete. A null
			// or non-matching service from the context leads to the header-based check.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Holds the service from the last Authorize call until the next one replaces it.
		/// </summary>
		private ConferenciaEntradaProdutosDomainService _domainService = null;
		
		/// <summary>
		/// Runs the Delete check directly, using the given service or, when omitted, the current
		/// request headers.
		/// </summary>
		public AuthorizationResult Authorize(ConferenciaEntradaProdutosDomainService domainService = null)
		{
			// The order matters: the stored service is what the null-context path inside
			// IsAuthorized reads.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
	/// Classe: StkRomaneioQueryCustomAuthorizationAutoAttribute
	/// </summary>
	public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método que define se o usuário tem ou não a autorização necessária para esta operação
        /// </summary>
        /// <returns>Allowed se o usuário for válido, caso contrário o resultado da validação</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {					
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaEntradaProdutosDomainService)) as ConferenciaEntradaProdutosDomainService;
				
			// The Query operation goes through the same gate. A secure service returns Allowed
			// without calling BeltaroAutorization.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Filled only through Authorize, and used whenever the context is null.
		/// </summary>
		private ConferenciaEntradaProdutosDomainService _domainService = null;
		
		/// <summary>
		/// Optional service: null makes the check read the headers through
		/// ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(ConferenciaEntradaProdutosDomainService domainService = null)
		{
			// Assigned before the call so that IsAuthorized(null, null) finds it.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
	/// Classe: StkRomaneioConferenciaUpdateCustomAuthorizationAutoAttribute
	/// </summary>
	public class StkRomaneioConferenciaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método que define se o usuário tem ou não a autorização necessária para esta operação
        /// </summary>
        /// <returns>Allowed se o usuário for válido, caso contrário o resultado da validação</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {					
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaEntradaProdutosDomainService)) as ConferenciaEntradaProdutosDomainService;
				
			// Update check for StkRomaneioConferencia. It allows directly when the resolved
			// service is secure, and otherwise validates the Update type against the resource path
			// with the chosen headers.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Same lifetime as in the other attributes: written by Authorize, read on null-context
		/// checks, never cleared.
		/// </summary>
		private ConferenciaEntradaProdutosDomainService _domainService = null;
		
		/// <summary>
		/// Lets code call this Update check with an explicit service instead of an authorization
		/// context.
		/// </summary>
		public AuthorizationResult Authorize(ConferenciaEntradaProdutosDomainService domainService = null)
		{
			// Must come before the call, since the null context below makes IsAuthorized read this
			// field.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
	/// Classe: StkRomaneioConferenciaInsertCustomAuthorizationAutoAttribute
	/// </summary>
	public class StkRomaneioConferenciaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método que define se o usuário tem ou não a autorização necessária para esta operação
        /// </summary>
        /// <returns>Allowed se o usuário for válido, caso contrário o resultado da validação</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {					
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaEntradaProdutosDomainService)) as ConferenciaEntradaProdutosDomainService;
				
			// Insert check for StkRomaneioConferencia. A service missing from the context, or of
			// another type, gives null here and so the full validation.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Remains set after Authorize returns, so the same attribute instance reuses it on later
		/// null-context checks.
		/// </summary>
		private ConferenciaEntradaProdutosDomainService _domainService = null;
		
		/// <summary>
		/// Without an argument the check falls back to ServiceHelper.GetHttpHeaders() for the
		/// headers.
		/// </summary>
		public AuthorizationResult Authorize(ConferenciaEntradaProdutosDomainService domainService = null)
		{
			// The stored service has to be set before IsAuthorized runs, because that method takes
			// it from here.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
	/// Classe: StkRomaneioConferenciaDeleteCustomAuthorizationAutoAttribute
	/// </summary>
	public class StkRomaneioConferenciaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método que define se o usuário tem ou não a autorização necessária para esta operação
        /// </summary>
        /// <returns>Allowed se o usuário for válido, caso contrário o resultado da validação</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {					
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaEntradaProdutosDomainService)) as ConferenciaEntradaProdutosDomainService;
				
			// Delete check for StkRomaneioConferencia. A secure service short-circuits, and any
			// other case goes to ValidateAuthorization with the Delete type.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Written only by Authorize. A null here together with a null context means the request
		/// headers are used.
		/// </summary>
		private ConferenciaEntradaProdutosDomainService _domainService = null;
		
		/// <summary>
		/// Direct entry for the Delete check, bypassing the attribute context.
		/// </summary>
		public AuthorizationResult Authorize(ConferenciaEntradaProdutosDomainService domainService = null)
		{
			// Set first, because the null-context branch of IsAuthorized reads this field.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
	/// Classe: StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute
	/// </summary>
	public class StkRomaneioConferenciaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método que define se o usuário tem ou não a autorização necessária para esta operação
        /// </summary>
        /// <returns>Allowed se o usuário for válido, caso contrário o resultado da validação</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, global::System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {					
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaEntradaProdutosDomainService)) as ConferenciaEntradaProdutosDomainService;
				
			// Query check for StkRomaneioConferencia. Headers come from the service when one was
			// resolved, or else from ServiceHelper.GetHttpHeaders().
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			else
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos#Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Keeps the last service passed to Authorize. Nothing resets it afterwards.
		/// </summary>
		private ConferenciaEntradaProdutosDomainService _domainService = null;
		
		/// <summary>
		/// Runs the Query check with an optional service. Passing none validates against the
		/// current request headers.
		/// </summary>
		public AuthorizationResult Authorize(ConferenciaEntradaProdutosDomainService domainService = null)
		{
			// Stored before the call so the null-context path in IsAuthorized finds it.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
