/*
 * Holds one row that links a return reason, through IdMotivoDevolucao, to a network banner,
 * through IdBandeiraRedeDevolucao, keyed by IdMotivoDevolucaoBandeira, along with banner code and
 * description columns from TBC_BANDEIRA_REDE. Each scalar setter does nothing when the value is
 * unchanged; otherwise it calls ValidateProperty, then RaiseDataMemberChanging, assigns, then
 * calls RaiseDataMemberChanged. LoadParent reads IdMotivoDevolucao, builds a serialized equality
 * filter and asks MotivoDevolucaoDomainService for the parent, which it stores in
 * LjvMotivoDevolucao. So IdMotivoDevolucao must be set before LoadParent is called.
 * CreateMetaDataMaps adds one key map and two foreign-key maps to the metadata it gets from the
 * base class.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The view attribute sets the published primary key to the ID_MOTIVO_DEVOLUCAO_BANDEIRA column
    /// and IsUpdatable to false. In FunctionalPoint, TemporaryKeyName names the
    /// IdMotivoDevolucaoBandeira key and EdmParentEntityName names LJV_MOTIVO_DEVOLUCAO, the same
    /// table LoadParent and the Association read.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMotivoDevolucaoBandeira];ReadOnly[false];Entities[LJV_MOTIVO_DEVOLUCAO_BANDEIRA:IdMotivoDevolucaoBandeira|TBC_BANDEIRA_REDE:IdBandeiraRedeDevolucao];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_MOTIVO_DEVOLUCAO_BANDEIRA];EntityRelations[LJV_MOTIVO_DEVOLUCAO(LJV_MOTIVO_DEVOLUCAO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[LJV_MOTIVO_DEVOLUCAO];IsIQueryable[true]")]
    // Beltaro LDO Attributes End
    [DataContract(IsReference = false, Name = "LjvMotivoDevolucaoBandeira")]
    public class LjvMotivoDevolucaoBandeira : Entity
    {
        /// <summary>
        /// Banner code column, limited to 25 characters by BeltaroStringLength, with an EdmKey that
        /// points into TBC_BANDEIRA_REDE.
        /// </summary>
        private string _CodBandeiraRede;

        /// <summary>
        /// Banner description column, limited to 60 characters and read from TBC_BANDEIRA_REDE like
        /// the code.
        /// </summary>
        private string _DescBandeiraRede;

        /// <summary>
        /// The banner id. CreateMetaDataMaps maps it as a foreign key to the ID_BANDEIRA_REDE
        /// column, so the property and column names differ.
        /// </summary>
        private int _IdBandeiraRedeDevolucao;

        /// <summary>
        /// Held as short to match the Int16 property. LoadParent and the Association both use it to
        /// find the parent reason.
        /// </summary>
        private short _IdMotivoDevolucao;

        /// <summary>
        /// The primary key, the only map that CreateMetaDataMaps marks with IsKey.
        /// </summary>
        private int _IdMotivoDevolucaoBandeira;

        /// <summary>
        /// Stays at its default until the getter or setter of TemporaryIdMotivoDevolucaoBandeira
        /// assigns it.
        /// </summary>
        private int _TemporaryIdMotivoDevolucaoBandeira;

        /// <summary>
        /// Stays null until LoadParent or a caller assigns it. LoadParent can also set it back to
        /// null when its query finds no parent.
        /// </summary>
        private LjvMotivoDevolucao _LjvMotivoDevolucao;

        #region ProgrammingCodingModeFinal Codigo

        /// <summary>
        /// Overwrites LjvMotivoDevolucao on every call. Example: with IdMotivoDevolucao = 7 it
        /// sends one search on IdMotivoDevolucao == 7 and keeps the first row returned, or null
        /// when there is none.
        /// </summary>
        public void LoadParent(MotivoDevolucaoDomainService context)
        {
            // The alias names the entity the search targets. It goes into the EntitySearch
            // constructor.
            const string ENTITY_ALIAS = "LjvMotivoDevolucao";

            List<EntitySearch> entitySearch = new List<EntitySearch>
            {
                new EntitySearch(ENTITY_ALIAS)
                {
                    // The three expressions together form one condition: the property name, the
                    // "==" operator, and the current IdMotivoDevolucao as the value.
                    Expressions =
                    {
                        new EntitySearchExpression(EntitySearchExpressionName.propertyName, "IdMotivoDevolucao"),
                        new EntitySearchExpression(EntitySearchExpressionName.entitySearchOperatorType, "=="),
                        new EntitySearchExpression(EntitySearchExpressionName.intEntitySearchValue, IdMotivoDevolucao)
                    }
                }
            };

            // The search list is turned into a string because the domain service method takes its
            // filter as a string.
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Select(i => i) is an identity projection. FirstOrDefault returns the first match and
            // drops any later ones, and returns null on an empty result.
            this.LjvMotivoDevolucao = context.GetLjvMotivoDevolucaoByEntitySearchNoAssociations(filter, string.Empty).Select(i => i).FirstOrDefault();
        }

#pragma warning restore 1591

        /// <summary>
        /// Returns a new one-item list holding only this instance, since the class has no child
        /// collections. It is virtual, so a derived class can add more.
        /// </summary>
        public virtual System.Collections.Generic.List<Object> GetFlatEntities()
        {
            var flatList = new System.Collections.Generic.List<Object> { this };

            return flatList;
        }

        /// <summary>
        /// Has an empty body because the class holds no detail lists. It is virtual, so a derived
        /// class can fill it in.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion

        #region Extensibility

        #endregion

        #region Parents

        /// <summary>
        /// This is one of three columns filled by the LookUpTbcBandeiraRede lookup. The other two
        /// are DescBandeiraRede and IdBandeiraRedeDevolucao, and all three share the same
        /// display-column list.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Bandeira Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Cód. Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cód. Bandeira Rede\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"IdBandeiraRedeDevolucao\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRedeDevolucao\" : false}];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
        // Beltaro LDO Attributes Start
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodBandeiraRede#false##25:0##Cód. Bandeira Rede#0#true##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        // Beltaro LDO Attributes End
        public String CodBandeiraRede
        {
            get
            {
                return _CodBandeiraRede;
            }
            // String != compares by value, so assigning the same text skips validation and both
            // change calls. If ValidateProperty throws, the lines after it do not run and the
            // field keeps its old value.
            set
            {
                if (_CodBandeiraRede != value)
                {
                    ValidateProperty("CodBandeiraRede", value);
                    RaiseDataMemberChanging("CodBandeiraRede");
                    _CodBandeiraRede = value;
                    RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }

        /// <summary>
        /// Has the same lookup as CodBandeiraRede. CreateMetaDataMaps adds no property map for this
        /// column or for CodBandeiraRede; only the three id properties get maps there.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Bandeira Rede", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cód. Bandeira Rede\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"IdBandeiraRedeDevolucao\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRedeDevolucao\" : false}];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
        // Beltaro LDO Attributes Start
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescBandeiraRede#false##60:0##Bandeira Rede#1#true##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        // Beltaro LDO Attributes End
        public String DescBandeiraRede
        {
            get
            {
                return _DescBandeiraRede;
            }
            set
            {
                if (_DescBandeiraRede != value)
                {
                    ValidateProperty("DescBandeiraRede", value);
                    RaiseDataMemberChanging("DescBandeiraRede");
                    _DescBandeiraRede = value;
                    RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }

        /// <summary>
        /// In the lookup's LookUpColumns this id is marked false, while the code and description
        /// are marked true. Unlike the two text columns, its FunctionalPoint has IsEditable[true].
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdBandeiraRedeDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cód. Bandeira Rede\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"IdBandeiraRedeDevolucao\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRedeDevolucao\" : false}];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        // Beltaro LDO Attributes Start
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdBandeiraRedeDevolucao#true##12:0##Id Bandeira Rede#2#false##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#IQueryable###true#false", EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        // Beltaro LDO Attributes End
        public Int32 IdBandeiraRedeDevolucao
        {
            get
            {
                return _IdBandeiraRedeDevolucao;
            }
            // Same guard-then-notify order as the other scalar setters. Setting the current value
            // again is a no-op.
            set
            {
                if (_IdBandeiraRedeDevolucao != value)
                {
                    ValidateProperty("IdBandeiraRedeDevolucao", value);
                    RaiseDataMemberChanging("IdBandeiraRedeDevolucao");
                    _IdBandeiraRedeDevolucao = value;
                    RaiseDataMemberChanged("IdBandeiraRedeDevolucao");
                }
            }
        }

        /// <summary>
        /// Precision is 6 digits and there is no lookup. The value links the row to
        /// LJV_MOTIVO_DEVOLUCAO through the Association and through the filter in LoadParent.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdMotivoDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Motivo Devolucao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        // Beltaro LDO Attributes Start
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO")]
        // Beltaro LDO Attributes End
        public System.Int16 IdMotivoDevolucao
        {
            get
            {
                return _IdMotivoDevolucao;
            }
            // The new value does not refresh LjvMotivoDevolucao. LoadParent must be called again
            // to fetch the matching parent.
            set
            {
                if (_IdMotivoDevolucao != value)
                {
                    ValidateProperty("IdMotivoDevolucao", value);
                    RaiseDataMemberChanging("IdMotivoDevolucao");
                    _IdMotivoDevolucao = value;
                    RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Marked with Key and with IsAutomaticSequency[true] in FunctionalPoint.
        /// CreateMetaDataMaps maps it with IsKey = true.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdMotivoDevolucaoBandeira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Motivo Devolucao Bandeira", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA];IsMeasure[false]")]
        // Beltaro LDO Attributes Start
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA")]
        // Beltaro LDO Attributes End
        public Int32 IdMotivoDevolucaoBandeira
        {
            get
            {
                return _IdMotivoDevolucaoBandeira;
            }
            set
            {
                if (_IdMotivoDevolucaoBandeira != value)
                {
                    ValidateProperty("IdMotivoDevolucaoBandeira", value);
                    RaiseDataMemberChanging("IdMotivoDevolucaoBandeira");
                    _IdMotivoDevolucaoBandeira = value;
                    RaiseDataMemberChanged("IdMotivoDevolucaoBandeira");
                }
            }
        }

        /// <summary>
        /// Unlike the other data members, this one is not IsRequired. AutoGenerateField = false
        /// keeps it out of generated fields.
        /// </summary>
        [DataMember(Name = "TemporaryIdMotivoDevolucaoBandeira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Motivo Devolucao Bandeira (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Int32 TemporaryIdMotivoDevolucaoBandeira
        {
            get
            {
                // IsNullOrEmpty is an extension from Beltaro.Tools, so what it counts as empty for
                // an Int32 is not shown here. Once it reports empty, the getter copies the current
                // key into the temporary key, so the first read fixes the value. A later change to
                // IdMotivoDevolucaoBandeira does not reach it unless the temporary key is set
                // directly.
                if (_TemporaryIdMotivoDevolucaoBandeira.IsNullOrEmpty())
                    _TemporaryIdMotivoDevolucaoBandeira = _IdMotivoDevolucaoBandeira;

                return _TemporaryIdMotivoDevolucaoBandeira;
            }
            // The setter only assigns. It skips ValidateProperty and the data-member change calls
            // that the other properties make.
            set
            {
                if (_TemporaryIdMotivoDevolucaoBandeira != value)
                    _TemporaryIdMotivoDevolucaoBandeira = value;
            }
        }

        /// <summary>
        /// The Association joins IdMotivoDevolucao on this entity to IdMotivoDevolucao on the
        /// parent and marks this side as the foreign key. Include is the attribute the
        /// DomainServices namespace uses for associated entities.
        /// </summary>
        [DataMember(Name = "LjvMotivoDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvMotivoDevolucao_LjvMotivoDevolucaoBandeira", "IdMotivoDevolucao", "IdMotivoDevolucao", IsForeignKey = true)]
        public LjvMotivoDevolucao LjvMotivoDevolucao
        {
            get
            {
                return _LjvMotivoDevolucao;
            }
            // The setter uses RaisePropertyChanged instead of the DataMemberChanging/Changed pair,
            // and it does not call ValidateProperty.
            set
            {
                if (_LjvMotivoDevolucao != value)
                {
                    _LjvMotivoDevolucao = value;
                    // The event names this property.
                    RaisePropertyChanged("LjvMotivoDevolucao");
                }
            }
        }

        #endregion

        /// <summary>
        /// Creating mapping for all entities used in this component.
        /// </summary>
        /// <returns>A list of meta data maps.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list may already hold metadata for this entity set. The lookup below reuses
            // that entry if it exists.
            var result = base.CreateMetaDataMaps();


            // The entry is matched on the exact qualified name. If none matches, FirstOrDefault
            // returns null, which leads to the creation branch.
            var entityMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO_BANDEIRA" ).FirstOrDefault();

            if ( entityMetaData == null )
            {
                // A new entry points at the LJV_MOTIVO_DEVOLUCAO_BANDEIRA EDM type with
                // CheckExistence set to false. It is added to the list so the maps below land on
                // an entry that gets returned.
                entityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof ( Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA ),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO_BANDEIRA",
                };
                result.Add(entityMetaData);
            }

            // Maps the key property to its own table's column, with IsKey true and IsFK false.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA",
                Source = "IdMotivoDevolucaoBandeira",
                Target = "ID_MOTIVO_DEVOLUCAO_BANDEIRA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO_BANDEIRA",
                RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA",
            });

            // Foreign-key map for the banner. The source IdBandeiraRedeDevolucao goes to the
            // ID_BANDEIRA_REDE column, and the entry is qualified by the TBC_BANDEIRA_REDE set,
            // not this entity's set.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",
                Source = "IdBandeiraRedeDevolucao",
                Target = "ID_BANDEIRA_REDE",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE",
                RelationPropertyName = "TBC_BANDEIRA_REDE",
            });

            // Foreign-key map for the parent reason, qualified by the LJV_MOTIVO_DEVOLUCAO set,
            // the same link LoadParent follows.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO",
                Source = "IdMotivoDevolucao",
                Target = "ID_MOTIVO_DEVOLUCAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO",
                RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO",
            });

            // Returns the list it got from the base class, with the three maps added to the entry
            // found or created above.
            return result;
        }
    }
}
#pragma warning restore 1591
