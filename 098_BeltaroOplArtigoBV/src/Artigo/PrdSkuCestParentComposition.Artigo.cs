/*
 * Holds a set of classification identifiers, including class, class variant, grade, IdGpecon,
 * brand attribute and several attribute-definition ids, as one serializable entity whose fields
 * are read and written through properties. Every property wraps a backing field and runs the same
 * setter sequence: compare with the stored value, validate the incoming value, raise the changing
 * notice, store, then raise the changed notice. The attributes on each property give its
 * serialized name and XML attribute form, a display label and order, and a metadata string. Most
 * of those metadata strings carry a filter path that begins at PRD_SKU_CEST and runs through
 * PRD_ARTIGO.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    public partial class PrdSkuCestParentComposition : Entity
    {
        #region DataMemberes
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = @"IdAtributoDefinicaoGrade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Atributo Definicao",Description="",Order=5, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        public Nullable<System.Int32> IdAtributoDefinicaoGrade
        {
            // Null here means no attribute definition is linked to the grade. The metadata marks
            // the column IsNull[true], so callers must handle a missing value.
            get
            {
                return this._IdAtributoDefinicaoGrade;
            }
            set
            {
                // The lifted != on Nullable<int> treats null against null as equal, so that case
                // skips the block. Null against 7, or 7 against 8, counts as different and runs
                // it. Because equal writes are skipped, validation and both notices fire only when
                // the value really changes.
                if (this._IdAtributoDefinicaoGrade != value)
                {
                    // Validation runs on the incoming value before any notice or write. If it
                    // rejects the value by throwing, the field keeps its old value and no listener
                    // hears of an attempted change.
                    this.ValidateProperty("IdAtributoDefinicaoGrade", value);
                    // The changing notice goes out while the field still holds the old value, so
                    // anything reacting to it can still read the prior state.
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoGrade");
                    this._IdAtributoDefinicaoGrade = value;
                    // The changed notice follows the store, so a listener that reads the property
                    // during this notice already sees the new value.
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoGrade");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = @"IdAtributoDefinicaoValor1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Atributo Definicao1",Description="",Order=5, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        public Nullable<System.Int32> IdAtributoDefinicaoValor1
        {
            // Returns the attribute-definition id reached through the level-one variant.
            // IdPrdClasseVarianteNivel1 below points at the same variant level.
            get
            {
                return this._IdAtributoDefinicaoValor1;
            }
            set
            {
                // Assigning null over a stored 12 counts as a change. Clearing the id therefore
                // still validates and raises both notices.
                if (this._IdAtributoDefinicaoValor1 != value)
                {
                    // The literal passed to ValidateProperty and to both notices must match the
                    // property name exactly. A mismatch would validate or announce a different
                    // member than the one being written.
                    this.ValidateProperty("IdAtributoDefinicaoValor1", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor1");
                    this._IdAtributoDefinicaoValor1 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor1");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = @"IdAtributoDefinicaoValor2", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Atributo Definicao1",Description="",Order=5, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        public Nullable<System.Int32> IdAtributoDefinicaoValor2
        {
            // EmitDefaultValue=true means a null value is still written out when the entity is
            // serialized, not dropped from the payload.
            get
            {
                return this._IdAtributoDefinicaoValor2;
            }
            set
            {
                // Setting 3 when 3 is already stored leaves the entity untouched: no validation
                // runs, no notice is raised and nothing is written.
                if (this._IdAtributoDefinicaoValor2 != value)
                {
                    this.ValidateProperty("IdAtributoDefinicaoValor2", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor2");
                    // The store sits between the two notices. Reordering it would make the
                    // changing notice see the new value or the changed notice see the old one.
                    this._IdAtributoDefinicaoValor2 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor2");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = @"IdAtributoDefinicaoValor3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Atributo Definicao1",Description="",Order=5, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        public Nullable<System.Int32> IdAtributoDefinicaoValor3
        {
            // Returns the attribute-definition id reached through the level-three variant, or null
            // when none is set.
            get
            {
                return this._IdAtributoDefinicaoValor3;
            }
            set
            {
                // The guard compares against the current field rather than a snapshot, so repeated
                // identical assignments are cheap no-ops.
                if (this._IdAtributoDefinicaoValor3 != value)
                {
                    this.ValidateProperty("IdAtributoDefinicaoValor3", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor3");
                    this._IdAtributoDefinicaoValor3 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor3");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = @"IdAtributoDefinicaoValor4", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Atributo Definicao1",Description="",Order=5, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        public Nullable<System.Int32> IdAtributoDefinicaoValor4
        {
            // Returns the attribute-definition id reached through the level-four variant. Its
            // metadata string differs from the other three levels in its IsEditable entry, while
            // EditableAttribute still allows edits.
            get
            {
                return this._IdAtributoDefinicaoValor4;
            }
            set
            {
                // A change from 5 to null passes this guard and goes through the full validate,
                // notify and store sequence.
                if (this._IdAtributoDefinicaoValor4 != value)
                {
                    this.ValidateProperty("IdAtributoDefinicaoValor4", value);
                    this.RaiseDataMemberChanging("IdAtributoDefinicaoValor4");
                    this._IdAtributoDefinicaoValor4 = value;
                    this.RaiseDataMemberChanged("IdAtributoDefinicaoValor4");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name = @"IdClasse", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Classe",Description="",Order=3, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.PRD_CLASSE.ID_CLASSE")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE.ID_CLASSE];IsMeasure[false]")]
        public System.Int16 IdClasse
        {
            // IdClasse is a non-nullable short, so an entity that was never assigned reads 0, not
            // null. IsRequired=true on its DataMember makes data-contract deserialization expect
            // this member in incoming data.
            get
            {
                return this._IdClasse;
            }
            set
            {
                // Plain short comparison with no null case. Writing 0 to a fresh instance matches
                // the default 0 and does nothing.
                if (this._IdClasse != value)
                {
                    // The value is boxed to object for validation, so ValidateProperty receives a
                    // short, not an int.
                    this.ValidateProperty("IdClasse", value);
                    this.RaiseDataMemberChanging("IdClasse");
                    this._IdClasse = value;
                    this.RaiseDataMemberChanged("IdClasse");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired=true, Name = @"IdClasseVariante", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Classe Variante",Description="",Order=2, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_VARIANTE_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE];IsMeasure[false]")]
        public System.Int32 IdClasseVariante
        {
            // IdClasseVariante is a required, non-nullable int whose default is 0. Its display
            // order of 2 places it ahead of IdClasse, which has order 3, in generated layouts.
            get
            {
                return this._IdClasseVariante;
            }
            set
            {
                // Moving from 0 to 150 passes this guard, while a second assignment of 150 stops
                // here.
                if (this._IdClasseVariante != value)
                {
                    // Validation must stay ahead of RaiseDataMemberChanging. Otherwise listeners
                    // would be told of a change that validation later refuses.
                    this.ValidateProperty("IdClasseVariante", value);
                    this.RaiseDataMemberChanging("IdClasseVariante");
                    this._IdClasseVariante = value;
                    this.RaiseDataMemberChanged("IdClasseVariante");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = @"IdFinalidadeSKU", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código de Finalidade",Description="",Order=0, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"0")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_FINALIDADE_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        public Nullable<System.Int16> IdFinalidadeSKU
        {
            // IdFinalidadeSKU is a nullable short. Its display order of 0 is the lowest in the
            // class, so layouts that sort by Order put it first. Its EdmKey and filter key are
            // both 0 rather than a column path.
            get
            {
                return this._IdFinalidadeSKU;
            }
            set
            {
                // A nullable short compares by value and null-state together, so null to 0 counts
                // as a change even though 0 is the type's default.
                if (this._IdFinalidadeSKU != value)
                {
                    this.ValidateProperty("IdFinalidadeSKU", value);
                    this.RaiseDataMemberChanging("IdFinalidadeSKU");
                    this._IdFinalidadeSKU = value;
                    this.RaiseDataMemberChanged("IdFinalidadeSKU");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = @"IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Grupo Econômico",Description="",Order=3, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        public Nullable<System.Int32> IdGpecon
        {
            // Returns the IdGpecon id shown under the label "Grupo Econômico". Null means no group
            // is set, as the metadata allows nulls.
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Only a different value gets past here. Reassigning the current id, including
                // null over null, raises no events.
                if (this._IdGpecon != value)
                {
                    // The name string ties validation to this property's own attributes and rules,
                    // so it must stay in step with the property name.
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = @"IdGrade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Grade",Description="",Order=2, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.PRD_GRADE.ID_GRADE")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_GRADE_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_GRADE.ID_GRADE];IsMeasure[false]")]
        public Nullable<System.Int32> IdGrade
        {
            // IdGrade holds the grade id, and IdAtributoDefinicaoGrade at the top of the class is
            // reached through the same grade path. The metadata names a bracketed default token
            // for it.
            get
            {
                return this._IdGrade;
            }
            set
            {
                // Setting 40 over null, or null over 40, runs the full sequence. Setting 40 over
                // 40 does not.
                if (this._IdGrade != value)
                {
                    this.ValidateProperty("IdGrade", value);
                    this.RaiseDataMemberChanging("IdGrade");
                    // The field changes only after validation and the changing notice have both
                    // completed.
                    this._IdGrade = value;
                    this.RaiseDataMemberChanged("IdGrade");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = @"IdMarcaFabricanteAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Marca Fabricante Atributo",Description="",Order=1, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MARCA_FABRICANTE.ID_MARCA_FABRICANTE_ATRIBUTO];IsMeasure[false]")]
        public Nullable<System.Int32> IdMarcaFabricanteAtributo
        {
            // Returns the brand attribute id held by this entity. It is nullable, and its display
            // order is 1.
            get
            {
                return this._IdMarcaFabricanteAtributo;
            }
            set
            {
                // Equal values, including two nulls, skip the block, so data binding that writes
                // back the value it just read raises no events.
                if (this._IdMarcaFabricanteAtributo != value)
                {
                    this.ValidateProperty("IdMarcaFabricanteAtributo", value);
                    this.RaiseDataMemberChanging("IdMarcaFabricanteAtributo");
                    this._IdMarcaFabricanteAtributo = value;
                    // After this notice the field holds the new id. Any code reacting to it reads
                    // the updated state.
                    this.RaiseDataMemberChanged("IdMarcaFabricanteAtributo");
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(Name = @"IdPrdClasseVarianteNivel1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Prd Classe Variante Nivel",Description="",Order=1, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.ID_PRD_CLASSE_VARIANTE_NIVEL")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.ID_PRD_CLASSE_VARIANTE_NIVEL];IsMeasure[false]")]
        public Nullable<System.Int32> IdPrdClasseVarianteNivel1
        {
            // Returns the level-one variant id. It shares the PRD_CLASSE_VARIANTE_NIVEL1 path with
            // IdAtributoDefinicaoValor1, which holds the attribute-definition id reached through
            // that level.
            get
            {
                return this._IdPrdClasseVarianteNivel1;
            }
            set
            {
                // A change from 9 to 10, or from null to 10, passes this guard. An unchanged value
                // leaves the entity and its listeners untouched.
                if (this._IdPrdClasseVarianteNivel1 != value)
                {
                    // This follows the same order as every setter in the class: validate first,
                    // then announce, store and announce completion. Keeping that order keeps
                    // rejected values out of the field.
                    this.ValidateProperty("IdPrdClasseVarianteNivel1", value);
                    this.RaiseDataMemberChanging("IdPrdClasseVarianteNivel1");
                    this._IdPrdClasseVarianteNivel1 = value;
                    this.RaiseDataMemberChanged("IdPrdClasseVarianteNivel1");
                }
            }
        }
        #endregion
    }
}
