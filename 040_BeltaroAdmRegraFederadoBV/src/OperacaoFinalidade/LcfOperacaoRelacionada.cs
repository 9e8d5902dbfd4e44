/*
 * Represents one LCF_OPERACAO_RELACIONADA row that points at two LCF_OPERACAO_FINALIDADE rows, one
 * through IdOperacaoFinalidade and the other through IdOperacaoFinalidade1. Each data property
 * setter does nothing when the value is unchanged; otherwise it validates, raises a changing
 * notice, assigns the field, then raises a changed notice. LoadParent turns IdOperacaoFinalidade
 * into a serialized search filter and asks OperacaoFinalidadeDomainService for the matching
 * parent, which it stores in LcfOperacaoFinalidade. CreateMetaDataMaps tells the data layer which
 * property feeds which column. OnSavingChanges runs before insert or update and copies the first
 * purpose id into the second when the second is still empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Federado.BM;


namespace Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade
{
    /// <summary>
    /// Class LcfOperacaoRelacionada.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LcfOperacaoRelacionada")]
    [BeltaroPublicationView(EdmName = "Beltaro.Federado.BM.BeltaroFederado", IsUpdatable = false,
     PrimaryKeys = "LCF_OPERACAO_RELACIONADA.ID_OPERACAO_RELACIONADA")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];" +
        "CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[fa" +
        "lse];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyNa" +
        "me[IdOperacaoRelacionada];ReadOnly[false];Entities[LCF_OPERACAO_RELACIONADA:IdOperacao" +
        "Relacionada];SubQueryInfo[Select 1 From #ParentAlias#.OPERACAO_FINALIDADE as #Alias#];" +
        "EdmEntityName[LCF_OPERACAO_RELACIONADA];EntityRelations[LCF_OPERACAO_FINALIDADE(LCF_OPE" +
        "RACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_OPERACAO" +
        "_FINALIDADE1(LCF_OPERACAO_FINALIDADE)];EdmParentEntityName[LCF_OPERACAO_FINALIDADE];Is" +
        "IQueryable[true]")]
    public class LcfOperacaoRelacionada : global::Beltaro.Data.Entity
    {
        #region LCF_OPERACAO_FINALIDADE Methods
        
        
        /// <summary>
        /// Gets the parent entity from the context and associates it with the current child entity
        /// </summary>
        /// <param name="context">OperacaoFinalidadeDomainService used to load the parent entity</param>
        public void LoadParent(OperacaoFinalidadeDomainService context)
        {
            // The filter is a list of search groups. This one holds a single group, aimed at the
            // LcfOperacaoFinalidade entity, made of three expressions added in the order field
            // name, operator, value.
            List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch expressionGroup;
            expressionGroup = new Beltaro.Tools.EntitySearch("LcfOperacaoFinalidade");
            expressionGroup.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.FieldName, "IdOperacaoFinalidade"));
            expressionGroup.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            // The value is read from IdOperacaoFinalidade at call time, so that id must be set
            // before LoadParent runs. For example, with IdOperacaoFinalidade = 7 the group reads
            // IdOperacaoFinalidade == 7.
            expressionGroup.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdOperacaoFinalidade));
            entitySearchList.Add(expressionGroup);
            // The domain service query takes its filter as text, so the list is serialized to a
            // string before the call.
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault takes the first match, or null when nothing matches, so the parent is
            // cleared when no row has that id. The assignment goes through the
            // LcfOperacaoFinalidade setter, which raises a change notice only when the new value
            // differs from the current one.
            this.LcfOperacaoFinalidade = context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        #endregion LCF_OPERACAO_FINALIDADE Methods
        
        /// <summary>
        /// Gets the entity and its details in a flat list.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The list holds only this entity. The method is virtual, so a derived type can append
            // its own detail entities after it.
            List<object> flatList = new List<object>() { this };
            // A new list is built on every call, so callers may change it without touching any
            // state in this entity.
            return flatList;
        }
    
        /// <summary>
        /// Left empty in this class, so calling it here changes nothing. Derived types may override
        /// it.
        /// </summary>
        public virtual void ResetDetails() 
        {
        
        }
        
        /// <summary>
        /// Desc Operacao Finalidade
        /// </summary>
        [DataMember(IsRequired=true, Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Operacao Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency" +
            "[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
            "DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO" +
            "_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            // The getter returns the backing field as is, which is null until something assigns a
            // value.
            get
            {
                return _DescOperacaoFinalidade;
            }
            set
            {
                // The != test on strings compares their contents, so assigning an equal string
                // raises no notices and runs no validation. ValidateProperty runs before the
                // changing notice, and the field changes only between the two notices.
                if ((_DescOperacaoFinalidade != value))
                {
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    _DescOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        /// <summary>
        /// Starts as null. Its metadata key points at the first LCF_OPERACAO_FINALIDADE join.
        /// </summary>
        private string _DescOperacaoFinalidade;

        
        /// <summary>
        /// Desc Operacao Finalidade
        /// </summary>
        [DataMember(IsRequired=true, Name="DescOperacaoFinalidade1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc Operacao Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency" +
            "[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" +
            "DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Desc Opera" +
            "cao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[fina" +
            "lizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade1\" : " +
            "\"Desc Operacao Finalidade\", \"IdOperacaoFinalidade1\" : \"Id Operacao Finalidade\"}];" +
            "LookUpColumns[{\"DescOperacaoFinalidade1\" : true, \"IdOperacaoFinalidade1\" : true}];F" +
            "ilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE1.DESC_OPERACAO_FINALIDAD" +
            "E];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescOperacaoFinalidade1#false##600##Desc Operacao Finalidade#0#tru" +
            "e##::LookUpLcfOperacaoFinalidade##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Adm.Reg" +
            "ra.Federado.BV.OperacaoFinalidade#IQueryable###true#false", EdmKey="LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE1.DESC_OPERACAO_FINALID" +
            "ADE")]
        public string DescOperacaoFinalidade1
        {
            // Holds the description from the second purpose row. Its attributes tie it to the
            // LookUpLcfOperacaoFinalidade lookup and to the LCF_OPERACAO_FINALIDADE1 join, not to
            // the parent that LoadParent fills.
            get
            {
                return _DescOperacaoFinalidade1;
            }
            set
            {
                // Same guard and order as the other setters: equal values are ignored, and
                // otherwise validation and the changing notice come before the assignment.
                if ((_DescOperacaoFinalidade1 != value))
                {
                    this.ValidateProperty("DescOperacaoFinalidade1", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade1");
                    _DescOperacaoFinalidade1 = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade1");
                }
            }
        }
        /// <summary>
        /// Starts as null. No code in this class fills it, so its value comes from whoever sets the
        /// property.
        /// </summary>
        private string _DescOperacaoFinalidade1;

        
        /// <summary>
        /// Id Operacao Finalidade
        /// </summary>
        [DataMember(IsRequired=true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Operacao Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_F" +
            "INALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            // This id does two jobs. LoadParent uses it as the search value, and the Association
            // attribute on LcfOperacaoFinalidade uses it as the foreign key, so changing it does
            // not refresh the loaded parent by itself.
            get
            {
                return _IdOperacaoFinalidade;
            }
            set
            {
                // Setting the current value again is a no-op. For an int, 0 is both the default
                // and a value that passes this check the first time only when the field already
                // holds something else.
                if ((_IdOperacaoFinalidade != value))
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until it is set or loaded. OnSavingChanges copies this field's value into
        /// _IdOperacaoFinalidade1 when that field is empty.
        /// </summary>
        private int _IdOperacaoFinalidade;

        
        /// <summary>
        /// Id Operacao Finalidade
        /// </summary>
        [DataMember(IsRequired=true, Name="IdOperacaoFinalidade1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Operacao Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Dat" +
            "aFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operaca" +
            "o Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finali" +
            "zeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade1\" : \"De" +
            "sc Operacao Finalidade\", \"IdOperacaoFinalidade1\" : \"Id Operacao Finalidade\"}];Look" +
            "UpColumns[{\"DescOperacaoFinalidade1\" : true, \"IdOperacaoFinalidade1\" : true}];Filter" +
            "DataKey[LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE1.ID_OPERACAO_FINALIDADE];IsMe" +
            "asure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdOperacaoFinalidade1#true##12:0##Id Operacao Finalidade#1#true##::LookUpLcf" +
            "OperacaoFinalidade##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Adm.Regra.Federado.BV" +
            ".OperacaoFinalidade#IQueryable###true#false", EdmKey="LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE1.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade1
        {
            get
            {
                return _IdOperacaoFinalidade1;
            }
            set
            {
                // This is the id chosen through the lookup for the second purpose. OnSavingChanges
                // fills it from IdOperacaoFinalidade on insert and update only when it is still
                // empty, so a value set here survives a save.
                if ((_IdOperacaoFinalidade1 != value))
                {
                    // Validation runs before any notice. A value that fails ValidateProperty is
                    // meant to be rejected before the field changes, but what ValidateProperty
                    // actually does is defined in the base class.
                    this.ValidateProperty("IdOperacaoFinalidade1", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade1");
                    _IdOperacaoFinalidade1 = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade1");
                }
            }
        }
        /// <summary>
        /// OnSavingChanges writes to this field directly, so that write skips the setter's
        /// validation and notices.
        /// </summary>
        private int _IdOperacaoFinalidade1;

        
        /// <summary>
        /// Id Operacao Relacionada
        /// </summary>
        [DataMember(IsRequired=true, Name="IdOperacaoRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Operacao Relacionada", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[" +
            "true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LCF_OPERACAO_RELACIONADA.ID_OPERACAO_RELACIONADA];IsMeasure[fa" +
            "lse]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_OPERACAO_RELACIONADA.ID_OPERACAO_RELACIONADA")]
        public int IdOperacaoRelacionada
        {
            // This is the entity key, as marked by the Key attribute and by the PrimaryKeys of the
            // class attribute. CreateMetaDataMaps maps it with IsKey = true.
            get
            {
                return _IdOperacaoRelacionada;
            }
            set
            {
                // An equal value returns early, so reassigning the key to itself raises no
                // notices.
                if ((_IdOperacaoRelacionada != value))
                {
                    this.ValidateProperty("IdOperacaoRelacionada", value);
                    this.RaiseDataMemberChanging("IdOperacaoRelacionada");
                    _IdOperacaoRelacionada = value;
                    this.RaiseDataMemberChanged("IdOperacaoRelacionada");
                }
            }
        }
        /// <summary>
        /// Defaults to 0. The TemporaryIdOperacaoRelacionada getter reads this field directly, not
        /// through the property.
        /// </summary>
        private int _IdOperacaoRelacionada;

        
        /// <summary>
        /// Id Operacao Relacionada (Tmp)
        /// </summary>
        [DataMember(Name="TemporaryIdOperacaoRelacionada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Operacao Relacionada (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdOperacaoRelacionada
        {
            // The first read that finds the temporary value empty copies the real key into it and
            // keeps that copy. Example: the key is 15 and the temporary value is empty, so the
            // read returns 15. If the key is later set to 20, reads still return 15, because the
            // temporary value is no longer empty.
            get
            {
                if (_TemporaryIdOperacaoRelacionada.IsNullOrEmpty())
                    _TemporaryIdOperacaoRelacionada = _IdOperacaoRelacionada;
                return _TemporaryIdOperacaoRelacionada;
            }
            set
            {
                // Unlike the data properties, this setter raises no notices and calls no
                // ValidateProperty. It only stores the value, and a stored value stops the getter
                // from copying the key again.
                if ((_TemporaryIdOperacaoRelacionada != value))
                {
                    _TemporaryIdOperacaoRelacionada = value;
                }
            }
        }
        /// <summary>
        /// Its emptiness is tested with IsNullOrEmpty from the shared tools, and that test is what
        /// decides whether the getter copies the key.
        /// </summary>
        private int _TemporaryIdOperacaoRelacionada;

        
        #region Parent Properties
        
        /// <summary>
        /// Parent Lcf Operacao Finalidade [FK_LcfOperacaoFinalidade_LcfOperacaoRelacionada]
        /// </summary>
        [DataMember(Name="LcfOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LcfOperacaoFinalidade_LcfOperacaoRelacionada", "IdOperacaoFinalidade", "IdOperacaoFinalidade", IsForeignKey=true)]
        public LcfOperacaoFinalidade LcfOperacaoFinalidade
        {
            // Holds the parent loaded by LoadParent, or whatever a caller assigns. The XmlIgnore
            // and SoapIgnore attributes keep it out of XML and SOAP output, while DataMember and
            // Include let it travel with the entity in the data contract.
            get
            {
                return _LcfOperacaoFinalidade;
            }
            set
            {
                // This setter skips ValidateProperty and the RaiseDataMemberChanging and
                // RaiseDataMemberChanged pair. It only assigns the field and then calls
                // RaisePropertyChanged.
                if ((_LcfOperacaoFinalidade != value))
                {
                    // The change notice is raised under the name of this property.
                    _LcfOperacaoFinalidade = value;
                    // envia a notificação
                    this.RaisePropertyChanged("LcfOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Starts as null until LoadParent runs or the property is set.
        /// </summary>
        private LcfOperacaoFinalidade _LcfOperacaoFinalidade;
        #endregion Parent Properties
        #region Entity Metadata
    
        /// <summary>
        /// Create the list of EdmEntityMetaData for edm metadata match.
        /// </summary>
        /// <returns>A list of EdmEntityMetaData.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the list built by the base class, then looks for an entry already
            // registered under the qualified set name BeltaroFederado.LCF_OPERACAO_RELACIONADA.
            List<Beltaro.Data.EdmEntityMetaData> edmEntityMetaDataList = base.CreateMetaDataMaps();
            Beltaro.Data.EdmEntityMetaData currentEdmPropertyMetaData = edmEntityMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_OPERACAO_RELACIONADA").FirstOrDefault();
            
            // check if the map has already been created in other class that implements the same entity type.
            if (currentEdmPropertyMetaData == null)
            {
                // The entry is created only when the lookup found none. It ties the set name to
                // the LCF_OPERACAO_RELACIONADA type and sets CheckExistence to false.
                currentEdmPropertyMetaData = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Federado.BM.LCF_OPERACAO_RELACIONADA),
                    QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO_RELACIONADA",
                };
                // The new entry joins the same list that will be returned, so callers receive it
                // along with the base entries.
                edmEntityMetaDataList.Add(currentEdmPropertyMetaData);
            }
            
                // The property mappings below are appended to the entry whether it was just
                // created or already existed. This first one maps IdOperacaoRelacionada to the key
                // column ID_OPERACAO_RELACIONADA, with IsKey true and IsFK false.
                currentEdmPropertyMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_OPERACAO_RELACIONADA.ID_OPERACAO_RELACIONADA",
                    Source = "IdOperacaoRelacionada",
                    Target = "ID_OPERACAO_RELACIONADA",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO_RELACIONADA",
                    RelationPropertyName = "LCF_OPERACAO_RELACIONADA",
                });
                // Maps IdOperacaoFinalidade as a foreign key to ID_OPERACAO_FINALIDADE of the
                // first LCF_OPERACAO_FINALIDADE relation.
                currentEdmPropertyMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",
                    Source = "IdOperacaoFinalidade",
                    Target = "ID_OPERACAO_FINALIDADE",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO_FINALIDADE",
                    RelationPropertyName = "LCF_OPERACAO_FINALIDADE",
                });
                // Maps IdOperacaoFinalidade1 to the same column name, ID_OPERACAO_FINALIDADE. It
                // is told apart from the previous mapping only by its EdmKey and by the relation
                // name LCF_OPERACAO_FINALIDADE1.
                currentEdmPropertyMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "LCF_OPERACAO_RELACIONADA.LCF_OPERACAO_FINALIDADE1.ID_OPERACAO_FINALIDADE",
                    Source = "IdOperacaoFinalidade1",
                    Target = "ID_OPERACAO_FINALIDADE",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO_FINALIDADE",
                    RelationPropertyName = "LCF_OPERACAO_FINALIDADE1",
                });
            // Returns the list received from the base class, now also holding this entity's entry
            // and mappings.
            return edmEntityMetaDataList;
        }
        #endregion Entity Metadata
        /// <summary>
        /// Remove virtual properties that represents an entity associations before saving changes
        /// </summary>
        /// <param name="context">Domain service that encapsulates the database transaction session</param>
        /// <param name="changeOperation">Domain Service change operation</param>
        public void OnSavingChanges(OperacaoFinalidadeDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
        {
            // Only Update and Insert pass this test, so any other operation passed in leaves the
            // ids untouched.
            if (changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Update || changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
            {
                // On insert or update the second purpose id is filled from the first only when it
                // is still empty, so a value chosen through the lookup is kept. Because the setter
                // is bypassed, no validation runs and no change notification is raised for
                // IdOperacaoFinalidade1. Delete and other operations leave both ids as they are.
                if (_IdOperacaoFinalidade1.IsNullOrEmpty())
                    _IdOperacaoFinalidade1      = _IdOperacaoFinalidade;
            }
        }
    }
}
