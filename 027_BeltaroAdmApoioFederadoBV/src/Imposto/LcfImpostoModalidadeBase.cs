/*
 * Represents one base-modality row of a tax: a short code, a description, the parent tax id, its
 * own numeric key and a coded domain value, plus a reference to the parent LcfImposto record. The
 * scalar property setters validate the incoming value and raise changing and changed
 * notifications, but only when the value actually differs. LoadParent fills the parent reference
 * by serializing a search on IdImposto and passing it to ImpostoDomainService. CreateMetaDataMaps
 * adds this entity's property-to-column mappings to the base metadata. LxModalidadeBaseName turns
 * the coded LxModalidadeBase into display text from the LX_MODALIDADE_BASE lookup on every read.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.Imposto
{
    
    
    
    /// <summary>
    /// The attributes tie the class to the LCF_IMPOSTO_MODALIDADE_BASE publication view, keyed on
    /// ID_IMPOSTO_MODALIDADE_BASE and marked with IsUpdatable=false. The data contract name fixes
    /// the serialized type name as LcfImpostoModalidadeBase whatever the class is later renamed to.
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE", IsUpdatable=false, EdmName="Beltaro.Federado.BM.BeltaroFederado")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Modalidade Base];SizeGridConfigurations[];Replic" +
        "ationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];Is" +
        "AggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapter" +
        "s[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentA" +
        "lias#.LCF_IMPOSTO_MODALIDADE_BASE_LISTA as #Alias#];EdmEntityName[LCF_IMPOSTO_MOD" +
        "ALIDADE_BASE];EntityRelations[LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)" +
        "#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)];EdmParentEntityNam" +
        "e[LCF_IMPOSTO];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LcfImpostoModalidadeBase")]
    public class LcfImpostoModalidadeBase : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Backing fields are written only through their property setters, so validation and change
        /// notification are not bypassed inside the class.
        /// </summary>
        private string _CodModalidadeBase;
        
        private string _DescModalidadeBase;

        /// <summary>
        /// Holds the parent tax id. LoadParent searches on this value, and CreateMetaDataMaps maps
        /// it as the only foreign key.
        /// </summary>
        private short _IdImposto;
        
        private short _IdImpostoModalidadeBase;

        private short _LxModalidadeBase;
        
        /// <summary>
        /// Stays null until LoadParent runs or a caller assigns it. Changing IdImposto does not
        /// update it.
        /// </summary>
        private LcfImposto _LcfImposto;

        /// <summary>
        /// Resolves the parent tax by building a one-item search list that reads as IdImposto ==
        /// value, serializing it to a string and querying the domain service without associations.
        /// IdImposto must already be set. For example, with IdImposto 3 the search asks for
        /// LcfImposto records whose IdImposto equals 3.
        /// </summary>
        public void LoadParent(ImpostoDomainService context)
        {
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchs = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
			// The string names the entity type to search, and it must match the name the domain
			// service expects for LcfImposto.
			Beltaro.Tools.EntitySearch entitySearch = new Beltaro.Tools.EntitySearch("LcfImposto");
			// The three expressions are added in label, operator, value order to form a single
			// comparison. Reordering them would change the expression the service receives.
			entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Label, "IdImposto"));
			entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.ValueString, IdImposto));
			entitySearchs.Add(entitySearch);			
			// The service method takes the search as a string, so the whole list is serialized
			// rather than passed as objects.
			string entitySearchJsonString = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchs);
			// FirstOrDefault keeps only the first match and gives null when nothing matches.
			// Assigning through the property raises a change notification only when the reference
			// differs.
			this.LcfImposto = context.GetLcfImpostoByEntitySearchNoAssociations(entitySearchJsonString, "").Select(r => r).FirstOrDefault();        
        } 

        /// <summary>
        /// Returns a new list that contains only this entity. Because the method is virtual,
        /// derived classes can override it to return a different set of entities.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            var flatEntities = new System.Collections.Generic.List<object>();
            flatEntities.Add(this);

            return flatEntities;
        }

        /// <summary>
        /// Allows overrides for custmer code when the type of entity is not the same on subdomains.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Gets or sets the CodModalidadeBase value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodModalidadeBase", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código Modalidade Base", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(5)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BAS" +
            "E];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE")]
        public string CodModalidadeBase
        {
            get
            {
                return this._CodModalidadeBase;
            }
            set
            {
                // An unchanged value skips validation and both notifications. Validation runs
                // while the field still holds the old value, Changing is raised before the store,
                // and Changed is raised after it.
                if ((this._CodModalidadeBase != value))
                {
					// The incoming value is validated under the property name before anything is
					// raised or stored.
					this.ValidateProperty("CodModalidadeBase", value);
                    this.RaiseDataMemberChanging("CodModalidadeBase");
                    this._CodModalidadeBase = value;
                    this.RaiseDataMemberChanged("CodModalidadeBase");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DescModalidadeBase value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescModalidadeBase", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Modalidade Base", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fal" +
            "se];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];D" +
            "ataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE];I" +
            "sMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE")]
        public string DescModalidadeBase
        {
            get
            {
                return this._DescModalidadeBase;
            }
            set
            {
                // The setter follows the same compare, validate, notify and store order as
                // CodModalidadeBase, so an assignment of the same value has no side effects.
                if ((this._DescModalidadeBase != value))
                {
					this.ValidateProperty("DescModalidadeBase", value);
                    this.RaiseDataMemberChanging("DescModalidadeBase");
                    this._DescModalidadeBase = value;
                    this.RaiseDataMemberChanged("DescModalidadeBase");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdImposto value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdImposto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id.", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.ID_" +
            "IMPOSTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.ID_IMPOSTO")]
        public short IdImposto
        {
            get
            {
                return this._IdImposto;
            }
            set
            {
                // Setting a new parent id leaves _LcfImposto untouched. Call LoadParent again if
                // the reference has to match the new id.
                if ((this._IdImposto != value))
                {
					this.ValidateProperty("IdImposto", value);
                    this.RaiseDataMemberChanging("IdImposto");
                    this._IdImposto = value;
                    this.RaiseDataMemberChanged("IdImposto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the IdImpostoModalidadeBase value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdImpostoModalidadeBase", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Imposto Modalidade Base", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFu" +
            "nction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALI" +
            "DADE_BASE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE")]
        public short IdImpostoModalidadeBase
        {
            get
            {
                return this._IdImpostoModalidadeBase;
            }
            set
            {
                // This is the entity's key. CreateMetaDataMaps maps it as the only IsKey column,
                // so changing it changes which row the entity identifies.
                if ((this._IdImpostoModalidadeBase != value))
                {
					this.ValidateProperty("IdImpostoModalidadeBase", value);
                    this.RaiseDataMemberChanging("IdImpostoModalidadeBase");
                    this._IdImpostoModalidadeBase = value;
                    this.RaiseDataMemberChanged("IdImpostoModalidadeBase");
                }
            }
        }             
        
        /// <summary>
        /// Gets or sets the LxModalidadeBase value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxModalidadeBase", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Modalidade Base", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[LX_MODALIDADE_BASE];KpiName[];KpiRelatedAttribute[]" +
            ";DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequenc" +
            "e[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];Ma" +
            "skType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.LX_MO" +
            "DALIDADE_BASE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE")]
        public short LxModalidadeBase
        {
            get
            {
                return this._LxModalidadeBase;
            }
            set
            {
                // Changing the code raises notifications for LxModalidadeBase only.
                // LxModalidadeBaseName has no notification of its own and picks up the change on
                // its next read.
                if ((this._LxModalidadeBase != value))
                {
					this.ValidateProperty("LxModalidadeBase", value);
                    this.RaiseDataMemberChanging("LxModalidadeBase");
                    this._LxModalidadeBase = value;
                    this.RaiseDataMemberChanged("LxModalidadeBase");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LcfImposto value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="LcfImposto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]               
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LcfImposto_LcfImpostoModalidadeBase", "IdImposto", "IdImposto", IsForeignKey=true)]
        public LcfImposto LcfImposto
        {
            get
            {
                return this._LcfImposto;
            }
            set
            {
                // The comparison is by reference. This setter skips ValidateProperty and raises
                // RaisePropertyChanged instead of the data-member changing and changed pair used
                // by the scalar properties.
                if ((this._LcfImposto != value))
                {
                    this._LcfImposto = value;
                    RaisePropertyChanged("LcfImposto");
                }
            }
        }

        /// <summary>
        /// Create meta data for this entity.
        /// </summary>
        /// <returns>
        /// The EdmEntityMetaData.
        /// </returns>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the metadata list the base class builds and adds this entity's entry and
            // mappings to it.
            var edmEntitiesMetaDatas = base.CreateMetaDataMaps();
            // Looks up this entity's entry by its qualified entity-set name so that an entry
            // already present in the base list is reused instead of duplicated.
            var edmEntityMetaData = edmEntitiesMetaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE").FirstOrDefault();
            // When the base list has no entry, a new one is created for the
            // LCF_IMPOSTO_MODALIDADE_BASE type with CheckExistence off and appended. The property
            // maps below are then added in either case.
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Federado.BM.LCF_IMPOSTO_MODALIDADE_BASE),
                    QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE"          
                };
                edmEntitiesMetaDatas.Add(edmEntityMetaData);
            }

            // Each map links a property name (Source) to a column (Target) under its EdmKey. The
            // three plain value columns are neither key nor foreign key, and all of them refer to
            // this entity's own set.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE", Source = "LxModalidadeBase", Target = "LX_MODALIDADE_BASE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE", RelationPropertyName = "LCF_IMPOSTO_MODALIDADE_BASE" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE", Source = "CodModalidadeBase", Target = "COD_MODALIDADE_BASE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE", RelationPropertyName = "LCF_IMPOSTO_MODALIDADE_BASE" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE", Source = "DescModalidadeBase", Target = "DESC_MODALIDADE_BASE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE", RelationPropertyName = "LCF_IMPOSTO_MODALIDADE_BASE" });
            // IdImposto is the only mapping with IsFK set. Its QualifiedEntitySetName and
            // RelationPropertyName point at LCF_IMPOSTO rather than at this entity's set, which
            // ties the column to the parent table.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.LCF_IMPOSTO.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
            // The only mapping with IsKey set, matching the KeyAttribute on
            // IdImpostoModalidadeBase.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE", Source = "IdImpostoModalidadeBase", Target = "ID_IMPOSTO_MODALIDADE_BASE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE", RelationPropertyName = "LCF_IMPOSTO_MODALIDADE_BASE" });

            return edmEntitiesMetaDatas;
        }


        /// <summary>
        /// Returns the LX_MODALIDADE_BASE domain as a dictionary from code text to display text.
        /// LxModalidadeBaseName reads it on every get.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxModalidadeBaseValues()
        {
            return Beltaro.Adm.Apoio.Federado.BV.Domains.LX_MODALIDADE_BASE.GetValues();
        }

        /// <summary>
        /// Holds the last name the getter resolved. The getter overwrites it on every read.
        /// </summary>
        private string _lxModalidadeBaseName;

        /// <summary>
        /// Gets or sets the LxModalidadeBaseName value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxModalidadeBaseName", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]		
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Modalidade Base", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxModalidadeBaseName
        {
            get 
            {
                // When the IsNull extension treats the code as null, the name is an empty string
                // and no lookup is made.
                if (LxModalidadeBase.IsNull())
                {
                    this._lxModalidadeBaseName = string.Empty;
                }
                else
                {
                    // The dictionary key is the decimal text of the short code, so
                    // LxModalidadeBase 2 looks up the key "2".
                    var keyLxModalidadeBaseValue = LxModalidadeBase.ToString();
                    var lxModalidadeBaseValues = this.GetLxModalidadeBaseValues();
                    // A code missing from the dictionary gives an empty string instead of
                    // throwing. For example, if the domain holds keys "1" and "2", code 5 resolves
                    // to an empty string.
                    var valueLxModalidadeBase = lxModalidadeBaseValues.ContainsKey(keyLxModalidadeBaseValue) ? lxModalidadeBaseValues[keyLxModalidadeBaseValue] : string.Empty;
                    // Whichever branch runs, the field ends up equal to the resolved value, so the
                    // getter always returns the lookup result.
                    if ((valueLxModalidadeBase != this._lxModalidadeBaseName)) this._lxModalidadeBaseName = valueLxModalidadeBase;
                }
                return this._lxModalidadeBaseName;
            }
            set
            {
                // A value stored here is replaced on the next read, because the getter always
                // recomputes the name from LxModalidadeBase.
                this._lxModalidadeBaseName = value;
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public LcfImpostoModalidadeBase()
        {
        }
    }
}
