/*
 * Represents one row of PRD_ARTIGO_CANAL_VENDA as an entity with three int properties: IdArtigo,
 * IdLjvCanalVenda and the key IdPrdArtigoCanalVenda. Each property wraps a private field, and a
 * real change to it runs the base class validation and changing/changed notifications. Class and
 * property attributes supply the publication, serialization, display and MEF composition metadata
 * the framework reads. CreateMetaDataMaps connects the model to the EDM type
 * PRD_ARTIGO_CANAL_VENDA with one property map per column, keyed on the id. The class is partial,
 * so other declarations may add members alongside the temporary key, the flat-entity list and the
 * reset hook declared here.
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
	
	
	// The publication view is not updatable, and its primary key is
	// PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA. The export as object, together with the
	// ImplementationName metadata, lets MEF locate the class by its full name. That string has to
	// follow any rename of the class or namespace.
	[Serializable()]
    [BeltaroPublicationView(IsUpdatable=false,EdmName="Beltaro.Operacional.BM.BeltaroOperacional",PrimaryKeys="PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigoCanalVenda];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdArtigoCanalVenda];ReadOnly[false];Entities[PRD_ARTIGO_CANAL_VENDA:IdPrdArtigoCanalVenda];SubQueryInfo[];EdmEntityName[PRD_ARTIGO_CANAL_VENDA];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrdArtigoCanalVenda")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda")]
	public partial class PrdArtigoCanalVenda : global::Beltaro.Data.Entity
	{   
		#region Scalar Properties
	
        // This property is required in the data contract and shown at display order 6.
        // FunctionalPoint marks it as a non-null lookup field excluded as a filter. Its EdmKey
        // must agree with the ID_ARTIGO map added in CreateMetaDataMaps.
        [Editable(true)]
        [Display(Name="Id Artigo", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name="IdArtigo", IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO_CANAL_VENDA.ID_ARTIGO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_ARTIGO];IsMeasure[false]")]
		public int IdArtigo
		{       
		    get
            { 
                return _IdArtigo; 
            }
            set
            { 
                // Setting an equal value returns at once, with no validation and no events.
                // Otherwise the setter validates the new value, raises Changing before the field
                // changes, assigns it, and then raises Changed.
                if(this._IdArtigo != value)
                {
                    		    	this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            } 
        }
		// Backing field, 0 on a new instance.
		private int _IdArtigo;
	
        // Required and shown at display order 3, as a lookup field excluded as a filter. Its
        // EdmKey ties it to the ID_LJV_CANAL_VENDA map in CreateMetaDataMaps.
        [Editable(true)]
        [Display(Name="Id Ljv Canal Venda", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name="IdLjvCanalVenda", IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int IdLjvCanalVenda
		{       
		    get
            { 
                return _IdLjvCanalVenda; 
            }
            set
            { 
                // Same guard and notification order as IdArtigo, so repeated equal assignments
                // cause no events.
                if(this._IdLjvCanalVenda != value)
                {
                    		    	this.ValidateProperty("IdLjvCanalVenda", value);
                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            } 
        }
		// Backing field for IdLjvCanalVenda.
		private int _IdLjvCanalVenda;
	
        // This is the entity key, with the Key attribute, display order 1 and
        // IsAutomaticSequency[true] in FunctionalPoint. PrimaryKeys and TemporaryKeyName on the
        // class refer to it, and its map is the only one with IsKey true.
        [Editable(true)]
        [Display(Name="Id Prd Artigo Canal Venda", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name="IdPrdArtigoCanalVenda", IsRequired=true, EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA];IsMeasure[false]")]
        [Key()]
		public int IdPrdArtigoCanalVenda
		{       
		    get
            { 
                return _IdPrdArtigoCanalVenda; 
            }
            set
            { 
                // A key change passes through validation and both notifications in the same order
                // as the other properties.
                if(this._IdPrdArtigoCanalVenda != value)
                {
                    		    	this.ValidateProperty("IdPrdArtigoCanalVenda", value);
                    this.RaiseDataMemberChanging("IdPrdArtigoCanalVenda");
                    this._IdPrdArtigoCanalVenda = value;
                    this.RaiseDataMemberChanged("IdPrdArtigoCanalVenda");
                }
            } 
        }
		// The temporary key getter reads this field directly rather than through the property.
		private int _IdPrdArtigoCanalVenda;

        /// <summary>
        /// Gets or sets temporary key for the object
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Prd Artigo Canal Venda (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [DataMember(Name = "TemporaryIdPrdArtigoCanalVenda", IsRequired = false, EmitDefaultValue = true)]
        public int TemporaryIdPrdArtigoCanalVenda
		{       
		    // Only the assignment depends on the if; the value is returned on every read. Example:
		    // if the helper reports the field empty and the key is 7, the read copies 7 and
		    // returns it. After the field holds a value the helper does not report as empty, later
		    // key changes no longer reach it.
		    get
            { 
                if (Tools.ObjectExtension.IsNullOrEmpty(_TemporaryIdPrdArtigoCanalVenda))
                    _TemporaryIdPrdArtigoCanalVenda = _IdPrdArtigoCanalVenda; return _TemporaryIdPrdArtigoCanalVenda; 
            }
            set
            { 
                // Stores a different value without calling ValidateProperty or raising any change
                // notification, unlike the three column properties.
                if(this._TemporaryIdPrdArtigoCanalVenda != value) _TemporaryIdPrdArtigoCanalVenda = value;
            } 
        }
		// Independent storage for the temporary key, filled either from the key on read or by the
		// setter.
		private int _TemporaryIdPrdArtigoCanalVenda;

		#endregion		
		
		#region INavigatable Members
		
        // Each call returns a fresh list whose single item is this object.
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            return new System.Collections.Generic.List<object>()
            {
                this
            };
        }
         
		// Empty virtual method that derived types may override.
		public virtual void ResetDetails()
        {
        }

		#endregion

		#region INavigationView Members

        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Builds on the base list rather than a new one, so entries from the base class are
            // kept in the result.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // Looks up the entry by exact qualified set name; if more than one matches, only the
            // first receives the property maps.
            Beltaro.Data.EdmEntityMetaData edmEntityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA").FirstOrDefault();
			// If no entry exists, one is created for the EDM type PRD_ARTIGO_CANAL_VENDA with
			// CheckExistence false and added to the list before the maps are attached.
			if(edmEntityMetaData == null) { 
                edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData{ CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_CANAL_VENDA), QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA" };                metaDataMaps.Add(edmEntityMetaData);
            }
			// Registers one map for each of the three columns, mapping the property name in Source
			// to the column in Target. ID_PRD_ARTIGO_CANAL_VENDA is the only key, and no map is a
			// foreign key or not updatable. The temporary key is not mapped.
			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey= false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA", RelationPropertyName = "PRD_ARTIGO_CANAL_VENDA" });			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_LJV_CANAL_VENDA", Source = "IdLjvCanalVenda", Target = "ID_LJV_CANAL_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey= false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA", RelationPropertyName = "PRD_ARTIGO_CANAL_VENDA" });			edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ EdmKey = "PRD_ARTIGO_CANAL_VENDA.ID_PRD_ARTIGO_CANAL_VENDA", Source = "IdPrdArtigoCanalVenda", Target = "ID_PRD_ARTIGO_CANAL_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey= true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_CANAL_VENDA", RelationPropertyName = "PRD_ARTIGO_CANAL_VENDA" });
            // The returned list is the base list, now including this entity set's entry and its
            // three property maps.
            return metaDataMaps;
        }

		#endregion INavigationView Members
	}
}
