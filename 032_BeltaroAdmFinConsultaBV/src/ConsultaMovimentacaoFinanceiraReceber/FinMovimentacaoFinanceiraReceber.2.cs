/*
 * Defines part of an entity for a receivables movement query: each property wraps a private
 * backing field and carries attributes for data-contract and XML serialization, display, length
 * limits and a metadata string that covers filtering and lookups. Every setter runs the same
 * sequence. It skips an unchanged value, calls ValidateProperty with the property name and the new
 * value, raises RaiseDataMemberChanging, stores the value and then raises RaiseDataMemberChanged.
 * The name string passed to those three inherited calls is the only thing tying each call to its
 * property, so it must match the property exactly. Screen order follows the DisplayAttribute Order
 * values 12 to 27, not the order in which the properties are declared.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
    using Beltaro.Data;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    public partial class FinMovimentacaoFinanceiraReceber : Entity
    {

        /// <summary>
        /// Text code limited to 18 characters by BeltaroStringLengthAttribute, matching
        /// Precision[18:0] in the metadata string. The metadata also names a lookup with its query
        /// and finalize routines. Its display-column maps use doubled quotes because the argument
        /// is a verbatim (@) string, where "" yields one quote character.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="CodigoMatrizContabil")]
        [DisplayAttribute(AutoGenerateField=true, Name="Codigo Matriz Contabil", Description="", Order=12, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [BeltaroStringLengthAttribute(18)]
        [FunctionalPointAttribute(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialMatrizContabil_CMFR];LookUpTitle[Seleção de (Codigo Matriz Contabil)];LookUpQuery[executeLookUpTbcFilialMatrizContabil_CMFR];LookUpFinalize[finalizeLookUpTbcFilialMatrizContabil_CMFR];LookUpDisplayColumns[{""CodigoMatrizContabil"" : ""Código Matriz Contábil"", ""MatrizContabil"" : ""Matriz Contábil""}];LookUpColumns[{""CodigoMatrizContabil"" : true, ""MatrizContabil"" : true}];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_MATRIZ_CONTABIL];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.CODIGO_MATRIZ_CONTABIL", IsSuggestion=false, LookUpInfo=@"string#CodigoMatrizContabil#false##180##Código Matriz Contábil#0#true##::LookUpTbcFilialMatrizContabil_CMFR##true#false##TBC_FILIAL#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber#IQueryable###true#false")]
        public string CodigoMatrizContabil
        {
            // Returns the stored field as is; no conversion or default is applied on read.
            get
            {
                return this._CodigoMatrizContabil;
            }
            set
            {
                // String inequality compares content, not references, so assigning an equal string
                // from another instance changes nothing and raises nothing. Null replaced by null
                // is also treated as unchanged.
                if ((this._CodigoMatrizContabil != value))
                {
                    // Validation comes before both notifications, so anything that stops execution
                    // here leaves the field and all listeners untouched.
                    this.ValidateProperty("CodigoMatrizContabil", value);
                    // Raised while the getter still returns the old value, so handlers can read
                    // what is about to be replaced.
                    this.RaiseDataMemberChanging("CodigoMatrizContabil");
                    // This is the only write to the field in the setter, and it sits between the
                    // two notifications so that Changing and Changed bracket the update.
                    this._CodigoMatrizContabil = value;
                    // Raised after the store, so handlers that read the property here see the new
                    // value.
                    this.RaiseDataMemberChanged("CodigoMatrizContabil");
                }
            }
        }
        
        /// <summary>
        /// End of a competence-date range, labelled "Até:". It is nullable, matching IsNull[true],
        /// so it can be empty. DataFormatString[d] in the metadata asks for a short date format.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="CompetenciaAte")]
        [DisplayAttribute(AutoGenerateField=true, Name="Até:", Description="", Order=13, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.COMPETENCIA_ATE];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.COMPETENCIA_ATE", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<System.DateTime> CompetenciaAte
        {
            get
            {
                return this._CompetenciaAte;
            }
            set
            {
                // This is a lifted comparison on Nullable<DateTime>. Null against null is equal
                // and skips the update, null against a date is unequal, and two dates compare by
                // their full value, so the same day at midnight and at noon count as a change.
                if ((this._CompetenciaAte != value))
                {
                    // Only this value is checked here. Nothing in the setter compares it with
                    // CompetenciaDe, so any ordering rule between the two bounds lives outside
                    // this property.
                    this.ValidateProperty("CompetenciaAte", value);
                    this.RaiseDataMemberChanging("CompetenciaAte");
                    this._CompetenciaAte = value;
                    this.RaiseDataMemberChanged("CompetenciaAte");
                }
            }
        }
        
        /// <summary>
        /// Start of the competence-date range, labelled "De:". It has Order=14 while CompetenciaAte
        /// has 13, so when fields are sorted by Order the end bound is listed before the start.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="CompetenciaDe")]
        [DisplayAttribute(AutoGenerateField=true, Name="De:", Description="", Order=14, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.COMPETENCIA_DE];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.COMPETENCIA_DE", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<System.DateTime> CompetenciaDe
        {
            get
            {
                return this._CompetenciaDe;
            }
            set
            {
                // Same lifted nullable comparison as the end bound: clearing an already empty
                // value is a no-op.
                if ((this._CompetenciaDe != value))
                {
                    this.ValidateProperty("CompetenciaDe", value);
                    this.RaiseDataMemberChanging("CompetenciaDe");
                    this._CompetenciaDe = value;
                    // Notifications are raised per property, so setting both range bounds produces
                    // two separate Changing/Changed pairs, one under each name.
                    this.RaiseDataMemberChanged("CompetenciaDe");
                }
            }
        }
        
        /// <summary>
        /// Held as text of at most 12 characters even though the metadata marks it NumericTextBox.
        /// As a string it keeps leading zeros, so "000123" stays six characters and is not read as
        /// 123.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="CvCartao")]
        [DisplayAttribute(AutoGenerateField=true, Name="Cv Cartao", Description="", Order=15, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [BeltaroStringLengthAttribute(12)]
        [FunctionalPointAttribute(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CV_CARTAO];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.CV_CARTAO", IsSuggestion=false, LookUpInfo="")]
        public string CvCartao
        {
            get
            {
                return this._CvCartao;
            }
            set
            {
                // Compared as text, so "0123" and "123" are different values here and replacing
                // one with the other raises both events.
                if ((this._CvCartao != value))
                {
                    // The name string must stay "CvCartao" to match the DataMember name and the
                    // property.
                    this.ValidateProperty("CvCartao", value);
                    this.RaiseDataMemberChanging("CvCartao");
                    this._CvCartao = value;
                    this.RaiseDataMemberChanged("CvCartao");
                }
            }
        }
        
        /// <summary>
        /// A single date (Order=16), separate from the CompetenciaDe/CompetenciaAte pair. Its
        /// FilterDataKey points at its own column rather than at either range bound.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DataCompetencia")]
        [DisplayAttribute(AutoGenerateField=true, Name="Data de Competencia", Description="", Order=16, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DATA_COMPETENCIA];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.DATA_COMPETENCIA", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<System.DateTime> DataCompetencia
        {
            get
            {
                return this._DataCompetencia;
            }
            set
            {
                // Nullable comparison as in the other date setters: null to null is unchanged, and
                // any difference in the time of day is a change.
                if ((this._DataCompetencia != value))
                {
                    this.ValidateProperty("DataCompetencia", value);
                    this.RaiseDataMemberChanging("DataCompetencia");
                    this._DataCompetencia = value;
                    this.RaiseDataMemberChanged("DataCompetencia");
                }
            }
        }
        
        /// <summary>
        /// EdmKey in BeltaroPublicationFieldAttribute and FilterDataKey inside the metadata string
        /// both name FIN_RECEBER_ANALITICO.DATA_RECEBIMENTO. Renaming the column means editing both
        /// places.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DataRecebimento")]
        [DisplayAttribute(AutoGenerateField=true, Name="Data Recebimento", Description="", Order=17, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DATA_RECEBIMENTO];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.DATA_RECEBIMENTO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<System.DateTime> DataRecebimento
        {
            get
            {
                return this._DataRecebimento;
            }
            set
            {
                // An assignment with the same date and time as the stored one returns here without
                // validating or notifying.
                if ((this._DataRecebimento != value))
                {
                    this.ValidateProperty("DataRecebimento", value);
                    this.RaiseDataMemberChanging("DataRecebimento");
                    this._DataRecebimento = value;
                    // Listeners get the property name, not the value; they read the new date
                    // through the getter.
                    this.RaiseDataMemberChanged("DataRecebimento");
                }
            }
        }
        
        /// <summary>
        /// Nullable date shown with a short date format (DataFormatString[d]). Like its neighbours,
        /// its column name appears twice, in EdmKey and in FilterDataKey.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DataReferencia")]
        [DisplayAttribute(AutoGenerateField=true, Name="Data Referencia", Description="", Order=18, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DATA_REFERENCIA];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.DATA_REFERENCIA", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<System.DateTime> DataReferencia
        {
            get
            {
                return this._DataReferencia;
            }
            set
            {
                // Unchanged values return early, so repeating the same date does not call
                // ValidateProperty again.
                if ((this._DataReferencia != value))
                {
                    this.ValidateProperty("DataReferencia", value);
                    this.RaiseDataMemberChanging("DataReferencia");
                    this._DataReferencia = value;
                    this.RaiseDataMemberChanged("DataReferencia");
                }
            }
        }
        
        /// <summary>
        /// Another optional date (IsNull[true]) with Order=19, which places it last among the dates
        /// from 16 to 19.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DataRetroativa")]
        [DisplayAttribute(AutoGenerateField=true, Name="Data Retroativa", Description="", Order=19, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DATA_RETROATIVA];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.DATA_RETROATIVA", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<System.DateTime> DataRetroativa
        {
            get
            {
                return this._DataRetroativa;
            }
            set
            {
                // Setting null when the field already holds null does nothing. Setting null over a
                // date is a change and goes through validation and both events.
                if ((this._DataRetroativa != value))
                {
                    this.ValidateProperty("DataRetroativa", value);
                    this.RaiseDataMemberChanging("DataRetroativa");
                    this._DataRetroativa = value;
                    this.RaiseDataMemberChanged("DataRetroativa");
                }
            }
        }
        
        /// <summary>
        /// Free text limited to 200 characters, the widest limit in this part of the class. The
        /// same figure appears as Precision[200:0] in the metadata.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DescAlineaCheque")]
        [DisplayAttribute(AutoGenerateField=true, Name="Desc Alinea Cheque", Description="", Order=20, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [BeltaroStringLengthAttribute(200)]
        [FunctionalPointAttribute(@"Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE", IsSuggestion=false, LookUpInfo="")]
        public string DescAlineaCheque
        {
            get
            {
                return this._DescAlineaCheque;
            }
            set
            {
                // Content comparison: an empty string and null are different values, so switching
                // between them is a change.
                if ((this._DescAlineaCheque != value))
                {
                    this.ValidateProperty("DescAlineaCheque", value);
                    this.RaiseDataMemberChanging("DescAlineaCheque");
                    this._DescAlineaCheque = value;
                    this.RaiseDataMemberChanged("DescAlineaCheque");
                }
            }
        }
        
        /// <summary>
        /// Unlike its neighbouring text fields, this one has Precision[60:0] but no
        /// BeltaroStringLengthAttribute. Its length is therefore not checked by ValidateProperty in
        /// this setter.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DescOperacaoFinalidade")]
        [DisplayAttribute(AutoGenerateField=true, Name="Desc Operacao Finalidade", Description="", Order=21, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE", IsSuggestion=false, LookUpInfo="")]
        public string DescOperacaoFinalidade
        {
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                // Same early return as the other text setters when the incoming string equals the
                // stored one.
                if ((this._DescOperacaoFinalidade != value))
                {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    this._DescOperacaoFinalidade = value;
                    // Raised after the field holds the new text, so any handler that reads the
                    // property sees the updated description.
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Label "Conta Corrente" with a LookUpTextBox and lookup metadata. LookUpColumns marks
        /// IdContaFinanceira as false while the other two columns are true. The LookUpInfo argument
        /// is three literals joined with +, which the compiler folds into one constant. The splits
        /// fall inside words, so the pieces must stay joined with nothing added between them.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DescricaoContaCaixaCorrente")]
        [DisplayAttribute(AutoGenerateField=true, Name="Conta Corrente", Description="", Order=23, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [BeltaroStringLengthAttribute(90)]
        [FunctionalPointAttribute(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaFinanceira];LookUpTitle[Seleção de (Conta Corrente)];LookUpQuery[executeLookUpFinContaFinanceira];LookUpFinalize[finalizeLookUpFinContaFinanceira];LookUpDisplayColumns[{""DescContaFinanceira"" : ""Conta Corrente"", ""IdContaFinanceira"" : ""Id Conta Financeira"", ""ContaFinanceira"" : ""Código da Conta""}];LookUpColumns[{""DescContaFinanceira"" : true, ""IdContaFinanceira"" : false, ""ContaFinanceira"" : true}];FilterDataKey[FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE", IsSuggestion=false, LookUpInfo="System.String#DescContaFinanceira#false##900##Conta Corrente#1#true##::LookUpFinContaFinance" +
            "ira##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber#IQueryable#LxContaTipo" +
            "[LxContaTipo]##true#false")]
        public string DescricaoContaCaixaCorrente
        {
            get
            {
                return this._DescricaoContaCaixaCorrente;
            }
            set
            {
                // Text compared by content, so reselecting the same account description from the
                // lookup raises no events.
                if ((this._DescricaoContaCaixaCorrente != value))
                {
                    this.ValidateProperty("DescricaoContaCaixaCorrente", value);
                    this.RaiseDataMemberChanging("DescricaoContaCaixaCorrente");
                    this._DescricaoContaCaixaCorrente = value;
                    this.RaiseDataMemberChanged("DescricaoContaCaixaCorrente");
                }
            }
        }
        
        /// <summary>
        /// Plain 90-character text with no lookup, unlike DescricaoContaCaixaCorrente, which has
        /// the same length but lookup metadata and a LookUpTextBox.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DescricaoContaReceira")]
        [DisplayAttribute(AutoGenerateField=true, Name="Descricao Conta Receira", Description="", Order=24, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [BeltaroStringLengthAttribute(90)]
        [FunctionalPointAttribute(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA", IsSuggestion=false, LookUpInfo="")]
        public string DescricaoContaReceira
        {
            get
            {
                return this._DescricaoContaReceira;
            }
            set
            {
                // Unchanged text returns early; only a real change reaches validation.
                if ((this._DescricaoContaReceira != value))
                {
                    this.ValidateProperty("DescricaoContaReceira", value);
                    this.RaiseDataMemberChanging("DescricaoContaReceira");
                    this._DescricaoContaReceira = value;
                    this.RaiseDataMemberChanged("DescricaoContaReceira");
                }
            }
        }
        
        /// <summary>
        /// Declared after properties with Order 23 and 24 but given Order=22, so it is shown before
        /// both account descriptions. The metadata has ExcludedAsFilter[true] and
        /// FilterDataKey[null]. Its EdmKey is the four-letter text "null", a string value rather
        /// than a null reference.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DescTipoPgto")]
        [DisplayAttribute(AutoGenerateField=true, Name="Tipo de Pagamento", Description="", Order=22, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [BeltaroStringLengthAttribute(60)]
        [FunctionalPointAttribute(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Tipo de Pagamento)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{""DescTipoPgto"" : ""Tipo de Pagamento"", ""LxIdTipoPgto"" : ""Lx Id Tipo Pgto""}];LookUpColumns[{""DescTipoPgto"" : true, ""LxIdTipoPgto"" : false}];FilterDataKey[null];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="null", IsSuggestion=false, LookUpInfo="System.String#DescTipoPgto#false##600##Tipo de Pagamento#0#true##::LookUpLjvTipoPgto##" +
            "false#false##LJV_TIPO_PGTO#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber#IQueryable###true" +
            "#false")]
        public string DescTipoPgto
        {
            get
            {
                return this._DescTipoPgto;
            }
            set
            {
                // Content comparison, so picking the same payment type twice leaves the field and
                // events untouched.
                if ((this._DescTipoPgto != value))
                {
                    this.ValidateProperty("DescTipoPgto", value);
                    this.RaiseDataMemberChanging("DescTipoPgto");
                    this._DescTipoPgto = value;
                    // Raised for this property only; no other property is updated or notified from
                    // this setter.
                    this.RaiseDataMemberChanged("DescTipoPgto");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, with IsRequired=true on the data member and IsNull[false] in the
        /// metadata, so it can never be empty. When the field already holds 0, assigning 0 raises
        /// nothing.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DiasProrrogados", IsRequired=true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Dias Prorrogados", Description="", Order=25, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [FunctionalPointAttribute(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS", IsSuggestion=false, LookUpInfo="")]
        public int DiasProrrogados
        {
            get
            {
                return this._DiasProrrogados;
            }
            set
            {
                // Integer comparison is exact. Nothing here clamps or rejects values, so any
                // change in value, including to a negative one, passes this guard.
                if ((this._DiasProrrogados != value))
                {
                    // The boxed int goes to ValidateProperty under the name "DiasProrrogados"; any
                    // range rule is applied there and not in this setter.
                    this.ValidateProperty("DiasProrrogados", value);
                    this.RaiseDataMemberChanging("DiasProrrogados");
                    this._DiasProrrogados = value;
                    this.RaiseDataMemberChanged("DiasProrrogados");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime matching IsNull[false], labelled "Data de Emissão". Unlike
        /// EmissaoAte it can never hold null; the type's default is DateTime.MinValue.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="Emissao")]
        [DisplayAttribute(AutoGenerateField=true, Name="Data de Emissão", Description="", Order=26, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.EMISSAO];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.EMISSAO", IsSuggestion=false, LookUpInfo="")]
        public System.DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                // DateTime equality compares Ticks only, ignoring Kind. The same clock value
                // marked Local and Utc therefore counts as unchanged and is not stored.
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    // Stored as given, with no conversion of Kind or truncation of the time part.
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }
        
        /// <summary>
        /// Nullable date whose name pairs it with Emissao. Order=27 places it right after Emissao
        /// at 26.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="EmissaoAte")]
        [DisplayAttribute(AutoGenerateField=true, Name="Emissao Ate", Description="", Order=27, ResourceType=null, GroupName="")]
        [EditableAttribute(true)]
        [FunctionalPointAttribute(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.EMISSAO_ATE];IsMeasure[false]")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="FIN_RECEBER_ANALITICO.EMISSAO_ATE", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<System.DateTime> EmissaoAte
        {
            get
            {
                return this._EmissaoAte;
            }
            set
            {
                // Comparing a nullable with a nullable, so a cleared bound stays cleared without
                // events.
                if ((this._EmissaoAte != value))
                {
                    // Validation sees only this value; nothing here relates it to Emissao.
                    this.ValidateProperty("EmissaoAte", value);
                    this.RaiseDataMemberChanging("EmissaoAte");
                    this._EmissaoAte = value;
                    // Last notification in the sequence; after it, the getter and listeners agree
                    // on the new bound.
                    this.RaiseDataMemberChanged("EmissaoAte");
                }
            }
        }
    }
}
