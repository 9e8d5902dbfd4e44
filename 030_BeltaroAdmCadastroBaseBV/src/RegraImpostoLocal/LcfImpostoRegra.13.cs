/*
 * Adds nullable key properties and one text property to the partial LcfImpostoRegra entity, each
 * stored in its own private field and read back unchanged by its getter. Every setter runs the
 * same sequence: compare the incoming value with the stored one and, only when they differ, call
 * ValidateProperty, then RaiseDataMemberChanging, then assign the field, then
 * RaiseDataMemberChanged. Each call passes the property name as a string literal, so renaming a
 * property without also editing those literals leaves the calls naming the old member. The
 * attributes hold serialization, display and lookup metadata, but the accessor bodies never read
 * it.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Linq;
using Beltaro.Data;
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class LcfImpostoRegra : Entity
    {
        /// <summary>
        /// Propriedade ExIdItemFiscalProdutivo
        /// </summary>
        [DataMember(Name = "ExIdItemFiscalProdutivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ex Id Item Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscalProdutivo];LookUpTitle[Seleção de (Ex Id Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscalProdutivo];LookUpFinalize[finalizeLookUpPrdItemFiscalProdutivo];LookUpDisplayColumns[{\"CodItemFiscal\" : \"Código do Item Fiscal Prod.\", \"DescItemFiscal\" : \"Item Fiscal Produtivo\", \"IdItemFiscal\" : \"Id Item Fiscal\"}];LookUpColumns[{\"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"IdItemFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int32#IdItemFiscal#true##12:0##Id Item Fiscal#3#false##::LookUpPrdItemFiscalProdutivo##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.EX_ID_ITEM_FISCAL")]
        public Nullable<int> ExIdItemFiscalProdutivo
        {
            // Returns the backing field as it is, with no defaulting or lookup, so a caller gets
            // null whenever nothing has been assigned.
            get { return this._ExIdItemFiscalProdutivo; }
            // The setter mutates state only after the equality guard and validation have both
            // passed, so a repeated or rejected assignment leaves the entity as it was.
            set
            {
				// This uses the lifted Nullable<int> inequality. Null compared with null counts as
				// equal, so assigning null to an empty property does nothing. Null against 7, or 7
				// against 8, counts as different and runs the whole sequence below.
				if (_ExIdItemFiscalProdutivo != value)
				{
					// Validation comes first so that a rejected value never reaches the field. If
					// ValidateProperty throws, the lines after it don't run, no changing notice
					// goes out, and the old value stays in place.
					this.ValidateProperty("ExIdItemFiscalProdutivo", value);
					// This is raised while the field still holds the previous value, so any
					// handler that reads the getter at this point sees the state before the
					// change.
					this.RaiseDataMemberChanging("ExIdItemFiscalProdutivo");
                    // The assignment sits between the two notifications, and that is the only
                    // place where the stored value changes.
                    this._ExIdItemFiscalProdutivo = value;
					// This is raised after the store, so the getter already returns the new value.
					// Moving it above the assignment would announce a change that has not happened
					// yet.
					this.RaiseDataMemberChanged("ExIdItemFiscalProdutivo");
				}
            }
        }
        /// <summary>
        /// Propriedade ExIdPfjFornecedor
        /// </summary>
        [DataMember(Name = "ExIdPfjFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ex Id Pfj Fornecedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Ex Id Pfj Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodFornecedor\" : \"Código do Fornecedor\", \"Fornecedor\" : \"Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\"}];LookUpColumns[{\"CodFornecedor\" : true, \"Fornecedor\" : true, \"IdFornecedor\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.EX_ID_PFJ_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int32#IdFornecedor#true##12:0##Id Fornecedor#2#false##::LookUpTbcFornecedor##false#false##TBC_FORNECEDOR#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.EX_ID_PFJ_FORNECEDOR")]
        public Nullable<int> ExIdPfjFornecedor
        {
            // Returns the stored number or null. Nothing here checks that the number matches any
            // record.
            get { return this._ExIdPfjFornecedor; }
            // This follows the same guarded pattern as the property above. It is independent of
            // Fornecedor: setting one never updates the other.
            set
            {
				// Re-assigning the current value, for example 15 over 15, is skipped entirely, so
				// no validation runs and no notifications are raised.
				if (_ExIdPfjFornecedor != value)
				{
					// The candidate value, not the current one, is what gets validated. A failure
					// here aborts the assignment before any notification.
					this.ValidateProperty("ExIdPfjFornecedor", value);
					// The property name passed here must match the literal used in the changed
					// call below, so that both notifications refer to the same member.
					this.RaiseDataMemberChanging("ExIdPfjFornecedor");
                    this._ExIdPfjFornecedor = value;
					// This runs only after a successful assignment. Handlers can rely on the new
					// value being visible through the getter.
					this.RaiseDataMemberChanged("ExIdPfjFornecedor");
				}
            }
        }
        /// <summary>
        /// Propriedade Fornecedor
        /// </summary>
        [DataMember(Name = "Fornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fornecedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodFornecedor\" : \"Código do Fornecedor\", \"Fornecedor\" : \"Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\"}];LookUpColumns[{\"CodFornecedor\" : true, \"Fornecedor\" : true, \"IdFornecedor\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#Fornecedor#false##600##Fornecedor#1#true##::LookUpTbcFornecedor##false#false##TBC_FORNECEDOR#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "\"\"")]
        public string Fornecedor
        {
            // Can return null. The getter does not turn null into an empty string, so callers must
            // handle both cases.
            get { return this._Fornecedor; }
            // The text is stored exactly as given: this code does not trim it, change its case or
            // check its length.
            set
            {
				// String inequality compares contents, not references. "ABC" over "ABC" is
				// skipped, but "abc" over "ABC", or an empty string over null, counts as a change
				// and runs validation and both notifications.
				if (_Fornecedor != value)
				{
					// The raw string, which may be null, is handed to validation before anything
					// is stored.
					this.ValidateProperty("Fornecedor", value);
					this.RaiseDataMemberChanging("Fornecedor");
                    this._Fornecedor = value;
					// This is raised only when the content actually changed, so setting the same
					// text twice produces one notification, not two.
					this.RaiseDataMemberChanged("Fornecedor");
				}
            }
        }
        /// <summary>
        /// Propriedade IdAgrupadorRegraFilial
        /// </summary>
        [DataMember(Name = "IdAgrupadorRegraFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Para Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Para Filial)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraFilial\" : \"Código\", \"DescAgrupadorRegraFilial\" : \"Descrição\", \"IdAgrupadorRegraFilial\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraFilial\" : true, \"DescAgrupadorRegraFilial\" : true, \"IdAgrupadorRegraFilial\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.Nullable<Int32>#IdAgrupadorRegraFilial#true##12:0##Id#2#true##::LookUpLcfAgrupadorRegraFilial##false#false#LCF_AGRUPADOR_REGRA_FILIAL#LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA")]
        public Nullable<int> IdAgrupadorRegraFilial
        {
            // Returns the stored key or null. A null value is a valid state for this property,
            // since it is declared Nullable<int>.
            get { return this._IdAgrupadorRegraFilial; }
            set
            {
				// The guard means that clearing an already-empty value produces no change
				// notification.
				if (_IdAgrupadorRegraFilial != value)
				{
					// If validation rejects the value, the field and its notifications are left as
					// they were, and the caller sees whatever ValidateProperty raises.
					this.ValidateProperty("IdAgrupadorRegraFilial", value);
					this.RaiseDataMemberChanging("IdAgrupadorRegraFilial");
                    this._IdAgrupadorRegraFilial = value;
					// This notification comes only after the new key is in the field. Handlers
					// reacting to it read the updated value.
					this.RaiseDataMemberChanged("IdAgrupadorRegraFilial");
				}
            }
        }
        /// <summary>
        /// Propriedade IdAgrupadorRegraPfj
        /// </summary>
        [DataMember(Name = "IdAgrupadorRegraPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Para Terceiro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraPfj];LookUpTitle[Seleção de (Para Terceiro)];LookUpQuery[executeLookUpLcfAgrupadorRegraPfj];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraPfj];LookUpDisplayColumns[{\"CodAgrupadorRegra\" : \"Código\", \"DescAgrupadorRegraPfj\" : \"Descrição\", \"IdAgrupadorRegraPfj\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegra\" : true, \"DescAgrupadorRegraPfj\" : true, \"IdAgrupadorRegraPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.Nullable<Int32>#IdAgrupadorRegraPfj#true##12:0##Id#2#true##::LookUpLcfAgrupadorRegraPfj##false#false#LCF_AGRUPADOR_REGRA_PFJ#LCF_AGRUPADOR_REGRA_PFJ#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA")]
        public Nullable<int> IdAgrupadorRegraPfj
        {
            // Returns the stored key unchanged. This property is stored independently of the other
            // two keys that share its naming pattern.
            get { return this._IdAgrupadorRegraPfj; }
            set
            {
				// Setting this key never reads or changes IdAgrupadorRegraFilial or
				// IdAgrupadorRegraProduto. Each of the three is guarded and stored on its own.
				if (_IdAgrupadorRegraPfj != value)
				{
					// Validation receives the proposed value before the changing notice, so
					// handlers never see a change that validation would reject.
					this.ValidateProperty("IdAgrupadorRegraPfj", value);
					this.RaiseDataMemberChanging("IdAgrupadorRegraPfj");
                    this._IdAgrupadorRegraPfj = value;
					// This is raised after the field update. A later assignment of the same number
					// is stopped by the guard and raises nothing.
					this.RaiseDataMemberChanged("IdAgrupadorRegraPfj");
				}
            }
        }
        /// <summary>
        /// Propriedade IdAgrupadorRegraProduto
        /// </summary>
        [DataMember(Name = "IdAgrupadorRegraProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Id)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"CodAgrupadorRegraProduto\" : \"Cod Agrupador Regra1\", \"DescAgrupadorRegraProduto\" : \"\", \"IdAgrupadorRegraProduto\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraProduto\" : true, \"DescAgrupadorRegraProduto\" : true, \"IdAgrupadorRegraProduto\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.Nullable<Int32>#IdAgrupadorRegraProduto#true##12:0##Id#2#true##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA")]
        public Nullable<int> IdAgrupadorRegraProduto
        {
            // Returns the stored key or null without consulting any lookup.
            get { return this._IdAgrupadorRegraProduto; }
            set
            {
				// Nullable comparison: 3 over null differs and proceeds, while null over null is
				// treated as unchanged.
				if (_IdAgrupadorRegraProduto != value)
				{
					// This is the same validate-before-notify order as the sibling keys.
					// Reordering it would let a rejected value raise a changing notice.
					this.ValidateProperty("IdAgrupadorRegraProduto", value);
					this.RaiseDataMemberChanging("IdAgrupadorRegraProduto");
                    this._IdAgrupadorRegraProduto = value;
					// After this call the new key is visible through the getter.
					this.RaiseDataMemberChanged("IdAgrupadorRegraProduto");
				}
            }
        }
        /// <summary>
        /// Propriedade IdCestFinal
        /// </summary>
        [DataMember(Name = "IdCestFinal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Cest1", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorStFinal];LookUpTitle[Seleção de (Id Cest1)];LookUpQuery[executeLookUpLcfCodEspecificadorStFinal];LookUpFinalize[finalizeLookUpLcfCodEspecificadorStFinal];LookUpDisplayColumns[{\"CodCest\" : \"Cod Cest\", \"DescCest\" : \"Desc Cest\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"CodCest\" : true, \"DescCest\" : true, \"IdCest\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_COD_ESPECIFICADOR_ST1.ID_CEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "int#IdCest#true##0##Id Cest#3#false##::LookUpLcfCodEspecificadorStFinal##false#false##LCF_COD_ESPECIFICADOR_ST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_COD_ESPECIFICADOR_ST1.ID_CEST")]
        public Nullable<int> IdCestFinal
        {
            // Returns the final value of a pair whose other half is IdCestInicial. The two are
            // stored in separate fields.
            get { return this._IdCestFinal; }
            set
            {
				// Setting this value never reads IdCestInicial, and this setter checks no ordering
				// or range between the two, so 10 here with 20 in the initial value is accepted by
				// this code.
				if (_IdCestFinal != value)
				{
					// Whatever validation exists for this pair runs here, against the candidate
					// value alone.
					this.ValidateProperty("IdCestFinal", value);
					this.RaiseDataMemberChanging("IdCestFinal");
                    this._IdCestFinal = value;
					// This notifies only for this property. A change to the final value does not
					// raise anything under the IdCestInicial name.
					this.RaiseDataMemberChanged("IdCestFinal");
				}
            }
        }
        /// <summary>
        /// Propriedade IdCestInicial
        /// </summary>
        [DataMember(Name = "IdCestInicial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Cest", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorStInicial];LookUpTitle[Seleção de (Id Cest)];LookUpQuery[executeLookUpLcfCodEspecificadorStInicial];LookUpFinalize[finalizeLookUpLcfCodEspecificadorStInicial];LookUpDisplayColumns[{\"CodCest\" : \"Cod Cest\", \"DescCest\" : \"Desc Cest\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"CodCest\" : true, \"DescCest\" : true, \"IdCest\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "int#IdCest#true##0##Id Cest#3#false##::LookUpLcfCodEspecificadorStInicial##false#false##LCF_COD_ESPECIFICADOR_ST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
        public Nullable<int> IdCestInicial
        {
            // Returns the initial value of the pair. It is null until something assigns it.
            get { return this._IdCestInicial; }
            set
            {
				// Assigning the value already stored, including null over null, is skipped, so no
				// validation runs and no events are raised.
				if (_IdCestInicial != value)
				{
					// A rejected value leaves both this field and IdCestFinal untouched, since
					// neither is written before validation passes.
					this.ValidateProperty("IdCestInicial", value);
					this.RaiseDataMemberChanging("IdCestInicial");
                    this._IdCestInicial = value;
					// This is the last step of the sequence. By this point the field already holds
					// the new initial value.
					this.RaiseDataMemberChanged("IdCestInicial");
				}
            }
        }
    }
}
