/*
 * Holds one CFOP lookup row for WCF data-contract and XML serialization: an id, a code, a
 * description and two byte-coded domain values. The two Name properties turn those byte codes into
 * display text. They do this by reading code-to-name dictionaries from the LX_REGIAO_CFOP and
 * LX_TIPO_CFOP domain types each time they are read. No call order is required, because the Name
 * getters always work from whatever codes are set when they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV.Domains;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up LCF_CODIGO_FISCAL_OPERACAO];DisplayName[Look Up LCF_CODIGO_FISCAL_OPERACAO];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
	[Serializable]
	public class LookUpIdCfopExteriorS
	{
		#region Propriedades
		/// <summary>
		/// Backing field for the identity property, which the Key attribute marks as the row's key
		/// for data-annotation consumers.
		/// </summary>
		short _IdCfopExterior;
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do CFOP Exterior", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
		public short IdCfopExterior
		{
			get { return _IdCfopExterior; }
			// The equality check only skips a redundant assignment; nothing else happens when the
			// value changes, and every setter in the class follows this pattern.
			set { if (_IdCfopExterior != value) { _IdCfopExterior = value; } }
		}
		
		/// <summary>
		/// StringLength(10) below is metadata for validators only; the setter accepts a string of
		/// any length, and null is stored as is.
		/// </summary>
		string _CodCfopExterior;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do CFOP Exterior", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
		[StringLength(10)]
		public string CodCfopExterior
		{
		    get { return _CodCfopExterior; }
		    set { if (_CodCfopExterior != value) { _CodCfopExterior = value; } }
		}
		
		string _DescCfopExterior;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "CFOP Exterior", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
		[StringLength(250)]
		public string DescCfopExterior
		{
		    get { return _DescCfopExterior; }
		    set { if (_DescCfopExterior != value) { _DescCfopExterior = value; } }
		}
		
		/// <summary>
		/// Raw domain code whose ToString form (for example "2" for the value 2) becomes the
		/// dictionary key used by LxRegiaoCfopName.
		/// </summary>
		byte _LxRegiaoCfop;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Regiao Cfop", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_REGIAO_CFOP]")]
		public byte LxRegiaoCfop
		{
			get { return _LxRegiaoCfop; }
			set { if (_LxRegiaoCfop != value) { _LxRegiaoCfop = value; } }
		}
		
		byte _LxTipoCfop;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Tipo Cfop", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.LX_TIPO_CFOP]")]
		public byte LxTipoCfop
		{
			get { return _LxTipoCfop; }
			set { if (_LxTipoCfop != value) { _LxTipoCfop = value; } }
		}
		#endregion
		#region Propriedades nome para dominios
		
		/// <summary>
		/// Supplies the LX_REGIAO_CFOP code-to-name dictionary; it is called on each read of
		/// LxRegiaoCfopName.
		/// </summary>
		public Dictionary<string, string> GetLxRegiaoCfopValues()
		{
			return LX_REGIAO_CFOP.GetValues();
		}	
		
		string _lxRegiaoCfopName;
		[DataMember(IsRequired = false, Name = "LxRegiaoCfopName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Regiao Cfop", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxRegiaoCfopName
        {
			get
			{
				// The name is recomputed on every get, so it follows the current code. For
				// example, a code of 5 gives the key "5": if the dictionary has that key, its text
				// is returned; otherwise the result is an empty string rather than an exception.
				if (LxRegiaoCfop.IsNull())
				{
				   _lxRegiaoCfopName = string.Empty;
                }
                else
                {
					var key = LxRegiaoCfop.ToString();
					var values = GetLxRegiaoCfopValues();
					var Value = values.ContainsKey(key) ? values[key] : string.Empty;
					if (Value != _lxRegiaoCfopName) _lxRegiaoCfopName = Value;
				}
				
				return _lxRegiaoCfopName;
			}
			set
			{
				// A value assigned here lasts only until the next get, which overwrites the
				// backing field in both branches.
				_lxRegiaoCfopName = value;
			}
		}
		
		/// <summary>
		/// Supplies the LX_TIPO_CFOP code-to-name dictionary, used by LxTipoCfopName in the same
		/// way.
		/// </summary>
		public Dictionary<string, string> GetLxTipoCfopValues()
		{
			return LX_TIPO_CFOP.GetValues();
		}	
		
		string _lxTipoCfopName;
		[DataMember(IsRequired = false, Name = "LxTipoCfopName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Tipo Cfop", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoCfopName
        {
			get
			{
				// Same lookup as LxRegiaoCfopName, against the LX_TIPO_CFOP dictionary; a code
				// with no entry yields an empty string.
				if (LxTipoCfop.IsNull())
				{
				   _lxTipoCfopName = string.Empty;
                }
                else
                {
					var key = LxTipoCfop.ToString();
					var values = GetLxTipoCfopValues();
					var Value = values.ContainsKey(key) ? values[key] : string.Empty;
					if (Value != _lxTipoCfopName) _lxTipoCfopName = Value;
				}
				
				return _lxTipoCfopName;
			}
			set
			{
				// As with the region name, this assignment is replaced by the lookup result the
				// next time the getter runs.
				_lxTipoCfopName = value;
			}
		}
		#endregion
	}
}
