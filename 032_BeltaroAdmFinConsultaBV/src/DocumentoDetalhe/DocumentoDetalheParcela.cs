/*
 * Builds read-only rows for the installments of one financial document, choosing receivable,
 * payable or card-receivable installment tables from an operation value and computing each
 * installment's open balance as of a date key. OnSearchingReplacement reads the document id, the
 * operation value and the date key from a list of search entries. It left-joins the installments
 * of that document with their accounts, then replaces each open balance with a figure rebuilt from
 * the movements dated on or before the key. Every data setter follows one sequence: skip an equal
 * value, validate, raise a changing notification, store, then raise a changed notification.
 * LoadParent fetches the parent DocumentoDetalhe through a domain service by the three shared key
 * values IdDocumento, IdOperacaoFinalidade and ChaveData, so those must be filled first.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Financeiro.BM;

    /// <summary>
    /// Classe que representa a view DocumentoDetalheParcela
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "0", IsUpdatable = false, EdmName = "Beltaro.Financeiro.BM.BeltaroFinanceiro")]
    [DataContract(IsReference = false, Name = "DocumentoDetalheParcela")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdDocumentoParcela];ReadOnly[false];Entities[:IdDocumentoParcela];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    public class DocumentoDetalheParcela : Entity
    {

        #region Atributos

        /// <summary>
        /// Holds the id of the source installment row, taken from whichever installment table the
        /// query read, so it only identifies a row together with IdOperacaoFinalidade.
        /// </summary>
        private int _IdDocumentoParcela;
        /// <summary>
        /// Filled from the requested document id rather than read back from the installment row, so
        /// every row from one query carries the same value.
        /// </summary>
        private int _IdDocumento;
        private int _IdOperacaoFinalidade;
        private string _Parcela;
        private decimal _ValorOriginal;
        /// <summary>
        /// Nullable because the account comes through a left join; it is null when the installment
        /// row has no matching account.
        /// </summary>
        private int? _IdContaCaixaCorrente;
        private string _ContaCaixaCorrente;
        private string _DescContaCaixaCorrente;
        private DateTime? _Vencimento;
        /// <summary>
        /// The query first copies the table's stored open balance here, and the balance loop then
        /// overwrites it through the property setter.
        /// </summary>
        private decimal _ValorEmAberto;
        private int? _DiasProrrogados;
        private decimal? _PorcDescontoVencimento;
        private DateTime? _DataDescontoVencimento;
        /// <summary>
        /// Stays zero for receivable and payable rows. For card rows it takes the installment's
        /// fee, which the balance formula then subtracts.
        /// </summary>
        private decimal _TaxaAdministracao;
        private decimal _TaxaAministracaoPerc;
        /// <summary>
        /// Keeps the raw date-key text exactly as received in the search, so LoadParent can match
        /// the parent on the same string.
        /// </summary>
        private string _ChaveData;
        /// <summary>
        /// A separate copy of the key that fills itself lazily from _IdDocumentoParcela and is
        /// never validated or announced.
        /// </summary>
        private int _TemporaryIdDocumentoParcela;

        #endregion

        #region Propriedades

        #region Public

        /// <summary>
        /// Método que obtém ou define o IdDocumentoParcela de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Documento Parcela", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [Key]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public int IdDocumentoParcela
        {
            get
            {
                return this._IdDocumentoParcela;
            }
            set
            {
                // Equal values return early, so re-assigning the current key neither validates nor
                // raises either notification.
                if (this._IdDocumentoParcela != value)
                {
                    // Validation runs before anything else in the setter, so the field is written
                    // only once ValidateProperty has returned.
                    ValidateProperty("IdDocumentoParcela", value);
                    // The changing notification fires while the old value is still stored, and the
                    // changed notification fires after the write, so listeners see both states in
                    // that order.
                    this.RaiseDataMemberChanging("IdDocumentoParcela");
                    this._IdDocumentoParcela = value;
                    this.RaiseDataMemberChanged("IdDocumentoParcela");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o IdDocumento de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Documento", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public int IdDocumento
        {
            get
            {
                return this._IdDocumento;
            }
            set
            {
                // Part of the three-column key that links this row to DocumentoDetalhe. Changing
                // it does not touch the already loaded parent, so LoadParent must be called again
                // for the link to follow.
                if (this._IdDocumento != value)
                {
                    ValidateProperty("IdDocumento", value);
                    this.RaiseDataMemberChanging("IdDocumento");
                    this._IdDocumento = value;
                    this.RaiseDataMemberChanged("IdDocumento");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o IdOperacaoFinalidade de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Operação", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                // Within a query this always echoes the value the switch matched, so rows from one
                // call share it; it is also a key column of the parent link.
                if (this._IdOperacaoFinalidade != value)
                {
                    ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o Parcela de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Parcela", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string Parcela
        {
            get
            {
                return this._Parcela;
            }
            set
            {
                // String inequality compares contents, so an equal text never raises
                // notifications; going from null to an empty string does count as a change.
                if (this._Parcela != value)
                {
                    ValidateProperty("Parcela", value);
                    this.RaiseDataMemberChanging("Parcela");
                    this._Parcela = value;
                    this.RaiseDataMemberChanged("Parcela");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o ValorOriginal de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Total", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public decimal ValorOriginal
        {
            get
            {
                return this._ValorOriginal;
            }
            set
            {
                // Decimal comparison is by numeric value, so 10.0 and 10.00 count as equal and
                // assigning one over the other raises nothing.
                if (this._ValorOriginal != value)
                {
                    ValidateProperty("ValorOriginal", value);
                    this.RaiseDataMemberChanging("ValorOriginal");
                    this._ValorOriginal = value;
                    this.RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o IdContaCaixaCorrente de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Conta Financeira", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public int? IdContaCaixaCorrente
        {
            get
            {
                return this._IdContaCaixaCorrente;
            }
            set
            {
                // Lifted nullable equality treats null == null as true and null == 0 as false, so
                // clearing a set account id, or setting one on a cleared row, goes through
                // validation and both notifications.
                if (((this._IdContaCaixaCorrente == value) == false))
                {
                    ValidateProperty("IdContaCaixaCorrente", value);
                    this.RaiseDataMemberChanging("IdContaCaixaCorrente");
                    this._IdContaCaixaCorrente = value;
                    this.RaiseDataMemberChanged("IdContaCaixaCorrente");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o ContaCaixaCorrente de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Conta Caixa | Corrente", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string ContaCaixaCorrente
        {
            get
            {
                return this._ContaCaixaCorrente;
            }
            set
            {
                // Filled from the joined account's code column; it is null when the installment
                // row had no account to join.
                if (this._ContaCaixaCorrente != value)
                {
                    ValidateProperty("ContaCaixaCorrente", value);
                    this.RaiseDataMemberChanging("ContaCaixaCorrente");
                    this._ContaCaixaCorrente = value;
                    this.RaiseDataMemberChanged("ContaCaixaCorrente");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o DescContaCaixaCorrente de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Conta Caixa | Corrente", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string DescContaCaixaCorrente
        {
            get
            {
                return this._DescContaCaixaCorrente;
            }
            set
            {
                // Holds the joined account's description and follows the same null rule as the
                // account code.
                if (this._DescContaCaixaCorrente != value)
                {
                    ValidateProperty("DescContaCaixaCorrente", value);
                    this.RaiseDataMemberChanging("DescContaCaixaCorrente");
                    this._DescContaCaixaCorrente = value;
                    this.RaiseDataMemberChanged("DescContaCaixaCorrente");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o Vencimento de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data de Vencimento", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        public DateTime? Vencimento
        {
            get
            {
                return this._Vencimento;
            }
            set
            {
                // Nullable DateTime equality compares ticks only, so two dates that differ only in
                // DateTimeKind are treated as equal and the assignment is skipped.
                if (((this._Vencimento == value) == false))
                {
                    ValidateProperty("Vencimento", value);
                    this.RaiseDataMemberChanging("Vencimento");
                    this._Vencimento = value;
                    this.RaiseDataMemberChanged("Vencimento");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o ValorEmAberto de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Em Aberto", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public decimal ValorEmAberto
        {
            get
            {
                return this._ValorEmAberto;
            }
            set
            {
                // The balance loop in OnSearchingReplacement assigns through this setter, so each
                // recomputed balance that differs from the stored column value is validated and
                // raises both notifications.
                if (this._ValorEmAberto != value)
                {
                    ValidateProperty("ValorEmAberto", value);
                    this.RaiseDataMemberChanging("ValorEmAberto");
                    this._ValorEmAberto = value;
                    this.RaiseDataMemberChanged("ValorEmAberto");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o DiasProrrogados de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dias Prorrogados", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        public int? DiasProrrogados
        {
            get
            {
                return this._DiasProrrogados;
            }
            set
            {
                // Declared nullable, yet the query always supplies a value: the cast column for
                // receivable and payable rows, and 0 for card rows.
                if (((this._DiasProrrogados == value) == false))
                {
                    ValidateProperty("DiasProrrogados", value);
                    this.RaiseDataMemberChanging("DiasProrrogados");
                    this._DiasProrrogados = value;
                    this.RaiseDataMemberChanged("DiasProrrogados");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o PorcDescontoVencimento de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "% Desconto no Vencimento", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public decimal? PorcDescontoVencimento
        {
            get
            {
                return this._PorcDescontoVencimento;
            }
            set
            {
                // Card rows assign null here explicitly. The other two branches copy the
                // installment's column.
                if (((this._PorcDescontoVencimento == value) == false))
                {
                    ValidateProperty("PorcDescontoVencimento", value);
                    this.RaiseDataMemberChanging("PorcDescontoVencimento");
                    this._PorcDescontoVencimento = value;
                    this.RaiseDataMemberChanged("PorcDescontoVencimento");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o DataDescontoVencimento de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Desc. no Vencimento", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        public DateTime? DataDescontoVencimento
        {
            get
            {
                return this._DataDescontoVencimento;
            }
            set
            {
                // Null for every card row. Receivable and payable rows take the installment's
                // discount date column.
                if (((this._DataDescontoVencimento == value) == false))
                {
                    ValidateProperty("DataDescontoVencimento", value);
                    this.RaiseDataMemberChanging("DataDescontoVencimento");
                    this._DataDescontoVencimento = value;
                    this.RaiseDataMemberChanged("DataDescontoVencimento");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o TaxaAdministracao de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Taxa de Administração", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public decimal TaxaAdministracao
        {
            get
            {
                return this._TaxaAdministracao;
            }
            set
            {
                // Only the card branch fills a non-zero value. That branch then subtracts it from
                // ValorOriginal when it rebuilds the open balance.
                if (this._TaxaAdministracao != value)
                {
                    ValidateProperty("TaxaAdministracao", value);
                    this.RaiseDataMemberChanging("TaxaAdministracao");
                    this._TaxaAdministracao = value;
                    this.RaiseDataMemberChanged("TaxaAdministracao");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o TaxaAministracaoPerc de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember(IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "% Taxa de Administração", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public decimal TaxaAministracaoPerc
        {
            get
            {
                return this._TaxaAministracaoPerc;
            }
            set
            {
                // Stored for display only; nothing shown here reads it in a calculation.
                if (this._TaxaAministracaoPerc != value)
                {
                    ValidateProperty("TaxaAministracaoPerc", value);
                    this.RaiseDataMemberChanging("TaxaAministracaoPerc");
                    this._TaxaAministracaoPerc = value;
                    this.RaiseDataMemberChanged("TaxaAministracaoPerc");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o ChaveData de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Chave Data", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        public string ChaveData
        {
            get
            {
                return this._ChaveData;
            }
            set
            {
                // Every row from one query gets the same text that was parsed into the cut-off
                // date, or an empty string when the search carried none.
                if (this._ChaveData != value)
                {
                    ValidateProperty("ChaveData", value);
                    this.RaiseDataMemberChanging("ChaveData");
                    this._ChaveData = value;
                    this.RaiseDataMemberChanged("ChaveData");
                }
            }
        }
        
        /// <summary>
        /// Método que obtém ou define o TemporaryIdDocumentoParcela de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Documento Parcela (Tmp)", Description = "Temporary Key", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = false)]
        public int TemporaryIdDocumentoParcela
        {
            get
            {
                // Seeds the temporary key from the backing field of IdDocumentoParcela on read
                // when the extension reports the current value as empty. The real key is therefore
                // returned until something else is stored.
                if (this._TemporaryIdDocumentoParcela.IsNullOrEmpty())
                {
                    // Reads the private field directly, so the seeding itself triggers no
                    // validation or notification.
                    this._TemporaryIdDocumentoParcela = this._IdDocumentoParcela;
                }
                return this._TemporaryIdDocumentoParcela;
            }
            set
            {
                // Unlike the data setters, this one skips ValidateProperty and both notifications.
                // Once it holds a non-empty value, later changes to IdDocumentoParcela are no
                // longer picked up by the getter.
                if ((this._TemporaryIdDocumentoParcela == value) == false)
                {
                    this._TemporaryIdDocumentoParcela = value;
                }
            }
        }

        #endregion
        
        #region Navega??o

        /// <summary>
        /// Propriedade responsável por definir ou obter o DocumentoDetalhe de um(a) DocumentoDetalheParcela
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [XmlIgnore]
        [SoapIgnore]
        [IncludeAttribute()]
        [Display(AutoGenerateField = false)]
        [Association("FK_DocumentoDetalhe_DocumentoDetalheParcela", "IdDocumento,IdOperacaoFinalidade,ChaveData", "IdDocumento,IdOperacaoFinalidade,ChaveData", IsForeignKey = true)]
        public DocumentoDetalhe DocumentoDetalhe
        {
            get
            {
                return this._DocumentoDetalhe;
            }
            set
            {
                // Assigning the same instance again does nothing. A new instance raises only
                // RaisePropertyChanged, without validation or the data-member changing events the
                // scalar properties use.
                if ((this._DocumentoDetalhe == value) == false)
                {
                    this._DocumentoDetalhe = value;
                    this.RaisePropertyChanged("DocumentoDetalhe");
                }
            }
        }
        /// <summary>
        /// Stays null until LoadParent or a caller assigns the parent. LoadParent can also set it
        /// back to null when the lookup finds nothing.
        /// </summary>
        private DocumentoDetalhe _DocumentoDetalhe;
        
        #endregion
        #endregion

        #region M?todos
        
        #region Instanciamento

        /// <summary>
        /// Turns a list of search entries into installment rows for one document. The operation
        /// value selects the source tables, and the date key sets the cut-off for movements counted
        /// into each open balance. An operation value that matches no case, including the default
        /// 0, returns an empty sequence.
        /// </summary>
        public static IEnumerable<DocumentoDetalheParcela> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            // These defaults apply when no search entry supplies a value: document 0, operation 0
            // (which matches no case), and a cut-off of the current moment with an empty key.
            int idOperacaoFinalidade = 0;
            int idDocumento = 0;
            DateTime dataRetroativa = DateTime.Now;
            string chaveData = string.Empty;

            #region Tratamento dos parâmetros obrigatórios

            // With an empty list the loop is skipped entirely and the defaults above flow into the
            // switch, which then returns nothing.
            if (entitySearchList.Count > 0)
            {
                // Each entry that carries a value overwrites the previous one, so with several
                // entries the last one holding a given attribute wins.
                foreach (EntitySearch es in entitySearchList)
                {
                    // The value is read twice: once to test for null and once to convert it.
                    // Convert.ToInt32 throws if the value is not numeric.
                    if (es.GetExpressionValue("IdOperacaoFinalidade", 1) != null) idOperacaoFinalidade = System.Convert.ToInt32(es.GetExpressionValue("IdOperacaoFinalidade", 1));
                    if (es.GetExpressionValue("IdDocumento", 1) != null) idDocumento = System.Convert.ToInt32(es.GetExpressionValue("IdDocumento", 1));
                    // A date key sets both the text echoed into each row's ChaveData and the
                    // parsed cut-off date used to filter movements.
                    if (es.GetExpressionValue("ChaveData", 1) != null)
                    {
                        chaveData = System.Convert.ToString(es.GetExpressionValue("ChaveData", 1));
                        // Convert.ToDateTime parses with the current culture and throws
                        // FormatException on text it cannot read. In that case the whole search
                        // fails rather than falling back to the current time.
                        dataRetroativa = System.Convert.ToDateTime(chaveData);
                    }
                }
            }

            #endregion

            // A new data context is created for each call, and all three branches query through
            // it.
            BeltaroFinanceiro banco = new BeltaroFinanceiro();
           
            // Starts empty so that an operation value outside the three cases still returns an
            // empty list rather than null.
            var listaParcelas = new List<DocumentoDetalheParcela>();
            switch (idOperacaoFinalidade)
            {
                // Both labels run the same receivable branch, so rows for either value are built
                // from the same tables and formula.
                case 6000998:
                case 6070998:
                    // Loads into memory every movement of this document's receivable installments
                    // dated on or before the cut-off. The balance loop below then filters this
                    // list per installment without going back to the database.
                    var movRecebimentos = banco.FIN_RECEBER_PARCELA_MOV.Join(banco.FIN_RECEBER_PARCELA, rm => rm.ID_RECEBER_PARCELA, rp => rp.ID_RECEBER_PARCELA, (rm, rp) => new { rp, rm }).Where(w => w.rp.ID_RECEBER_FATURA == idDocumento && w.rm.DATA_MOV <= dataRetroativa).Select(s => s.rm).ToList();
                    // GroupJoin followed by SelectMany over DefaultIfEmpty is the standard left
                    // outer join pattern, so installments are kept even without a matching
                    // account, whose columns then come through as null.
                    listaParcelas = banco.FIN_RECEBER_PARCELA.GroupJoin
                        (banco.FIN_CONTA,
                            rp => rp.ID_CONTA_CAIXA_CORRENTE,
                            cc => cc.ID_CONTA_FINANCEIRA,
                            (rp, cc) => new { rp, cc })
                        .SelectMany(sm => sm.cc.DefaultIfEmpty(),
                            (sm, cc) => new { sm.rp, cc })
                        .Where(w => w.rp.ID_RECEBER_FATURA == idDocumento)
                        .Select(s => new DocumentoDetalheParcela
                        {
                            IdDocumento = idDocumento,
                            IdDocumentoParcela = s.rp.ID_RECEBER_PARCELA,
                            IdOperacaoFinalidade = idOperacaoFinalidade,
                            Parcela = s.rp.PARCELA,
                            ValorOriginal = (decimal)s.rp.VALOR_ORIGINAL,
                            ValorEmAberto = (decimal)s.rp.VALOR_EM_ABERTO,
                            IdContaCaixaCorrente = s.cc.ID_CONTA_FINANCEIRA,
                            ContaCaixaCorrente = s.cc.CONTA_FINANCEIRA,
                            DescContaCaixaCorrente = s.cc.DESC_CONTA_FINANCEIRA,
                            Vencimento = s.rp.VENCIMENTO_REAL,
                            DiasProrrogados = (int)s.rp.DIAS_PRORROGADOS,
                            DataDescontoVencimento = s.rp.DATA_DESCONTO_VENCIMENTO,
                            PorcDescontoVencimento = s.rp.PORC_DESCONTO_VENCIMENTO,
                            TaxaAdministracao = 0,
                            TaxaAministracaoPerc = 0,
                            ChaveData = chaveData

                        }).ToList();
                    // Runs after ToList, so the balances are rebuilt in memory on the materialized
                    // rows, replacing the value copied from VALOR_EM_ABERTO.
                    foreach (var parcela in listaParcelas)
                    {
                        // Balance is the original value plus, for each movement, charges generated
                        // minus amounts settled. For example, original 100 with one movement
                        // having interest generated 2, fine 1, amount 50, interest settled 2 and
                        // fine settled 1 gives 100 + (3 - 53) = 50. With no movements by the
                        // cut-off, Sum yields 0 and the balance equals the original value.
                        parcela.ValorEmAberto = parcela.ValorOriginal + movRecebimentos.Where(w => w.ID_RECEBER_PARCELA == parcela.IdDocumentoParcela).Sum(s => (s.JUROS_GERADO + s.MULTA_GERADA + s.ACRESCIMO_GERADO - s.DESCONTO_GERADO) - (s.VALOR_MOV + s.JUROS_EFETIVADO + s.MULTA_EFETIVADA + s.ACRESCIMO_EFETIVADO - s.DESCONTO_EFETIVADO));
                    }
                    break;
                // The payable branch mirrors the receivable one, using the payable installment,
                // movement and document id columns instead.
                case 5000998:
                    // Same cut-off filter as the receivable branch: only payable movements with
                    // DATA_MOV on or before the parsed date are counted.
                    var movCompromissos = banco.FIN_PAGAR_PARCELA_MOV.Join(banco.FIN_PAGAR_PARCELA, rm => rm.ID_PAGAR_PARCELA, rp => rp.ID_PAGAR_PARCELA, (rm, rp) => new { rp, rm }).Where(w => w.rp.ID_PAGAR_FATURA == idDocumento && w.rm.DATA_MOV <= dataRetroativa).Select(s => s.rm).ToList();
                    // Same left join onto accounts. Unlike the receivable branch, the value
                    // columns are assigned without a decimal cast.
                    listaParcelas = banco.FIN_PAGAR_PARCELA.GroupJoin
                        (banco.FIN_CONTA,
                            rp => rp.ID_CONTA_CAIXA_CORRENTE,
                            cc => cc.ID_CONTA_FINANCEIRA,
                            (rp, cc) => new { rp, cc })
                        .SelectMany(sm => sm.cc.DefaultIfEmpty(),
                            (sm, cc) => new { sm.rp, cc })
                        .Where(w => w.rp.ID_PAGAR_FATURA == idDocumento)
                        .Select(s => new DocumentoDetalheParcela
                        {
                            IdDocumento = idDocumento,
                            IdDocumentoParcela = s.rp.ID_PAGAR_PARCELA,
                            IdOperacaoFinalidade = idOperacaoFinalidade,
                            Parcela = s.rp.PARCELA,
                            ValorOriginal = s.rp.VALOR_ORIGINAL,
                            ValorEmAberto = s.rp.VALOR_EM_ABERTO,
                            IdContaCaixaCorrente = s.cc.ID_CONTA_FINANCEIRA,
                            ContaCaixaCorrente = s.cc.CONTA_FINANCEIRA,
                            DescContaCaixaCorrente = s.cc.DESC_CONTA_FINANCEIRA,
                            Vencimento = s.rp.VENCIMENTO_REAL,
                            DiasProrrogados = (int)s.rp.DIAS_PRORROGADOS,
                            DataDescontoVencimento = s.rp.DATA_DESCONTO_VENCIMENTO,
                            PorcDescontoVencimento = s.rp.PORC_DESCONTO_VENCIMENTO,
                            TaxaAdministracao = 0,
                            TaxaAministracaoPerc = 0,
                            ChaveData = chaveData

                        }).ToList();
                    // Overwrites each payable row's open balance in memory, using the same formula
                    // as the receivable branch.
                    foreach (var parcela in listaParcelas)
                    {
                        // Same worked arithmetic as above: original 100, generated 3 and settled
                        // 53 give 50. A payable installment with no movements keeps its original
                        // value.
                        parcela.ValorEmAberto = parcela.ValorOriginal + movCompromissos.Where(w => w.ID_PAGAR_PARCELA == parcela.IdDocumentoParcela).Sum(s => (s.JUROS_GERADO + s.MULTA_GERADA + s.ACRESCIMO_GERADO - s.DESCONTO_GERADO) - (s.VALOR_MOV + s.JUROS_EFETIVADO + s.MULTA_EFETIVADA + s.ACRESCIMO_EFETIVADO - s.DESCONTO_EFETIVADO));
                    }
                    break;
                // The card branch differs from the other two. It fills the administration fee
                // fields, leaves the discount fields null with zero extended days, and uses a
                // simpler balance formula.
                case 6200998:
                    // Loads the card movements of this document dated on or before the cut-off,
                    // matched to their installments by the card installment id.
                    var movRecebimentosCartao = banco.FIN_RECEBER_CARTAO_MOV.Join(banco.FIN_RECEBER_CARTAO_PARCELA, rm => rm.ID_FIN_RECEBER_CARTAO_PARCELA, rp => rp.ID_FIN_RECEBER_CARTAO_PARCELA, (rm, rp) => new { rp, rm }).Where(w => w.rp.ID_RECEBER_CARTAO == idDocumento && w.rm.DATA_MOV <= dataRetroativa).Select(s => s.rm).ToList();
                    // The account join uses ID_CONTA_CORRENTE_RECEBER on the card installment
                    // rather than ID_CONTA_CAIXA_CORRENTE.
                    listaParcelas = banco.FIN_RECEBER_CARTAO_PARCELA.GroupJoin
                        (banco.FIN_CONTA,
                            rp => rp.ID_CONTA_CORRENTE_RECEBER,
                            cc => cc.ID_CONTA_FINANCEIRA,
                            (rp, cc) => new { rp, cc })
                        .SelectMany(sm => sm.cc.DefaultIfEmpty(),
                            (sm, cc) => new { sm.rp, cc })
                        .Where(w => w.rp.ID_RECEBER_CARTAO == idDocumento)
                        .Select(s => new DocumentoDetalheParcela
                        {
                            IdDocumento = idDocumento,
                            IdDocumentoParcela = s.rp.ID_FIN_RECEBER_CARTAO_PARCELA,
                            IdOperacaoFinalidade = idOperacaoFinalidade,
                            Parcela = s.rp.PARCELA,
                            ValorOriginal = s.rp.VALOR_ORIGINAL,
                            ValorEmAberto = s.rp.VALOR_EM_ABERTO,
                            IdContaCaixaCorrente = s.cc.ID_CONTA_FINANCEIRA,
                            ContaCaixaCorrente = s.cc.CONTA_FINANCEIRA,
                            DescContaCaixaCorrente = s.cc.DESC_CONTA_FINANCEIRA,
                            Vencimento = s.rp.VENCIMENTO_REAL,
                            DiasProrrogados = 0,
                            DataDescontoVencimento = null,
                            PorcDescontoVencimento = null,
                            TaxaAdministracao = s.rp.TAXA_ADMINISTRACAO,
                            TaxaAministracaoPerc = s.rp.PORC_TAXA_ADM,
                            ChaveData = chaveData
                        }).ToList();
                    // Rebuilds each card row's balance after materialization, replacing the
                    // VALOR_EM_ABERTO copy.
                    foreach (var parcela in listaParcelas)
                    {
                        // Card balance is the original value minus the administration fee minus
                        // all movement amounts. For example, original 100, fee 3 and movements of
                        // 40 give 100 - 3 - 40 = 57. Interest, fines and discounts play no part
                        // here.
                        parcela.ValorEmAberto = parcela.ValorOriginal - parcela.TaxaAdministracao - movRecebimentosCartao.Where(w => w.ID_FIN_RECEBER_CARTAO_PARCELA == parcela.IdDocumentoParcela).Sum(s => s.VALOR_MOV);
                    }
                    break;
            }
            // ToList copies the rows into a new list, and that copy is what the caller receives.
            IEnumerable<DocumentoDetalheParcela> _resultList = listaParcelas.ToList();
            return _resultList;
        }
        
        #endregion
        #region Navega??o

        /// <summary>
        /// Finds the parent DocumentoDetalhe whose IdDocumento, IdOperacaoFinalidade and ChaveData
        /// equal this row's values. These are the same three columns named in the association on
        /// the DocumentoDetalhe property.
        /// </summary>
        public void LoadParent(DocumentoDetalheDomainService context)
        {
            List<EntitySearch> _entitySearchList = new List<EntitySearch>();
            // The search targets the DocumentoDetalhe entity; each condition below is added as an
            // attribute, operator, value triple.
            EntitySearch _entitySearch = new EntitySearch("DocumentoDetalhe");
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Attribute, "IdDocumento"));
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is taken from the current property at call time, so the key properties
            // must already hold the row's final values.
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdDocumento));

            // A logical connector sits between consecutive triples, so the three equality tests
            // are combined with "&&" in the order they appear.
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));

            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Attribute, "IdOperacaoFinalidade"));
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdOperacaoFinalidade));

            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalConnector, "&&"));

            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Attribute, "ChaveData"));
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // ChaveData is matched as the exact string carried by this row, so it must be the same
            // text the parent was queried with.
            _entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.ChaveData));

            _entitySearchList.Add(_entitySearch);
            // The search list is serialized to a string because the domain service method takes
            // the criteria in that form.
            string _entitySearcListString = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearchList);
            // Select(r => r) passes results through unchanged. FirstOrDefault keeps the first
            // match and stores null when none is found, replacing any parent loaded before.
            this.DocumentoDetalhe = context.GetDocumentoDetalheByEntitySearchNoAssociations(_entitySearcListString, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Obtém as entidades existentes no objeto
        /// </summary>
        /// <returns>Uma lista das entidades envolvidas no objeto.</returns>
        public virtual List<Object> GetFlatEntities()
        {
            // The list holds only this instance, because this view keeps no child entities of its
            // own to flatten.
            List<Object> flatEntities = new List<Object>();
            flatEntities.Add(this);            
            return flatEntities;
        }

        /// <summary>
        /// Reinicializa entidades complexas do objeto, caso seja utilizado.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion
        #endregion
    }
}
