/*
 * Defines a data-entity shape whose public properties mirror columns of an incoming invoice item
 * and of tables linked to it, for a tax-by-item record to use as its parent. Each EdmKey path
 * starts at LNF_NOTA_FISCAL_ITEM_ENTRADA, and each FilterDataKey prefixes that path with
 * LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO. Every setter follows the same sequence: skip if the value
 * is unchanged, call ValidateProperty, raise the changing notice, store the value, then raise the
 * changed notice, all through members inherited from Beltaro.Data.Entity. Warning 1591 (missing
 * XML doc comment on a public member) is turned off for the file and restored after the namespace.
 */
#pragma warning disable 1591
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class LnfNotaFiscalItemEntradaImpostoPorItemParentComposition : global::Beltaro.Data.Entity
	{		
		#region Properties
		
        /// <summary>
        /// Nullable int taken from PRD_ITEM_FISCAL through the invoice item; its FunctionalPoint
        /// precision of 12 digits with no scale matches the int range, and IsNull[true] matches the
        /// nullable CLR type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdItemFiscal", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Item Fiscal", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
		public int? IdItemFiscal
		{
			// The getter only reads the backing field and raises no event, so reads during a
			// changing or changed notice see whatever the setter has stored by then.
			get
			{
				return this._IdItemFiscal;
			}
			set
			{
				// Lifted comparison on int?: null to null counts as equal and skips everything,
				// while null to 5 or 5 to null counts as a change, so clearing the value also
				// validates and notifies.
				if (this._IdItemFiscal != value)
				{
					// Validation runs before either notice and before the assignment, so the field
					// still holds the old value while ValidateProperty sees the new one.
					this.ValidateProperty("IdItemFiscal", value);
					// Changing is raised while the old value is in place and Changed after the
					// store, so a listener can compare the before and after states across the two
					// events.
					this.RaiseDataMemberChanging("IdItemFiscal");
					this._IdItemFiscal = value;
					this.RaiseDataMemberChanged("IdItemFiscal");
				}
			}
		}

        /// <summary>
        /// Only non-nullable key here; DataMember IsRequired=true and IsNull[false] both say a
        /// serialized record must carry it, and a new instance holds 0 until set. Precision 19 with
        /// no scale fits the long range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name = "IdNotaFiscalEntrada", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Nota Fiscal Entrada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		public long IdNotaFiscalEntrada
		{
			get
			{
				return this._IdNotaFiscalEntrada;
			}
			set
			{
				// Plain long comparison, so writing the same id again, for example 42 over 42,
				// raises no events and skips validation.
				if (this._IdNotaFiscalEntrada != value)
				{
					this.ValidateProperty("IdNotaFiscalEntrada", value);
					this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
					this._IdNotaFiscalEntrada = value;
					this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}

        /// <summary>
        /// Display Order 4 places this field in generated layouts; the Portuguese display name is
        /// shown to users while the CLR name is used for serialization and in the notices.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdOperacaoFinalidade", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Finalidade da Operação", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		public int? IdOperacaoFinalidade
		{
			get
			{
				return this._IdOperacaoFinalidade;
			}
			set
			{
				if (this._IdOperacaoFinalidade != value)
				{
					this.ValidateProperty("IdOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("IdOperacaoFinalidade");
					this._IdOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}

        /// <summary>
        /// Declared as byte? with FunctionalPoint precision 3 and no scale, so the value range is 0
        /// to 255; larger numbers cannot be assigned without an explicit cast.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdOrigemMercadoria", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Origem Mercadoria", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
		public byte? IdOrigemMercadoria
		{
			get
			{
				return this._IdOrigemMercadoria;
			}
			set
			{
				// byte? lifted comparison behaves like the int? properties: null to null is no
				// change, any move to or from null is a change.
				if (this._IdOrigemMercadoria != value)
				{
					this.ValidateProperty("IdOrigemMercadoria", value);
					this.RaiseDataMemberChanging("IdOrigemMercadoria");
					this._IdOrigemMercadoria = value;
					this.RaiseDataMemberChanged("IdOrigemMercadoria");
				}
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdUnidadeMedida", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Unidade Medida", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
		public short? IdUnidadeMedida
		{
			get
			{
				return this._IdUnidadeMedida;
			}
			set
			{
				if (this._IdUnidadeMedida != value)
				{
					this.ValidateProperty("IdUnidadeMedida", value);
					this.RaiseDataMemberChanging("IdUnidadeMedida");
					this._IdUnidadeMedida = value;
					this.RaiseDataMemberChanged("IdUnidadeMedida");
				}
			}
		}

        /// <summary>
        /// Non-nullable bool with IsRequired=true and a FunctionalPoint DefaultValue[true] for a
        /// CheckBox; that default lives only in the attribute text, so a newly constructed instance
        /// still starts at the CLR default of false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name = "IndicaTotalNf", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Compõe Total NF", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF];IsMeasure[false]")]
		public bool IndicaTotalNf
		{
			get
			{
				return this._IndicaTotalNf;
			}
			set
			{
				// A bool has just two states, so only real toggles pass this guard; setting true
				// over true does nothing.
				if (this._IndicaTotalNf != value)
				{
					this.ValidateProperty("IndicaTotalNf", value);
					this.RaiseDataMemberChanging("IndicaTotalNf");
					this._IndicaTotalNf = value;
					this.RaiseDataMemberChanged("IndicaTotalNf");
				}
			}
		}

        /// <summary>
        /// BeltaroStringLength(60) and Precision[60:0] both give 60 characters for the unit name.
        /// The value comes from TBC_UNIDADE_MEDIDA, and FunctionalPoint marks it IsEditable[false]
        /// even though EditableAttribute is true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "NomeUnidade", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Unidade de Medida", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroStringLength(60), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
		public string NomeUnidade
		{
			get
			{
				return this._NomeUnidade;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal string from another
				// instance is no change, while null and the empty string count as different
				// values.
				if (this._NomeUnidade != value)
				{
					this.ValidateProperty("NomeUnidade", value);
					this.RaiseDataMemberChanging("NomeUnidade");
					this._NomeUnidade = value;
					this.RaiseDataMemberChanged("NomeUnidade");
				}
			}
		}

        /// <summary>
        /// Free-text order number limited to 40 characters by both BeltaroStringLength and
        /// Precision; it is shown as a TextBox, not a lookup, because it comes straight from the
        /// invoice item row and not from a related table.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroPedido", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Pedido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroStringLength(40), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO];IsMeasure[false]")]
		public string NumeroPedido
		{
			get
			{
				return this._NumeroPedido;
			}
			set
			{
				if (this._NumeroPedido != value)
				{
					this.ValidateProperty("NumeroPedido", value);
					this.RaiseDataMemberChanging("NumeroPedido");
					this._NumeroPedido = value;
					this.RaiseDataMemberChanged("NumeroPedido");
				}
			}
		}

        /// <summary>
        /// Same 40-character limit and TextBox handling as NumeroPedido; Display Order 12 follows
        /// it at 11, so generated layouts place the order item right after the order number.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroPedidoItem", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Item Pedido", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroStringLength(40), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM];IsMeasure[false]")]
		public string NumeroPedidoItem
		{
			get
			{
				return this._NumeroPedidoItem;
			}
			set
			{
				if (this._NumeroPedidoItem != value)
				{
					this.ValidateProperty("NumeroPedidoItem", value);
					this.RaiseDataMemberChanging("NumeroPedidoItem");
					this._NumeroPedidoItem = value;
					this.RaiseDataMemberChanged("NumeroPedidoItem");
				}
			}
		}

        /// <summary>
        /// Has no BeltaroStringLength and Precision[0:0], so no length limit is declared here; the
        /// EditBox object class fits multi-line note text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "ObsNotaFiscalItem", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Observação", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM];IsMeasure[false]")]
		public string ObsNotaFiscalItem
		{
			get
			{
				return this._ObsNotaFiscalItem;
			}
			set
			{
				if (this._ObsNotaFiscalItem != value)
				{
					this.ValidateProperty("ObsNotaFiscalItem", value);
					this.RaiseDataMemberChanging("ObsNotaFiscalItem");
					this._ObsNotaFiscalItem = value;
					this.RaiseDataMemberChanged("ObsNotaFiscalItem");
				}
			}
		}

        /// <summary>
        /// Precision[15:3] gives up to 15 digits with 3 after the decimal point, and
        /// DataFormatString N3 is the .NET numeric format with three decimals, so 1234.5 displays
        /// as 1,234.500 under an en-US culture.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "PesoBruto", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Peso Bruto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO];IsMeasure[false]")]
		public decimal? PesoBruto
		{
			get
			{
				return this._PesoBruto;
			}
			set
			{
				// Decimal equality ignores scale: storing 2.500m over 2.5m compares equal, so no
				// events fire and the stored 2.5m keeps its original scale, which matters if code
				// later formats the raw value without N3.
				if (this._PesoBruto != value)
				{
					this.ValidateProperty("PesoBruto", value);
					this.RaiseDataMemberChanging("PesoBruto");
					// The store comes after ValidateProperty and RaiseDataMemberChanging, so
					// listeners on the changing notice still read the previous weight from the
					// getter.
					this._PesoBruto = value;
					this.RaiseDataMemberChanged("PesoBruto");
				}
			}
		}
        
		#endregion
	
	}
}
#pragma warning restore 1591
