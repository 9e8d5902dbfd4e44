/*
 * Holds the description columns of a tax-rule view as an entity, each a string property over a
 * private backing field whose text comes from a related table: operation codes, fiscal
 * classifications, legal framing, purposes and formulas. Attributes on each property drive
 * data-contract and XML serialization, display order, length limits and the lookup metadata that
 * screens use to fill the value. Every setter runs the same steps in the same order: skip an
 * unchanged value, validate the new one, announce the coming change, store it, then announce the
 * finished change. The class is partial, so these members combine with the rest of the type's
 * definition.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto {
    /// <summary>
    /// Classe de view LcfImpostoRegra.
    /// </summary>
    public partial class LcfImpostoRegra : Entity
    {

        /// <summary>
        /// Descrição CFOP
        /// </summary>        
        [DataMember(Name="DescCfop", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição CFOP  Obrigatório", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodCfop];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTitle[Seleção de (Descrição CFOP  Obrigatório)];LookUpQuery[executeLookUpLcfCodigoFiscalOperacao];LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayColumns[{\"CodCfop\" : \"Código\", \"DescCfop\" : \"Descrição\", \"IdCfop\" : \"Id \", \"NivelCfop\" : \"Nível\"}];LookUpColumns[{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false, \"NivelCfop\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescCfop#false##2500##Descrição#1#true##::LookUpLcfCodigoFiscalOperacao##false#false#LCF_CODIGO_FISCAL_OPERACAO#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP")]
        public string DescCfop {
            // DescCfop's EdmKey places it at DESC_CFOP through the LCF_CODIGO_FISCAL_OPERACAO
            // relation, with CodCfop as its connected field. EmitDefaultValue set to true keeps
            // the member in data-contract output even when the value is null.
            get {
                // The getter only returns the stored field; it runs no validation and raises no
                // notification, so reading has no side effects.
                return this._DescCfop;
            }
            set {
                // String != compares contents ordinally and case-sensitively. Assigning "Venda"
                // over "Venda" does nothing: no validation, no events. Assigning "venda" over
                // "Venda", or "" over null, counts as a change and runs the full sequence.
                if ((this._DescCfop != value)) {
                    // The incoming value is validated before anything is touched. If this call
                    // throws, the later lines never run, so the field keeps its old value and
                    // neither notification is raised.
                    this.ValidateProperty("DescCfop", value);
                    // The changing notice goes out while the field still holds the old value,
                    // which is why it must stay ahead of the assignment.
                    this.RaiseDataMemberChanging("DescCfop");
                    this._DescCfop = value;
                    // The changed notice follows the store, so anything it triggers that reads
                    // DescCfop sees the new value; moving it above the assignment would expose the
                    // stale one.
                    this.RaiseDataMemberChanged("DescCfop");
                }
            }
        }

        /// <summary>
        /// CFOP Exterior
        /// </summary>        
        [DataMember(Name="DescCfopExterior", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CFOP Exterior", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpIdCfopExteriorS];LookUpTitle[Seleção de (CFOP Exterior)];LookUpQuery[executeLookUpIdCfopExteriorS];LookUpFinalize[finalizeLookUpIdCfopExteriorS];LookUpDisplayColumns[{\"IdCfopExterior\" : \"Código do CFOP Exterior\", \"CodCfopExterior\" : \"Código do CFOP Exterior\", \"DescCfopExterior\" : \"CFOP Exterior\"}];LookUpColumns[{\"IdCfopExterior\" : false, \"CodCfopExterior\" : true, \"DescCfopExterior\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.DESC_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescCfopExterior#false##2500##CFOP Exterior#2#true##::LookUpIdCfopExteriorS##false#false#ID_CFOP_EXTERIOR_S#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.DESC_CFOP")]
        public string DescCfopExterior {
            // DescCfopExterior reads the same DESC_CFOP column as DescCfop but through the
            // ID_CFOP_EXTERIOR_S relation. The two therefore hold separate values, and setting one
            // never updates the other.
            get {
                return this._DescCfopExterior;
            }
            set {
                // Same guard as in DescCfop: only a value whose content differs from the current
                // one goes on to validation and notifications.
                if ((this._DescCfopExterior != value)) {
                    this.ValidateProperty("DescCfopExterior", value);
                    this.RaiseDataMemberChanging("DescCfopExterior");
                    // The store sits between the two notifications, after validation has passed.
                    // Any extra logic added here should keep that order, so the field never holds
                    // a value that failed validation.
                    this._DescCfopExterior = value;
                    this.RaiseDataMemberChanged("DescCfopExterior");
                }
            }
        }

        /// <summary>
        /// CFOP Interestadual
        /// </summary>        
        [DataMember(Name="DescCfopInterestadual", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="CFOP Interestadual", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpIdCfopInterestadualS];LookUpTitle[Seleção de (CFOP Interestadual)];LookUpQuery[executeLookUpIdCfopInterestadualS];LookUpFinalize[finalizeLookUpIdCfopInterestadualS];LookUpDisplayColumns[{\"IdCfopInterestadual\" : \"Código do CFOP Interestadual\", \"CodCfopInterestadual\" : \"Código do CFOP Interestadual\", \"DescCfopInterestadual\" : \"CFOP Interestadual\"}];LookUpColumns[{\"IdCfopInterestadual\" : false, \"CodCfopInterestadual\" : true, \"DescCfopInterestadual\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.DESC_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescCfopInterestadual#false##2500##CFOP Interestadual#2#true##::LookUpIdCfopInterestadualS##false#false#ID_CFOP_INTERESTADUAL_S#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.DESC_CFOP")]
        public string DescCfopInterestadual {
            // DescCfopInterestadual is a third independent copy of DESC_CFOP, reached through
            // ID_CFOP_INTERESTADUAL_S. Its metadata names LookUpIdCfopInterestadualS as the lookup
            // and lists code and description as the visible columns.
            get {
                return this._DescCfopInterestadual;
            }
            set {
                // Null over null, or an equal string, leaves the field and all notifications
                // untouched, so listeners are not told of a change that did not happen.
                if ((this._DescCfopInterestadual != value)) {
                    this.ValidateProperty("DescCfopInterestadual", value);
                    this.RaiseDataMemberChanging("DescCfopInterestadual");
                    // The property name is passed as a literal to the validation call and to both
                    // notifications. Renaming the property means updating all three strings, since
                    // nothing checks them at compile time.
                    this._DescCfopInterestadual = value;
                    this.RaiseDataMemberChanged("DescCfopInterestadual");
                }
            }
        }

        /// <summary>
        /// Descrição Classificação Fiscal Inicial
        /// </summary>        
        [DataMember(Name="DescClassifFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição Classificação Fiscal Inicial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodClassifFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal];LookUpTitle[Seleção de (Descrição Classificação Fiscal Inicial)];LookUpQuery[executeLookUpLcfClassifFiscal];LookUpFinalize[finalizeLookUpLcfClassifFiscal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código\", \"DescClassifFiscal\" : \"Descrição\", \"IdClassifFiscal\" : \"Id \"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescClassifFiscal#false##600##Descrição#1#true##::LookUpLcfClassifFiscal##false#false#LCF_CLASSIF_FISCAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal {
            // DescClassifFiscal is the initial fiscal-classification description, taken from
            // DESC_CLASSIF_FISCAL through LCF_CLASSIF_FISCAL. Its connected field is
            // CodClassifFiscal, and its length attribute allows 60 characters, against 250 for the
            // CFOP descriptions.
            get {
                return this._DescClassifFiscal;
            }
            set {
                // A repeated assignment from a lookup that returns the same text stops here,
                // without re-validating or notifying.
                if ((this._DescClassifFiscal != value)) {
                    this.ValidateProperty("DescClassifFiscal", value);
                    this.RaiseDataMemberChanging("DescClassifFiscal");
                    // The value is stored only after it has passed validation and the changing
                    // notice has gone out.
                    this._DescClassifFiscal = value;
                    this.RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Descrição Classificação Fiscal Final
        /// </summary>        
        [DataMember(Name="DescClassifFiscalFinal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição Classificação Fiscal Final", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodClassifFiscalFim];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal1];LookUpTitle[Seleção de (Descrição Classificação Fiscal Final)];LookUpQuery[executeLookUpLcfClassifFiscal1];LookUpFinalize[finalizeLookUpLcfClassifFiscal1];LookUpDisplayColumns[{\"CodClassifFiscalFim\" : \"Código\", \"DescClassifFiscalFinal\" : \"Descrição\", \"IdClassifFiscalFinal\" : \"Id \"}];LookUpColumns[{\"CodClassifFiscalFim\" : true, \"DescClassifFiscalFinal\" : true, \"IdClassifFiscalFinal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescClassifFiscalFinal#false##60:0##Descrição#1#true##::LookUpLcfClassifFiscal1##false#false#LCF_CLASSIF_FISCAL1#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscalFinal {
            // DescClassifFiscalFinal reads the same DESC_CLASSIF_FISCAL column through a second
            // relation, LCF_CLASSIF_FISCAL1, and pairs with CodClassifFiscalFim. The initial and
            // final descriptions are set independently; nothing here keeps them consistent with
            // each other.
            get {
                return this._DescClassifFiscalFinal;
            }
            set {
                // Example: with "Grupo A" stored, assigning "Grupo B" validates, raises changing,
                // stores "Grupo B" and raises changed. Assigning "Grupo B" again is skipped.
                if ((this._DescClassifFiscalFinal != value)) {
                    this.ValidateProperty("DescClassifFiscalFinal", value);
                    this.RaiseDataMemberChanging("DescClassifFiscalFinal");
                    this._DescClassifFiscalFinal = value;
                    // The final notice uses the same literal name as the validation call and the
                    // changing notice, so all three refer to this property.
                    this.RaiseDataMemberChanged("DescClassifFiscalFinal");
                }
            }
        }

        /// <summary>
        /// Desc Enquadramento Legal
        /// </summary>        
        [DataMember(Name="DescEnquadramentoLegal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Enquadramento Legal", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfEnquadramentoLegal];LookUpTitle[Seleção de (Desc Enquadramento Legal)];LookUpQuery[executeLookUpLcfEnquadramentoLegal];LookUpFinalize[finalizeLookUpLcfEnquadramentoLegal];LookUpDisplayColumns[{\"CodEnquadramentoLegal\" : \"Cód. de Enquadramento do IPI\", \"DescEnquadramentoLegal\" : \"Enquadramento Legal do IPI\", \"IdEnquadramentoLegal\" : \"Id Enquadramento Legal\", \"LxGrupoCst\" : \"Grupo CST\"}];LookUpColumns[{\"CodEnquadramentoLegal\" : true, \"DescEnquadramentoLegal\" : true, \"IdEnquadramentoLegal\" : false, \"LxGrupoCst\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescEnquadramentoLegal#false##0##Enquadramento Legal do IPI#1#true##::LookUpLcfEnquadramentoLegal##false#false#LCF_ENQUADRAMENTO_LEGAL#LCF_ENQUADRAMENTO_LEGAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.DESC_ENQUADRAMENTO_LEGAL")]
        public string DescEnquadramentoLegal {
            // DescEnquadramentoLegal is the only property in this class without a string-length
            // attribute. Its metadata gives Precision[0:0] and an EditBox control, and it reads
            // DESC_ENQUADRAMENTO_LEGAL through LCF_ENQUADRAMENTO_LEGAL.
            get {
                return this._DescEnquadramentoLegal;
            }
            set {
                // With no length attribute attached, the equality guard and the validation call
                // are the only steps between an incoming value and the field.
                if ((this._DescEnquadramentoLegal != value)) {
                    // A failure thrown here leaves the previous text in place, as in every other
                    // setter.
                    this.ValidateProperty("DescEnquadramentoLegal", value);
                    this.RaiseDataMemberChanging("DescEnquadramentoLegal");
                    this._DescEnquadramentoLegal = value;
                    this.RaiseDataMemberChanged("DescEnquadramentoLegal");
                }
            }
        }

        /// <summary>
        /// Descrição Finalidade Operação
        /// </summary>        
        [DataMember(Name="DescFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição  Finalidade Operação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Descrição  Finalidade Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdFinalidade\" : \"Id\", \"DescFinalidade\" : \"Descrição\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescFinalidade#false##400##Descrição#1#true##::LookUpLcfOperacaoFinalidade##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#IdFinalidade,DescFinalidade[IdFinalidade,DescFinalidade]##true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade {
            // DescFinalidade, DescFinalidadeItemFiscal and DescFinalidadeStkMov all read
            // DESC_FINALIDADE, through LCF_FINALIDADE, LCF_FINALIDADE1 and LCF_FINALIDADE2
            // respectively. Each is tied to its own Id field, so one entity carries three separate
            // purpose descriptions side by side.
            get {
                return this._DescFinalidade;
            }
            set {
                // Case matters in this guard: "Revenda" and "REVENDA" are different values and
                // trigger validation and both notifications.
                if ((this._DescFinalidade != value)) {
                    this.ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
                    // Stored after the changing notice and before the changed notice; the order
                    // matches the other setters.
                    this._DescFinalidade = value;
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }

        /// <summary>
        /// Descrição  Finalidade Item Fiscal
        /// </summary>        
        [DataMember(Name="DescFinalidadeItemFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição Finalidade Item Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidadeItemFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade1];LookUpTitle[Seleção de (Descrição Finalidade Item Fiscal)];LookUpQuery[executeLookUpLcfFinalidade1];LookUpFinalize[finalizeLookUpLcfFinalidade1];LookUpDisplayColumns[{\"IdFinalidadeItemFiscal\" : \"Id \", \"DescFinalidadeItemFiscal\" : \"Descrição\"}];LookUpColumns[{\"IdFinalidadeItemFiscal\" : true, \"DescFinalidadeItemFiscal\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescFinalidadeItemFiscal#false##400##Descrição#1#true##::LookUpLcfFinalidade1##false#false#LCF_FINALIDADE1#LCF_FINALIDADE#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE")]
        public string DescFinalidadeItemFiscal {
            // DescFinalidadeItemFiscal's metadata names IdFinalidadeItemFiscal as its connected
            // field and LookUpLcfFinalidade1 as its lookup. Its length attribute is 40, the same
            // as the other two purpose descriptions.
            get {
                return this._DescFinalidadeItemFiscal;
            }
            set {
                // Only a value whose content differs gets past this check; otherwise the setter
                // returns without any work.
                if ((this._DescFinalidadeItemFiscal != value)) {
                    this.ValidateProperty("DescFinalidadeItemFiscal", value);
                    this.RaiseDataMemberChanging("DescFinalidadeItemFiscal");
                    // Writing the field directly elsewhere in the class would bypass validation
                    // and both notifications. This setter is the path that keeps them in step.
                    this._DescFinalidadeItemFiscal = value;
                    this.RaiseDataMemberChanged("DescFinalidadeItemFiscal");
                }
            }
        }

        /// <summary>
        /// Descricao Finalidade estoque
        /// </summary>        
        [DataMember(Name="DescFinalidadeStkMov", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição Finalidade Estoque", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidadeStkMov];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade2];LookUpTitle[Seleção de (Descrição Finalidade Estoque)];LookUpQuery[executeLookUpLcfFinalidade2];LookUpFinalize[finalizeLookUpLcfFinalidade2];LookUpDisplayColumns[{\"IdFinalidadeStkMov\" : \"Id \", \"DescFinalidadeStkMov\" : \"Descrição\"}];LookUpColumns[{\"IdFinalidadeStkMov\" : true, \"DescFinalidadeStkMov\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescFinalidadeStkMov#false##400##Descrição#1#true##::LookUpLcfFinalidade2##false#false#LCF_FINALIDADE2#LCF_FINALIDADE#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE")]
        public string DescFinalidadeStkMov {
            // DescFinalidadeStkMov is the third purpose description, linked to IdFinalidadeStkMov
            // through LCF_FINALIDADE2. It is displayed as "Descrição Finalidade Estoque" with
            // Order 1, alongside the other purpose fields.
            get {
                return this._DescFinalidadeStkMov;
            }
            set {
                // Example: null stored and "Transferência" assigned gives a change; the value is
                // validated, announced, stored and announced again.
                if ((this._DescFinalidadeStkMov != value)) {
                    this.ValidateProperty("DescFinalidadeStkMov", value);
                    this.RaiseDataMemberChanging("DescFinalidadeStkMov");
                    // The assignment stays between the two notifications, so listeners see the old
                    // value before it and the new value after it.
                    this._DescFinalidadeStkMov = value;
                    this.RaiseDataMemberChanged("DescFinalidadeStkMov");
                }
            }
        }

        /// <summary>
        /// Fórmula
        /// </summary>        
        [DataMember(Name="DescFormula", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Fórmula", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFormula];LookUpTitle[Seleção de (Fórmula)];LookUpQuery[executeLookUpLcfFormula];LookUpFinalize[finalizeLookUpLcfFormula];LookUpDisplayColumns[{\"IdFormula\" : \"Id\", \"DescFormula\" : \"Descrição\"}];LookUpColumns[{\"IdFormula\" : true, \"DescFormula\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FORMULA.DESC_FORMULA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescFormula#false##100:0##Descrição#1#true##::LookUpLcfFormula##false#false#LCF_FORMULA#LCF_FORMULA#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_FORMULA.DESC_FORMULA")]
        public string DescFormula {
            // DescFormula reads DESC_FORMULA through LCF_FORMULA. Its metadata shows it in a
            // TextBox with IsEditable[false], while the Editable attribute is true, and its length
            // attribute allows 100 characters.
            get {
                return this._DescFormula;
            }
            set {
                // Whatever the metadata says about editing, an assignment through this property
                // still passes the same guard and validation as the editable fields.
                if ((this._DescFormula != value)) {
                    this.ValidateProperty("DescFormula", value);
                    this.RaiseDataMemberChanging("DescFormula");
                    this._DescFormula = value;
                    // As in every setter above, the changed notice is the last step. It is raised
                    // only when the value actually differed and passed validation.
                    this.RaiseDataMemberChanged("DescFormula");
                }
            }
        }
    }
}
