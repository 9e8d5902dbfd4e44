using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
	public partial class InventarioAjusteItensDomainService : DomainService, IDataServiceContext
	{
	}

	#region LookUpPrdSkuProdutoItem

	/// <summary>
	/// Retorna o objeto LookUpPrdSkuProdutoItem da tabela LookUp PRD_SKU_PRODUTO para ser atribuído em uma propriedade do item de consulta / contêiner.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Look Up PRD_SKU_PRODUTO];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
	public class LookUpPrdSkuProdutoItem
	{
		#region Campos primários nas Tabelas

		/// <summary>
		/// These four fields carry the same columns and the same display order as
		/// LookUpPrdSkuProduto. Keep both classes in step when a column changes.
		/// </summary>
		private string _CodSku;
		private string _DescSku;
		private int _IdSku;
		private bool _Inativo;

		#endregion

		#region Primitive Properties
		
		/// <summary>
		/// Código do Produto (SKU)
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Código do Produto (SKU)", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
		[StringLength(25)]
        public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				// Assigns only on change. No notification is raised either way, so the comparison
				// only avoids a redundant write.
				if (_CodSku != value)
				{
					_CodSku = value;
				}
			}
		}
		
		/// <summary>
		/// Nome do Produto (SKU)
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Nome do Produto (SKU)", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
		[StringLength(120)]
        public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				// The StringLength(120) limit is checked by validation, not here. The setter
				// accepts longer strings and null.
				if (_DescSku != value)
				{
					_DescSku = value;
				}
			}
		}
		
		/// <summary>
		/// Id Sku
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Id Sku", Description = @"", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				// IdSku is the lookup key. Zero is the unset default and is indistinguishable from
				// a real zero id.
				if (_IdSku != value)
				{
					_IdSku = value;
				}
			}
		}
		
		/// <summary>
		/// Inativo
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Inativo", Description = @"", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// False is both the default and the "active" value, so an unloaded record reads as
				// active.
				if (_Inativo != value)
				{
					_Inativo = value;
				}
			}
		}

		#endregion
	}
	#endregion
	
	#region LookUpStkDepositoItem

	/// <summary>
	/// Retorna o objeto LookUpStkDepositoItem da tabela LookUp STK_DEPOSITO para ser atribuído em uma propriedade do item de consulta / contêiner.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Look Up STK_DEPOSITO];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDeposito];EdmEntityName[STK_DEPOSITO]")]
	public class LookUpStkDepositoItem
	{
		#region Campos primários nas Tabelas

		/// <summary>
		/// Sole field and key of the warehouse lookup. A zero value means it was never assigned.
		/// </summary>
		private int _IdStkDeposito;

		#endregion

		#region Primitive Properties
		
		/// <summary>
		/// Id Stk Deposito
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Id Stk Deposito", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDeposito
		{
			get
			{
				return _IdStkDeposito;
			}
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
	#endregion
	
	#region LookUpPrdSkuProduto

	/// <summary>
	/// Retorna o objeto LookUpPrdSkuProduto da tabela LookUp PRD_SKU_PRODUTO para ser atribuído em uma propriedade do item de consulta / contêiner.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Look Up PRD_SKU_PRODUTO];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
	public class LookUpPrdSkuProduto
	{
		#region Campos primários nas Tabelas

		/// <summary>
		/// Same layout as LookUpPrdSkuProductoItem. Both map to the PRD_SKU_PRODUTO table keyed by
		/// IdSku.
		/// </summary>
		private string _CodSku;
		private string _DescSku;
		private int _IdSku;
		private bool _Inativo;

		#endregion

		#region Primitive Properties
		
		/// <summary>
		/// Código do Produto (SKU)
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Código do Produto (SKU)", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
		[StringLength(25)]
        public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				// CodSku is limited to 25 characters by validation only. The setter itself does
				// not enforce the limit.
				if (_CodSku != value)
				{
					_CodSku = value;
				}
			}
		}
		
		/// <summary>
		/// Nome do Produto (SKU)
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Nome do Produto (SKU)", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
		[StringLength(120)]
        public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				if (_DescSku != value)
				{
					_DescSku = value;
				}
			}
		}
		
		/// <summary>
		/// Id Sku
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Id Sku", Description = @"", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				// Key of this lookup. Zero is the unset default.
				if (_IdSku != value)
				{
					_IdSku = value;
				}
			}
		}
		
		/// <summary>
		/// Inativo
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Inativo", Description = @"", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// False is the default, so an unfilled record appears active.
				if (_Inativo != value)
				{
					_Inativo = value;
				}
			}
		}

		#endregion
	}
	#endregion
	
	#region LookUpStkRomaneioAjuste

	/// <summary>
	/// Retorna o objeto LookUpStkRomaneioAjuste da tabela LookUp STK_ROMANEIO_AJUSTE para ser atribuído em uma propriedade do item de consulta / contêiner.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_AJUSTE];DisplayName[Look Up STK_ROMANEIO_AJUSTE];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_AJUSTE]")]
	public class LookUpStkRomaneioAjuste
	{
		#region Campos primários nas Tabelas

		/// <summary>
		/// The slip id is a long, unlike the int ids in the other lookups. Keep this width when
		/// mapping or comparing.
		/// </summary>
		private long _IdStkRomaneio;
		/// <summary>
		/// Read through the slip's STK_ROMANEIO to TBC_GRUPO_ECONOMICO path, not from a column of
		/// STK_ROMANEIO_AJUSTE itself.
		/// </summary>
		private int _IdGpecon;
		/// <summary>
		/// Read through the STK_DEPOSITO navigation of the adjustment slip.
		/// </summary>
		private int _IdStkDeposito;
		/// <summary>
		/// DataStkMov is a non-nullable DateTime. An unfilled value is DateTime.MinValue, not null.
		/// </summary>
		private DateTime _DataStkMov;

		#endregion

		#region Primitive Properties
		
		/// <summary>
		/// ID do Romaneio
		/// </summary>
		[DataMember]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"ID do Romaneio", Description = @"", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio
		{
			get
			{
				return _IdStkRomaneio;
			}
			set
			{
				// Only the key of this lookup. Distinct slips must never share this value.
				if (_IdStkRomaneio != value)
				{
					_IdStkRomaneio = value;
				}
			}
		}
		
		/// <summary>
		/// Código do Grupo Econômico
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Código do Grupo Econômico", Description = @"", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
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
		
		/// <summary>
		/// Id Stk Deposito
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Id Stk Deposito", Description = @"", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDeposito
		{
			get
			{
				return _IdStkDeposito;
			}
			set
			{
				if (_IdStkDeposito != value)
				{
					_IdStkDeposito = value;
				}
			}
		}
		
		/// <summary>
		/// Data do Movimento
		/// </summary>
		[DataMember]
		[XmlAttribute()]
		[Editable(true)]
        [Display(Name = @"Data do Movimento", Description = @"", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV]")]
        public DateTime DataStkMov
		{
			get
			{
				return _DataStkMov;
			}
			set
			{
				// Equality compares ticks only, so values differing only in DateTimeKind count as
				// equal and the old Kind is kept.
				if (_DataStkMov != value)
				{
					_DataStkMov = value;
				}
			}
		}

		#endregion
	}
	#endregion
}

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
	#region StkColeta CustomAuthorizationAuto

	/// <summary>
	/// Atributo de autorização personalizado para o método DomainService InventarioAjusteItensDomainService.UpdateStkColeta(StkColeta)
	/// </summary>
    public class StkColetaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private InventarioAjusteItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Captura o domainService da instância que triggou a validação de autorização personalizada
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioAjusteItensDomainService)) as InventarioAjusteItensDomainService;

            // Returns Allowed without a permission check only when a domain service was found and
            // its IsSecure is true.
            return (!(domainService == null || !domainService.IsSecure)) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método de autorização. 
        /// </summary>
        public AuthorizationResult Authorize(InventarioAjusteItensDomainService domainService = null)
        {
            // A null argument makes the next line fall back to the HTTP request headers, because
            // passing a null context means no service can be resolved.
            _domainService = domainService;
            // The principal is passed as null, so the result rests only on the service's IsSecure
            // flag and the header-based validation, never on the identity.
            return IsAuthorized(null, null);
        }
    }
    #endregion
	#region StkColeta CustomAuthorizationAuto

	/// <summary>
	/// Atributo de autorização personalizado para o método DomainService InventarioAjusteItensDomainService.InsertStkColeta(StkColeta)
	/// </summary>
    public class StkColetaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private InventarioAjusteItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Captura o domainService da instância que triggou a validação de autorização personalizada
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioAjusteItensDomainService)) as InventarioAjusteItensDomainService;

            // Uses the same rule as the Update check, but requests the Create permission. Allowed
            // is returned without validation only when a service with IsSecure set to true is
            // present.
            return (!(domainService == null || !domainService.IsSecure)) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método de autorização. 
        /// </summary>
        public AuthorizationResult Authorize(InventarioAjusteItensDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
	#region StkColeta CustomAuthorizationAuto

	/// <summary>
	/// Atributo de autorização personalizado para o método DomainService InventarioAjusteItensDomainService.DeleteStkColeta(StkColeta)
	/// </summary>
    public class StkColetaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private InventarioAjusteItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Captura o domainService da instância que triggou a validação de autorização personalizada
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioAjusteItensDomainService)) as InventarioAjusteItensDomainService;

            // Requests the Delete permission on the StkColeta key. Header selection and the
            // IsSecure short-circuit match the Update and Create checks.
            return (!(domainService == null || !domainService.IsSecure)) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método de autorização. 
        /// </summary>
        public AuthorizationResult Authorize(InventarioAjusteItensDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
	#region StkColeta CustomAuthorizationAuto

	/// <summary>
	/// Atributo de autorização personalizado para o método DomainService InventarioAjusteItensDomainService.GetStkColetaQuery()
	/// </summary>
    public class StkColetaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private InventarioAjusteItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Captura o domainService da instância que triggou a validação de autorização personalizada
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioAjusteItensDomainService)) as InventarioAjusteItensDomainService;

            // Read permission on the StkColeta key guards the StkColeta query.
            return (!(domainService == null || !domainService.IsSecure)) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método de autorização. 
        /// </summary>
        public AuthorizationResult Authorize(InventarioAjusteItensDomainService domainService = null)
        {
            // A null argument forces the header fallback.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
	#region StkColetaItem CustomAuthorizationAuto

	/// <summary>
	/// Atributo de autorização personalizado para o método DomainService InventarioAjusteItensDomainService.UpdateStkColetaItem(StkColetaItem)
	/// </summary>
    public class StkColetaItemUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private InventarioAjusteItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Captura o domainService da instância que triggou a validação de autorização personalizada
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioAjusteItensDomainService)) as InventarioAjusteItensDomainService;

            // The item check uses the StkColeta resource key, not a separate item key. Granting or
            // revoking Update on StkColeta therefore governs StkColetaItem updates as well.
            return (!(domainService == null || !domainService.IsSecure)) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método de autorização. 
        /// </summary>
        public AuthorizationResult Authorize(InventarioAjusteItensDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
	#region StkColetaItem CustomAuthorizationAuto

	/// <summary>
	/// Atributo de autorização personalizado para o método DomainService InventarioAjusteItensDomainService.InsertStkColetaItem(StkColetaItem)
	/// </summary>
    public class StkColetaItemInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private InventarioAjusteItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Captura o domainService da instância que triggou a validação de autorização personalizada
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioAjusteItensDomainService)) as InventarioAjusteItensDomainService;

            // Item Create is checked against the StkColeta key, the same key used for the
            // StkColeta Create check.
            return (!(domainService == null || !domainService.IsSecure)) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método de autorização. 
        /// </summary>
        public AuthorizationResult Authorize(InventarioAjusteItensDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
	#region StkColetaItem CustomAuthorizationAuto

	/// <summary>
	/// Atributo de autorização personalizado para o método DomainService InventarioAjusteItensDomainService.DeleteStkColetaItem(StkColetaItem)
	/// </summary>
    public class StkColetaItemDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private InventarioAjusteItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Captura o domainService da instância que triggou a validação de autorização personalizada
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioAjusteItensDomainService)) as InventarioAjusteItensDomainService;

            // Item Delete is checked against the StkColeta key, so it shares its permission with
            // StkColeta deletion.
            return (!(domainService == null || !domainService.IsSecure)) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método de autorização. 
        /// </summary>
        public AuthorizationResult Authorize(InventarioAjusteItensDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
	#region StkColetaItem CustomAuthorizationAuto

	/// <summary>
	/// Atributo de autorização personalizado para o método DomainService InventarioAjusteItensDomainService.GetStkColetaItemQuery()
	/// </summary>
    public class StkColetaItemQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private InventarioAjusteItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Captura o domainService da instância que triggou a validação de autorização personalizada
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioAjusteItensDomainService)) as InventarioAjusteItensDomainService;

            // The item query is authorized by the StkColeta Read permission.
            return (!(domainService == null || !domainService.IsSecure)) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método de autorização. 
        /// </summary>
        public AuthorizationResult Authorize(InventarioAjusteItensDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
	#region StkRomaneioAjusteItemAux CustomAuthorizationAuto

	/// <summary>
	/// Atributo de autorização personalizado para o método DomainService InventarioAjusteItensDomainService.UpdateStkRomaneioAjusteItemAux(StkRomaneioItem)
	/// </summary>
    public class StkRomaneioAjusteItemAuxUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private InventarioAjusteItensDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Captura o domainService da instância que triggou a validação de autorização personalizada
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioAjusteItensDomainService)) as InventarioAjusteItensDomainService;

            // Unlike the item checks above, this one uses its own StkRomaneioAjusteItemAux
            // resource key with the Update permission.
            return (!(domainService == null || !domainService.IsSecure)) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método de autorização. 
        /// </summary>
        public AuthorizationResult Authorize(InventarioAjusteItensDomainService domainService = null)
        {
            // A null argument forces the header fallback.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
}
