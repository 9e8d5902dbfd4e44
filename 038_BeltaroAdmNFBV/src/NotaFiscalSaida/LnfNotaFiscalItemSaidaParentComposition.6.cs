/*
 * Holds twelve decimal properties of one item, covering weights, quantity, surcharge, discount,
 * expense, freight, two tax amounts, total, insurance and unit value. Each property is backed by
 * its own field. Every setter follows the same sequence: compare with the stored value, validate,
 * raise the changing notification, assign, then raise the changed notification. Attributes attach
 * display, serialization and column metadata, and each property is linked to a
 * LNF_NOTA_FISCAL_ITEM_SAIDA column key for filtering and publication. The exception is
 * ValorUnitarioItem, whose key is an expression that divides the original item value by the
 * quantity.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Newtonsoft.Json;

	public partial class LnfNotaFiscalItemSaidaParentComposition: Entity
	{
		#region Propriedades
		/// <summary>
		/// Nullable weight stored with three decimal places (Precision[15:3], shown with N3).
		/// IsNull[true] allows null, which is consistent with the decimal? type. FilterDataKey and
		/// EdmKey both name the PESO_BRUTO column, so filters and publication target the same
		/// source.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Peso Bruto", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 9)]
		[DataMember(Name = "PesoBruto", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:3];"+
			"IsEditable["+
			"true"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"true"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N3];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_BRUTO"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_BRUTO")]
		public decimal? PesoBruto
		{
			// Returns the backing field unchanged. No rounding to the declared precision happens
			// here.
			get
			{
				return _PesoBruto;
			}
			// Every setter in this class uses this sequence, so a change to one property's order
			// of steps should be mirrored in the others.
			set
			{
				// The lifted nullable comparison treats null and null as equal, so assigning null
				// to an already-null weight raises no events. Decimal equality ignores scale, so
				// replacing 2.5 with 2.500 is seen as no change and the stored scale stays as it
				// was.
				if (_PesoBruto != value)
				{
					// Validation runs while the field still holds the old value and before any
					// notification, so validators see the candidate value without the entity
					// having changed yet.
					ValidateProperty("PesoBruto", value);
					// The changing notification fires before assignment, so its handlers still
					// read the old weight through the getter.
					RaiseDataMemberChanging("PesoBruto");
					_PesoBruto = value;
					// The changed notification fires only after assignment, so its handlers read
					// the new value.
					RaiseDataMemberChanged("PesoBruto");
				}
			}
		}
		
		/// <summary>
		/// Same shape as PesoBruto, with three decimals, nullable, and linked to the PESO_LIQUIDO
		/// column. This code does not check the net weight against the gross weight.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Peso Líquido", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 10)]
		[DataMember(Name = "PesoLiquido", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:3];"+
			"IsEditable["+
			"true"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"true"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N3];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_LIQUIDO"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_LIQUIDO")]
		public decimal? PesoLiquido
		{
			get
			{
				return _PesoLiquido;
			}
			set
			{
				// The same equality guard applies as for PesoBruto, so setting an equal value,
				// including null to null, skips validation and both notifications.
				if (_PesoLiquido != value)
				{
					ValidateProperty("PesoLiquido", value);
					RaiseDataMemberChanging("PesoLiquido");
					_PesoLiquido = value;
					RaiseDataMemberChanged("PesoLiquido");
				}
			}
		}
		
		/// <summary>
		/// Quantity is a non-nullable decimal, so a new entity starts at 0 rather than null.
		/// IsNull[false] and DataMember IsRequired agree that a value must always be present.
		/// Precision[10:0] with N0 describes whole numbers, but the setter accepts fractional
		/// decimals without rounding them.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Quantidade", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 13)]
		[DataMember(IsRequired = true, Name = "QtdeItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[10:0];"+
			"IsEditable["+
			"true"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"false"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N0];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM")]
		public decimal QtdeItem
		{
			get
			{
				return _QtdeItem;
			}
			// Because the type is not nullable, null cannot reach this setter. The comparison is a
			// plain decimal check, so 3 and 3.0 count as the same value.
			set
			{
				// The same column, QTDE_ITEM, also appears as the divisor in ValorUnitarioItem's
				// key expression. That makes a zero quantity significant even though it is stored
				// here like any other value.
				if (_QtdeItem != value)
				{
					ValidateProperty("QtdeItem", value);
					RaiseDataMemberChanging("QtdeItem");
					_QtdeItem = value;
					RaiseDataMemberChanged("QtdeItem");
				}
			}
		}
		
		/// <summary>
		/// Surcharge amount with two decimals (Precision[15:2], N2), nullable, and linked to
		/// VALOR_ACRESCIMO_ITEM. The setter does not combine it with any total.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Acréscimo do Item", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 14)]
		[DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];"+
			"IsEditable["+
			"true"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"true"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N2];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM")]
		public decimal? ValorAcrescimoItem
		{
			get
			{
				return _ValorAcrescimoItem;
			}
			set
			{
				if (_ValorAcrescimoItem != value)
				{
					// As in the other setters, validation precedes both notifications, so a
					// listener on the changing event never sees an unvalidated value stored in the
					// field.
					ValidateProperty("ValorAcrescimoItem", value);
					RaiseDataMemberChanging("ValorAcrescimoItem");
					_ValorAcrescimoItem = value;
					RaiseDataMemberChanged("ValorAcrescimoItem");
				}
			}
		}
		
		/// <summary>
		/// Discount amount with two decimals, nullable, and linked to VALOR_DESCONTO_ITEM. No sign
		/// or range check appears here, so any limits depend on ValidateProperty.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Desconto do Item", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 16)]
		[DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];"+
			"IsEditable["+
			"true"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"true"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N2];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM")]
		public decimal? ValorDescontoItem
		{
			get
			{
				return _ValorDescontoItem;
			}
			set
			{
				if (_ValorDescontoItem != value)
				{
					ValidateProperty("ValorDescontoItem", value);
					RaiseDataMemberChanging("ValorDescontoItem");
					_ValorDescontoItem = value;
					RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}
		
		/// <summary>
		/// FunctionalPoint marks this field IsEditable[false] while [Editable(true)] marks it
		/// editable. The setter enforces neither, so code can always assign it and only consumers
		/// that read the metadata treat it as read-only. Display Order 18 is shared with
		/// ValorImpostoApuracao.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Despesa", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 18)]
		[DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];"+
			"IsEditable["+
			"false"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"true"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N2];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA")]
		public decimal? ValorDespesa
		{
			get
			{
				return _ValorDespesa;
			}
			set
			{
				if (_ValorDespesa != value)
				{
					ValidateProperty("ValorDespesa", value);
					RaiseDataMemberChanging("ValorDespesa");
					_ValorDespesa = value;
					RaiseDataMemberChanged("ValorDespesa");
				}
			}
		}
		
		/// <summary>
		/// Freight carries the same pairing of IsEditable[false] in FunctionalPoint and
		/// [Editable(true)], with two decimals, nullable, and keyed to VALOR_FRETE. The setter
		/// behaves exactly like the editable properties.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Frete", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 19)]
		[DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];"+
			"IsEditable["+
			"false"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"true"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N2];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE")]
		public decimal? ValorFrete
		{
			get
			{
				return _ValorFrete;
			}
			set
			{
				if (_ValorFrete != value)
				{
					ValidateProperty("ValorFrete", value);
					RaiseDataMemberChanging("ValorFrete");
					_ValorFrete = value;
					RaiseDataMemberChanged("ValorFrete");
				}
			}
		}
		
		/// <summary>
		/// Another amount that FunctionalPoint marks non-editable, linked to
		/// VALOR_IMPOSTO_AGREGADO. Its setter still validates and notifies like every other
		/// property in this class.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Imposto Agregado", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 20)]
		[DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];"+
			"IsEditable["+
			"false"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"true"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N2];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO")]
		public decimal? ValorImpostoAgregado
		{
			get
			{
				return _ValorImpostoAgregado;
			}
			set
			{
				if (_ValorImpostoAgregado != value)
				{
					ValidateProperty("ValorImpostoAgregado", value);
					RaiseDataMemberChanging("ValorImpostoAgregado");
					_ValorImpostoAgregado = value;
					RaiseDataMemberChanged("ValorImpostoAgregado");
				}
			}
		}
		
		/// <summary>
		/// Editable nullable amount with two decimals, keyed to VALOR_IMPOSTO_APURACAO. Its Display
		/// Order of 18 equals ValorDespesa's, so how a generated form places these two depends on
		/// the consumer's tie handling.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Valor Imposto Apuracao", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 18)]
		[DataMember(Name = "ValorImpostoApuracao", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];"+
			"IsEditable["+
			"true"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"true"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N2];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO")]
		public decimal? ValorImpostoApuracao
		{
			get
			{
				return _ValorImpostoApuracao;
			}
			set
			{
				if (_ValorImpostoApuracao != value)
				{
					ValidateProperty("ValorImpostoApuracao", value);
					RaiseDataMemberChanging("ValorImpostoApuracao");
					_ValorImpostoApuracao = value;
					RaiseDataMemberChanged("ValorImpostoApuracao");
				}
			}
		}
		
		/// <summary>
		/// Maps to the VALOR_ITEM column, which is a different column from the VALOR_ITEM_ORIGINAL
		/// that ValorUnitarioItem's expression divides. Changing this property does not affect the
		/// unit value held in this class.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Valor Total  Bruto", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 22)]
		[DataMember(Name = "ValorItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];"+
			"IsEditable["+
			"true"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"true"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N2];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")]
		public decimal? ValorItem
		{
			get
			{
				return _ValorItem;
			}
			set
			{
				if (_ValorItem != value)
				{
					ValidateProperty("ValorItem", value);
					RaiseDataMemberChanging("ValorItem");
					_ValorItem = value;
					RaiseDataMemberChanged("ValorItem");
				}
			}
		}
		
		/// <summary>
		/// Insurance amount that FunctionalPoint marks IsEditable[false], nullable, with two
		/// decimals and linked to VALOR_SEGURO. As with freight and expense, nothing in the setter
		/// blocks assignment.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Seguro", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 23)]
		[DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:2];"+
			"IsEditable["+
			"false"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"true"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue["+
			"];"+
			"DataFormatString[N2];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey["+
			"LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO")]
		public decimal? ValorSeguro
		{
			get
			{
				return _ValorSeguro;
			}
			set
			{
				if (_ValorSeguro != value)
				{
					ValidateProperty("ValorSeguro", value);
					RaiseDataMemberChanging("ValorSeguro");
					_ValorSeguro = value;
					RaiseDataMemberChanged("ValorSeguro");
				}
			}
		}
		
		/// <summary>
		/// The unit value is the only property whose filter and publication keys are expressions
		/// rather than columns. Each key divides VALOR_ITEM_ORIGINAL (0 when null) by QTDE_ITEM (1
		/// when null or 0). For example, 150.00 over a quantity of 3 gives 50.00, a quantity of 0
		/// gives 150.00, and a null original gives 0. FilterDataKey uses "is null" and "=", while
		/// EdmKey writes the same logic with "==". ExcludedAsFilter[true], DefaultValue[0],
		/// Precision[13:2] and Order 0 differ from the other properties.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Valor Unitário do Item", Prompt = null, Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
		[DataMember(IsRequired = true, Name = "ValorUnitarioItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[13:2];"+
			"IsEditable["+
			"true"+
			"];"+
			"CustomMediaTable["+
			"];"+
			"IsAutomaticSequency["+
			"false"+
			"];"+
			"IsNull["+
			"false"+
			"];"+
			"DomainName["+
			"];"+
			"KpiName["+
			"];"+
			"KpiRelatedAttribute["+
			"];"+
			"DefaultValue[0];"+
			"DataFormatString[N2];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction["+
			"None"+
			"];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField["+
			"];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[true];"+
			"FilterDataKey["+
			"((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM  is null || LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM = 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM)"+
			"];"+
			"IsMeasure["+
			"false"+
			"]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM == null || LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM == 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM)")]
		public decimal ValorUnitarioItem
		{
			// Returns the stored field, not the quotient from the key expression. This code never
			// computes the division itself.
			get
			{
				return _ValorUnitarioItem;
			}
			// The value is set directly, so whatever is assigned is kept even if it disagrees with
			// the stored original value divided by QtdeItem. Nothing here recalculates it when
			// QtdeItem changes.
			set
			{
				// The type is a non-nullable decimal, so the entity starts at 0, matching
				// DefaultValue[0]. Assigning 0 to a fresh entity is therefore treated as no change
				// and raises no events.
				if (_ValorUnitarioItem != value)
				{
					// Validation, both notifications and the assignment follow the same order as
					// every other property, so listeners can treat the unit value like any
					// editable field.
					ValidateProperty("ValorUnitarioItem", value);
					RaiseDataMemberChanging("ValorUnitarioItem");
					_ValorUnitarioItem = value;
					RaiseDataMemberChanged("ValorUnitarioItem");
				}
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
