/*
 * Represents a single row keyed on ID_PRD_MERCADOLOGICO_NIVEL, joined to PRD_MERCADOLOGICO_GRUPO
 * for the group description, as a bindable entity with no child collections. Each data property
 * setter ignores an unchanged value; otherwise it validates, raises a changing notice, stores the
 * value and raises a changed notice, in that order. A separate temporary key is filled lazily from
 * the real key. CreateMetaDataMaps extends the base metadata with property-to-column maps that
 * link these properties to the PRD_MERCADOLOGICO_NIVEL set, plus a foreign key into the group set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    /// <summary>
    /// The view is declared with IsUpdatable = false even though several properties carry
    /// Editable(true). The FunctionalPoint string names IdPrdMercadologicoNivel as
    /// TemporaryKeyName, which is the value TemporaryIdPrdMercadologicoNivel copies when it is
    /// empty.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional" )]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdMercadologicoNivel];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdMercadologicoNivel];ReadOnly[false];Entities[PRD_MERCADOLOGICO_NIVEL:IdPrdMercadologicoNivel|PRD_MERCADOLOGICO_GRUPO:IdPrdGrupoMercadologico];SubQueryInfo[];EdmEntityName[PRD_MERCADOLOGICO_NIVEL];EntityRelations[PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContract(IsReference = false, Name = "PrdMercadologicoNivel")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel")]
    public class PrdMercadologicoNivel : Entity
    {
        /// <summary>
        /// Read through the joined group table, as its EdmKey path shows. BeltaroStringLength caps
        /// it at 60 characters.
        /// </summary>
        private string _DescPrdGrupoMercadologico;
        private int _IdAtributoDefinicao;
        private int _IdPrdGrupoMercadologico;
        private int _IdPrdMercadologicoNivel;
        /// <summary>
        /// A byte, so only 0 to 255 fit, which matches the Precision[3:0] declared on its property.
        /// </summary>
        private byte _NivelMercadologico;
        /// <summary>
        /// Starts at 0 and is only set from the real key inside the getter, or by an explicit
        /// assignment.
        /// </summary>
        private int _TemporaryIdPrdMercadologicoNivel;

        public PrdMercadologicoNivel()
        {
        }

        public virtual List<object> GetFlatEntities()
        {
            // The result always holds exactly one element, this instance, because the entity has
            // no detail collections to flatten.
            List<object> AllEntitys = new List<object> { this };
            return AllEntitys;
        }
        
        /// <summary>
        /// Empty because there are no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails() 
        {
        }

        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "DescPrdGrupoMercadologico", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Desc Prd Grupo Mercadologico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO")]
        public string DescPrdGrupoMercadologico
        {
            get { return _DescPrdGrupoMercadologico; }
            set
            {
                // The string != operator compares content. Assigning an equal string therefore
                // skips validation and raises no notifications.
                if (_DescPrdGrupoMercadologico != value)
                {
                    // The order is validate, then announce changing, then store, then announce
                    // changed. Handlers for the changed notice see the new value, and handlers for
                    // the changing notice still see the old one.
                    ValidateProperty("DescPrdGrupoMercadologico", value);
                    RaiseDataMemberChanging("DescPrdGrupoMercadologico");
                    _DescPrdGrupoMercadologico = value;
                    RaiseDataMemberChanged("DescPrdGrupoMercadologico");
                }
            }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Atributo Definicao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao
        {
            get { return _IdAtributoDefinicao; }
            set
            {
                if (_IdAtributoDefinicao != value)
                {
                    // The same guard-validate-notify sequence as the other setters. A repeated int
                    // value such as 12 assigned twice is ignored the second time.
                    ValidateProperty("IdAtributoDefinicao", value);
                    RaiseDataMemberChanging("IdAtributoDefinicao");
                    _IdAtributoDefinicao = value;
                    RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdPrdGrupoMercadologico", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Grupo Mercadologico", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
        public int IdPrdGrupoMercadologico
        {
            get { return _IdPrdGrupoMercadologico; }
            set
            {
                if (_IdPrdGrupoMercadologico != value)
                {
                    // This is the only property that CreateMetaDataMaps marks as a foreign key,
                    // and it maps to the group set rather than to this set.
                    ValidateProperty("IdPrdGrupoMercadologico", value);
                    RaiseDataMemberChanging("IdPrdGrupoMercadologico");
                    _IdPrdGrupoMercadologico = value;
                    RaiseDataMemberChanged("IdPrdGrupoMercadologico");
                }
            }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdPrdMercadologicoNivel", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Mercadologico Nivel", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL")]
        public int IdPrdMercadologicoNivel
        {
            get { return _IdPrdMercadologicoNivel; }
            set
            {
                if (_IdPrdMercadologicoNivel != value)
                {
                    // This is the entity's key, marked with the Key attribute and declared
                    // IsAutomaticSequency[true]. Changing it does not update the temporary key
                    // once that key has been cached.
                    ValidateProperty("IdPrdMercadologicoNivel", value);
                    RaiseDataMemberChanging("IdPrdMercadologicoNivel");
                    _IdPrdMercadologicoNivel = value;
                    RaiseDataMemberChanged("IdPrdMercadologicoNivel");
                }
            }
        }

        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "NivelMercadologico", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Nivel Mercadologico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO")]
        public byte NivelMercadologico
        {
            get { return _NivelMercadologico; }
            set
            {
                if (_NivelMercadologico != value)
                {
                    // Because this compares bytes, setting 3 when the value is already 3 triggers
                    // nothing.
                    ValidateProperty("NivelMercadologico", value);
                    RaiseDataMemberChanging("NivelMercadologico");
                    _NivelMercadologico = value;
                    RaiseDataMemberChanged("NivelMercadologico");
                }
            }
        }

        /// <summary>
        /// Unlike the other data members it is not IsRequired, and AutoGenerateField = false keeps
        /// it out of generated field layouts.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "TemporaryIdPrdMercadologicoNivel", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Mercadologico Nivel (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdPrdMercadologicoNivel
        {
            get
            {
                // Seeds the field from the real key on read. For example, with
                // IdPrdMercadologicoNivel = 57 and the field still empty, the first read stores
                // and returns 57. Later reads keep returning 57 even if the key changes.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdPrdMercadologicoNivel))
                    _TemporaryIdPrdMercadologicoNivel = _IdPrdMercadologicoNivel;
                return _TemporaryIdPrdMercadologicoNivel;
            }
            set
            {
                // Unlike the data properties, this setter neither validates nor raises change
                // notifications.
                if (_TemporaryIdPrdMercadologicoNivel != value)
                    _TemporaryIdPrdMercadologicoNivel = value;
            }
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The same name is used both to find an existing entry and to tag each plain property
            // map, so all of those must agree.
            const string entitySetName = "BeltaroOperacional.PRD_MERCADOLOGICO_NIVEL";

            // Starts from whatever maps the base entity builds, so any maps added here are
            // appended to that list rather than replacing it.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // Reuses the entry for this set if the base already produced one, so the set is not
            // registered twice in the returned list.
            EdmEntityMetaData metaData = maps.Where(e => e.QualifiedEntitySetName == entitySetName).FirstOrDefault();
            if (metaData == null)
            {
                // A new entry ties the set name to the PRD_MERCADOLOGICO_NIVEL model type, with
                // CheckExistence turned off.
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_MERCADOLOGICO_NIVEL),
                    QualifiedEntitySetName = entitySetName
                };
                maps.Add(metaData);
            }

            // Each map pairs a Source property on this class with a Target column. This one and
            // the next are plain, updatable, non-key columns.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO", Source = "NivelMercadologico", Target = "NIVEL_MERCADOLOGICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "PRD_MERCADOLOGICO_NIVEL" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_MERCADOLOGICO_NIVEL.ID_ATRIBUTO_DEFINICAO", Source = "IdAtributoDefinicao", Target = "ID_ATRIBUTO_DEFINICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "PRD_MERCADOLOGICO_NIVEL" });
            // The only map flagged IsKey. It links the key property to ID_PRD_MERCADOLOGICO_NIVEL.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL", Source = "IdPrdMercadologicoNivel", Target = "ID_PRD_MERCADOLOGICO_NIVEL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "PRD_MERCADOLOGICO_NIVEL" });
            // This map is tagged with the group set's name and relation, and IsFK is true, so
            // IdPrdGrupoMercadologico is tied to the group table's key column.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO", Source = "IdPrdGrupoMercadologico", Target = "ID_PRD_GRUPO_MERCADOLOGICO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_MERCADOLOGICO_GRUPO", RelationPropertyName = "PRD_MERCADOLOGICO_GRUPO" });
            // DescPrdGrupoMercadologico gets no map here, so this method gives it no column
            // target.
            return maps;
        }
    }
}
