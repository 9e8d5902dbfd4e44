/*
 * Represents one TCS_ATRIBUTO row as an entity with its id, an optional parent id, a hierarchy
 * level and a temporary copy of the id. Each persisted property setter acts only when the value
 * differs, then runs the base Entity's ValidateProperty, RaiseDataMemberChanging, field write and
 * RaiseDataMemberChanged in that order. CreateMetaDataMaps extends the base metadata with column
 * mappings for IdAtributo and IdAtributoSuperior only. GetFlatEntities and ResetDetails show that
 * the entity carries no nested detail entities.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Linq;
    
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys="TCS_ATRIBUTO.ID_ATRIBUTO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsAtributo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtributo];ReadOnly[false];Entities[TCS_ATRIBUTO:IdAtributo];SubQueryInfo[];EdmEntityName[TCS_ATRIBUTO];EntityRelations[ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="TcsAtributo")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.TcsAtributo")]
    public class TcsAtributo : Entity 
    {
    public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
        // Builds a new one-element list holding only this instance, because the class has no child
        // entities to flatten in.
        var result = new System.Collections.Generic.List<object>() { this };
            return result;
        }

    /// <summary>
    /// Left empty because the class holds no detail collections to clear.
    /// </summary>
    public virtual void ResetDetails()
        {

        }
          
    	#region Attributtes

    	/// <summary>
    	/// Backing field for the key property, which is read directly by the TemporaryIdAtributo
    	/// getter as its fallback value.
    	/// </summary>
    	private int _IdAtributo;

    	[DataMember(IsRequired=true, Name="IdAtributo", EmitDefaultValue=true)]
    	[XmlAttribute()]
    	[EditableAttribute(true)]
    	[Display(Name = "Id Atributo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[Key()]
    	[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="TCS_ATRIBUTO.ID_ATRIBUTO")]
    	public int IdAtributo
    		{
    		get
    			{
    				return this._IdAtributo;
    			}		
    		set
    			{
    				// Assigning the value already held skips validation and both notifications.
    				// Validation runs before the changing notification and the write, so the field
    				// is only written after ValidateProperty returns.
    				if (this._IdAtributo != value)
    					{
    						this.ValidateProperty("IdAtributo", value);
    						this.RaiseDataMemberChanging("IdAtributo");
    						this._IdAtributo = value;
    						this.RaiseDataMemberChanged("IdAtributo");
    					}
    			}
    		}

    	/// <summary>
    	/// Nullable so a root attribute can have no parent id.
    	/// </summary>
    	private System.Nullable<int> _IdAtributoSuperior;

    	[DataMember(Name="IdAtributoSuperior", EmitDefaultValue=true)]
    	[XmlAttribute()]
    	[EditableAttribute(true)]
    	[Display(Name = "Id Atributo Superior", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO_SUPERIOR];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="TCS_ATRIBUTO.ID_ATRIBUTO_SUPERIOR")]
    	public System.Nullable<int> IdAtributoSuperior
    		{
    		get
    			{
    				return this._IdAtributoSuperior;
    			}		
    		set
    			{
    				// Lifted nullable comparison: null to null is equal and does nothing, while 3
    				// to null or null to 3 counts as a change and goes through validation and
    				// notifications.
    				if (this._IdAtributoSuperior != value)
    					{
    						this.ValidateProperty("IdAtributoSuperior", value);
    						this.RaiseDataMemberChanging("IdAtributoSuperior");
    						this._IdAtributoSuperior = value;
    						this.RaiseDataMemberChanged("IdAtributoSuperior");
    					}
    			}
    		}

    	/// <summary>
    	/// Hierarchy level of the attribute; CreateMetaDataMaps adds no column mapping for it.
    	/// </summary>
    	private int _NivelHierarquia;

    	[DataMember(IsRequired=true, Name="NivelHierarquia", EmitDefaultValue=true)]
    	[XmlAttribute()]
    	[EditableAttribute(true)]
    	[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    	[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="0")]
    	public int NivelHierarquia
    		{
    		get
    			{
    				return this._NivelHierarquia;
    			}		
    		set
    			{
    				// Same guard and call order as the other persisted properties.
    				if (this._NivelHierarquia != value)
    					{
    						this.ValidateProperty("NivelHierarquia", value);
    						this.RaiseDataMemberChanging("NivelHierarquia");
    						this._NivelHierarquia = value;
    						this.RaiseDataMemberChanged("NivelHierarquia");
    					}
    			}
    		}

    	/// <summary>
    	/// Temporary key kept apart from _IdAtributo; its setter raises no notifications and runs
    	/// no validation, unlike the persisted properties.
    	/// </summary>
    	private int _TemporaryIdAtributo;

    	[DataMember(Name="TemporaryIdAtributo", EmitDefaultValue=true)]
    	[XmlAttribute()]
    	[EditableAttribute(true)]
    	[Display(Name = "Id Atributo (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    	public int TemporaryIdAtributo
    		{
    		get
    			{
    				// A read can change state: when the extension reports the stored temporary key
    				// as empty, the getter copies the current _IdAtributo into it before
    				// returning. A later change to IdAtributo does not reach the temporary key
    				// unless the check treats it as empty again.
    				if (_TemporaryIdAtributo.IsNullOrEmpty())
    					_TemporaryIdAtributo = _IdAtributo;

    				return this._TemporaryIdAtributo;
    			}		
    		set
    			{
    				// Only stores the value; there is no ValidateProperty or change notification
    				// here.
    				if (this._TemporaryIdAtributo != value)
    					{
    						this._TemporaryIdAtributo = value;
    					}
    			}
    		}
    	#endregion

    	/// <summary>
    	/// Create a List of EdmEntityMetaData for META-DATA purposes. It is used by Entity Framework.
    	/// </summary>
    	/// <returns>List of EdmEntityMetaData representing the metadata of this BusinessEntity</returns>
    	public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
    	{
    	    // Starts from the base class's metadata list and extends that same list.
    	    var metadata = base.CreateMetaDataMaps();

    		//Create FlatEntities metadata
    	    var map = metadata.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.TCS_ATRIBUTO").FirstOrDefault();
    		// When the base list has no entry for the set, one is created and added, so the
    		// property maps below always have a map to go into.
    		if (map == null)
    			{
    				map = new EdmEntityMetaData
    					{
    												CheckExistence = false,
    												EdmEntityType = typeof(Beltaro.Operacional.BM.TCS_ATRIBUTO),
    												QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO"
    				};
    				metadata.Add(map);
    			}
    		// Maps IdAtributo to the ID_ATRIBUTO column as the key, matching the Key attribute on
    		// the property.
    		map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TCS_ATRIBUTO.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName="TCS_ATRIBUTO"});
    		// Maps the parent id to ID_ATRIBUTO_SUPERIOR as a plain column, flagged neither as a
    		// key nor as a foreign key.
    		map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "TCS_ATRIBUTO.ID_ATRIBUTO_SUPERIOR", Source = "IdAtributoSuperior", Target = "ID_ATRIBUTO_SUPERIOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName="TCS_ATRIBUTO"});
    		// Returns the base entries together with the map added or extended above.
    		return metadata;
    	}
    	}
}
