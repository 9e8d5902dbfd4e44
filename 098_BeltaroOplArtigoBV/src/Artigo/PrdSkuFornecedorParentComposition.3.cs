/*
 * Carries, for one SKU-supplier parent record, a flat set of values whose publication keys point
 * into PRD_ARTIGO and the tables reached from it, such as status, merchandising groups, variant
 * class, brand flag and decimal count. Each property follows one pattern: the getter returns its
 * backing field, and the setter does nothing unless the new value differs from the stored one.
 * When it does differ, the setter validates the value, raises a changing notice, stores the value
 * and then raises a changed notice, in that order. The attributes give each value its serialized
 * name, display order and the table path string used for filtering and publication.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Beltaro.Tools;
    using Beltaro.Data;
    #region Composition Class
    public partial class PrdSkuFornecedorParentComposition : Entity
    {        
        #region Propriedades
        
        /// <summary>
        /// Identificador único de <c>PrdClasseVarianteNivel</c> (1:N)
        /// </summary>
        [DataMember(Name = @"IdPrdClasseVarianteNivel4", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Prd Classe Variante Nivel1", Description = @"", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[12:0];" +
            "IsEditable[true];" +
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
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.ID_PRD_CLASSE_VARIANTE_NIVEL];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.ID_PRD_CLASSE_VARIANTE_NIVEL")]
        public System.Nullable<int> IdPrdClasseVarianteNivel4
        {
            // Nullable int, so an unset value reads back as null rather than 0. EmitDefaultValue
            // is true, so the data contract still writes out a null.
            get
            {
                return _IdPrdClasseVarianteNivel4;
            }
            set
            {
                // The lifted != on nullable ints treats two nulls as equal, and null against any
                // number as different. Setting null over null does nothing, while null to 7 or 7
                // to null passes through.
                if (_IdPrdClasseVarianteNivel4 != value)
                {
                    // Validation runs before any notice or store, so a value it refuses by
                    // throwing leaves the field as it was and raises nothing.
                    ValidateProperty("IdPrdClasseVarianteNivel4", value);
                    // The changing notice goes out while the old value is still in the field, so
                    // handlers can still read what is about to be replaced.
                    RaiseDataMemberChanging("IdPrdClasseVarianteNivel4");
                    _IdPrdClasseVarianteNivel4 = value;
                    // The changed notice follows the store, so handlers reading the property see
                    // the new value. The name literal must match the property name, or listeners
                    // keyed on that name miss the change.
                    RaiseDataMemberChanged("IdPrdClasseVarianteNivel4");
                }
            }
        }
        /// <summary>
        /// Identificador único de <c>PrdMercadologicoGrupo</c> (1:N)
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdPrdGrupoMercadologico1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Prd Grupo Mercadologico1", Description = @"", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[12:0];" +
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
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
        public int IdPrdGrupoMercadologico1
        {
            // Plain int, so a new instance reads 0 until it is set. The data member is marked
            // IsRequired, so a serialized payload without this value fails deserialization instead
            // of silently yielding 0.
            get
            {
                return _IdPrdGrupoMercadologico1;
            }
            set
            {
                // Integers compare by value, so assigning the current value again, such as 12 over
                // 12, skips validation and both notices.
                if (_IdPrdGrupoMercadologico1 != value)
                {
                    // The same name literal goes to validation and to both notices below. A rename
                    // of the property has to update all three strings together.
                    ValidateProperty("IdPrdGrupoMercadologico1", value);
                    RaiseDataMemberChanging("IdPrdGrupoMercadologico1");
                    _IdPrdGrupoMercadologico1 = value;
                    // Raised only after the store, so a handler that reads
                    // IdPrdGrupoMercadologico1 here gets the new id.
                    RaiseDataMemberChanged("IdPrdGrupoMercadologico1");
                }
            }
        }
        /// <summary>
        /// Identificador único de <c>PrdStatus</c> (1:N)
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Status", Description = @"", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[6:0];" +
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
            "ExcludedAsFilter[true];" +
            "FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_ARTIGO.PRD_STATUS.ID_STATUS")]
        public short IdStatus
        {
            // Stored as a short, so it holds only values from -32768 to 32767. The data member is
            // required, so a missing value in a payload fails deserialization.
            get
            {
                return _IdStatus;
            }
            set
            {
                // Compares two shorts by value, so an unchanged status does not raise notices or
                // re-run validation.
                if (_IdStatus != value)
                {
                    ValidateProperty("IdStatus", value);
                    // Listeners get the changing notice before the field is overwritten, which
                    // lets them compare against the old status.
                    RaiseDataMemberChanging("IdStatus");
                    _IdStatus = value;
                    // After this line, both the field and any listener agree on the new status.
                    RaiseDataMemberChanged("IdStatus");
                }
            }
        }
        /// <summary>
        /// Flag indicador de informação inativa
        /// </summary>
        [DataMember(IsRequired = true, Name = @"InativoSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = @"", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];" +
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
            "ObjectClass[CheckBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[false];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "false")]
        public bool InativoSku
        {
            // Required bool. Unlike the path-based keys on the id properties, its filter key and
            // publication key are the literal false rather than a table path.
            get
            {
                return _InativoSku;
            }
            set
            {
                // A bool has only two states, so only a true-to-false or false-to-true assignment
                // gets past this check. Re-asserting the same flag is a no-op.
                if (_InativoSku != value)
                {
                    // The new flag is validated before either notice, keeping the order shared by
                    // every setter in this class.
                    ValidateProperty("InativoSku", value);
                    RaiseDataMemberChanging("InativoSku");
                    _InativoSku = value;
                    // Raised after the store, so bound views see the updated inactive flag when
                    // they re-read it.
                    RaiseDataMemberChanged("InativoSku");
                }
            }
        }
        /// <summary>
        /// Indicador de marca própria
        /// </summary>
        [DataMember(Name = @"IndicaMarcaPropria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Marca Propria", Description = @"", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0:0];" +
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
            "ObjectClass[CheckBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_ARTIGO.PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA")]
        public System.Nullable<bool> IndicaMarcaPropria
        {
            // Nullable bool with three states: null, true and false. Null is the starting value,
            // and it is still serialized because EmitDefaultValue is true.
            get
            {
                return _IndicaMarcaPropria;
            }
            set
            {
                // Null to false counts as a change, because the lifted comparison treats a missing
                // value as different from any present one. False to false does not count as a
                // change.
                if (_IndicaMarcaPropria != value)
                {
                    // Validation receives the boxed nullable, so a null reaches it as a null
                    // object rather than as false.
                    ValidateProperty("IndicaMarcaPropria", value);
                    RaiseDataMemberChanging("IndicaMarcaPropria");
                    _IndicaMarcaPropria = value;
                    // Fires after the store, including for transitions to or from null.
                    RaiseDataMemberChanged("IndicaMarcaPropria");
                }
            }
        }
        /// <summary>
        /// Indica se é uma mercadoria de venda própria ou de prestação de serviço
        /// </summary>
        [DataMember(IsRequired = true, Name = @"LxIndicadorMercadoria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Artigo", Description = @"", Order = 9, AutoGenerateField = true)]
        [BeltaroStringLength(1)]
        [FunctionalPoint(@"Precision[1:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[DmvIndicadorMercadoria];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[\"Produto\"];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[ComboBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.LX_INDICADOR_MERCADORIA];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_ARTIGO.LX_INDICADOR_MERCADORIA")]
        public string LxIndicadorMercadoria
        {
            // Returns the string exactly as stored. The one-character length attribute and the
            // domain name are declared on the property, but nothing in this getter applies them.
            get
            {
                return _LxIndicadorMercadoria;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string that
                // was built elsewhere does nothing. Null and the empty string are still treated as
                // different.
                if (_LxIndicadorMercadoria != value)
                {
                    // Validation sees the new string before it is stored, including a null or an
                    // over-long value.
                    ValidateProperty("LxIndicadorMercadoria", value);
                    RaiseDataMemberChanging("LxIndicadorMercadoria");
                    _LxIndicadorMercadoria = value;
                    // Raised only after the store, so listeners read the new indicator.
                    RaiseDataMemberChanged("LxIndicadorMercadoria");
                }
            }
        }
        /// <summary>
        /// Identificador único de <c>PrdMercadologicoGrupo</c> (1:N)
        /// </summary>
        [DataMember(Name = @"Merc1IdPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Prd Grupo Mercadologico", Description = @"", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[[CLASSE_PRODUTO_PADRAO]];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
        public int Merc1IdPrdGrupoMercadologico
        {
            // Unlike IdPrdGrupoMercadologico1, which is reached through PRD_MERCADOLOGICO, this
            // group id is reached through PRD_CLASSE, so the two can hold different values. Its
            // data member is not marked required, so a payload without it leaves 0.
            get
            {
                return _Merc1IdPrdGrupoMercadologico;
            }
            set
            {
                // Integer equality check. Setting 0 on a fresh instance does nothing, because 0 is
                // already the stored value.
                if (_Merc1IdPrdGrupoMercadologico != value)
                {
                    // The value is checked before any listener hears of it.
                    ValidateProperty("Merc1IdPrdGrupoMercadologico", value);
                    RaiseDataMemberChanging("Merc1IdPrdGrupoMercadologico");
                    _Merc1IdPrdGrupoMercadologico = value;
                    // Signals the new class-side group id once it is stored.
                    RaiseDataMemberChanged("Merc1IdPrdGrupoMercadologico");
                }
            }
        }
        /// <summary>
        /// Identificador único de <c>PrdMercadologico</c> (1:N)
        /// </summary>
        [DataMember(Name = @"Merc1IdPrdMercadologico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Prd Mercadologico", Description = @"", Order = 5, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[12:0];" +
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
            "ExcludedAsFilter[true];" +
            "FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO")]
        public int Merc1IdPrdMercadologico
        {
            // Int id read through the PRD_MERCADOLOGICO path. It is not a required data member, so
            // an absent value deserializes as 0.
            get
            {
                return _Merc1IdPrdMercadologico;
            }
            set
            {
                // Only a different id passes, so repeated assignments of the same id stay silent.
                if (_Merc1IdPrdMercadologico != value)
                {
                    ValidateProperty("Merc1IdPrdMercadologico", value);
                    // The changing notice is sent with the old id still in place.
                    RaiseDataMemberChanging("Merc1IdPrdMercadologico");
                    _Merc1IdPrdMercadologico = value;
                    // The changed notice is sent after the new id is stored.
                    RaiseDataMemberChanged("Merc1IdPrdMercadologico");
                }
            }
        }
        /// <summary>
        /// Código de uma variante do artigo.
        /// </summary>
        [DataMember(Name = @"Nivel1Atributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nivel 1", Description = @"", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];" +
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
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[1];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "1")]
        public System.Nullable<int> Nivel1Atributo
        {
            // Nullable int for variant level 1. Its filter key and publication key are the literal
            // 1, while levels 2 to 4 carry 0. Nothing in this class reads those keys.
            get
            {
                return _Nivel1Atributo;
            }
            set
            {
                // Null and a number compare as different, so clearing the level to null, or
                // filling it from null, both go through.
                if (_Nivel1Atributo != value)
                {
                    // Validation runs first, so a refused level leaves the field untouched.
                    ValidateProperty("Nivel1Atributo", value);
                    RaiseDataMemberChanging("Nivel1Atributo");
                    _Nivel1Atributo = value;
                    // Raised after the store, so listeners see the new level-1 value.
                    RaiseDataMemberChanged("Nivel1Atributo");
                }
            }
        }
        /// <summary>
        /// Código de uma variante do artigo.
        /// </summary>
        [DataMember(Name = @"Nivel2Atributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nivel 2", Description = @"", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];" +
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
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[0];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
        public System.Nullable<int> Nivel2Atributo
        {
            // Same shape as Nivel1Atributo, but its filter and publication keys are the literal 0.
            get
            {
                return _Nivel2Atributo;
            }
            set
            {
                // Lifted comparison: null to null is skipped, and 3 to null passes.
                if (_Nivel2Atributo != value)
                {
                    ValidateProperty("Nivel2Atributo", value);
                    RaiseDataMemberChanging("Nivel2Atributo");
                    _Nivel2Atributo = value;
                    // Announces the new level-2 value only after it is stored.
                    RaiseDataMemberChanged("Nivel2Atributo");
                }
            }
        }
        /// <summary>
        /// Código de uma variante do artigo.
        /// </summary>
        [DataMember(Name = @"Nivel3Atributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nivel 3", Description = @"", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];" +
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
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[0];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
        public System.Nullable<int> Nivel3Atributo
        {
            // Level-3 variant value with the same nullable type and the same literal 0 keys as
            // level 2.
            get
            {
                return _Nivel3Atributo;
            }
            set
            {
                // An unchanged level-3 value returns without validating or notifying.
                if (_Nivel3Atributo != value)
                {
                    ValidateProperty("Nivel3Atributo", value);
                    // Changing is raised before the store, matching the order used by the other
                    // setters.
                    RaiseDataMemberChanging("Nivel3Atributo");
                    _Nivel3Atributo = value;
                    // Changed is raised after the store.
                    RaiseDataMemberChanged("Nivel3Atributo");
                }
            }
        }
        /// <summary>
        /// Código de uma variante do artigo.
        /// </summary>
        [DataMember(Name = @"Nivel4Atributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nivel 4", Description = @"", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[0];" +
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
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[0];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "0")]
        public System.Nullable<int> Nivel4Atributo
        {
            // Level-4 variant value. It is nullable and starts as null.
            get
            {
                return _Nivel4Atributo;
            }
            set
            {
                // Skips the work when the level-4 value is the same as the stored one.
                if (_Nivel4Atributo != value)
                {
                    // The name literal passed here and to both notices must stay equal to
                    // Nivel4Atributo.
                    ValidateProperty("Nivel4Atributo", value);
                    RaiseDataMemberChanging("Nivel4Atributo");
                    _Nivel4Atributo = value;
                    // Listeners learn of the new level-4 value after it is stored.
                    RaiseDataMemberChanged("Nivel4Atributo");
                }
            }
        }
        /// <summary>
        /// Números de casas decimais presentes quando o controle de decimais for utilizado
        /// </summary>
        [DataMember(Name = @"NumeroDecimais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Números Decimais", Description = @"", Order = 10, AutoGenerateField = true)]
        [FunctionalPoint(@"Precision[3:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[[DECIMAIS_QTDE]];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.PRD_ARTIGO.NUMERO_DECIMAIS];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "PRD_ARTIGO.NUMERO_DECIMAIS")]
        public System.Nullable<byte> NumeroDecimais
        {
            // Nullable byte, so it holds null or 0 to 255. The metadata default is a bracketed
            // placeholder that this getter does not resolve, so a new instance reads null.
            get
            {
                return _NumeroDecimais;
            }
            set
            {
                // Compares lifted bytes: 2 to 3 passes, 2 to 2 is skipped, and null to 0 passes
                // because a missing value differs from 0.
                if (_NumeroDecimais != value)
                {
                    // Validation sees the byte before any listener does.
                    ValidateProperty("NumeroDecimais", value);
                    RaiseDataMemberChanging("NumeroDecimais");
                    _NumeroDecimais = value;
                    // Last notice in the class. It is raised after the decimal count is stored, so
                    // handlers read the new count.
                    RaiseDataMemberChanged("NumeroDecimais");
                }
            }
        }
        
        #endregion
    }
    #endregion
}
