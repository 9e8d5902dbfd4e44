/*
 * Holds a flat set of values loaded through lookups from an outgoing invoice item and its related
 * tables: fiscal item, goods origin, fiscal classification, service classification, purpose,
 * operation purpose and GTIN. It is one partial part of an Entity subclass. Each property pairs a
 * typed value with attributes that drive data-contract and XML-attribute serialization, display
 * label and order, length caps, and a dotted table path in the EdmKey and FilterDataKey strings.
 * Every setter runs the same sequence: compare with the stored value, validate the incoming value
 * by name, raise a changing notice, store it, then raise a changed notice.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;


    /// <summary>
    /// Esta é a entidade do ponto de função Observação Fisco item do tipo Composição Pai (Agrupadora Filha).
    /// </summary>
    public partial class LnfNotaFiscalItemObsFiscoContParentComposition : Entity
    {
        #region Metadados

        #region CodItemFiscal

        /// <summary>
        /// Modelo: Código Item Fiscal, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Código do Item Fiscal", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        public string CodItemFiscal
        {
            // Returns the backing field as stored; no lookup, trimming or formatting happens on
            // read, so a value that was never set comes back as null.
            get { return _CodItemFiscal; }
            set
            {
                // Strings compare by value here, so assigning "A1" over "A1" skips validation and
                // both notices, and null over null is skipped too, while null over an empty string
                // counts as a change.
                if(_CodItemFiscal != value)
                {
                    // Validation gets the incoming value while the old one is still stored, and it
                    // runs before any listener hears of the change.
                    this.ValidateProperty("CodItemFiscal", value);
                    // The changing notice fires before the field is written, so a handler reading
                    // the getter at this point still sees the old value.
                    RaiseDataMemberChanging("CodItemFiscal");
                    _CodItemFiscal = value;
                    // Raised only after the write, so handlers of this notice read the new value;
                    // the name string is a literal copy of the property name and must be edited by
                    // hand if the property is renamed.
                    RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }

        #endregion

        #region CodOrigemMercadoria

        /// <summary>
        /// Modelo: LcfOrigemMercadoria.CodOrigemMercadoria, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [DataMember(Name = "CodOrigemMercadoria", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Cód. Origem Mercadoria", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(5)]
        public string CodOrigemMercadoria
        {
            // This is a required data-contract member, so under DataContractSerializer rules an
            // incoming payload that lacks it fails to deserialize rather than leaving it null.
            get { return _CodOrigemMercadoria; }
            set
            {
                // The 5-character cap sits in the attribute above; this comparison and the
                // assignment below apply no length check of their own beyond what ValidateProperty
                // does.
                if(_CodOrigemMercadoria != value)
                {
                    this.ValidateProperty("CodOrigemMercadoria", value);
                    // Sent under the same literal name used for validation, so both calls refer to
                    // one property and must change together.
                    RaiseDataMemberChanging("CodOrigemMercadoria");
                    _CodOrigemMercadoria = value;
                    RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }

        #endregion

        #region DescClassifFiscal

        /// <summary>
        /// Modelo: LcfClassifFiscal.DescClassifFiscal, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdClassifFiscal];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [DataMember(Name = "DescClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "NCM", Order = 3, AutoGenerateField = true, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        public string DescClassifFiscal
        {
            // Shown under the display label NCM with display order 3, although the stored value is
            // a description text of up to 60 characters.
            get { return _DescClassifFiscal; }
            set
            {
                // Equal descriptions short-circuit here, so reloading the same lookup text raises
                // no notices and triggers no validation.
                if(_DescClassifFiscal != value)
                {
                    this.ValidateProperty("DescClassifFiscal", value);
                    RaiseDataMemberChanging("DescClassifFiscal");
                    // The field is written between the two notices and nowhere else in this
                    // setter, which keeps the changing and changed pair balanced for each accepted
                    // value.
                    _DescClassifFiscal = value;
                    RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }

        #endregion

        #region DescClassifFiscalServ

        /// <summary>
        /// Modelo: LcfClassifFiscalServico.DescClassifFiscal, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdClassificacaoServico];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
        [DataMember(Name = "DescClassifFiscalServ", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Desc Classif Fiscal Servico", Order = 3, AutoGenerateField = false, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL")]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        public string DescClassifFiscalServ
        {
            // AutoGenerateField is false on this property, so an interface that builds fields from
            // the display attributes does not produce a field for it, while serialization still
            // carries it.
            get { return _DescClassifFiscalServ; }
            set
            {
                // Null is a normal value here, since the functional point string marks it as
                // nullable and the data contract does not require it.
                if(_DescClassifFiscalServ != value)
                {
                    this.ValidateProperty("DescClassifFiscalServ", value);
                    RaiseDataMemberChanging("DescClassifFiscalServ");
                    _DescClassifFiscalServ = value;
                    RaiseDataMemberChanged("DescClassifFiscalServ");
                }
            }
        }

        #endregion

        #region DescFinalidade

        /// <summary>
        /// Modelo: LcfFinalidade.DescFinalidade, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [DataMember(Name = "DescFinalidade", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Finalidade", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.DESC_FINALIDADE")]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(40)]
        public string DescFinalidade
        {
            // Capped at 40 characters, the shortest description on this type, and marked required
            // in the data contract.
            get { return _DescFinalidade; }
            set
            {
                // Like the other strings, a repeated assignment of the same text is a no-op, so
                // the notices below fire once per real change.
                if(_DescFinalidade != value)
                {
                    this.ValidateProperty("DescFinalidade", value);
                    RaiseDataMemberChanging("DescFinalidade");
                    _DescFinalidade = value;
                    RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }

        #endregion

        #region DescItemFiscal

        /// <summary>
        /// Modelo: Descrição Item Fiscal, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [DataMember(Name = "DescItemFiscal", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Item Fiscal", Order = 2, AutoGenerateField = true, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL")]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        public string DescItemFiscal
        {
            // At 120 characters this is the longest text on the type; it is required in the data
            // contract and labelled Item Fiscal with display order 2.
            get { return _DescItemFiscal; }
            set
            {
                if(_DescItemFiscal != value)
                {
                    // The 120-character cap comes from the attribute, so a longer value reaches
                    // this call unchanged and any rejection depends on how ValidateProperty reads
                    // that attribute.
                    this.ValidateProperty("DescItemFiscal", value);
                    RaiseDataMemberChanging("DescItemFiscal");
                    _DescItemFiscal = value;
                    RaiseDataMemberChanged("DescItemFiscal");
                }
            }
        }

        #endregion

        #region DescOperacaoFinalidade

        /// <summary>
        /// Modelo: LcfOperacaoFinalidade.DescOperacaoFinalidade, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [DataMember(Name = "DescOperacaoFinalidade", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Finalidade da Operação", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        public string DescOperacaoFinalidade
        {
            // Returns the operation-purpose description; its functional point string names
            // IdOperacaoFinalidade as the connected field, but no setter here writes that field.
            get { return _DescOperacaoFinalidade; }
            set
            {
                // Only a different value passes; the same text assigned twice raises one pair of
                // notices, not two.
                if(_DescOperacaoFinalidade != value)
                {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
                    // Stored after the changing notice, so a listener to that notice that reads
                    // this property still gets the previous text.
                    _DescOperacaoFinalidade = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        #endregion

        #region DescOrigemMercadoria

        /// <summary>
        /// Modelo: LcfOrigemMercadoria.DescOrigemMercadoria, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [DataMember(Name = "DescOrigemMercadoria", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Origem Mercadoria", Order = 2, AutoGenerateField = true, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        public string DescOrigemMercadoria
        {
            // Required in the data contract and capped at 60 characters; its 5-character code
            // counterpart is CodOrigemMercadoria, and each setter changes only its own field.
            get { return _DescOrigemMercadoria; }
            set
            {
                // Setting the description does not touch the origin code, so a caller that changes
                // one must also set the other to keep them consistent.
                if(_DescOrigemMercadoria != value)
                {
                    this.ValidateProperty("DescOrigemMercadoria", value);
                    RaiseDataMemberChanging("DescOrigemMercadoria");
                    _DescOrigemMercadoria = value;
                    RaiseDataMemberChanged("DescOrigemMercadoria");
                }
            }
        }

        #endregion

        #region Gtin

        /// <summary>
        /// Modelo: Gtin, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN];IsMeasure[false]")]
        [DataMember(Name = "Gtin", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Gtin", Order = 3, AutoGenerateField = true, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN")]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        public string Gtin
        {
            // Unlike the lookup-based properties, its functional point string uses a plain TextBox
            // object class; the value is a free string of up to 20 characters.
            get { return _Gtin; }
            set
            {
                // As an XML attribute, a null value here is left out of XmlSerializer output,
                // while a non-null empty string is written as an empty attribute.
                if(_Gtin != value)
                {
                    this.ValidateProperty("Gtin", value);
                    RaiseDataMemberChanging("Gtin");
                    _Gtin = value;
                    RaiseDataMemberChanged("Gtin");
                }
            }
        }

        #endregion

        #region IdClassifFiscalServicoMun

        /// <summary>
        /// Modelo: Id Classif Fiscal Servico Mun, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN];IsMeasure[false]")]
        [DataMember(Name = "IdClassifFiscalServicoMun", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Id Classif Fiscal Servico Mun", Order = 2, AutoGenerateField = false, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN")]
        [EditableAttribute(true)]
        public Nullable<short> IdClassifFiscalServicoMun
        {
            // A nullable short with no length attribute, so its range is that of short, -32768 to
            // 32767, or null.
            get { return _IdClassifFiscalServicoMun; }
            set
            {
                // Lifted comparison on a nullable: null versus null is equal and skipped, but null
                // versus 0 is unequal, so setting 0 on an unset value runs the full path.
                if(_IdClassifFiscalServicoMun != value)
                {
                    this.ValidateProperty("IdClassifFiscalServicoMun", value);
                    RaiseDataMemberChanging("IdClassifFiscalServicoMun");
                    _IdClassifFiscalServicoMun = value;
                    // The changed notice carries only the name, not the value, so listeners
                    // re-read the getter to learn that it is now, say, 0 or null.
                    RaiseDataMemberChanged("IdClassifFiscalServicoMun");
                }
            }
        }

        #endregion

        #region IdFinalidade

        /// <summary>
        /// Modelo: LcfFinalidade.IdFinalidade, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [DataMember(Name = "IdFinalidade", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Cód. Finalidade", Order = 2, AutoGenerateField = true, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_FINALIDADE.ID_FINALIDADE")]
        [EditableAttribute(true)]
        public short IdFinalidade
        {
            // A plain short defaults to 0 before any assignment, so an unset entity reports 0
            // rather than null.
            get { return _IdFinalidade; }
            set
            {
                // Assigning 0 to a fresh entity is skipped here because it already equals the
                // default, so no validation or notices occur for that first write.
                if(_IdFinalidade != value)
                {
                    this.ValidateProperty("IdFinalidade", value);
                    RaiseDataMemberChanging("IdFinalidade");
                    // Required and emitted even at its default, so the data contract always writes
                    // this member, and a value of 0 is sent explicitly.
                    _IdFinalidade = value;
                    RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }

        #endregion

        #region IdItemFiscal

        /// <summary>
        /// Modelo: Código Item Fiscal, Tipo do campo: Carregado por lookup.
        /// </summary>

        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_SAIDA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
        [DataMember(Name = "IdItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Description = "", GroupName = "", Name = "Id Item Fiscal", Order = 6, AutoGenerateField = true, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL")]
        [EditableAttribute(true)]
        public Nullable<int> IdItemFiscal
        {
            // A nullable int shown with display order 6, the highest order on this type, and
            // labelled Id Item Fiscal.
            get { return _IdItemFiscal; }
            set
            {
                // Null and a number never compare equal, so clearing the value to null after it
                // held, say, 42 runs validation and both notices.
                if(_IdItemFiscal != value)
                {
                    this.ValidateProperty("IdItemFiscal", value);
                    RaiseDataMemberChanging("IdItemFiscal");
                    _IdItemFiscal = value;
                    // Like every setter here, this raises the changed notice only after the write
                    // and only for a real change, so a caller can rely on one notice per distinct
                    // value.
                    RaiseDataMemberChanged("IdItemFiscal");
                }
            }
        }

        #endregion

        #endregion
    }
}
