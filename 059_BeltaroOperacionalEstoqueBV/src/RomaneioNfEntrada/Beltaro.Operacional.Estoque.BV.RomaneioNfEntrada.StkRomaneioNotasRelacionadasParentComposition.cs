/*
 * Holds a flat set of identifiers and one text value that the mapping attributes tie to columns
 * reached from a romaneio through its note list, branch, store, document type and operation
 * tables, so one object carries the parent-level data for related notes. Every property follows
 * one pattern: the getter returns a backing field, and the setter skips equal values, then calls
 * ValidateProperty, RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged in that
 * fixed order, using hooks inherited from Beltaro.Data.Entity. Each hook is told which member is
 * moving only by the string name passed to it, so that string must stay identical to the property
 * name. DataContract and XmlSerializer attributes drive serialization, while the Display,
 * FunctionalPoint and BeltaroPublicationField attributes supply labels, ordering and column paths.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    public partial class StkRomaneioNotasRelacionadasParentComposition : Beltaro.Data.Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// Gets or sets the ExIdMvdDocumentoSerieFilial value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = false, Name="ExIdMvdDocumentoSerieFilial", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ex Id Mvd Documento Serie Filial", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL")]
        public global::System.Nullable<global::System.Int32> ExIdMvdDocumentoSerieFilial
        {
            // Returns the stored value as is; nothing is loaded or recomputed here, so the value
            // is only as current as the last assignment. Because DataMember sits on the property,
            // DataContractSerializer also writes through the setter below, so the hooks run during
            // deserialization too.
            get
            {
                return _ExIdMvdDocumentoSerieFilial;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null versus a
                // number as different: null to null is skipped, null to 5 or 5 to null goes
                // through, 5 to 5 is skipped and raises nothing.
                if (_ExIdMvdDocumentoSerieFilial != value)
                {
                    // Validation comes first, so if ValidateProperty throws, the Changing
                    // notification is never raised and the old value stays in place.
                    ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
                    // Raised before the assignment so that listeners reading the property at this
                    // point still see the old value.
                    RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
                    _ExIdMvdDocumentoSerieFilial = value;
                    // Raised only after the field holds the new value, so a handler that reads the
                    // property gets the updated number.
                    RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the ExIdNotaFiscalEntrada value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = false, Name="ExIdNotaFiscalEntrada", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ex Id Nota Fiscal Entrada", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
        public global::System.Nullable<global::System.Int64> ExIdNotaFiscalEntrada
        {
            // AutoGenerateField is true here, unlike the previous property, so screens that build
            // fields from DisplayAttribute include this one; both FilterDataKey and EdmKey end at
            // the same EX_ID_NOTA_FISCAL_ENTRADA column and differ only in the path that leads to
            // it.
            get
            {
                return _ExIdNotaFiscalEntrada;
            }
            set
            {
                // Compares two nullable 64-bit values; since the type is long?, identifiers larger
                // than Int32.MaxValue are kept whole and compared correctly.
                if (_ExIdNotaFiscalEntrada != value)
                {
                    // ValidateProperty receives the incoming value, not the stored one, so checks
                    // are made against what is about to be written.
                    ValidateProperty("ExIdNotaFiscalEntrada", value);
                    RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
                    _ExIdNotaFiscalEntrada = value;
                    // Follows the assignment; swapping it with the line above would hand listeners
                    // a notification while the field still holds the previous identifier.
                    RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the ExIdNotaFiscalSaida value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = false, Name="ExIdNotaFiscalSaida", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ex Id Nota Fiscal Saida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
        public global::System.Nullable<global::System.Int64> ExIdNotaFiscalSaida
        {
            // Shares DisplayAttribute Order 3 with IdGpecon and IdLjvCanalVenda, so the Order
            // values alone do not decide their relative position on a screen.
            get
            {
                return _ExIdNotaFiscalSaida;
            }
            set
            {
                // Assigning the same nullable long twice raises Changing and Changed once, on the
                // first call; the repeat is stopped here.
                if (_ExIdNotaFiscalSaida != value)
                {
                    // The name string is the only identification the validator gets, so renaming
                    // the property without updating this literal would validate under the old
                    // name.
                    ValidateProperty("ExIdNotaFiscalSaida", value);
                    RaiseDataMemberChanging("ExIdNotaFiscalSaida");
                    _ExIdNotaFiscalSaida = value;
                    // Changed comes last, after the field update, preserving the same order as
                    // every other setter in the class.
                    RaiseDataMemberChanged("ExIdNotaFiscalSaida");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the FoneFixo value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = false, Name="FoneFixo", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [DisplayAttribute(Name="Telefone", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[DddFixo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
        public string FoneFixo
        {
            // The length limit of 20 appears twice, in BeltaroStringLength(20) and in the
            // FunctionalPoint Precision entry, and the EdmKey path reaches FONE_FIXO through the
            // branch's TBC_PFJ record; changing one limit without the other leaves them
            // disagreeing.
            get
            {
                return _FoneFixo;
            }
            set
            {
                // For strings, != compares contents ordinally, so an equal string in a different
                // instance is skipped, while null and an empty string count as different and
                // trigger the full notify sequence.
                if (_FoneFixo != value)
                {
                    // Any length rule attached to the property is applied through this call before
                    // notification, because the assignment below does no trimming or checking of
                    // its own.
                    ValidateProperty("FoneFixo", value);
                    RaiseDataMemberChanging("FoneFixo");
                    _FoneFixo = value;
                    // Raised after the text is stored; nothing in this setter normalizes case or
                    // whitespace, so "abc" and "ABC" are both stored as given and count as a
                    // change.
                    RaiseDataMemberChanged("FoneFixo");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the IdBandeiraRede value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = false, Name="IdBandeiraRede", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public global::System.Nullable<global::System.Int32> IdBandeiraRede
        {
            // Mapped through the store to its banner record, with EdmKey
            // STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE; the value is nullable, so
            // a romaneio with no store still round-trips with null here.
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // Null to null is treated as equal and skipped, so clearing an already empty value
                // produces no events.
                if (_IdBandeiraRede != value)
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    // Fires after assignment, so a handler that derives store-related values from
                    // this property reads the new identifier.
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the IdCondicaoPagamento value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = false, Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Condicao Pagamento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public global::System.Nullable<global::System.Int32> IdCondicaoPagamento
        {
            // The path runs from the note list to the payment-condition table; unlike the
            // store-related identifiers, its FunctionalPoint entry marks it IsEditable[true].
            get
            {
                return _IdCondicaoPagamento;
            }
            set
            {
                // Same nullable int comparison as the other lookups: 3 to 4 goes through, 4 to 4
                // stops here.
                if (_IdCondicaoPagamento != value)
                {
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    // Emitted only when the value really changed, so listeners never see Changed
                    // without a preceding Changing for this name.
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the IdDocumentoTipo value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1006];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public global::System.Int16 IdDocumentoTipo
        {
            // Non-nullable Int16 with DataMember IsRequired = true, so DataContractSerializer
            // rejects input that omits it; EmitDefaultValue = true means a zero is still written
            // out rather than skipped.
            get
            {
                return _IdDocumentoTipo;
            }
            set
            {
                // Both Int16 operands are promoted to int before comparison, which preserves exact
                // equality, so the skip behaves as for any integer.
                if (_IdDocumentoTipo != value)
                {
                    // Validation receives the short value boxed as object, so a validator
                    // expecting another numeric type sees Int16 here.
                    ValidateProperty("IdDocumentoTipo", value);
                    RaiseDataMemberChanging("IdDocumentoTipo");
                    _IdDocumentoTipo = value;
                    // Raised after the store, closing the Changing/assign/Changed sequence for the
                    // document type.
                    RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the IdFilialPfj value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = true, Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public global::System.Int32 IdFilialPfj
        {
            // Required and non-nullable; DisplayAttribute labels it "Filial", and its path goes
            // from the romaneio straight to TBC_FILIAL.ID_FILIAL_PFJ without passing through the
            // note list.
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                // Because the type is a plain int, there is no null state; a value that was never
                // assigned and a value of zero are indistinguishable here.
                if (_IdFilialPfj != value)
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    // Raised after the assignment, so handlers that refresh branch-dependent
                    // fields see the branch already changed.
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the IdGpecon value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = true, Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código / Descrição do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public global::System.Int32 IdGpecon
        {
            // AutoGenerateField is false, so generated screens leave it out even though it is
            // required and serialized; it reaches TBC_GRUPO_ECONOMICO through the romaneio.
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Plain int comparison; reassigning the current group identifier is a no-op that
                // skips validation as well as both notifications.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    // Fires last, once _IdGpecon already holds the new identifier.
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the IdLjvCanalVenda value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = false, Name="IdLjvCanalVenda", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        public global::System.Nullable<global::System.Int32> IdLjvCanalVenda
        {
            // Nullable and mapped through the store to its sales-channel table, so it stays null
            // whenever no store identifier applies.
            get
            {
                return _IdLjvCanalVenda;
            }
            set
            {
                // A change from 2 to null counts as different under the lifted comparison and goes
                // through validation and both notifications.
                if (_IdLjvCanalVenda != value)
                {
                    ValidateProperty("IdLjvCanalVenda", value);
                    RaiseDataMemberChanging("IdLjvCanalVenda");
                    _IdLjvCanalVenda = value;
                    // Raised after assignment, in the same order as the store identifier it is
                    // reached through.
                    RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the IdLoja value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = false, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
        public global::System.Nullable<global::System.Int32> IdLoja
        {
            // Carries DisplayAttribute Order 24, the highest in the class, so screens that sort by
            // Order place it after the other generated fields.
            get
            {
                return _IdLoja;
            }
            set
            {
                // Null and zero are distinct here: moving from null to 0 is a change and raises
                // both notifications.
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    // Signals the store change only after the field is updated, matching every
                    // other setter.
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the IdMunicipio value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = false, Name="IdMunicipio", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Municipio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public global::System.Nullable<global::System.Int32> IdMunicipio
        {
            // Reached through the branch's TBC_PFJ record to GEO_MUNICIPIO, the same branch path
            // that FoneFixo uses, so both describe the branch's party record rather than the
            // store.
            get
            {
                return _IdMunicipio;
            }
            set
            {
                // Nullable comparison again: only a real transition, including to or from null,
                // passes this check.
                if (_IdMunicipio != value)
                {
                    ValidateProperty("IdMunicipio", value);
                    RaiseDataMemberChanging("IdMunicipio");
                    _IdMunicipio = value;
                    // Raised after storage, so a handler reading IdMunicipio gets the new
                    // municipality identifier.
                    RaiseDataMemberChanged("IdMunicipio");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the IdOperacao value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = true, Name="IdOperacao", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
        public global::System.Int16 IdOperacao
        {
            // Int16 and required, reached through LCF_OPERACAO_FINALIDADE.LCF_OPERACAO;
            // AutoGenerateField is false, so only IdOperacaoFinalidade of the two operation
            // identifiers is generated on screens, even though both carry the same Display name.
            get
            {
                return _IdOperacao;
            }
            set
            {
                // Both sides are short values promoted to int for the comparison, so equal values
                // always stop here.
                if (_IdOperacao != value)
                {
                    ValidateProperty("IdOperacao", value);
                    RaiseDataMemberChanging("IdOperacao");
                    _IdOperacao = value;
                    // Raised once the operation identifier is stored; it does not touch
                    // IdOperacaoFinalidade, so keeping the two consistent is left to the caller.
                    RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the IdOperacaoFinalidade value.
        /// </summary>	
        [DataMemberAttribute(IsRequired = true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public global::System.Int32 IdOperacaoFinalidade
        {
            // Int32, required and non-nullable, mapped to
            // LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE; it is a wider type than IdOperacao,
            // so the two identifiers are not interchangeable.
            get
            {
                return _IdOperacaoFinalidade;
            }
            set
            {
                // Skips equal assignments, so setting the same purpose twice triggers validation
                // only once.
                if (_IdOperacaoFinalidade != value)
                {
                    ValidateProperty("IdOperacaoFinalidade", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    // Last step of the setter sequence; the fields and notifications stop here,
                    // and no other member of the class reacts to this change.
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        #endregion
    }
}
