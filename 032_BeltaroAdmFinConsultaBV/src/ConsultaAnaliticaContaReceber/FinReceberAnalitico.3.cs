/*
 * Holds filter inputs and row values for queries over FIN_RECEBER_ANALITICO, as properties of the
 * partial FinReceberAnalitico entity. Each property's attributes map it to a column, a computed
 * expression or a constant, and also give its serialization name, editing settings and display
 * settings. A FunctionalPoint string on each property carries its precision, nullability, format,
 * control type and filter key. Every setter follows one sequence: compare with the stored field,
 * call ValidateProperty, raise RaiseDataMemberChanging, assign, then raise RaiseDataMemberChanged,
 * so listeners get a changing/changed pair only for a real change. EntityUniqueKey is the key, and
 * its getter creates the Guid the first time it is read.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
    #region FinReceberAnalitico class
    public partial class FinReceberAnalitico : Entity
    {    
        #region Primitive Properties

        /// <summary>
        /// Nullable date mapped to FIN_RECEBER_ANALITICO.VENCIMENTO_ATE. Its FunctionalPoint string
        /// declares IsNull[true], date format d and a DateTimeTextBox control. Its display order is
        /// 58, one ahead of VencimentoDe at 59.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
     @"DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO" +
     @"." +
     @"VENCIMENTO_ATE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="FIN_RECEBER_ANALITICO.VENCIMENTO_ATE", LookUpInfo="",IsSuggestion=false)]
        [DataMember(Name="VencimentoAte", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Até:", Description="", Order=58, AutoGenerateField=true, GroupName="")] 	
        public DateTime? VencimentoAte
        {
            get
            {                
                return this._VencimentoAte;
            }
            set
            {
                // This is a lifted comparison on DateTime?: null against null counts as equal, and
                // null against a date counts as different. Assigning the same value again,
                // including null again, skips validation and both events.
                if (this._VencimentoAte != value)
                {
                    // Validation runs before the field changes. If ValidateProperty throws, the
                    // old value stays and neither event is raised.
                    this.ValidateProperty("VencimentoAte", value);
                    // The changing notice is raised while the field still holds the old value, so
                    // handlers that read VencimentoAte at this point see the previous date.
                    this.RaiseDataMemberChanging("VencimentoAte");
                    this._VencimentoAte = value;
                    // The changed notice comes only after the assignment, so handlers read the new
                    // value. The string passed here must match the property name exactly, as it
                    // does in each setter in this class.
                    this.RaiseDataMemberChanged("VencimentoAte");
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as VencimentoAte, but maps to
        /// FIN_RECEBER_ANALITICO.VENCIMENTO_DE with the label De: and display order 59.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
     @"DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO" +
     @"." +
     @"VENCIMENTO_DE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="FIN_RECEBER_ANALITICO.VENCIMENTO_DE", LookUpInfo="",IsSuggestion=false)]
        [DataMember(Name="VencimentoDe", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="De:", Description="", Order=59, AutoGenerateField=true, GroupName="")] 	
        public DateTime? VencimentoDe
        {
            get
            {                
                return this._VencimentoDe;
            }
            set
            {
                if (this._VencimentoDe != value)
                {
                    this.ValidateProperty("VencimentoDe", value);
                    this.RaiseDataMemberChanging("VencimentoDe");
                    this._VencimentoDe = value;
                    this.RaiseDataMemberChanged("VencimentoDe");
                }
            }
        }
        /// <summary>
        /// Non-nullable DateTime mapped to VENCIMENTO_REAL. It is marked IsRequired in DataMember
        /// and IsNull[false] in its FunctionalPoint string. Unlike the two range dates, callers
        /// cannot clear it to null; it always holds some DateTime.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
     @"DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITIC" +
     @"O." +
     @"VENCIMENTO_REAL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="FIN_RECEBER_ANALITICO.VENCIMENTO_REAL", LookUpInfo="",IsSuggestion=false)]
        [DataMember(IsRequired=true, Name="VencimentoReal", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Data de Vencimento", Description="", Order=52, AutoGenerateField=true, GroupName="")] 	
        public DateTime VencimentoReal
        {
            get
            {
                return this._VencimentoReal;
            }
            set
            {
                // DateTime equality compares ticks only, so a new value that differs from the
                // stored one only in Kind counts as equal and raises no events.
                if (this._VencimentoReal != value)
                {
                    this.ValidateProperty("VencimentoReal", value);
                    this.RaiseDataMemberChanging("VencimentoReal");
                    this._VencimentoReal = value;
                    this.RaiseDataMemberChanged("VencimentoReal");
                }
            }
        }
        /// <summary>
        /// Three-state flag: null, true and false are stored as distinct values, and moving between
        /// any two of them raises both events. It is mapped to VISAO_RATEIO, uses a CheckBox
        /// control and has display order 76.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
     @"String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.VISAO_RATEIO];" +
     @"IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="FIN_RECEBER_ANALITICO.VISAO_RATEIO", LookUpInfo="",IsSuggestion=false)]
        [DataMember(Name="VisaoRateio", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Exibir Informações do Rateio", Description="", Order=76, AutoGenerateField=true, GroupName="")] 	
        public bool? VisaoRateio
        {
            get
            {                
                return this._VisaoRateio;
            }
            set
            {
                if (this._VisaoRateio != value)
                {
                    this.ValidateProperty("VisaoRateio", value);
                    this.RaiseDataMemberChanging("VisaoRateio");
                    this._VisaoRateio = value;
                    this.RaiseDataMemberChanged("VisaoRateio");
                }
            }
        }
        /// <summary>
        /// The EdmKey is an expression, not a column. When QTDE_TOTAL_PARCELA is 0 it yields an
        /// empty string. Otherwise it pads PARCELA and QTDE_TOTAL_PARCELA each to three digits with
        /// leading zeros and joins them with a slash, so installment 2 of 12 gives 002/012. PadLeft
        /// never truncates, so 1234 stays 1234. The FunctionalPoint copy of the same expression
        /// uses single quotes and sets ExcludedAsFilter[true].
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
     @"g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[((FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA" +
     @") =" +
     @" 0 ? '' : FIN_RECEBER_ANALITICO.PARCELA.ToString().PadLeft(3,'0') + '/' + FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA.ToString().PadLeft(3,'0'))];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="((FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA) == 0 ? \"\" : FIN_RECEBER_ANALITICO.PARCELA.ToString().PadLeft(3,'0') + \"/\" + F" +
     @"IN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA.ToString().PadLeft(3,'0'))", LookUpInfo="",IsSuggestion=false)]
        [DataMember(IsRequired=true, Name="TotalQTParcelas", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Parcela", Description="", Order=0, AutoGenerateField=true, GroupName="")] 	
        public string TotalQTParcelas
        {
            get
            {
                return this._TotalQTParcelas;
            }
            set
            {
                // String != compares contents, not references, so assigning a different string
                // instance with equal text raises no events.
                if (this._TotalQTParcelas != value)
                {
                    this.ValidateProperty("TotalQTParcelas", value);
                    this.RaiseDataMemberChanging("TotalQTParcelas");
                    this._TotalQTParcelas = value;
                    this.RaiseDataMemberChanged("TotalQTParcelas");
                }
            }
        }
        /// <summary>
        /// This property and LxCodTefRede name the same lookup, LookUpFinAdmCartao, with the same
        /// query and finalize handler names and the same display columns. IdAdmCartao appears among
        /// the display columns but is set false in LookUpColumns. The LookUpInfo names
        /// FIN_ADM_CARTAO and pairs IdCodTefBandeira, Bandeira, LxCodTefRede and Adquirente with
        /// fields of the same names. EdmKey is the literal text null, not a column name.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
     @"String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinAdmCartao];LookUpTitle[Seleção de (Id Cod Tef Bandeira)];LookUpQuery[executeLookUpFinAdmCartao];LookUpFinalize[finalizeLookUpFinAdmCartao];LookUpDisplayColumns[{" +
     @"""IdCodTefBandeira"" : ""Cód. Bandeira"", ""Bandeira"" : ""Bandeira"", ""LxCodTefRede"" : ""Cód. Adquirente"", ""Adquirente"" : " +
     @"""Adquirente"", ""IdAdmCartao"" : ""Id Adm Cartao""}];LookUpColumns[{""IdCodTefBandeira"" : true, ""Bandeira"" : true, " +
     @"""LxCodTefRede"" : true, ""Adquirente"" : true, ""IdAdmCartao"" : false}];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="null", LookUpInfo="System.String#IdCodTefBandeira#true##50##Cód. Bandeira#1#true##::LookUpFinAdmCartao##false#false##FIN_ADM_CARTAO#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnali" +
     @"ticaContaReceber#IQueryable#[IdCodTefBandeira,Bandeira,LxCodTefRede,Adquirente];IdCodTefBandeira,Bandeira[IdCodTefBandeira,Bandeira]#IdAdmCartao[IdCodTefBandeira=IdCodTefBandeira,Bandeira=Bandeira,LxCodTefRede=LxCodTefRede,Adquirente=Adquirente]#true#false", IsSuggestion=false)]
        [DataMember(IsRequired=true, Name="IdCodTefBandeira", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Id Cod Tef Bandeira", Description="", Order=0, AutoGenerateField=true, GroupName="")] 	
        public string IdCodTefBandeira
        {
            get
            {
                return this._IdCodTefBandeira;
            }
            set
            {
                if (this._IdCodTefBandeira != value)
                {
                    this.ValidateProperty("IdCodTefBandeira", value);
                    this.RaiseDataMemberChanging("IdCodTefBandeira");
                    this._IdCodTefBandeira = value;
                    this.RaiseDataMemberChanged("IdCodTefBandeira");
                }
            }
        }
        /// <summary>
        /// Its metadata differs from IdCodTefBandeira only in the lookup title, the field named
        /// first in LookUpInfo and the caption. Each property carries its own copy of the shared
        /// lookup definition, so a change to one copy does not reach the other.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
     @"String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinAdmCartao];LookUpTitle[Seleção de (Lx Cod Tef Rede)];LookUpQuery[executeLookUpFinAdmCartao];LookUpFinalize[finalizeLookUpFinAdmCartao];LookUpDisplayColumns[{" +
     @"""IdCodTefBandeira"" : ""Cód. Bandeira"", ""Bandeira"" : ""Bandeira"", ""LxCodTefRede"" : ""Cód. Adquirente"", ""Adquirente"" : " +
     @"""Adquirente"", ""IdAdmCartao"" : ""Id Adm Cartao""}];LookUpColumns[{""IdCodTefBandeira"" : true, ""Bandeira"" : true, " +
     @"""LxCodTefRede"" : true, ""Adquirente"" : true, ""IdAdmCartao"" : false}];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="null", LookUpInfo="System.String#LxCodTefRede#true##50##Cód. Adquirente#3#true##::LookUpFinAdmCartao##false#false##FIN_ADM_CARTAO#Beltaro.Adm.Fin.Consulta.BV.Consulta" +
     @"AnaliticaContaReceber#IQueryable#[IdCodTefBandeira,Bandeira,LxCodTefRede,Adquirente];IdCodTefBandeira,Bandeira[IdCodTefBandeira,Bandeira]#IdAdmCartao[IdCodTefBandeira=IdCodTefBandeira,Bandeira=Bandeira,LxCodTefRede=LxCodTefRede,Adquirente=Adquirente]#true#false", IsSuggestion=false)]
        [DataMember(IsRequired=true, Name="LxCodTefRede", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Lx Cod Tef Rede", Description="", Order=0, AutoGenerateField=true, GroupName="")] 	
        public string LxCodTefRede
        {
            get
            {
                return this._LxCodTefRede;
            }
            set
            {
                if (this._LxCodTefRede != value)
                {
                    this.ValidateProperty("LxCodTefRede", value);
                    this.RaiseDataMemberChanging("LxCodTefRede");
                    this._LxCodTefRede = value;
                    this.RaiseDataMemberChanged("LxCodTefRede");
                }
            }
        }
        /// <summary>
        /// EdmKey and FilterDataKey are both the literal null, and ExcludedAsFilter is true.
        /// IsRequired=true makes the DataContract serializer demand this member on deserialization.
        /// It does not stop the setter from storing null.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
     @"String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="null", LookUpInfo="",IsSuggestion=false)]
        [DataMember(IsRequired=true, Name="StatusCCVenda", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Conciliação de Venda (Cartão)", Description="", Order=0, AutoGenerateField=true, GroupName="")] 	
        public string StatusCCVenda
        {
            get
            {
                return this._StatusCCVenda;
            }
            set
            {
                if (this._StatusCCVenda != value)
                {
                    this.ValidateProperty("StatusCCVenda", value);
                    this.RaiseDataMemberChanging("StatusCCVenda");
                    this._StatusCCVenda = value;
                    this.RaiseDataMemberChanged("StatusCCVenda");
                }
            }
        }
        /// <summary>
        /// Same metadata shape as StatusCCVenda, differing only in names and caption.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
     @"String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="null", LookUpInfo="",IsSuggestion=false)]
        [DataMember(IsRequired=true, Name="StatusCCFinanceiro", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Conciliação de Pagamento (Cartão)", Description="", Order=0, AutoGenerateField=true, GroupName="")] 	
        public string StatusCCFinanceiro
        {
            get
            {
                return this._StatusCCFinanceiro;
            }
            set
            {
                if (this._StatusCCFinanceiro != value)
                {
                    this.ValidateProperty("StatusCCFinanceiro", value);
                    this.RaiseDataMemberChanging("StatusCCFinanceiro");
                    this._StatusCCFinanceiro = value;
                    this.RaiseDataMemberChanged("StatusCCFinanceiro");
                }
            }
        }
        /// <summary>
        /// Non-nullable bool whose EdmKey and FilterDataKey are the constant true rather than a
        /// column, with ExcludedAsFilter[true]. Because it is not nullable, it has only two states,
        /// unlike VisaoRateio.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
     @"ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="true", LookUpInfo="",IsSuggestion=false)]
        [DataMember(Name="IndicaNaoCancelado", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Não Exibir Cancelado", Description="", Order=0, AutoGenerateField=true, GroupName="")] 	
        public bool IndicaNaoCancelado
        {
            get
            {
                return this._IndicaNaoCancelado;
            }
            set
            {
                if (this._IndicaNaoCancelado != value)
                {
                    this.ValidateProperty("IndicaNaoCancelado", value);
                    this.RaiseDataMemberChanging("IndicaNaoCancelado");
                    this._IndicaNaoCancelado = value;
                    this.RaiseDataMemberChanged("IndicaNaoCancelado");
                }
            }
        }
        /// <summary>
        /// Marked IsEditable[false] in its FunctionalPoint string and mapped to the literal null,
        /// like the two status fields above.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
     @"String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="null", LookUpInfo="",IsSuggestion=false)]
        [DataMember(IsRequired=true, Name="CodAdmCartao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Código Adm. Cartão", Description="", Order=0, AutoGenerateField=true, GroupName="")] 	
        public string CodAdmCartao
        {
            get
            {
                return this._CodAdmCartao;
            }
            set
            {
                if (this._CodAdmCartao != value)
                {
                    this.ValidateProperty("CodAdmCartao", value);
                    this.RaiseDataMemberChanging("CodAdmCartao");
                    this._CodAdmCartao = value;
                    this.RaiseDataMemberChanged("CodAdmCartao");
                }
            }
        }
        /// <summary>
        /// Same shape as CodAdmCartao: a string mapped to the literal null, with
        /// ExcludedAsFilter[true].
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
     @"String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="null", LookUpInfo="",IsSuggestion=false)]
        [DataMember(IsRequired=true, Name="ContaDespesaTaxaCartao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Conta Despesa Taxa Cartão", Description="", Order=0, AutoGenerateField=true, GroupName="")] 	
        public string ContaDespesaTaxaCartao
        {
            get
            {
                return this._ContaDespesaTaxaCartao;
            }
            set
            {
                if (this._ContaDespesaTaxaCartao != value)
                {
                    this.ValidateProperty("ContaDespesaTaxaCartao", value);
                    this.RaiseDataMemberChanging("ContaDespesaTaxaCartao");
                    this._ContaDespesaTaxaCartao = value;
                    this.RaiseDataMemberChanged("ContaDespesaTaxaCartao");
                }
            }
        }
        /// <summary>
        /// Nullable decimal whose EdmKey and FilterDataKey are the constant 0 rather than a column.
        /// It uses format N2 and Precision[2], and ExcludedAsFilter is true.
        /// </summary>
        [FunctionalPoint("Precision[2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
     @"[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="0", LookUpInfo="",IsSuggestion=false)]
        [DataMember(IsRequired=true, Name="ValorTotalCancelado", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Valor Total Cancelado", Description="", Order=0, AutoGenerateField=true, GroupName="")] 	
        public decimal? ValorTotalCancelado
        {
            get
            {                
                return this._ValorTotalCancelado;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 counts as no change.
                // No events are raised, and the stored value keeps its scale of one digit.
                if (this._ValorTotalCancelado != value)
                {
                    this.ValidateProperty("ValorTotalCancelado", value);
                    this.RaiseDataMemberChanging("ValorTotalCancelado");
                    this._ValorTotalCancelado = value;
                    this.RaiseDataMemberChanged("ValorTotalCancelado");
                }
            }
        }
        /// <summary>
        /// Mapped to the VALOR_CANCELADO column, with Precision[14:2], IsEditable[true] and
        /// ExcludedAsFilter[false]. It is the only amount in this part that is tied to a column
        /// rather than a constant.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
     @"atString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.VA" +
     @"LOR_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="FIN_RECEBER_ANALITICO.VALOR_CANCELADO", LookUpInfo="",IsSuggestion=false)]
        [DataMember(Name="ValorCancelado", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Valor Cancelado", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        public decimal? ValorCancelado
        {
            get
            {                
                return this._ValorCancelado;
            }
            set
            {
                if (this._ValorCancelado != value)
                {
                    this.ValidateProperty("ValorCancelado", value);
                    this.RaiseDataMemberChanging("ValorCancelado");
                    this._ValorCancelado = value;
                    this.RaiseDataMemberChanged("ValorCancelado");
                }
            }
        }
        /// <summary>
        /// Nullable string whose EdmKey is a quoted string literal, with a single-quoted
        /// FilterDataKey. Both name a constant rather than a column, and ExcludedAsFilter is true.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
     @"ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="\"\"", LookUpInfo="",IsSuggestion=false)]
        [DataMember(Name="Observacao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Display(Name="Observação", Description="", Order=0, AutoGenerateField=true, GroupName="")] 	
        public string Observacao
        {
            get
            {
                return this._Observacao;
            }
            set
            {
                // Null and an empty string differ under string !=, so switching between them
                // raises both events.
                if (this._Observacao != value)
                {
                    this.ValidateProperty("Observacao", value);
                    this.RaiseDataMemberChanging("Observacao");
                    this._Observacao = value;
                    this.RaiseDataMemberChanged("Observacao");
                }
            }
        }
        /// <summary>
        /// Carries only serialization, editing and Key attributes. It has no FunctionalPoint string
        /// and no EdmKey, so nothing here ties it to a FIN_RECEBER_ANALITICO column.
        /// </summary>
        [DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true, AllowInitialValue=true)]
        [Key()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // When the field's IsNullOrEmpty check holds, the first read stores a fresh Guid
                // directly in the field. This bypasses ValidateProperty and both change events, so
                // later reads return the same key until the setter replaces it.
                if (this._entityUniqueKey.IsNullOrEmpty())
                   this._entityUniqueKey = Guid.NewGuid();
                
                return this._entityUniqueKey;
            }
            set
            {
                // The setter compares against the raw field rather than the getter, so assigning a
                // key before any read does not create a Guid first.
                if (this._entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    // If a caller assigns a value for which IsNullOrEmpty holds, the next read of
                    // the getter replaces it with a new Guid.
                    this._entityUniqueKey = value;                    
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        #endregion Primitive Properties

        #region Associations        
        #endregion Associations

        #region Attributes        
        #endregion Attributes
    }
    #endregion FinReceberAnalitico class
}
