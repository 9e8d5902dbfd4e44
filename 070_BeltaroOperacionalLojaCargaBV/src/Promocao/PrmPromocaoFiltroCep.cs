/*
 * Maps the PRM_PROMOCAO_FILTRO_CEP entity, a start and end CEP tied to a PRM_PROMOCAO_TIPO_OFERTA
 * record, as a serializable data-contract type exported through MEF under its full type name. Each
 * mapped property keeps its value in a private field and, only on a real change, runs validation
 * and the changing and changed notifications inherited from Entity. CreateMetaDataMaps links those
 * properties to their model columns by extending the map list from the base class. A temporary key
 * property copies the real key until it is set separately.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    /// <summary>
    /// The primary key named here must stay consistent with the [Key] attribute on
    /// IdPromocaoFiltroCep and with the single IsKey entry in CreateMetaDataMaps; changing one
    /// without the others splits the key definition.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_FILTRO_CEP.ID_PROMOCAO_FILTRO_CEP", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoFiltroCep];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoFiltroCep];ReadOnly[false];Entities[PRM_PROMOCAO_FILTRO_CEP:IdPromocaoFiltroCep|PRM_PROMOCAO_TIPO_OFERTA:IdPrmPromocaoTipoOferta];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_FILTRO_CEP];EntityRelations[PRM_PROMOCAO_TIPO_OFERTA(PRM_PROMOCAO_TIPO_OFERTA)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrmPromocaoFiltroCep")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroCep")]
    public class PrmPromocaoFiltroCep : Entity
    {

        #region Membros

        /// <summary>
        /// Start and end values are plain strings capped at 9 characters by BeltaroStringLength and
        /// marked nullable in their functional metadata.
        /// </summary>
        private string _CepFinal;
        private string _CepInicial;
        /// <summary>
        /// Foreign key to PRM_PROMOCAO_TIPO_OFERTA, required in the data contract.
        /// </summary>
        private int _IdPrmPromocaoTipoOferta;
        private int _IdPromocaoFiltroCep;
        /// <summary>
        /// Backing field for the temporary key, filled lazily from _IdPromocaoFiltroCep by its
        /// getter.
        /// </summary>
        private int _TemporaryIdPromocaoFiltroCep;
        #endregion

        #region Metodos

        /// <summary>
        /// Creates a flat list of all EntityObject instances that are part of the
        /// object's entity graph.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The graph holds only this instance, because the class has no child entities or
            // collections to add.
            var entities = new List<object>();
            entities.Add(this);
            return entities;
        }

        /// <summary>
        /// Left empty because the class keeps no detail collections to clear; derived types may
        /// override it.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion

        #region Propriedades

        [DataMember(EmitDefaultValue = true, Name = "CepFinal")]
        [XmlAttribute()]
        [EditableAttribute(true) ]
        [Display(Name = "Cep Final", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(9)]
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_CEP.CEP_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_CEP.CEP_FINAL")]
        public string CepFinal
        {
            get
            {
                return this._CepFinal;
            }
            set
            {
                // String != compares by value, so assigning equal text skips validation and both
                // notifications.
                if (_CepFinal != value)
                {
                    // Validation runs before the changing notification and the assignment, so
                    // changing listeners still see the old value and changed listeners see the new
                    // one.
                    this.ValidateProperty("CepFinal", value);
                    this.RaiseDataMemberChanging("CepFinal");
                    this._CepFinal = value;
                    this.RaiseDataMemberChanged("CepFinal");
                }
            }
        }

        [DataMember(EmitDefaultValue = true, Name = "CepInicial")]
        [XmlAttribute()]
        [EditableAttribute(true) ]
        [Display(Name = "Cep Inicial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(9)]
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_CEP.CEP_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_CEP.CEP_INICIAL")]
        public string CepInicial
        {
            get
            {
                return this._CepInicial;
            }
            set
            {
                // Same guard and order as CepFinal; a null value is compared like any other, so
                // null to null changes nothing.
                if (_CepInicial != value)
                {
                    this.ValidateProperty("CepInicial", value);
                    this.RaiseDataMemberChanging("CepInicial");
                    this._CepInicial = value;
                    this.RaiseDataMemberChanged("CepInicial");
                }
            }
        }

        /// <summary>
        /// IsRequired means deserialization expects this member, and IsNull[false] in the metadata
        /// marks the column as not nullable.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdPrmPromocaoTipoOferta")]
        [XmlAttribute()]
        [EditableAttribute(true) ]
        [Display(Name = "Id Prm Promocao Tipo Oferta", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_CEP.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_CEP.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA")]
        public int IdPrmPromocaoTipoOferta
        {
            get
            {
                return this._IdPrmPromocaoTipoOferta;
            }
            set
            {
                // An int compare, so assigning the current value, including the default zero on a
                // new object, raises no events.
                if (this._IdPrmPromocaoTipoOferta != value)
                {
                    this.ValidateProperty("IdPrmPromocaoTipoOferta", value);
                    this.RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");
                    this._IdPrmPromocaoTipoOferta = value;
                    this.RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");
                }
            }
        }

        /// <summary>
        /// The [Key] attribute, the IsAutomaticSequency[true] flag and the view's PrimaryKeys all
        /// point to this column as the record identity.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdPromocaoFiltroCep")]
        [XmlAttribute()]
        [EditableAttribute(true) ]
        [Display(Name = "Id Promocao Filtro Cep", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_CEP.ID_PROMOCAO_FILTRO_CEP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_CEP.ID_PROMOCAO_FILTRO_CEP")]
        public int IdPromocaoFiltroCep
        {
            get
            {
                return this._IdPromocaoFiltroCep;
            }
            set
            {
                // Changing the key does not update a temporary key the getter has already copied.
                if (this._IdPromocaoFiltroCep != value)
                {
                    this.ValidateProperty("IdPromocaoFiltroCep", value);
                    this.RaiseDataMemberChanging("IdPromocaoFiltroCep");
                    this._IdPromocaoFiltroCep = value;
                    this.RaiseDataMemberChanged("IdPromocaoFiltroCep");
                }
            }
        }

        /// <summary>
        /// Has no publication field attribute and no entry in CreateMetaDataMaps, so it is
        /// serialized but never mapped to a column.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "TemporaryIdPromocaoFiltroCep")]
        [XmlAttribute()]
        [EditableAttribute(true) ]
        [Display(Name = "Id Promocao Filtro Cep (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]		
        public int TemporaryIdPromocaoFiltroCep
        {
            get
            {
                // Whenever the IsNullOrEmpty extension reports the field empty, the getter copies
                // the real key; for example, with _IdPromocaoFiltroCep at 42 and the field
                // reported empty, the first read stores and returns 42.
                if ((this._TemporaryIdPromocaoFiltroCep.IsNullOrEmpty())) 
                    this._TemporaryIdPromocaoFiltroCep = this._IdPromocaoFiltroCep;
                return this._TemporaryIdPromocaoFiltroCep;
            }
            set
            {
                // Unlike the mapped properties, this setter skips validation and change
                // notifications.
                if (this._TemporaryIdPromocaoFiltroCep != value)
                    this._TemporaryIdPromocaoFiltroCep = value;
            }
        }

        #endregion

        /// <summary>
        /// Builds on the base list: it looks up the map for
        /// BeltaroOperacional.PRM_PROMOCAO_FILTRO_CEP, creates it when absent, then adds one
        /// property map per mapped property and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            // The lookup uses the exact qualified set name; a different spelling would cause a
            // second map to be created for the same table.
            var PRM_PROMOCAO_FILTRO_CEPMap = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRM_PROMOCAO_FILTRO_CEP").FirstOrDefault();
            if (PRM_PROMOCAO_FILTRO_CEPMap == null)
            {
                // A new map sets CheckExistence to false and binds the set name to the BM entity
                // type PRM_PROMOCAO_FILTRO_CEP.
                PRM_PROMOCAO_FILTRO_CEPMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_CEP),                    
                    QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_CEP"
                };
                maps.Add(PRM_PROMOCAO_FILTRO_CEPMap);
            }

            // Source must match the C# property name and Target the column name; EdmKey repeats
            // the key in the property's BeltaroPublicationField attribute.
            PRM_PROMOCAO_FILTRO_CEPMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_CEP.CEP_FINAL",
                Source = "CepFinal",
                Target = "CEP_FINAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_CEP",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_CEP"
            });
            PRM_PROMOCAO_FILTRO_CEPMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_CEP.CEP_INICIAL",
                Source = "CepInicial",
                Target = "CEP_INICIAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_CEP",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_CEP"
            });
            // The only entry with IsKey true, matching the [Key] property.
            PRM_PROMOCAO_FILTRO_CEPMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_CEP.ID_PROMOCAO_FILTRO_CEP",
                Source = "IdPromocaoFiltroCep",
                Target = "ID_PROMOCAO_FILTRO_CEP",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_FILTRO_CEP",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_CEP"
            });
            // The only entry with IsFK true; its set name and relation point to
            // PRM_PROMOCAO_TIPO_OFERTA rather than this table, though it is still added to this
            // table's map.
            PRM_PROMOCAO_FILTRO_CEPMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_CEP.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA",
                Source = "IdPrmPromocaoTipoOferta",
                Target = "ID_PRM_PROMOCAO_TIPO_OFERTA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.PRM_PROMOCAO_TIPO_OFERTA",
                RelationPropertyName = "PRM_PROMOCAO_TIPO_OFERTA"
            });
            // Returns the base list plus these additions, so callers see both the base maps and
            // the entries for this table.
            return maps;
        }
    }
}
