/*
 * Holds part of the LcfImpostoRegra entity: seven string code properties for a local tax rule,
 * each tied by its attributes to a serialized name, a display label and a lookup picker. Every
 * setter follows the same sequence. It returns at once when the new string equals the stored one.
 * Otherwise it calls ValidateProperty, raises a changing notification, stores the value and raises
 * a changed notification. Because DataMember sits on each property, DataContractSerializer reads
 * through the getters and writes through the setters, so deserialized values take that same path.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
// ReSharper disable once CheckNamespace

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class LcfImpostoRegra : Entity
    {
        #region Public Properties

        // ReSharper disable once InconsistentNaming
        [XmlAttribute]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [BeltaroStringLength(18)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoFilial#false##180##Código da Filial#0#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_FILIAL.CODIGO_FILIAL")]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        public string CodigoFilial
        {
            // Returns the backing field as stored, with no validation, trimming or lookup, so a
            // null or empty code comes back unchanged.
            get { return this._CodigoFilial; }
            set
            {
                // String != compares by ordinal value, not by reference, so assigning "01" again
                // when "01" is stored skips validation and both notifications. Null to null also
                // does nothing, while null to "" counts as a change and runs the full sequence.
                if (this._CodigoFilial != value)
                {
                    // Validation runs before anything else. If it throws, the backing field keeps
                    // its old value and no change events are raised. Each attribute on the
                    // property is checked here, including the 18-character limit from
                    // BeltaroStringLength.
                    this.ValidateProperty("CodigoFilial", value);
                    // The changing notification comes before the assignment on the next line, so
                    // anything that reads CodigoFilial while it runs still gets the old value.
                    // Swapping these two lines would expose the new value before listeners were
                    // told a change was coming.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    // Raised only after the field holds the new value, so handlers reading the
                    // property here see what was just assigned.
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        // ReSharper disable once InconsistentNaming
        [XmlAttribute]
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
        [BeltaroStringLength(18)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Codigo Pfj", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfj#false##180##Código do Terceiro#0#true##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_PFJ.CODIGO_PFJ")]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Codigo Pfj)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Terceiro\", \"NomeFantasiaApelido\" : \"Terceiro\", \"IdPfj\" : \"Id\"}];LookUpColumns[{\"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdPfj\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        public string CodigoPfj
        {
            // Shares DisplayAttribute Order 4 with CodImposto, so Order alone does not decide
            // which of the two is laid out first.
            get { return this._CodigoPfj; }
            set
            {
                // Being ordinal, the comparison is case-sensitive: replacing "abc" with "ABC" is
                // treated as a change and goes through validation and both notifications.
                if (this._CodigoPfj != value)
                {
                    // Checked against the same 18-character BeltaroStringLength as CodigoFilial.
                    // For example, a 19-character code fails here, before any notification and
                    // before the field is touched.
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    // The field is written only between the two notifications, which keeps the
                    // changing, store, changed order that listeners rely on.
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }

        // ReSharper disable once InconsistentNaming
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "CodImposto", EmitDefaultValue = true)]
        [BeltaroStringLength(5)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Imposto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodImposto#false##50##Código do Imposto#0#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id\", \"LxIncidencia\" : \"Lx Incidencia\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false, \"LxIncidencia\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
        public string CodImposto
        {
            // CodImposto is one of only two properties in this file with DataMember IsRequired =
            // true, so DataContractSerializer fails deserialization when the element is absent.
            // With EmitDefaultValue = true, a null value is still written out rather than skipped.
            get { return this._CodImposto; }
            set
            {
                // Unlike the required flag on DataMember, this comparison accepts null like any
                // other value. Clearing the property from "ICMS" to null passes this check and
                // reaches validation.
                if (this._CodImposto != value)
                {
                    // The setter has no null or empty check of its own, so whatever
                    // ValidateProperty derives from the attributes (the 5-character limit and
                    // required marking) is the only guard on this value.
                    this.ValidateProperty("CodImposto", value);
                    this.RaiseDataMemberChanging("CodImposto");
                    this._CodImposto = value;
                    // Listeners receive the name "CodImposto", the same literal passed to
                    // validation and to the changing notification. All three must stay equal to
                    // the property name if it is renamed.
                    this.RaiseDataMemberChanged("CodImposto");
                }
            }
        }

        // ReSharper disable once InconsistentNaming
        [XmlAttribute]
        [DataMember(Name = "CodItemFiscalProdutivo", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Item Fiscal Prod.", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodItemFiscal#false##600##Código do Item Fiscal Prod.#0#true##::LookUpPrdItemFiscalProdutivo##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "\"\"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdItemFiscalProdutivo];LookUpTitle[Seleção de (Código do Item Fiscal Prod.)];LookUpQuery[executeLookUpPrdItemFiscalProdutivo];LookUpFinalize[finalizeLookUpPrdItemFiscalProdutivo];LookUpDisplayColumns[{\"CodItemFiscal\" : \"Código do Item Fiscal Prod.\", \"DescItemFiscal\" : \"Item Fiscal Produtivo\", \"IdItemFiscal\" : \"Id Item Fiscal\"}];LookUpColumns[{\"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"IdItemFiscal\" : false}];FilterDataKey[''];IsMeasure[false]")]
        public string CodItemFiscalProdutivo
        {
            // This field has no BeltaroStringLength, so its length is not checked here. Its picker
            // returns the lookup column CodItemFiscal, not a column with this property's name.
            get { return this._CodItemFiscalProdutivo; }
            // Unlike every other property here, its EdmKey and FilterDataKey hold only empty
            // quotes and its FunctionalPoint sets ExcludedAsFilter to true, so it carries no
            // database column key in its attributes.
            set
            {
                // The same ordinal equality guard applies, so reassigning an identical code raises
                // nothing even though no length rule exists for this field.
                if (this._CodItemFiscalProdutivo != value)
                {
                    // Validation still runs from whatever attributes remain on the property, even
                    // though none of them limits length.
                    this.ValidateProperty("CodItemFiscalProdutivo", value);
                    this.RaiseDataMemberChanging("CodItemFiscalProdutivo");
                    // Assigned only after validation succeeds and the changing notification has
                    // gone out, so a rejected value never reaches the field.
                    this._CodItemFiscalProdutivo = value;
                    this.RaiseDataMemberChanged("CodItemFiscalProdutivo");
                }
            }
        }

        // ReSharper disable once InconsistentNaming
        [XmlAttribute]
        [DataMember(Name = "CodItemFiscalRegraLocal", EmitDefaultValue = true)]
        [BeltaroStringLength(60)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Item Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodItemFiscalRegraLocal#false##600##Código do Item Fiscal Não Prod.#1#true##::LookUpPrdItemFiscalRegraLocal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PRD_ITEM_FISCAL.COD_ITEM_FISCAL")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscalRegraLocal];LookUpTitle[Seleção de (Código do Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscalRegraLocal];LookUpFinalize[finalizeLookUpPrdItemFiscalRegraLocal];LookUpDisplayColumns[{\"IdItemFiscalRegraLocal\" : \"Código do Item Fiscal\", \"CodItemFiscalRegraLocal\" : \"Código do Item Fiscal Não Prod.\", \"DescItemFiscalRegraLocal\" : \"Item Fiscal Não Produtivo\"}];LookUpColumns[{\"IdItemFiscalRegraLocal\" : false, \"CodItemFiscalRegraLocal\" : true, \"DescItemFiscalRegraLocal\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PRD_ITEM_FISCAL.COD_ITEM_FISCAL];IsMeasure[false]")]
        public string CodItemFiscalRegraLocal
        {
            // Limited to 60 characters by BeltaroStringLength, the widest limit in this file. A
            // 60-character code passes, while 61 characters are rejected in the setter before any
            // notification.
            get { return this._CodItemFiscalRegraLocal; }
            set
            {
                // An equal string returns early, so repeated assignments from the lookup picker
                // with the same code cause no extra validation or change traffic.
                if (this._CodItemFiscalRegraLocal != value)
                {
                    // The 60-character rule is enforced here, on every change, including changes
                    // that come from deserialization.
                    this.ValidateProperty("CodItemFiscalRegraLocal", value);
                    this.RaiseDataMemberChanging("CodItemFiscalRegraLocal");
                    // The new value is stored between the changing and changed notifications, in
                    // the same order as every other setter in this file.
                    this._CodItemFiscalRegraLocal = value;
                    this.RaiseDataMemberChanged("CodItemFiscalRegraLocal");
                }
            }
        }

        // ReSharper disable once InconsistentNaming
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "CodModalidadeBase", EmitDefaultValue = true)]
        [BeltaroStringLength(5)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Modalidade da Base", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodModalidadeBase#false##50##Código da Modalidade da Base de Cálculo#0#true##::LookUpLcfImpostoModalidadeBase##false#false#LCF_IMPOSTO_MODALIDADE_BASE#LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoFiltroModalidadeBase[IdImpostoFiltroModalidadeBase]##true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Modalidade da Base)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Código da Modalidade da Base de Cálculo\", \"DescModalidadeBase\" : \"Modalidade da Base de Cálculo\", \"IdImpostoModalidadeBase\" : \"Id\", \"LxModalidadeBase\" : \"Modalidade Base\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false, \"LxModalidadeBase\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE];IsMeasure[false]")]
        public string CodModalidadeBase
        {
            // The second required member: DataMember IsRequired = true and FunctionalPoint
            // IsNull[false] both mark it. Its lookup string also carries an
            // IdImpostoFiltroModalidadeBase entry, where the plain lookups in this file leave that
            // position empty.
            get { return this._CodModalidadeBase; }
            set
            {
                // Ordinal comparison again, so "01" and "1" are different codes and switching
                // between them triggers the full sequence.
                if (this._CodModalidadeBase != value)
                {
                    // Checks the 5-character limit. The IdImpostoFiltroModalidadeBase entry in the
                    // lookup metadata plays no part in this setter.
                    this.ValidateProperty("CodModalidadeBase", value);
                    this.RaiseDataMemberChanging("CodModalidadeBase");
                    this._CodModalidadeBase = value;
                    // Raised only when the value really changed and passed validation. A throw
                    // from ValidateProperty leaves both notifications unraised.
                    this.RaiseDataMemberChanged("CodModalidadeBase");
                }
            }
        }

        // ReSharper disable once InconsistentNaming
        [XmlAttribute]
        [DataMember(Name = "CodMotivoDesoneracao", EmitDefaultValue = true)]
        [BeltaroStringLength(5)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Modalidade Desoneração", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodMotivoDesoneracao#false##50##Código do Motivo Desoneração#0#true##::LookUpLcfMotivoDesoneracao##false#false#LCF_MOTIVO_DESONERACAO#LCF_MOTIVO_DESONERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoDesoneracao[IdImpostoDesoneracao]#CodMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoFiltroMotivoDesoneracao];DescMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoFiltroMotivoDesoneracao];IdMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoFiltroMotivoDesoneracao]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfMotivoDesoneracao];LookUpTitle[Seleção de (Modalidade Desoneração)];LookUpQuery[executeLookUpLcfMotivoDesoneracao];LookUpFinalize[finalizeLookUpLcfMotivoDesoneracao];LookUpDisplayColumns[{\"CodMotivoDesoneracao\" : \"Código do Motivo Desoneração\", \"DescMotivoDesoneracao\" : \"Motivo Desoneração\", \"IdImpostoDesoneracao\" : \"Id Imposto\", \"IdMotivoDesoneracao\" : \"Id\"}];LookUpColumns[{\"CodMotivoDesoneracao\" : true, \"DescMotivoDesoneracao\" : true, \"IdImpostoDesoneracao\" : false, \"IdMotivoDesoneracao\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO];IsMeasure[false]")]
        public string CodMotivoDesoneracao
        {
            // Optional (no IsRequired, IsNull[true]). Its lookup string names IdImpostoDesoneracao
            // and pairs each returned column, CodMotivoDesoneracao, DescMotivoDesoneracao and
            // IdMotivoDesoneracao, with IdImpostoFiltroMotivoDesoneracao.
            get { return this._CodMotivoDesoneracao; }
            set
            {
                // Setting null on a property that is already null returns here, so clearing an
                // unused code twice raises nothing.
                if (this._CodMotivoDesoneracao != value)
                {
                    // The 5-character limit applies here, so a code like "123456" is rejected
                    // before the field or any listener sees it.
                    this.ValidateProperty("CodMotivoDesoneracao", value);
                    this.RaiseDataMemberChanging("CodMotivoDesoneracao");
                    this._CodMotivoDesoneracao = value;
                    // The changed notification carries only the property name. Listeners that need
                    // the new value read it back through the getter, which already returns it at
                    // this point.
                    this.RaiseDataMemberChanged("CodMotivoDesoneracao");
                }
            }
        }

        // ReSharper disable once InconsistentNaming
        [XmlAttribute]
        [DataMember(Name = "CodNaturezaReceita", EmitDefaultValue = true)]
        [BeltaroStringLength(5)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código da Natureza de Receita", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodNaturezaReceita#false##50##Código da Natureza de Receita#2#true##::LookUpLcfNaturezaReceita##false#false##LCF_NATUREZA_RECEITA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA")]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfNaturezaReceita];LookUpTitle[Seleção de (Código da Natureza de Receita)];LookUpQuery[executeLookUpLcfNaturezaReceita];LookUpFinalize[finalizeLookUpLcfNaturezaReceita];LookUpDisplayColumns[{\"IdNaturezaReceita\" : \"Id Natureza Receita\", \"CodNaturezaReceita\" : \"Código da Natureza de Receita\", \"DescNaturezaReceita\" : \"Natureza Receita\"}];LookUpColumns[{\"IdNaturezaReceita\" : false, \"CodNaturezaReceita\" : true, \"DescNaturezaReceita\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA];IsMeasure[false]")]
        public string CodNaturezaReceita
        {
            // Optional like CodMotivoDesoneracao, with the same 5-character limit.
            get { return this._CodNaturezaReceita; }
            set
            {
                // The equality guard keeps repeated assignment of the same code from raising
                // change notifications.
                if (this._CodNaturezaReceita != value)
                {
                    // The three calls in this setter all pass the literal "CodNaturezaReceita".
                    // Renaming the property means editing each of these strings as well, or
                    // validation and notifications will use the old name.
                    this.ValidateProperty("CodNaturezaReceita", value);
                    this.RaiseDataMemberChanging("CodNaturezaReceita");
                    this._CodNaturezaReceita = value;
                    // Runs last, after the field is updated, closing the same validate, changing,
                    // store, changed sequence used by every property in this file.
                    this.RaiseDataMemberChanged("CodNaturezaReceita");
                }
            }
        }
        #endregion
    }
}
