/*
 * Represents one row of PRD_ARTIGO_BANDEIRA as an entity with three int properties: IdArtigo,
 * IdBandeiraRede and the key IdPrdArtigoBandeira. Each property wraps a private field and, on
 * every real change, runs validation plus changing and changed notifications from the Entity base
 * class. Attributes on the class and properties carry the publication, serialization, display and
 * composition metadata that the framework reads. CreateMetaDataMaps links the model to the EDM
 * type PRD_ARTIGO_BANDEIRA by adding one property map per column, and only the id column is
 * flagged as key. TemporaryIdPrdArtigoBandeira seeds itself from the key when first read, and
 * GetFlatEntities returns the object as a one-item list.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{    
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
	
	
	// The publication view is marked not updatable and names
	// PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA as its primary key. Export(typeof(object)) with
	// the ImplementationName metadata lets MEF find the class by its full name, so that string
	// must be changed along with any rename or namespace move.
	[Serializable()]
    [BeltaroPublicationView(IsUpdatable=false,EdmName="Beltaro.Operacional.BM.BeltaroOperacional",PrimaryKeys="PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigoBandeira];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdArtigoBandeira];ReadOnly[false];Entities[PRD_ARTIGO_BANDEIRA:IdPrdArtigoBandeira];SubQueryInfo[];EdmEntityName[PRD_ARTIGO_BANDEIRA];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrdArtigoBandeira")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira")]
	public class PrdArtigoBandeira : global::Beltaro.Data.Entity
	{   
		#region Scalar Properties
	
        // This property is required in the data contract and shown at display order 6. Its
        // FunctionalPoint string marks it as a non-null lookup field that is excluded as a filter.
        // Its EdmKey must match the EdmKey given for the same column in CreateMetaDataMaps.
        [Editable(true)]
        [Display(Name="Id Artigo", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name="IdArtigo", IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO_BANDEIRA.ID_ARTIGO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_ARTIGO];IsMeasure[false]")]
		public int IdArtigo
		{       
		    get
            { 
                return _IdArtigo; 
            }
            set
            { 
                // Assigning the value already stored does nothing: no validation and no
                // notifications. For a real change the order is: validate the new value, raise
                // Changing while the old value is still stored, assign, then raise Changed.
                if(this._IdArtigo != value)
                {
                    		    	this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            } 
        }
		// Backing field; it is 0 on a new instance until it is assigned.
		private int _IdArtigo;
	
        // Required, display order 5, and excluded as a filter like IdArtigo. The EdmKey
        // PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE pairs it with the ID_BANDEIRA_REDE map in
        // CreateMetaDataMaps.
        [Editable(true)]
        [Display(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name="IdBandeiraRede", IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
		{       
		    get
            { 
                return _IdBandeiraRede; 
            }
            set
            { 
                // Uses the same equality guard and validate, changing, assign, changed order as
                // IdArtigo.
                if(this._IdBandeiraRede != value)
                {
                    		    	this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            } 
        }
		private int _IdBandeiraRede;
	
        // This is the entity key: it has the Key attribute and display order 1, and its
        // FunctionalPoint string sets IsAutomaticSequency[true]. The class-level PrimaryKeys and
        // TemporaryKeyName name this column, and it is the only map CreateMetaDataMaps flags with
        // IsKey.
        [Editable(true)]
        [Display(Name="Id Prd Artigo Bandeira", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name="IdPrdArtigoBandeira", IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA];IsMeasure[false]")]
        [Key()]
		public int IdPrdArtigoBandeira
		{       
		    get
            { 
                return _IdPrdArtigoBandeira; 
            }
            set
            { 
                // Changing the key goes through the same guard and notification order as the other
                // scalar properties.
                if(this._IdPrdArtigoBandeira != value)
                {
                    		    	this.ValidateProperty("IdPrdArtigoBandeira", value);
                    this.RaiseDataMemberChanging("IdPrdArtigoBandeira");
                    this._IdPrdArtigoBandeira = value;
                    this.RaiseDataMemberChanged("IdPrdArtigoBandeira");
                }
            } 
        }
		// Backing field for the key; the temporary key getter reads it directly, without going
		// through the property.
		private int _IdPrdArtigoBandeira;

        /// <summary>
        /// Gets or sets temporary key for the object
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Prd Artigo Bandeira (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "TemporaryIdPrdArtigoBandeira", IsRequired = false, EmitDefaultValue = true)]
        public int TemporaryIdPrdArtigoBandeira
		{       
		    // The if guards only the assignment; the return runs on every read. Example: if the
		    // helper reports the field empty while the key holds 42, the read stores 42 and
		    // returns it. Once the field is no longer reported empty, reads return the stored
		    // value even if the key changes later.
		    get
            { 
                if (Tools.ObjectExtension.IsNullOrEmpty(_TemporaryIdPrdArtigoBandeira))
                    _TemporaryIdPrdArtigoBandeira = _IdPrdArtigoBandeira; return _TemporaryIdPrdArtigoBandeira; 
            }
            set
            { 
                // The setter stores any different value directly. Unlike the other properties, it
                // skips ValidateProperty and raises no change notifications.
                if(this._TemporaryIdPrdArtigoBandeira != value) _TemporaryIdPrdArtigoBandeira = value;
            } 
        }
		// Holds the copied or explicitly set temporary key, separate from _IdPrdArtigoBandeira.
		private int _TemporaryIdPrdArtigoBandeira;

		#endregion		
		
		#region INavigatable Members
		
        // Builds a new list on each call that holds only this object, so a caller may change the
        // list without affecting the entity.
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            return new System.Collections.Generic.List<object>()
            {
                this
            };
        }
         
		// Virtual with an empty body; a derived type can override it.
		public virtual void ResetDetails()
        {
        }

		#endregion

		#region INavigationView Members

        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base class builds, then extends or adds the entry for this
            // entity set.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // Matches the entity set by its exact qualified name. If several entries share that
            // name, only the first one is extended.
            Beltaro.Data.EdmEntityMetaData edmEntityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_BANDEIRA").FirstOrDefault();
			// When the base supplies no entry, a new one is created with CheckExistence false and
			// the EDM type PRD_ARTIGO_BANDEIRA. It is appended so that it is part of the returned
			// list.
			if(edmEntityMetaData == null) { 
                edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData{ CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_BANDEIRA), QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_BANDEIRA" };                metaDataMaps.Add(edmEntityMetaData);
            }
			// Adds one map per scalar property, where Source is the property name and Target is
			// the column. Only ID_PRD_ARTIGO_BANDEIRA has IsKey true, and none of the maps is
			// marked as a foreign key or as not updatable. The temporary key has no map here.
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "PRD_ARTIGO_BANDEIRA.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey= false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_BANDEIRA", RelationPropertyName = "PRD_ARTIGO_BANDEIRA" });			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "PRD_ARTIGO_BANDEIRA.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey= false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_BANDEIRA", RelationPropertyName = "PRD_ARTIGO_BANDEIRA" });			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA", Source = "IdPrdArtigoBandeira", Target = "ID_PRD_ARTIGO_BANDEIRA", TargetKeyName = "", NoUpdatable = false, IsKey= true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_BANDEIRA", RelationPropertyName = "PRD_ARTIGO_BANDEIRA" });
            // Returns the base list, which now holds the extended or newly added entry.
            return metaDataMaps;
        }

		#endregion INavigationView Members
	}
}
