/*
 * Represents one GEO_CEP row as a change-notifying entity, with its property metadata declared in
 * attributes. Every notifying property setter follows the same pattern: it compares the new value
 * with the stored one, validates it, raises a changing event, writes the field and raises a
 * changed event, all through methods inherited from Beltaro.Data.Entity. IdCep is the key.
 * TemporaryIdCep keeps its own copy of the key, taken from IdCep the first time it is read while
 * empty. CreateMetaDataMaps extends the base class's metadata list with property-to-column maps
 * for this entity set.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Código
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="GEO_CEP.ID_CEP",IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GeoCep];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCep];ReadOnly[false];Entities[GEO_CEP:IdCep|GEO_MUNICIPIO:IdMunicipio];SubQueryInfo[];EdmEntityName[GEO_CEP];EntityRelations[GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference=false, Name = "GeoCep")]
    [Export(typeof(object))]
	[ExportMetadata("ImplementationName","Beltaro.Operacional.Loja.Carga.BV.Loja.GeoCep")]
    public class GeoCep : Beltaro.Data.Entity
    {

        /// <summary>
        /// Returns all entities in this object.
        /// </summary>
        /// <returns>Returns all entities in this object.</returns>
        public virtual List<object> GetFlatEntities()
        {
			// The list holds only this instance because the class has no child collections, so
			// flattening yields exactly one element.
			List<object> flat = new List<object>() {this };
			return flat;
        }
		
        /// <summary>
        /// Reset child collection of objects inside this object.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #region MetaData

        /*
         * MetaData for entity 'GeoCep'
         */
        private string _Cep;

        /// <summary>
        /// Cep
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired=true, Name = "Cep", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_CEP.CEP];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Cep", Order = 2)]
        [Editable(true)]
        [BeltaroStringLength(9)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="GEO_CEP.CEP")]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                // String != compares by value, so assigning an equal string, or null over null,
                // skips validation and both events.
                if (this._Cep != value)
                {
                    // Validation runs before the changing event and the assignment, so if it
                    // throws, the field keeps its old value and neither event is raised.
                    this.ValidateProperty("Cep", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // after the write, so listeners of each event see the value from their side of
                    // the change.
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        /// <summary>
        /// Backing field of the key: the Key attribute, the class-level PrimaryKeys and the IsKey
        /// entry in CreateMetaDataMaps all name ID_CEP. TemporaryIdCep also falls back to this
        /// value.
        /// </summary>
        private int _IdCep;

        /// <summary>
        /// Id Cep
        /// </summary>
        [Key()]
        [XmlAttribute]
        [DataMember(IsRequired=true, Name = "IdCep", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_CEP.ID_CEP];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Cep", Order = 3)]
        [Editable(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="GEO_CEP.ID_CEP")]
        public int IdCep
        {
            get
            {
                return this._IdCep;
            }
            set
            {
                // The setter repeats the Cep order of guard, validate, changing, write and
                // changed, so nothing fires when the same id is assigned again.
                if (this._IdCep != value)
                {
                    this.ValidateProperty("IdCep", value);
                    this.RaiseDataMemberChanging("IdCep");
                    this._IdCep = value;
                    this.RaiseDataMemberChanged("IdCep");
                }
            }
        }

        /// <summary>
        /// A null value means no linked GEO_MUNICIPIO row. The setter's lifted != treats null over
        /// null as unchanged, while null to 5 or 5 to null counts as a change and raises both
        /// events.
        /// </summary>
        private System.Nullable<int> _IdMunicipio;

        /// <summary>
        /// Id Municipio
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "IdMunicipio")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Municipio", Order = 4)]
        [Editable(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public int? IdMunicipio
        {
            get
            {
                return this._IdMunicipio;
            }
            set
            {
                if (this._IdMunicipio != value)
                {
                    this.ValidateProperty("IdMunicipio", value);
                    this.RaiseDataMemberChanging("IdMunicipio");
                    this._IdMunicipio = value;
                    this.RaiseDataMemberChanged("IdMunicipio");
                }
            }
        }



        /// <summary>
        /// The publication key reaches GEO_UNIDADE_FEDERACAO through GEO_MUNICIPIO.
        /// CreateMetaDataMaps adds no entry for IdUf, only for the other five data properties.
        /// </summary>
        private System.Nullable<short> _IdUf;

        /// <summary>
        /// Id Uf
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "IdUf")]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Uf", Order = 3)]
        [Editable(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public System.Nullable<short> IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {
                if (this._IdUf != value)
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }

        /// <summary>
        /// A bool field starts as false, so on a new instance, assigning false hits the equality
        /// guard and raises no events.
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Inativo
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired=true, Name = "Inativo", EmitDefaultValue = true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_CEP.INATIVO];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Inativo", Order = 4)]
        [Editable(true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="GEO_CEP.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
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
        /// Unlike IdUf, this text value is mapped straight to the UF column of GEO_CEP, with a
        /// length limit of 10 set by its attribute.
        /// </summary>
        private string _Uf;

        /// <summary>
        /// Uf
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "Uf")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GEO_CEP.UF];IsMeasure[false]")]
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Uf", Order = 9)]
        [Editable(true)]
        [BeltaroStringLength(10)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="GEO_CEP.UF")]
        public string Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                if (this._Uf != value)
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }

        /// <summary>
        /// This field is not linked to _IdCep after the first copy. Once it holds a value, later
        /// changes to IdCep no longer show through TemporaryIdCep.
        /// </summary>
        private int _TemporaryIdCep;

        /// <summary>
        /// Temporary Key
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "TemporaryIdCep")]
        [Display(AutoGenerateField = false, Description = "Temporary Key", GroupName = "", Name = "Id Cep (Tmp)", Order = 3)]
        [Editable(true)]
        public int TemporaryIdCep
        {
            // The getter can write state: it may fill the backing field, so the first read fixes
            // the temporary key.
            get
            {
                // If the IsNullOrEmpty extension reports the stored value as empty, the current
                // IdCep is copied in and kept. Later reads return that copy even if IdCep changes.
                if (this._TemporaryIdCep.IsNullOrEmpty()) this._TemporaryIdCep = this._IdCep;

                return this._TemporaryIdCep;
            }
            // Unlike the other properties, the setter neither validates nor raises change events.
            // It only stores the value, and assigning the current value does nothing.
            set
            {
                if (this._TemporaryIdCep != value) this._TemporaryIdCep = value;
            }
        }


        /// <summary>
        /// The method builds on the base class's list rather than a new one, so maps for other
        /// entity sets that the base supplies stay in the returned list next to the GEO_CEP
        /// entries.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData root;

            // The base list comes first so that an existing GEO_CEP entry from it is reused
            // instead of being duplicated.
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            // The match is on the exact string "BeltaroOperacional.GEO_CEP". FirstOrDefault
            // returns null when no entry has that name, which leads to the creation branch below.
            root = list.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GEO_CEP").FirstOrDefault();
            if (root == null)
            {
                // A root created here uses the Beltaro.Operacional.BM.GEO_CEP type and has
                // CheckExistence set to false. Adding it to the list makes it part of the returned
                // result.
                root = new EdmEntityMetaData(){CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.GEO_CEP), QualifiedEntitySetName = "BeltaroOperacional.GEO_CEP"} ;
                list.Add(root);
            }

            // Each map pairs a property name on this class (Source) with a column (Target) and the
            // same EdmKey that appears in that property's publication attribute.
            root.PropertiesMap.Add(
            new EdmEntityPropertydMap(){EdmKey = "GEO_CEP.UF", 
                Source = "Uf",  
                Target = "UF",  
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.GEO_CEP", 
                RelationPropertyName = "GEO_CEP"});
            root.PropertiesMap.Add(
            new EdmEntityPropertydMap(){EdmKey = "GEO_CEP.CEP", 
                Source = "Cep",  
                Target = "CEP",  
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.GEO_CEP", 
                RelationPropertyName = "GEO_CEP"});
            // This is the only entry flagged IsKey, matching the Key attribute on IdCep. Like the
            // foreign-key entry, it sets TargetKeyName to an empty string.
            root.PropertiesMap.Add(
            new EdmEntityPropertydMap(){EdmKey = "GEO_CEP.ID_CEP", 
                Source = "IdCep",  
                Target = "ID_CEP",  TargetKeyName = "",
                NoUpdatable = false, 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.GEO_CEP", 
                RelationPropertyName = "GEO_CEP"});
            root.PropertiesMap.Add(
            new EdmEntityPropertydMap(){EdmKey = "GEO_CEP.INATIVO", 
                Source = "Inativo",  
                Target = "INATIVO",  
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.GEO_CEP", 
                RelationPropertyName = "GEO_CEP"});
            // This is the only foreign-key entry. It is added to the GEO_CEP root but names
            // GEO_MUNICIPIO as its entity set and relation, tying IdMunicipio to the ID_MUNICIPIO
            // column of that table.
            root.PropertiesMap.Add(
            new EdmEntityPropertydMap(){EdmKey = "GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO", 
                Source = "IdMunicipio",  
                Target = "ID_MUNICIPIO",  TargetKeyName = "",
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = true, 
                QualifiedEntitySetName = "BeltaroOperacional.GEO_MUNICIPIO", 
                RelationPropertyName = "GEO_MUNICIPIO"});
            // The returned list holds the base entries plus the GEO_CEP root, which now has five
            // maps: Uf, Cep, IdCep, Inativo and IdMunicipio.
            return list;
        }

        #endregion
    }
}
