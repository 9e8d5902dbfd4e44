/*
 * Maps one row of the PRD_ARTIGO_VARIANTE_VALOR table onto an Entity subclass. The row holds three
 * integer identifiers, a nullable flag and seven text columns, and each is a property over its own
 * backing field. Every setter follows the same sequence. It returns at once when the new value
 * equals the stored one. Otherwise it calls ValidateProperty, then RaiseDataMemberChanging,
 * assigns the field and finally calls RaiseDataMemberChanged, passing the property name as a
 * string literal each time. The attributes on each property carry serialization, display and
 * lookup metadata, and the property bodies never read them.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
	/// <summary>
	/// Entidade de negócios.
	/// Tabela: PRD_ARTIGO_VARIANTE_VALOR
	/// </summary>
	public partial class PrdArtigoVarianteValor3ParentComposition : Entity
	{
		/// <summary>
		/// The FunctionalPoint string attaches the lookup LookUpTcsAtributo3, with
		/// executeLookUpTcsAtributo3 as its query and finalizeLookUpTcsAtributo3 as its finalizer.
		/// IdAtributoDefinicao and Label declare the same lookup. The setter below repeats the name
		/// IdAtributo as a literal, so renaming the property means updating those three literals
		/// too.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtributo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Atributo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo3];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo3];LookUpFinalize[finalizeLookUpTcsAtributo3];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdAtributo#true##12:0##Id. do Atributo#0#false##::LookUpTcsAtributo3##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO")]
		public int IdAtributo
		{
			get
			{
				return _IdAtributo;
			}
			set
			{
				// This is an integer value comparison. If the field already holds 0 and 0 is
				// assigned, the method returns here, so validation is skipped and no notification
				// is raised.
				if (_IdAtributo != value)
				{
					// Validation comes before any state change. If ValidateProperty throws, the
					// field keeps its old value and neither notification is raised.
					ValidateProperty("IdAtributo", value);
					// Changing is raised while the field still holds the previous id, so code
					// reacting to this call that reads IdAtributo sees the old value.
					RaiseDataMemberChanging("IdAtributo");
					_IdAtributo = value;
					// Changed is raised only after the assignment, so readers of the property at
					// this point get the new value.
					RaiseDataMemberChanged("IdAtributo");
				}
			}
		}

		/// <summary>
		/// This property declares DisplayAttribute Order 5, one below IdAtributo's 6. Its
		/// FilterDataKey points at TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO under
		/// PRD_ARTIGO_VARIANTE_VALOR.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo3];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributo3];LookUpFinalize[finalizeLookUpTcsAtributo3];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#3#false##::LookUpTcsAtributo3##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		public int IdAtributoDefinicao
		{
			get
			{
				return _IdAtributoDefinicao;
			}
			set
			{
				// The guard and sequence match IdAtributo. The two ids are assigned independently,
				// and neither setter reads or changes the other's field.
				if (_IdAtributoDefinicao != value)
				{
					ValidateProperty("IdAtributoDefinicao", value);
					RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}

		/// <summary>
		/// The DataAnnotations KeyAttribute marks IdPrdVarianteValor as the entity key. The
		/// FunctionalPoint string declares IsAutomaticSequency[true] and a NumericTextBox, with no
		/// lookup, unlike the two ids above.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdPrdVarianteValor", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Prd Variante Valor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
		public int IdPrdVarianteValor
		{
			get
			{
				return _IdPrdVarianteValor;
			}
			set
			{
				// The key setter has no extra guard. Any value different from the current one,
				// including 0 or a negative number, reaches ValidateProperty and is stored unless
				// validation throws.
				if (_IdPrdVarianteValor != value)
				{
					ValidateProperty("IdPrdVarianteValor", value);
					RaiseDataMemberChanging("IdPrdVarianteValor");
					_IdPrdVarianteValor = value;
					RaiseDataMemberChanged("IdPrdVarianteValor");
				}
			}
		}

		/// <summary>
		/// The flag has three states: null, true and false. Its FunctionalPoint string declares
		/// DefaultValue[true] and ExcludedAsFilter[true], while DataMember still marks it
		/// IsRequired.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaIncluido", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		public Nullable<bool> IndicaIncluido
		{
			get
			{
				return _IndicaIncluido;
			}
			set
			{
				// Nullable.Compare orders null below any value and returns 0 only when both sides
				// are null or hold equal values. Worked example: with null stored, assigning false
				// gives Compare(null, false) = -1, so the full sequence runs. Assigning null again
				// gives 0 and nothing happens.
				if (Nullable.Compare(_IndicaIncluido, value) != 0)
				{
					ValidateProperty("IndicaIncluido", value);
					RaiseDataMemberChanging("IndicaIncluido");
					_IndicaIncluido = value;
					RaiseDataMemberChanged("IndicaIncluido");
				}
			}
		}

		/// <summary>
		/// BeltaroStringLength and the Precision entry both declare 60 characters. The
		/// FunctionalPoint string repeats the LookUpTcsAtributo3 metadata used by the two ids, and
		/// its LookUpColumns marks CodAtributo and Label as true.
		/// </summary>
		[DataMember(Name = "Label", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Descrição", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo3];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpTcsAtributo3];LookUpFinalize[finalizeLookUpTcsAtributo3];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"Label\" : \"Descrição\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\", \"DescAtributoResumido\" : \"Atributo Resumido\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : false, \"Label\" : true, \"DescAtributoDefinicaoVariante\" : false, \"DescAtributoResumido\" : false}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Label#false##60:0##Descrição#6#true##::LookUpTcsAtributo3##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
		public string Label
		{
			get
			{
				return _Label;
			}
			set
			{
				// String != compares contents, not references, so a different string instance with
				// the same characters raises nothing. Null and an empty string count as different
				// values, so switching between them runs validation and both notifications. The
				// setter does not trim or cut values to 60 characters; a longer string reaches
				// ValidateProperty unchanged.
				if (_Label != value)
				{
					ValidateProperty("Label", value);
					RaiseDataMemberChanging("Label");
					_Label = value;
					RaiseDataMemberChanged("Label");
				}
			}
		}

		/// <summary>
		/// This property and the text codes after it omit IsRequired, so DataContractSerializer
		/// treats them as optional members. The length attribute declares 5 characters here.
		/// </summary>
		[DataMember(Name = "CodAgrupadorRegra", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do Agrupador de Regra", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodAgrupadorRegra
		{
			get
			{
				return _CodAgrupadorRegra;
			}
			set
			{
				// The comparison is ordinal and case-sensitive, so changing "ab" to "AB" counts as
				// a change and raises both notifications.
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
		/// The EdmKey here is PRD_ARTIGO.COD_ARTIGO without the table prefix, while FilterDataKey
		/// is qualified with PRD_ARTIGO_VARIANTE_VALOR. The declared length is 15 and the display
		/// Order is 1.
		/// </summary>
		[DataMember(Name = "CodArtigo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do Artigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.COD_ARTIGO")]
		public string CodArtigo
		{
			get
			{
				return _CodArtigo;
			}
			set
			{
				// ValidateProperty receives the incoming value as an argument, while the getter
				// still returns the old code until the assignment two steps later.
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
		/// The object class is LookUpTextBox, but the FunctionalPoint string names no LookUpName or
		/// LookUpQuery for this column, unlike IdAtributo and Label. The declared length is 20.
		/// </summary>
		[DataMember(Name = "CodCest", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do CEST", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodCest
		{
			get
			{
				return _CodCest;
			}
			set
			{
				// A null value compared with a non-null one counts as a change, so clearing a code
				// to null raises the same notifications as setting one.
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
		/// The attributes match CodCest, including length 20 and LookUpTextBox; only the property
		/// name and display name differ.
		/// </summary>
		[DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código da Classificação Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodClassifFiscal
		{
			get
			{
				return _CodClassifFiscal;
			}
			set
			{
				// As in the other text setters, no normalisation happens here, so a code with
				// trailing spaces is stored as given and differs from the same code without them.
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
		/// The length is 5, the same as CodAgrupadorRegra, and ExcludedAsFilter is true as on every
		/// text code from CodAgrupadorRegra down.
		/// </summary>
		[DataMember(Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código da Origem da Mercadoria", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodOrigemMercadoria
		{
			get
			{
				return _CodOrigemMercadoria;
			}
			set
			{
				// Raising Changing before the assignment and Changed after it keeps the same
				// old-then-new order that every property in this class follows.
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
		/// The FunctionalPoint string declares IsEditable[false] while EditableAttribute says true.
		/// The setter is public and consults neither, so code can always assign it. The declared
		/// length is 25.
		/// </summary>
		[DataMember(Name = "CodSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do SKU", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				// This check follows the pattern of the other ten setters; a change to the
				// validate-notify-assign-notify sequence has to be repeated in each of the eleven
				// setters in this class.
				if (_CodSku != value)
				{
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}

	} // Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoVarianteValor3ParentComposition
} // Beltaro.Opl.Artigo.BV.Artigo
