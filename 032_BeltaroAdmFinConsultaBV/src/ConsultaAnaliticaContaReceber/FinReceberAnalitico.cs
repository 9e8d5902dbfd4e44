/*
 * Defines a data entity that is exported through MEF as object. Its class attributes mark it as
 * not updatable, declare EntityUniqueKey as its primary key and map it to the
 * FIN_RECEBER_ANALITICO entity. Private fields hold one row's values. Every property shown reads
 * its field directly. On a changed value, each setter runs ValidateProperty, raises a changing
 * notification, stores the value and raises a changed notification, in that order. Attributes on
 * each property describe serialization, display order, string limits, filter keys and, for some,
 * the lookup used to pick a value. The parameterless constructor chains to the bool one, which
 * seeds Agrupador and LxTipo.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using BeltaroPublicationViewAttribute = Beltaro.Tools.BeltaroPublicationViewAttribute;
    using Beltaro.Financeiro.View.BM;

    [DataContract(IsReference = false, Name = "FinReceberAnalitico")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "FinReceberAnalitico.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Financeiro.View.BM.BeltaroFinanceiro")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FinReceberAnalitico];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FIN_RECEBER_ANALITICO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico")]
    public partial class FinReceberAnalitico : Entity
    {
        private string _Adquirente;
        /// <summary>
        /// Not nullable, and seeded to 0 by the defaults constructor. A new int field already holds
        /// 0, so that first assignment never gets past the setter's equality check.
        /// </summary>
        private int _Agrupador;
        private string _Bandeira;
        private string _CentroResultado;
        private string _ChequeAgencia;
        private string _ChequeBanco;
        private string _ChequeContaCorrente;
        private string _Cmc7;
        private string _CodigoCliente;
        private string _CodigoContaCaixaCorrente;
        private string _CodigoContaReceita;
        private string _CodigoFilial;
        private string _CodigoMatrizContabil;
        /// <summary>
        /// The De/Ate date pairs are all nullable, so either end can be left unset on its own. This
        /// covers Competencia here and likewise Emissao, Recebimento and Vencimento. The plain
        /// DateTime fields _Emissao, _Vencimento and _VencimentoReal differ: they can never be
        /// null.
        /// </summary>
        private Nullable<DateTime> _CompetenciaAte;
        private Nullable<DateTime> _CompetenciaDe;
        private string _CvCartao;
        private Nullable<DateTime> _DataCompetencia;
        private Nullable<DateTime> _DataRecebimento;
        private Nullable<DateTime> _DataReferencia;
        private Nullable<DateTime> _DataRetroativa;
        private string _DescAlineaCheque;
        private string _DescOperacaoFinalidade;
        private string _DescricaoContaCaixaCorrente;
        private string _DescricaoContaReceira;
        private string _DescTipoPgto;
        private int _DiasProrrogados;
        /// <summary>
        /// A plain DateTime, so an instance whose _Emissao is never assigned carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _Emissao;
        private Nullable<DateTime> _EmissaoAte;
        private Nullable<DateTime> _EmissaoDe;
        private string _Fatura;
        private Nullable<int> _IdAdmCartao;
        private Nullable<int> _IdCentroResultado;
        private int _IdCliente;
        private Nullable<int> _IdContaCaixaCorrente;
        private Nullable<int> _IdContaReceita;
        private int _IdDocumento;
        private Nullable<int> _IdDocumentoParcela;
        private int _IdFilialPfj;
        private Nullable<int> _IdFinAlineaCheque;
        private Nullable<int> _IdMatrizContabil;
        private int _IdMovimento;
        private Nullable<int> _IdMovimentoBaixa;
        private int _IdOperacaoFinalidade;
        /// <summary>
        /// _IndicaBaixado, _IndicaDevolvido, _IndicaEmAberto, _IndicaEmAtraso and _IndicaEmDia are
        /// nullable bools and so can hold true, false or null. _IndicaCancelado and
        /// _IndicaNaoCancelado are plain bools that start as false.
        /// </summary>
        private Nullable<bool> _IndicaBaixado;
        private bool _IndicaCancelado;
        private Nullable<bool> _IndicaDevolvido;
        private Nullable<bool> _IndicaEmAberto;
        private Nullable<bool> _IndicaEmAtraso;
        private Nullable<bool> _IndicaEmDia;
        /// <summary>
        /// Four Lx fields are nullable bytes: _LxIdTipoPgto, _LxStatusDoc, _LxTipoCartao and
        /// _LxTipoDoc. _LxTipo is a plain int instead, and the defaults constructor seeds it to 1
        /// through the LxTipo property.
        /// </summary>
        private Nullable<byte> _LxIdTipoPgto;
        private Nullable<byte> _LxStatusDoc;
        private int _LxTipo;
        private Nullable<byte> _LxTipoCartao;
        private Nullable<byte> _LxTipoDoc;
        private string _MatrizContabil;
        private string _NomeCliente;
        private string _NomeFilial;
        private string _NrAprovacaoCartao;
        private int _NrDevolucoes;
        private string _NrDocumento;
        private string _NumeroAtendimento;
        private string _Parcela;
        private int _QtdeTotalParcela;
        private Nullable<DateTime> _RecebimentoAte;
        private Nullable<DateTime> _RecebimentoDe;
        private Nullable<decimal> _SaldoAcrescimo;
        private Nullable<decimal> _SaldoDesconto;
        private Nullable<decimal> _SaldoJuros;
        private Nullable<decimal> _SaldoMulta;
        private string _Serie;
        /// <summary>
        /// _TaxaAdministracaoCartao, _TaxaAdministracaoPercentual, _TotalValorMov and
        /// _ValorOriginal are non-nullable decimals and start at 0. Most other amount fields are
        /// nullable and start as null, so code summing them has to treat null apart from 0.
        /// </summary>
        private decimal _TaxaAdministracaoCartao;
        private decimal _TaxaAdministracaoPercentual;
        private Nullable<decimal> _TotalAcrescimoEfetivado;
        private Nullable<decimal> _TotalAcrescimoGerado;
        private Nullable<decimal> _TotalDescontoEfetivado;
        private Nullable<decimal> _TotalDescontoGerado;
        private Nullable<decimal> _TotalJurosEfetivado;
        private Nullable<decimal> _TotalJurosGerado;
        private Nullable<decimal> _TotalMultaEfetivada;
        private Nullable<decimal> _TotalMultaGerada;
        private decimal _TotalValorMov;
        private Nullable<decimal> _ValorEmAberto;
        private Nullable<decimal> _ValorLiquido;
        private decimal _ValorOriginal;
        private Nullable<decimal> _ValorTotalAberto;
        private Nullable<decimal> _ValorTotalBaixado;
        private Nullable<decimal> _ValorTotalDoc;
        private Nullable<decimal> _ValorTotalLiquido;
        private Nullable<decimal> _ValorTotalTaxaAdmCartoes;
        private DateTime _Vencimento;
        private Nullable<DateTime> _VencimentoAte;
        private Nullable<DateTime> _VencimentoDe;
        private DateTime _VencimentoReal;
        private Nullable<bool> _VisaoRateio;
        private string _TotalQTParcelas;
        private string _IdCodTefBandeira;
        private string _LxCodTefRede;
        private string _StatusCCVenda;
        private string _StatusCCFinanceiro;
        private bool _IndicaNaoCancelado;
        private string _CodAdmCartao;
        private string _ContaDespesaTaxaCartao;
        private Nullable<decimal> _ValorTotalCancelado;
        private Nullable<decimal> _ValorCancelado;
        private string _Observacao;
        /// <summary>
        /// Its name matches EntityUniqueKey, which the class-level BeltaroPublicationView attribute
        /// declares as the primary key.
        /// </summary>
        private Guid _entityUniqueKey;
        /// <summary>
        /// These four strings are named after the numeric _LxStatusDoc, _LxTipo, _LxTipoCartao and
        /// _LxTipoDoc fields. None of the setters in this class writes them.
        /// </summary>
        private string _lxStatusDocName;
        private string _lxTipoName;
        private string _lxTipoCartaoName;
        private string _lxTipoDocName;
        
        /// <summary>
        /// Inicializa uma nova instância de tipo FinReceberAnalitico.
        /// </summary>
        public FinReceberAnalitico()
            : this(true)
        {
        }

        /// <summary>
        /// Starts as "N", the same value ResetChangeState assigns through the ChangeState property.
        /// As a field initializer, it is set before either constructor body runs.
        /// </summary>
        private string _changeState = "N";

        /// <summary>
        /// With setDefaults true, defaults are assigned through the properties, so they pass the
        /// same validation and notification path as any other assignment. With false, every other
        /// field keeps its CLR default: numbers at 0, bools false, strings and nullables null, and
        /// DateTime fields at DateTime.MinValue.
        /// </summary>
        public FinReceberAnalitico(bool setDefaults)
        {
            // The 0 given to Agrupador agrees with the DefaultValue[0] in its FunctionalPoint
            // attribute.
            if (setDefaults)
            {
                // Example: on a new instance _Agrupador is already 0. The setter sees 0 equal to 0
                // and returns without calling ValidateProperty or raising either event.
                this.Agrupador = 0;
				// 1 is not the default of an int. This value is what separates an instance built
				// with defaults from one built with setDefaults false, where LxTipo stays 0.
				this.LxTipo = 1;
            }
        }

        /// <summary>
        /// Returns a newly created list holding only this instance, so for this type the flattened
        /// form has exactly one element. A caller can add to or clear the returned list without
        /// affecting the entity. Because the method is virtual, an override can return more
        /// entries.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            var result = new System.Collections.Generic.List<object> { this };
            return result;
        }
		
        #region Utility Method

        /// <summary>
        /// Virtual, with an empty body. On this type, calling it changes no field and raises no
        /// event.
        /// </summary>
        public virtual void ResetDetails()
        {

        }

        /// <summary>
        /// Define o valor da propriedade ChangeState pra "N".
        /// </summary>
        public virtual void ResetChangeState()
        {
            // Assigns through the ChangeState property rather than writing _changeState directly,
            // so whatever that property does on set also runs here.
            this.ChangeState = "N";
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// Adquirente and Bandeira use the same LookUpFinAdmCartao lookup, with identical display
        /// columns, visible columns and return mappings. Only the title, the order and the
        /// displayed field differ, so a change to one lookup has to be mirrored in the other. The
        /// 60 in BeltaroStringLength must stay equal to Precision[60:0].
        /// </summary>
        [DataMember(Name = "Adquirente", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Adquirente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinAdmCartao];LookUpTitle[Seleção de (Adquirente)];LookUpQuery[executeLookUpFinAdmCartao];LookUpFinalize[finalizeLookUpFinAdmCartao];LookUpDisplayColumns[{\"IdCodTefBandeira\" : \"Cód. Bandeira\", \"Bandeira\" : \"Bandeira\", \"LxCodTefRede\" : \"Cód. Adquirente\", \"Adquirente\" : \"Adquirente\", \"IdAdmCartao\" : \"Id Adm Cartao\"}];LookUpColumns[{\"IdCodTefBandeira\" : true, \"Bandeira\" : true, \"LxCodTefRede\" : true, \"Adquirente\" : true, \"IdAdmCartao\" : false}];FilterDataKey[FIN_RECEBER_ANALITICO.ADQUIRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Adquirente#false##600##Adquirente#4#true##::LookUpFinAdmCartao##false#false##FIN_ADM_CARTAO#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#IQueryable#[IdCodTefBandeira,Bandeira,LxCodTefRede,Adquirente];IdCodTefBandeira,Bandeira[IdCodTefBandeira,Bandeira]#IdAdmCartao[IdCodTefBandeira=IdCodTefBandeira,Bandeira=Bandeira,LxCodTefRede=LxCodTefRede,Adquirente=Adquirente]#true#false", EdmKey = "FIN_RECEBER_ANALITICO.ADQUIRENTE")]
        public string Adquirente
        {
            // Returns the stored field with no validation or events, so reading a property never
            // raises change notifications.
            get
            {
                return this._Adquirente;
            }
            set
            {
                // Only a different value goes further. String != compares contents, so setting
                // "ABC" over an equal "ABC" does nothing. Null versus an empty string counts as a
                // change.
                if (this._Adquirente != value)
                {
                    // Validation sees the incoming value before the field or any event is touched.
                    // If ValidateProperty throws, the field keeps its old value and neither
                    // notification is raised.
                    this.ValidateProperty("Adquirente", value);
                    this.RaiseDataMemberChanging("Adquirente");
                    // The field is written strictly between the two notifications. Changing
                    // handlers still read the old Adquirente, and Changed handlers read the new
                    // one. Reordering these three lines would break that guarantee.
                    this._Adquirente = value;
                    this.RaiseDataMemberChanged("Adquirente");
                }
            }
        }

        /// <summary>
        /// Only this member shown sets IsRequired on DataMember. Its EdmKey and FilterDataKey are 0
        /// rather than a FIN_RECEBER_ANALITICO column key. Its FunctionalPoint also marks it
        /// ExcludedAsFilter[true] and IsMeasure[true], unlike the text fields that follow.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Agrupador", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[true]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int Agrupador
        {
            get
            {
                return this._Agrupador;
            }
            set
            {
                // Example: setting 5 over the initial 0 validates 5, raises Changing, stores 5 and
                // raises Changed. Setting 0 on a new instance does none of that.
                if (this._Agrupador != value)
                {
                    this.ValidateProperty("Agrupador", value);
                    this.RaiseDataMemberChanging("Agrupador");
                    this._Agrupador = value;
                    this.RaiseDataMemberChanged("Agrupador");
                }
            }
        }

        /// <summary>
        /// Uses the same LookUpFinAdmCartao lookup as Adquirente, with its own title and Bandeira
        /// as the displayed field. Display Order is 2 here and 1 on Adquirente.
        /// </summary>
        [DataMember(Name = "Bandeira", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Bandeira", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinAdmCartao];LookUpTitle[Seleção de (Bandeira)];LookUpQuery[executeLookUpFinAdmCartao];LookUpFinalize[finalizeLookUpFinAdmCartao];LookUpDisplayColumns[{\"IdCodTefBandeira\" : \"Cód. Bandeira\", \"Bandeira\" : \"Bandeira\", \"LxCodTefRede\" : \"Cód. Adquirente\", \"Adquirente\" : \"Adquirente\", \"IdAdmCartao\" : \"Id Adm Cartao\"}];LookUpColumns[{\"IdCodTefBandeira\" : true, \"Bandeira\" : true, \"LxCodTefRede\" : true, \"Adquirente\" : true, \"IdAdmCartao\" : false}];FilterDataKey[FIN_RECEBER_ANALITICO.BANDEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Bandeira#false##600##Bandeira#2#true##::LookUpFinAdmCartao##false#false##FIN_ADM_CARTAO#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#IQueryable#[IdCodTefBandeira,Bandeira,LxCodTefRede,Adquirente];IdCodTefBandeira,Bandeira[IdCodTefBandeira,Bandeira]#IdAdmCartao[IdCodTefBandeira=IdCodTefBandeira,Bandeira=Bandeira,LxCodTefRede=LxCodTefRede,Adquirente=Adquirente]#true#false", EdmKey = "FIN_RECEBER_ANALITICO.BANDEIRA")]
        public string Bandeira
        {
            get
            {
                return this._Bandeira;
            }
            set
            {
                // Same compare, validate, notify and store sequence as Adquirente. The property
                // name appears as a string literal in three calls, so a rename has to update each
                // of them as well.
                if (this._Bandeira != value)
                {
                    this.ValidateProperty("Bandeira", value);
                    this.RaiseDataMemberChanging("Bandeira");
                    this._Bandeira = value;
                    this.RaiseDataMemberChanged("Bandeira");
                }
            }
        }

        /// <summary>
        /// The 25 in BeltaroStringLength must stay equal to Precision[25:0]. The lookup shows
        /// DescCentroResultado and keeps IdCentroResultado hidden from the selection grid.
        /// </summary>
        [DataMember(Name = "CentroResultado", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Centro de Resultado", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultado];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultado];LookUpFinalize[finalizeLookUpCtbCentroResultado];LookUpDisplayColumns[{\"DescCentroResultado\" : \"Centro Resultado\", \"IdCentroResultado\" : \"Id Centro Resultado\"}];LookUpColumns[{\"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[FIN_RECEBER_ANALITICO.CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCentroResultado#false##900##Centro Resultado#0#true##::LookUpCtbCentroResultado##false#false##CTB_CENTRO_RESULTADO#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#IQueryable###true#false", EdmKey = "FIN_RECEBER_ANALITICO.CENTRO_RESULTADO")]
        public string CentroResultado
        {
            // ObjectClass is LookUpTextBox here, where Adquirente and Bandeira use TextBox. Its
            // LookUpInfo has no return-column mapping section, unlike the LookUpFinAdmCartao
            // entries.
            get
            {
                return this._CentroResultado;
            }
            set
            {
                // An equal string skips the whole block, so reassigning the current centre value
                // raises no notifications.
                if (this._CentroResultado != value)
                {
                    this.ValidateProperty("CentroResultado", value);
                    this.RaiseDataMemberChanging("CentroResultado");
                    this._CentroResultado = value;
                    this.RaiseDataMemberChanged("CentroResultado");
                }
            }
        }

        /// <summary>
        /// None of the cheque fields declares a lookup, so each is filtered as plain text. Each
        /// BeltaroStringLength must match its Precision: 6 here, 4 for ChequeBanco and 20 for
        /// ChequeContaCorrente.
        /// </summary>
        [DataMember(Name = "ChequeAgencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cheque Agencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA")]
        public string ChequeAgencia
        {
            get
            {
                return this._ChequeAgencia;
            }
            set
            {
                // An unchanged agency string skips ValidateProperty entirely, so a value that is
                // already stored is not validated again when it is reassigned.
                if (this._ChequeAgencia != value)
                {
                    this.ValidateProperty("ChequeAgencia", value);
                    this.RaiseDataMemberChanging("ChequeAgencia");
                    this._ChequeAgencia = value;
                    this.RaiseDataMemberChanged("ChequeAgencia");
                }
            }
        }

        /// <summary>
        /// Display Order 2 places it between ChequeAgencia at 1 and ChequeContaCorrente at 3.
        /// </summary>
        [DataMember(Name = "ChequeBanco", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cheque Banco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CHEQUE_BANCO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_BANCO")]
        public string ChequeBanco
        {
            get
            {
                return this._ChequeBanco;
            }
            set
            {
                // Same guard as the other setters. A null bank value replaced by null is ignored,
                // while null replaced by an empty string validates and notifies.
                if (this._ChequeBanco != value)
                {
                    this.ValidateProperty("ChequeBanco", value);
                    this.RaiseDataMemberChanging("ChequeBanco");
                    this._ChequeBanco = value;
                    this.RaiseDataMemberChanged("ChequeBanco");
                }
            }
        }

        /// <summary>
        /// Display Order 3 closes the cheque group; Cmc7 continues with 4.
        /// </summary>
        [DataMember(Name = "ChequeContaCorrente", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cheque Conta Corrente", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE")]
        public string ChequeContaCorrente
        {
            get
            {
                return this._ChequeContaCorrente;
            }
            set
            {
                // ValidateProperty gets the new account string before the Changing notification,
                // so handlers are only notified of a value that passed that call.
                if (this._ChequeContaCorrente != value)
                {
                    this.ValidateProperty("ChequeContaCorrente", value);
                    this.RaiseDataMemberChanging("ChequeContaCorrente");
                    this._ChequeContaCorrente = value;
                    this.RaiseDataMemberChanged("ChequeContaCorrente");
                }
            }
        }

        /// <summary>
        /// The CMC-7 line is limited to 35 characters, and that limit must match in
        /// BeltaroStringLength and in Precision[35:0].
        /// </summary>
        [DataMember(Name = "Cmc7", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cmc7", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(35)]
        [FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CMC7];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.CMC7")]
        public string Cmc7
        {
            // Returns the stored line exactly as assigned; nothing here trims or formats it.
            get
            {
                return this._Cmc7;
            }
            set
            {
                if (this._Cmc7 != value)
                {
                    // The literal "Cmc7" passed here and in the two notifications must name this
                    // property; it is the same text as the DataMember Name.
                    this.ValidateProperty("Cmc7", value);
                    this.RaiseDataMemberChanging("Cmc7");
                    this._Cmc7 = value;
                    this.RaiseDataMemberChanged("Cmc7");
                }
            }
        }

        /// <summary>
        /// The LookUpTbcPfj lookup lists CodigoPfj next to NomeFantasiaApelido, and both columns
        /// are visible. The 18-character limit appears in BeltaroStringLength and in Precision and
        /// must stay the same in both.
        /// </summary>
        [DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Codigo Cliente", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Codigo Cliente)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Cliente\", \"NomeFantasiaApelido\" : \"Cliente\"}];LookUpColumns[{\"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true}];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfj#false##180##Código do Cliente#0#true##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#IQueryable###true#false", EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CLIENTE")]
		public string CodigoCliente
        {
            // Display Order 5 follows Cmc7. Like the other lookups, its LookUpInfo names its table
            // (TBC_PFJ) and this namespace.
            get
            {
                return this._CodigoCliente;
            }
            set
            {
                if (this._CodigoCliente != value)
                {
                    // Validation and both notifications use the literal "CodigoCliente", matching
                    // the DataMember Name and the property itself.
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        /// <summary>
        /// Its LookUpFinContaCorrenteCaixa lookup shows ContaFinanceira and DescContaFinanceira,
        /// both visible. Its LookUpInfo differs from the other lookups here: it names IEnumerable
        /// where they name IQueryable, lists LxContaTipo, and ends in true#true rather than
        /// true#false. Copying another field's LookUpInfo over this one would drop those settings.
        /// </summary>
        [DataMember(Name = "CodigoContaCaixaCorrente", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Codigo Conta Caixa Corrente", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaCorrenteCaixa];LookUpTitle[Seleção de (Codigo Conta Caixa Corrente)];LookUpQuery[executeLookUpFinContaCorrenteCaixa];LookUpFinalize[finalizeLookUpFinContaCorrenteCaixa];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Código da Conta\", \"DescContaFinanceira\" : \"Conta Corrente\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true}];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#ContaFinanceira#false##250##Código da Conta#1#true##::LookUpFinContaCorrenteCaixa##true#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#IEnumerable#LxContaTipo[LxContaTipo]##true#true", EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE")]
		public string CodigoContaCaixaCorrente
        {
            get
            {
                return this._CodigoContaCaixaCorrente;
            }
            set
            {
                if (this._CodigoContaCaixaCorrente != value)
                {
                    // Runs only for a changed code, with the new value, before any notification or
                    // store.
                    this.ValidateProperty("CodigoContaCaixaCorrente", value);
                    this.RaiseDataMemberChanging("CodigoContaCaixaCorrente");
                    this._CodigoContaCaixaCorrente = value;
                    this.RaiseDataMemberChanged("CodigoContaCaixaCorrente");
                }
            }
        }

        /// <summary>
        /// Plain text like the cheque fields: it has no lookup keys in FunctionalPoint and an empty
        /// LookUpInfo. BeltaroStringLength(25) must stay equal to Precision[25:0]. Display Order 7
        /// is the highest among these properties.
        /// </summary>
        [DataMember(Name = "CodigoContaReceita", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Codigo Conta Receita", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA")]
		public string CodigoContaReceita
        {
            get
            {
                return this._CodigoContaReceita;
            }
            set
            {
                // Same guarded sequence as every setter in this class. A changed revenue-account
                // code is validated, announced as changing, stored, then announced as changed.
                if (this._CodigoContaReceita != value)
                {
                    this.ValidateProperty("CodigoContaReceita", value);
                    this.RaiseDataMemberChanging("CodigoContaReceita");
                    this._CodigoContaReceita = value;
                    this.RaiseDataMemberChanged("CodigoContaReceita");
                }
            }
        }

        #endregion
    }

}
