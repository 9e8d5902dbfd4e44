/*
 * Defines six values of the LjvCaixaLancamento entity: three nullable date-times and three
 * strings, each stored in a private field. Every setter follows the same steps: it returns early
 * on an equal value, then validates, raises a changing notification, assigns, and raises a changed
 * notification. The attributes on each property feed several consumers at once: data-contract
 * serialization, XML serialization as an attribute, display name and order, and Beltaro metadata
 * strings holding formats, lookups and filter keys. Two values map to columns of
 * LJV_CAIXA_LANCAMENTO itself, and four reach related tables through dotted paths. Warning 1591,
 * which flags public members without XML documentation, is suppressed here and restored after the
 * namespace.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Xml;
    using Beltaro.Tools;

    public partial class LjvCaixaLancamento : global::Beltaro.Data.Entity
	{
        #region Propriedades não-relacionais

        /// <summary>
        /// FilterDataKey and EdmKey both name LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO, a column
        /// of the entry's own table, so change them together. DataFormatString 'd' is the .NET
        /// short-date pattern, so a cancellation is shown without its time of day. IsNull[true]
        /// fits the Nullable type and the absence of IsRequired: a payload without this member
        /// deserializes as null. EmitDefaultValue=true means a null is still written out rather
        /// than dropped.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraCancelamento", EmitDefaultValue=true)]
        [global::Beltaro.Tools.FunctionalPoint(
"Precision[10:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[true];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[d];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[DateTimeTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO];" +
"IsMeasure[false]"
		)]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data de Cancelamento", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO")]
		public global::System.Nullable<global::System.DateTime> DataHoraCancelamento
		{
			// Returns the stored field as is, with no lookup or computation on read.
			get
			{
				return this._DataHoraCancelamento;
			}
			set
			{
				// The comparison is lifted over Nullable<DateTime>: null against null counts as
				// equal and skips everything below, while null against any date counts as a
				// change. Reassigning the current value therefore raises no notifications.
				if ((this._DataHoraCancelamento != value))
				{
                    // Validation runs before anything is stored or announced. If it throws, the
                    // field keeps its old value and neither notification is raised.
                    this.ValidateProperty("DataHoraCancelamento", value);
					// Raised while the field still holds the old value, so a listener that reads
					// the property at this point sees the previous date.
					this.RaiseDataMemberChanging("DataHoraCancelamento");
					this._DataHoraCancelamento = value;
					// Raised only after the assignment, so a listener that reads the property here
					// gets the new value. The name literal must match the property name exactly.
					this.RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }

        /// <summary>
        /// The FilterDataKey and EdmKey path runs from LJV_CAIXA_LANCAMENTO through LJV_CAIXA_CTRL,
        /// so this value comes from the related cash-control record and not from the entry's own
        /// columns. The explicit format prints day, month, year and a 24-hour time with seconds.
        /// IsEditable[false] in the metadata and EditableAttribute(true) are separate settings, and
        /// changing one leaves the other as it is. The lookup LookUpLjvCaixaCtrl and its column
        /// lists are the same text as on DescLojaCaixaControleTerminal, so keep both copies in
        /// step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraFechamento", EmitDefaultValue=true)]
        [global::Beltaro.Tools.FunctionalPoint(
"Precision[10:0];" +
"IsEditable[false];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[true];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[dd/MM/yyyy HH:mm:ss];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[DateTimeTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"LookUpName[LookUpLjvCaixaCtrl];" +
"LookUpTitle[Seleção de (Data Hora Fechamento)];" +
"LookUpQuery[executeLookUpLjvCaixaCtrl];" +
"LookUpFinalize[finalizeLookUpLjvCaixaCtrl];" +
"LookUpDisplayColumns[{\"IdCaixaCtrl\" : \"Controle de Caixa\", \"IdVendedor\" : \"Operador de Caixa\", \"CodVendedor\" : \"Código Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"DataHoraAbertura\" : \"Data Hora Abertura\", \"DataHoraFechamento\" : \"Data Hora Fechamento\", \"CodigoFilialCaixaControle\" : \"Código da Filial\", \"IdFilialPfjCaixaControle\" : \"Id Filial Pfj\", \"NomeFilialCaixaControle\" : \"Filial\", \"CodTerminalTer\" : \"Código do Terminal\", \"DescTerminalTer\" : \"Terminal\", \"IdTerminalTer\" : \"Código da Loja\", \"CodLojaCaixaControleTerminal\" : \"Código da Loja\", \"DescLojaCaixaControleTerminal\" : \"Loja\", \"IdLojaCaixaControleTerminal\" : \"Id Loja\"}];" +
"LookUpColumns[{\"IdCaixaCtrl\" : false, \"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true, \"DataHoraAbertura\" : true, \"DataHoraFechamento\" : true, \"CodigoFilialCaixaControle\" : true, \"IdFilialPfjCaixaControle\" : true, \"NomeFilialCaixaControle\" : true, \"CodTerminalTer\" : true, \"DescTerminalTer\" : true, \"IdTerminalTer\" : true, \"CodLojaCaixaControleTerminal\" : true, \"DescLojaCaixaControleTerminal\" : true, \"IdLojaCaixaControleTerminal\" : true}];" +
"FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO];" +
"IsMeasure[false]"
		)]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Hora Fechamento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<DateTime>#DataHoraFechamento#false##10:0##Data Hora Fechamento#5#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")]
        public global::System.Nullable<global::System.DateTime> DataHoraFechamento
		{
			// Returns the stored closing time directly.
			get
			{
				return this._DataHoraFechamento;
			}
			set
			{
				// Uses the same lifted Nullable comparison as the other date properties. An
				// unchanged value, including null over null, ends the setter here.
				if ((this._DataHoraFechamento != value))
				{
                    // The proposed value is validated before it is stored. An exception leaves the
                    // previous closing time in place and raises no events.
                    this.ValidateProperty("DataHoraFechamento", value);
					// Fires while the old closing time is still in the field.
					this.RaiseDataMemberChanging("DataHoraFechamento");
					this._DataHoraFechamento = value;
					// Fires after the new value is stored. The string must stay equal to the
					// property name for listeners that match on it.
					this.RaiseDataMemberChanged("DataHoraFechamento");
                }
            }
        }

        /// <summary>
        /// DataFormatString 't' is the .NET short-time pattern, so only the hour and minute of the
        /// entry are shown, with no date part. Display Order 4 places it after DescLancamento (1),
        /// DataHoraFechamento (2) and DataHoraCancelamento (3). Like DataHoraCancelamento, it maps
        /// to a column of LJV_CAIXA_LANCAMENTO itself.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataHoraLancamento", EmitDefaultValue=true)]
        [global::Beltaro.Tools.FunctionalPoint(
"Precision[10:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[true];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[t];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[DateTimeTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"FilterDataKey[LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO];" +
"IsMeasure[false]"
		)]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data do Lançamento", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO")]
		public global::System.Nullable<global::System.DateTime> DataHoraLancamento
		{
			// Returns the stored entry time without conversion.
			get
			{
				return this._DataHoraLancamento;
			}
			set
			{
				// Equal values, null over null included, skip validation and both notifications.
				if ((this._DataHoraLancamento != value))
				{
                    // Validation comes first, so a rejected time never reaches the field or the
                    // listeners.
                    this.ValidateProperty("DataHoraLancamento", value);
					// Fires before the assignment, while the previous entry time is still
					// readable.
					this.RaiseDataMemberChanging("DataHoraLancamento");
					this._DataHoraLancamento = value;
					// Fires after the assignment, so handlers see the new entry time.
					this.RaiseDataMemberChanged("DataHoraLancamento");
                }
            }
        }

        /// <summary>
        /// IsRequired=true makes DataContractSerializer throw a SerializationException when
        /// incoming data lacks this member. This matches IsNull[false] in the metadata below.
        /// Precision[60:0] and BeltaroStringLength(60) state the same 60-character limit, so change
        /// them together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescLancamento", EmitDefaultValue=true)]
        [global::Beltaro.Tools.FunctionalPoint(
"Precision[60:0];" +
"IsEditable[true];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[LookUpTextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"LookUpName[LookUpLjvLancamentoTipo];" +
"LookUpTitle[Seleção de (Tipo de Lançamento)];" +
"LookUpQuery[executeLookUpLjvLancamentoTipo];" +
"LookUpFinalize[finalizeLookUpLjvLancamentoTipo];" +
"LookUpDisplayColumns[{\"IdLancamentoTipo\" : \"\", \"DescLancamento\" : \"Tipo de Lançamento\"}];" +
"LookUpColumns[{\"IdLancamentoTipo\" : false, \"DescLancamento\" : true}];" +
"FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO];" +
"IsMeasure[false]"
		)]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Lançamento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(60)]
        [global::System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLancamento#false##60:0##Tipo de Lançamento#1#true##::LookUpLjvLancamentoTipo##false#false#LJV_LANCAMENTO_TIPO#LJV_LANCAMENTO_TIPO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable###true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO")]
        public string DescLancamento
		{
			// Returns the stored description, which can be null until it is set.
			get
			{
				return this._DescLancamento;
			}
			set
			{
				// String inequality compares content ordinally and is case-sensitive. Changing
				// "Venda" to "VENDA" runs the full sequence, and null to "" also counts as a
				// change.
				if ((this._DescLancamento != value))
				{
                    // ValidateProperty receives the proposed value before it is stored, so any
                    // check it makes sees the new text while the field still holds the old one.
                    this.ValidateProperty("DescLancamento", value);
					// Fires while the old description is still in the field.
					this.RaiseDataMemberChanging("DescLancamento");
					this._DescLancamento = value;
					// Fires after the new description is stored. The literal must match the
					// property name.
					this.RaiseDataMemberChanged("DescLancamento");
                }
            }
        }

        /// <summary>
        /// As on DescLancamento, IsRequired=true with IsNull[false] makes this member mandatory in
        /// incoming data-contract payloads. The value is reached through LJV_CAIXA_CTRL,
        /// LJV_TERMINAL and LJV_LOJA, and ConnectedField ties it to CodLojaCaixaControleTerminal.
        /// Precision[60:0] and BeltaroStringLength(60) both state a 60-character limit, so change
        /// them together. It shares the LookUpLjvCaixaCtrl lookup with DataHoraFechamento, and
        /// LookUpColumns marks IdCaixaCtrl and IdVendedor false while every other column is true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescLojaCaixaControleTerminal", EmitDefaultValue=true)]
        [global::Beltaro.Tools.FunctionalPoint(
"Precision[60:0];" +
"IsEditable[false];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[false];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[TextBox];" +
"ConnectedField[CodLojaCaixaControleTerminal];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"LookUpName[LookUpLjvCaixaCtrl];" +
"LookUpTitle[Seleção de (Loja)];" +
"LookUpQuery[executeLookUpLjvCaixaCtrl];" +
"LookUpFinalize[finalizeLookUpLjvCaixaCtrl];" +
"LookUpDisplayColumns[{\"IdCaixaCtrl\" : \"Controle de Caixa\", \"IdVendedor\" : \"Operador de Caixa\", \"CodVendedor\" : \"Código Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"DataHoraAbertura\" : \"Data Hora Abertura\", \"DataHoraFechamento\" : \"Data Hora Fechamento\", \"CodigoFilialCaixaControle\" : \"Código da Filial\", \"IdFilialPfjCaixaControle\" : \"Id Filial Pfj\", \"NomeFilialCaixaControle\" : \"Filial\", \"CodTerminalTer\" : \"Código do Terminal\", \"DescTerminalTer\" : \"Terminal\", \"IdTerminalTer\" : \"Código da Loja\", \"CodLojaCaixaControleTerminal\" : \"Código da Loja\", \"DescLojaCaixaControleTerminal\" : \"Loja\", \"IdLojaCaixaControleTerminal\" : \"Id Loja\"}];" +
"LookUpColumns[{\"IdCaixaCtrl\" : false, \"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true, \"DataHoraAbertura\" : true, \"DataHoraFechamento\" : true, \"CodigoFilialCaixaControle\" : true, \"IdFilialPfjCaixaControle\" : true, \"NomeFilialCaixaControle\" : true, \"CodTerminalTer\" : true, \"DescTerminalTer\" : true, \"IdTerminalTer\" : true, \"CodLojaCaixaControleTerminal\" : true, \"DescLojaCaixaControleTerminal\" : true, \"IdLojaCaixaControleTerminal\" : true}];" +
"FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.DESC_LOJA];" +
"IsMeasure[false]"
		)]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(60)]
        [global::System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLojaCaixaControleTerminal#false##60:0##Loja#13#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.DESC_LOJA")]
        public string DescLojaCaixaControleTerminal
		{
			// Returns the stored store description directly.
			get
			{
				return this._DescLojaCaixaControleTerminal;
			}
			set
			{
				// Ordinal, case-sensitive comparison: the same text assigned again ends the setter
				// without validation or events.
				if ((this._DescLojaCaixaControleTerminal != value))
				{
                    // Validates the incoming text before storing it. A thrown exception leaves the
                    // field and listeners untouched.
                    this.ValidateProperty("DescLojaCaixaControleTerminal", value);
					// Fires while the field still holds the previous store description.
					this.RaiseDataMemberChanging("DescLojaCaixaControleTerminal");
					this._DescLojaCaixaControleTerminal = value;
					// Fires after the store description is updated. The name must match the
					// property for listeners keyed on it.
					this.RaiseDataMemberChanged("DescLojaCaixaControleTerminal");
                }
            }
        }

        /// <summary>
        /// Also reads DESC_LOJA, but through LJV_ECF_OPERACAO, LJV_ECF and LJV_LOJA instead of
        /// through the cash-control terminal, so it can hold a different store than
        /// DescLojaCaixaControleTerminal. Unlike that property it is optional: no IsRequired, and
        /// IsNull[true]. Its Display Order of 14 equals the other store description's. In the
        /// LookUpLjvEcfOperacao lookup, LookUpColumns marks only IdLojaECF false. The same column
        /// names appear again inside LookUpInfo, so a rename has to be made in every string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescLojaECF", EmitDefaultValue=true)]
        [global::Beltaro.Tools.FunctionalPoint(
"Precision[60:0];" +
"IsEditable[false];" +
"CustomMediaTable[];" +
"IsAutomaticSequency[false];" +
"IsNull[true];" +
"DomainName[];" +
"KpiName[];" +
"KpiRelatedAttribute[];" +
"DefaultValue[];" +
"DataFormatString[];" +
"OrderByOrientation[Ascending];" +
"OrderBySequence[-1];" +
"AggregationFunction[None];" +
"ObjectClass[TextBox];" +
"ConnectedField[];" +
"Mask[];" +
"MaskType[];" +
"ExcludedAsFilter[false];" +
"LookUpName[LookUpLjvEcfOperacao];" +
"LookUpTitle[Seleção de (Desc Loja1)];" +
"LookUpQuery[executeLookUpLjvEcfOperacao];" +
"LookUpFinalize[finalizeLookUpLjvEcfOperacao];" +
"LookUpDisplayColumns[{\"IdEcf\" : \"Código do Cadastro da ECF\", \"NumeroSerie\" : \"Número Série\", \"Modelo\" : \"Modelo\", \"CodLojaECF\" : \"Código da Loja\", \"DescLojaECF\" : \"Loja\", \"IdLojaECF\" : \"Id Loja1\"}];" +
"LookUpColumns[{\"IdEcf\" : true, \"NumeroSerie\" : true, \"Modelo\" : true, \"CodLojaECF\" : true, \"DescLojaECF\" : true, \"IdLojaECF\" : false}];" +
"FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.LJV_LOJA.DESC_LOJA];" +
"IsMeasure[false]"
		)]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Loja1", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(60)]
        [global::System.Xml.Serialization.XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLojaECF#false##60:0##Loja#4#true##::LookUpLjvEcfOperacao##false#false#LJV_ECF_OPERACAO#LJV_ECF_OPERACAO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#IdEcf,NumeroSerie,Modelo[IdEcf,NumeroSerie,Modelo,CodLojaECF,DescLojaECF,IdLojaECF];CodLojaECF,DescLojaECF,IdLojaECF[CodLojaECF,DescLojaECF,IdLojaECF]#IdEcf[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];NumeroSerie[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];Modelo[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.LJV_LOJA.DESC_LOJA")]
        public string DescLojaECF
		{
			// Returns the stored description unchanged.
			get
			{
				return this._DescLojaECF;
			}
			set
			{
				// Equal strings stop here, so repeated assignments of the same text raise nothing.
				if ((this._DescLojaECF != value))
				{
                    // Validation sees the proposed text before assignment. On an exception, the
                    // old value remains.
                    this.ValidateProperty("DescLojaECF", value);
					// Fires while the previous description is still readable.
					this.RaiseDataMemberChanging("DescLojaECF");
					this._DescLojaECF = value;
					// Fires after the new description is stored. The name literal must match the
					// property.
					this.RaiseDataMemberChanged("DescLojaECF");
                }
            }
        }
        #endregion

	}
}
#pragma warning restore 1591
