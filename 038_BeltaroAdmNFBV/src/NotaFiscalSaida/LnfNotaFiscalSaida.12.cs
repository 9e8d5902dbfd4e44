/*
 * Adds ten data properties to the LnfNotaFiscalSaida entity. Each wraps a private backing field
 * and carries attributes for data-contract and XML serialization, generated display, and the
 * framework's FunctionalPoint and publication metadata, which feed lookups, filters and
 * table-column mapping. Every getter returns its field as is. Every setter follows one fixed
 * sequence: it compares the incoming value with the stored one, and only when they differ does it
 * call ValidateProperty, raise the changing notification, store the value, and raise the changed
 * notification. Assigning an equal value therefore leaves the entity untouched and silent.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
public  partial class LnfNotaFiscalSaida : global::Beltaro.Data.Entity
{
#region Properties
        /// <summary>
        /// This property is a nullable short because its metadata declares IsNull[true]. It renders
        /// as a combo box bound to the LX_FINALIDADE_EMISSAO_NF domain. It can also be filled
        /// through the LookUpLcfOperacaoFinalidade lookup, whose publication info lists column
        /// mappings (DescOperacao, IdFinalidade, DescFinalidade, IdOperacao, IndicaProduto,
        /// IndicaItemFiscal) for the chosen row. Display Order 9 positions it among the other
        /// ordered fields in generated forms.
        /// </summary>
        [DataMember(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Order = 9, Name = "Finalidade de Emissão", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai"+
"nName[LX_FINALIDADE_EMISSAO_NF];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrienta"+
"tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];Mas"+
"kType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Finalidade de Em"+
"issão)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];Loo"+
"kUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Oper"+
"ação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFina"+
"nceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"Ind"+
"icaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperac"+
"aoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : f"+
"alse, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey["+
"LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Byte#LxFinalidadeEmissaoNf#false##30#LX_FINALIDADE_EMISSAO_NF#Lx Finalidade Emissao Nf#8"+
"#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERAC"+
"AO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOpera"+
"cao,IdOperacao]#IdOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFina"+
"lidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade"+
"[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaPr"+
"oduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=I"+
"dFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=Indic"+
"aItemFiscal];IndicaComplementar[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,"+
"IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOper"+
"acao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=Indi"+
"caProduto,IndicaItemFiscal=IndicaItemFiscal]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF")]
public System.Nullable<short> LxFinalidadeEmissaoNf
        {
            // The getter reads the backing field directly, with no validation or notification, so
            // reading never alters entity state.
            get
            {
                return _LxFinalidadeEmissaoNf;
            }
            set
            {
                // This uses the lifted comparison on Nullable<short>. Null against null counts as
                // equal and does nothing. Null against 3, or 3 against null, counts as a change.
                // Setting 2 while 2 is stored skips validation and both notifications.
                if (_LxFinalidadeEmissaoNf != value)
                {
                    // Validation receives the candidate value while the field still holds the old
                    // one, and it runs ahead of both notifications.
                    ValidateProperty("LxFinalidadeEmissaoNf", value);
                    // This is raised before the assignment, so a handler reading the property at
                    // this point still gets the previous value.
                    RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    _LxFinalidadeEmissaoNf = value;
                    // This is raised after the assignment, so handlers see the new value. Keeping
                    // changing, store, changed in this order is what lets listeners observe both
                    // the before and after states.
                    RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }
        /// <summary>
        /// This is a nullable text-box string capped at 60 characters, by BeltaroStringLength and
        /// by Precision[60:0] in the metadata. Display Order 14 places it after LocalDespacho
        /// (Order 13) wherever generated layouts sort by Display.Order.
        /// </summary>
        [DataMember(Name = "LocalEmbarque", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Order = 14, Name = "Local de Embarque", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain"+
"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySeq"+
"uence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"+
"se];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LOCAL_EMBARQUE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.LOCAL_EMBARQUE")]
public string LocalEmbarque
        {
            get
            {
                // The stored string is returned as is; null comes back as null, not as an empty
                // string.
                return _LocalEmbarque;
            }
            set
            {
                // String inequality compares characters, not references. A different string
                // instance with the same text raises nothing. Null against "" counts as a change
                // and goes through validation.
                if (_LocalEmbarque != value)
                {
                    // The 60-character limit from BeltaroStringLength is expected to be checked
                    // here, before the value is stored.
                    ValidateProperty("LocalEmbarque", value);
                    RaiseDataMemberChanging("LocalEmbarque");
                    // The field is assigned only after validation and the changing notification,
                    // matching the order used by every other setter here.
                    _LocalEmbarque = value;
                    RaiseDataMemberChanged("LocalEmbarque");
                }
            }
        }
        /// <summary>
        /// This mirrors LocalEmbarque: same 60-character cap, nullable text box, and filter key on
        /// its own LOCAL_DESPACHO column. Its only differences are the Display Order and the column
        /// it maps to.
        /// </summary>
        [DataMember(Name = "LocalDespacho", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Order = 13, Name = "Local de Despacho", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain"+
"Name[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySeq"+
"uence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal"+
"se];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LOCAL_DESPACHO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.LOCAL_DESPACHO")]
public string LocalDespacho
        {
            get
            {
                return _LocalDespacho;
            }
            set
            {
                // The same character-based comparison applies. Setting "Porto" over an equal
                // "Porto" leaves the entity silent.
                if (_LocalDespacho != value)
                {
                    ValidateProperty("LocalDespacho", value);
                    RaiseDataMemberChanging("LocalDespacho");
                    // Because the setter stores the reference it receives, later reads return that
                    // same string.
                    _LocalDespacho = value;
                    RaiseDataMemberChanged("LocalDespacho");
                }
            }
        }
        /// <summary>
        /// IsRequired = true makes DataContractSerializer demand this member when deserializing.
        /// EmitDefaultValue = true writes it even when false. AutoGenerateField = false with an
        /// empty Name keeps it out of generated forms. The metadata marks it non-editable and
        /// excluded as a filter, and it carries EdmKey "false" rather than a table-column path.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaProcessaNota", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Order = 0, Name = "", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai"+
"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"+
"quence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr"+
"ue];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="false")]
public bool IndicaProcessaNota
        {
            get
            {
                return _IndicaProcessaNota;
            }
            set
            {
                // For a bool, the guard makes repeated assignments of the current value no-ops.
                // Only an actual flip, false to true or true to false, reaches validation and the
                // notifications.
                if (_IndicaProcessaNota != value)
                {
                    ValidateProperty("IndicaProcessaNota", value);
                    RaiseDataMemberChanging("IndicaProcessaNota");
                    // The new flag is stored between the two notifications, so handlers on either
                    // side see consistent before and after values.
                    _IndicaProcessaNota = value;
                    RaiseDataMemberChanged("IndicaProcessaNota");
                }
            }
        }
        /// <summary>
        /// This is a non-nullable short, required in data contracts and declared IsNull[false],
        /// rendered as a combo box bound to LX_INDICADOR_PRESENCA. A new instance holds 0. Because
        /// 0 then equals the stored value, a first assignment of 0 raises no validation or
        /// notifications, while assigning 1 does.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Order = 12, Name = "Indicador de Presença", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai"+
"nName[LX_INDICADOR_PRESENCA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientatio"+
"n[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskTy"+
"pe[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_PRESENCA")]
public short LxIndicadorPresenca
        {
            get
            {
                return _LxIndicadorPresenca;
            }
            set
            {
                // A plain short comparison is used; there is no null case for this field.
                if (_LxIndicadorPresenca != value)
                {
                    ValidateProperty("LxIndicadorPresenca", value);
                    RaiseDataMemberChanging("LxIndicadorPresenca");
                    _LxIndicadorPresenca = value;
                    RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }
        /// <summary>
        /// This is a non-editable, non-generated checkbox flag. Its filter key walks
        /// LCF_OPERACAO_FINALIDADE to LCF_FINALIDADE to INDICA_PRODUTO, so filtering on it reaches
        /// the related finalidade row rather than a column of this table. The same
        /// LookUpLcfOperacaoFinalidade lookup used by LxFinalidadeEmissaoNf lists IndicaProduto
        /// among its mapped columns.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaProduto", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Order = 7, Name = "Indica Produto", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai"+
"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"+
"quence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f"+
"alse];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Indica Produto)];LookUpQuery[executeLookUpL"+
"cfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalida"+
"de\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalid"+
"ade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Compl"+
"ementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fisc"+
"al\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFin"+
"alidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto"+
"\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO];"+
"IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Boolean#IndicaProduto#false##0##Indica Produto#9#true##::LookUpLcfOperacaoFinalidade#"+
"Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#L"+
"inx.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#IdOperacaoFinalidade[Desc"+
"Operacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProdut"+
"o=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade="+
"IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=Indi"+
"caItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,I"+
"dOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaComplementar[DescOperac"+
"ao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=Indica"+
"Produto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOperacao=DescOperacao,IdFinalidade=IdFinalida"+
"de,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFisc"+
"al]#true#false", EdmKey="LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_PRODUTO")]
public bool IndicaProduto
        {
            get
            {
                return _IndicaProduto;
            }
            set
            {
                // A change coming from the lookup or from code goes through the same guard. If the
                // lookup supplies the value already stored, no notification is raised.
                if (_IndicaProduto != value)
                {
                    ValidateProperty("IndicaProduto", value);
                    RaiseDataMemberChanging("IndicaProduto");
                    _IndicaProduto = value;
                    RaiseDataMemberChanged("IndicaProduto");
                }
            }
        }
        /// <summary>
        /// This shares IndicaProcessaNota's metadata shape: required in data contracts, hidden from
        /// generated forms, non-editable, excluded as a filter, and carrying EdmKey "false".
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaNotaEspelho", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Order = 0, Name = "", Description = "", AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai"+
"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"+
"quence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr"+
"ue];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="false")]
public bool IndicaNotaEspelho
        {
            get
            {
                return _IndicaNotaEspelho;
            }
            set
            {
                // As with the other bools, only a real change of the flag proceeds past this
                // check.
                if (_IndicaNotaEspelho != value)
                {
                    ValidateProperty("IndicaNotaEspelho", value);
                    RaiseDataMemberChanging("IndicaNotaEspelho");
                    _IndicaNotaEspelho = value;
                    RaiseDataMemberChanged("IndicaNotaEspelho");
                }
            }
        }
        /// <summary>
        /// Unlike the two hidden flags, this one is generated, editable as a checkbox, mapped to
        /// the INDICA_NF_INTEGRADA column, and usable as a filter. It shares Display Order 7 with
        /// IndicaProduto, so their relative position is not fixed by Order alone.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaNfIntegrada", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Order = 7, Name = "Indica Nf Integrada", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai"+
"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySe"+
"quence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f"+
"alse];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.INDICA_NF_INTEGRADA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.INDICA_NF_INTEGRADA")]
public bool IndicaNfIntegrada
        {
            get
            {
                return _IndicaNfIntegrada;
            }
            set
            {
                if (_IndicaNfIntegrada != value)
                {
                    // Validation is called under this property's own name, so validators keyed by
                    // name see only this field's candidate value.
                    ValidateProperty("IndicaNfIntegrada", value);
                    RaiseDataMemberChanging("IndicaNfIntegrada");
                    _IndicaNfIntegrada = value;
                    RaiseDataMemberChanged("IndicaNfIntegrada");
                }
            }
        }
        /// <summary>
        /// This is a nullable short combo box on the LX_INDICADOR_FORMA_PGTO domain. The metadata
        /// marks it non-editable and excluded as a filter. The DefaultValue entry lives only in
        /// that metadata: the setter never substitutes it, so assigning null stores null.
        /// </summary>
        [DataMember(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Order = 0, Name = "Lx Indicador Forma Pgto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai"+
"nName[LX_INDICADOR_FORMA_PGTO];KpiName[];KpiRelatedAttribute[];DefaultValue[100];DataFormatString[];OrderByOrien"+
"tation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];Ma"+
"skType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_FORMA_PGTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_FORMA_PGTO")]
public System.Nullable<short> LxIndicadorFormaPgto
        {
            get
            {
                return _LxIndicadorFormaPgto;
            }
            set
            {
                // A null-to-null assignment is treated as equal and skipped. Any move between null
                // and a number, in either direction, is processed.
                if (_LxIndicadorFormaPgto != value)
                {
                    ValidateProperty("LxIndicadorFormaPgto", value);
                    RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    _LxIndicadorFormaPgto = value;
                    // The changed notification fires only on an actual change, so listeners never
                    // see a notification for an unchanged payment indicator.
                    RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }
        /// <summary>
        /// This is a nullable, editable combo box on the LX_INDICADOR_INTERMEDIADOR domain,
        /// filterable by its own column. Display Order 18 is the highest Order among the properties
        /// in this part, so generated forms sorting by Order show it after them.
        /// </summary>
        [DataMember(Name = "LxIndicadorIntermediador", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Order = 18, Name = "Indicador Intermediador", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain"+
"Name[LX_INDICADOR_INTERMEDIADOR];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrient"+
"ation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];Mas"+
"kType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_INTERMEDIADOR")]
public System.Nullable<short> LxIndicadorIntermediador
        {
            get
            {
                return _LxIndicadorIntermediador;
            }
            set
            {
                // This follows the same lifted comparison as the other nullable shorts. Replacing
                // 1 with 1 does nothing, and replacing 1 with null runs the full sequence.
                if (_LxIndicadorIntermediador != value)
                {
                    ValidateProperty("LxIndicadorIntermediador", value);
                    RaiseDataMemberChanging("LxIndicadorIntermediador");
                    // The value is stored only after validation and the changing notification,
                    // keeping this setter's order identical to the others.
                    _LxIndicadorIntermediador = value;
                    RaiseDataMemberChanged("LxIndicadorIntermediador");
                }
            }
        }
#endregion
}
}
