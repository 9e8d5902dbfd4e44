/*
 * Holds one row of values for an outgoing invoice item, as exposed by this composition: a
 * final-consumer flag, item sequence, CEST code, identifier and description, fiscal item
 * reference, serial number, a productive flag, a total, and invoice-level surcharge and discount.
 * Every property uses the same setter sequence against Entity: a value equal to the current one is
 * ignored, otherwise ValidateProperty, the changing notification, the assignment and the changed
 * notification run in that order. The attributes hold the metadata other layers read: DataMember
 * and XmlAttribute for serialization, Display and FunctionalPoint for generated screens and
 * filters, and BeltaroPublicationField for the source path in EdmKey. Most keys point straight at
 * a column of LNF_NOTA_FISCAL_ITEM_SAIDA or its LCF_COD_ESPECIFICADOR_ST relation, while three are
 * an expression or a constant.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalItemObsFiscoContParentComposition : global::Beltaro.Data.Entity 
    {
        #region Properties

        /// <summary>
        /// IsRequired = true means the data contract serializer rejects a payload that lacks this
        /// member when deserializing, and EmitDefaultValue = true keeps false in the output instead
        /// of omitting it; FunctionalPoint marks the column non-nullable to match the plain bool.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaConsumoFinal", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "Indica Consumo Final", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(IsEditable = true, IsAutomaticSequency = false, IsNull = false, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "CheckBox", DataFormatString = "", ConnectedField = "", Precision = "0:0", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_CONSUMO_FINAL"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_CONSUMO_FINAL", LookUpInfo = "")]
        public bool IndicaConsumoFinal
        {
            // Returns the stored value with no computation or lazy loading.
            get { return _IndicaConsumoFinal; }
            set 
			{
                // The equality guard makes assigning the same value a no-op, so no validation or
                // change notification fires when a binding writes back an unchanged checkbox.
                if (_IndicaConsumoFinal != value)
				{
					// Validation runs before anything is notified or stored, so whatever
					// ValidateProperty does happens while the previous value is still in place.
					ValidateProperty("IndicaConsumoFinal", value);
               		// The changing notification is raised while the field still holds the old
               		// value, which lets listeners read the value being replaced.
               		RaiseDataMemberChanging("IndicaConsumoFinal");
               		_IndicaConsumoFinal = value;
               		// The changed notification comes only after the assignment, so a listener that
               		// reads the property here sees the new value.
               		RaiseDataMemberChanged("IndicaConsumoFinal");
				}
			}
        }

        /// <summary>
        /// Display metadata labels this as "Seq." but FunctionalPoint sets IsEditable = false, and
        /// OrderBySequence = 0 is the only non-negative sort sequence in this class, so it is the
        /// sort key listed first.
        /// </summary>
        [DataMember(Name = "ItemSequencia", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "Seq.", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(IsEditable = false, IsAutomaticSequency = false, IsNull = true, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = 0, AggregationFunction = "None", ObjectClass = "NumericTextBox", DataFormatString = "", ConnectedField = "", Precision = "12:0", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA", LookUpInfo = "")]
        public Nullable<int> ItemSequencia
        {
            get { return _ItemSequencia; }
            set 
			{
                // The lifted != on Nullable<int> treats null and null as equal, so clearing an
                // already empty sequence raises nothing, while going from null to 0 counts as a
                // change and runs the full sequence.
                if (_ItemSequencia != value)
				{
					ValidateProperty("ItemSequencia", value);
               		RaiseDataMemberChanging("ItemSequencia");
               		_ItemSequencia = value;
               		RaiseDataMemberChanged("ItemSequencia");
				}
			}
        }

        /// <summary>
        /// BeltaroStringLength(20) and Precision "20:0" give the same width for the code; it is
        /// read through the LCF_COD_ESPECIFICADOR_ST relation of the item, not from the item row
        /// itself, and is marked non-editable.
        /// </summary>
        [DataMember(Name = "CodCest", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "Cód. CEST", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(20), FunctionalPoint(IsEditable = false, IsAutomaticSequency = false, IsNull = true, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "LookUpTextBox", DataFormatString = "", ConnectedField = "", Precision = "20:0", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.COD_CEST"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.COD_CEST", LookUpInfo = "")]
        public string CodCest
        {
            get { return _CodCest; }
            set 
			{
                // String != compares contents ordinally, so an empty string and null count as
                // different and switching between them raises both notifications.
                if (_CodCest != value)
				{
					ValidateProperty("CodCest", value);
               		RaiseDataMemberChanging("CodCest");
               		_CodCest = value;
               		RaiseDataMemberChanged("CodCest");
				}
			}
        }

        /// <summary>
        /// Both keys truncate the CEST description to at most 75 characters and return an empty
        /// string when it is null, the filter key with &lt;&gt; and '' and the EdmKey with != and
        /// double quotes; for example a 100-character description yields its first 75 characters, a
        /// 40-character one is kept whole, and null yields "".
        /// </summary>
        [DataMember(Name = "DescCest", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "CEST", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(IsEditable = false, IsAutomaticSequency = false, IsNull = true, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "TextBox", DataFormatString = "", ConnectedField = "", Precision = "0:0", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST<>null? (LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):''"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST!=null? (LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):\"\")", LookUpInfo = "")]
        public string DescCest
        {
            get { return _DescCest; }
            set 
			{
                // Because the source expression turns null into an empty string, values loaded
                // through it are not null, though the setter itself accepts null like any other
                // change.
                if (_DescCest != value)
				{
					ValidateProperty("DescCest", value);
               		RaiseDataMemberChanging("DescCest");
               		_DescCest = value;
               		RaiseDataMemberChanged("DescCest");
				}
			}
        }

        /// <summary>
        /// AutoGenerateField = false keeps this identifier off generated screens even though it is
        /// editable; it is taken from the same relation that supplies CodCest and DescCest.
        /// </summary>
        [DataMember(Name = "IdCest", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "Id Cest", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint(IsEditable = true, IsAutomaticSequency = false, IsNull = true, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "LookUpTextBox", DataFormatString = "", ConnectedField = "", Precision = "12:0", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.ID_CEST"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.ID_CEST", LookUpInfo = "")]
        public Nullable<int> IdCest
        {
            get { return _IdCest; }
            set 
			{
                if (_IdCest != value)
				{
					ValidateProperty("IdCest", value);
               		RaiseDataMemberChanging("IdCest");
               		_IdCest = value;
               		RaiseDataMemberChanged("IdCest");
				}
			}
        }

        /// <summary>
        /// Also hidden from generated screens, this reference is the value IndicaProdutivo is
        /// derived from below.
        /// </summary>
        [DataMember(Name = "ExIdItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "Ex Id Item Fiscal", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint(IsEditable = true, IsAutomaticSequency = false, IsNull = true, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", DataFormatString = "", ConnectedField = "", Precision = "12:0", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL", LookUpInfo = "")]
        public Nullable<int> ExIdItemFiscal
        {
            get { return _ExIdItemFiscal; }
            set 
			{
                if (_ExIdItemFiscal != value)
				{
					ValidateProperty("ExIdItemFiscal", value);
               		RaiseDataMemberChanging("ExIdItemFiscal");
               		_ExIdItemFiscal = value;
               		RaiseDataMemberChanged("ExIdItemFiscal");
				}
			}
        }

        /// <summary>
        /// The serial number is capped by BeltaroStringLength(40), matching its Precision "40:0",
        /// and is one of the few text fields marked editable.
        /// </summary>
        [DataMember(Name = "NumeroSerie", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "Número de Série do Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroStringLength(40), FunctionalPoint(IsEditable = true, IsAutomaticSequency = false, IsNull = true, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "TextBox", DataFormatString = "", ConnectedField = "", Precision = "40:0", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.NUMERO_SERIE"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.NUMERO_SERIE", LookUpInfo = "")]
        public string NumeroSerie
        {
            get { return _NumeroSerie; }
            set 
			{
                if (_NumeroSerie != value)
				{
					ValidateProperty("NumeroSerie", value);
               		RaiseDataMemberChanging("NumeroSerie");
               		_NumeroSerie = value;
               		RaiseDataMemberChanged("NumeroSerie");
				}
			}
        }

        [DataMember(IsRequired = true, Name = "IndicaProdutivo", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "Produtivo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(IsEditable = true, IsAutomaticSequency = false, IsNull = false, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "CheckBox", DataFormatString = "", ConnectedField = "", Precision = "0", Mask = "", MaskType = "", ExcludedAsFilter = false, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL is null THEN false ELSE true END ", DefaultValue = "false"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "@Iif(LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL==null;;false;;true) ", LookUpInfo = "")]
        public bool IndicaProdutivo
        {
            get { return _IndicaProdutivo; }
            set 
			{
                // The setter does not recompute anything from ExIdItemFiscal; it stores the
                // assigned value like the others, so only the source expression ties the two
                // together.
                if (_IndicaProdutivo != value)
				{
					ValidateProperty("IndicaProdutivo", value);
               		RaiseDataMemberChanging("IndicaProdutivo");
               		_IndicaProdutivo = value;
               		RaiseDataMemberChanged("IndicaProdutivo");
				}
			}
        }

        /// <summary>
        /// Both keys are the constant "0", so this total is filled from a literal zero rather than
        /// from a column, and it is marked non-editable with DefaultValue "0".
        /// </summary>
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "Valor Total", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(IsEditable = false, IsAutomaticSequency = false, IsNull = true, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", DataFormatString = "", ConnectedField = "", Precision = "15:2", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "0", DefaultValue = "0"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public Nullable<decimal> ValorTotal
        {
            get { return _ValorTotal; }
            set 
			{
                // A change from null to 0 is detected, since the lifted comparison treats null and
                // 0m as different.
                if (_ValorTotal != value)
				{
					ValidateProperty("ValorTotal", value);
               		RaiseDataMemberChanging("ValorTotal");
               		_ValorTotal = value;
               		RaiseDataMemberChanged("ValorTotal");
				}
			}
        }

        /// <summary>
        /// The invoice-level surcharge is editable and formatted with N2, which shows two decimals
        /// with group separators, to match its Precision "15:2".
        /// </summary>
        [DataMember(Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "(+) Acréscimo da Nota Fiscal", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(IsEditable = true, IsAutomaticSequency = false, IsNull = true, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", DataFormatString = "N2", ConnectedField = "", Precision = "15:2", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF", LookUpInfo = "")]
        public Nullable<decimal> ValorAcrescimoNf
        {
            get { return _ValorAcrescimoNf; }
            set 
			{
                if (_ValorAcrescimoNf != value)
				{
					ValidateProperty("ValorAcrescimoNf", value);
               		RaiseDataMemberChanging("ValorAcrescimoNf");
               		_ValorAcrescimoNf = value;
               		RaiseDataMemberChanged("ValorAcrescimoNf");
				}
			}
        }

        /// <summary>
        /// The discount mirrors the surcharge: same precision, N2 format and editability, and its
        /// key is VALOR_DESCONTO_NF of the same item row.
        /// </summary>
        [DataMember(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "(-) Desconto da Nota Fiscal", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null), FunctionalPoint(IsEditable = true, IsAutomaticSequency = false, IsNull = true, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", DataFormatString = "N2", ConnectedField = "", Precision = "15:2", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF", LookUpInfo = "")]
        public Nullable<decimal> ValorDescontoNf
        {
            get { return _ValorDescontoNf; }
            set 
			{
                if (_ValorDescontoNf != value)
				{
					ValidateProperty("ValorDescontoNf", value);
               		RaiseDataMemberChanging("ValorDescontoNf");
               		_ValorDescontoNf = value;
               		RaiseDataMemberChanged("ValorDescontoNf");
				}
			}
        }

        /// <summary>
        /// Both keys are the literal "false", the display name is empty and AutoGenerateField is
        /// false, so this flag never comes from a column and is not shown on generated screens;
        /// IsRequired still forces it to be present when the data contract is deserialized.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaUnicoSKUProdutivo", EmitDefaultValue = true)]
        [XmlAttribute]        
        [EditableAttribute(true), DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null), FunctionalPoint(IsEditable = false, IsAutomaticSequency = false, IsNull = false, IsMeasure = false, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "TextBox", DataFormatString = "", ConnectedField = "", Precision = "0", Mask = "", MaskType = "", ExcludedAsFilter = true, CustomMediaTable = "", DomainName = "", KpiName = "", KpiRelatedAttribute = "", FilterDataKey = "false"), BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public bool IndicaUnicoSKUProdutivo
        {
            get { return _IndicaUnicoSKUProdutivo; }
            set 
			{
                if (_IndicaUnicoSKUProdutivo != value)
				{
					ValidateProperty("IndicaUnicoSKUProdutivo", value);
               		RaiseDataMemberChanging("IndicaUnicoSKUProdutivo");
               		_IndicaUnicoSKUProdutivo = value;
               		RaiseDataMemberChanged("IndicaUnicoSKUProdutivo");
				}
			}
        }

        #endregion
    }
}
