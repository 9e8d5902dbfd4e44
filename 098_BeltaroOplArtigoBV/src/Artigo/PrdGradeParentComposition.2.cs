/*
 * Defines part of an entity class whose properties each hold one column value (mostly lookup
 * identifiers plus an inactive flag) with attributes that drive data-contract and XML
 * serialization, display metadata and lookup mapping. Every setter follows the same guarded
 * sequence: compare with the backing field, validate, announce the coming change, assign, then
 * announce the completed change. Listeners on the base Entity's changing and changed notifications
 * therefore always see the old value first and the new value second. Values the setter finds
 * unchanged produce no validation and no notifications.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using System.ComponentModel;
using System.Xml;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdGradeParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Required non-nullable int: with IsRequired = true, DataContractSerializer rejects input
        /// that lacks this member. With EmitDefaultValue = true, a default of 0 is still written
        /// out rather than omitted. Display Order 2 places it after the Order 0 and Order 1 fields
        /// when a form orders fields by this value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdClasseVariante", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código da Classe Variante", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_VARIANTE_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE")]
        public int IdClasseVariante
        {
            get
            {
                // Returns the backing field directly, with no lazy load or computed fallback.
                return this._IdClasseVariante;
            }
            set
            {
                // The guard makes repeated assignment of the same value a no-op. Setting 7 when
                // the field already holds 7 skips validation and raises neither notification, so
                // bindings that write back unchanged values cause no change tracking.
                if ((this._IdClasseVariante != value))
                {
                    // Validation runs before any notification or assignment. If it throws, none of
                    // the following lines run, so the field keeps its old value and no change is
                    // announced.
                    base.ValidateProperty("IdClasseVariante", value);
                    // Raised while the field still holds the old value, so a handler reading
                    // IdClasseVariante here sees the previous value. The string literal must match
                    // the property name; renaming the property without updating these strings
                    // breaks the link between the property and its notifications.
                    this.RaiseDataMemberChanging("IdClasseVariante");
                    this._IdClasseVariante = value;
                    // Raised only after assignment, so handlers reading the property now get the
                    // new value.
                    this.RaiseDataMemberChanged("IdClasseVariante");
                }
            }
        }

        /// <summary>
        /// Nullable short with IsRequired left false, so serialized input may omit it.
        /// AutoGenerateField = false keeps UI code that honours DisplayAttribute from generating a
        /// field for it automatically.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdClassifFiscal", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Classif Fiscal", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<short> IdClassifFiscal
        {
            get
            {
                return this._IdClassifFiscal;
            }
            set
            {
                // Lifted comparison on Nullable<short>: null against null is equal and skips
                // everything. Null against 3 differs and goes through the full sequence, and so
                // does 3 against null. A non-null value such as 3 against 3 is equal.
                if ((this._IdClassifFiscal != value))
                {
                    // Same ordering rule as the other setters: if validation fails, no changing
                    // event is raised and the old value stays.
                    base.ValidateProperty("IdClassifFiscal", value);
                    this.RaiseDataMemberChanging("IdClassifFiscal");
                    this._IdClassifFiscal = value;
                    this.RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Nullable short, optional in serialized form. Unlike IdClassifFiscal it keeps
        /// AutoGenerateField = true, so it appears in generated forms.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdFinalidadeSKU", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código de Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_FINALIDADE_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<short> IdFinalidadeSKU
        {
            get
            {
                return this._IdFinalidadeSKU;
            }
            set
            {
                // Values are limited by the short type to -32768 through 32767, whatever the
                // precision listed in the FunctionalPoint string.
                if ((this._IdFinalidadeSKU != value))
                {
                    // Validation receives the property name and proposed value before the field
                    // changes, so validation rules for this name see the candidate value, not the
                    // stored one.
                    base.ValidateProperty("IdFinalidadeSKU", value);
                    this.RaiseDataMemberChanging("IdFinalidadeSKU");
                    this._IdFinalidadeSKU = value;
                    this.RaiseDataMemberChanged("IdFinalidadeSKU");
                }
            }
        }

        /// <summary>
        /// Nullable int lookup key, optional in serialized form. The FilterDataKey and EdmKey
        /// strings name the same lookup path, which ties the filter key and the publication key to
        /// one source.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdGpecon", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public System.Nullable<int> IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // A change from 10 to null passes this guard (lifted inequality) and runs
                // validation with a null value. A change from null to null does not.
                if ((this._IdGpecon != value))
                {
                    base.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    // Completes the notification pair; handlers see the stored new value.
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Nullable int lookup key with Display Order 1, generated in forms. The FilterDataKey and
        /// EdmKey strings name the same lookup path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdMarcaFabricanteAtributo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Marca Fabricante Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO")]
        public System.Nullable<int> IdMarcaFabricanteAtributo
        {
            get
            {
                return this._IdMarcaFabricanteAtributo;
            }
            set
            {
                // Same guard: an unchanged value, including null replaced by null, raises nothing.
                if ((this._IdMarcaFabricanteAtributo != value))
                {
                    base.ValidateProperty("IdMarcaFabricanteAtributo", value);
                    this.RaiseDataMemberChanging("IdMarcaFabricanteAtributo");
                    this._IdMarcaFabricanteAtributo = value;
                    // Raised after assignment, so handlers can rely on the getter returning the
                    // new value.
                    this.RaiseDataMemberChanged("IdMarcaFabricanteAtributo");
                }
            }
        }

        /// <summary>
        /// Nullable byte, so stored values range from 0 to 255 or null. A caller holding a larger
        /// int must convert it explicitly before assignment. AutoGenerateField = false keeps it out
        /// of generated forms.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Origem Mercadoria", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_ORIGEM_MERCADORIA_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<byte> IdOrigemMercadoria
        {
            get
            {
                return this._IdOrigemMercadoria;
            }
            set
            {
                // Example: stored 1, assigned 1 skips everything. Stored 1, assigned 2 runs
                // validation, changing, assignment and changed, in that order.
                if ((this._IdOrigemMercadoria != value))
                {
                    base.ValidateProperty("IdOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("IdOrigemMercadoria");
                    this._IdOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }

        /// <summary>
        /// First of four parallel nullable int level keys. Each level has its own backing field,
        /// setter and FilterDataKey path, and setting one level leaves the others untouched.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdPrdClasseVarianteNivel1", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Prd Classe Variante Nivel", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.ID_PRD_CLASSE_VARIANTE_NIVEL")]
        public System.Nullable<int> IdPrdClasseVarianteNivel1
        {
            get
            {
                return this._IdPrdClasseVarianteNivel1;
            }
            set
            {
                // The guard compares only this level's own field. Changing level 1 does not reset
                // or revalidate levels 2 to 4 in this code.
                if ((this._IdPrdClasseVarianteNivel1 != value))
                {
                    // Validation here sees only this property's candidate value. Any rule linking
                    // the levels would have to live in the validation logic, not in this setter.
                    base.ValidateProperty("IdPrdClasseVarianteNivel1", value);
                    this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel1");
                    this._IdPrdClasseVarianteNivel1 = value;
                    this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel1");
                }
            }
        }

        /// <summary>
        /// Second level key. It has the same shape as level 1 but points to its own lookup path in
        /// FilterDataKey and EdmKey.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdPrdClasseVarianteNivel2", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Prd Classe Variante Nivel1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.ID_PRD_CLASSE_VARIANTE_NIVEL")]
        public System.Nullable<int> IdPrdClasseVarianteNivel2
        {
            get
            {
                return this._IdPrdClasseVarianteNivel2;
            }
            set
            {
                // Same equality guard as level 1; null to null or 4 to 4 changes nothing.
                if ((this._IdPrdClasseVarianteNivel2 != value))
                {
                    base.ValidateProperty("IdPrdClasseVarianteNivel2", value);
                    this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel2");
                    this._IdPrdClasseVarianteNivel2 = value;
                    // Handlers observing level changes receive one changed notification per level
                    // assigned, never one combined event.
                    this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel2");
                }
            }
        }

        /// <summary>
        /// Third level key, independent of the other levels in storage and notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdPrdClasseVarianteNivel3", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Prd Classe Variante Nivel1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.ID_PRD_CLASSE_VARIANTE_NIVEL")]
        public System.Nullable<int> IdPrdClasseVarianteNivel3
        {
            get
            {
                return this._IdPrdClasseVarianteNivel3;
            }
            set
            {
                // A new value reaches the field only after validation passes and the changing
                // notification has been raised.
                if ((this._IdPrdClasseVarianteNivel3 != value))
                {
                    base.ValidateProperty("IdPrdClasseVarianteNivel3", value);
                    this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel3");
                    this._IdPrdClasseVarianteNivel3 = value;
                    this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel3");
                }
            }
        }

        /// <summary>
        /// Fourth level key, still a nullable int with its own lookup path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdPrdClasseVarianteNivel4", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Prd Classe Variante Nivel1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.ID_PRD_CLASSE_VARIANTE_NIVEL")]
        public System.Nullable<int> IdPrdClasseVarianteNivel4
        {
            get
            {
                return this._IdPrdClasseVarianteNivel4;
            }
            set
            {
                // As with the other levels, assigning null where a value was stored is a real
                // change and goes through validation and both notifications.
                if ((this._IdPrdClasseVarianteNivel4 != value))
                {
                    base.ValidateProperty("IdPrdClasseVarianteNivel4", value);
                    this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel4");
                    this._IdPrdClasseVarianteNivel4 = value;
                    // This level's changed notification completes after assignment, so a handler
                    // reading all four levels sees this one already updated.
                    this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel4");
                }
            }
        }

        /// <summary>
        /// Required non-nullable int, so DataContractSerializer rejects input that omits it, and 0
        /// is written when unset because EmitDefaultValue = true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdPrdGrupoMercadologico1", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Prd Grupo Mercadologico1", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
        public int IdPrdGrupoMercadologico1
        {
            get
            {
                return this._IdPrdGrupoMercadologico1;
            }
            set
            {
                // Being non-nullable, the field can never hold null. Its default until assigned is
                // 0, and assigning 0 to a fresh instance is a no-op by this guard.
                if ((this._IdPrdGrupoMercadologico1 != value))
                {
                    base.ValidateProperty("IdPrdGrupoMercadologico1", value);
                    this.RaiseDataMemberChanging("IdPrdGrupoMercadologico1");
                    this._IdPrdGrupoMercadologico1 = value;
                    // Raised after the new value is stored, matching the order used by every other
                    // property here.
                    this.RaiseDataMemberChanged("IdPrdGrupoMercadologico1");
                }
            }
        }

        /// <summary>
        /// Nullable int with no lookup path: its FilterDataKey and EdmKey are both the literal "0",
        /// unlike the lookup-backed keys.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdSku", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<int> IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // Null to 15 passes the guard; 15 to 15 does not.
                if ((this._IdSku != value))
                {
                    base.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    // The name passed here must stay identical to the one used in the changing
                    // call and in validation.
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Required short status key: the serializer rejects input without it, and its default 0 is
        /// emitted when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Status", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_STATUS.ID_STATUS];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_STATUS.ID_STATUS")]
        public short IdStatus
        {
            get
            {
                return this._IdStatus;
            }
            set
            {
                // Values are limited by the short type; the guard compares plain shorts, so there
                // is no null case.
                if ((this._IdStatus != value))
                {
                    base.ValidateProperty("IdStatus", value);
                    this.RaiseDataMemberChanging("IdStatus");
                    this._IdStatus = value;
                    // Notifies after storing, so bound displays refresh with the new status.
                    this.RaiseDataMemberChanged("IdStatus");
                }
            }
        }

        /// <summary>
        /// Nullable short lookup key with Display Order 1, optional in serialized input.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = default(bool), Name = "IdUnidadeMedida", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Unidade Medida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        public System.Nullable<short> IdUnidadeMedida
        {
            get
            {
                return this._IdUnidadeMedida;
            }
            set
            {
                // Lifted comparison again: only a real difference, counting null as a distinct
                // value, triggers the sequence.
                if ((this._IdUnidadeMedida != value))
                {
                    base.ValidateProperty("IdUnidadeMedida", value);
                    this.RaiseDataMemberChanging("IdUnidadeMedida");
                    this._IdUnidadeMedida = value;
                    // Completes the change; handlers see the stored new value.
                    this.RaiseDataMemberChanged("IdUnidadeMedida");
                }
            }
        }

        /// <summary>
        /// Required bool rendered as a CheckBox according to its FunctionalPoint string. Its
        /// default false is still serialized because EmitDefaultValue = true, so readers always
        /// receive an explicit value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Only a real toggle runs the sequence: false to true or true to false. Assigning
                // true when already true does nothing.
                if ((this._Inativo != value))
                {
                    // A validation failure leaves the flag at its previous state with no
                    // notification raised.
                    base.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    // The last step of the shared order; listeners reading Inativo now see the
                    // toggled value.
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
    }
}
