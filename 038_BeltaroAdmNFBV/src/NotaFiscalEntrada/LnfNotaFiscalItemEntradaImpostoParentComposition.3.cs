/*
 * Carries descriptive and key values taken from related records of an incoming invoice (payment
 * condition, document type, purpose, fiscal model, operation, document series and issuing branch)
 * plus a flag about generated financial entries, as serializable properties of an Entity. Every
 * setter follows the same sequence: skip if the value equals the stored one, validate it under the
 * property name, raise a changing notification, write the backing field, then raise a changed
 * notification. Getters only return the backing field. The attributes bind each property to an XML
 * attribute and a fixed DataMember name, and carry display order, length limits and the key path
 * that names its source column.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    //
    // Esta classe tem seu código regerado a cada alteração no dicionário de dados. A fim de evitar perda
    // de personalizações, é fortemente recomendado incluir códigos customizados em outro arquivo fonte.
    //
    /// <summary>
    /// View de Nota de Fiscal de Entrada
    /// </summary>
    public partial class LnfNotaFiscalItemEntradaImpostoParentComposition : Entity {
        #region Definições de propriedades

        /// <summary>
        /// Descrição da condição de pagamento
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Condição de Pagamento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoCondPagto];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        [BeltaroStringLength(60)]
        [DataMember(EmitDefaultValue = true, Name = "DescCondicaoPgto")]
        public string DescCondicaoPgto {
            // Reads return the stored field directly, with no lookup, default or trimming, so the
            // value is whatever the last assignment left there.
            get {
                return _DescCondicaoPgto;
            }
            set {
                // String inequality in C# compares contents, so assigning equal text, or null over
                // null, ends here with no validation and no notifications. Null and an empty
                // string count as different, so switching between them runs the whole sequence.
                if ((_DescCondicaoPgto != value)) {
                    // Validation runs before any notification or write. The name string passed
                    // here and to both notifications must match the property name exactly, because
                    // it is the only link between the value and the rules looked up for it.
                    this.ValidateProperty("DescCondicaoPgto", value);
                    // The changing notification fires while the field still holds the old value,
                    // so a handler reading DescCondicaoPgto at this point sees the previous text.
                    RaiseDataMemberChanging("DescCondicaoPgto");
                    // The write sits between the two notifications; moving it before the changing
                    // call or after the changed call would make one group of handlers see the
                    // wrong value.
                    _DescCondicaoPgto = value;
                    // Raised only once the field holds the new value, so handlers reading the
                    // property here get the updated description.
                    RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }

        /// <summary>
        /// Descricao do tipo documento fiscal
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        [BeltaroStringLength(40)]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescDocumentoTipo")]
        public string DescDocumentoTipo {
            // This property's DataMember is marked IsRequired, so the data contract serializer
            // rejects a payload that omits it, although the getter itself places no limit on the
            // value and may return null.
            get {
                return _DescDocumentoTipo;
            }
            set {
                // Comparison is ordinal: with "NF-e" stored, assigning "NF-e" changes nothing,
                // while "nf-e" differs only in case and still goes through validation and both
                // notifications.
                if ((_DescDocumentoTipo != value)) {
                    // Any exception thrown by validation leaves the old description in place and
                    // raises neither notification, since every later step follows in straight-line
                    // code.
                    this.ValidateProperty("DescDocumentoTipo", value);
                    RaiseDataMemberChanging("DescDocumentoTipo");
                    _DescDocumentoTipo = value;
                    RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Descrição da Finalidade
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE")]
        [BeltaroStringLength(40)]
        [DataMember(EmitDefaultValue = true, Name = "DescFinalidade")]
        public string DescFinalidade {
            // Returns the purpose description as last assigned; the getter never derives it from
            // an operation or purpose id.
            get {
                return _DescFinalidade;
            }
            set {
                // Same equality gate as the other text properties: with "Revenda" stored,
                // assigning "Revenda" raises nothing, but "Revenda " with a trailing space is a
                // different string and runs the full sequence.
                if ((_DescFinalidade != value)) {
                    this.ValidateProperty("DescFinalidade", value);
                    RaiseDataMemberChanging("DescFinalidade");
                    // Stored as given; the setter does no trimming or truncation, so a value
                    // longer than 40 characters reaches the field unless validation stops it.
                    _DescFinalidade = value;
                    RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }

        /// <summary>
        /// Descrição do modelo fiscal
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModeloFiscal];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL")]
        [BeltaroStringLength(40)]
        [DataMember(EmitDefaultValue = true, Name = "DescModeloFiscal")]
        public string DescModeloFiscal {
            // Returns the fiscal model description as stored; nothing here keeps it in step with
            // any model code.
            get {
                return _DescModeloFiscal;
            }
            set {
                // Reassigning the current text is a no-op, so code that sets every property in
                // bulk raises notifications only for the values that actually changed.
                if ((_DescModeloFiscal != value)) {
                    this.ValidateProperty("DescModeloFiscal", value);
                    // If a handler of the changing notification throws, the field is not written
                    // and the changed notification is never raised, because both come after this
                    // call.
                    RaiseDataMemberChanging("DescModeloFiscal");
                    _DescModeloFiscal = value;
                    RaiseDataMemberChanged("DescModeloFiscal");
                }
            }
        }

        /// <summary>
        /// Descrição da Operação fiscal
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Descrição Operacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
        [BeltaroStringLength(20)]
        [DataMember(EmitDefaultValue = true, Name = "DescOperacao")]
        public string DescOperacao {
            // The operation description has the shortest limit in this group, 20 characters, but
            // the getter returns whatever was stored.
            get {
                return _DescOperacao;
            }
            set {
                // A 25-character value passes this gate like any other changed value; the setter
                // itself does not cut it to 20 characters.
                if ((_DescOperacao != value)) {
                    // Validation receives the untouched incoming value, so any length rule is
                    // applied to exactly what the caller passed.
                    this.ValidateProperty("DescOperacao", value);
                    RaiseDataMemberChanging("DescOperacao");
                    _DescOperacao = value;
                    RaiseDataMemberChanged("DescOperacao");
                }
            }
        }

        /// <summary>
        /// Descrição da Finalidade da Operação
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Finalidade da Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        [BeltaroStringLength(60)]
        [DataMember(EmitDefaultValue = true, Name = "DescOperacaoFinalidade")]
        public string DescOperacaoFinalidade {
            // Returns the operation purpose description; like the other descriptions it is a plain
            // stored string.
            get {
                return _DescOperacaoFinalidade;
            }
            set {
                // Only a real change proceeds; null to "X", "X" to null and "X" to "Y" all
                // continue, while "X" to "X" stops here.
                if ((_DescOperacaoFinalidade != value)) {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
                    // Written only after validation and the changing notification have both
                    // completed without throwing.
                    _DescOperacaoFinalidade = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Indicador se o financeiro foi gerado
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count() > 0 ? true : false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count() > 0 ? true : false")]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "FinanceiroGerado")]
        public bool FinanceiroGerado {
            // The getter only returns the stored flag; nothing in this property evaluates the
            // count expression written in its attributes, so the flag is as current as its last
            // assignment.
            get {
                return _FinanceiroGerado;
            }
            set {
                // Both false to true and true to false pass this check and run validation and
                // notifications; assigning the value already held does nothing.
                if ((_FinanceiroGerado != value)) {
                    this.ValidateProperty("FinanceiroGerado", value);
                    RaiseDataMemberChanging("FinanceiroGerado");
                    _FinanceiroGerado = value;
                    // Handlers see the new flag here; the changing notification earlier still
                    // reported the previous state.
                    RaiseDataMemberChanged("FinanceiroGerado");
                }
            }
        }

        /// <summary>
        /// Id da condição de pagamento.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Condicao Pagamento", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        [DataMember(EmitDefaultValue = true, Name = "IdCondicaoPagamento")]
        public Nullable<int> IdCondicaoPagamento {
            // A nullable key: null means no payment condition is set, which is distinct from 0.
            get {
                return _IdCondicaoPagamento;
            }
            set {
                // The lifted != on Nullable<int> treats null and null as equal and null and 0 as
                // unequal. With 5 stored, assigning null continues and clears it; with null
                // stored, assigning 0 also continues.
                if ((_IdCondicaoPagamento != value)) {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    // After this line HasValue reflects the new assignment, so clearing the key to
                    // null is stored like any other change.
                    _IdCondicaoPagamento = value;
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        /// <summary>
        /// Id do docSerie.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Doc Serie", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
        [DataMember(EmitDefaultValue = true, Name = "IdDocSerie")]
        public Nullable<int> IdDocSerie {
            // Returns the document series key, or null when none has been assigned.
            get {
                return _IdDocSerie;
            }
            set {
                // Same lifted comparison as the payment condition key: null over null is skipped,
                // while any change between null and a number, or between two numbers, is
                // processed.
                if ((_IdDocSerie != value)) {
                    this.ValidateProperty("IdDocSerie", value);
                    RaiseDataMemberChanging("IdDocSerie");
                    // Stored only after validation and the changing notification succeed.
                    _IdDocSerie = value;
                    RaiseDataMemberChanged("IdDocSerie");
                }
            }
        }

        /// <summary>
        /// Id do tipo de documento.
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tipo de Documento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdDocumentoTipo")]
        public short IdDocumentoTipo {
            // A short key, so it can hold only values from -32768 to 32767. Wider integers must be
            // converted by the caller before assignment.
            get {
                return _IdDocumentoTipo;
            }
            set {
                // Non-nullable, so there is no empty state. Assigning the number already held is
                // skipped, and any other number is validated and announced.
                if ((_IdDocumentoTipo != value)) {
                    this.ValidateProperty("IdDocumentoTipo", value);
                    RaiseDataMemberChanging("IdDocumentoTipo");
                    // Written between the two notifications so each set of handlers sees the value
                    // matching its phase.
                    _IdDocumentoTipo = value;
                    RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// Id do emissor da nota fiscal
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Emissor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.ID_FILIAL_PFJ")]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdFilialPfj")]
        public int IdFilialPfj {
            // The issuing branch key is a non-nullable int and required in the data contract, so
            // it always has a numeric value, never null.
            get {
                return _IdFilialPfj;
            }
            set {
                // Integer comparison: with 10 stored, assigning 10 does nothing, while 11 triggers
                // validation, the changing notification, the write and the changed notification in
                // that order.
                if ((_IdFilialPfj != value)) {
                    this.ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    // Last step of the sequence; handlers reading IdFilialPfj here get the new
                    // branch key.
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        #endregion
    }
}
