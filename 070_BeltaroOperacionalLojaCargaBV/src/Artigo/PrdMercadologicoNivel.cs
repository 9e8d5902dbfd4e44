/*
 * Exposes rows of PRD_MERCADOLOGICO_NIVEL as a serializable, change-notifying entity, together
 * with the description of the PRD_MERCADOLOGICO_GRUPO row that each level points to. Each public
 * property stores a value in a private field. Its setter runs validation and raises a changing and
 * a changed notification, but only when the value really differs. CreateMetaDataMaps extends the
 * base class's metadata list with the column maps for four of these properties. A temporary key
 * copies the real key when it is first read, and it is kept outside both the notifications and the
 * maps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo { 
	using Beltaro.Operacional.BM;
	using Beltaro.Administrativo.BM;
	using Beltaro.Federado.BM;
	using System.Xml.Serialization;

    /// <summary>
    /// Names ID_PRD_MERCADOLOGICO_NIVEL as the view's primary key and marks the view as not
    /// updatable. The FunctionalPoint string lists both joined entities and uses
    /// IdPrdMercadologicoNivel as the temporary key name.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys="PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL", IsUpdatable = false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[DataContract(IsReference = false, Name="PrdMercadologicoNivel")]
	[Serializable()]
	[Export(typeof(Object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdMercadologicoNivel];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdMercadologicoNivel];ReadOnly[false];Entities[PRD_MERCADOLOGICO_NIVEL:IdPrdMercadologicoNivel|PRD_MERCADOLOGICO_GRUPO:IdPrdGrupoMercadologico];SubQueryInfo[];EdmEntityName[PRD_MERCADOLOGICO_NIVEL];EntityRelations[PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrdMercadologicoNivel : Entity {

        /// <summary>
        /// Backing fields for the public properties. Writing to them directly skips
        /// ValidateProperty and both change notifications, so code outside the getters and setters
        /// should go through the properties.
        /// </summary>
        string _DescPrdGrupoMercadologico;
		int _IdAtributoDefinicao;
		int _IdPrdGrupoMercadologico;
		int _IdPrdMercadologicoNivel;
		byte _NivelMercadologico;
		/// <summary>
		/// Temporary key storage. It is not mapped in CreateMetaDataMaps, and its setter raises no
		/// notifications.
		/// </summary>
		int _TemporaryIdPrdMercadologicoNivel;

        #region Property

        /// <summary>
        /// Desc Prd Grupo Mercadologico
        /// <para>Length = (60); Decimals = (0)</para>
        /// <para>Mapped database type = (varchar)</para>
        /// </summary>
        [DataMember(IsRequired = true, Name="DescPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Prd Grupo Mercadologico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
	    public string DescPrdGrupoMercadologico
        {
		    get
            {
        		return _DescPrdGrupoMercadologico;
            }
            set	
            {
                // Assigning the same text again does nothing: there is no validation and no event.
                // Strings are compared by value here, so an equal but separate string instance
                // counts as unchanged.
                if(_DescPrdGrupoMercadologico != value)
                {
	                // Validation runs before the changing notification and before the store, so
	                // the field still holds the old value while both of them run.
	                ValidateProperty("DescPrdGrupoMercadologico", value);
	                RaiseDataMemberChanging("DescPrdGrupoMercadologico");
		            _DescPrdGrupoMercadologico = value;
					// The changed notification comes after the assignment, so listeners that read
					// the property see the new text.
					RaiseDataMemberChanged("DescPrdGrupoMercadologico");
                }
            }
	    }
        
        /// <summary>
        /// Id Atributo Definicao
        /// <para>Length = (12); Decimals = (0)</para>
        /// <para>Mapped database type = (int)</para>
        /// </summary>
        [DataMember(IsRequired = true, Name="IdAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Atributo Definicao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.ID_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
	    public int IdAtributoDefinicao
        {
		    get
            {
        		return _IdAtributoDefinicao;
            }
            set	
            {
                // An unchanged definition id exits here without validating or notifying.
                if(_IdAtributoDefinicao != value)
                {
	                ValidateProperty("IdAtributoDefinicao", value);
	                RaiseDataMemberChanging("IdAtributoDefinicao");
		            _IdAtributoDefinicao = value;
					RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
	    }
        
        /// <summary>
        /// Id Prd Grupo Mercadologico
        /// <para>Length = (12); Decimals = (0)</para>
        /// <para>Mapped database type = (int)</para>
        /// </summary>
        [DataMember(IsRequired = true, Name="IdPrdGrupoMercadologico", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Prd Grupo Mercadologico", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
	    public int IdPrdGrupoMercadologico
        {
		    // The foreign key to the group. CreateMetaDataMaps maps it with IsFK=true against the
		    // PRD_MERCADOLOGICO_GRUPO entity set, not the level's own set.
		    get
            {
        		return _IdPrdGrupoMercadologico;
            }
            set	
            {
                if(_IdPrdGrupoMercadologico != value)
                {
	                // The same order as the other setters: validate, raise changing, store, raise
	                // changed.
	                ValidateProperty("IdPrdGrupoMercadologico", value);
	                RaiseDataMemberChanging("IdPrdGrupoMercadologico");
		            _IdPrdGrupoMercadologico = value;
					RaiseDataMemberChanged("IdPrdGrupoMercadologico");
                }
            }
	    }
        
        /// <summary>
        /// Id Prd Mercadologico Nivel
        /// <para>Length = (12); Decimals = (0)</para>
        /// <para>Mapped database type = (int)</para>
        /// </summary>
        [DataMember(IsRequired = true, Name="IdPrdMercadologicoNivel", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Prd Mercadologico Nivel", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL];IsMeasure[false]")]
	    public int IdPrdMercadologicoNivel
        {
		    // The key property, marked with [Key] and mapped with IsKey=true. The temporary key
		    // getter reads its field to seed itself.
		    get
            {
        		return _IdPrdMercadologicoNivel;
            }
            set	
            {
                // Changing the real key does not update an already-seeded temporary key. For
                // example, if the temporary key was seeded at 42 and this is then set to 43,
                // TemporaryIdPrdMercadologicoNivel still returns 42.
                if(_IdPrdMercadologicoNivel != value)
                {
	                ValidateProperty("IdPrdMercadologicoNivel", value);
	                RaiseDataMemberChanging("IdPrdMercadologicoNivel");
		            _IdPrdMercadologicoNivel = value;
					RaiseDataMemberChanged("IdPrdMercadologicoNivel");
                }
            }
	    }
        
        /// <summary>
        /// Nivel Mercadologico
        /// <para>Length = (3); Decimals = (0)</para>
        /// <para>Mapped database type = (tinyint)</para>
        /// </summary>
        [DataMember(IsRequired = true, Name="NivelMercadologico", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nivel Mercadologico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO];IsMeasure[false]")]
	    public byte NivelMercadologico
        {
		    // Stored as a byte to match the tinyint column, so only 0 through 255 can be held. A
		    // wider value has to be converted by the caller before it is assigned.
		    get
            {
        		return _NivelMercadologico;
            }
            set	
            {
                if(_NivelMercadologico != value)
                {
	                // Validation sees the incoming byte before the field changes.
	                ValidateProperty("NivelMercadologico", value);
	                RaiseDataMemberChanging("NivelMercadologico");
		            _NivelMercadologico = value;
					RaiseDataMemberChanged("NivelMercadologico");
                }
            }
	    }

        /// <summary>
        /// Id Prd Mercadologico Nivel (Tmp)
        /// <para>Length = (12); Decimals = (0)</para>
        /// <para>Mapped database type = (int)</para>
        /// <para>Temporary Key</para>
        /// </summary>
        [DataMember(Name="TemporaryIdPrdMercadologicoNivel", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Prd Mercadologico Nivel (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	    public int TemporaryIdPrdMercadologicoNivel
        {
		    // This getter has a side effect: reading it can write the backing field.
		    get
            {
				// When IsNullOrEmpty reports the temporary key as empty, the current real key is
				// copied into it and kept. Later reads return that copy unless IsNullOrEmpty
				// reports it empty again.
				if(_TemporaryIdPrdMercadologicoNivel.IsNullOrEmpty())
					_TemporaryIdPrdMercadologicoNivel = _IdPrdMercadologicoNivel;
        		return _TemporaryIdPrdMercadologicoNivel;
            }
            set	
            {
                // Unlike the other setters, this one skips ValidateProperty and both
                // notifications, so listeners are never told about a new temporary key.
                if(_TemporaryIdPrdMercadologicoNivel != value)
                {
		            _TemporaryIdPrdMercadologicoNivel = value;
                }
            }
	    }

        #endregion Property

        /// <summary>
        /// Retorna a lista de mapeamentos entre as propriedades desta classe e as entidades de banco de dados.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
	        EdmEntityMetaData edmEntityMetaData;

	        // Starts from the base class's list, so entries that the base already contributes are
	        // kept and returned together with this class's maps.
	        List<EdmEntityMetaData> edmEntityMetaDataCollection = base.CreateMetaDataMaps();

	        // Reuses an existing entry for this entity set if the base list already has one.
	        // FirstOrDefault yields null when none matches, which leads to the creation branch
	        // below.
	        edmEntityMetaData = edmEntityMetaDataCollection.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_MERCADOLOGICO_NIVEL").FirstOrDefault();

	        if (edmEntityMetaData == null)
	        {
		        // A new entry is built with CheckExistence=false and bound to the
		        // PRD_MERCADOLOGICO_NIVEL entity type under the same qualified name used in the
		        // lookup.
		        edmEntityMetaData = new EdmEntityMetaData
		        {
			        CheckExistence = false,
			        EdmEntityType = typeof(PRD_MERCADOLOGICO_NIVEL), 
			        QualifiedEntitySetName = "BeltaroOperacional.PRD_MERCADOLOGICO_NIVEL"
		        };

		        // Adding the entry to the list means the maps attached below are returned through
		        // the collection.
		        edmEntityMetaDataCollection.Add(edmEntityMetaData);
	        }

	        // Every call appends these maps to the entry's PropertiesMap. The level, definition
	        // id, key and group id are mapped, but DescPrdGrupoMercadologico and the temporary key
	        // are not.
	        edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="PRD_MERCADOLOGICO_NIVEL.NIVEL_MERCADOLOGICO", Source="NivelMercadologico", Target="NIVEL_MERCADOLOGICO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.PRD_MERCADOLOGICO_NIVEL", RelationPropertyName="PRD_MERCADOLOGICO_NIVEL"});
	        edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="PRD_MERCADOLOGICO_NIVEL.ID_ATRIBUTO_DEFINICAO", Source="IdAtributoDefinicao", Target="ID_ATRIBUTO_DEFINICAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.PRD_MERCADOLOGICO_NIVEL", RelationPropertyName="PRD_MERCADOLOGICO_NIVEL"});
	        // The only map with IsKey=true. It matches the PrimaryKeys value in the class
	        // attribute.
	        edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="PRD_MERCADOLOGICO_NIVEL.ID_PRD_MERCADOLOGICO_NIVEL", Source="IdPrdMercadologicoNivel", Target="ID_PRD_MERCADOLOGICO_NIVEL", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.PRD_MERCADOLOGICO_NIVEL", RelationPropertyName="PRD_MERCADOLOGICO_NIVEL"});
	        // Attached to the level's entry even though its QualifiedEntitySetName and
	        // RelationPropertyName point at PRD_MERCADOLOGICO_GRUPO. IsFK=true marks it as the
	        // link between the two sets.
	        edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey="PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO", Source="IdPrdGrupoMercadologico", Target="ID_PRD_GRUPO_MERCADOLOGICO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.PRD_MERCADOLOGICO_GRUPO", RelationPropertyName="PRD_MERCADOLOGICO_GRUPO"});

	        // Returns the same list instance obtained from the base, now extended.
	        return edmEntityMetaDataCollection;
        }

        /// <summary>
        /// Returns the flat list of entities, which holds only this object.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
	        // Builds a new list on every call, holding only this instance and no related objects.
	        // Callers can modify it without affecting the entity.
	        List<object> objectBvs = new List<object> { this };
            return objectBvs;
        }

		/// <summary>
        /// Clear all object's details.
        /// </summary>
		public virtual void ResetDetails()
        {
        }
    }
}
