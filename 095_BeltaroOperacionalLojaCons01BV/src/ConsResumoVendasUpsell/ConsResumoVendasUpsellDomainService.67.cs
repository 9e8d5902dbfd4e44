/*
 * Defines three serializable lookup record types and three authorization attributes for the
 * ConsResumoVendasUpsell domain service, whose partial declaration here adds no members. The
 * lookup types only carry values. Their attributes tell WCF, the XmlSerializer, data annotations
 * and the FunctionalPoint metadata how to name, size, key, show and filter each column. Each
 * authorization attribute finds a ConsResumoVendasUpsellDomainService, either from the framework's
 * AuthorizationContext or from the one handed to its Authorize method. It allows the call when
 * that service reports IsSecure, and otherwise defers to BeltaroAutorization.ValidateAuthorization
 * with its operation type, a fixed resource key and request headers.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
#pragma warning disable 0169
	
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
	{
	}
		
		/// <summary>
		/// The FunctionalPoint string binds this class to entity LJV_CANAL_VENDA keyed by
		/// IdLjvCanalVenda; the empty descriptions and zero Height and Width are passed on as
		/// given.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[LJV_CANAL_VENDA:IdLjvCanalVenda];EdmEntityName[LJV_CANAL_VENDA]")]
		[DataContract(IsReference = false)]
		[Serializable()]
		public class LookUpLjvCanalVenda
		{
			/// <summary>
			/// There is no constructor, so the strings start null and the id starts at 0 until a
			/// serializer or caller sets them.
			/// </summary>
			private string _CodCanalVenda;
			private string _DescCanalVenda;
			private int _IdLjvCanalVenda;

			/// <summary>
			/// XmlAttribute makes XmlSerializer write the code as an attribute rather than a child
			/// element; StringLength(6) caps it at six characters for data annotation validation,
			/// and Order 0 puts it first among generated fields.
			/// </summary>
			[XmlAttribute()]
			[DisplayAttribute(Name = "Cod Canal Venda",  Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.COD_CANAL_VENDA]")]
			[EditableAttribute(true)]
			[StringLengthAttribute(6)]
			public string CodCanalVenda
			{
				get { return _CodCanalVenda; }
				set
				{
					// The setter stores only a differing value, but nothing else runs on
					// assignment (no change event), so after any write the field equals the value
					// either way.
					if (_CodCanalVenda != value)
					{
						_CodCanalVenda = value;
					}
				}
			}

			/// <summary>
			/// Same pattern as CodCanalVenda, with a 60-character limit and Order 1.
			/// </summary>
			[XmlAttribute()]
			[DisplayAttribute(Name = "Desc Canal Venda",  Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.DESC_CANAL_VENDA]")]
			[EditableAttribute(true)]
			[StringLengthAttribute(60)]
			public string DescCanalVenda
			{
				get { return _DescCanalVenda; }
				set
				{
					if (_DescCanalVenda != value)
					{
						_DescCanalVenda = value;
					}
				}
			}

			/// <summary>
			/// KeyAttribute makes IdLjvCanalVenda the entity key, matching the key named in the
			/// class-level Entities entry.
			/// </summary>
			[XmlAttribute()]
			[KeyAttribute()]
			[DisplayAttribute(Name = "Id Ljv Canal Venda",  Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
			[EditableAttribute(true)]
			public int IdLjvCanalVenda
			{
				get { return _IdLjvCanalVenda; }
				set
				{
					if (_IdLjvCanalVenda != value)
					{
						_IdLjvCanalVenda = value;
					}
				}
			}

		} // LookUpLjvCanalVenda

		/// <summary>
		/// Same layout as LookUpLjvCanalVenda, bound to LJV_LOJA with IdLoja as the single key.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
		[DataContract(IsReference = false)]
		[Serializable()]
		public class LookUpLjvLoja
		{
			private string _CodLoja;
			private string _DescLoja;
			private int _IdLoja;

			/// <summary>
			/// The store code allows up to 20 characters, wider than the 6 allowed for the channel
			/// code.
			/// </summary>
			[XmlAttribute()]
			[DisplayAttribute(Name = "Cod Loja",  Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
			[EditableAttribute(true)]
			[StringLengthAttribute(20)]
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

			[XmlAttribute()]
			[DisplayAttribute(Name = "Desc Loja",  Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
			[EditableAttribute(true)]
			[StringLengthAttribute(60)]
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

			[XmlAttribute()]
			[KeyAttribute()]
			[DisplayAttribute(Name = "Id Loja",  Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
			[EditableAttribute(true)]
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

		} // LookUpLjvLoja

		/// <summary>
		/// Unlike the other two lookups, the FunctionalPoint string names no Entities key. Identity
		/// comes from the two KeyAttribute properties, IdBandeiraRede and IdCatalogoAtributo, so a
		/// row is identified by the pair: for example, (3, 17) and (4, 17) are distinct rows.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[PRD_CATALOGO]")]
		[DataContract(IsReference = false)]
		[Serializable()]
		public class LookUpPrdCatalogo
		{
			private string _CodCatalogo;
			private string _DescCatalogo;
			/// <summary>
			/// The start date is a non-nullable DateTime, so an unset instance carries
			/// DateTime.MinValue; only the final date can be null.
			/// </summary>
			private DateTime _DataInicialCatalogo;
			private System.Nullable<DateTime> _DataFinalCatalogo;
			private int _IdBandeiraRede;
			private int _IdCatalogoAtributo;
			private bool _Inativo;
			private bool _IndicaCatalogoLook;

			/// <summary>
			/// The code and description filter through the CATALOGO_ATRIBUTO path (COD_ATRIBUTO,
			/// DESC_ATRIBUTO) rather than through columns of PRD_CATALOGO itself.
			/// </summary>
			[XmlAttribute()]
			[DisplayAttribute(Name = "Código",  Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.CATALOGO_ATRIBUTO.COD_ATRIBUTO]")]
			[EditableAttribute(true)]
			[StringLengthAttribute(10)]
			public string CodCatalogo
			{
				get { return _CodCatalogo; }
				set
				{
					if (_CodCatalogo != value)
					{
						_CodCatalogo = value;
					}
				}
			}

			[XmlAttribute()]
			[DisplayAttribute(Name = "Descrição",  Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.CATALOGO_ATRIBUTO.DESC_ATRIBUTO]")]
			[EditableAttribute(true)]
			[StringLengthAttribute(60)]
			public string DescCatalogo
			{
				get { return _DescCatalogo; }
				set
				{
					if (_DescCatalogo != value)
					{
						_DescCatalogo = value;
					}
				}
			}

			[XmlAttribute()]
			[DisplayAttribute(Name = "Data Inicial",  Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.DATA_INICIAL_CATALOGO]")]
			[EditableAttribute(true)]
			public DateTime DataInicialCatalogo
			{
				get { return _DataInicialCatalogo; }
				set
				{
					if (_DataInicialCatalogo != value)
					{
						_DataInicialCatalogo = value;
					}
				}
			}

			/// <summary>
			/// XmlSerializer cannot write a Nullable&lt;DateTime&gt; as an attribute, so this
			/// property is an element with IsNullable = true. A null end date is then written as
			/// xsi:nil instead of being left out.
			/// </summary>
			[XmlElement(IsNullable = true)]
			[DisplayAttribute(Name = "Data Final",  Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.DATA_FINAL_CATALOGO]")]
			[EditableAttribute(true)]
			public System.Nullable<DateTime> DataFinalCatalogo
			{
				get { return _DataFinalCatalogo; }
				set
				{
					if (_DataFinalCatalogo != value)
					{
						_DataFinalCatalogo = value;
					}
				}
			}

			/// <summary>
			/// AutoGenerateField = false keeps this key out of generated UI fields while it still
			/// serializes and identifies the row; IdCatalogoAtributo, Inativo and
			/// IndicaCatalogoLook are hidden the same way.
			/// </summary>
			[XmlAttribute()]
			[KeyAttribute()]
			[DisplayAttribute(Name = "Id Bandeira Rede",  Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
			[EditableAttribute(true)]
			public int IdBandeiraRede
			{
				get { return _IdBandeiraRede; }
				set
				{
					if (_IdBandeiraRede != value)
					{
						_IdBandeiraRede = value;
					}
				}
			}

			[XmlAttribute()]
			[KeyAttribute()]
			[DisplayAttribute(Name = "Id Catalogo Atributo",  Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_CATALOGO.ID_CATALOGO_ATRIBUTO]")]
			[EditableAttribute(true)]
			public int IdCatalogoAtributo
			{
				get { return _IdCatalogoAtributo; }
				set
				{
					if (_IdCatalogoAtributo != value)
					{
						_IdCatalogoAtributo = value;
					}
				}
			}

			/// <summary>
			/// The CheckBox ObjectClass in FunctionalPoint matches the bool type of both flags.
			/// </summary>
			[XmlAttribute()]
			[DisplayAttribute(Name = "Inativo",  Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_CATALOGO.INATIVO]")]
			[EditableAttribute(true)]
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

			[XmlAttribute()]
			[DisplayAttribute(Name = "Indica Catalogo Look",  Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[DataMember()]
			[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_CATALOGO.INDICA_CATALOGO_LOOK]")]
			[EditableAttribute(true)]
			public bool IndicaCatalogoLook
			{
				get { return _IndicaCatalogoLook; }
				set
				{
					if (_IndicaCatalogoLook != value)
					{
						_IndicaCatalogoLook = value;
					}
				}
			}

		} // LookUpPrdCatalogo

		/// <summary>
		/// Authorization check for Update on VResumoVendasFiltro. The Insert and Delete attributes
		/// below repeat this logic and differ only in the AuthorizationType passed on.
		/// </summary>
		public class VResumoVendasFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
		    #pragma warning disable 169
			/// <summary>
			/// Holds the service passed to Authorize. It is read only when IsAuthorized runs
			/// without a context, and it stays on the instance until the next Authorize call
			/// replaces it.
			/// </summary>
			private ConsResumoVendasUpsellDomainService _domainService = null;
			#pragma warning restore 169

			/// <summary>
			/// The principal argument is not consulted; the outcome depends only on the resolved
			/// service and the headers.
			/// </summary>
			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				// The service comes from this check's own context; without a context (as from
				// Authorize) the one Authorize stored is used.
				var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

	                // A resolved service with IsSecure true returns Allowed at once. When no
	                // service is resolved, for example after Authorize() with no argument, control
	                // takes the validation branch and reads headers from
	                // ServiceHelper.GetHttpHeaders instead.
	                if (domainService == null || !domainService.IsSecure)
	                {
		                // The concatenated resource key has three '#'-separated parts:
		                // "Beltaro.Operacional.Loja.Cons01.BV", the namespace, and the full type
		                // name ending in ".VResumoVendasFiltro".
		                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
	                }
	                else
	                {
	                    return AuthorizationResult.Allowed;
					}
			}

			/// <summary>
			/// Lets code run the check directly. The service must be stored first, because
			/// IsAuthorized with a null context reads it from the field; otherwise the previously
			/// stored service would be used.
			/// </summary>
			public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
			{
				_domainService = domainService;
				return IsAuthorized(null, null);
			}
		} // VResumoVendasFiltroUpdateCustomAuthorizationAutoAttribute
	
		/// <summary>
		/// Insert variant of the Update attribute, with the same service lookup and the same
		/// IsSecure short-circuit.
		/// </summary>
		public class VResumoVendasFiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
		    #pragma warning disable 169
			private ConsResumoVendasUpsellDomainService _domainService = null;
			#pragma warning restore 169

			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				// The service comes from this check's own context; without a context (as from
				// Authorize) the one Authorize stored is used.
				var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

	                if (domainService == null || !domainService.IsSecure)
	                {
		                // Uses the same resource key as Update and Delete, so the three operations
		                // on VResumoVendasFiltro are validated under one resource and differ only
		                // by type.
		                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
	                }
	                else
	                {
	                    return AuthorizationResult.Allowed;
					}
			}

			/// <summary>
			/// Same store-then-check order as the Update attribute's Authorize; a call with no
			/// argument clears any service stored earlier.
			/// </summary>
			public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
			{
				_domainService = domainService;
				return IsAuthorized(null, null);
			}
		} // VResumoVendasFiltroInsertCustomAuthorizationAutoAttribute
	
		/// <summary>
		/// Delete variant, passing AuthorizationType.Delete; otherwise the same as the Update
		/// attribute.
		/// </summary>
		public class VResumoVendasFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
		    #pragma warning disable 169
			private ConsResumoVendasUpsellDomainService _domainService = null;
			#pragma warning restore 169

			protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
			{
				// The service comes from this check's own context; without a context (as from
				// Authorize) the one Authorize stored is used.
				var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

	                if (domainService == null || !domainService.IsSecure)
	                {
		                // With no service, headers come from the current HTTP context through
		                // ServiceHelper.GetHttpHeaders, as in the other two attributes.
		                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell" + "#" + "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell." + "VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
	                }
	                else
	                {
	                    return AuthorizationResult.Allowed;
					}
			}

			public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
			{
				// Overwrites whatever an earlier Authorize call on this same attribute instance
				// stored.
				_domainService = domainService;
				return IsAuthorized(null, null);
			}
		} // VResumoVendasFiltroDeleteCustomAuthorizationAutoAttribute
	
	#pragma warning restore 0169
	
}
