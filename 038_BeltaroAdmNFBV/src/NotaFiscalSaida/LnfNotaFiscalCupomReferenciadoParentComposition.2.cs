/*
 * Holds a flat, serializable set of values taken from an outgoing invoice record and the records
 * it links to: payment condition, document type and series, operation and purpose, branch and
 * intermediary. The EdmKey paths on the properties show these links. Each property reads a backing
 * field declared elsewhere in the partial class. On write it runs the same sequence: it returns
 * early if the new value equals the stored one, otherwise it calls ValidateProperty, then
 * RaiseDataMemberChanging, assigns the field, then calls RaiseDataMemberChanged. Every property is
 * marked as both an XML attribute and a data contract member, with display order and lookup
 * metadata alongside.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.XPath;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    public partial class LnfNotaFiscalCupomReferenciadoParentComposition : Entity
    {
        
        #region Public Properties
        
        /// <summary>
        /// Data fiscal
        /// </summary>
        [DataMember(Name="DataFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Data Fiscal", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.DATA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.DATA_FISCAL")]
        public System.Nullable<System.DateTime> DataFiscal
        {
            // The getter only returns the field and calls nothing. Reading it from inside a
            // RaiseDataMemberChanging or RaiseDataMemberChanged callback gives whatever the field
            // holds at that moment.
            get
            {
                return this._DataFiscal;
            }
            set
            {
                // The lifted != on a nullable DateTime treats two nulls as equal, and null versus
                // any date as different. Two non-null values compare by ticks only, so the same
                // instant with a different DateTimeKind counts as unchanged and nothing further
                // runs.
                if ((_DataFiscal != value))
                {
                    // Validation comes before both Raise calls and the assignment. If it throws,
                    // none of those lines run and the field keeps its old date.
                    this.ValidateProperty("DataFiscal", value);
                    // Called before the assignment, so anything it reaches that reads DataFiscal
                    // still sees the previous value.
                    this.RaiseDataMemberChanging("DataFiscal");
                    this._DataFiscal = value;
                    // Called only after the field holds the new date. Moving it above the
                    // assignment would let anything it calls read the stale value.
                    this.RaiseDataMemberChanged("DataFiscal");
                }
            }
        }
        
        /// <summary>
        /// Data da Autorização da Nota  
        /// </summary>
        [DataMember(Name="DataHoraAutorizacaoNfe", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Data da Autorização da Nota ", Description=@"", Order=4, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.DATA_HORA_AUTORIZACAO_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.DATA_HORA_AUTORIZACAO_NFE")]
        public System.Nullable<System.DateTime> DataHoraAutorizacaoNfe
        {
            // The metadata formats this value with time of day down to seconds, unlike the
            // date-only DataFiscal. The field itself keeps whatever precision the assigned
            // DateTime has.
            get
            {
                return this._DataHoraAutorizacaoNfe;
            }
            set
            {
                // The comparison uses the full tick count. Two timestamps 500 milliseconds apart
                // are unequal and run validation and both Raise calls, even though they print the
                // same at second precision.
                if ((_DataHoraAutorizacaoNfe != value))
                {
                    // Same ordering as the other setters: a validation failure stops the write
                    // before RaiseDataMemberChanging is reached.
                    this.ValidateProperty("DataHoraAutorizacaoNfe", value);
                    this.RaiseDataMemberChanging("DataHoraAutorizacaoNfe");
                    this._DataHoraAutorizacaoNfe = value;
                    this.RaiseDataMemberChanged("DataHoraAutorizacaoNfe");
                }
            }
        }
        
        /// <summary>
        /// Data de Previsão de Entrega
        /// </summary>
        [DataMember(Name="DataPrevEntrega", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Data de Previsão de Entrega", Description=@"", Order=6, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.DATA_PREV_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.DATA_PREV_ENTREGA")]
        public System.Nullable<System.DateTime> DataPrevEntrega
        {
            // Nullable, so the forecast can be cleared by assigning null, which goes through the
            // same validation and Raise calls as any other change.
            get
            {
                return this._DataPrevEntrega;
            }
            set
            {
                // Assigning null when the field is already null is a no-op: no validation, no
                // Raise calls, no assignment.
                if ((_DataPrevEntrega != value))
                {
                    this.ValidateProperty("DataPrevEntrega", value);
                    this.RaiseDataMemberChanging("DataPrevEntrega");
                    this._DataPrevEntrega = value;
                    this.RaiseDataMemberChanged("DataPrevEntrega");
                }
            }
        }
        
        /// <summary>
        /// Condição de Pagamento
        /// </summary>
        [DataMember(Name="DescCondicaoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Condição de Pagamento", Description=@"", Order=5, AutoGenerateField=true, GroupName=@"")]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoCondPagto];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
        {
            // Returns the stored text unchanged, with no trimming or padding, and can return null.
            get
            {
                return this._DescCondicaoPgto;
            }
            set
            {
                // String != is ordinal and case-sensitive. Changing "abc" to "ABC" counts as a
                // change, and so does going from null to "", even though both look blank on
                // screen.
                if ((_DescCondicaoPgto != value))
                {
                    // The text is validated before it is stored, so a rejected value never reaches
                    // the field or either Raise call.
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
        
        /// <summary>
        /// Tipo Documento
        /// </summary>
        [DataMember(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tipo Documento", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"")]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo
        {
            // IsRequired is set on its DataMember. A DataContractSerializer payload that omits
            // this member fails to deserialize rather than leaving the description unset.
            get
            {
                return this._DescDocumentoTipo;
            }
            set
            {
                // Also stops a loop: if code reached from RaiseDataMemberChanged assigns the same
                // text back, this check finds it equal and returns at once, so the setter does not
                // recurse.
                if ((_DescDocumentoTipo != value))
                {
                    // The property name is passed as a string literal in all three calls. Renaming
                    // the property without updating these literals leaves validation and both
                    // Raise calls using the old name.
                    this.ValidateProperty("DescDocumentoTipo", value);
                    this.RaiseDataMemberChanging("DescDocumentoTipo");
                    this._DescDocumentoTipo = value;
                    this.RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Finalidade
        /// </summary>
        [DataMember(IsRequired=true, Name="DescFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Finalidade", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"")]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade
        {
            // Required in the data contract. With EmitDefaultValue true, a null value is still
            // written on serialization rather than skipped.
            get
            {
                return this._DescFinalidade;
            }
            set
            {
                // Ordinal comparison: a value differing only in letter case or trailing spaces is
                // treated as new and goes through the whole sequence.
                if ((_DescFinalidade != value))
                {
                    // A throw here leaves the previous description in place and skips both Raise
                    // calls.
                    this.ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
                    this._DescFinalidade = value;
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Desc Operacao
        /// </summary>
        [DataMember(IsRequired=true, Name="DescOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Desc Operacao", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"")]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao
        {
            // Required in the data contract like the other descriptive values taken from linked
            // records here.
            get
            {
                return this._DescOperacao;
            }
            set
            {
                // Same ordinal string check as the other text properties; null and "" are
                // different values here.
                if ((_DescOperacao != value))
                {
                    this.ValidateProperty("DescOperacao", value);
                    this.RaiseDataMemberChanging("DescOperacao");
                    this._DescOperacao = value;
                    // Called last, once the field holds the new text, so any value a caller
                    // derives from DescOperacao at this point sees the update.
                    this.RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        
        /// <summary>
        /// Finalidade da Operação
        /// </summary>
        [DataMember(Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Finalidade da Operação", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            // Unlike DescOperacao and DescFinalidade, its DataMember is not marked IsRequired. A
            // payload without this member still deserializes; the member is simply not set from
            // the payload.
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                // An assignment equal by ordinal comparison returns here without calling
                // ValidateProperty, so an already stored value is not revalidated.
                if ((_DescOperacaoFinalidade != value))
                {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    // The assignment sits between the two Raise calls; code reached from
                    // RaiseDataMemberChanging sees the old text, and code reached from
                    // RaiseDataMemberChanged sees the new one.
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Espécie de Volume
        /// </summary>
        [DataMember(Name="EspecieVolumes", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Espécie de Volume", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"")]
        [BeltaroStringLength(30)]
        [FunctionalPoint(@"Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES")]
        public string EspecieVolumes
        {
            // Plain text with no normalisation in the getter or setter; the stored string is
            // exactly what was assigned.
            get
            {
                return this._EspecieVolumes;
            }
            set
            {
                // "BOX " with a trailing space differs from "BOX" under ordinal comparison, so
                // that change triggers validation and both Raise calls.
                if ((_EspecieVolumes != value))
                {
                    this.ValidateProperty("EspecieVolumes", value);
                    this.RaiseDataMemberChanging("EspecieVolumes");
                    // Only reached after ValidateProperty and RaiseDataMemberChanging both return
                    // normally.
                    this._EspecieVolumes = value;
                    this.RaiseDataMemberChanged("EspecieVolumes");
                }
            }
        }
        
        /// <summary>
        /// Id Cad Intermediador
        /// </summary>
        [DataMember(Name="IdCadIntermediador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Cad Intermediador", Description=@"", Order=3, AutoGenerateField=false, GroupName=@"")]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
        public string IdCadIntermediador
        {
            // Its Display attribute sets AutoGenerateField to false, so UI generators that honour
            // the flag leave it out. It still carries DataMember and XmlAttribute, so it is
            // serialized like the other properties.
            get
            {
                return this._IdCadIntermediador;
            }
            set
            {
                // Stored as a string, so "007" and "7" are different values and swapping one for
                // the other counts as a change.
                if ((_IdCadIntermediador != value))
                {
                    // Validation sees the raw string, including null.
                    this.ValidateProperty("IdCadIntermediador", value);
                    this.RaiseDataMemberChanging("IdCadIntermediador");
                    this._IdCadIntermediador = value;
                    this.RaiseDataMemberChanged("IdCadIntermediador");
                }
            }
        }
        
        /// <summary>
        /// Id Condicao Pagamento
        /// </summary>
        [DataMember(Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Condicao Pagamento", Description=@"", Order=14, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public System.Nullable<int> IdCondicaoPagamento
        {
            // Nullable int: null and 0 are distinct states, and both can be stored.
            get
            {
                return this._IdCondicaoPagamento;
            }
            set
            {
                // Lifted comparison: going from null to 0 counts as a change and runs the full
                // sequence, while assigning 5 over 5 does nothing.
                if ((_IdCondicaoPagamento != value))
                {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    // The stored value is exactly what was assigned; a value that passed
                    // validation is stored without clamping or defaulting.
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        
        /// <summary>
        /// Id Doc Serie
        /// </summary>
        [DataMember(IsRequired=true, Name="IdDocSerie", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Doc Serie", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
        public int IdDocSerie
        {
            // Non-nullable and required in the data contract. With EmitDefaultValue true, a value
            // of 0 is still written out rather than omitted.
            get
            {
                return this._IdDocSerie;
            }
            set
            {
                // Plain int comparison with no null state; the only no-op is assigning the number
                // already stored.
                if ((_IdDocSerie != value))
                {
                    // The int is passed to validation as is, so any range rule on the series id
                    // has to come from there, not from this setter.
                    this.ValidateProperty("IdDocSerie", value);
                    this.RaiseDataMemberChanging("IdDocSerie");
                    this._IdDocSerie = value;
                    this.RaiseDataMemberChanged("IdDocSerie");
                }
            }
        }
        
        /// <summary>
        /// Tipo de Documento
        /// </summary>
        [DataMember(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tipo de Documento", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipo
        {
            // Typed as short, so it holds -32768 to 32767. Assigning an int needs an explicit
            // cast, and that cast wraps without error outside a checked context; 40000 becomes
            // -25536.
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            {
                // Compares the short values directly; a cast that wraps to the value already
                // stored is treated as no change.
                if ((_IdDocumentoTipo != value))
                {
                    // Validation receives the value already narrowed to short, so it cannot see
                    // what an int caller passed before the cast.
                    this.ValidateProperty("IdDocumentoTipo", value);
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    this._IdDocumentoTipo = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// Id Filial Pfj
        /// </summary>
        [DataMember(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Filial Pfj", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            // Required int in the data contract, like IdDocSerie; a payload without it fails to
            // deserialize.
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Returns early on the current id, so reassigning the same branch does not run
                // ValidateProperty or either Raise call.
                if ((_IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    // The last step of the write; the field already holds the new id when this
                    // runs.
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        #endregion
    }
}
