/*
 * Holds editable item data (weights, purchase quantities, unit symbol, SKU flags, copied item
 * code, description and id, an edit flag and three dimensions) as entity properties that serialize
 * by data contract or XML and carry display and metadata attributes. Every property reads and
 * writes its own backing field through one pattern: the setter returns at once when the value is
 * equal, and otherwise it validates, raises a changing notification, writes the field and raises a
 * changed notification. No setter reads or writes any field other than its own, so each value is
 * stored independently of the others.
 */
#region Biblioteca de Includes
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
#endregion Biblioteca de Includes

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	public partial class PrdArtigoVarianteValor4ParentComposition : Entity
	{
		#region Propriedades
		/// <summary>
		/// Nullable decimal, so null means no weight was given. With EmitDefaultValue = true the
		/// data contract serializer still writes the member when it is null, instead of leaving it
		/// out. N3 in the metadata string is the standard .NET numeric format with three decimal
		/// places.
		/// </summary>
		[DataMember(Name = ("PesoBruto"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
"ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Peso Bruto", Order = 18, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> PesoBruto
		{
			get
			{
				return this._PesoBruto;
			}
			set
			{
				// Lifted nullable comparison: null to null counts as equal and does nothing, while
				// null to 0 counts as different and runs the full sequence. Decimal equality
				// ignores scale, so 2.5m and 2.50m are equal and assigning 2.50m over 2.5m keeps
				// the stored 2.5m and raises nothing.
				if ((this._PesoBruto != value))
				{
					// Validation runs before any notification or write. Moving the assignment
					// above this call would store a value before it has been checked.
					this.ValidateProperty("PesoBruto", value);
					// Changing is raised while the field still holds the old value, so anything
					// hooked to it sees the value before the change.
					this.RaiseDataMemberChanging("PesoBruto");
					this._PesoBruto = value;
					// Raised only after the write, so a handler that reads PesoBruto here gets the
					// new value.
					this.RaiseDataMemberChanged("PesoBruto");
				}
			}
		}
		/// <summary>
		/// Same nullable decimal pattern as PesoBruto. The two weights are set separately, and this
		/// setter never looks at PesoBruto.
		/// </summary>
		[DataMember(Name = ("PesoLiquido"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
"ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Peso Liquido", Order = 19, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> PesoLiquido
		{
			get
			{
				return this._PesoLiquido;
			}
			set
			{
				// Null and a value differ, so clearing a stored weight to null still validates and
				// raises both notifications.
				if ((this._PesoLiquido != value))
				{
					this.ValidateProperty("PesoLiquido", value);
					this.RaiseDataMemberChanging("PesoLiquido");
					this._PesoLiquido = value;
					this.RaiseDataMemberChanged("PesoLiquido");
				}
			}
		}
		/// <summary>
		/// N5 in the metadata is the standard numeric format with five decimal places, so 12.5
		/// shows as 12.50000 under an invariant or en-US culture.
		/// </summary>
		[DataMember(Name = ("QtdeLoteEconomicoCompra"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
"ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Qtde Lote Econômico Compra", Order = 20, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> QtdeLoteEconomicoCompra
		{
			get
			{
				return this._QtdeLoteEconomicoCompra;
			}
			set
			{
				// As with the weights, 10m and 10.00000m compare equal, so re-entering a value
				// with more trailing zeros causes no notification.
				if ((this._QtdeLoteEconomicoCompra != value))
				{
					this.ValidateProperty("QtdeLoteEconomicoCompra", value);
					this.RaiseDataMemberChanging("QtdeLoteEconomicoCompra");
					this._QtdeLoteEconomicoCompra = value;
					this.RaiseDataMemberChanged("QtdeLoteEconomicoCompra");
				}
			}
		}
		/// <summary>
		/// Stored without reference to QtdeLoteEconomicoCompra or QtdeMultiploCompra. The setter
		/// compares only against its own field before validating.
		/// </summary>
		[DataMember(Name = ("QtdeMinCompra"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
"ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Qtde Mínima de Compra", Order = 21, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> QtdeMinCompra
		{
			get
			{
				return this._QtdeMinCompra;
			}
			set
			{
				// Setting the same minimum again, including null over null, returns without
				// validation or events.
				if ((this._QtdeMinCompra != value))
				{
					this.ValidateProperty("QtdeMinCompra", value);
					this.RaiseDataMemberChanging("QtdeMinCompra");
					this._QtdeMinCompra = value;
					this.RaiseDataMemberChanged("QtdeMinCompra");
				}
			}
		}
		/// <summary>
		/// Purchase multiple, held as a nullable decimal like the other quantities. This setter
		/// does not check it against the minimum or the lot quantity.
		/// </summary>
		[DataMember(Name = ("QtdeMultiploCompra"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
"ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Qtde Multiplo de Compra", Order = 22, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> QtdeMultiploCompra
		{
			get
			{
				return this._QtdeMultiploCompra;
			}
			set
			{
				if ((this._QtdeMultiploCompra != value))
				{
					// The name string passed here must match the property name exactly, because
					// validation and both notifications are keyed by it. Renaming the property
					// without updating these literals would point them at a name that no longer
					// exists.
					this.ValidateProperty("QtdeMultiploCompra", value);
					this.RaiseDataMemberChanging("QtdeMultiploCompra");
					this._QtdeMultiploCompra = value;
					this.RaiseDataMemberChanged("QtdeMultiploCompra");
				}
			}
		}
		/// <summary>
		/// The unit symbol is limited to 6 characters by BeltaroStringLength. A longer symbol
		/// should be rejected when ValidateProperty runs on assignment, before the field changes.
		/// </summary>
		[DataMember(Name = ("SimboloUnidade"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[[UNIDADE_MEDIDA_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Ag" +
"gregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE" +
"_VALOR.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];IsMeasure[false]")]
		[BeltaroStringLength(6)]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Símbolo da Unidade de Medida", Order = 6, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
		public string SimboloUnidade
		{
			// Returns the stored symbol as it is, with no trimming or case change on the way out.
			get
			{
				return this._SimboloUnidade;
			}
			set
			{
				// String inequality is ordinal and case-sensitive: changing "UN" to "un" counts as
				// a change and raises both notifications. Null and the empty string also count as
				// different values.
				if ((_SimboloUnidade != value))
				{
					this.ValidateProperty("SimboloUnidade", value);
					this.RaiseDataMemberChanging("SimboloUnidade");
					this._SimboloUnidade = value;
					this.RaiseDataMemberChanged("SimboloUnidade");
				}
			}
		}
		/// <summary>
		/// IsRequired = true makes the data contract serializer reject input that lacks this
		/// member. A bool has no null, so an unset flag is simply false.
		/// </summary>
		[DataMember(IsRequired = true, Name = ("VariaPrecoSku"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
"jectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.VARIA_PRE" +
"CO_SKU];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Varia Preço por SKU", Order = 14, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.VARIA_PRECO_SKU")]
		public bool VariaPrecoSku
		{
			get
			{
				return this._VariaPrecoSku;
			}
			set
			{
				if ((this._VariaPrecoSku != value))
				{
					// Validation still runs for a plain true or false flip, so any rule registered
					// for this property applies before listeners hear of the change.
					this.ValidateProperty("VariaPrecoSku", value);
					this.RaiseDataMemberChanging("VariaPrecoSku");
					this._VariaPrecoSku = value;
					this.RaiseDataMemberChanged("VariaPrecoSku");
				}
			}
		}
		/// <summary>
		/// Unlike SimboloUnidade, CodArtigoCopia and DescArtigoCopia, this string carries no
		/// BeltaroStringLength attribute, so no length limit is declared on it here.
		/// </summary>
		[DataMember(Name = ("ObsSku"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Object" +
"Class[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Obs Sku", Order = 16, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string ObsSku
		{
			get
			{
				return this._ObsSku;
			}
			set
			{
				// Same ordinal comparison as SimboloUnidade. Whitespace-only edits such as "a" to
				// "a " are treated as changes.
				if ((_ObsSku != value))
				{
					this.ValidateProperty("ObsSku", value);
					this.RaiseDataMemberChanging("ObsSku");
					this._ObsSku = value;
					this.RaiseDataMemberChanged("ObsSku");
				}
			}
		}
		/// <summary>
		/// Required in the data contract, like VariaPrecoSku. Deserialized input must include it
		/// even when the value is false.
		/// </summary>
		[DataMember(IsRequired = true, Name = ("GeraCBSku"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
"ectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Gera Código De Barras ", Order = 13, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		public bool GeraCBSku
		{
			get
			{
				return this._GeraCBSku;
			}
			set
			{
				// Only a real flip, false to true or true to false, reaches validation and the two
				// notifications.
				if ((this._GeraCBSku != value))
				{
					this.ValidateProperty("GeraCBSku", value);
					this.RaiseDataMemberChanging("GeraCBSku");
					this._GeraCBSku = value;
					this.RaiseDataMemberChanged("GeraCBSku");
				}
			}
		}
		/// <summary>
		/// Declared with a 15-character limit through BeltaroStringLength. It is set independently
		/// of DescArtigoCopia and IdArtigoCopia, so assigning a code here does not fill in or clear
		/// the description or the id.
		/// </summary>
		[DataMember(Name = ("CodArtigoCopia"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName" +
"[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroStringLength(15)]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Código do Artigo  ", Order = 1, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodArtigoCopia
		{
			get
			{
				return this._CodArtigoCopia;
			}
			set
			{
				// Uses the same string inequality as the other text properties, so an unchanged
				// code assigned again, for example by a lookup that returns the same row, raises
				// nothing.
				if ((this._CodArtigoCopia != value))
				{
					this.ValidateProperty("CodArtigoCopia", value);
					this.RaiseDataMemberChanging("CodArtigoCopia");
					this._CodArtigoCopia = value;
					this.RaiseDataMemberChanged("CodArtigoCopia");
				}
			}
		}
		/// <summary>
		/// Limited to 60 characters by BeltaroStringLength, four times the length allowed for
		/// CodArtigoCopia. It is kept apart from the code, and this setter never changes it.
		/// </summary>
		[DataMember(Name = ("DescArtigoCopia"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName" +
"[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Artigo", Order = 5, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string DescArtigoCopia
		{
			get
			{
				return this._DescArtigoCopia;
			}
			set
			{
				if ((this._DescArtigoCopia != value))
				{
					this.ValidateProperty("DescArtigoCopia", value);
					this.RaiseDataMemberChanging("DescArtigoCopia");
					this._DescArtigoCopia = value;
					this.RaiseDataMemberChanged("DescArtigoCopia");
				}
			}
		}
		/// <summary>
		/// Non-nullable Int32, so "no item" can only be expressed as a number such as 0, never as
		/// null. If the field already holds 0, assigning 0 returns without notifications.
		/// </summary>
		[DataMember(Name = ("IdArtigoCopia"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Object" +
"Class[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Media (PRD_ARTIGO)", Order = 6, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public Int32 IdArtigoCopia
		{
			get
			{
				return this._IdArtigoCopia;
			}
			set
			{
				// Integer comparison, so any different id, including a negative one, goes on to
				// validation.
				if ((this._IdArtigoCopia != value))
				{
					this.ValidateProperty("IdArtigoCopia", value);
					this.RaiseDataMemberChanging("IdArtigoCopia");
					this._IdArtigoCopia = value;
					this.RaiseDataMemberChanged("IdArtigoCopia");
				}
			}
		}
		/// <summary>
		/// A required bool in the data contract with an empty display name and order 0. None of the
		/// setters here read it, so setting it to false does not stop any other property from being
		/// assigned through these setters.
		/// </summary>
		[DataMember(IsRequired = true, Name = ("PermiteEditar"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
"ectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "", Order = 0, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "true")]
		public bool PermiteEditar
		{
			get
			{
				return this._PermiteEditar;
			}
			set
			{
				// Follows the same validate, changing, write, changed order as every other setter,
				// so handlers see PermiteEditar change like any other field.
				if ((this._PermiteEditar != value))
				{
					this.ValidateProperty("PermiteEditar", value);
					this.RaiseDataMemberChanging("PermiteEditar");
					this._PermiteEditar = value;
					this.RaiseDataMemberChanged("PermiteEditar");
				}
			}
		}
		/// <summary>
		/// Nullable decimal dimension. It shares its attributes with Espessura and Comprimento,
		/// apart from the display name and order.
		/// </summary>
		[DataMember(Name = ("Altura"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Object" +
"Class[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Altura", Order = 1, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> Altura
		{
			get
			{
				return this._Altura;
			}
			set
			{
				// A value entered as 100 and later as 100.000 compares equal and does not trigger
				// validation again.
				if ((this._Altura != value))
				{
					this.ValidateProperty("Altura", value);
					this.RaiseDataMemberChanging("Altura");
					this._Altura = value;
					this.RaiseDataMemberChanged("Altura");
				}
			}
		}
		/// <summary>
		/// Set without reference to Altura or Comprimento. No setter here derives one dimension
		/// from the others.
		/// </summary>
		[DataMember(Name = ("Espessura"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Object" +
"Class[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Espessura", Order = 10, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> Espessura
		{
			get
			{
				return this._Espessura;
			}
			set
			{
				if ((this._Espessura != value))
				{
					this.ValidateProperty("Espessura", value);
					this.RaiseDataMemberChanging("Espessura");
					this._Espessura = value;
					this.RaiseDataMemberChanged("Espessura");
				}
			}
		}
		/// <summary>
		/// Last of the three dimensions, with the same nullable decimal handling: null to null does
		/// nothing, and null to 0 raises both notifications.
		/// </summary>
		[DataMember(Name = ("Comprimento"), EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[]" +
";KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Object" +
"Class[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Editable(true)]
		[Display(Description = "", AutoGenerateField = true, GroupName = "", Name = "Comprimento", Order = 4, ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> Comprimento
		{
			get
			{
				return this._Comprimento;
			}
			set
			{
				if ((this._Comprimento != value))
				{
					// Like every setter here, it validates with the incoming value before raising
					// changing, so a value rejected at this point never reaches the field or the
					// changed notification.
					this.ValidateProperty("Comprimento", value);
					this.RaiseDataMemberChanging("Comprimento");
					this._Comprimento = value;
					// Raised after the write, ending the same sequence every property in this
					// class follows.
					this.RaiseDataMemberChanged("Comprimento");
				}
			}
		}
		#endregion Propriedades
	}
}
