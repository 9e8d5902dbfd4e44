/*
 * Describes one PRM_PROMOCAO_HIERARQUIA row for the Beltaro data layer. The row has its own key
 * plus two foreign keys, and both point at PRM_PROMOCAO; the PROMOCAO_EXCLUIDA and
 * PROMOCAO_HIERARQUIA relations tell them apart. The class is exported through MEF as object under
 * its full name and is serialized by data contract and as XML attributes. Each key setter ignores
 * an unchanged value, validates the new one, then wraps the assignment in changing and changed
 * notifications. CreateMetaDataMaps ties the property names to columns for the Edm layer, and the
 * temporary key lazily copies the primary key.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    /// <summary>
    /// Representa a classe <b>PrmPromocaoHierarquia</b>.
    /// </summary>

    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHierarquia")]
    [BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_HIERARQUIA.ID_PRM_PROMOCAO_HIERARQUIA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(Name = "PrmPromocaoHierarquia", IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoHierarquia];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrmPromocaoHierarquia];ReadOnly[false];Entities[PRM_PROMOCAO_HIERARQUIA:IdPrmPromocaoHierarquia|PRM_PROMOCAO:IdPromocaoExcluida|PRM_PROMOCAO:IdPromocaoHierarquica];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_HIERARQUIA];EntityRelations[PROMOCAO_HIERARQUIA(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#PROMOCAO_EXCLUIDA(PRM_PROMOCAO)];EdmParentEntityName[];IsIQueryable[true]")]
    public class PrmPromocaoHierarquia : Beltaro.Data.Entity
    {

        private int _IdPrmPromocaoHierarquia;
        private int _IdPromocaoExcluida;
        private int _IdPromocaoHierarquica;
        /// <summary>
        /// Backs TemporaryIdPrmPromocaoHierarquia. It is set without validation or notifications,
        /// and that property's getter fills it from _IdPrmPromocaoHierarquia.
        /// </summary>
        private int _TemporaryIdPrmPromocaoHierarquia;



        /// <summary>
        /// Returns the entity itself and relationships recursive.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The list holds exactly one item, this instance. No related PRM_PROMOCAO entities are
            // added, so callers walking the result see only this row.
            List<object> entities = new List<object>();
            entities.Add(this);

            return entities;
        }






        /// <summary>
        /// Reset detail collection so it can be populated again if needed.
        /// </summary>
        public virtual void ResetDetails()
        {
        }


        /// <summary>
        /// Get/Set para o campo: <b>Id Prm Promocao Hierarquia</b>.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HIERARQUIA.ID_PRM_PROMOCAO_HIERARQUIA")]
        [DataMember(IsRequired = true, Name = "IdPrmPromocaoHierarquia", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Prm Promocao Hierarquia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HIERARQUIA.ID_PRM_PROMOCAO_HIERARQUIA];IsMeasure[false]")]
        public int IdPrmPromocaoHierarquia
        {
            get
            {
                return _IdPrmPromocaoHierarquia;
            }
            set
            {
                // Assigning the current value does nothing: no validation runs and neither
                // notification fires.
                if (_IdPrmPromocaoHierarquia != value)
                {
                    // Validation comes first, so if ValidateProperty throws, the field keeps its
                    // old value and neither the changing nor the changed notification is raised.
                    ValidateProperty("IdPrmPromocaoHierarquia", value);

                    // Changing fires while the field still holds the old value, and changed fires
                    // after the assignment. Listeners on each side therefore see the old value and
                    // the new value respectively.
                    RaiseDataMemberChanging("IdPrmPromocaoHierarquia");
                    _IdPrmPromocaoHierarquia = value;

                    RaiseDataMemberChanged("IdPrmPromocaoHierarquia");
                }
            }
        }




        /// <summary>
        /// Get/Set para o campo: <b>Id Promocao Excluida</b>.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HIERARQUIA.PROMOCAO_EXCLUIDA.ID_PROMOCAO")]
        [DataMember(IsRequired = true, Name = "IdPromocaoExcluida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao Excluida", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HIERARQUIA.PROMOCAO_EXCLUIDA.ID_PROMOCAO];IsMeasure[false]")]
        public int IdPromocaoExcluida
        {
            get
            {
                return _IdPromocaoExcluida;
            }
            set
            {
                if (_IdPromocaoExcluida != value)
                {
                    // Same guarded order as the primary key setter. The names passed here are
                    // plain strings, as is the Source 'IdPromocaoExcluida' in CreateMetaDataMaps,
                    // so renaming the property updates none of them.
                    ValidateProperty("IdPromocaoExcluida", value);

                    RaiseDataMemberChanging("IdPromocaoExcluida");
                    _IdPromocaoExcluida = value;

                    RaiseDataMemberChanged("IdPromocaoExcluida");
                }
            }
        }




        /// <summary>
        /// Get/Set para o campo: <b>Id Promocao Hierarquica</b>.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HIERARQUIA.PROMOCAO_HIERARQUIA.ID_PROMOCAO")]
        [DataMember(IsRequired = true, Name = "IdPromocaoHierarquica", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao Hierarquica", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HIERARQUIA.PROMOCAO_HIERARQUIA.ID_PROMOCAO];IsMeasure[false]")]
        public int IdPromocaoHierarquica
        {
            get
            {
                return _IdPromocaoHierarquica;
            }
            set
            {
                if (_IdPromocaoHierarquica != value)
                {
                    // Same validate, changing, assign, changed order as the other setters. It is
                    // keyed by the string 'IdPromocaoHierarquica', which also appears as the
                    // Source of its map entry.
                    ValidateProperty("IdPromocaoHierarquica", value);

                    RaiseDataMemberChanging("IdPromocaoHierarquica");
                    _IdPromocaoHierarquica = value;

                    RaiseDataMemberChanged("IdPromocaoHierarquica");
                }
            }
        }




        /// <summary>
        /// Temporary Key for the Id Prm Promocao Hierarquia.
        /// </summary>
        [DataMember(Name = "TemporaryIdPrmPromocaoHierarquia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Prm Promocao Hierarquia (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "")]
        public int TemporaryIdPrmPromocaoHierarquia
        {
            get
            {
                // While IsNullOrEmpty reports the temporary field as empty, reading it copies the
                // current primary key in and stores it. Once a non-empty value is stored, later
                // changes to IdPrmPromocaoHierarquia no longer show up here.
                if (_TemporaryIdPrmPromocaoHierarquia.IsNullOrEmpty())
                    _TemporaryIdPrmPromocaoHierarquia = _IdPrmPromocaoHierarquia;

                return _TemporaryIdPrmPromocaoHierarquia;
            }
            set
            {
                // Unlike the data properties, this setter neither validates nor raises
                // notifications; the comparison only skips a redundant write.
                if (_TemporaryIdPrmPromocaoHierarquia != value)
                {
                    _TemporaryIdPrmPromocaoHierarquia = value;
                }
            }
        }





        /// <summary>
        /// Create all map metadata of the entity and his relationships.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps built by the base class, so any maps it already returns are
            // kept and extended rather than replaced.
            List<EdmEntityMetaData> entityMaps = base.CreateMetaDataMaps();

            // Looks the entity map up by its qualified set name. This string must match the one
            // used when creating the map below, or a second map for the same set would be added.
            EdmEntityMetaData entityMap = entityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRM_PROMOCAO_HIERARQUIA").FirstOrDefault();
            if (entityMap == null)
            {
                // Created only when the base list has no map for this set, and appended so that
                // the returned list includes it.
                entityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.PRM_PROMOCAO_HIERARQUIA), QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_HIERARQUIA" };
                entityMaps.Add(entityMap);
            }

            // Source is this class's property name and Target is the column. This entry is the
            // only one flagged IsKey, matching the [Key] attribute on IdPrmPromocaoHierarquia.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HIERARQUIA.ID_PRM_PROMOCAO_HIERARQUIA", Source = "IdPrmPromocaoHierarquia", Target = "ID_PRM_PROMOCAO_HIERARQUIA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_HIERARQUIA", RelationPropertyName = "PRM_PROMOCAO_HIERARQUIA" });
            // Both foreign key entries target the same column, ID_PROMOCAO of
            // BeltaroOperacional.PRM_PROMOCAO. Only EdmKey and RelationPropertyName (here
            // PROMOCAO_EXCLUIDA) tell them apart, so those two values must stay distinct.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HIERARQUIA.PROMOCAO_EXCLUIDA.ID_PROMOCAO", Source = "IdPromocaoExcluida", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PROMOCAO_EXCLUIDA" });
            // Second link to PRM_PROMOCAO, through the PROMOCAO_HIERARQUIA relation, fed from
            // IdPromocaoHierarquica.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HIERARQUIA.PROMOCAO_HIERARQUIA.ID_PROMOCAO", Source = "IdPromocaoHierarquica", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PROMOCAO_HIERARQUIA" });

            // Returns the same list the base produced, which now holds this entity's map with
            // three more property entries.
            return entityMaps;
        }


    }
}
