/*
 * Represents one grade variant value row as an entity derived from Beltaro.Data.Entity, with
 * thirteen properties that each wrap a field named after the property with a leading underscore.
 * Every setter runs the same sequence: compare the new value with the stored one and stop if they
 * are equal, call ValidateProperty with the property name and new value, raise
 * RaiseDataMemberChanging, store the value, and raise RaiseDataMemberChanged. As a result,
 * notifications fire only on a real change and always come as a changing/changed pair around the
 * assignment. The setters never read the attributes on each property, which carry serialization,
 * display, key and length metadata. No property reads or writes another, so any cross-field
 * consistency has to come from outside these accessors.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	#region Class
	
	public partial class PrdArtigoVarianteValorGradeParentComposition : global::Beltaro.Data.Entity
	{
		#region DataMembers
		/// <summary>
		/// There are no comments for IdAtributo in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdAtributo", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Atributo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int32#IdAtributo#true##12:0##Id. do Atributo#0#false##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO")]
		public int IdAtributo
		{
			// Returns the stored value directly, without validation or notification, so reads are
			// side-effect free; an instance that never had this set reports 0, the default for
			// int.
			get
			{
				return _IdAtributo;
			}
			set
			{
				// Integer comparison makes repeated assignments no-ops: setting 7 when 7 is
				// already stored skips validation and raises neither event.
				if (_IdAtributo != value)
				{
					// Validation runs before either event and before the assignment. If
					// ValidateProperty throws, the field keeps its old value and listeners never
					// see a changing notification without a matching changed one.
					ValidateProperty("IdAtributo", value);
					// The changing notification is raised while the old value is still stored, so
					// a handler that reads IdAtributo here still sees the previous value.
					RaiseDataMemberChanging("IdAtributo");
					_IdAtributo = value;
					// Raised only after the store, so handlers of the changed notification read
					// the new value; swapping this with the assignment would make them see stale
					// data.
					RaiseDataMemberChanged("IdAtributo");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for IdAtributoDefinicao in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributoGrade];LookUpTitle[Seleção de (Id Atributo Definicao)];LookUpQuery[executeLookUpTcsAtributoGrade];LookUpFinalize[finalizeLookUpTcsAtributoGrade];LookUpDisplayColumns[{\"IdAtributo\" : \"Id. do Atributo\", \"Inativo\" : \"Inativo\", \"DescAtributoDefinicao\" : \"Definição do Atributo\", \"IdAtributoDefinicao\" : \"Código da Definição do Atributo\", \"CodAtributo\" : \"Código do Atributo\", \"DescAtributo\" : \"Atributo\", \"DescAtributoResumido\" : \"Atributo Resumido\", \"DescAtributoDefinicaoVariante\" : \"Atributo Definição\"}];LookUpColumns[{\"IdAtributo\" : false, \"Inativo\" : false, \"DescAtributoDefinicao\" : false, \"IdAtributoDefinicao\" : false, \"CodAtributo\" : true, \"DescAtributo\" : true, \"DescAtributoResumido\" : true, \"DescAtributoDefinicaoVariante\" : true}];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Atributo Definicao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int32#IdAtributoDefinicao#true##12:0##Código da Definição do Atributo#3#false##::LookUpTcsAtributoGrade##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante];DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]#true#false", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		public int IdAtributoDefinicao
		{
			// Returns the stored definition id as is; nothing in this accessor derives it from
			// IdAtributo or checks it against IdAtributo.
			get
			{
				return _IdAtributoDefinicao;
			}
			set
			{
				// Equal values short-circuit here, and this setter never touches IdAtributo, so
				// changing one of the two ids leaves the other as it was.
				if (_IdAtributoDefinicao != value)
				{
					// The string passed here has to match the property name exactly, because the
					// same literal also goes to both notification calls. Renaming the property
					// without updating all three literals would send validation and change events
					// under the old name.
					ValidateProperty("IdAtributoDefinicao", value);
					RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					// Listeners are told about this property only, never about IdAtributo, even
					// when the two are edited together.
					RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for IdPrdVarianteValor in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdPrdVarianteValor", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[KeyAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Prd Variante Valor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
		public int IdPrdVarianteValor
		{
			// Returns the row identifier; this is the only property here marked with KeyAttribute,
			// so code that identifies the entity by its key reads this value.
			get
			{
				return _IdPrdVarianteValor;
			}
			set
			{
				// Assigning the current key again does nothing. A different value goes through the
				// same validation and notification path as any other field, and no extra
				// key-specific step happens here.
				if (_IdPrdVarianteValor != value)
				{
					// Validation sees the proposed key before it replaces the old one, so a
					// rejected key never becomes the entity's identifier.
					ValidateProperty("IdPrdVarianteValor", value);
					RaiseDataMemberChanging("IdPrdVarianteValor");
					// The key changes in place on this instance; anything that cached the entity
					// under its previous key must react to the changed notification raised next.
					_IdPrdVarianteValor = value;
					RaiseDataMemberChanged("IdPrdVarianteValor");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for IndicaIncluido in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IndicaIncluido", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		public bool? IndicaIncluido
		{
			get
			{
				// Being bool?, the result has three states: true, false or null. Callers must
				// handle null and not treat it as false.
				return _IndicaIncluido;
			}
			set
			{
				// The comparison is lifted over nullable bool. Going from null to false counts as
				// a change and notifies; null to null and true to true both return early.
				if (_IndicaIncluido != value)
				{
					// A null assignment still reaches validation whenever the stored value was
					// non-null, for example when moving from true to null.
					ValidateProperty("IndicaIncluido", value);
					RaiseDataMemberChanging("IndicaIncluido");
					// The stored value can become null through this line even though the
					// DataMember attribute marks the member as required.
					_IndicaIncluido = value;
					RaiseDataMemberChanged("IndicaIncluido");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for Label in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Label", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[BeltaroStringLength(60)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Descrição", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_VARIANTE_VALOR.LABEL")]
		public string Label
		{
			get
			{
				// May return null, since this property has no default value and is optional for
				// serialization.
				return _Label;
			}
			set
			{
				// String inequality in C# compares content ordinally. "Abc" versus "abc" counts as
				// a change, and so does null versus "", so clearing to an empty string after null
				// still raises both events.
				if (_Label != value)
				{
					// The property carries a 60-character length attribute, but the setter neither
					// trims nor truncates. A 61-character string reaches ValidateProperty exactly
					// as given.
					ValidateProperty("Label", value);
					RaiseDataMemberChanging("Label");
					// The reference passed in is stored as given; strings are immutable, so later
					// edits elsewhere cannot alter it.
					_Label = value;
					RaiseDataMemberChanged("Label");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for Posicao in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Posicao", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Posicao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public byte Posicao
		{
			get
			{
				// The value is a byte, so it always lies between 0 and 255; a fresh instance
				// reports 0.
				return _Posicao;
			}
			set
			{
				// Callers holding an int must cast before assigning. An unchecked cast of 256
				// yields 0, so if 0 is already stored this comparison ends the call with nothing
				// validated or raised.
				if (_Posicao != value)
				{
					// Only values that survive the byte conversion reach validation; any range
					// beyond 255 is decided by the caller's cast, not here.
					ValidateProperty("Posicao", value);
					RaiseDataMemberChanging("Posicao");
					_Posicao = value;
					// The changed notification carries no value, so handlers wanting the new
					// position read Posicao again.
					RaiseDataMemberChanged("Posicao");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CodAgrupadorRegra in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodAgrupadorRegra", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[BeltaroStringLength(5)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do Agrupador de Regra", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodAgrupadorRegra
		{
			get
			{
				// Returns null until a value is assigned; this member is optional for
				// serialization and allows null.
				return _CodAgrupadorRegra;
			}
			set
			{
				// A null stored value and an empty string are different under this comparison, so
				// switching between them notifies listeners.
				if (_CodAgrupadorRegra != value)
				{
					// The 5-character length attribute is not enforced by this setter, so a longer
					// code is handed to validation unchanged.
					ValidateProperty("CodAgrupadorRegra", value);
					RaiseDataMemberChanging("CodAgrupadorRegra");
					_CodAgrupadorRegra = value;
					RaiseDataMemberChanged("CodAgrupadorRegra");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CodArtigo in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodArtigo", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[BeltaroStringLength(15)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do Artigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.COD_ARTIGO")]
		public string CodArtigo
		{
			get
			{
				// Returns the article code as stored; nothing here looks it up or normalizes its
				// case.
				return _CodArtigo;
			}
			set
			{
				// Ordinal comparison means codes differing only in letter case or trailing spaces,
				// for example "A1" and "A1 ", count as different and trigger validation and both
				// events.
				if (_CodArtigo != value)
				{
					// The value carries a 15-character length attribute; the setter itself does no
					// length check before handing it to validation.
					ValidateProperty("CodArtigo", value);
					RaiseDataMemberChanging("CodArtigo");
					_CodArtigo = value;
					RaiseDataMemberChanged("CodArtigo");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CodCest in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodCest", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[BeltaroStringLength(20)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do CEST", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodCest
		{
			get
			{
				// Returns the stored code, which may be null because the property is optional.
				return _CodCest;
			}
			set
			{
				// The comparison uses exact content, so reassigning the same code string skips
				// validation and notifications.
				if (_CodCest != value)
				{
					// The 20-character length attribute is only metadata to this setter; any limit
					// is applied, if at all, inside ValidateProperty.
					ValidateProperty("CodCest", value);
					RaiseDataMemberChanging("CodCest");
					_CodCest = value;
					RaiseDataMemberChanged("CodCest");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CodClassifFiscal in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodClassifFiscal", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[BeltaroStringLength(20)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código da Classificação Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodClassifFiscal
		{
			get
			{
				// Nullable text with no default; callers must expect null on unset instances.
				return _CodClassifFiscal;
			}
			set
			{
				// Reassigning an identical classification code is a no-op; any other content,
				// including an empty string replacing null, proceeds.
				if (_CodClassifFiscal != value)
				{
					ValidateProperty("CodClassifFiscal", value);
					RaiseDataMemberChanging("CodClassifFiscal");
					_CodClassifFiscal = value;
					// Raised once per effective change, after the new classification code is
					// stored.
					RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CodOrigemMercadoria in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[BeltaroStringLength(5)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código da Origem da Mercadoria", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodOrigemMercadoria
		{
			get
			{
				// Returns the origin code, possibly null, with no conversion.
				return _CodOrigemMercadoria;
			}
			set
			{
				// Exact ordinal comparison decides whether this is a change, so "0" and " 0" are
				// treated as different codes.
				if (_CodOrigemMercadoria != value)
				{
					// Declared with a 5-character length attribute, which the setter does not
					// check itself.
					ValidateProperty("CodOrigemMercadoria", value);
					RaiseDataMemberChanging("CodOrigemMercadoria");
					_CodOrigemMercadoria = value;
					RaiseDataMemberChanged("CodOrigemMercadoria");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CodSku in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodSku", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[BeltaroStringLength(25)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código do SKU", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodSku
		{
			get
			{
				// Returns the SKU code as stored; nothing in this class builds or derives it from
				// the other codes.
				return _CodSku;
			}
			set
			{
				// Although the code is limited to 25 characters by attribute, this comparison only
				// decides whether a change happened, not whether the value is acceptable.
				if (_CodSku != value)
				{
					// Any rule about the SKU's content or length has to come from
					// ValidateProperty, since this is the only check before the store.
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CodTabelaPreco in the schema.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodTabelaPreco", EmitDefaultValue = true)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodTabelaPreco
		{
			get
			{
				// Returns the price table code, possibly null; unlike the other code properties,
				// this one has no length attribute.
				return _CodTabelaPreco;
			}
			set
			{
				// Same ordinal content comparison as the other string properties: null versus
				// empty string is a change, identical text is not.
				if (_CodTabelaPreco != value)
				{
					// With no length attribute on this property, a value of any length reaches
					// validation and, if accepted, is stored.
					ValidateProperty("CodTabelaPreco", value);
					RaiseDataMemberChanging("CodTabelaPreco");
					_CodTabelaPreco = value;
					// Raised last, after the field holds the new code, which completes the
					// changing/changed pair for this property.
					RaiseDataMemberChanged("CodTabelaPreco");
				}
			}
		}
		#endregion
	}
	#endregion
}
