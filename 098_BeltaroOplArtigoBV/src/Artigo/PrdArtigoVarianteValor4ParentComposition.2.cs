#pragma warning disable 1591

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	using System;
	using System.ComponentModel;
	using System.Linq;
	using Beltaro.Data;
	using System.Data.SqlClient;
	using System.ComponentModel.DataAnnotations;
	using System.Resources;
	using System.Linq.Expressions;
	using Beltaro.Tools;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	public partial class PrdArtigoVarianteValor4ParentComposition 
		: Entity 
	{		
		/// <summary>
		/// IdAtributo is required in the data contract and is serialized as an XML attribute. The
		/// DataMember Name repeats the property name, so renaming the property alone would not
		/// change the serialized name. Editable is true here while the descriptor string says
		/// IsEditable[false]; these are separate settings, and editing one does not change the
		/// other.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdAtributo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Atributo", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributo#true##12:0##Id. do Atributo#0#false##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO")]
		public int IdAtributo
		{
			// The getter returns the stored field directly, with no fallback or computation.
			get { return _IdAtributo; }
			set
			{
				// The inequality test makes a repeated assignment a no-op. If the field already
				// holds 7 and 7 is assigned again, no validation runs and neither notification is
				// raised. Because an int field starts at 0, assigning 0 to a fresh instance also
				// does nothing.
				if (_IdAtributo != value)
				{
					// Validation runs before any notification and before the write, so
					// ValidateProperty receives the new value while the field still holds the old
					// one.
					ValidateProperty("IdAtributo", value);
					// Changing is raised while the field still holds the old value, and Changed
					// only after the write. Handlers therefore see the before and after states in
					// that order; moving the assignment above this line would show them the new
					// value in both.
					RaiseDataMemberChanging("IdAtributo");
					// This is the only place the field is written, so every change through the
					// property passes the validation and both notifications.
					_IdAtributo = value;
					RaiseDataMemberChanged("IdAtributo");
				}
			}
		}
		
		/// <summary>
		/// Like IdAtributo, this field is bound to LookUpTcsAtributo4, but its descriptor says
		/// IsEditable[true]. Display Order 5 places it before IdAtributo, which has Order 6.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdAtributoDefinicao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Atributo Definicao", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#3#false##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		public int IdAtributoDefinicao
		{
			get { return _IdAtributoDefinicao; }
			set
			{
				// This uses the same no-op rule as IdAtributo: assigning the stored number again
				// skips validation and both notifications.
				if (_IdAtributoDefinicao != value)
				{
					// The string passed to ValidateProperty and to both notifications must match
					// the property name exactly, because a name that differs would refer to
					// another member.
					ValidateProperty("IdAtributoDefinicao", value);
					RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}
		
		/// <summary>
		/// IdPrdVarianteValor is the only property marked [Key]. It is also the only one whose
		/// descriptor sets IsAutomaticSequency[true], and it uses a NumericTextBox with no lookup.
		/// Its EdmKey is a two-part name on PRD_ARTIGO_VARIANTE_VALOR itself rather than a path
		/// through another table.
		/// </summary>
		[Key()]
		[DataMember(IsRequired=true, Name="IdPrdVarianteValor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Prd Variante Valor", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
		public int IdPrdVarianteValor
		{
			get { return _IdPrdVarianteValor; }
			set
			{
				// The key goes through the same guarded path as every other field. For example,
				// changing it from 10 to 11 validates 11, raises Changing with 10 still stored,
				// writes 11, then raises Changed.
				if (_IdPrdVarianteValor != value)
				{
					ValidateProperty("IdPrdVarianteValor", value);
					RaiseDataMemberChanging("IdPrdVarianteValor");
					_IdPrdVarianteValor = value;
					// Changed is raised only after the key has been written, so a handler that
					// reads IdPrdVarianteValor gets the new number.
					RaiseDataMemberChanged("IdPrdVarianteValor");
				}
			}
		}
		
		/// <summary>
		/// IndicaIncluido is a nullable bool, so it can hold true, false or null. Its descriptor
		/// sets DefaultValue[true] and ExcludedAsFilter[true], and its Display Name and Order are
		/// both empty or zero.
		/// </summary>
		[DataMember(IsRequired=true, Name="IndicaIncluido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
		public bool? IndicaIncluido
		{
			// A null result means no value has been assigned or null was assigned explicitly; the
			// getter does not turn null into false or true.
			get { return _IndicaIncluido; }
			set
			{
				// For bool? the != operator is lifted. Going from null to false, or from null to
				// true, counts as a change and raises both notifications, while null to null does
				// not.
				if (_IndicaIncluido != value)
				{
					ValidateProperty("IndicaIncluido", value);
					RaiseDataMemberChanging("IndicaIncluido");
					_IndicaIncluido = value;
					// The property name goes to RaiseDataMemberChanged as a literal string, so it
					// must be edited by hand if the property is renamed.
					RaiseDataMemberChanged("IndicaIncluido");
				}
			}
		}
		
		/// <summary>
		/// Label is optional in the data contract, unlike the three integer fields above, and is
		/// limited to 60 characters by BeltaroStringLength. It appears as a display column in the
		/// same attribute lookup, so choosing a row there can also fill it.
		/// </summary>
		[DataMember(Name="Label", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Descrição", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo4];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpTcsAtributo4];LookUpFinalize[finalizeLookUpTcsAtributo4];LookUpDisplayColumns[{""IdAtributo"" : ""Id. do Atributo"", ""Inativo"" : ""Inativo"", ""DescAtributoDefinicao"" : ""Definição do Atributo"", ""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", ""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""Label"" : ""Descrição"", ""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", ""DescAtributoResumido"" : ""Atributo Resumido""}];LookUpColumns[{""IdAtributo"" : false, ""Inativo"" : false, ""DescAtributoDefinicao"" : false, ""IdAtributoDefinicao"" : false, ""CodAtributo"" : true, ""DescAtributo"" : false, ""Label"" : true, ""DescAtributoDefinicaoVariante"" : false, ""DescAtributoResumido"" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Label#false##60:0##Descrição#6#true##::LookUpTcsAtributo4##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
		public string Label
		{
			// The getter may return null, because the contract does not mark Label as required.
			get { return _Label; }
			set
			{
				// String != compares contents ordinally. Replacing "ab" with "AB" counts as a
				// change, and so does going from null to any non-null string; assigning an equal
				// string skips everything below.
				if (_Label != value)
				{
					// The new text is handed to ValidateProperty before anything is stored; the
					// 60-character limit is declared through BeltaroStringLength above.
					ValidateProperty("Label", value);
					RaiseDataMemberChanging("Label");
					_Label = value;
					RaiseDataMemberChanged("Label");
				}
			}
		}
		
		/// <summary>
		/// CodAgrupadorRegra is optional in the contract, limited to 5 characters by
		/// BeltaroStringLength, and marked ExcludedAsFilter[true]. Its descriptor uses
		/// LookUpTextBox but names no LookUpName, unlike the three lookup-bound fields above.
		/// </summary>
		[DataMember(Name="CodAgrupadorRegra", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código do Agrupador de Regra", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(5)]
		[FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string CodAgrupadorRegra
		{
			get { return _CodAgrupadorRegra; }
			set
			{
				// This uses the same guard as the other strings: only a different value, including
				// a switch to or from null, reaches validation and the notifications.
				if (_CodAgrupadorRegra != value)
				{
					ValidateProperty("CodAgrupadorRegra", value);
					RaiseDataMemberChanging("CodAgrupadorRegra");
					_CodAgrupadorRegra = value;
					RaiseDataMemberChanged("CodAgrupadorRegra");
				}
			}
		}
		
		/// <summary>
		/// CodArtigo is limited to 15 characters and has Display Order 1. It is the only string
		/// here whose EdmKey names PRD_ARTIGO rather than PRD_ARTIGO_VARIANTE_VALOR. Its
		/// FilterDataKey is a path from PRD_ARTIGO_VARIANTE_VALOR into PRD_ARTIGO, yet
		/// ExcludedAsFilter is true.
		/// </summary>
		[DataMember(Name="CodArtigo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código do Artigo", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(15)]
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.COD_ARTIGO")]
		public string CodArtigo
		{
			get { return _CodArtigo; }
			set
			{
				// Setting the same article code twice raises nothing the second time, so code that
				// depends on Changed firing must assign a different value.
				if (_CodArtigo != value)
				{
					ValidateProperty("CodArtigo", value);
					RaiseDataMemberChanging("CodArtigo");
					_CodArtigo = value;
					RaiseDataMemberChanged("CodArtigo");
				}
			}
		}
		
		/// <summary>
		/// CodCest allows up to 20 characters and is declared as a LookUpTextBox with no named
		/// lookup. Its attributes match CodClassifFiscal except for its name and display text.
		/// </summary>
		[DataMember(Name="CodCest", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código do CEST", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string CodCest
		{
			get { return _CodCest; }
			set
			{
				// A change from null to a code, or between two different codes, goes through
				// validation and both notifications; an identical code is ignored.
				if (_CodCest != value)
				{
					ValidateProperty("CodCest", value);
					RaiseDataMemberChanging("CodCest");
					_CodCest = value;
					RaiseDataMemberChanged("CodCest");
				}
			}
		}
		
		/// <summary>
		/// CodClassifFiscal shares the 20-character limit and the descriptor settings of CodCest.
		/// Both are optional in the contract and excluded as filters.
		/// </summary>
		[DataMember(Name="CodClassifFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código da Classificação Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string CodClassifFiscal
		{
			get { return _CodClassifFiscal; }
			set
			{
				// This is the same change guard as the other string properties, compared ordinally
				// and treating null as distinct from any text.
				if (_CodClassifFiscal != value)
				{
					ValidateProperty("CodClassifFiscal", value);
					RaiseDataMemberChanging("CodClassifFiscal");
					_CodClassifFiscal = value;
					RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}
		
		/// <summary>
		/// CodOrigemMercadoria is limited to 5 characters, the same limit as CodAgrupadorRegra. It
		/// is also declared as a LookUpTextBox without a lookup name.
		/// </summary>
		[DataMember(Name="CodOrigemMercadoria", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código da Origem da Mercadoria", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(5)]
		[FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string CodOrigemMercadoria
		{
			get { return _CodOrigemMercadoria; }
			set
			{
				// Only a differing value gets past this test; re-assigning the current origin code
				// leaves the entity untouched and silent.
				if (_CodOrigemMercadoria != value)
				{
					ValidateProperty("CodOrigemMercadoria", value);
					RaiseDataMemberChanging("CodOrigemMercadoria");
					_CodOrigemMercadoria = value;
					RaiseDataMemberChanged("CodOrigemMercadoria");
				}
			}
		}
		
		/// <summary>
		/// CodSku allows up to 25 characters, the longest code limit in this part of the class.
		/// Like IdAtributo, its descriptor says IsEditable[false] while the Editable attribute is
		/// true.
		/// </summary>
		[DataMember(Name="CodSku", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código do SKU", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string CodSku
		{
			get { return _CodSku; }
			set
			{
				// The descriptor flag does not stop assignment here: any differing value still
				// passes the guard and is validated, stored and announced.
				if (_CodSku != value)
				{
					// As in every setter, validation comes first, so the Changing and Changed
					// notifications that follow are only reached after ValidateProperty returns.
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}
	}
}

#pragma warning restore 1591
