/*
 * Exposes one row identified by the key IdNotaFiscalItemEntradaImposto as an Entity. Its
 * properties carry values addressed by EdmKey paths rooted at
 * LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, some read directly and some reached through LCF_IMPOSTO,
 * LCF_IMPOSTO_REGRA or LNF_NOTA_FISCAL_ITEM_ENTRADA. Every setter runs the same sequence: skip
 * when the value is unchanged, validate the proposed value, raise the changing notice, store, then
 * raise the changed notice. The attributes carry the rest of the contract: DataMember for
 * data-contract serialization, XmlAttribute for XML serialization, Display and Editable for
 * generated UI, and Beltaro descriptors for lookups, lengths and filters.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	/// <summary>
	/// Entidade filha do objeto LnfNotaFiscalItemEntradaImpostoPorItem
	/// </summary>
	public partial class LnfNotaFiscalItemEntradaImpostoPorItemParentComposition : Entity
	{
		#region Properties

		/// <summary>
		/// DescImposto and IdImposto both name LookUpLcfImposto1, with the same query, finalize and
		/// column settings in their FunctionalPoint descriptors, so both refer to the same lookup
		/// over LCF_IMPOSTO. The 25 in Precision matches BeltaroStringLength(25) below, so a change
		/// to one length should be mirrored in the other.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto1];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto1];LookUpFinalize[finalizeLookUpLcfImposto1];LookUpDisplayColumns[{""DescImposto"" : ""Desc Imposto"", ""IdImposto"" : ""Id Imposto""}];LookUpColumns[{""DescImposto"" : true, ""IdImposto"" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "DescImposto", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescImposto#false##250##Desc Imposto#0#true##::LookUpLcfImposto1##false#false##LCF_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO")]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Imposto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescImposto
		{
			get
			{
				return _DescImposto;
			}
			set
			{
				// String inequality compares content, so reassigning an equal string does nothing,
				// while going from null to an empty string counts as a change and runs validation
				// and both notifications.
				if (_DescImposto != value)
				{
					// Validation sees the proposed value before the field is written, so if it
					// throws, the old value stays and no notifications go out. The changing notice
					// is raised while the old value is still readable, and the changed notice only
					// after the store.
					ValidateProperty("DescImposto", value);
					RaiseDataMemberChanging("DescImposto");
					_DescImposto = value;
					RaiseDataMemberChanged("DescImposto");
				}
			}
		}

		/// <summary>
		/// Every property here whose EdmKey passes through LCF_IMPOSTO_REGRA, this one included,
		/// has IsNull[true] and leaves DataMember.IsRequired unset, so a data-contract payload may
		/// omit it. The required members, by contrast, make deserialization fail when they are
		/// absent.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA];IsMeasure[false]")]
		[DataMember(Name = "DescImpostoRegra", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA")]
		[Beltaro.Tools.BeltaroStringLength(90)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Imposto Regra", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescImpostoRegra
		{
			get
			{
				return _DescImpostoRegra;
			}
			set
			{
				if (_DescImpostoRegra != value)
				{
					ValidateProperty("DescImpostoRegra", value);
					RaiseDataMemberChanging("DescImpostoRegra");
					_DescImpostoRegra = value;
					RaiseDataMemberChanged("DescImpostoRegra");
				}
			}
		}

		/// <summary>
		/// ConnectedField names CodItemFiscal, while every other descriptor in this class leaves
		/// ConnectedField empty. The 120 in Precision matches BeltaroStringLength(120).
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodItemFiscal];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "DescItemFiscal", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")]
		[Beltaro.Tools.BeltaroStringLength(120)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Item Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string DescItemFiscal
		{
			get
			{
				return _DescItemFiscal;
			}
			set
			{
				if (_DescItemFiscal != value)
				{
					ValidateProperty("DescItemFiscal", value);
					RaiseDataMemberChanging("DescItemFiscal");
					_DescItemFiscal = value;
					RaiseDataMemberChanged("DescItemFiscal");
				}
			}
		}

		/// <summary>
		/// Carries the same LookUpLcfImposto1 settings as DescImposto. The type token at the start
		/// of LookUpInfo is short here rather than string, matching this property's type.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto1];LookUpTitle[Seleção de (ID Imposto Regra)];LookUpQuery[executeLookUpLcfImposto1];LookUpFinalize[finalizeLookUpLcfImposto1];LookUpDisplayColumns[{""DescImposto"" : ""Desc Imposto"", ""IdImposto"" : ""Id Imposto""}];LookUpColumns[{""DescImposto"" : true, ""IdImposto"" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "short#IdImposto#true##30##Id Imposto#1#true##::LookUpLcfImposto1##false#false##LCF_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "ID Imposto Regra", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public short IdImposto
		{
			get
			{
				return _IdImposto;
			}
			set
			{
				// Because short is a value type, an entity never assigned here holds 0, and since
				// EmitDefaultValue is true that 0 is still written during data-contract
				// serialization.
				if (_IdImposto != value)
				{
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
					_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		}

		/// <summary>
		/// Its EdmKey goes two relations deep, from LCF_IMPOSTO_REGRA into LCF_IMPOSTO_CST, the
		/// only path in this class with two intermediate tables.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST];IsMeasure[false]")]
		[DataMember(Name = "IdImpostoCst", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Imposto Cst", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public short? IdImpostoCst
		{
			get
			{
				return _IdImpostoCst;
			}
			set
			{
				// Lifted inequality on short? treats two nulls as equal and null against any
				// number as different. Clearing a stored 7 to null therefore raises both
				// notifications, while null to null does nothing.
				if (_IdImpostoCst != value)
				{
					ValidateProperty("IdImpostoCst", value);
					RaiseDataMemberChanging("IdImpostoCst");
					_IdImpostoCst = value;
					RaiseDataMemberChanged("IdImpostoCst");
				}
			}
		}

		/// <summary>
		/// This long is read through LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA. It
		/// is required in the data contract, and an unset value serializes as 0.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IdNotaFiscalItemEntrada", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public long IdNotaFiscalItemEntrada
		{
			get
			{
				return _IdNotaFiscalItemEntrada;
			}
			set
			{
				if (_IdNotaFiscalItemEntrada != value)
				{
					ValidateProperty("IdNotaFiscalItemEntrada", value);
					RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
					_IdNotaFiscalItemEntrada = value;
					RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
				}
			}
		}

		/// <summary>
		/// This is the only property here with [Key] and the only descriptor with
		/// IsAutomaticSequency[true]. [Key] marks this int as the entity's identity for
		/// DataAnnotations-aware consumers.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IdNotaFiscalItemEntradaImposto", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO")]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Item Entrada Imposto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int IdNotaFiscalItemEntradaImposto
		{
			get
			{
				return _IdNotaFiscalItemEntradaImposto;
			}
			set
			{
				if (_IdNotaFiscalItemEntradaImposto != value)
				{
					ValidateProperty("IdNotaFiscalItemEntradaImposto", value);
					RaiseDataMemberChanging("IdNotaFiscalItemEntradaImposto");
					_IdNotaFiscalItemEntradaImposto = value;
					RaiseDataMemberChanged("IdNotaFiscalItemEntradaImposto");
				}
			}
		}

		/// <summary>
		/// A nullable long shown as a NumericTextBox with IsEditable[false]. Display Order 0 is the
		/// lowest among these properties (the others use 2 to 29), so an ordering by Display.Order
		/// places it first.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
		[DataMember(Name = "IdRegra", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "ID Regra", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public long? IdRegra
		{
			get
			{
				return _IdRegra;
			}
			set
			{
				// Under long? inequality, null to 0 is a change, so an explicit 0 is stored as a
				// value distinct from null.
				if (_IdRegra != value)
				{
					ValidateProperty("IdRegra", value);
					RaiseDataMemberChanging("IdRegra");
					_IdRegra = value;
					RaiseDataMemberChanged("IdRegra");
				}
			}
		}

		/// <summary>
		/// A non-nullable bool shown as a CheckBox, so it always has a value: false until set.
		/// Because EmitDefaultValue is true, that false is written rather than omitted.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IndicaImpostoAgregado", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Imposto Agregado", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaImpostoAgregado
		{
			get
			{
				return _IndicaImpostoAgregado;
			}
			set
			{
				if (_IndicaImpostoAgregado != value)
				{
					ValidateProperty("IndicaImpostoAgregado", value);
					RaiseDataMemberChanging("IndicaImpostoAgregado");
					_IndicaImpostoAgregado = value;
					RaiseDataMemberChanged("IndicaImpostoAgregado");
				}
			}
		}

		/// <summary>
		/// Precision[13:10] and DataFormatString[N10] both allow ten decimal places. With N10, a
		/// value of 12.5 renders as 12.5000000000, with group separators added for larger values
		/// according to the current culture.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA];IsMeasure[false]")]
		[DataMember(Name = "PorcReducaoAliquota", EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.PORC_REDUCAO_ALIQUOTA")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "% Redução Aliquota", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public decimal? PorcReducaoAliquota
		{
			get
			{
				return _PorcReducaoAliquota;
			}
			set
			{
				// Decimal equality is numeric and ignores scale, so setting 12.50 over a stored
				// 12.5 compares equal and is skipped, leaving the earlier scale in place. Null
				// against any number counts as a change.
				if (_PorcReducaoAliquota != value)
				{
					ValidateProperty("PorcReducaoAliquota", value);
					RaiseDataMemberChanging("PorcReducaoAliquota");
					_PorcReducaoAliquota = value;
					RaiseDataMemberChanged("PorcReducaoAliquota");
				}
			}
		}

		#endregion Properties
	}
}
