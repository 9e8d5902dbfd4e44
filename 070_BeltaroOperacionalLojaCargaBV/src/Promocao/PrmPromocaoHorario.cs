/*
 * Describes one PRM_PROMOCAO_HORARIO row for the Beltaro data layer. The row holds a byte day
 * value, a start DateTime, an end DateTime and a foreign key to PRM_PROMOCAO, under its own key
 * IdPromocaoHorario. The class is exported through MEF as object under its full name and is
 * serialized by data contract and as XML attributes. Every data setter skips an unchanged value,
 * validates the new one, then wraps the assignment in changing and changed notifications.
 * CreateMetaDataMaps maps the five properties to their columns for the Edm layer, and the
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
    /// Representa a classe <b>PrmPromocaoHorario</b>.
    /// </summary>

    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario")]
    [BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(Name = "PrmPromocaoHorario", IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoHorario];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoHorario];ReadOnly[false];Entities[PRM_PROMOCAO_HORARIO:IdPromocaoHorario|PRM_PROMOCAO:IdPromocao];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_HORARIO];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
    public class PrmPromocaoHorario : Beltaro.Data.Entity
    {

        /// <summary>
        /// A byte, so the day value is limited to 0 through 255; the declared column precision is
        /// three digits.
        /// </summary>
        private byte _DiaPromocao;
        /// <summary>
        /// HoraFim and HoraInicio are set independently; no code in this class relates one to the
        /// other.
        /// </summary>
        private DateTime _HoraFim;
        private DateTime _HoraInicio;
        private int _IdPromocao;
        private int _IdPromocaoHorario;
        /// <summary>
        /// Backs TemporaryIdPromocaoHorario. That property's getter fills it from
        /// _IdPromocaoHorario while it is reported empty.
        /// </summary>
        private int _TemporaryIdPromocaoHorario;



        /// <summary>
        /// Returns the entity itself and relationships recursive.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // Returns a one-item list containing only this instance; the PRM_PROMOCAO row
            // referenced by IdPromocao is not added.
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
        /// Get/Set para o campo: <b>Dia Promocao</b>.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HORARIO.DIA_PROMOCAO")]
        [DataMember(IsRequired = true, Name = "DiaPromocao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Dia Promocao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HORARIO.DIA_PROMOCAO];IsMeasure[false]")]
        public byte DiaPromocao
        {
            get
            {
                return _DiaPromocao;
            }
            set
            {
                // An equal value returns at once, with no validation and no notifications.
                if (_DiaPromocao != value)
                {
                    // ValidateProperty runs before the changing notification. If it throws,
                    // _DiaPromocao keeps its old value and nothing is raised.
                    ValidateProperty("DiaPromocao", value);

                    // The changing and changed notifications bracket the assignment. Handlers of
                    // the first still read the old day, and handlers of the second read the new
                    // one.
                    RaiseDataMemberChanging("DiaPromocao");
                    _DiaPromocao = value;

                    RaiseDataMemberChanged("DiaPromocao");
                }
            }
        }




        /// <summary>
        /// Get/Set para o campo: <b>Hora Fim</b>.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HORARIO.HORA_FIM")]
        [DataMember(IsRequired = true, Name = "HoraFim", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Hora Fim", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HORARIO.HORA_FIM];IsMeasure[false]")]
        public DateTime HoraFim
        {
            get
            {
                return _HoraFim;
            }
            set
            {
                // DateTime inequality compares ticks only. A value that differs from the stored
                // one just in Kind (Local, Utc, Unspecified) counts as unchanged and is not
                // stored.
                if (_HoraFim != value)
                {
                    // Same validate-before-notify order as DiaPromocao: a throwing validation
                    // leaves _HoraFim untouched.
                    ValidateProperty("HoraFim", value);

                    RaiseDataMemberChanging("HoraFim");
                    _HoraFim = value;

                    RaiseDataMemberChanged("HoraFim");
                }
            }
        }




        /// <summary>
        /// Get/Set para o campo: <b>Hora Inicio</b>.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HORARIO.HORA_INICIO")]
        [DataMember(IsRequired = true, Name = "HoraInicio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Hora Inicio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HORARIO.HORA_INICIO];IsMeasure[false]")]
        public DateTime HoraInicio
        {
            get
            {
                return _HoraInicio;
            }
            set
            {
                // As with HoraFim, a new start time that matches the stored ticks is ignored, even
                // if its Kind differs.
                if (_HoraInicio != value)
                {
                    ValidateProperty("HoraInicio", value);

                    RaiseDataMemberChanging("HoraInicio");
                    _HoraInicio = value;

                    RaiseDataMemberChanged("HoraInicio");
                }
            }
        }




        /// <summary>
        /// Get/Set para o campo: <b>Id Promocao</b>.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_PROMOCAO")]
        [DataMember(IsRequired = true, Name = "IdPromocao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
        public int IdPromocao
        {
            get
            {
                return _IdPromocao;
            }
            set
            {
                // The foreign key to PRM_PROMOCAO follows the same validate, changing, assign,
                // changed order. Its name string reappears as the Source 'IdPromocao' in
                // CreateMetaDataMaps, and neither string follows a rename.
                if (_IdPromocao != value)
                {
                    ValidateProperty("IdPromocao", value);

                    RaiseDataMemberChanging("IdPromocao");
                    _IdPromocao = value;

                    RaiseDataMemberChanged("IdPromocao");
                }
            }
        }




        /// <summary>
        /// Get/Set para o campo: <b>Id Promocao Horario</b>.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO")]
        [DataMember(IsRequired = true, Name = "IdPromocaoHorario", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao Horario", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO];IsMeasure[false]")]
        public int IdPromocaoHorario
        {
            get
            {
                return _IdPromocaoHorario;
            }
            set
            {
                // Primary key setter, also guarded. Changing the key after
                // TemporaryIdPromocaoHorario has stored a non-empty copy leaves that temporary
                // value behind.
                if (_IdPromocaoHorario != value)
                {
                    ValidateProperty("IdPromocaoHorario", value);

                    RaiseDataMemberChanging("IdPromocaoHorario");
                    _IdPromocaoHorario = value;

                    RaiseDataMemberChanged("IdPromocaoHorario");
                }
            }
        }




        /// <summary>
        /// Temporary Key for the Id Promocao Horario.
        /// </summary>
        [DataMember(Name = "TemporaryIdPromocaoHorario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao Horario (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "")]
        public int TemporaryIdPromocaoHorario
        {
            get
            {
                // While IsNullOrEmpty reports the temporary field as empty, each read copies the
                // current IdPromocaoHorario into it. Once a non-empty value is stored, reads
                // return it even if the primary key changes later.
                if (_TemporaryIdPromocaoHorario.IsNullOrEmpty())
                    _TemporaryIdPromocaoHorario = _IdPromocaoHorario;

                return _TemporaryIdPromocaoHorario;
            }
            set
            {
                // No validation or notification here; the check only avoids rewriting the same
                // value.
                if (_TemporaryIdPromocaoHorario != value)
                {
                    _TemporaryIdPromocaoHorario = value;
                }
            }
        }





        /// <summary>
        /// Create all map metadata of the entity and his relationships.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Builds on the base class's list, so its maps are kept; this method only locates or
            // adds this entity's map and appends entries to it.
            List<EdmEntityMetaData> entityMaps = base.CreateMetaDataMaps();

            // Lookup is by qualified set name. If this string differed from the one used below,
            // every call would add a new map instead of extending the existing one.
            EdmEntityMetaData entityMap = entityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRM_PROMOCAO_HORARIO").FirstOrDefault();
            if (entityMap == null)
            {
                // Created only when the base result lacks a map for this set, with CheckExistence
                // false and the entity type Beltaro.Operacional.BM.PRM_PROMOCAO_HORARIO.
                entityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.PRM_PROMOCAO_HORARIO), QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_HORARIO" };
                entityMaps.Add(entityMap);
            }

            // Plain columns: Source names a property of this class and Target names its column.
            // These three entries leave TargetKeyName unset and are neither key nor foreign key.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HORARIO.HORA_FIM", Source = "HoraFim", Target = "HORA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HORARIO.HORA_INICIO", Source = "HoraInicio", Target = "HORA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            // DiaPromocao maps to DIA_PROMOCAO in the same set. Entries are added in this order,
            // which differs from the order of the properties in the class.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HORARIO.DIA_PROMOCAO", Source = "DiaPromocao", Target = "DIA_PROMOCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            // The single IsKey entry, matching the [Key] attribute on IdPromocaoHorario and the
            // PrimaryKeys named in the class's BeltaroPublicationView attribute.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO", Source = "IdPromocaoHorario", Target = "ID_PROMOCAO_HORARIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            // The only foreign key: it points at ID_PROMOCAO in BeltaroOperacional.PRM_PROMOCAO
            // through the PRM_PROMOCAO relation, so its QualifiedEntitySetName differs from the
            // other four entries.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_PROMOCAO", Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });

            // Returns the base list, which now carries this map with five more property entries.
            return entityMaps;
        }


    }
}
