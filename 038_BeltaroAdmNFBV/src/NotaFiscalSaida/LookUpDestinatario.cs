/*
 * Describes one lookup row for a party record (the entity named TBC_PFJ in its metadata), built as
 * plain backing fields behind properties, with attributes that drive XML and data-contract
 * serialization, display layout, validation length limits and filter keys. Each setter assigns
 * only when the new value differs and raises no change notification, so an equal assignment simply
 * does nothing. Nine of the thirteen properties carry Key, so the row's identity is the
 * combination of all of them, not the destination id alone.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
        using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
        using System.Runtime.Serialization;
        using Beltaro.Tools;
        
	/// <summary>
	/// Serializable plus a non-reference DataContract means each instance is written out as its own
	/// copy rather than through shared object references.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false)]
	[FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up PFJ];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
	public class LookUpDestinatario
	{
		/// <summary>
		/// Non-nullable fields start at 0 and strings at null; the nullable ids below stay null
		/// until assigned, so "not set" can be told apart from 0.
		/// </summary>
		private int _IdPfjDest;
		private string _CodigoPfjDestinatario;
		private string _CnpjCpfDest;
		private string _RazaoSocialNomeCompletoDest;
		private string _NomeFantasiaApelidoDest;
		private int _IdPfjEmiss;
		private int _IdOperacaoFinalidade;
		private short? _IdUf;
		private short? _IdRegimeTributario;
		private int? _IdMunicipio;
		private short? _IdPais;
		private int? _IdAgrupadorRegra;
		private short? _IdIndicadorFiscalPfj;
		
		/// <summary>
		/// Part of the composite key with the other eight Key members; AutoGenerateField false
		/// keeps it out of generated UI columns while it still serializes.
		/// </summary>
		[Key, XmlAttribute(), DataMember(), Editable(true), Display(Name = "ID", Description="", Order = 0, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
		public int IdPfjDest
		{
			get { return _IdPfjDest; }
			set
			{
				if (_IdPfjDest != value)
				{
					_IdPfjDest = value;
				}
			}
		}
		/// <summary>
		/// StringLength(18) is only checked by a validator; the setter itself stores longer strings
		/// unchanged.
		/// </summary>
		[XmlAttribute(), DataMember(), Editable(true),  StringLength(18), Display(Name = "Código", Description="", Order = 1, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
		public string CodigoPfjDestinatario
		{
			get { return _CodigoPfjDestinatario; }
			set
			{
				if (_CodigoPfjDestinatario != value)
				{
					_CodigoPfjDestinatario = value;
				}
			}
		}
		/// <summary>
		/// Order values 1 to 4 on the text properties set their column order among the fields that
		/// are generated.
		/// </summary>
		[XmlAttribute(), DataMember(), Editable(true),  StringLength(20), Display(Name = "CNPJ / CPF", Description="", Order = 2, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
		public string CnpjCpfDest
		{
			get { return _CnpjCpfDest; }
			set
			{
				if (_CnpjCpfDest != value)
				{
					_CnpjCpfDest = value;
				}
			}
		}
		[XmlAttribute(), DataMember(), Editable(true),  StringLength(120), Display(Name = "Razão Social / Nome Completo", Description="", Order = 3, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
		public string RazaoSocialNomeCompletoDest
		{
			get { return _RazaoSocialNomeCompletoDest; }
			set
			{
				if (_RazaoSocialNomeCompletoDest != value)
				{
					_RazaoSocialNomeCompletoDest = value;
				}
			}
		}
		[XmlAttribute(), DataMember(), Editable(true),  StringLength(60), Display(Name = "Nome Fantasia / Apelido", Description="", Order = 4, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
		public string NomeFantasiaApelidoDest
		{
			get { return _NomeFantasiaApelidoDest; }
			set
			{
				if (_NomeFantasiaApelidoDest != value)
				{
					_NomeFantasiaApelidoDest = value;
				}
			}
		}
		/// <summary>
		/// Shares the display name "ID" and filter key TBC_PFJ.ID_PFJ with IdPfjDest; as a Key
		/// member, two rows with the same destination but different values here count as distinct.
		/// </summary>
		[Key, XmlAttribute(), DataMember(), Editable(true), Display(Name = "ID", Description="", Order = 5, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
		public int IdPfjEmiss
		{
			get { return _IdPfjEmiss; }
			set
			{
				if (_IdPfjEmiss != value)
				{
					_IdPfjEmiss = value;
				}
			}
		}
		/// <summary>
		/// A non-nullable int, so an unset value serializes as 0 rather than being left out.
		/// </summary>
		[Key, XmlAttribute(), DataMember(), Editable(true), Display(Name = "ID", Description="", Order = 6, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
		public int IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			set
			{
				if (_IdOperacaoFinalidade != value)
				{
					_IdOperacaoFinalidade = value;
				}
			}
		}
		/// <summary>
		/// From here on the properties are nullable and use XmlElement, since XmlSerializer cannot
		/// write Nullable value types as attributes; the filter key is a dotted path through a
		/// related table.
		/// </summary>
		[Key, XmlElement(), DataMember(), Editable(true), Display(Name = "Id Uf", Description="", Order = 7, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF]")]
		public short? IdUf
		{
			get { return _IdUf; }
			set
			{
				if (_IdUf != value)
				{
					_IdUf = value;
				}
			}
		}
		/// <summary>
		/// Null is a legal value here even though the property is a Key member, so key comparisons
		/// must allow for null components.
		/// </summary>
		[Key, XmlElement(), DataMember(), Editable(true), Display(Name = "Id Regime Tributario", Description="", Order = 8, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
		public short? IdRegimeTributario
		{
			get { return _IdRegimeTributario; }
			set
			{
				if (_IdRegimeTributario != value)
				{
					_IdRegimeTributario = value;
				}
			}
		}
		/// <summary>
		/// An int? rather than short?, so it holds values wider than the short-typed ids around it.
		/// </summary>
		[Key, XmlElement(), DataMember(), Editable(true), Display(Name = "Id Municipio", Description="", Order = 9, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO]")]
		public int? IdMunicipio
		{
			get { return _IdMunicipio; }
			set
			{
				if (_IdMunicipio != value)
				{
					_IdMunicipio = value;
				}
			}
		}
		/// <summary>
		/// Order 10 only matters if the field is shown; AutoGenerateField false hides it by
		/// default.
		/// </summary>
		[Key, XmlElement(), DataMember(), Editable(true), Display(Name = "Id Pais", Description="", Order = 10, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_PAIS.ID_PAIS]")]
		public short? IdPais
		{
			get { return _IdPais; }
			set
			{
				if (_IdPais != value)
				{
					_IdPais = value;
				}
			}
		}
		/// <summary>
		/// The setter's inequality test uses lifted comparison, so null to null is treated as equal
		/// and skipped, while null to a value assigns.
		/// </summary>
		[Key, XmlElement(), DataMember(), Editable(true), Display(Name = "Id Agrupador Regra", Description="", Order = 11, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA]")]
		public int? IdAgrupadorRegra
		{
			get { return _IdAgrupadorRegra; }
			set
			{
				if (_IdAgrupadorRegra != value)
				{
					_IdAgrupadorRegra = value;
				}
			}
		}
		/// <summary>
		/// The last Key member, Order 12; its filter key follows the same table.column path form as
		/// the other nullable ids.
		/// </summary>
		[Key, XmlElement(), DataMember(), Editable(true), Display(Name = "Id Indicador Fiscal Pfj", Description="", Order = 12, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
		public short? IdIndicadorFiscalPfj
		{
			get { return _IdIndicadorFiscalPfj; }
			set
			{
				if (_IdIndicadorFiscalPfj != value)
				{
					_IdIndicadorFiscalPfj = value;
				}
			}
		}
	}
}
