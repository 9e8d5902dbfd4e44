#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Tools;

	///<summary>
	///Rateio do Item
	///</summary>
	public partial class LnfNotaFiscalItemRateioParentComposition : global::Beltaro.Data.Entity
	{
		#region Propriedades
		
		/// <summary>
		/// Cod Origem Mercadoria
		/// </summary>
		[FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[DataMember(Name="CodOrigemMercadoria", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Cód. Origem Mercadoria", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
		[XmlAttribute()]
		[BeltaroStringLength(5)]
		[EditableAttribute(true)]
		public string CodOrigemMercadoria
		{
			get
			{
				// The getter has no side effects and returns the stored text as is, without
				// trimming or padding to the declared length of five.
				return this._CodOrigemMercadoria;
			}
			set
			{
				// String != compares by value, ordinally, so assigning equal text from another
				// string instance does nothing: no validation and no notifications. Null and the
				// empty string count as different, so replacing null with "" runs the whole
				// sequence.
				if ((this._CodOrigemMercadoria != value))
				{
					// Validation sees the incoming value while the field still holds the old one.
					// If this call throws, the lines below never run, so neither notification is
					// raised and the old value stays.
					this.ValidateProperty("CodOrigemMercadoria", value);
					// The changing notification fires before the assignment, so anything that
					// reads CodOrigemMercadoria during it still gets the previous value.
					this.RaiseDataMemberChanging("CodOrigemMercadoria");
					this._CodOrigemMercadoria = value;
					// Fires only after the store, so readers now see the new value. The name is
					// passed as a literal, so renaming the property without updating these strings
					// would report a stale name.
					this.RaiseDataMemberChanged("CodOrigemMercadoria");
				}
			}
		}
		
		/// <summary>
		/// Desc Classif Fiscal
		/// </summary>
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
		[DataMember(Name="DescClassifFiscal", EmitDefaultValue=true)]
		[DisplayAttribute(Name="NCM", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[EditableAttribute(true)]
		public string DescClassifFiscal
		{
			get
			{
				return this._DescClassifFiscal;
			}
			set
			{
				// An early equality check means that re-assigning the same NCM description is
				// silent. Only a real change reaches validation and the two notifications.
				if ((this._DescClassifFiscal != value))
				{
					this.ValidateProperty("DescClassifFiscal", value);
					this.RaiseDataMemberChanging("DescClassifFiscal");
					// The store sits between the two notifications. This keeps the order validate,
					// changing, store, changed, which every setter here repeats.
					this._DescClassifFiscal = value;
					this.RaiseDataMemberChanged("DescClassifFiscal");
				}
			}
		}
		
		/// <summary>
		/// Desc Finalidade Item
		/// </summary>
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
		[DataMember(Name="DescFinalidadeItem", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Finalidade Item", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.DESC_FINALIDADE")]
		[XmlAttribute()]
		[BeltaroStringLength(40)]
		[EditableAttribute(true)]
		public string DescFinalidadeItem
		{
			get
			{
				// Returns the purpose description exactly as stored; nothing here derives it from
				// IdFinalidadeItem, so the two values can disagree unless callers set both.
				return this._DescFinalidadeItem;
			}
			set
			{
				// Case matters in the comparison. For example, changing "Revenda" to "REVENDA"
				// counts as a change and raises both notifications.
				if ((this._DescFinalidadeItem != value))
				{
					this.ValidateProperty("DescFinalidadeItem", value);
					this.RaiseDataMemberChanging("DescFinalidadeItem");
					this._DescFinalidadeItem = value;
					this.RaiseDataMemberChanged("DescFinalidadeItem");
				}
			}
		}
		
		/// <summary>
		/// Desc Item Fiscal
		/// </summary>
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodItemFiscal];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
		[DataMember(IsRequired=true, Name="DescItemFiscal")]
		[DisplayAttribute(Name="Item Fiscal", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")]
		[XmlAttribute()]
		[BeltaroStringLength(120)]
		[EditableAttribute(true)]
		public string DescItemFiscal
		{
			get
			{
				// This is one of two properties whose data-contract member is marked required; the
				// other is IdNotaFiscalEntrada. The getter still returns whatever was stored, null
				// included.
				return this._DescItemFiscal;
			}
			set
			{
				if ((this._DescItemFiscal != value))
				{
					// The setter itself does no null check. Any enforcement of the required
					// marking depends on what ValidateProperty does with a null value.
					this.ValidateProperty("DescItemFiscal", value);
					this.RaiseDataMemberChanging("DescItemFiscal");
					this._DescItemFiscal = value;
					this.RaiseDataMemberChanged("DescItemFiscal");
				}
			}
		}
		
		/// <summary>
		/// Desc Operacao Finalidade
		/// </summary>
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[DataMember(Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Finalidade da Operação", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[EditableAttribute(true)]
		public string DescOperacaoFinalidade
		{
			get
			{
				// Returns the operation purpose description only. Its numeric code lives in
				// IdOperacaoFinalidade, which this getter neither reads nor changes.
				return this._DescOperacaoFinalidade;
			}
			set
			{
				if ((this._DescOperacaoFinalidade != value))
				{
					// Validation takes the property name and the value, so it can apply rules
					// specific to this property before any listener is told.
					this.ValidateProperty("DescOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("DescOperacaoFinalidade");
					this._DescOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
		
		/// <summary>
		/// Desc Origem Mercadoria
		/// </summary>
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[DataMember(Name="DescOrigemMercadoria", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Origem Mercadoria", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[EditableAttribute(true)]
		public string DescOrigemMercadoria
		{
			get
			{
				// Paired with CodOrigemMercadoria. Each has its own field and setter, so updating
				// one never updates the other.
				return this._DescOrigemMercadoria;
			}
			set
			{
				if ((this._DescOrigemMercadoria != value))
				{
					this.ValidateProperty("DescOrigemMercadoria", value);
					this.RaiseDataMemberChanging("DescOrigemMercadoria");
					this._DescOrigemMercadoria = value;
					this.RaiseDataMemberChanged("DescOrigemMercadoria");
				}
			}
		}
		
		/// <summary>
		/// Gtin
		/// </summary>
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN];IsMeasure[false]")]
		[DataMember(Name="Gtin", EmitDefaultValue=true)]
		[DisplayAttribute(Name="GTIN", Description=@"", Order=4, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN")]
		[XmlAttribute()]
		[BeltaroStringLength(20)]
		[EditableAttribute(true)]
		public string Gtin
		{
			get
			{
				// Held as a string, so leading zeros in a GTIN survive unchanged, which a numeric
				// type would not allow.
				return this._Gtin;
			}
			set
			{
				// A GTIN that differs only by surrounding spaces counts as a new value, because
				// the comparison does no trimming.
				if ((this._Gtin != value))
				{
					this.ValidateProperty("Gtin", value);
					this.RaiseDataMemberChanging("Gtin");
					this._Gtin = value;
					this.RaiseDataMemberChanged("Gtin");
				}
			}
		}
		
		/// <summary>
		/// Id Classif Fiscal
		/// </summary>
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		[DataMember(Name="IdClassifFiscal", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Id Classif Fiscal", Description=@"", Order=4, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		public Nullable<System.Int16> IdClassifFiscal
		{
			get
			{
				// Returns null when no classification id has been stored; callers must check
				// HasValue before reading Value.
				return this._IdClassifFiscal;
			}
			set
			{
				// Both sides widen to Nullable<Int32> before the lifted comparison. The widening
				// is lossless, so the result matches a direct Int16 comparison. Example: old null
				// and new 0 are unequal, so the setter runs; old 7 and new 7 are equal, so it
				// returns.
				if (((Nullable<System.Int32>)(this._IdClassifFiscal) != (Nullable<System.Int32>)(value)))
				{
					this.ValidateProperty("IdClassifFiscal", value);
					this.RaiseDataMemberChanging("IdClassifFiscal");
					// The stored value keeps its Int16 type. The Int32 cast above is used only for
					// the comparison and never changes what is saved.
					this._IdClassifFiscal = value;
					this.RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}
		
		/// <summary>
		/// Cód. Finalidade Item
		/// </summary>
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
		[DataMember(Name="IdFinalidadeItem", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Cód. Finalidade Item", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.ID_FINALIDADE")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		public Nullable<System.Int16> IdFinalidadeItem
		{
			get
			{
				return this._IdFinalidadeItem;
			}
			set
			{
				// Lifted comparison on nullable shorts widened to int: null equals only null.
				// Setting 0 over null, or null over 0, counts as a change and is validated and
				// announced.
				if (((Nullable<System.Int32>)(this._IdFinalidadeItem) != (Nullable<System.Int32>)(value)))
				{
					this.ValidateProperty("IdFinalidadeItem", value);
					this.RaiseDataMemberChanging("IdFinalidadeItem");
					this._IdFinalidadeItem = value;
					this.RaiseDataMemberChanged("IdFinalidadeItem");
				}
			}
		}
		
		/// <summary>
		/// Id Item Fiscal
		/// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
		[DataMember(Name="IdItemFiscal", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Id Item Fiscal", Description=@"", Order=6, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		public Nullable<System.Int32> IdItemFiscal
		{
			get
			{
				return this._IdItemFiscal;
			}
			set
			{
				// The field is already Nullable<Int32>, so both casts leave the values unchanged.
				// The check is a plain lifted comparison in which two nulls count as equal.
				if (((Nullable<System.Int32>)(this._IdItemFiscal) != (Nullable<System.Int32>)(value)))
				{
					this.ValidateProperty("IdItemFiscal", value);
					this.RaiseDataMemberChanging("IdItemFiscal");
					this._IdItemFiscal = value;
					this.RaiseDataMemberChanged("IdItemFiscal");
				}
			}
		}
		
		/// <summary>
		/// Id Nota Fiscal Entrada
		/// </summary>
		[FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		[DataMember(IsRequired=true, Name="IdNotaFiscalEntrada")]
		[DisplayAttribute(Name="Id Nota Fiscal Entrada", Description=@"", Order=8, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		public System.Int64 IdNotaFiscalEntrada
		{
			get
			{
				// Non-nullable Int64, so this getter never returns null. A value never assigned
				// reads as the type's default unless set elsewhere.
				return this._IdNotaFiscalEntrada;
			}
			set
			{
				// Plain 64-bit comparison with no lifting. Re-assigning the same invoice id, for
				// example 1024 over 1024, does not validate or notify.
				if ((this._IdNotaFiscalEntrada != value))
				{
					this.ValidateProperty("IdNotaFiscalEntrada", value);
					this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
					this._IdNotaFiscalEntrada = value;
					// Listeners get this notification only after the new invoice id is stored, so
					// a handler that reloads related data reads the updated key.
					this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}
		
		/// <summary>
		/// Cód. Finalidade da Operação
		/// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[DataMember(Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
		[DisplayAttribute(Name="Código da Finalidade da Operação", Description=@"", Order=4, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		public Nullable<System.Int32> IdOperacaoFinalidade
		{
			get
			{
				return this._IdOperacaoFinalidade;
			}
			set
			{
				// Same lifted nullable comparison as IdItemFiscal. Going from 15 to null is a
				// change and runs validation with a null value.
				if (((Nullable<System.Int32>)(this._IdOperacaoFinalidade) != (Nullable<System.Int32>)(value)))
				{
					this.ValidateProperty("IdOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("IdOperacaoFinalidade");
					this._IdOperacaoFinalidade = value;
					// Closes the same four-step sequence. Code that relies on change notifications
					// to refresh the operation purpose description has to react here.
					this.RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}
		#endregion
	}
}
