/*
 * Holds one lookup row that pairs an LCF_OPERACAO_FINALIDADE record with fields reached from
 * LCF_OPERACAO and LCF_FINALIDADE. The row is shaped for WCF data contracts, XML serialization and
 * a UI described by DataAnnotations and FunctionalPoint attributes. Each property is a plain
 * field-backed value whose FilterDataKey names its source column. The one computed member,
 * LxFinalidadeEmissaoNfName, turns the numeric LxFinalidadeEmissaoNf code into text by looking it
 * up in the dictionary from GetLxFinalidadeEmissaoNfValues, so the code must be set before the
 * name is read.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region Entity - LookUpLcfOperacaoFinalidade
	/// <summary>
	/// IsReference = false turns off DataContractSerializer object-reference tracking, so each
	/// instance is written out in full; EdmEntityName ties the class to the LCF_OPERACAO_FINALIDADE
	/// entity.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(ClassDescription = "", DisplayName = "Operação Finalidade", Height = 0, Width = 0, EdmEntityName = "LCF_OPERACAO_FINALIDADE")]
    public class LookUpLcfOperacaoFinalidade 
	{		
		/// <summary>
		/// First of three members marked [Key], with IdOperacao and IdFinalidade, so the key is the
		/// combination of all three rather than this id alone; the non-nullable scalars are written
		/// as XML attributes, which XmlSerializer allows for primitives.
		/// </summary>
		[DataMember]
        [Key]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Código Operação Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public Int32 IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			set 
			{
				// Assignment is skipped when the value is unchanged; no notification or other side
				// effect follows either way, and every setter in this class follows the same
				// pattern.
				if (_IdOperacaoFinalidade != value)
				{
					_IdOperacaoFinalidade = value;
				}
			}
		}
		private Int32 _IdOperacaoFinalidade;
				
		/// <summary>
		/// StringLength(60) is a validation limit checked by DataAnnotations validators; the setter
		/// itself stores longer strings and null as given.
		/// </summary>
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
		{
			get { return _DescOperacaoFinalidade; }
			set 
			{
				if (_DescOperacaoFinalidade != value)
				{
					_DescOperacaoFinalidade = value;
				}
			}
		}
		private String _DescOperacaoFinalidade;
				
		/// <summary>
		/// Held as an Int16, so values above 32767 cannot be stored; AutoGenerateField = false
		/// keeps this key out of generated field lists while DescOperacao, Order 3, is shown.
		/// </summary>
		[DataMember]
        [Key]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "ID Operacao", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
        public Int16 IdOperacao
		{
			get { return _IdOperacao; }
			set 
			{
				if (_IdOperacao != value)
				{
					_IdOperacao = value;
				}
			}
		}
		private Int16 _IdOperacao;
				
		/// <summary>
		/// The FilterDataKey path passes through LCF_OPERACAO, so this text comes from that side of
		/// the row, matching IdOperacao above.
		/// </summary>
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Operação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(20)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao
		{
			get { return _DescOperacao; }
			set 
			{
				if (_DescOperacao != value)
				{
					_DescOperacao = value;
				}
			}
		}
		private String _DescOperacao;
				
		/// <summary>
		/// Third part of the composite key; like IdOperacao it is an Int16 hidden from generated
		/// UI, with DescFinalidade, Order 5, as its visible label.
		/// </summary>
		[DataMember]
        [Key]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "ID Finalidade", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE")]
        public Int16 IdFinalidade
		{
			get { return _IdFinalidade; }
			set 
			{
				if (_IdFinalidade != value)
				{
					_IdFinalidade = value;
				}
			}
		}
		private Int16 _IdFinalidade;
				
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Finalidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(40)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.TextBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade
		{
			get { return _DescFinalidade; }
			set 
			{
				if (_DescFinalidade != value)
				{
					_DescFinalidade = value;
				}
			}
		}
		private String _DescFinalidade;
				
		/// <summary>
		/// Boolean flags default to false when never set, so a freshly built row reports false here
		/// and in the other Indica members.
		/// </summary>
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Indica Financeiro", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.CheckBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
        public Boolean IndicaFinanceiro
		{
			get { return _IndicaFinanceiro; }
			set 
			{
				if (_IndicaFinanceiro != value)
				{
					_IndicaFinanceiro = value;
				}
			}
		}
		private Boolean _IndicaFinanceiro;
				
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Indica Complementar", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.CheckBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
        public Boolean IndicaComplementar
		{
			get { return _IndicaComplementar; }
			set 
			{
				if (_IndicaComplementar != value)
				{
					_IndicaComplementar = value;
				}
			}
		}
		private Boolean _IndicaComplementar;
				
		/// <summary>
		/// Stored as a Byte code (0 to 255) and rendered as a ComboBox; its display text is not
		/// kept here but derived in LxFinalidadeEmissaoNfName.
		/// </summary>
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Lx Finalidade Emissao Nf", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.ComboBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.LX_FINALIDADE_EMISSAO_NF")]
        public Byte LxFinalidadeEmissaoNf
		{
			get { return _LxFinalidadeEmissaoNf; }
			set 
			{
				if (_LxFinalidadeEmissaoNf != value)
				{
					_LxFinalidadeEmissaoNf = value;
				}
			}
		}
		private Byte _LxFinalidadeEmissaoNf;
		
		/// <summary>
		/// Returns the code-to-text table of the LX_FINALIDADE_EMISSAO_NF domain, keyed by the code
		/// in string form; it is fetched again on each read of LxFinalidadeEmissaoNfName that
		/// passes the IsNull check rather than cached.
		/// </summary>
		public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
			return LX_FINALIDADE_EMISSAO_NF.GetValues();
		}
				
		/// <summary>
		/// The path runs through LCF_FINALIDADE, so this flag, like IndicaProduto below, comes from
		/// that side of the row.
		/// </summary>
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Indica Item Fiscal", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.CheckBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
        public Boolean IndicaItemFiscal
		{
			get { return _IndicaItemFiscal; }
			set 
			{
				if (_IndicaItemFiscal != value)
				{
					_IndicaItemFiscal = value;
				}
			}
		}
		private Boolean _IndicaItemFiscal;
				
		[DataMember]
	    [XmlAttribute]
        [Editable(true)]
		[Display(Name = "Indica Produto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = ObjectClass.CheckBox, FilterDataKey = "LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO")]
        public Boolean IndicaProduto
		{
			get { return _IndicaProduto; }
			set 
			{
				if (_IndicaProduto != value)
				{
					_IndicaProduto = value;
				}
			}
		}
		private Boolean _IndicaProduto;
				
		/// <summary>
		/// Derived, non-editable text for LxFinalidadeEmissaoNf; the DataMember Name fixes the
		/// contract name, and EmitDefaultValue = true writes it even when empty or null, so
		/// consumers get the resolved text next to the code.
		/// </summary>
		[DataMember(IsRequired = false, Name="LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
	    [XmlAttribute]
        [Editable(false)]
		[Display(Name = "Lx Finalidade Emissao Nf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFinalidadeEmissaoNfName
		{
			// Recomputes on every read: the backing field is overwritten in both branches, so a
			// value given to the setter survives only until the next get.
			get
			{   
				// When the IsNull extension reports the code as null, the name is cleared to empty
				// instead of looked up.
				if(LxFinalidadeEmissaoNf.IsNull())
				   _lxFinalidadeEmissaoNfName = string.Empty;
				else
				{
					// Example: code 2 becomes key "2"; if the dictionary has "2", its text is
					// returned, otherwise the name becomes string.Empty, so an unknown code gives
					// empty text rather than a KeyNotFoundException.
					var value = LxFinalidadeEmissaoNf.ToString();
					var dictionary = GetLxFinalidadeEmissaoNfValues();
					var descricao = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;
					// The comparison only skips a same-value write; after this step the field
					// equals descricao either way.
					if (descricao != _lxFinalidadeEmissaoNfName)
					   _lxFinalidadeEmissaoNfName = descricao;
				}
				return _lxFinalidadeEmissaoNfName;
			}
			
			// Lets deserializers and callers assign the name, but the getter replaces it with the
			// looked-up text on the next read.
			set	
			{
				_lxFinalidadeEmissaoNfName = value;
			}
		}
		private string _lxFinalidadeEmissaoNfName;		
		
		#region Custom Code
        #region GeneratedDynamicProperty
        #endregion GeneratedDynamicProperty

        #endregion Custom Code

    }
	#endregion	
}		
