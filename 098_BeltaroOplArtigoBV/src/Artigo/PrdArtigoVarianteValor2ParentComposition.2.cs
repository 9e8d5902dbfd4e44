/*
 * Holds the scalar values of one PRD_ARTIGO_VARIANTE_VALOR composition row as an Entity: three
 * integer identifiers, a nullable inclusion flag and a set of text codes. Every property setter
 * runs the same steps. It returns early when the new value equals the stored one, then validates,
 * raises a changing notification, stores the value and raises a changed notification. Listeners
 * therefore get one before/after pair per real change and nothing for a repeated assignment. The
 * attributes publish each property for data-contract and XML-attribute serialization, set its
 * display name and order, and carry lookup, filter and precision metadata as delimited strings.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Linq.Expressions;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	public partial class PrdArtigoVarianteValor2ParentComposition : Entity {

		/// <summary>
		/// Required in the data contract and written even at its default of 0. Its metadata ties it
		/// to the LookUpTcsAtributo2 lookup, run through executeLookUpTcsAtributo2 and closed by
		/// finalizeLookUpTcsAtributo2. The filter and EDM key point at
		/// PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdAtributo", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Atributo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributo#true##12:0##Id. do Atributo#0#false##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO")]
		public int IdAtributo
		{
			get { return this._IdAtributo; }
			set
			{
				// The guard compares the two ints by value, so assigning 7 when _IdAtributo is
				// already 7 returns with no validation and no notifications.
				if ((this._IdAtributo != value))
				{
					// Validation comes before any notification or store, so an exception thrown
					// here leaves _IdAtributo at its old value and no changing event is raised.
					this.ValidateProperty("IdAtributo", value);
					// Raised while the backing field still holds the previous value, so a changing
					// handler that reads IdAtributo sees the old number.
					this.RaiseDataMemberChanging("IdAtributo");
					this._IdAtributo = value;
					// Raised only after the store, so a changed handler reads the new value;
					// moving it above the assignment would hand handlers stale data.
					this.RaiseDataMemberChanged("IdAtributo");
				}
			}
		}
		
		/// <summary>
		/// Shares the LookUpTcsAtributo2 lookup, its display-column captions and its visible-column
		/// flags with IdAtributo. Its filter and EDM key point at
		/// TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO instead, and its LookUpInfo caption is
		/// "Código da Definição do Atributo".
		/// </summary>
		[DataMember(IsRequired=true, Name="IdAtributoDefinicao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Atributo Definicao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#3#false##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		public int IdAtributoDefinicao
		{
			get { return this._IdAtributoDefinicao; }
			set
			{
				// Same value guard as IdAtributo: going from 0 to 3 passes and notifies, while
				// going from 3 to 3 does nothing.
				if ((this._IdAtributoDefinicao != value))
				{
					// The property name passed here must match the one used in both notifications,
					// so that validation messages and change events refer to the same member.
					this.ValidateProperty("IdAtributoDefinicao", value);
					this.RaiseDataMemberChanging("IdAtributoDefinicao");
					this._IdAtributoDefinicao = value;
					this.RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}
		
		/// <summary>
		/// Chave da tabela PRD_VARIANTE_VALOR
		/// BK: ID_PRD_VARIANTE_VALOR
		/// </summary>
		[DataMember(IsRequired=true, Name="IdPrdVarianteValor", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Prd Variante Valor", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
		[Key()]
		public int IdPrdVarianteValor
		{
			// This is the only property marked [Key()], so it is the entity's identity for data
			// annotations. Its metadata also flags it as automatically sequenced and renders it as
			// a NumericTextBox.
			get { return this._IdPrdVarianteValor; }
			set
			{
				// Because this value is the key, the guard keeps a reassignment of the same key
				// from raising changing and changed events that would look like an identity
				// change.
				if ((this._IdPrdVarianteValor != value))
				{
					// Runs validation against the candidate key before any listener hears about
					// it.
					this.ValidateProperty("IdPrdVarianteValor", value);
					this.RaiseDataMemberChanging("IdPrdVarianteValor");
					this._IdPrdVarianteValor = value;
					this.RaiseDataMemberChanged("IdPrdVarianteValor");
				}
			}
		}
		
		/// <summary>
		/// A nullable flag with an empty display name at order 0, excluded as a filter. Its EdmKey
		/// and FilterDataKey hold the literal false rather than a column path. DefaultValue[true]
		/// in the metadata is a declared default only; this setter does not apply it.
		/// </summary>
		[DataMember(IsRequired=true, Name="IndicaIncluido", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
		public bool? IndicaIncluido
		{
			get { return this._IndicaIncluido; }
			set
			{
				// With bool? the != is lifted. null to false and true to null both count as
				// changes and notify, while null to null compares equal and is skipped.
				if ((this._IndicaIncluido != value))
				{
					// Validation sees the nullable value as given, including null, since nothing
					// here converts null to a default first.
					this.ValidateProperty("IndicaIncluido", value);
					this.RaiseDataMemberChanging("IndicaIncluido");
					this._IndicaIncluido = value;
					// Listeners get the changed event with the nullable value already stored, so
					// they can tell a cleared flag (null) apart from false.
					this.RaiseDataMemberChanged("IndicaIncluido");
				}
			}
		}
		
		/// <summary>
		/// Nome do item para ser visualizado pelo cliente
		/// </summary>
		[DataMember(Name="Label", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Descrição", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo2];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpTcsAtributo2];LookUpFinalize[finalizeLookUpTcsAtributo2];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Label#false##60:0##Descrição#6#true##::LookUpTcsAtributo2##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
		public string Label
		{
			// Label is the only string property wired to the LookUpTcsAtributo2 lookup, the same
			// one the two attribute ids use. BeltaroStringLength(60) and Precision[60:0] both give
			// 60 characters, and IsNull[true] permits null.
			get { return this._Label; }
			set
			{
				// String != compares by content and ordinally. Replacing null with "" counts as a
				// change and notifies, and so does "abc" to "ABC". Assigning an equal string built
				// elsewhere does not.
				if ((this._Label != value))
				{
					// Validation gets the raw string before it is stored, so a length rule can
					// reject it while _Label still holds the previous text.
					this.ValidateProperty("Label", value);
					this.RaiseDataMemberChanging("Label");
					this._Label = value;
					this.RaiseDataMemberChanged("Label");
				}
			}
		}
		
		/// <summary>
		/// Código do agrupador de regras de impostos.
		/// </summary>
		[DataMember(Name="CodAgrupadorRegra", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código do Agrupador de Regra", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string CodAgrupadorRegra
		{
			// A five-character code, nullable and excluded as a filter. Its FilterDataKey holds
			// two single quotes and its EdmKey holds a pair of double quotes in place of a column
			// path.
			get { return this._CodAgrupadorRegra; }
			set
			{
				// Same ordinal string guard as Label: setting the same five-character code twice
				// raises events only the first time.
				if ((this._CodAgrupadorRegra != value))
				{
					// Validation precedes the changing event here too, so a rejected value never
					// reaches _CodAgrupadorRegra or the notifications.
					this.ValidateProperty("CodAgrupadorRegra", value);
					this.RaiseDataMemberChanging("CodAgrupadorRegra");
					this._CodAgrupadorRegra = value;
					this.RaiseDataMemberChanged("CodAgrupadorRegra");
				}
			}
		}
		
		/// <summary>
		/// Código do produto que o cliente visualizará.
		/// </summary>
		[DataMember(Name="CodArtigo", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código do Artigo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.COD_ARTIGO")]
		public string CodArtigo
		{
			// Up to 15 characters. Its EdmKey is rooted at PRD_ARTIGO.COD_ARTIGO, while its
			// FilterDataKey keeps the PRD_ARTIGO_VARIANTE_VALOR prefix that the other keyed
			// properties use.
			get { return this._CodArtigo; }
			set
			{
				// A null-to-value transition, for example null to "A100", passes the guard and
				// runs the full validate, notify, store, notify sequence.
				if ((this._CodArtigo != value))
				{
					this.ValidateProperty("CodArtigo", value);
					this.RaiseDataMemberChanging("CodArtigo");
					// The store sits between the two notifications, so handlers of each event see
					// the value before and after respectively.
					this._CodArtigo = value;
					this.RaiseDataMemberChanged("CodArtigo");
				}
			}
		}
		
		/// <summary>
		/// Código CEST do artigo.
		/// </summary>
		[DataMember(Name="CodCest", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código do CEST", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string CodCest
		{
			// Nullable code of up to 20 characters per both BeltaroStringLength and
			// Precision[20:0]. It carries the same empty filter and EDM placeholders as
			// CodAgrupadorRegra.
			get { return this._CodCest; }
			set
			{
				// Assigning null over null is equal under string != and raises nothing.
				if ((this._CodCest != value))
				{
					// The candidate CEST code is validated under the name "CodCest", and that name
					// must match the name used in the notifications that follow.
					this.ValidateProperty("CodCest", value);
					this.RaiseDataMemberChanging("CodCest");
					this._CodCest = value;
					this.RaiseDataMemberChanged("CodCest");
				}
			}
		}
		
		/// <summary>
		/// Código da classificação para a tributação do artigo
		/// </summary>
		[DataMember(Name="CodClassifFiscal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código da Classificação Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string CodClassifFiscal
		{
			// Nullable 20-character code with the same empty filter and EDM placeholders. It is
			// rendered as a LookUpTextBox, but its LookUpInfo is empty.
			get { return this._CodClassifFiscal; }
			set
			{
				// Only a differing string passes, so re-binding a form with unchanged values
				// leaves this property silent.
				if ((this._CodClassifFiscal != value))
				{
					// Validation runs before the old value is replaced, so a failure leaves
					// _CodClassifFiscal and its listeners untouched.
					this.ValidateProperty("CodClassifFiscal", value);
					this.RaiseDataMemberChanging("CodClassifFiscal");
					this._CodClassifFiscal = value;
					this.RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}
		
		[DataMember(Name="CodOrigemMercadoria", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código da Origem da Mercadoria", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string CodOrigemMercadoria
		{
			// A five-character code, nullable and excluded as a filter. It is laid out like
			// CodAgrupadorRegra, including the empty filter and EDM key placeholders.
			get { return this._CodOrigemMercadoria; }
			set
			{
				// The ordinal comparison treats "1" and " 1" as different values, so surrounding
				// whitespace alone triggers validation and both events.
				if ((this._CodOrigemMercadoria != value))
				{
					// The value is validated under the name "CodOrigemMercadoria" before any
					// notification goes out.
					this.ValidateProperty("CodOrigemMercadoria", value);
					this.RaiseDataMemberChanging("CodOrigemMercadoria");
					this._CodOrigemMercadoria = value;
					this.RaiseDataMemberChanged("CodOrigemMercadoria");
				}
			}
		}
		
		/// <summary>
		/// Stock Keeping Unit - Unidade de Controle de Estoque (uso backoffice fica em PRD_PRODUTO.PRD_CODIGO) ou Código que o sistema da empresa usa para identificar o produto escolhido do fornecedor.
		/// </summary>
		[DataMember(Name="CodSku", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código do SKU", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string CodSku
		{
			// A 25-character nullable code. Its FunctionalPoint metadata has IsEditable[false]
			// while EditableAttribute is true. The setter itself applies neither flag and accepts
			// any new value.
			get { return this._CodSku; }
			set
			{
				// The same guard as the other strings: an unchanged SKU returns at once.
				if ((this._CodSku != value))
				{
					// If validation throws, the method ends here, so neither notification fires
					// and _CodSku keeps its prior value.
					this.ValidateProperty("CodSku", value);
					this.RaiseDataMemberChanging("CodSku");
					// Stored only after the changing event, so changing handlers still read the
					// old SKU through the getter.
					this._CodSku = value;
					// This final event closes the changing/changed pair for a real change to the
					// SKU.
					this.RaiseDataMemberChanged("CodSku");
				}
			}
		}
	}
}
