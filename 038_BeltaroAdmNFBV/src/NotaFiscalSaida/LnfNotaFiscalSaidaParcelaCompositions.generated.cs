/*
 * Holds fourteen values for one parcel, each copied from fields of the related outgoing invoice
 * record: the fiscal, authorization and delivery dates, descriptions of payment condition,
 * document type, purpose and operation, volume species, and identifiers of intermediary, payment
 * condition, document series, document type and branch. Each property pairs a backing field with
 * attributes that drive WCF data-contract serialization, XmlSerializer output, DataAnnotations
 * display metadata and framework-specific field metadata. Every setter follows the same sequence:
 * it compares the incoming value with the stored one, validates it, raises a changing
 * notification, stores it and raises a changed notification. An assignment equal to the stored
 * value performs none of these steps, so repeated assignments of the same value stay silent.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalSaidaParcelaParentComposition : Beltaro.Data.Entity {
        
        /// <summary>
        /// The FunctionalPoint string packs key[value] pairs separated by semicolons. Here
        /// Precision[10:0] sits on a date, DataFormatString[d] selects the short date pattern, and
        /// FilterDataKey traces the source column from the parcel table through the invoice to
        /// DATA_FISCAL. EdmKey in BeltaroPublicationField names the same column starting from
        /// LNF_NOTA_FISCAL_SAIDA.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.DATA_FISCAL];IsMeasure[false]")]
        [DataMember(Name="DataFiscal", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Data Fiscal", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.DATA_FISCAL")]
        public System.Nullable<System.DateTime> DataFiscal {
            // The getter returns the stored value without any conversion, so a null here means no
            // fiscal date was loaded or assigned.
            get {
                return this._DataFiscal;
            }
            // Every setter in the class keeps this order. The comparison comes first, then
            // validation, then the changing event, the assignment, and finally the changed event.
            // If you reorder these steps, listeners may see the changing event after the value has
            // already been replaced.
            set {
                // The != operator on Nullable<DateTime> is lifted. Null compared with null counts
                // as equal, so nothing happens. Null compared with a date counts as different, so
                // the value is stored. Two dates are compared by their DateTime value.
                if ((this._DataFiscal != value)) {
                    // Validation receives the proposed value under the property's serialized name
                    // before anything is raised or stored. Whatever it checks therefore concerns
                    // the new value, not the current one.
                    this.ValidateProperty("DataFiscal", value);
                    // The changing notification is raised while the old value is still in the
                    // field. Subscribers reading the property at this moment see the previous
                    // date.
                    this.RaiseDataMemberChanging("DataFiscal");
                    // Only this line writes the backing field. It is reached only after the value
                    // differs from the stored one and validation has been called.
                    this._DataFiscal = value;
                    // The changed notification follows the assignment, so any handler that reads
                    // DataFiscal sees the new value.
                    this.RaiseDataMemberChanged("DataFiscal");
                }
            }
        }
        
        /// <summary>
        /// This metadata has IsEditable[false], while the attributes below carry Editable(true);
        /// each consumer reads its own attribute. DataFormatString here is the full pattern
        /// dd/MM/yyyy HH:mm:ss, so time of day is kept in the display, unlike the short date format
        /// used by the other two date properties.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.DATA_HORA_AUTORIZACAO_NFE];IsMeasure[false]")]
        [DataMember(Name="DataHoraAutorizacaoNfe", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Data da Autorização da Nota ", Description=@"", Order=4, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.DATA_HORA_AUTORIZACAO_NFE")]
        public System.Nullable<System.DateTime> DataHoraAutorizacaoNfe {
            get {
                return this._DataHoraAutorizacaoNfe;
            }
            set {
                // Same lifted comparison as the fiscal date. Assigning a timestamp that differs
                // from the stored one by a single second still counts as a change and raises both
                // events.
                if ((this._DataHoraAutorizacaoNfe != value)) {
                    this.ValidateProperty("DataHoraAutorizacaoNfe", value);
                    this.RaiseDataMemberChanging("DataHoraAutorizacaoNfe");
                    this._DataHoraAutorizacaoNfe = value;
                    this.RaiseDataMemberChanged("DataHoraAutorizacaoNfe");
                }
            }
        }
        
        /// <summary>
        /// This is the third nullable date. It uses the short date format d and Display Order 6,
        /// which places it after the payment condition description (Order 5) when the UI builds
        /// fields automatically.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.DATA_PREV_ENTREGA];IsMeasure[false]")]
        [DataMember(Name="DataPrevEntrega", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Data de Previsão de Entrega", Description=@"", Order=6, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.DATA_PREV_ENTREGA")]
        public System.Nullable<System.DateTime> DataPrevEntrega {
            get {
                return this._DataPrevEntrega;
            }
            set {
                if ((this._DataPrevEntrega != value)) {
                    this.ValidateProperty("DataPrevEntrega", value);
                    this.RaiseDataMemberChanging("DataPrevEntrega");
                    this._DataPrevEntrega = value;
                    this.RaiseDataMemberChanged("DataPrevEntrega");
                }
            }
        }
        
        /// <summary>
        /// The lookup string lists ConnectedField[CodigoCondPagto] and ObjectClass[LookUpTextBox].
        /// BeltaroStringLength(60) matches Precision[60:0], so the length limit and the declared
        /// precision agree at 60 characters.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoCondPagto];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [DataMember(Name="DescCondicaoPgto", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Condição de Pagamento", Description=@"", Order=5, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto {
            get {
                return this._DescCondicaoPgto;
            }
            set {
                // String != compares content, not references. Null and the empty string count as
                // different, so changing null to "" raises both notifications, while assigning an
                // equal string with a different reference does not.
                if ((this._DescCondicaoPgto != value)) {
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
        
        /// <summary>
        /// DataMember IsRequired=true makes the DataContractSerializer reject incoming data that
        /// lacks DescDocumentoTipo. EmitDefaultValue=true writes the member even when it is null.
        /// The 40-character limit matches Precision[40:0].
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="DescDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Tipo Documento", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo {
            get {
                return this._DescDocumentoTipo;
            }
            set {
                // Assigning the same description again is ignored before validation. Validation
                // therefore never runs for a value that is already stored.
                if ((this._DescDocumentoTipo != value)) {
                    this.ValidateProperty("DescDocumentoTipo", value);
                    this.RaiseDataMemberChanging("DescDocumentoTipo");
                    this._DescDocumentoTipo = value;
                    this.RaiseDataMemberChanged("DescDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// This property is required in data contracts like the document type description and
        /// limited to 40 characters. Its FilterDataKey walks one level deeper, through
        /// LCF_OPERACAO_FINALIDADE to LCF_FINALIDADE.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="DescFinalidade", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Finalidade", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade {
            get {
                return this._DescFinalidade;
            }
            set {
                if ((this._DescFinalidade != value)) {
                    this.ValidateProperty("DescFinalidade", value);
                    this.RaiseDataMemberChanging("DescFinalidade");
                    this._DescFinalidade = value;
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }
        
        /// <summary>
        /// This property is also a required member. BeltaroStringLength(20) matches
        /// Precision[20:0], the shortest text limit in the class, and the connected field is
        /// IdOperacao.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="DescOperacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Desc Operacao", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao {
            get {
                return this._DescOperacao;
            }
            set {
                if ((this._DescOperacao != value)) {
                    this.ValidateProperty("DescOperacao", value);
                    this.RaiseDataMemberChanging("DescOperacao");
                    this._DescOperacao = value;
                    this.RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        
        /// <summary>
        /// The metadata declares Precision[60:0] and IsNull[false], but DataMember here does not
        /// set IsRequired. Deserialization therefore accepts data that omits this member, unlike
        /// DescOperacao and DescFinalidade.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [DataMember(Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Finalidade da Operação", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade {
            get {
                return this._DescOperacaoFinalidade;
            }
            set {
                if ((this._DescOperacaoFinalidade != value)) {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// ObjectClass is a plain TextBox rather than a lookup. The text is capped at 30 characters
        /// through both Precision and BeltaroStringLength.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [DataMember(Name="EspecieVolumes", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Espécie de Volume", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(30)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES")]
        public string EspecieVolumes {
            get {
                return this._EspecieVolumes;
            }
            set {
                if ((this._EspecieVolumes != value)) {
                    this.ValidateProperty("EspecieVolumes", value);
                    this.RaiseDataMemberChanging("EspecieVolumes");
                    this._EspecieVolumes = value;
                    this.RaiseDataMemberChanged("EspecieVolumes");
                }
            }
        }
        
        /// <summary>
        /// Display AutoGenerateField=false tells DataAnnotations-driven scaffolding not to create a
        /// field for this property automatically, although it is still serialized as a data member
        /// and an XML attribute.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]")]
        [DataMember(Name="IdCadIntermediador", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Id Cad Intermediador", Description=@"", Order=3, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
        public string IdCadIntermediador {
            get {
                return this._IdCadIntermediador;
            }
            set {
                if ((this._IdCadIntermediador != value)) {
                    this.ValidateProperty("IdCadIntermediador", value);
                    this.RaiseDataMemberChanging("IdCadIntermediador");
                    this._IdCadIntermediador = value;
                    this.RaiseDataMemberChanged("IdCadIntermediador");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable int. Serialization writes it even when null because EmitDefaultValue
        /// is true, and XmlAttribute makes XmlSerializer emit it as an attribute of the element.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [DataMember(Name="IdCondicaoPagamento", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Id Condicao Pagamento", Description=@"", Order=14, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public System.Nullable<int> IdCondicaoPagamento {
            get {
                return this._IdCondicaoPagamento;
            }
            set {
                // The lifted != on Nullable<int> treats null and 0 as different. Replacing a
                // stored 0 with null therefore raises both notifications, and replacing null with
                // null raises nothing.
                if ((this._IdCondicaoPagamento != value)) {
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        
        /// <summary>
        /// Precision[0:0] appears on these non-nullable integer keys. IsRequired=true in DataMember
        /// together with the value type means the member must be present when deserializing and can
        /// never be null.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="IdDocSerie", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Id Doc Serie", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
        public int IdDocSerie {
            get {
                return this._IdDocSerie;
            }
            set {
                // The int comparison is a plain value check. When the stored value already equals
                // the incoming one, for example 0 replaced by 0, validation and both events are
                // skipped.
                if ((this._IdDocSerie != value)) {
                    this.ValidateProperty("IdDocSerie", value);
                    this.RaiseDataMemberChanging("IdDocSerie");
                    this._IdDocSerie = value;
                    this.RaiseDataMemberChanged("IdDocSerie");
                }
            }
        }
        
        /// <summary>
        /// This identifier is a short, not an int. Any value assigned from an int must fit the
        /// range -32768 to 32767 and be cast explicitly by the caller.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Tipo de Documento", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipo {
            get {
                return this._IdDocumentoTipo;
            }
            set {
                // The comparison works on short values. Assigning 5 when 5 is stored changes
                // nothing, and assigning 6 runs validation, both notifications and the store.
                if ((this._IdDocumentoTipo != value)) {
                    this.ValidateProperty("IdDocumentoTipo", value);
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    this._IdDocumentoTipo = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        
        /// <summary>
        /// This is the last required key. The branch identifier's lookup path runs through
        /// TBC_FILIAL, and Precision[10:0] marks it as an integer of up to ten digits.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_SAIDA_PARCELA.LNF_NOTA_FISCAL_SAIDA_FATURA.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name=@"Id Filial Pfj", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj {
            get {
                return this._IdFilialPfj;
            }
            set {
                // The setter follows the same order as every other property here, so listeners
                // subscribed to the changing and changed events see the branch identifier behave
                // like the rest of the parcel's copied invoice values.
                if ((this._IdFilialPfj != value)) {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
    }
}
