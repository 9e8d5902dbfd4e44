/*
 * Adds a set of read-write identifier properties to the partial `PrdSkuCodigoBarra` entity. These
 * properties carry keys of article-level data attached to a SKU barcode record: variant class,
 * purpose, economic group, grid, brand attribute, four variant levels, merchandising group, status
 * and unit of measure. Each getter returns its backing field directly. Each setter runs the same
 * fixed sequence when the value really changes: validate, raise the changing notification, store,
 * raise the changed notification. The attributes on each property tell `DataContract` and XML
 * serialization, and display or filter tooling, how the value is named, ordered and required.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	
	/// <summary>
	/// PrdSkuCodigoBarraParent Parent Composition
	/// </summary>
	public partial class PrdSkuCodigoBarra : Entity
	{
		
		#region Properties
		
		/// <summary>
		/// Id Classe Variante
		/// </summary>
		[DataMember(IsRequired=true, Name="IdClasseVariante", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código da Classe Variante", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_VARIANTE_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE")]
		public Int32 IdClasseVariante
		{
			get
			{
				// Returns the stored value with no computation. `IdClasseVariante` is a plain
				// `Int32`, so it can never read as null; that is consistent with `IsRequired=true`
				// on its data member.
				return this._IdClasseVariante;
			}
			set
			{
				// The guard makes assigning the current value a no-op. With the field at 7,
				// setting 7 skips validation and both notifications. Setting 8 runs all four
				// steps. Listeners therefore only hear about real changes.
				if (_IdClasseVariante != value)
				{
					// Validation runs first, while the field still holds the old value, so the
					// proposed value is checked before any listener is told a change is coming.
					this.ValidateProperty("IdClasseVariante", value);
					// The changing and changed calls bracket the assignment. A handler reading the
					// property during the changing call sees the old value; during the changed
					// call it sees the new one. Swapping the order would give both handlers the
					// same value.
					this.RaiseDataMemberChanging("IdClasseVariante");
					this._IdClasseVariante = value;
					// The property name is passed as a string literal in three places in this
					// setter. If the property is renamed, all three literals must be updated too,
					// or validation and notifications will refer to a name that no longer exists.
					this.RaiseDataMemberChanged("IdClasseVariante");
				}
			}
		}
		
		/// <summary>
		/// Id Finalidade SKU
		/// </summary>
		[DataMember(IsRequired=false, Name="IdFinalidadeSKU", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código de Finalidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_FINALIDADE_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public Nullable<Int16> IdFinalidadeSKU
		{
			get
			{
				// `IdFinalidadeSKU` is a nullable `Int16`, so the getter may return null, which
				// means no purpose code is set. Its data member is not marked required.
				return this._IdFinalidadeSKU;
			}
			set
			{
				// On `Nullable<Int16>`, `!=` is the lifted comparison. Null against null counts as
				// equal, so nothing happens. Null against 3, or 3 against null, counts as unequal
				// and runs the full sequence. Clearing the value to null therefore also validates
				// and notifies.
				if (_IdFinalidadeSKU != value)
				{
					// Validation receives the value as an object. A nullable with no value boxes
					// to a null reference, so validation sees null rather than an empty `Int16`
					// when the code is being cleared.
					this.ValidateProperty("IdFinalidadeSKU", value);
					this.RaiseDataMemberChanging("IdFinalidadeSKU");
					this._IdFinalidadeSKU = value;
					this.RaiseDataMemberChanged("IdFinalidadeSKU");
				}
			}
		}
		
		/// <summary>
		/// Id Gpecon
		/// </summary>
		[DataMember(IsRequired=false, Name="IdGpecon", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public Nullable<Int32> IdGpecon
		{
			get
			{
				// The nullable `Int32` economic-group key is returned unchanged. Null means no
				// group is attached.
				return this._IdGpecon;
			}
			set
			{
				// The same lifted comparison as the other nullable properties applies. Moving from
				// 12 to 12 does nothing, while moving from 12 to null counts as a change.
				if (_IdGpecon != value)
				{
					this.ValidateProperty("IdGpecon", value);
					// Handlers subscribed to the changing notification for `IdGpecon` still
					// observe the previous group key here, because the assignment happens on the
					// next line.
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		/// <summary>
		/// Id Grade
		/// </summary>
		[DataMember(IsRequired=false, Name="IdGrade", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código da Grade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_GRADE_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_GRADE.ID_GRADE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_GRADE.ID_GRADE")]
		public Nullable<Int32> IdGrade
		{
			get
			{
				// The nullable grid key is returned as stored. Its `Int32` range is wider than the
				// twelve-digit precision recorded in its metadata, so the type alone does not
				// enforce that width.
				return this._IdGrade;
			}
			set
			{
				// A repeated assignment of the same grid key, or null over null, stops here before
				// validation runs.
				if (_IdGrade != value)
				{
					// Validation sees the proposed grid key before either notification, so a
					// rejected value never produces a changing event from this setter.
					this.ValidateProperty("IdGrade", value);
					this.RaiseDataMemberChanging("IdGrade");
					this._IdGrade = value;
					this.RaiseDataMemberChanged("IdGrade");
				}
			}
		}
		
		/// <summary>
		/// Id Marca Fabricante Atributo
		/// </summary>
		[DataMember(IsRequired=false, Name="IdMarcaFabricanteAtributo", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Marca Fabricante Atributo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO")]
		public Nullable<Int32> IdMarcaFabricanteAtributo
		{
			get
			{
				// Returns the nullable brand-attribute key. Null is a normal state, since this
				// data member is optional.
				return this._IdMarcaFabricanteAtributo;
			}
			set
			{
				// The unequal check decides whether anything else in the setter runs. For example,
				// going from 40 to 41 passes it, and 41 to 41 does not.
				if (_IdMarcaFabricanteAtributo != value)
				{
					this.ValidateProperty("IdMarcaFabricanteAtributo", value);
					this.RaiseDataMemberChanging("IdMarcaFabricanteAtributo");
					this._IdMarcaFabricanteAtributo = value;
					// The changed notification comes only after the new brand-attribute key is
					// stored, so handlers can read it back through the getter.
					this.RaiseDataMemberChanged("IdMarcaFabricanteAtributo");
				}
			}
		}
		
		/// <summary>
		/// Id Prd Classe Variante Nivel
		/// </summary>
		[DataMember(IsRequired=false, Name="IdPrdClasseVarianteNivel1", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Prd Classe Variante Nivel", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.ID_PRD_CLASSE_VARIANTE_NIVEL")]
		public Nullable<Int32> IdPrdClasseVarianteNivel1
		{
			get
			{
				// This is the first of four variant-level keys with identical shape. Each has its
				// own backing field and its own name string.
				return this._IdPrdClasseVarianteNivel1;
			}
			set
			{
				if (_IdPrdClasseVarianteNivel1 != value)
				{
					// The name string here must be exactly "IdPrdClasseVarianteNivel1". A copy
					// from a sibling level that keeps the wrong digit would validate and notify
					// under another property's name.
					this.ValidateProperty("IdPrdClasseVarianteNivel1", value);
					this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel1");
					this._IdPrdClasseVarianteNivel1 = value;
					this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel1");
				}
			}
		}
		
		/// <summary>
		/// Id Prd Classe Variante Nivel1
		/// </summary>
		[DataMember(IsRequired=false, Name="IdPrdClasseVarianteNivel2", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Prd Classe Variante Nivel1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.ID_PRD_CLASSE_VARIANTE_NIVEL")]
		public Nullable<Int32> IdPrdClasseVarianteNivel2
		{
			get
			{
				// Returns the level-2 variant key. It is independent of level 1, because nothing
				// in this setter reads or changes the other levels.
				return this._IdPrdClasseVarianteNivel2;
			}
			set
			{
				if (_IdPrdClasseVarianteNivel2 != value)
				{
					// Validation and both notifications use the level-2 name, so listeners can
					// tell which level changed.
					this.ValidateProperty("IdPrdClasseVarianteNivel2", value);
					this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel2");
					this._IdPrdClasseVarianteNivel2 = value;
					this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel2");
				}
			}
		}
		
		/// <summary>
		/// Id Prd Classe Variante Nivel1
		/// </summary>
		[DataMember(IsRequired=false, Name="IdPrdClasseVarianteNivel3", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Prd Classe Variante Nivel1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.ID_PRD_CLASSE_VARIANTE_NIVEL")]
		public Nullable<Int32> IdPrdClasseVarianteNivel3
		{
			get
			{
				// Returns the level-3 variant key. Null means no key is set for this level.
				return this._IdPrdClasseVarianteNivel3;
			}
			set
			{
				// Only a real change on level 3 reaches validation. Setting null when it is
				// already null is silent.
				if (_IdPrdClasseVarianteNivel3 != value)
				{
					this.ValidateProperty("IdPrdClasseVarianteNivel3", value);
					this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel3");
					this._IdPrdClasseVarianteNivel3 = value;
					this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel3");
				}
			}
		}
		
		/// <summary>
		/// Id Prd Classe Variante Nivel1
		/// </summary>
		[DataMember(IsRequired=false, Name="IdPrdClasseVarianteNivel4", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Prd Classe Variante Nivel1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.ID_PRD_CLASSE_VARIANTE_NIVEL")]
		public Nullable<Int32> IdPrdClasseVarianteNivel4
		{
			get
			{
				// Returns the level-4 variant key, the last of the four level properties.
				return this._IdPrdClasseVarianteNivel4;
			}
			set
			{
				if (_IdPrdClasseVarianteNivel4 != value)
				{
					// Validation for level 4 runs with the level-4 name before the changing
					// notification. The order is the same as in every other setter here.
					this.ValidateProperty("IdPrdClasseVarianteNivel4", value);
					this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel4");
					this._IdPrdClasseVarianteNivel4 = value;
					this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel4");
				}
			}
		}
		
		/// <summary>
		/// Id Prd Grupo Mercadologico1
		/// </summary>
		[DataMember(IsRequired=true, Name="IdPrdGrupoMercadologico1", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Prd Grupo Mercadologico1", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
		public Int32 IdPrdGrupoMercadologico1
		{
			get
			{
				// The merchandising-group key is a non-nullable `Int32` with `IsRequired=true`, so
				// serialized data must carry it. `EmitDefaultValue=true` means a value of 0 is
				// still written out.
				return this._IdPrdGrupoMercadologico1;
			}
			set
			{
				// Because this type is not nullable, the comparison is a plain integer check;
				// there is no null case to consider.
				if (_IdPrdGrupoMercadologico1 != value)
				{
					this.ValidateProperty("IdPrdGrupoMercadologico1", value);
					this.RaiseDataMemberChanging("IdPrdGrupoMercadologico1");
					this._IdPrdGrupoMercadologico1 = value;
					// The changed notification fires after the merchandising-group field holds the
					// new key.
					this.RaiseDataMemberChanged("IdPrdGrupoMercadologico1");
				}
			}
		}
		
		/// <summary>
		/// Id Status
		/// </summary>
		[DataMember(IsRequired=true, Name="IdStatus", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Status", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_STATUS.ID_STATUS")]
		public Int16 IdStatus
		{
			get
			{
				// Status is a required, non-nullable `Int16`, so its range is -32768 to 32767,
				// narrower than the `Int32` keys around it.
				return this._IdStatus;
			}
			set
			{
				// Assigning the current status does nothing. For example, moving from 1 to 2
				// validates, notifies and stores 2.
				if (_IdStatus != value)
				{
					this.ValidateProperty("IdStatus", value);
					this.RaiseDataMemberChanging("IdStatus");
					this._IdStatus = value;
					// Listeners see the new status only at this point, after the field update.
					this.RaiseDataMemberChanged("IdStatus");
				}
			}
		}
		
		/// <summary>
		/// Id Unidade Medida
		/// </summary>
		[DataMember(IsRequired=false, Name="IdUnidadeMedida", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Unidade Medida", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
		public Nullable<Int16> IdUnidadeMedida
		{
			get
			{
				// Returns the nullable `Int16` unit-of-measure key. Null means no unit is attached
				// to the record.
				return this._IdUnidadeMedida;
			}
			set
			{
				// The lifted comparison lets clearing the unit (5 to null) or setting it (null to
				// 5) run the full sequence, while null over null is skipped.
				if (_IdUnidadeMedida != value)
				{
					this.ValidateProperty("IdUnidadeMedida", value);
					this.RaiseDataMemberChanging("IdUnidadeMedida");
					this._IdUnidadeMedida = value;
					// This is the last step of the shared setter pattern: the changed notification
					// carries the property name after the new unit key is in place.
					this.RaiseDataMemberChanged("IdUnidadeMedida");
				}
			}
		}
		#endregion
	}
}
