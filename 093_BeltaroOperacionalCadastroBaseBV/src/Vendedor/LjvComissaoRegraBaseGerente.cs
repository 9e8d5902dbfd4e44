/*
 * Holds one commission-rule row for the manager-side screens: twelve private fields, each read and
 * written unchanged by a matching public property. No property checks or converts its value, so
 * what a caller or serializer sets is exactly what the next read returns, nulls included. The
 * attributes drive outside machinery: DataMember and XmlAttribute shape serialized output, Display
 * and Editable describe fields for generated forms, and BeltaroPublicationField maps each property
 * to a column path through EdmKey and, for CodLoja, DescLoja, IdLoja, IdComissaoRegra and
 * NomeRegra, to a lookup through LookUpInfo. Warning 1591 (missing XML doc comment) is silenced
 * here and restored after the namespace.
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

	[Serializable]
	[DataContract(IsReference=false, Name="LjvComissaoRegraBaseGerente")]
	public partial class LjvComissaoRegraBaseGerente
	{
		#region Atributos
		/// <summary>
		/// These fields are the state that [Serializable] formatters copy; the string and nullable
		/// fields start as null, and the int, bool and byte fields start as 0 or false until
		/// assigned.
		/// </summary>
		private string _CodLoja;
		private System.Nullable<System.DateTime> _DataAtivacao;
		private System.Nullable<System.DateTime> _DataDesativacao;
		private string _DescLoja;
		/// <summary>
		/// Non-nullable, so an object that was never filled reports rule 0 rather than "no rule",
		/// and EmitDefaultValue=true still writes that 0 out.
		/// </summary>
		private int _IdComissaoRegra;
		private int _IdComissaoRegraVendedor;
		/// <summary>
		/// Nullable, unlike _IdComissaoRegra, so a missing store reads as null rather than 0.
		/// </summary>
		private System.Nullable<int> _IdLoja;
		private System.Nullable<int> _IdVendedor;
		private bool _IndicaGeraPremio;
		/// <summary>
		/// A byte holds only 0 to 255; the setter adds no further limit of its own.
		/// </summary>
		private byte _LxFuncaoVendedor;
		private string _NomeRegra;
		/// <summary>
		/// No range is enforced, so 0, negative values and values above 100 are all stored as
		/// given; decimal keeps 2.5 exactly as 2.5.
		/// </summary>
		private System.Nullable<decimal> _PorcentagemComissao;
		#endregion
		
		#region Propriedades
		/// <summary>
		/// The three-part EdmKey reaches COD_LOJA through LJV_LOJA instead of naming a column of
		/// LJV_COMISSAO_REGRA_BASE directly, and its lookup name is the same one DescLoja and
		/// IdLoja carry.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="CodLoja", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Código Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLojaGerente##false#false#L" +
		"JV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				// Returns the stored field with no lookup or loading, so the value is whatever was
				// last assigned.
				return this._CodLoja;
			}
			set
			{
				// Assigns without trimming or length checks; null is accepted.
				this._CodLoja = value;
			}
		}
		
		/// <summary>
		/// Display Order 1 puts this first in an ordered layout; nothing ties it to
		/// DataDesativacao, so any pair of dates is accepted.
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
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLojaGerente##false#false#LJV_" +
		"LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_LOJA.DESC_LOJA")]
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
		/// Order=5 is also given to CodLoja and LxFuncaoVendedor, so this number alone does not
		/// rank those three against each other.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="IdComissaoRegra", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Comissao Regra", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdComissaoRegra#true##12:0##Código da Regra de Comissão#0#true##::LookUpComissaoR" +
		"egraGerente##false#false#LJV_COMISSAO_REGRA#LJV_COMISSAO_REGRA#Beltaro.Operacional.C" +
		"adastroBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA")]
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
		/// [Key] marks this member, not IdComissaoRegra, as the identity for consumers that read
		/// that attribute.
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
		/// Order=24 is the highest Display order in the class, placing it after every other field
		/// in an ordered layout.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="IdLoja", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Loja", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#false##::LookUpLojaGerente##false" +
		"#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.CadastroBase.BV.Vendedor#IQueryable###tr" +
		"ue#false", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_LOJA.ID_LOJA")]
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
		/// The EdmKey goes through LJV_VENDEDOR, yet LookUpInfo is empty, so unlike the store and
		/// rule keys no lookup is attached here.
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
		/// A plain bool has no unset state, so a new object reads false here.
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
		/// Carries the same lookup name as IdComissaoRegra, pairing the rule's display name with
		/// its id.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="NomeRegra", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Regra", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeRegra#false##60:0##Regra de Comissão#1#true##::LookUpComissaoRegraG" +
		"erente##false#false#LJV_COMISSAO_REGRA#LJV_COMISSAO_REGRA#Beltaro.Operacional.Cadast" +
		"roBase.BV.Vendedor#IQueryable###true#false", EdmKey="LJV_COMISSAO_REGRA_BASE.LJV_COMISSAO_REGRA.NOME_REGRA")]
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
				// Assigning null clears the percentage; no recalculation or notification follows
				// the change.
				this._PorcentagemComissao = value;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
