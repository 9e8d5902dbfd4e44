/*
 * Declares eight string properties of the LcfImpostoRegra entity, each holding a description text
 * that its attributes map to a database column through EdmKey and, for most, to a lookup picker
 * through LookUpInfo and FunctionalPoint. Every setter runs the same sequence: it ignores an
 * unchanged value, calls ValidateProperty, raises the changing notification, stores the value and
 * raises the changed notification. The attributes carry the length limit, display name and order,
 * editability, lookup names and filter key that other layers read. The properties share no state;
 * each getter and setter touches only its own backing field.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {
    public partial class LcfImpostoRegra : Beltaro.Data.Entity {
        
        /// <summary>
        /// Operation purpose text, capped at 40 characters by BeltaroStringLength, the same limit
        /// that Precision[40:0] records. EdmKey reaches DESC_FINALIDADE through the LCF_FINALIDADE
        /// join, while LookUpInfo names LCF_OPERACAO_FINALIDADE as the lookup source and maps
        /// IdFinalidade and DescFinalidade back from the chosen row. ConnectedField[IdFinalidade]
        /// links this text to its id field.
        /// </summary>
        [BeltaroStringLength(40)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescFinalidade#false##400##Descrição#1#true##::LookUpLcfOperacaoFinalidade##false#false#" +
            "#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdFinalidade,DescFinalidade[IdFinalidade,DescFinalidade]" +
            "##true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE")]
        [DisplayAttribute(Name="Descrição  Finalidade Operação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Descrição  Finalidade Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdFinalidade\" : \"Id\", \"DescFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="DescFinalidade", EmitDefaultValue=true)]
        public string DescFinalidade {
            // Returns the stored field as it is, with no trimming, conversion or defaulting.
            get {
                return this._DescFinalidade;
            }
            // Example: assigning "Venda" when the field already holds "Venda" does nothing,
            // because string != compares text rather than references; assigning null over "Venda"
            // runs the whole sequence.
            set {
                // The guard stops a repeated assignment from running validation or raising
                // notifications.
                if ((this._DescFinalidade != value)) {
                    // Validation sees the incoming value before anything is stored or announced;
                    // if this call throws, the field keeps its old value and no notification is
                    // raised.
                    this.ValidateProperty("DescFinalidade", value);
                    // Raised while the field still holds the old value, so listeners observe the
                    // state before the change.
                    this.RaiseDataMemberChanging("DescFinalidade");
                    this._DescFinalidade = value;
                    // Raised only after the store, so a listener reading DescFinalidade here gets
                    // the new text.
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Reads the same DESC_FINALIDADE column as DescFinalidade, but through the alias
        /// LCF_FINALIDADE1, which keeps this join separate from the other two purpose joins. Its
        /// lookup is LookUpLcfFinalidade1 and its ConnectedField is IdFinalidadeItemFiscal; unlike
        /// DescFinalidade, its LookUpInfo lists no column mapping.
        /// </summary>
        [BeltaroStringLength(40)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescFinalidadeItemFiscal#false##400##Finalidade do Item Fiscal#1#true##::L" +
            "ookUpLcfFinalidade1##false#false#LCF_FINALIDADE1#LCF_FINALIDADE#Beltaro.Adm.CadastroBase" +
            ".BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE")]
        [DisplayAttribute(Name="Descrição Finalidade Item Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidadeItemFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade1];LookUpTitle[Seleção de (Descrição Finalidade Item Fiscal)];LookUpQuery[executeLookUpLcfFinalidade1];LookUpFinalize[finalizeLookUpLcfFinalidade1];LookUpDisplayColumns[{\"IdFinalidadeItemFiscal\" : \"Código da Finalidade do Item Fiscal\", \"DescFinalidadeItemFiscal\" : \"Finalidade do Item Fiscal\"}];LookUpColumns[{\"IdFinalidadeItemFiscal\" : true, \"DescFinalidadeItemFiscal\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE];IsMeasure[false]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="DescFinalidadeItemFiscal", EmitDefaultValue=true)]
        public string DescFinalidadeItemFiscal {
            get {
                return this._DescFinalidadeItemFiscal;
            }
            set {
                // Same guard, validate, notify and store order as the other setters; the literal
                // passed to ValidateProperty and to both notifications matches the property and
                // DataMember name.
                if ((this._DescFinalidadeItemFiscal != value)) {
                    this.ValidateProperty("DescFinalidadeItemFiscal", value);
                    this.RaiseDataMemberChanging("DescFinalidadeItemFiscal");
                    this._DescFinalidadeItemFiscal = value;
                    this.RaiseDataMemberChanged("DescFinalidadeItemFiscal");
                }
            }
        }
        
        /// <summary>
        /// Third join onto DESC_FINALIDADE, through the alias LCF_FINALIDADE2, linked to
        /// IdFinalidadeStkMov and picked through LookUpLcfFinalidade2. It shares the 40-character
        /// limit and Order=1 with the other two purpose fields.
        /// </summary>
        [BeltaroStringLength(40)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescFinalidadeStkMov#false##400##Finalidade do Estoque#1#true##::Loo" +
            "kUpLcfFinalidade2##false#false#LCF_FINALIDADE2#LCF_FINALIDADE#Beltaro.Adm.CadastroBase." +
            "BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE")]
        [DisplayAttribute(Name="Descrição Finalidade Estoque", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidadeStkMov];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade2];LookUpTitle[Seleção de (Descrição Finalidade Estoque)];LookUpQuery[executeLookUpLcfFinalidade2];LookUpFinalize[finalizeLookUpLcfFinalidade2];LookUpDisplayColumns[{\"IdFinalidadeStkMov\" : \"Código da Finalidade do Estoque\", \"DescFinalidadeStkMov\" : \"Finalidade do Estoque\"}];LookUpColumns[{\"IdFinalidadeStkMov\" : true, \"DescFinalidadeStkMov\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE];IsMeasure[false]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="DescFinalidadeStkMov", EmitDefaultValue=true)]
        public string DescFinalidadeStkMov {
            get {
                return this._DescFinalidadeStkMov;
            }
            set {
                // Because validation runs before the changing notification, a rejected value
                // leaves listeners with no changing event to pair with a changed one.
                if ((this._DescFinalidadeStkMov != value)) {
                    this.ValidateProperty("DescFinalidadeStkMov", value);
                    this.RaiseDataMemberChanging("DescFinalidadeStkMov");
                    this._DescFinalidadeStkMov = value;
                    this.RaiseDataMemberChanged("DescFinalidadeStkMov");
                }
            }
        }
        
        /// <summary>
        /// Formula text up to 100 characters, read through the LCF_FORMULA join. FunctionalPoint
        /// sets ObjectClass to TextBox with an empty ConnectedField even though lookup names are
        /// filled in. EditableAttribute says true while FunctionalPoint records IsEditable[false],
        /// so any change to editability needs both settings checked.
        /// </summary>
        [BeltaroStringLength(100)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescFormula#false##100:0##Fórmula#1#true##::LookUpLcfFormula##false#fal" +
            "se#LCF_FORMULA#LCF_FORMULA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#fal" +
            "se", EdmKey="LCF_IMPOSTO_REGRA.LCF_FORMULA.DESC_FORMULA")]
        [DisplayAttribute(Name="Fórmula do Imposto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFormula];LookUpTitle[Seleção de (Fórmula do Imposto)];LookUpQuery[executeLookUpLcfFormula];LookUpFinalize[finalizeLookUpLcfFormula];LookUpDisplayColumns[{\"IdFormula\" : \"Código da Fórmula\", \"DescFormula\" : \"Fórmula\"}];LookUpColumns[{\"IdFormula\" : true, \"DescFormula\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FORMULA.DESC_FORMULA];IsMeasure[false]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="DescFormula", EmitDefaultValue=true)]
        public string DescFormula {
            get {
                return this._DescFormula;
            }
            set {
                // The setter itself does not consult either editability setting; an assignment
                // from code always reaches the store step unless the value is unchanged or
                // validation throws.
                if ((this._DescFormula != value)) {
                    this.ValidateProperty("DescFormula", value);
                    this.RaiseDataMemberChanging("DescFormula");
                    this._DescFormula = value;
                    this.RaiseDataMemberChanged("DescFormula");
                }
            }
        }
        
        /// <summary>
        /// This is the only field here with no BeltaroStringLength, and Precision is 0, so no
        /// length limit is shown for it. EdmKey holds the two-character string "\"\"" rather than a
        /// column path, and FilterDataKey is empty. ExcludedAsFilter is true, which keeps the field
        /// out of filters, in line with having no filter key.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescGrupoEconomico#false##600##Desc Grupo Economico#1#true##::LookUpTb" +
            "cGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Adm.CadastroBase.BV.RegraImpo" +
            "stoLocal#IQueryable###true#false", EdmKey="\"\"")]
        [DisplayAttribute(Name="Grupo Econômico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdBeltaroLocal\" : \"ID\", \"DescGrupoEconomico\" : \"Desc Grupo Economico\"}];LookUpColumns[{\"IdBeltaroLocal\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="DescGrupoEconomico", EmitDefaultValue=true)]
        public string DescGrupoEconomico {
            // Returns the stored text. The lookup for this field lists IdBeltaroLocal and
            // DescGrupoEconomico, and its DisplayAttribute Order=0 is the lowest display order in
            // this class.
            get {
                return this._DescGrupoEconomico;
            }
            set {
                // Only a differing value triggers the validate and notify sequence, the same as in
                // every other property here.
                if ((this._DescGrupoEconomico != value)) {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        /// <summary>
        /// Tax description, the only property here that the attributes mark as required: DataMember
        /// has IsRequired=true and FunctionalPoint has IsNull[false]. With IsRequired, a data
        /// contract payload that lacks DescImposto fails to deserialize. The lookup returns four
        /// columns, but only CodImposto and DescImposto are shown; IdImposto and LxIncidencia are
        /// flagged false. ConnectedField links the text to CodImposto.
        /// </summary>
        [BeltaroStringLength(25)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescImposto#false##250##Imposto#1#true##::LookUpLcfImposto##false#fals" +
            "e#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#fals" +
            "e", EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO")]
        [DisplayAttribute(Name="Descrição Imposto", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodImposto];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Descrição Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id\", \"LxIncidencia\" : \"Lx Incidencia\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false, \"LxIncidencia\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true, Name="DescImposto", EmitDefaultValue=true)]
        public string DescImposto {
            get {
                return this._DescImposto;
            }
            set {
                // Nothing in this setter rejects null, so the required flag takes effect at
                // serialization, and any earlier check comes from ValidateProperty.
                if ((this._DescImposto != value)) {
                    this.ValidateProperty("DescImposto", value);
                    this.RaiseDataMemberChanging("DescImposto");
                    this._DescImposto = value;
                    this.RaiseDataMemberChanged("DescImposto");
                }
            }
        }
        
        /// <summary>
        /// Free text of up to 90 characters stored directly on LCF_IMPOSTO_REGRA, with no join in
        /// EdmKey. LookUpInfo is empty and FunctionalPoint names no lookup, so the field is a plain
        /// TextBox with no connected field.
        /// </summary>
        [BeltaroStringLength(90)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA")]
        [DisplayAttribute(Name="Desc Imposto Regra", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA];IsMeasure[false]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="DescImpostoRegra", EmitDefaultValue=true)]
        public string DescImpostoRegra {
            get {
                return this._DescImpostoRegra;
            }
            set {
                // Same unchanged-value guard; its EdmKey and FilterDataKey name the same column,
                // so edits here and filters use one column.
                if ((this._DescImpostoRegra != value)) {
                    this.ValidateProperty("DescImpostoRegra", value);
                    this.RaiseDataMemberChanging("DescImpostoRegra");
                    this._DescImpostoRegra = value;
                    this.RaiseDataMemberChanged("DescImpostoRegra");
                }
            }
        }
        
        /// <summary>
        /// Branch fiscal indicator text, up to 60 characters, read from DESC_INDICADOR_FISCAL_PFJ
        /// through the alias LCF_INDICADOR_FISCAL_PFJ1. ConnectedField names
        /// CodIndicadorFiscalFilial, while the lookup columns are DescIndicadorFiscalFilial and
        /// IdIndicadorFiscalFilial.
        /// </summary>
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescIndicadorFiscalFilial#false##60:0##Descrição Indicador Fiscal F" +
            "ilial#0#true##::LookUpLcfIndicadorFiscalPfj1##false#false#LCF_INDICADOR_FISCAL_PFJ1#L" +
            "CF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#f" +
            "alse", EdmKey="LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ")]
        [DisplayAttribute(Name="Descrição Indicador Fiscal Filial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodIndicadorFiscalFilial];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj1];LookUpTitle[Seleção de (Descrição Indicador Fiscal Filial)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj1];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj1];LookUpDisplayColumns[{\"DescIndicadorFiscalFilial\" : \"Descrição Indicador Fiscal Filial\", \"IdIndicadorFiscalFilial\" : \"Indicador Fiscal Filial\"}];LookUpColumns[{\"DescIndicadorFiscalFilial\" : true, \"IdIndicadorFiscalFilial\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="DescIndicadorFiscalFilial", EmitDefaultValue=true)]
        public string DescIndicadorFiscalFilial {
            get {
                return this._DescIndicadorFiscalFilial;
            }
            set {
                // The validate, changing, store, changed order is kept so listeners never see the
                // new value before the changing notification.
                if ((this._DescIndicadorFiscalFilial != value)) {
                    this.ValidateProperty("DescIndicadorFiscalFilial", value);
                    this.RaiseDataMemberChanging("DescIndicadorFiscalFilial");
                    this._DescIndicadorFiscalFilial = value;
                    this.RaiseDataMemberChanged("DescIndicadorFiscalFilial");
                }
            }
        }
        
        /// <summary>
        /// Reads the same DESC_INDICADOR_FISCAL_PFJ column as DescIndicadorFiscalFilial, but
        /// through the base alias LCF_INDICADOR_FISCAL_PFJ. It is linked to CodIndicadorFiscalPfj,
        /// and both indicator fields share Order=2. In its lookup, the id column carries the
        /// heading "Indicador Fiscal Terceiro".
        /// </summary>
        [BeltaroStringLength(60)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescIndicadorFiscalPfj#false##60:0##Descrição Indicador Fiscal P" +
            "fj#0#true##::LookUpLcfIndicadorFiscalPfj##false#false#LCF_INDICADOR_FISCAL_PFJ#LCF_IN" +
            "DICADOR_FISCAL_PFJ#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ")]
        [DisplayAttribute(Name="Descrição Indicador Fiscal Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodIndicadorFiscalPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj];LookUpTitle[Seleção de (Descrição Indicador Fiscal Pfj)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj];LookUpDisplayColumns[{\"DescIndicadorFiscalPfj\" : \"Descrição Indicador Fiscal Pfj\", \"IdIndicadorFiscalPfj\" : \"Indicador Fiscal Terceiro\"}];LookUpColumns[{\"DescIndicadorFiscalPfj\" : true, \"IdIndicadorFiscalPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [XmlAttribute()]
        [System.Runtime.Serialization.DataMember(Name="DescIndicadorFiscalPfj", EmitDefaultValue=true)]
        public string DescIndicadorFiscalPfj {
            get {
                return this._DescIndicadorFiscalPfj;
            }
            set {
                // As in every property here, assigning the value the field already holds raises no
                // notification, so a caller cannot use a repeated assignment to force a refresh.
                if ((this._DescIndicadorFiscalPfj != value)) {
                    this.ValidateProperty("DescIndicadorFiscalPfj", value);
                    this.RaiseDataMemberChanging("DescIndicadorFiscalPfj");
                    this._DescIndicadorFiscalPfj = value;
                    this.RaiseDataMemberChanged("DescIndicadorFiscalPfj");
                }
            }
        }
    }
}
