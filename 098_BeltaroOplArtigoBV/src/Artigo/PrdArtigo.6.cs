/*
 * Adds ten nullable description strings to the article entity, holding display text for related
 * records: fiscal classification, purpose, grade, economic group, goods origin, the grade
 * attribute summary and four variant-level attribute summaries. Each property reads a private
 * field and writes through one shared pattern: return if the value is equal, validate, raise the
 * changing notification, store, then raise the changed notification. The attributes feed
 * serialization through DataMember names and XML attributes, set the length limit, and carry the
 * screen metadata string that picks the control, lookup and filter key.
 */
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo {
    public partial class PrdArtigo : Entity {
        /// <summary>
        /// Limited to 60 characters and shown as a lookup text box. The
        /// LookUpLcfClassificacaoFiscalArtigo lookup reads LCF_CLASSIFICACAO_FISCAL and shows the
        /// code and description, while IdClassifFiscal stays hidden because its LookUpColumns entry
        /// is false. ExcludedAsFilter is true, the filter key is empty and the EdmKey is an empty
        /// quoted string.
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name="DescClassifFiscal", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfClassificacaoFiscalArtigo];LookUpTitle[Seleção de (Classificação Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscalArtigo];LookUpFinalize[finalizeLookUpLcfClassificacaoFiscalArtigo];LookUpDisplayColumns[{\"IdClassifFiscal\" : \"Id Classif Fiscal\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"IdClassifFiscal\" : false, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscal#false##350##Classificação Fiscal#2#true##::LookUpLcfClassificacaoFiscalArtigo##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="Classificação Fiscal", Order=0, ResourceType=null, Description="", AutoGenerateField=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescClassifFiscal
        {
            get
            {
                return this._DescClassifFiscal;
            }
            set
            {
                // String != compares contents, so the setter returns without validation or
                // notifications when the new value is equal. That covers a different instance with
                // the same characters and null assigned over null.
                if ((this._DescClassifFiscal != value))
                {
                    // Validation runs on the incoming value before either notification and before
                    // the field is written.
                    this.ValidateProperty("DescClassifFiscal", value);
                    // Changing is raised while the field still holds the old value, so a listener
                    // reading the property then sees the old text; changed follows the store, so
                    // it then sees the new text.
                    this.RaiseDataMemberChanging("DescClassifFiscal");
                    this._DescClassifFiscal = value;
                    this.RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }
        
        /// <summary>
        /// Capped at 40 characters, unlike the 60 of the other descriptions here. Rendered as a
        /// combo box fed by LookUpLcfFinalidadeArtigo over LCF_FINALIDADE, with both IdFinalidade
        /// and DescFinalidade shown. It is excluded as a filter.
        /// </summary>
        [BeltaroStringLength(40)]
        [DataMember(Name="DescFinalidade", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfFinalidadeArtigo];LookUpTitle[Seleção de (Finalidade)];LookUpQuery[executeLookUpLcfFinalidadeArtigo];LookUpFinalize[finalizeLookUpLcfFinalidadeArtigo];LookUpDisplayColumns[{\"IdFinalidade\" : \"Código da  Finalidade\", \"DescFinalidade\" : \"Finalidade\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "System.String#DescFinalidade#false##40:0##Finalidade#1#true##::LookUpLcfFinalidadeArtigo##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="Finalidade", Order=0, ResourceType=null, Description="", AutoGenerateField=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescFinalidade
        {
            get
            {
                return this._DescFinalidade;
            }
            set
            {
                // Setting the same text twice in a row runs validation and both notifications only
                // on the first assignment.
                if ((this._DescFinalidade != value))
                {
                    this.ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
                    // The field is written only between the two notifications, the same order
                    // every setter in this class keeps.
                    this._DescFinalidade = value;
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Lookup text box over PRD_GRADE through LookUpPrdGrade, at display order 1. It is the
        /// only lookup here whose LookUpInfo names IdAtributoDefinicaoGrade. Unlike the fiscal
        /// descriptions it is not excluded as a filter; its filter key and EdmKey are both
        /// PRD_ARTIGO.PRD_GRADE.DESC_GRADE.
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name="DescGrade", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdGrade];LookUpTitle[Seleção de (Grade)];LookUpQuery[executeLookUpPrdGrade];LookUpFinalize[finalizeLookUpPrdGrade];LookUpDisplayColumns[{\"IdGrade\" : \"Código da  Grade\", \"DescGrade\" : \"Grade\"}];LookUpColumns[{\"IdGrade\" : true, \"DescGrade\" : true}];FilterDataKey[PRD_ARTIGO.PRD_GRADE.DESC_GRADE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "PRD_ARTIGO.PRD_GRADE.DESC_GRADE", IsSuggestion = false, LookUpInfo = "System.String#DescGrade#false##600##Grade#1#true##::LookUpPrdGrade##false#true#PRD_GRADE#PRD_GRADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdAtributoDefinicaoGrade[IdAtributoDefinicaoGrade]#IdGrade[IdAtributoDefinicaoGrade=IdAtributoDefinicaoGrade];DescGrade[IdAtributoDefinicaoGrade=IdAtributoDefinicaoGrade]#true#false")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="Grade", Order=1, ResourceType=null, Description="", AutoGenerateField=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescGrade
        {
            get
            {
                return this._DescGrade;
            }
            set
            {
                if ((this._DescGrade != value))
                {
                    this.ValidateProperty("DescGrade", value);
                    this.RaiseDataMemberChanging("DescGrade");
                    // Only the description text is stored; the setter changes no other member of
                    // the article.
                    this._DescGrade = value;
                    this.RaiseDataMemberChanged("DescGrade");
                }
            }
        }

        /// <summary>
        /// Rendered as a plain text box and marked IsEditable[false] in the functional point
        /// string, while lookup names for TbcGrupoEconomico are still listed. It can be filtered
        /// through PRD_ARTIGO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO.
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name="DescGrupoEconomico", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Descrição Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[PRD_ARTIGO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "PRD_ARTIGO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##60:0##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="Descrição Grupo Econômico", Order=1, ResourceType=null, Description="", AutoGenerateField=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // Because of this guard, copying the same group description into the article again
                // causes no validation and no change events.
                if ((this._DescGrupoEconomico != value))
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        /// <summary>
        /// Combo box fed by LookUpLcfOrigemMercadoriaArtigo over LCF_ORIGEM_MERCADORIA, limited to
        /// 60 characters, showing code and description with IdOrigemMercadoria hidden. Like the
        /// fiscal classification, it is excluded as a filter and has an empty quoted EdmKey.
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name="DescOrigemMercadoria", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfOrigemMercadoriaArtigo];LookUpTitle[Seleção de (Origem da Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoriaArtigo];LookUpFinalize[finalizeLookUpLcfOrigemMercadoriaArtigo];LookUpDisplayColumns[{\"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"CodOrigemMercadoria\" : \"Código da Origem da Mercadoria\", \"DescOrigemMercadoria\" : \"Origem da Mercadoria\"}];LookUpColumns[{\"IdOrigemMercadoria\" : false, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "\"\"", IsSuggestion = false, LookUpInfo = "System.String#DescOrigemMercadoria#false##60:0##Origem da Mercadoria#2#true##::LookUpLcfOrigemMercadoriaArtigo##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="Origem da Mercadoria", Order=0, ResourceType=null, Description="", AutoGenerateField=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescOrigemMercadoria
        {
            get
            {
                return this._DescOrigemMercadoria;
            }
            set
            {
                if ((this._DescOrigemMercadoria != value))
                {
                    // As in the other setters, validation comes before the changing notification,
                    // so the notifications follow only after the value has gone through that call.
                    this.ValidateProperty("DescOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("DescOrigemMercadoria");
                    this._DescOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("DescOrigemMercadoria");
                }
            }
        }
        
        /// <summary>
        /// Summary text of the grade's attribute definition. It is a text box with no lookup (its
        /// LookUpInfo is empty) and is marked IsEditable[false] in the functional point string. It
        /// is filtered through PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO
        /// and placed at display order 4.
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name="DescResumidaAtributoGrade", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="Desc Resumida Atributo", Order=4, ResourceType=null, Description="", AutoGenerateField=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescResumidaAtributoGrade
        {
            get
            {
                return this._DescResumidaAtributoGrade;
            }
            set
            {
                // An equal value returns at once; for example, assigning the text the field
                // already holds leaves the entity without any changing or changed event.
                if ((this._DescResumidaAtributoGrade != value))
                {
                    this.ValidateProperty("DescResumidaAtributoGrade", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoGrade");
                    this._DescResumidaAtributoGrade = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributoGrade");
                }
            }
        }
        
        /// <summary>
        /// First of four parallel summaries, one per variant class level. Apart from their names,
        /// Valor1 to Valor4 differ only in the level inside the filter key and EdmKey,
        /// PRD_CLASSE_VARIANTE_NIVEL1 through NIVEL4. All four are non-editable text boxes with no
        /// lookup, limited to 60 characters.
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name="DescResumidaAtributoValor1", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="Desc Resumida Atributo1", Order=4, ResourceType=null, Description="", AutoGenerateField=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescResumidaAtributoValor1
        {
            get
            {
                return this._DescResumidaAtributoValor1;
            }
            set
            {
                // Same equality guard as the grade summary, so repeated writes of one text cost a
                // single validation.
                if ((this._DescResumidaAtributoValor1 != value))
                {
                    this.ValidateProperty("DescResumidaAtributoValor1", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoValor1");
                    this._DescResumidaAtributoValor1 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributoValor1");
                }
            }
        }
        
        /// <summary>
        /// Second-level summary, keyed through PRD_CLASSE_VARIANTE_NIVEL2, with the same limit,
        /// control and display order 4 as the first level.
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name="DescResumidaAtributoValor2", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="Desc Resumida Atributo1", Order=4, ResourceType=null, Description="", AutoGenerateField=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescResumidaAtributoValor2
        {
            get
            {
                return this._DescResumidaAtributoValor2;
            }
            set
            {
                if ((this._DescResumidaAtributoValor2 != value))
                {
                    // Validation receives the property name as a string, so renaming the property
                    // without this literal would validate under the old name.
                    this.ValidateProperty("DescResumidaAtributoValor2", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoValor2");
                    this._DescResumidaAtributoValor2 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributoValor2");
                }
            }
        }
        
        /// <summary>
        /// Third-level summary, keyed through PRD_CLASSE_VARIANTE_NIVEL3; otherwise it matches the
        /// other level summaries attribute for attribute.
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name="DescResumidaAtributoValor3", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="Desc Resumida Atributo1", Order=4, ResourceType=null, Description="", AutoGenerateField=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescResumidaAtributoValor3
        {
            get
            {
                return this._DescResumidaAtributoValor3;
            }
            set
            {
                if ((this._DescResumidaAtributoValor3 != value))
                {
                    // Validation sees the new value before the field changes; the old text stays
                    // in place until after the changing notification.
                    this.ValidateProperty("DescResumidaAtributoValor3", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoValor3");
                    this._DescResumidaAtributoValor3 = value;
                    this.RaiseDataMemberChanged("DescResumidaAtributoValor3");
                }
            }
        }
        
        /// <summary>
        /// Fourth and last level summary, keyed through PRD_CLASSE_VARIANTE_NIVEL4. No fifth level
        /// exists in this class.
        /// </summary>
        [BeltaroStringLength(60)]
        [DataMember(Name="DescResumidaAtributoValor4", EmitDefaultValue=true)]
        [FunctionalPointAttribute("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", IsSuggestion = false, LookUpInfo = "")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(GroupName="", Name="Desc Resumida Atributo1", Order=4, ResourceType=null, Description="", AutoGenerateField=true)]
        [System.Xml.Serialization.XmlAttribute()]
        public string DescResumidaAtributoValor4
        {
            get
            {
                return this._DescResumidaAtributoValor4;
            }
            set
            {
                if ((this._DescResumidaAtributoValor4 != value))
                {
                    // The name passed to validation and to both notifications must match the
                    // property name, as in every other setter here.
                    this.ValidateProperty("DescResumidaAtributoValor4", value);
                    this.RaiseDataMemberChanging("DescResumidaAtributoValor4");
                    this._DescResumidaAtributoValor4 = value;
                    // Raised only after the new text is stored, so any handler reading
                    // DescResumidaAtributoValor4 here gets the updated value.
                    this.RaiseDataMemberChanged("DescResumidaAtributoValor4");
                }
            }
        }
    }
}
