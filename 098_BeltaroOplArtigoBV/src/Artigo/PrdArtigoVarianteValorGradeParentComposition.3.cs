/*
 * Holds one part of an entity's bindable data members: weights, purchase quantities, a unit
 * symbol, SKU flags and notes, copy-article references, an edit flag and three dimensions. Every
 * property follows one pattern: the getter returns a private backing field, and the setter
 * compares the old and new values. Only when they differ does the setter call ValidateProperty,
 * then RaiseDataMemberChanging, then assign the field, then RaiseDataMemberChanged, each time
 * passing the property's own name as a string. Attributes carry serialization rules (DataMember,
 * XmlAttribute), UI metadata (Display, Editable) and Beltaro's FunctionalPoint and publication
 * strings. No member reads or updates another, so the properties can be set in any order.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
		public partial class PrdArtigoVarianteValorGradeParentComposition : Entity
		{
			#region "Properties..."

			/// <summary>
			/// PesoBruto is nullable, so null means no value is stored, which is different from
			/// zero. Its FunctionalPoint string pairs Precision[7:3] with DataFormatString[N3], and
			/// the standard N3 format shows three decimals: 2.5 renders as 2.500. EmitDefaultValue
			/// = true makes the data contract serializer write a null rather than leave the member
			/// out.
			/// </summary>
			[DataMember(Name = @"PesoBruto", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Peso Bruto", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
			public decimal? PesoBruto
			{
				// The getter only returns the backing field, so reading any property here never
				// validates or raises events.
				get
				{
					return this._PesoBruto;
				}
				set
				{
					// The old and new values are compared with lifted decimal? equality. Null
					// equals null, null differs from 0, and 1.0 equals 1.00 because decimal
					// equality ignores scale, so assigning 1.00 over a stored 1.0 keeps 1.0 and
					// raises nothing.
					decimal? oldValue = this._PesoBruto;
					decimal? newValue = value;
					if (oldValue != newValue)
					{
						// Validation runs before anything is announced or stored, so if
						// ValidateProperty throws, the field keeps its old value and no change
						// event fires. The name string must match the property exactly, because
						// nothing here checks it.
						this.ValidateProperty("PesoBruto", value);
						// RaiseDataMemberChanging is called while _PesoBruto still holds the old
						// value, and RaiseDataMemberChanged right after the assignment. Swapping
						// these steps would let code reached from the first call see the new
						// value.
						this.RaiseDataMemberChanging("PesoBruto");
						this._PesoBruto = value;
						this.RaiseDataMemberChanged("PesoBruto");
					}
				}
			}

			/// <summary>
			/// PesoLiquido uses the same Precision[7:3], N3 display and null handling as PesoBruto.
			/// No code here compares net and gross weight, so a net weight above the gross weight
			/// is stored as given.
			/// </summary>
			[DataMember(Name = @"PesoLiquido", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Peso Liquido", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
			public decimal? PesoLiquido
			{
				get
				{
					return this._PesoLiquido;
				}
				set
				{
					// This is the same guard as PesoBruto. Assigning an equal value again,
					// including null over null, skips validation and both events.
					decimal? oldValue = this._PesoLiquido;
					decimal? newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("PesoLiquido", value);
						this.RaiseDataMemberChanging("PesoLiquido");
						this._PesoLiquido = value;
						this.RaiseDataMemberChanged("PesoLiquido");
					}
				}
			}

			/// <summary>
			/// QtdeLoteEconomicoCompra uses Precision[15:5] with N5, so 12.5 displays as 12.50000.
			/// Like every decimal? member here, it accepts null as a stored value.
			/// </summary>
			[DataMember(Name = @"QtdeLoteEconomicoCompra", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Qtde Lote Econômico Compra", Description = @"", Order = 20, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
			public decimal? QtdeLoteEconomicoCompra
			{
				get
				{
					return this._QtdeLoteEconomicoCompra;
				}
				set
				{
					// Setting 100 over a stored 100.00 counts as equal, so no validation or events
					// run and the stored scale stays as it was.
					decimal? oldValue = this._QtdeLoteEconomicoCompra;
					decimal? newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("QtdeLoteEconomicoCompra", value);
						this.RaiseDataMemberChanging("QtdeLoteEconomicoCompra");
						this._QtdeLoteEconomicoCompra = value;
						this.RaiseDataMemberChanged("QtdeLoteEconomicoCompra");
					}
				}
			}

			/// <summary>
			/// QtdeMinCompra uses the same 15:5 and N5 settings. The setter does not compare it
			/// with QtdeLoteEconomicoCompra or QtdeMultiploCompra, so this class keeps no relation
			/// among the three purchase quantities.
			/// </summary>
			[DataMember(Name = @"QtdeMinCompra", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Qtde Mínima de Compra", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
			public decimal? QtdeMinCompra
			{
				get
				{
					return this._QtdeMinCompra;
				}
				set
				{
					// The comparison uses the nullable lifted operator. Moving from 5 to null is a
					// change and runs validation with a null value.
					decimal? oldValue = this._QtdeMinCompra;
					decimal? newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("QtdeMinCompra", value);
						this.RaiseDataMemberChanging("QtdeMinCompra");
						this._QtdeMinCompra = value;
						this.RaiseDataMemberChanged("QtdeMinCompra");
					}
				}
			}

			/// <summary>
			/// The setter accepts zero and negative purchase multiples. Any limit on them can come
			/// only from ValidateProperty, which receives the value before it is stored.
			/// </summary>
			[DataMember(Name = @"QtdeMultiploCompra", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Qtde Multiplo de Compra", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
			public decimal? QtdeMultiploCompra
			{
				get
				{
					return this._QtdeMultiploCompra;
				}
				set
				{
					// Each of these steps uses the literal "QtdeMultiploCompra". Renaming the
					// property without changing these strings would validate and announce under
					// the old name.
					decimal? oldValue = this._QtdeMultiploCompra;
					decimal? newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("QtdeMultiploCompra", value);
						this.RaiseDataMemberChanging("QtdeMultiploCompra");
						this._QtdeMultiploCompra = value;
						this.RaiseDataMemberChanged("QtdeMultiploCompra");
					}
				}
			}

			/// <summary>
			/// BeltaroStringLength(6) limits the symbol to six characters. The ComboBox is filtered
			/// on the unit-of-measure symbol column reached through PRD_ARTIGO.
			/// </summary>
			[DataMember(Name = @"SimboloUnidade", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Símbolo da Unidade de Medida", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[Beltaro.Tools.BeltaroStringLength(6)]
			[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[UNIDADE_MEDIDA_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
			public string SimboloUnidade
			{
				get
				{
					return this._SimboloUnidade;
				}
				set
				{
					// String != compares contents ordinally. "KG" and "kg" differ and raise
					// events, but a separate string instance with the same characters is ignored.
					// Null and "" also differ, so going from null to "" counts as a change.
					string oldValue = this._SimboloUnidade;
					string newValue = value;
					if (oldValue != newValue)
					{
						// Validation sees the raw value before it is stored.
						// BeltaroStringLength(6) is only an attribute, so a seven-character symbol
						// reaches this call unchanged, and the setter itself never trims it.
						this.ValidateProperty("SimboloUnidade", value);
						this.RaiseDataMemberChanging("SimboloUnidade");
						this._SimboloUnidade = value;
						this.RaiseDataMemberChanged("SimboloUnidade");
					}
				}
			}

			/// <summary>
			/// VariaPrecoSku has IsRequired = true, which makes DataContractSerializer fail
			/// deserialization when the member is missing from the payload. The EdmKey and
			/// FilterDataKey point at PRD_ARTIGO.VARIA_PRECO_SKU, but the setter changes only this
			/// object's field.
			/// </summary>
			[DataMember(IsRequired = true, Name = @"VariaPrecoSku", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Varia Preço por SKU", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.VARIA_PRECO_SKU];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_ARTIGO.VARIA_PRECO_SKU")]
			public bool VariaPrecoSku
			{
				get
				{
					return this._VariaPrecoSku;
				}
				set
				{
					// A bool comparison is exact, so only a flip between true and false passes the
					// guard.
					bool oldValue = this._VariaPrecoSku;
					bool newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("VariaPrecoSku", value);
						this.RaiseDataMemberChanging("VariaPrecoSku");
						this._VariaPrecoSku = value;
						this.RaiseDataMemberChanged("VariaPrecoSku");
					}
				}
			}

			/// <summary>
			/// Precision 0:0 puts no length limit on the notes. No BeltaroStringLength is applied,
			/// unlike the other string members.
			/// </summary>
			[DataMember(Name = @"ObsSku", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Obs Sku", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "\"\"")]
			public string ObsSku
			{
				get
				{
					return this._ObsSku;
				}
				set
				{
					// ObsSku has the same ordinal guard as SimboloUnidade. A long note that
					// differs only in its last character still counts as a change and is validated
					// again.
					string oldValue = this._ObsSku;
					string newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("ObsSku", value);
						this.RaiseDataMemberChanging("ObsSku");
						this._ObsSku = value;
						this.RaiseDataMemberChanged("ObsSku");
					}
				}
			}

			/// <summary>
			/// GeraCBSku's FunctionalPoint declares DefaultValue[true], while EdmKey and
			/// FilterDataKey carry false. This class applies none of these, so the value is
			/// whatever the backing field holds until the setter runs. IsRequired makes the member
			/// mandatory when deserializing a data contract.
			/// </summary>
			[DataMember(IsRequired = true, Name = @"GeraCBSku", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Gera Código De Barras ", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "false")]
			public bool GeraCBSku
			{
				get
				{
					return this._GeraCBSku;
				}
				set
				{
					bool oldValue = this._GeraCBSku;
					bool newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("GeraCBSku", value);
						this.RaiseDataMemberChanging("GeraCBSku");
						this._GeraCBSku = value;
						this.RaiseDataMemberChanged("GeraCBSku");
					}
				}
			}

			/// <summary>
			/// BeltaroStringLength(15) caps the article code at fifteen characters, matching
			/// Precision 15:0. CodArtigoCopia, DescArtigoCopia and IdArtigoCopia are set
			/// independently, and no setter here keeps them in step.
			/// </summary>
			[DataMember(Name = @"CodArtigoCopia", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Código do Artigo  ", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[Beltaro.Tools.BeltaroStringLength(15)]
			[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "\"\"")]
			public string CodArtigoCopia
			{
				get
				{
					return this._CodArtigoCopia;
				}
				set
				{
					// Trailing spaces matter in this comparison: "A1" and "A1 " are different
					// codes here and both pass the guard.
					string oldValue = this._CodArtigoCopia;
					string newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("CodArtigoCopia", value);
						this.RaiseDataMemberChanging("CodArtigoCopia");
						this._CodArtigoCopia = value;
						this.RaiseDataMemberChanged("CodArtigoCopia");
					}
				}
			}

			/// <summary>
			/// DescArtigoCopia's BeltaroStringLength(60) matches Precision[60:0]. Like
			/// CodArtigoCopia it is marked LookUpTextBox, but assigning it performs no lookup in
			/// this class.
			/// </summary>
			[DataMember(Name = @"DescArtigoCopia", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Artigo", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[Beltaro.Tools.BeltaroStringLength(60)]
			[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[""""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "\"\"")]
			public string DescArtigoCopia
			{
				get
				{
					return this._DescArtigoCopia;
				}
				set
				{
					string oldValue = this._DescArtigoCopia;
					string newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("DescArtigoCopia", value);
						this.RaiseDataMemberChanging("DescArtigoCopia");
						this._DescArtigoCopia = value;
						this.RaiseDataMemberChanged("DescArtigoCopia");
					}
				}
			}

			/// <summary>
			/// IdArtigoCopia is a plain int, so it can never hold null. Assigning the value it
			/// already has, for example 0 again, skips validation and both events.
			/// </summary>
			[DataMember(Name = @"IdArtigoCopia", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Media (PRD_ARTIGO)", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
			public int IdArtigoCopia
			{
				get
				{
					return this._IdArtigoCopia;
				}
				set
				{
					int oldValue = this._IdArtigoCopia;
					int newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("IdArtigoCopia", value);
						this.RaiseDataMemberChanging("IdArtigoCopia");
						this._IdArtigoCopia = value;
						this.RaiseDataMemberChanged("IdArtigoCopia");
					}
				}
			}

			/// <summary>
			/// PermiteEditar has an empty Display Name and Order 0. FunctionalPoint sets
			/// IsEditable[false] while the data annotation says Editable(true), so the code that
			/// reads these attributes decides which flag applies. The setter itself accepts any
			/// change.
			/// </summary>
			[DataMember(IsRequired = true, Name = @"PermiteEditar", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "true")]
			public bool PermiteEditar
			{
				get
				{
					return this._PermiteEditar;
				}
				set
				{
					// Only a real flip reaches validation. Setting false twice in a row raises a
					// single pair of events at most.
					bool oldValue = this._PermiteEditar;
					bool newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("PermiteEditar", value);
						this.RaiseDataMemberChanging("PermiteEditar");
						this._PermiteEditar = value;
						this.RaiseDataMemberChanged("PermiteEditar");
					}
				}
			}

			/// <summary>
			/// Altura stores values under Precision[14:3] but formats them with N0. So 12.345
			/// displays as 12 and 12.6 displays as 13, while the full decimal stays in the field
			/// and is used in the comparison.
			/// </summary>
			[DataMember(Name = @"Altura", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Altura", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
			public decimal? Altura
			{
				get
				{
					return this._Altura;
				}
				set
				{
					// The guard compares the full stored decimal, not the N0 display. Changing
					// 12.3 to 12.4 raises events even though both display as 12.
					decimal? oldValue = this._Altura;
					decimal? newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("Altura", value);
						this.RaiseDataMemberChanging("Altura");
						this._Altura = value;
						this.RaiseDataMemberChanged("Altura");
					}
				}
			}

			/// <summary>
			/// Espessura shares Altura's storage and display rules. A thickness of 0.4 displays as
			/// 0 but is stored and compared as 0.4, so changing it to 0.3 still validates and
			/// raises events.
			/// </summary>
			[DataMember(Name = @"Espessura", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Espessura", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
			public decimal? Espessura
			{
				get
				{
					return this._Espessura;
				}
				set
				{
					decimal? oldValue = this._Espessura;
					decimal? newValue = value;
					if (oldValue != newValue)
					{
						this.ValidateProperty("Espessura", value);
						this.RaiseDataMemberChanging("Espessura");
						this._Espessura = value;
						this.RaiseDataMemberChanged("Espessura");
					}
				}
			}

			/// <summary>
			/// No setter links height, thickness and length. Each can be set in any order, and each
			/// change is announced separately under its own property name.
			/// </summary>
			[DataMember(Name = @"Comprimento", EmitDefaultValue = true)]
			[XmlAttribute()]
			[System.ComponentModel.DataAnnotations.Editable(true)]
			[System.ComponentModel.DataAnnotations.Display(Name = @"Comprimento", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[FunctionalPoint(@"Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
			public decimal? Comprimento
			{
				get
				{
					return this._Comprimento;
				}
				set
				{
					decimal? oldValue = this._Comprimento;
					decimal? newValue = value;
					if (oldValue != newValue)
					{
						// Validation comes first here too. A rejected length leaves _Comprimento
						// and its listeners untouched, as with the other dimensions.
						this.ValidateProperty("Comprimento", value);
						this.RaiseDataMemberChanging("Comprimento");
						this._Comprimento = value;
						this.RaiseDataMemberChanged("Comprimento");
					}
				}
			}
			#endregion
        }
    }
