/*
 * Represents one row of the LJV_CANAL_VENDA_LOJA table. It exposes five columns as properties that
 * announce their changes, and it supplies the map from each property to its column. Every setter
 * follows the same order: ignore an unchanged value, validate the new one, raise the changing
 * notice, store the value, then raise the changed notice. CreateMetaDataMaps takes the base
 * class's metadata list and makes sure it holds one entry for this entity set. It then adds one
 * property map per column to that entry, marking ID_CANAL_VENDA_LOJA as the key. GetFlatEntities
 * yields only this instance.
 */
using System;
using System.Linq;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
    /// <summary>
    /// The publication view names ID_CANAL_VENDA_LOJA as the primary key and is declared not
    /// updatable, even though each property is marked Editable(true). MEF exports the class as
    /// plain Object, so the ImplementationName metadata string is what identifies it.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCanalVendaLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_CANAL_VENDA_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference=false, Name="LjvCanalVendaLoja")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Loja.LjvCanalVendaLoja")]
    public class LjvCanalVendaLoja : Data.Entity 
    {

        //virtual parameterless method
        public virtual System.Collections.Generic.List<Object> GetFlatEntities()
        {
            // A new list is built on each call and holds exactly one item, this object, because
            // the class declares no nested entities to flatten into it.
            System.Collections.Generic.List<Object> list = new System.Collections.Generic.List<Object>();
            
            list.Add(this);
            return list;
	    }
        //virtual parameterless method
        public virtual void ResetDetails()
        {
        }
    #region attributes
        /// <summary>
        /// Gets or Sets Cod Origem Venda Loja
        /// </summary>
        [DataMember(IsRequired=true, Name="CodOrigemVendaLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Cod Origem Venda Loja", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA.COD_ORIGEM_VENDA_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CANAL_VENDA_LOJA.COD_ORIGEM_VENDA_LOJA")]
        public int CodOrigemVendaLoja
        {
	        get
	        {
                return this._CodOrigemVendaLoja;
	        }

            set
            {
                // Assigning the value already held does nothing: no validation, no events. For
                // example, setting 3 when the field already holds 3 leaves listeners unaware of
                // the assignment.
                if (this._CodOrigemVendaLoja != value)
                {
                    // Validation receives the incoming value before anything is announced or
                    // stored, so the old value is still in the field while it runs.
                    this.ValidateProperty("CodOrigemVendaLoja", value);
                    this.RaiseDataMemberChanging("CodOrigemVendaLoja");
                    this._CodOrigemVendaLoja = value;
                    
                    // The changed notice is raised only after the field is updated, so handlers
                    // that read the property see the new value.
                    this.RaiseDataMemberChanged("CodOrigemVendaLoja");
                }
            }
	    }

        
        /// <summary>
        /// Gets or Sets Desc Canal Venda
        /// </summary>
        [DataMember(IsRequired=true, Name="DescCanalVenda", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Desc Canal Venda", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(50)]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA.DESC_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CANAL_VENDA_LOJA.DESC_CANAL_VENDA")]
        public string DescCanalVenda
        {
	        get
	        {
                return this._DescCanalVenda;
	        }

            set
            {
                // String != in C# compares contents, so assigning an equal string from another
                // instance is a no-op. Going from null to an empty string does count as a change.
                // The 50-character limit declared above is not checked in this setter itself.
                if (this._DescCanalVenda != value)
                {
                    this.ValidateProperty("DescCanalVenda", value);
                    this.RaiseDataMemberChanging("DescCanalVenda");
                    this._DescCanalVenda = value;
                    
                    this.RaiseDataMemberChanged("DescCanalVenda");
                }
            }
	    }

        
        /// <summary>
        /// Gets or Sets Id Canal Venda Loja
        /// </summary>
        [Key()]
        [DataMember(IsRequired=true, Name="IdCanalVendaLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Canal Venda Loja", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA")]
        public int IdCanalVendaLoja
        {
	        get
	        {
                return this._IdCanalVendaLoja;
	        }

            set
            {
                // This property is the entity's key. Its attribute string flags it as
                // automatically sequenced, yet the setter still accepts any assigned int and runs
                // the same notify sequence as the other columns.
                if (this._IdCanalVendaLoja != value)
                {
                    this.ValidateProperty("IdCanalVendaLoja", value);
                    this.RaiseDataMemberChanging("IdCanalVendaLoja");
                    this._IdCanalVendaLoja = value;
                    
                    this.RaiseDataMemberChanged("IdCanalVendaLoja");
                }
            }
	    }

        
        /// <summary>
        /// Gets or Sets Inativo
        /// </summary>
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CANAL_VENDA_LOJA.INATIVO")]
        public bool Inativo
        {
	        get
	        {
                return this._Inativo;
	        }

            set
            {
                // A bool has only two states, so every accepted assignment here is a flip. It
                // validates the flipped value and raises both notices.
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
	    }

        
        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(IsRequired=true, Name="Status", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Status", Description="", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CANAL_VENDA_LOJA.STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CANAL_VENDA_LOJA.STATUS")]
        public short Status
        {
	        get
	        {
                return this._Status;
	        }

            set
            {
                // Status is a short. It is compared by value like the int properties, and any
                // short passes through to ValidateProperty.
                if (this._Status != value)
                {
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    this._Status = value;
                    
                    this.RaiseDataMemberChanged("Status");
                }
            }
	    }

    #endregion

    #region extended properties
        public override  System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metadata;
            // Entries already produced by the base class are kept. This override only adds to the
            // list it gets back and returns that same list.
            System.Collections.Generic.List<EdmEntityMetaData> metadatas = base.CreateMetaDataMaps();
            // The lookup is by the exact qualified set name, so a base entry with that name is
            // reused instead of duplicated. FirstOrDefault yields null when none matches, which
            // sends control to the creation branch.
            metadata = metadatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CANAL_VENDA_LOJA").FirstOrDefault();
            if (metadata == null)
            {
                metadata = new EdmEntityMetaData();
                // The new entry is created with CheckExistence turned off and tied to the BM type
                // LJV_CANAL_VENDA_LOJA. It is appended so the caller finds it in the returned
                // list.
                metadata.CheckExistence = false;
                metadata.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CANAL_VENDA_LOJA);
                metadata.QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA";
                metadatas.Add(metadata);
            }
            
            // Each map pairs Source, a property name given as a string, with Target, the column
            // name. The string does not follow a rename of the property, so Source has to be
            // edited by hand to match. Maps are added in the order Status, Inativo,
            // DescCanalVenda, IdCanalVendaLoja, CodOrigemVendaLoja, not in property declaration
            // order.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_CANAL_VENDA_LOJA.STATUS",
                Source = "Status",
                Target = "STATUS",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA",
                RelationPropertyName = "LJV_CANAL_VENDA_LOJA"
            });
            
            // Same shape as the Status map. Only the key, source and target strings differ, and
            // every flag stays false.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_CANAL_VENDA_LOJA.INATIVO",
                Source = "Inativo",
                Target = "INATIVO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA",
                RelationPropertyName = "LJV_CANAL_VENDA_LOJA"
            });
            
            // The string column gets a map identical in form to the numeric ones. Its 50-character
            // size is not carried in the map.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_CANAL_VENDA_LOJA.DESC_CANAL_VENDA",
                Source = "DescCanalVenda",
                Target = "DESC_CANAL_VENDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA",
                RelationPropertyName = "LJV_CANAL_VENDA_LOJA"
            });
            
            // This is the only map with IsKey set to true, and the only one that sets
            // TargetKeyName, here to an empty string. It matches the [Key] attribute on
            // IdCanalVendaLoja and the PrimaryKeys value on the class.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA",
                Source = "IdCanalVendaLoja",
                Target = "ID_CANAL_VENDA_LOJA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA",
                RelationPropertyName = "LJV_CANAL_VENDA_LOJA"
            });
            
            // This is the last map added. After it, the entry found or created above holds these
            // five maps in addition to any it already had from the base class.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_CANAL_VENDA_LOJA.COD_ORIGEM_VENDA_LOJA",
                Source = "CodOrigemVendaLoja",
                Target = "COD_ORIGEM_VENDA_LOJA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_CANAL_VENDA_LOJA",
                RelationPropertyName = "LJV_CANAL_VENDA_LOJA"
            });
            
            // The list returned holds the base entries plus this set's entry. That entry may have
            // been added at the end or found among the base entries.
            return metadatas;
        }
    #endregion

    #region private fields
        /// <summary>
        /// The backing fields start at the language defaults: 0 for the ints and the short, false
        /// for the bool, and null for the string. On a fresh object, assigning 0, false or null is
        /// therefore silently ignored by the setters.
        /// </summary>
        private int _CodOrigemVendaLoja;
        private string _DescCanalVenda;
        private int _IdCanalVendaLoja;
        private bool _Inativo;
        private short _Status;
    #endregion
    }
}
