/*
 * Carries the same twelve commission-rule values as LjvComissaoRegraBaseGerente for the
 * seller-side screens, with the same types, EdmKey paths, Display names and orders. Each public
 * property returns or replaces its private field with no checks, so null, zero and out-of-range
 * values pass through unchanged. The difference lies only in LookUpInfo: the store properties name
 * LookUpLjvLojaVendedor and the rule properties name LookUpComissaoRegraVendendor, so the lookups
 * attached to them differ from the manager class. The class is not partial, so this declaration
 * holds all of its members.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
	using Beltaro.Tools;
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	/// <summary>
	/// IsReference=false makes DataContractSerializer write an instance again each time it appears
	/// in a graph instead of keeping shared references; [Serializable] lets field-based formatters
	/// copy the private fields directly.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false, Name="LjvComissaoRegraBaseVendedor")]
	public class LjvComissaoRegraBaseVendedor
	{
		#region Atributos
		/// <summary>
		/// Every field starts at its type default: null for the strings and nullables, 0 for the
		/// numbers and false for the bool.
		/// </summary>
		private string _CodLoja;
		private System.Nullable<System.DateTime> _DataAtivacao;
		private System.Nullable<System.DateTime> _DataDesativacao;
		private string _DescLoja;
		private int _IdComissaoRegra;
		/// <summary>
		/// Zero until set; because the Key attribute sits on this member, an unassigned object
		/// carries identity 0.
		/// </summary>
		private int _IdComissaoRegraVendedor;
		private System.Nullable<int> _IdLoja;
		/// <summary>
		/// Nullable, so a row without a seller reads as null, not 0.
		/// </summary>
		private System.Nullable<int> _IdVendedor;
		/// <summary>
		/// Defaults to false, which cannot be told apart from an explicit false.
		/// </summary>
		private bool _IndicaGeraPremio;
		private byte _LxFuncaoVendedor;
		private string _NomeRegra;
		private System.Nullable<decimal> _PorcentagemComissao;
		#endregion
		
		#region Propriedades
		/// <summary>
		/// The LookUpInfo here names the seller-side store lookup, the same one DescLoja and IdLoja
		/// carry, while the EdmKey matches the manager class.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="CodLoja", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Código Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLojaVendedor#" +
		"#false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryabl" +
		"e###true#false", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{
				this._CodLoja = value;
			}
		}
		
		/// <summary>
		/// Start and end dates are independent nullable values; either may be null and no ordering
		/// between them is checked.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="DataAtivacao", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Vigência Inicial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_COMISSAO_REGRA_BASE.DATA_ATIVACAO")]
		public System.Nullable<System.DateTime> DataAtivacao
		{
			get
			{
				return this._DataAtivacao;
			}
			set
			{
				this._DataAtivacao = value;
			}
		}
		
		/// <summary>
		/// Order=2 places this right after DataAtivacao in an ordered layout.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="DataDesativacao", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Vigência Final", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_COMISSAO_REGRA_BASE.DATA_DESATIVACAO")]
		public System.Nullable<System.DateTime> DataDesativacao
		{
			get
			{
				return this._DataDesativacao;
			}
			set
			{
				this._DataDesativacao = value;
			}
		}
		
		[XmlAttribute]
		[DataMember(Name="DescLoja", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLojaVendedor##false#" +
		"false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###tru" +
		"e#false", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return this._DescLoja;
			}
			set
			{
				this._DescLoja = value;
			}
		}
		
		/// <summary>
		/// Shares Order=5 with CodLoja and LxFuncaoVendedor; its lookup name is the same one
		/// NomeRegra uses.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="IdComissaoRegra", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Comissao Regra", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdComissaoRegra#true##12:0##Código da regra de Comissão#0#true##::LookUpComissa" +
		"oRegraVendendor##false#false#LJV_COMISSAO_REGRA#LJV_COMISSAO_REGRA#Beltaro.Operacion" +
		"al.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA")]
		public int IdComissaoRegra
		{
			get
			{
				return this._IdComissaoRegra;
			}
			set
			{
				this._IdComissaoRegra = value;
			}
		}
		
		/// <summary>
		/// [Key] makes this the identifying member for attribute-reading consumers; IdComissaoRegra
		/// only points at the rule.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="IdComissaoRegraVendedor", EmitDefaultValue=true)]
		[Key]
		[Editable(true)]
		[Display(Name="Id Comissao Regra Vendedor", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_COMISSAO_REGRA_BASE.ID_COMISSAO_REGRA_VENDEDOR")]
		public int IdComissaoRegraVendedor
		{
			get
			{
				return this._IdComissaoRegraVendedor;
			}
			set
			{
				this._IdComissaoRegraVendedor = value;
			}
		}
		
		/// <summary>
		/// LookUpInfo is set here while the Display order, 24, puts it last among the fields.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="IdLoja", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Loja", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLojaVendedor" +
		"##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryab" +
		"le###true#false", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_LOJA.ID_LOJA")]
		public System.Nullable<int> IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				this._IdLoja = value;
			}
		}
		
		/// <summary>
		/// EdmKey reaches ID_VENDEDOR through LJV_VENDEDOR, but no lookup is attached because
		/// LookUpInfo is empty.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="IdVendedor", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Vendedor", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_VENDEDOR.ID_VENDEDOR")]
		public System.Nullable<int> IdVendedor
		{
			get
			{
				return this._IdVendedor;
			}
			set
			{
				this._IdVendedor = value;
			}
		}
		
		/// <summary>
		/// The getter and setter copy the bool as is; nothing else reads it in this class.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="IndicaGeraPremio", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Indica Gera Pêmio", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_COMISSAO_REGRA_BASE.INDICA_GERA_PREMIO")]
		public bool IndicaGeraPremio
		{
			get
			{
				return this._IndicaGeraPremio;
			}
			set
			{
				this._IndicaGeraPremio = value;
			}
		}
		
		/// <summary>
		/// Stored as a byte, so only 0 to 255 can be held; no further check is made.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="LxFuncaoVendedor", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Lx Funcao Vendedor", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_COMISSAO_REGRA_BASE.LX_FUNCAO_VENDEDOR")]
		public byte LxFuncaoVendedor
		{
			get
			{
				return this._LxFuncaoVendedor;
			}
			set
			{
				this._LxFuncaoVendedor = value;
			}
		}
		
		/// <summary>
		/// Same lookup name as IdComissaoRegra, so the id and the name refer to one lookup entry.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="NomeRegra", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Regra", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeRegra#false##60:0##Regra de Comissão#1#true##::LookUpComissaoRegra" +
		"Vendendor##false#false#LJV_COMISSAO_REGRA#LJV_COMISSAO_REGRA#Beltaro.Operacional.Cad" +
		"astroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.NOME_REGRA")]
		public string NomeRegra
		{
			get
			{
				return this._NomeRegra;
			}
			set
			{
				this._NomeRegra = value;
			}
		}
		
		/// <summary>
		/// Nullable decimal: null means no percentage given, and values such as 150 or -1 are kept
		/// unchanged.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="PorcentagemComissao", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="% de Comissão", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_COMISSAO_REGRA_BASE.PORCENTAGEM_COMISSAO")]
		public System.Nullable<decimal> PorcentagemComissao
		{
			get
			{
				return this._PorcentagemComissao;
			}
			set
			{
				// Plain assignment; no rounding is applied, so 1.234 stays 1.234.
				this._PorcentagemComissao = value;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
