/*
 * Holds part of a partial data entity, derived from Beltaro.Data.Entity, that exposes flattened
 * fields of an SKU's parent article: merchandising group ids, status, unit of measure, two flags,
 * an article-type code and four level attributes. Each field is a serializable property carrying
 * data-contract, XML and display metadata. Every setter follows the same pipeline: an unchanged
 * value is ignored; otherwise the new value is validated, a changing notification is raised, the
 * backing field is written and a changed notification is raised. The validation and notification
 * calls go to the base class, so whatever it wires to them sees each real change in that order.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
	using System;
	using System.Runtime.Serialization;

    public partial class PrdSkuProdutoParentComposition : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Per its FilterDataKey, this group id is reached through the article's PRD_MERCADOLOGICO
        /// link. Merc1IdPrdGrupoMercadologico reaches a group id through PRD_CLASSE instead, so the
        /// two can differ. IsRequired=true makes data-contract deserialization fail when the member
        /// is missing. EmitDefaultValue=true writes the member even when it holds 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name = "IdPrdGrupoMercadologico1",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Prd Grupo Mercadologico1", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
        public global::System.Int32 IdPrdGrupoMercadologico1
        {
            // Returns the backing field as is, with no loading or conversion, so reads never raise
            // notifications or run validation.
            get
            {
                return _IdPrdGrupoMercadologico1;
            }
            // Every setter in this class uses the same four steps in the same order. A new
            // property should copy them, with the name string matching the property exactly,
            // because that string is what validation and listeners receive.
            set
            {
                // The equality guard makes assigning the current value a no-op. For example,
                // setting 5 when the field already holds 5 runs no validation and raises neither
                // event.
                if (_IdPrdGrupoMercadologico1 != value)
                {
                    // Validation runs before anything is raised or written. If ValidateProperty
                    // throws, the old value stays in place and listeners never see a changing
                    // event for the rejected value.
                    ValidateProperty(@"IdPrdGrupoMercadologico1", value);
                    // The changing notification fires while the field still holds the old value,
                    // so handlers of it observe the state before the write.
                    RaiseDataMemberChanging(@"IdPrdGrupoMercadologico1");
                    _IdPrdGrupoMercadologico1 = value;
                    // The changed notification fires only after the write, so handlers reading the
                    // property here get the new value. Swapping this line with the assignment
                    // would show them the stale one.
                    RaiseDataMemberChanged(@"IdPrdGrupoMercadologico1");
                }
            }
        }
    
        /// <summary>
        /// Status key taken from PRD_ARTIGO.PRD_STATUS.ID_STATUS and held as Int16. Like the group
        /// id above, it is required on deserialization and is written even when 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name = "IdStatus",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Status", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_STATUS.ID_STATUS")]
        public global::System.Int16 IdStatus
        {
            get
            {
                return _IdStatus;
            }
            set
            {
                // Int16 values compare by value, so rewriting the same status code raises nothing.
                if (_IdStatus != value)
                {
                    ValidateProperty(@"IdStatus", value);
                    RaiseDataMemberChanging(@"IdStatus");
                    _IdStatus = value;
                    RaiseDataMemberChanged(@"IdStatus");
                }
            }
        }
    
        /// <summary>
        /// Unlike the required members, this one is not IsRequired, and FunctionalPoint marks it
        /// IsNull[true]. Serialized data may omit it, and the property may hold null as well as a
        /// unit id from PRD_ARTIGO.TBC_UNIDADE_MEDIDA.
        /// </summary>
        [DataMemberAttribute(Name = "IdUnidadeMedida",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Unidade Medida", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        public global::System.Nullable<global::System.Int16> IdUnidadeMedida
        {
            get
            {
                return _IdUnidadeMedida;
            }
            set
            {
                // The comparison is lifted over Nullable: null against null counts as equal, so
                // reassigning null is a no-op. Null against 3 counts as different, so any move
                // between null and a value goes through validation and both notifications.
                if (_IdUnidadeMedida != value)
                {
                    ValidateProperty(@"IdUnidadeMedida", value);
                    RaiseDataMemberChanging(@"IdUnidadeMedida");
                    _IdUnidadeMedida = value;
                    RaiseDataMemberChanged(@"IdUnidadeMedida");
                }
            }
        }
    
        /// <summary>
        /// Required boolean shown with the display name "Inativo" as a CheckBox. Unlike most
        /// members here, its FilterDataKey and EdmKey hold the literal "false" rather than a dotted
        /// table path.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name = "InativoSku",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Inativo", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public global::System.Boolean InativoSku
        {
            get
            {
                return _InativoSku;
            }
            set
            {
                // Boolean guard: only a real flip between true and false triggers validation and
                // the notifications.
                if (_InativoSku != value)
                {
                    ValidateProperty(@"InativoSku", value);
                    RaiseDataMemberChanging(@"InativoSku");
                    _InativoSku = value;
                    RaiseDataMemberChanged(@"InativoSku");
                }
            }
        }
    
        /// <summary>
        /// Nullable flag from the article's PRD_MARCA_FABRICANTE row, so it has three states: null,
        /// true and false. Not IsRequired, so it may be absent from serialized data.
        /// </summary>
        [DataMemberAttribute(Name = "IndicaMarcaPropria",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Indica Marca Propria", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA")]
        public global::System.Nullable<global::System.Boolean> IndicaMarcaPropria
        {
            get
            {
                return _IndicaMarcaPropria;
            }
            set
            {
                // Each transition among the three states counts as a change. For example, null to
                // false gives null != false as true, so validation and both notifications run.
                // False to false does nothing.
                if (_IndicaMarcaPropria != value)
                {
                    ValidateProperty(@"IndicaMarcaPropria", value);
                    RaiseDataMemberChanging(@"IndicaMarcaPropria");
                    _IndicaMarcaPropria = value;
                    RaiseDataMemberChanged(@"IndicaMarcaPropria");
                }
            }
        }
    
        /// <summary>
        /// BeltaroStringLength(1) limits this value to one character, and the DomainName entry ties
        /// it to the DmvIndicadorMercadoria domain shown in a ComboBox. IsRequired=true means the
        /// member must be present when deserialized.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name = "LxIndicadorMercadoria",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Tipo de Artigo", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroStringLength(1)]
		[Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvIndicadorMercadoria];KpiName[];KpiRelatedAttribute[];DefaultValue[\"Produto\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.LX_INDICADOR_MERCADORIA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.LX_INDICADOR_MERCADORIA")]
        public global::System.String LxIndicadorMercadoria
        {
            get
            {
                return _LxIndicadorMercadoria;
            }
            set
            {
                // String inequality compares contents ordinally, not references. A different
                // instance with the same characters is a no-op, while "p" to "P" counts as a
                // change. Null and the empty string also count as different values.
                if (_LxIndicadorMercadoria != value)
                {
                    ValidateProperty(@"LxIndicadorMercadoria", value);
                    RaiseDataMemberChanging(@"LxIndicadorMercadoria");
                    _LxIndicadorMercadoria = value;
                    RaiseDataMemberChanged(@"LxIndicadorMercadoria");
                }
            }
        }
    
        /// <summary>
        /// Group id reached through PRD_ARTIGO.PRD_CLASSE rather than PRD_MERCADOLOGICO, which is
        /// how it differs from IdPrdGrupoMercadologico1. The member is not IsRequired but the type
        /// is a non-nullable Int32, so data that omits it leaves the value at 0 rather than null.
        /// </summary>
        [DataMemberAttribute(Name = "Merc1IdPrdGrupoMercadologico",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Prd Grupo Mercadologico", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_PRODUTO_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
        public global::System.Int32 Merc1IdPrdGrupoMercadologico
        {
            get
            {
                return _Merc1IdPrdGrupoMercadologico;
            }
            set
            {
                // The same guard-validate-notify-write-notify order as the other setters applies.
                // A change here does not touch IdPrdGrupoMercadologico1, even though both hold
                // group ids.
                if (_Merc1IdPrdGrupoMercadologico != value)
                {
                    ValidateProperty(@"Merc1IdPrdGrupoMercadologico", value);
                    RaiseDataMemberChanging(@"Merc1IdPrdGrupoMercadologico");
                    _Merc1IdPrdGrupoMercadologico = value;
                    RaiseDataMemberChanged(@"Merc1IdPrdGrupoMercadologico");
                }
            }
        }
    
        /// <summary>
        /// Id of the article's PRD_MERCADOLOGICO row itself, the same link whose group id
        /// IdPrdGrupoMercadologico1 exposes. Its display order is 5 and it is edited through a
        /// LookUpTextBox.
        /// </summary>
        [DataMemberAttribute(Name = "Merc1IdPrdMercadologico",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Prd Mercadologico", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO")]
        public global::System.Int32 Merc1IdPrdMercadologico
        {
            get
            {
                return _Merc1IdPrdMercadologico;
            }
            set
            {
                // Integer guard: only a different id runs validation and raises the two
                // notifications.
                if (_Merc1IdPrdMercadologico != value)
                {
                    ValidateProperty(@"Merc1IdPrdMercadologico", value);
                    RaiseDataMemberChanging(@"Merc1IdPrdMercadologico");
                    _Merc1IdPrdMercadologico = value;
                    RaiseDataMemberChanged(@"Merc1IdPrdMercadologico");
                }
            }
        }
    
        /// <summary>
        /// First of four nullable level attributes shown in a NumericTextBox and not required on
        /// deserialization. This one's FilterDataKey and EdmKey hold the literal "1" instead of a
        /// table path.
        /// </summary>
        [DataMemberAttribute(Name = "Nivel1Atributo",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Nivel 1", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="1")]
        public global::System.Nullable<global::System.Int32> Nivel1Atributo
        {
            get
            {
                return _Nivel1Atributo;
            }
            set
            {
                // Lifted comparison over Nullable<Int32>: clearing the value to null from any
                // number is a change, and null to null is not.
                if (_Nivel1Atributo != value)
                {
                    ValidateProperty(@"Nivel1Atributo", value);
                    RaiseDataMemberChanging(@"Nivel1Atributo");
                    _Nivel1Atributo = value;
                    RaiseDataMemberChanged(@"Nivel1Atributo");
                }
            }
        }
    
        /// <summary>
        /// Second level attribute, laid out like the first, but its FilterDataKey and EdmKey hold
        /// the literal "0".
        /// </summary>
        [DataMemberAttribute(Name = "Nivel2Atributo",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Nivel 2", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<global::System.Int32> Nivel2Atributo
        {
            get
            {
                return _Nivel2Atributo;
            }
            set
            {
                // The guard treats 0 and null as different values, so replacing null with 0 runs
                // validation and both notifications.
                if (_Nivel2Atributo != value)
                {
                    ValidateProperty(@"Nivel2Atributo", value);
                    RaiseDataMemberChanging(@"Nivel2Atributo");
                    _Nivel2Atributo = value;
                    RaiseDataMemberChanged(@"Nivel2Atributo");
                }
            }
        }
    
        /// <summary>
        /// Third level attribute, with the same metadata as the second, including the literal "0"
        /// keys.
        /// </summary>
        [DataMemberAttribute(Name = "Nivel3Atributo",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Nivel 3", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<global::System.Int32> Nivel3Atributo
        {
            get
            {
                return _Nivel3Atributo;
            }
            set
            {
                // Equal values, including two nulls, skip validation and notifications entirely.
                if (_Nivel3Atributo != value)
                {
                    ValidateProperty(@"Nivel3Atributo", value);
                    RaiseDataMemberChanging(@"Nivel3Atributo");
                    _Nivel3Atributo = value;
                    RaiseDataMemberChanged(@"Nivel3Atributo");
                }
            }
        }
    
        /// <summary>
        /// Last of the four level attributes, with the same nullable type, NumericTextBox display
        /// and literal "0" keys as levels two and three.
        /// </summary>
        [DataMemberAttribute(Name = "Nivel4Atributo",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Nivel 4", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<global::System.Int32> Nivel4Atributo
        {
            get
            {
                return _Nivel4Atributo;
            }
            set
            {
                // As with the other levels, a real change is validated first. Only then are the
                // changing notification, the write and the changed notification performed, in that
                // order.
                if (_Nivel4Atributo != value)
                {
                    ValidateProperty(@"Nivel4Atributo", value);
                    RaiseDataMemberChanging(@"Nivel4Atributo");
                    _Nivel4Atributo = value;
                    RaiseDataMemberChanged(@"Nivel4Atributo");
                }
            }
        }
    }
}
