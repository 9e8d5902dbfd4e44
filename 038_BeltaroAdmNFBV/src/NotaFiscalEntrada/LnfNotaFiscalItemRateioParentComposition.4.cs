/*
 * Exposes, on a rateio row, columns of its parent entry item (LNF_NOTA_FISCAL_ITEM_ENTRADA) and of
 * the origin and unit-of-measure tables that item links to, as the EdmKey and FilterDataKey paths
 * show. Every property pairs a plain getter with the same guarded setter, using members inherited
 * from Entity. The setter skips an unchanged value, then validates, raises the changing
 * notification, stores, and raises the changed notification. The attributes drive data-contract
 * and XML-attribute serialization, screen labels and ordering, and a semicolon-separated
 * FunctionalPoint string of bracketed settings read by the Beltaro tooling.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region TemporaryKeyName[IdNotaFiscalItemRateio];

	/// <summary>
	/// Entity Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRateio.
	/// </summary>
	public partial class LnfNotaFiscalItemRateioParentComposition : Entity
	{
		#region Public Properties

		/// <summary>
		/// Código de origem da mercadoria.
		/// </summary>
		[DataMember(Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Origem Mercadoria", Description = "", GroupName = "", AutoGenerateField = true, Order = 3)]
		[FunctionalPoint("Precision[3:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
		public System.Nullable<System.Byte> IdOrigemMercadoria
		{
			// The getter returns the stored value as is; no validation or notification runs on
			// reads, so only the setter carries the checks below.
			get { return _IdOrigemMercadoria; }
			set
			{
				// Lifted nullable comparison: null against null counts as equal and null against 3
				// as unequal, so assigning the current value, including null over null, returns
				// without validating or raising any notification.
				if (_IdOrigemMercadoria != value)
				{
					// Validation runs before anything changes; if it throws, the field keeps its
					// old value and neither notification is raised.
					ValidateProperty("IdOrigemMercadoria", value);
					// Raised before the store, so a handler reading IdOrigemMercadoria at this
					// point still sees the old value.
					RaiseDataMemberChanging("IdOrigemMercadoria");
					_IdOrigemMercadoria = value;
					// Raised after the store, so handlers now see the new value; keep this pair
					// wrapped around the assignment when editing any setter here.
					RaiseDataMemberChanged("IdOrigemMercadoria");
				}
			}
		}

		/// <summary>
		/// Código da unidade de medida.
		/// </summary>
		[DataMember(Name = "IdUnidadeMedida", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Unidade Medida", Description = "", GroupName = "", AutoGenerateField = false, Order = 3)]
		[FunctionalPoint("Precision[6:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
		public System.Nullable<System.Int16> IdUnidadeMedida
		{
			// Display sets AutoGenerateField to false here, so generated screens leave this
			// numeric unit code out and show NomeUnidade, which comes from the same
			// TBC_UNIDADE_MEDIDA row, instead.
			get { return _IdUnidadeMedida; }
			set
			{
				// Same guard as the other nullable setters: an Int16 value of null equals only
				// null, and 0 is a distinct value that counts as a change from null.
				if (_IdUnidadeMedida != value)
				{
					// The incoming value is passed to validation because the field still holds the
					// old one at this point.
					ValidateProperty("IdUnidadeMedida", value);
					RaiseDataMemberChanging("IdUnidadeMedida");
					_IdUnidadeMedida = value;
					RaiseDataMemberChanged("IdUnidadeMedida");
				}
			}
		}

		/// <summary>
		/// Indica se a nota fiscal foi emitida para N.F.. True compõe total de N.F., False não compõe.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaTotalNf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Compõe Total NF", Description = "", GroupName = "", AutoGenerateField = true, Order = 7)]
		[FunctionalPoint("Precision[0:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[true];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[CheckBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF")]
		public System.Boolean IndicaTotalNf
		{
			// Non-nullable, and its data contract sets IsRequired, so serialized data must carry
			// IndicaTotalNf; unlike the nullable members, every read yields true or false.
			get { return _IndicaTotalNf; }
			set
			{
				// Plain bool comparison, so flipping true to false or back passes the guard and
				// raises both notifications.
				if (_IndicaTotalNf != value)
				{
					ValidateProperty("IndicaTotalNf", value);
					RaiseDataMemberChanging("IndicaTotalNf");
					_IndicaTotalNf = value;
					RaiseDataMemberChanged("IndicaTotalNf");
				}
			}
		}

		/// <summary>
		/// Descrição da unidade de medida.
		/// </summary>
		[DataMember(Name = "NomeUnidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Unidade de Medida", Description = "", GroupName = "", AutoGenerateField = true, Order = 6)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];" +
			"IsEditable[false];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[LookUpTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
		public System.String NomeUnidade
		{
			// BeltaroStringLength caps this text at 60 characters, matching Precision[60:0]; the
			// setter itself neither trims nor truncates, so the value is stored exactly as passed.
			get { return _NomeUnidade; }
			set
			{
				// String inequality compares contents, not references, so a new string with the
				// same text is skipped, while an empty string over null, or the reverse, counts as
				// a change.
				if (_NomeUnidade != value)
				{
					ValidateProperty("NomeUnidade", value);
					RaiseDataMemberChanging("NomeUnidade");
					_NomeUnidade = value;
					RaiseDataMemberChanged("NomeUnidade");
				}
			}
		}

		/// <summary>
		/// Order number text from the entry item's NUMERO_PEDIDO column, limited to 40 characters
		/// by BeltaroStringLength and edited through a plain TextBox rather than a lookup.
		/// </summary>
		[DataMember(Name = "NumeroPedido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Pedido", Description = "", GroupName = "", AutoGenerateField = true, Order = 11)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO")]
		public System.String NumeroPedido
		{
			get { return _NumeroPedido; }
			set
			{
				// Content comparison as in NomeUnidade, and case-sensitive: changing a1 to A1 is a
				// change and raises both notifications.
				if (_NumeroPedido != value)
				{
					// Validation comes before the changing notification, so a rejected order
					// number never reaches listeners.
					ValidateProperty("NumeroPedido", value);
					RaiseDataMemberChanging("NumeroPedido");
					_NumeroPedido = value;
					RaiseDataMemberChanged("NumeroPedido");
				}
			}
		}

		/// <summary>
		/// Número do item do pedido de compra.
		/// </summary>
		[DataMember(Name = "NumeroPedidoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Item Pedido", Description = "", GroupName = "", AutoGenerateField = true, Order = 12)]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[TextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM")]
		public System.String NumeroPedidoItem
		{
			// Held as text of up to 40 characters, not as a number, so a value such as 0010 keeps
			// its leading zeros.
			get { return _NumeroPedidoItem; }
			set
			{
				// The comparison is ordinal, so 0010 and 10 are different values here even if they
				// mean the same item.
				if (_NumeroPedidoItem != value)
				{
					ValidateProperty("NumeroPedidoItem", value);
					RaiseDataMemberChanging("NumeroPedidoItem");
					_NumeroPedidoItem = value;
					RaiseDataMemberChanged("NumeroPedidoItem");
				}
			}
		}

		/// <summary>
		/// Observacão digitada pelo usuario na tela de NFE Entrada.
		/// </summary>
		[DataMember(Name = "ObsNotaFiscalItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Observação", Description = "", GroupName = "", AutoGenerateField = true, Order = 9)]
		[FunctionalPoint("Precision[0:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[EditBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM")]
		public System.String ObsNotaFiscalItem
		{
			// Unlike the other text properties, the observation has Precision[0:0] and no
			// BeltaroStringLength, so no length limit is declared on this class for it; it is
			// edited in an EditBox.
			get { return _ObsNotaFiscalItem; }
			set
			{
				// Trailing spaces matter in this comparison, so re-entering the same note with an
				// extra space counts as a change.
				if (_ObsNotaFiscalItem != value)
				{
					ValidateProperty("ObsNotaFiscalItem", value);
					RaiseDataMemberChanging("ObsNotaFiscalItem");
					_ObsNotaFiscalItem = value;
					RaiseDataMemberChanged("ObsNotaFiscalItem");
				}
			}
		}

		/// <summary>
		/// Peso bruto em kilogramas.
		/// </summary>
		[DataMember(Name = "PesoBruto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Peso Bruto", Description = "", GroupName = "", AutoGenerateField = true, Order = 9)]
		[FunctionalPoint("Precision[15:3];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[N3];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[NumericTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO")]
		public System.Nullable<System.Decimal> PesoBruto
		{
			// Weight from the entry item with 15 digits, 3 of them decimal; the N3 format shows
			// 1234.5 as 1,234.500 under an en-US culture.
			get { return _PesoBruto; }
			set
			{
				// Decimal equality ignores scale: 2.5 and 2.500 compare equal, so assigning 2.500
				// over 2.5 is skipped and the stored value keeps its original scale.
				if (_PesoBruto != value)
				{
					ValidateProperty("PesoBruto", value);
					RaiseDataMemberChanging("PesoBruto");
					_PesoBruto = value;
					RaiseDataMemberChanged("PesoBruto");
				}
			}
		}

		/// <summary>
		/// Peso líquido em kilogramas.
		/// </summary>
		[DataMember(Name = "PesoLiquido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Peso Líquido", Description = "", GroupName = "", AutoGenerateField = true, Order = 10)]
		[FunctionalPoint("Precision[15:3];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[N3];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[NumericTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO")]
		public System.Nullable<System.Decimal> PesoLiquido
		{
			// Same layout as PesoBruto, 15 digits with 3 decimals and N3 display; nothing here
			// ties net weight to gross weight, since each setter checks only its own value.
			get { return _PesoLiquido; }
			set
			{
				// As with PesoBruto, null over null is skipped, while a value of 0 over null
				// counts as a change.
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
		/// Quantidade do item.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Quantidade", Description = "", GroupName = "", AutoGenerateField = true, Order = 14)]
		[FunctionalPoint("Precision[10:0];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[false];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[N0];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[NumericTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM")]
		public System.Decimal QtdeItem
		{
			// Non-nullable and required in the data contract; N0 affects only display, so 2.4 is
			// stored with its fraction but shown as 2.
			get { return _QtdeItem; }
			set
			{
				// Scale is ignored here too, so setting 10.0 over 10 raises no notification.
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
		/// Valor de acréscimo do item para quando a forma de digitação do item não for um preço total.
		/// </summary>
		[DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Acréscimo do Item", Description = "", GroupName = "", AutoGenerateField = true, Order = 15)]
		[FunctionalPoint("Precision[15:2];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[N2];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[NumericTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM")]
		public System.Nullable<System.Decimal> ValorAcrescimoItem
		{
			// Surcharge amount with 15 digits and 2 decimals, shown with N2, so 7.5 displays as
			// 7.50.
			get { return _ValorAcrescimoItem; }
			set
			{
				if (_ValorAcrescimoItem != value)
				{
					// This setter applies no sign or range rule of its own; any such rule comes
					// from ValidateProperty and the attributes.
					ValidateProperty("ValorAcrescimoItem", value);
					RaiseDataMemberChanging("ValorAcrescimoItem");
					_ValorAcrescimoItem = value;
					RaiseDataMemberChanged("ValorAcrescimoItem");
				}
			}
		}

		/// <summary>
		/// Valor de desconto do item para quando a forma de digitação do item não for um preço total.
		/// </summary>
		[DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desconto do Item", Description = "", GroupName = "", AutoGenerateField = true, Order = 17)]
		[FunctionalPoint("Precision[15:2];" +
			"IsEditable[true];" +
			"CustomMediaTable[];" +
			"IsAutomaticSequency[false];" +
			"IsNull[true];" +
			"DomainName[];" +
			"KpiName[];" +
			"KpiRelatedAttribute[];" +
			"DefaultValue[];" +
			"DataFormatString[N2];" +
			"OrderByOrientation[Ascending];" +
			"OrderBySequence[-1];" +
			"AggregationFunction[None];" +
			"ObjectClass[NumericTextBox];" +
			"ConnectedField[];" +
			"Mask[];" +
			"MaskType[];" +
			"ExcludedAsFilter[true];" +
			"FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM];" + "IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM")]
		public System.Nullable<System.Decimal> ValorDescontoItem
		{
			// Discount amount laid out like ValorAcrescimoItem, nullable, so an absent discount is
			// null rather than 0.
			get { return _ValorDescontoItem; }
			set
			{
				// Null and 0 differ in this comparison, so clearing a discount of 0 to null raises
				// both notifications.
				if (_ValorDescontoItem != value)
				{
					ValidateProperty("ValorDescontoItem", value);
					RaiseDataMemberChanging("ValorDescontoItem");
					_ValorDescontoItem = value;
					// As in every setter here, the changed notification follows the store, so
					// handlers reading ValorDescontoItem together with the other amounts see the
					// updated discount.
					RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}

		#endregion
	}

	#endregion
}
