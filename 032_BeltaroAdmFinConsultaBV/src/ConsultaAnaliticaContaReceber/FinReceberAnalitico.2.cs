#pragma warning disable 1591
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
	using Beltaro.Data;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Common;
	using System.Data.Entity;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Json;
	using System.Xml;
	using System.Xml.Serialization;
	
	
	#region Entidades
	
	public partial class FinReceberAnalitico : Beltaro.Data.Entity
	{
		/// <summary>
		/// Holds up to 18 characters and can be typed in or picked through the LookUpTbcFilial
		/// lookup, whose grid shows CodigoFilial and NomeFilial, both visible. FilterDataKey and
		/// EdmKey both spell FIN_RECEBER_ANALITICO.CODIGO_FILIAL, so renaming the column means
		/// editing both strings.
		/// </summary>
		[DataMember(Name="CodigoFilial", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[BeltaroStringLength(18)]
		[EditableAttribute(true)]
		[Display(Name="Codigo Filial", Description="", Order=8, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoFilial"" : ""Codigo Filial"", ""NomeFilial"" : ""Nome Filial""}];LookUpColumns[{""CodigoFilial"" : true, ""NomeFilial"" : true}];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"System.String#CodigoFilial#false##180##Codigo Filial#0#true##::LookUpTbcFilial##true#false##TBC_FILIAL#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#IQueryable###true#false", EdmKey = @"FIN_RECEBER_ANALITICO.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			// The getter returns the backing field as it stands, with no formatting or loading.
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				// String != compares text, not references, so assigning an equal string from
				// another instance skips validation and raises no events.
				if ((this._CodigoFilial != value))
				{
					// Validation sees the incoming value while the field still holds the old one,
					// because it runs before the changing notification and before the store.
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					// The changed notification comes only after the assignment, so a handler that
					// reads CodigoFilial gets the new value.
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// Has the same 18-character, lookup-backed shape as CodigoFilial but uses its own lookup,
		/// LookUpTbcFilialMatrizContabil. Both LookUpInfo strings name TBC_FILIAL, so the two codes
		/// are picked from the same table through different lookups, and the grid headers here are
		/// the accented "Código Matriz Contábil" and "Matriz Contábil".
		/// </summary>
		[DataMember(Name="CodigoMatrizContabil", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[BeltaroStringLength(18)]
		[EditableAttribute(true)]
		[Display(Name="Codigo Matriz Contabil", Description="", Order=12, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialMatrizContabil];LookUpTitle[Seleção de (Codigo Matriz Contabil)];LookUpQuery[executeLookUpTbcFilialMatrizContabil];LookUpFinalize[finalizeLookUpTbcFilialMatrizContabil];LookUpDisplayColumns[{""CodigoMatrizContabil"" : ""Código Matriz Contábil"", ""MatrizContabil"" : ""Matriz Contábil""}];LookUpColumns[{""CodigoMatrizContabil"" : true, ""MatrizContabil"" : true}];FilterDataKey[FIN_RECEBER_ANALITICO.CODIGO_MATRIZ_CONTABIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"string#CodigoMatrizContabil#false##180##Código Matriz Contábil#0#true##::LookUpTbcFilialMatrizContabil##true#false##TBC_FILIAL#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#IQueryable###true#false", EdmKey = @"FIN_RECEBER_ANALITICO.CODIGO_MATRIZ_CONTABIL")]
		public string CodigoMatrizContabil
		{
			get
			{
				return this._CodigoMatrizContabil;
			}
			set
			{
				if ((this._CodigoMatrizContabil != value))
				{
					this.ValidateProperty("CodigoMatrizContabil", value);
					this.RaiseDataMemberChanging("CodigoMatrizContabil");
					this._CodigoMatrizContabil = value;
					this.RaiseDataMemberChanged("CodigoMatrizContabil");
				}
			}
		}
		
		/// <summary>
		/// A nullable date entered through a DateTimeTextBox and shown with the "d" short-date
		/// format string. IsNull[true] agrees with the Nullable&lt;DateTime&gt; type, so leaving it
		/// empty is a valid state.
		/// </summary>
		[DataMember(Name="CompetenciaAte", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Até:", Description="", Order=12, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.COMPETENCIA_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"", EdmKey = @"FIN_RECEBER_ANALITICO.COMPETENCIA_ATE")]
		public Nullable<System.DateTime> CompetenciaAte
		{
			get
			{
				return this._CompetenciaAte;
			}
			set
			{
				// The lifted comparison treats null against null as equal and null against a date
				// as a change. For example, moving CompetenciaAte from null to a date validates
				// and raises both events, and setting it back to null afterwards does the same
				// again.
				if ((this._CompetenciaAte != value))
				{
					this.ValidateProperty("CompetenciaAte", value);
					this.RaiseDataMemberChanging("CompetenciaAte");
					this._CompetenciaAte = value;
					this.RaiseDataMemberChanged("CompetenciaAte");
				}
			}
		}
		
		/// <summary>
		/// Labelled "De:" next to CompetenciaAte's "Até:". Nothing in either setter relates the two
		/// dates to each other, so each one is validated and stored on its own.
		/// </summary>
		[DataMember(Name="CompetenciaDe", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="De:", Description="", Order=13, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.COMPETENCIA_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"", EdmKey = @"FIN_RECEBER_ANALITICO.COMPETENCIA_DE")]
		public Nullable<System.DateTime> CompetenciaDe
		{
			get
			{
				return this._CompetenciaDe;
			}
			set
			{
				if ((this._CompetenciaDe != value))
				{
					this.ValidateProperty("CompetenciaDe", value);
					this.RaiseDataMemberChanging("CompetenciaDe");
					this._CompetenciaDe = value;
					this.RaiseDataMemberChanged("CompetenciaDe");
				}
			}
		}
		
		/// <summary>
		/// The FunctionalPoint Precision value matches BeltaroStringLength in every string field:
		/// 18 here is 18 there, 35 is 35, 200 is 200. When a length changes, both attributes must
		/// be changed together, and so must the column behind the EdmKey.
		/// </summary>
		[DataMember(Name="CvCartao", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[BeltaroStringLength(35)]
		[EditableAttribute(true)]
		[Display(Name="NSU", Description="", Order=9, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.CV_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"", EdmKey = @"FIN_RECEBER_ANALITICO.CV_CARTAO")]
		public string CvCartao
		{
			get
			{
				return this._CvCartao;
			}
			set
			{
				// The setter has no length check of its own, so the 35-character limit reaches it,
				// if at all, only through ValidateProperty. It is displayed under the label NSU,
				// so screens and filters refer to it by that label while code uses CvCartao.
				if ((this._CvCartao != value))
				{
					this.ValidateProperty("CvCartao", value);
					this.RaiseDataMemberChanging("CvCartao");
					this._CvCartao = value;
					this.RaiseDataMemberChanged("CvCartao");
				}
			}
		}
		
		/// <summary>
		/// Another nullable short-date column. Its label is "Data Competencia", while
		/// DataReferencia below is displayed as "Data de Competência", so code must tell the two
		/// apart by property name and EdmKey, not by label.
		/// </summary>
		[DataMember(Name="DataCompetencia", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Data Competencia", Description="", Order=15, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DATA_COMPETENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"", EdmKey = @"FIN_RECEBER_ANALITICO.DATA_COMPETENCIA")]
		public Nullable<System.DateTime> DataCompetencia
		{
			get
			{
				return this._DataCompetencia;
			}
			set
			{
				// Uses the same lifted Nullable<DateTime> comparison as the other dates:
				// re-assigning the same date, or null when it is already null, changes nothing and
				// raises nothing.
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
		/// The property name and EdmKey say DATA_RECEBIMENTO, but the label shown on screen is
		/// "Data de Pagamento". Queries and filters go through the property name or FilterDataKey,
		/// never the label.
		/// </summary>
		[DataMember(Name="DataRecebimento", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Data de Pagamento", Description="", Order=10, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DATA_RECEBIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"", EdmKey = @"FIN_RECEBER_ANALITICO.DATA_RECEBIMENTO")]
		public Nullable<System.DateTime> DataRecebimento
		{
			get
			{
				return this._DataRecebimento;
			}
			set
			{
				if ((this._DataRecebimento != value))
				{
					// Validation here receives a Nullable<DateTime>, so null reaches
					// ValidateProperty as an ordinary value.
					this.ValidateProperty("DataRecebimento", value);
					this.RaiseDataMemberChanging("DataRecebimento");
					this._DataRecebimento = value;
					this.RaiseDataMemberChanged("DataRecebimento");
				}
			}
		}
		
		/// <summary>
		/// Shares Display Order 10 with DataRecebimento, so the Order value alone does not decide
		/// which of the two is placed first.
		/// </summary>
		[DataMember(Name="DataReferencia", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Data de Competência", Description="", Order=10, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DATA_REFERENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"", EdmKey = @"FIN_RECEBER_ANALITICO.DATA_REFERENCIA")]
		public Nullable<System.DateTime> DataReferencia
		{
			get
			{
				return this._DataReferencia;
			}
			set
			{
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
		/// Nullable short date with the same editable, non-lookup setup as the other dates. The
		/// only things that set it apart are its label, its Order of 11 and its column
		/// DATA_RETROATIVA.
		/// </summary>
		[DataMember(Name="DataRetroativa", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Data Retroativa", Description="", Order=11, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DATA_RETROATIVA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"", EdmKey = @"FIN_RECEBER_ANALITICO.DATA_RETROATIVA")]
		public Nullable<System.DateTime> DataRetroativa
		{
			get
			{
				return this._DataRetroativa;
			}
			set
			{
				if ((this._DataRetroativa != value))
				{
					// The same validate, notify, store, notify sequence as every other property
					// here, so listeners observe DataRetroativa changes the same way.
					this.ValidateProperty("DataRetroativa", value);
					this.RaiseDataMemberChanging("DataRetroativa");
					this._DataRetroativa = value;
					this.RaiseDataMemberChanged("DataRetroativa");
				}
			}
		}
		
		/// <summary>
		/// The widest text column here at 200 characters. It is nullable and has no lookup, so its
		/// content is typed in freely.
		/// </summary>
		[DataMember(Name="DescAlineaCheque", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[BeltaroStringLength(200)]
		[EditableAttribute(true)]
		[Display(Name="Desc Alinea Cheque", Description="", Order=12, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"", EdmKey = @"FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE")]
		public string DescAlineaCheque
		{
			get
			{
				return this._DescAlineaCheque;
			}
			set
			{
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
		/// Marked as required twice: IsRequired=true on DataMember, which makes DataContract
		/// deserialization fail when the member is absent, and IsNull[false] in FunctionalPoint.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescOperacaoFinalidade", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[EditableAttribute(true)]
		[Display(Name="Desc Operacao Finalidade", Description="", Order=13, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"", EdmKey = @"FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get
			{
				return this._DescOperacaoFinalidade;
			}
			set
			{
				// The setter adds no null or empty check of its own. Any refusal of a missing
				// description has to come from ValidateProperty.
				if ((this._DescOperacaoFinalidade != value))
				{
					this.ValidateProperty("DescOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("DescOperacaoFinalidade");
					this._DescOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
		
		/// <summary>
		/// Stores the account description, not its code: LookUpInfo names DescContaFinanceira as
		/// the field carried back, while the lookup grid shows both ContaFinanceira and
		/// DescContaFinanceira. The editor is a plain TextBox here, unlike the Conta Receita field
		/// below, and this LookUpInfo reads IEnumerable where that one reads IQueryable.
		/// </summary>
		[DataMember(Name="DescricaoContaCaixaCorrente", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[BeltaroStringLength(90)]
		[EditableAttribute(true)]
		[Display(Name="Conta Corrente", Description="", Order=14, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaCorrenteCaixa];LookUpTitle[Seleção de (Conta Corrente)];LookUpQuery[executeLookUpFinContaCorrenteCaixa];LookUpFinalize[finalizeLookUpFinContaCorrenteCaixa];LookUpDisplayColumns[{""ContaFinanceira"" : ""Código da Conta"", ""DescContaFinanceira"" : ""Conta Corrente""}];LookUpColumns[{""ContaFinanceira"" : true, ""DescContaFinanceira"" : true}];FilterDataKey[FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"System.String#DescContaFinanceira#false##900##Conta Corrente#2#true##::LookUpFinContaCorrenteCaixa##true#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#IEnumerable#LxContaTipo[LxContaTipo]##true#true", EdmKey = @"FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE")]
		public string DescricaoContaCaixaCorrente
		{
			get
			{
				return this._DescricaoContaCaixaCorrente;
			}
			set
			{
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
		/// Backed by the LookUpFinConta lookup and a LookUpTextBox editor. IdContaFinanceira is
		/// listed in the lookup but hidden (LookUpColumns false), so users see only the code and
		/// description, and the property keeps the description text of at most 90 characters.
		/// </summary>
		[DataMember(Name="DescricaoContaReceira", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[BeltaroStringLength(90)]
		[EditableAttribute(true)]
		[Display(Name="Conta Receita", Description="", Order=15, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinConta];LookUpTitle[Seleção de (Conta Receita)];LookUpQuery[executeLookUpFinConta];LookUpFinalize[finalizeLookUpFinConta];LookUpDisplayColumns[{""ContaFinanceira"" : ""Código da Conta Receita"", ""DescContaFinanceira"" : ""Conta Receita"", ""IdContaFinanceira"" : ""Id Conta Financeira""}];LookUpColumns[{""ContaFinanceira"" : true, ""DescContaFinanceira"" : true, ""IdContaFinanceira"" : false}];FilterDataKey[FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"System.String#DescContaFinanceira#false##900##Conta Receita#2#true##::LookUpFinConta##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = @"FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA")]
		public string DescricaoContaReceira
		{
			get
			{
				return this._DescricaoContaReceira;
			}
			set
			{
				if ((this._DescricaoContaReceira != value))
				{
					// Because the lookup fills a description, two accounts with identical
					// descriptions produce the same stored value, and re-selecting one after the
					// other raises no event.
					this.ValidateProperty("DescricaoContaReceira", value);
					this.RaiseDataMemberChanging("DescricaoContaReceira");
					this._DescricaoContaReceira = value;
					this.RaiseDataMemberChanged("DescricaoContaReceira");
				}
			}
		}
		
		/// <summary>
		/// Backed by LookUpLjvTipoPgto over LJV_TIPO_PGTO. LxIdTipoPgto is carried in the lookup
		/// but hidden, and the property keeps only the payment-type description, up to 60
		/// characters.
		/// </summary>
		[DataMember(Name="DescTipoPgto", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[EditableAttribute(true)]
		[Display(Name="Tipo de Pagamento", Description="", Order=22, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Tipo de Pagamento)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{""DescTipoPgto"" : ""Tipo de Pagamento"", ""LxIdTipoPgto"" : ""Lx Id Tipo Pgto""}];LookUpColumns[{""DescTipoPgto"" : true, ""LxIdTipoPgto"" : false}];FilterDataKey[FIN_RECEBER_ANALITICO.DESC_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"System.String#DescTipoPgto#false##600##Tipo de Pagamento#0#true##::LookUpLjvTipoPgto##false#false##LJV_TIPO_PGTO#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber#IQueryable###true#false", EdmKey = @"FIN_RECEBER_ANALITICO.DESC_TIPO_PGTO")]
		public string DescTipoPgto
		{
			get
			{
				return this._DescTipoPgto;
			}
			set
			{
				if ((this._DescTipoPgto != value))
				{
					// Validation runs only when the description text actually differs from the
					// stored one.
					this.ValidateProperty("DescTipoPgto", value);
					this.RaiseDataMemberChanging("DescTipoPgto");
					this._DescTipoPgto = value;
					this.RaiseDataMemberChanged("DescTipoPgto");
				}
			}
		}
		
		/// <summary>
		/// The only non-nullable value here: an int that starts at 0 and cannot be empty. It is
		/// required both by DataMember and by IsNull[false], and it is flagged as a measure
		/// (IsMeasure[true]) with a NumericTextBox editor and no aggregation function set.
		/// </summary>
		[DataMember(IsRequired=true, Name="DiasProrrogados", EmitDefaultValue=(true))]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Dias Prorrogados", Description="", Order=16, AutoGenerateField=(true))]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS];IsMeasure[true]")]
		[BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = @"", EdmKey = @"FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS")]
		public int DiasProrrogados
		{
			get
			{
				return this._DiasProrrogados;
			}
			set
			{
				// Integer comparison means assigning the current count again changes nothing: 0 to
				// 0 on a fresh instance raises no event, while 0 to 5 validates and notifies once.
				if ((this._DiasProrrogados != value))
				{
					this.ValidateProperty("DiasProrrogados", value);
					this.RaiseDataMemberChanging("DiasProrrogados");
					this._DiasProrrogados = value;
					// Handlers of the changed notification see the new day count, since it is
					// raised after the store.
					this.RaiseDataMemberChanged("DiasProrrogados");
				}
			}
		}
	}
	#endregion
}
#pragma warning restore 1591
