/*
 * Holds part of an entity for rows of LNF_NOTA_FISCAL_ITEM_ENTRADA: monetary amounts for each
 * item, the unit value, the entry and origin operation codes, a lookup id and two boolean flags.
 * Every property uses the same pattern. The getter returns a private backing field. The setter
 * compares the new value with the stored one, then calls ValidateProperty,
 * RaiseDataMemberChanging, the store and RaiseDataMemberChanged, in that order. The attributes
 * carry serialization names, display labels and order, and a FunctionalPoint string with column
 * metadata. FilterDataKey and EdmKey tie each property to a column path, a related table's column,
 * or a computed expression.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// <para>Entidade <c>LnfNotaFiscalItemEntradaParentComposition</c> que representa um <see cref="Beltaro.Data.Table"/> em nosso banco de dados.</para>
    /// </summary>
    /// <remarks>
    /// <para>Nome físico da tabela: <c>LNF_NOTA_FISCAL_ITEM_ENTRADA</c>.</para>
    /// </remarks>
    public partial class LnfNotaFiscalItemEntradaParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// <para>Campo <c>VALOR_ACRESCIMO_ITEM</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>VALOR_ACRESCIMO_ITEM</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(Name="ValorAcrescimoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Acréscimo do Item", Description="", Order=15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[15:2];"+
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
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM")]
        public System.Nullable<decimal> ValorAcrescimoItem {
            // Returns the stored amount with no conversion, so a null field stays null. Lifted
            // decimal arithmetic then gives null as well: 10.00m plus a null increase is null, not
            // 10.00m. Callers that total item amounts must handle null themselves.
            get { return _ValorAcrescimoItem; }
            set
            {
                // The lifted != on Nullable<decimal> treats two nulls as equal and treats null and
                // 0 as different. Clearing an already-null increase does nothing, while writing 0
                // over null goes through validation, both notifications and the store.
                if(_ValorAcrescimoItem != value)
                {
                    // Validation runs before any notification or store, so it sees the candidate
                    // while the property still returns the old amount. If the call throws, none of
                    // the lines below run and the previous value is kept.
                    ValidateProperty("ValorAcrescimoItem", value);
                    // Raised while the backing field still holds the old value, so anything that
                    // reads ValorAcrescimoItem during this call gets the previous amount.
                    RaiseDataMemberChanging("ValorAcrescimoItem");
                    // The store sits between the two notifications. Moving it above
                    // RaiseDataMemberChanging would make the changing step see the new value.
                    _ValorAcrescimoItem = value;
                    // Raised only after the store, so code reacting to it reads the new amount. It
                    // fires once per real change and never for a repeated identical assignment.
                    RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>VALOR_DESCONTO_ITEM</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>VALOR_DESCONTO_ITEM</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(Name="ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Desconto do Item", Description="", Order=17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[15:2];"+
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
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM")]
        public System.Nullable<decimal> ValorDescontoItem {
            // The getter does no rounding. N2 in DataFormatString governs display only, so a
            // discount of 3.456 set in code is returned as 3.456, even though it is shown with two
            // decimals where that format is applied.
            get { return _ValorDescontoItem; }
            set
            {
                // Decimal equality ignores scale. With 5.0 stored, assigning 5.00 compares equal,
                // so the field keeps 5.0 with its single decimal place and no change is reported.
                if(_ValorDescontoItem != value)
                {
                    // The property name passed here is a string literal and is the only link
                    // between this call and ValorDescontoItem. Renaming the property without
                    // updating every literal in the setter would pass a name that no longer
                    // matches.
                    ValidateProperty("ValorDescontoItem", value);
                    // The same literal must be used in both notifications. A mismatch would
                    // announce a change to one member and complete it under another.
                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>VALOR_DESPESA</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>VALOR_DESPESA</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(Name="ValorDespesa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Despesa", Description="", Order=19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[15:2];"+
          "IsEditable[false];" +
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
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA")]
        public System.Nullable<decimal> ValorDespesa {
            // The expense amount uses the same nullable decimal shape and 15:2 precision metadata
            // as the other monetary fields in this class, so the null and equality rules described
            // for the increase apply here unchanged.
            get { return _ValorDespesa; }
            set
            {
                // Assigning the value the field already holds, including null over null, returns
                // at once. Repeated writes during recalculation therefore produce no
                // notifications.
                if(_ValorDespesa != value)
                {
                    // Validation receives the boxed nullable value. A null expense is passed as
                    // null, not as 0.
                    ValidateProperty("ValorDespesa", value);
                    RaiseDataMemberChanging("ValorDespesa");
                    _ValorDespesa = value;
                    RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>VALOR_FRETE</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>VALOR_FRETE</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(Name="ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Frete", Description="", Order=20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[15:2];"+
          "IsEditable[false];" +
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
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE")]
        public System.Nullable<decimal> ValorFrete {
            get { return _ValorFrete; }
            set
            {
                // Freight follows the same compare-then-notify order. Setting 12.50 when 12.5 is
                // stored is treated as no change because decimal comparison ignores trailing
                // zeros.
                if(_ValorFrete != value)
                {
                    // Runs only on a real change, so validation errors can appear only when the
                    // freight amount actually differs from the stored one.
                    ValidateProperty("ValorFrete", value);
                    RaiseDataMemberChanging("ValorFrete");
                    // The notification uses the same literal as validation, so both steps refer to
                    // ValorFrete.
                    _ValorFrete = value;
                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>VALOR_IMPOSTO_AGREGADO</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>VALOR_IMPOSTO_AGREGADO</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(Name="ValorImpostoAgregado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Imposto Agregado", Description="", Order=21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[15:2];"+
          "IsEditable[false];" +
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
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO")]
        public System.Nullable<decimal> ValorImpostoAgregado {
            // The added tax amount is returned as stored. Like the other amounts, its metadata
            // marks the column nullable with two decimal places.
            get { return _ValorImpostoAgregado; }
            set
            {
                // A change from null to 0 counts as a change and is announced, whereas null over
                // null and 0 over 0 are both ignored.
                if(_ValorImpostoAgregado != value)
                {
                    ValidateProperty("ValorImpostoAgregado", value);
                    RaiseDataMemberChanging("ValorImpostoAgregado");
                    _ValorImpostoAgregado = value;
                    RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>VALOR_IMPOSTO_APURACAO</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>VALOR_IMPOSTO_APURACAO</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(Name="ValorImpostoApuracao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Valor Imposto Apuracao", Description="", Order=19, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[15:2];"+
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
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO")]
        public System.Nullable<decimal> ValorImpostoApuracao {
            // Display sets AutoGenerateField to false for this amount, so UI generated from the
            // DataAnnotations metadata leaves it out, although the property is serialized and set
            // like the others.
            get { return _ValorImpostoApuracao; }
            set
            {
                // The equality guard still applies even though the field is hidden from generated
                // UI. A programmatic write of an unchanged value raises nothing.
                if(_ValorImpostoApuracao != value)
                {
                    // Validation runs for this hidden field too. Setting it from code still passes
                    // through ValidateProperty before the store.
                    ValidateProperty("ValorImpostoApuracao", value);
                    RaiseDataMemberChanging("ValorImpostoApuracao");
                    _ValorImpostoApuracao = value;
                    RaiseDataMemberChanged("ValorImpostoApuracao");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>VALOR_ITEM</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>VALOR_ITEM</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(Name="ValorItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Valor Total Bruto", Description="", Order=23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[15:2];"+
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
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM")]
        public System.Nullable<decimal> ValorItem {
            // Its display label marks it as the gross total of the item. The getter performs no
            // calculation from the unit value or quantity and only returns what was last assigned
            // or loaded.
            get { return _ValorItem; }
            set
            {
                // No other amount is recalculated when this one changes. Dependent values such as
                // discounts or taxes must be updated by whoever sets this property.
                if(_ValorItem != value)
                {
                    ValidateProperty("ValorItem", value);
                    RaiseDataMemberChanging("ValorItem");
                    // The store happens only after validation returns normally, so the gross total
                    // is never left half-updated between the two notifications.
                    _ValorItem = value;
                    RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>VALOR_SEGURO</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>VALOR_SEGURO</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(Name="ValorSeguro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Seguro", Description="", Order=24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[15:2];"+
          "IsEditable[false];" +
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
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO")]
        public System.Nullable<decimal> ValorSeguro {
            // Insurance is a nullable amount with two decimal places in its metadata, returned
            // directly from its backing field.
            get { return _ValorSeguro; }
            set
            {
                // Null and 0 differ here as in the other nullable amounts, so explicitly zeroing
                // insurance on a row that had none raises both notifications.
                if(_ValorSeguro != value)
                {
                    ValidateProperty("ValorSeguro", value);
                    RaiseDataMemberChanging("ValorSeguro");
                    _ValorSeguro = value;
                    // Announced after the store, so a handler comparing insurance with freight or
                    // expense reads the new insurance value.
                    RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>VALOR_UNITARIO_ITEM</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>VALOR_UNITARIO_ITEM</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo <b>NÃO</b> aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(IsRequired = true, Name="ValorUnitarioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Valor Unitário do Item", Description="", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[23:10];"+
          "IsEditable[true];" +
          "CustomMediaTable[];" +
          "IsAutomaticSequency[false];" +
          "IsNull[false];" +
          "DomainName[];" +
          "KpiName[];" +
          "KpiRelatedAttribute[];" +
          "DefaultValue[0];" +
          "DataFormatString[N10];" +
          "OrderByOrientation[Ascending];" +
          "OrderBySequence[-1];" +
          "AggregationFunction[None];" +
          "ObjectClass[NumericTextBox];" +
          "ConnectedField[];" +
          "Mask[];" +
          "MaskType[];" +
          "ExcludedAsFilter[true];" +
          "FilterDataKey[((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL " +
                    " is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL))" +
                    " / (LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM " +
                    " is null || LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM = 0 ? (decimal)1 :" +
                    " LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM)];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM == null || LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM == 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM)")]
        public decimal ValorUnitarioItem {
            // Non-nullable, so an item never assigned a unit value returns 0, matching
            // DefaultValue[0]. The filter and publication keys use an expression, not a column:
            // VALOR_ITEM_ORIGINAL (null becomes 0) divided by QTDE_ITEM (null or 0 becomes 1). For
            // example, 100.00 over quantity 4 gives 25, and 100.00 over quantity 0 gives 100.
            // ExcludedAsFilter is true, and the setter below never evaluates that expression.
            get { return _ValorUnitarioItem; }
            set
            {
                // Plain decimal comparison with no null case. Precision 23:10 and N10 allow values
                // such as 0.3333333333, and 0.3333333333 compared with 0.33333333330 is still
                // equal.
                if(_ValorUnitarioItem != value)
                {
                    // Validation sees the unit value exactly as assigned. Any division by quantity
                    // has to happen before the setter is called, because the setter does not
                    // compute it.
                    ValidateProperty("ValorUnitarioItem", value);
                    RaiseDataMemberChanging("ValorUnitarioItem");
                    _ValorUnitarioItem = value;
                    RaiseDataMemberChanged("ValorUnitarioItem");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>CFOP_SAIDA_RECEBIMENTO</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>CFOP_SAIDA_RECEBIMENTO</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(Name="CfopSaidaRecebimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="CFOP Saída Origem", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(4)]
        [FunctionalPoint
        (
          "Precision[4:0];"+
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
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO")]
        public string CfopSaidaRecebimento {
            // The origin operation code is held as text, and BeltaroStringLength(4) with Precision
            // 4:0 declares a length of four characters.
            get { return _CfopSaidaRecebimento; }
            // The setter stores the text exactly as given, with no trimming or case change.
            set
            {
                // String != is an ordinal value comparison. A value differing only by a trailing
                // space or letter case counts as a change, and null and the empty string are
                // different values.
                if(_CfopSaidaRecebimento != value)
                {
                    // Validation receives the raw text, so any length rule tied to the
                    // four-character declaration is applied to the untrimmed input.
                    ValidateProperty("CfopSaidaRecebimento", value);
                    RaiseDataMemberChanging("CfopSaidaRecebimento");
                    _CfopSaidaRecebimento = value;
                    RaiseDataMemberChanged("CfopSaidaRecebimento");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>COD_CFOP</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>COD_CFOP</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo existe apenas para leitura.</para>
        /// </remarks>
        [DataMember(Name="CodCfop", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="CFOP Entrada", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint
        (
          "Precision[10:0];"+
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
          "ObjectClass[TextBox];" +
          "ConnectedField[];" +
          "Mask[];" +
          "MaskType[];" +
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
        public string CodCfop {
            // The key reaches COD_CFOP through the LCF_CODIGO_FISCAL_OPERACAO relation, so filters
            // read the linked operation record rather than a column of the item table.
            // BeltaroStringLength(10) declares a ten-character length.
            get { return _CodCfop; }
            // The setter stores the code as given, even though the FunctionalPoint metadata marks
            // it IsEditable[false] and the remarks describe it as read-only. The setter itself
            // places no restriction on writes.
            set
            {
                // Ordinal string comparison decides whether the entry code changed. Replacing null
                // with the empty string is reported as a change.
                if(_CodCfop != value)
                {
                    ValidateProperty("CodCfop", value);
                    RaiseDataMemberChanging("CodCfop");
                    _CodCfop = value;
                    // Raised after the store, so a handler that looks up the related operation
                    // record reads the new code.
                    RaiseDataMemberChanged("CodCfop");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>ID_CFOP</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>ID_CFOP</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(Name="IdCfop", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Id Cfop", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[6:0];"+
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
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP")]
        public System.Nullable<short> IdCfop {
            // A nullable short read directly from its backing field. Its keys resolve ID_CFOP
            // through the LCF_CODIGO_FISCAL_OPERACAO relation, and ObjectClass names a lookup text
            // box rather than a plain numeric box.
            get { return _IdCfop; }
            set
            {
                // Null compared with a number is a change, and two nulls are equal, so clearing an
                // unset id does nothing.
                if(_IdCfop != value)
                {
                    ValidateProperty("IdCfop", value);
                    RaiseDataMemberChanging("IdCfop");
                    _IdCfop = value;
                    // Raised after the id is stored, so code that refreshes the code or
                    // description shown for the lookup reads the new id.
                    RaiseDataMemberChanged("IdCfop");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>SELECIONADO</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>SELECIONADO</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo <b>NÃO</b> aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// <para>Este campo <b>NÃO</b> existe na entidade.</para>
        /// </remarks>
        [DataMember(Name="Selecionado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[0];"+
          "IsEditable[false];" +
          "CustomMediaTable[];" +
          "IsAutomaticSequency[false];" +
          "IsNull[true];" +
          "DomainName[];" +
          "KpiName[];" +
          "KpiRelatedAttribute[];" +
          "DefaultValue[false];" +
          "DataFormatString[];" +
          "OrderByOrientation[Ascending];" +
          "OrderBySequence[-1];" +
          "AggregationFunction[None];" +
          "ObjectClass[TextBox];" +
          "ConnectedField[];" +
          "Mask[];" +
          "MaskType[];" +
          "ExcludedAsFilter[true];" +
          "FilterDataKey[false];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool Selecionado {
            // A plain bool that defaults to false. Its FilterDataKey and EdmKey are the literal
            // false rather than a column path, matching the remark that it has no column in the
            // entity.
            get { return _Selecionado; }
            set
            {
                // Bool comparison means toggling to the same state is ignored. Selecting an
                // already-selected row raises no notifications.
                if(_Selecionado != value)
                {
                    ValidateProperty("Selecionado", value);
                    RaiseDataMemberChanging("Selecionado");
                    _Selecionado = value;
                    // Raised after the flag is stored, so handlers that count selected items see
                    // the updated state.
                    RaiseDataMemberChanged("Selecionado");
                }
            }
        }

        /// <summary>
        /// <para>Campo <c>INDICA_CONSUMO_FINAL</c> que representa uma coluna em um <see cref="Beltaro.Data.Table"/>.</para>
        /// <para>Nome físico da coluna: <c>INDICA_CONSUMO_FINAL</c>.</para>
        /// </summary>
        /// <remarks>
        /// <para>Este campo <b>NÃO</b> aceita valores nulos.</para>
        /// <para>Este campo é editável na interface do usuário.</para>
        /// </remarks>
        [DataMember(IsRequired = true, Name="IndicaConsumoFinal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Consumo Final", Description="", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint
        (
          "Precision[0:0];"+
          "IsEditable[true];" +
          "CustomMediaTable[];" +
          "IsAutomaticSequency[false];" +
          "IsNull[false];" +
          "DomainName[];" +
          "KpiName[];" +
          "KpiRelatedAttribute[];" +
          "DefaultValue[];" +
          "DataFormatString[];" +
          "OrderByOrientation[Ascending];" +
          "OrderBySequence[-1];" +
          "AggregationFunction[None];" +
          "ObjectClass[CheckBox];" +
          "ConnectedField[];" +
          "Mask[];" +
          "MaskType[];" +
          "ExcludedAsFilter[false];" +
          "FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_CONSUMO_FINAL];" +
          "IsMeasure[false]"
        )]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_CONSUMO_FINAL")]
        public bool IndicaConsumoFinal {
            // Non-nullable bool shown as a check box. IsRequired on DataMember makes
            // DataContractSerializer reject input that omits this member, and EmitDefaultValue
            // true means false is still written out.
            get { return _IndicaConsumoFinal; }
            set
            {
                // Only a real flip between true and false passes this guard. Writing false over
                // the default false never validates or notifies.
                if(_IndicaConsumoFinal != value)
                {
                    // Validation receives the boxed bool, so there is no null case to handle for
                    // this field.
                    ValidateProperty("IndicaConsumoFinal", value);
                    RaiseDataMemberChanging("IndicaConsumoFinal");
                    _IndicaConsumoFinal = value;
                    // Raised after the store, so any logic that reacts to the final-consumption
                    // flag reads the new setting.
                    RaiseDataMemberChanged("IndicaConsumoFinal");
                }
            }
        }
    }
}
