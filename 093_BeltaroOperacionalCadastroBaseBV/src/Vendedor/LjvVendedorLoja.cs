/*
 * Carries one link between a vendor and a store through DataContract and XML serialization; each
 * accessor reads or writes only its own field. The EdmKeys tie the members to LJV_VENDEDOR_LOJA.
 * CodLoja, DescLoja and IdLoja are reached through its LJV_LOJA link, and IdVendedor through
 * LJV_VENDEDOR. Those three store members are the only ones with a non-empty LookUpInfo, and all
 * three name the same LookUpLjvVendedorLoja lookup, so they act as one group. The cargo, the role
 * flags and the commission come from the link row itself.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
	/// <summary>
	/// Envelope para trafegar [LjvVendedorLoja].
	/// </summary>
	[System.Serializable()]
	[DataContract(IsReference = false, Name = "LjvVendedorLoja")]
	public partial class LjvVendedorLoja
	{
		/// <summary>
		/// Strings start as null. With EmitDefaultValue = true, DataContractSerializer still writes
		/// a null member, while XmlSerializer omits an attribute whose value is null.
		/// </summary>
		private string _CodLoja;

		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Código Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_LOJA.LJV_LOJA.COD_LOJA", LookUpInfo = "System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvVendedorLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", IsSuggestion = false)]
		public string CodLoja
		{
			get
			{
				return _CodLoja;
			}
			set
			{
				_CodLoja = value;
			}
		}
		
		/// <summary>
		/// Read from LJV_VENDEDOR_LOJA itself rather than from LJV_LOJA, so it belongs to this link
		/// row and not to the store.
		/// </summary>
		private string _DescCargo;

		[DataMember(Name = "DescCargo", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Cargo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_LOJA.DESC_CARGO", LookUpInfo = "", IsSuggestion = false)]
		public string DescCargo
		{
			get
			{
				return _DescCargo;
			}
			set
			{
				_DescCargo = value;
			}
		}
		
		private string _DescLoja;

		[DataMember(Name = "DescLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_LOJA.LJV_LOJA.DESC_LOJA", LookUpInfo = "System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvVendedorLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", IsSuggestion = false)]
		public string DescLoja
		{
			get
			{
				return _DescLoja;
			}
			set
			{
				_DescLoja = value;
			}
		}
		
		/// <summary>
		/// The store id, reached through LJV_LOJA. It reads 0 until set and is a different value
		/// from IdVendedorLoja, the key of the link row.
		/// </summary>
		private int _IdLoja;

		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id. Loja", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_LOJA.LJV_LOJA.ID_LOJA", LookUpInfo = "Int32#IdLoja#true##12:0##Id#2#false##::LookUpLjvVendedorLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", IsSuggestion = false)]
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				_IdLoja = value;
			}
		}

		/// <summary>
		/// Reached through LJV_VENDEDOR. Together with IdLoja, it names both ends of the link.
		/// </summary>
		private int _IdVendedor;

		[DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Vendedor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_LOJA.LJV_VENDEDOR.ID_VENDEDOR", LookUpInfo = "", IsSuggestion = false)]
		public int IdVendedor
		{
			get
			{
				return _IdVendedor;
			}
			set
			{
				_IdVendedor = value;
			}
		}

		/// <summary>
		/// [Key] identity of the link row itself, separate from both IdLoja and IdVendedor.
		/// </summary>
		private int _IdVendedorLoja;

		[DataMember(Name = "IdVendedorLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Código Vendedor da Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Key]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_LOJA.ID_VENDEDOR_LOJA", LookUpInfo = "", IsSuggestion = false)]
		public int IdVendedorLoja
		{
			get
			{
				return _IdVendedorLoja;
			}
			set
			{
				_IdVendedorLoja = value;
			}
		}

		/// <summary>
		/// The three role flags are independent booleans. This class lets any number of them be
		/// true at once, including none.
		/// </summary>
		private bool _IndicaAcessoGerencial;

		[DataMember(Name = "IndicaAcessoGerencial", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Acesso Gerencial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_LOJA.INDICA_ACESSO_GERENCIAL", LookUpInfo = "", IsSuggestion = false)]
		public bool IndicaAcessoGerencial
		{
			get
			{
				return _IndicaAcessoGerencial;
			}
			set
			{
				_IndicaAcessoGerencial = value;
			}
		}

		private bool _IndicaGerente;

		[DataMember(Name = "IndicaGerente", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Gerente", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_LOJA.INDICA_GERENTE", LookUpInfo = "", IsSuggestion = false)]
		public bool IndicaGerente
		{
			get
			{
				return _IndicaGerente;
			}
			set
			{
				_IndicaGerente = value;
			}
		}

		private bool _IndicaOperadorCaixa;

		[DataMember(Name = "IndicaOperadorCaixa", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Operador de Caixa", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_LOJA.INDICA_OPERADOR_CAIXA", LookUpInfo = "", IsSuggestion = false)]
		public bool IndicaOperadorCaixa
		{
			get
			{
				return _IndicaOperadorCaixa;
			}
			set
			{
				_IndicaOperadorCaixa = value;
			}
		}

		/// <summary>
		/// This is an XmlElement with IsNullable = true instead of an attribute because
		/// XmlSerializer cannot write a nullable value type as an attribute. A null value is
		/// written as an element marked xsi:nil, so it stays distinct from a commission of 0.
		/// </summary>
		private decimal? _PorcentagemComissao;

		[DataMember(Name = "PorcentagemComissao", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "% de Comissão", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[XmlElement(IsNullable = true)]
		[BeltaroPublicationField(EdmKey = "LJV_VENDEDOR_LOJA.PORCENTAGEM_COMISSAO", LookUpInfo = "", IsSuggestion = false)]
		public decimal? PorcentagemComissao
		{
			get
			{
				return _PorcentagemComissao;
			}
			set
			{
				_PorcentagemComissao = value;
			}
		}
	}
}
