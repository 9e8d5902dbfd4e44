/*
 * Holds one row that links a LJV_MOTIVO_CANCELAMENTO record to a TBC_BANDEIRA_REDE record, as
 * declared by the class attributes, and carries the code and description of that TBC_BANDEIRA_REDE
 * record beside the two foreign keys. Every data property setter follows the same guarded
 * sequence: compare, validate, raise changing, store, raise changed. This means listeners only
 * hear about real changes. LoadParent fills the LjvMotivoCancelamento parent by sending a
 * serialized search on IdMotivoCancelamento to the domain service. CreateMetaDataMaps tells the
 * data layer which columns of LJV_MOTIVO_CANCELAMENTO_BANDEIRA the key and the two foreign-key
 * properties map to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Framework;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Operacional.BM;
namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento
{
    /// <summary>
    /// Classe LjvMotivoCancelamentoBandeira.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMotivoCancelamentoBandeira];ReadOnly[false];Entities[LJV_MOTIVO_CANCELAMENTO_BANDEIRA:IdMotivoCancelamentoBandeira|TBC_BANDEIRA_REDE:IdBandeiraRedeCancelamento];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_MOTIVO_CANCELAMENTO_BANDEIRA];EntityRelations[LJV_MOTIVO_CANCELAMENTO(LJV_MOTIVO_CANCELAMENTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[LJV_MOTIVO_CANCELAMENTO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvMotivoCancelamentoBandeira")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA", IsUpdatable = false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    public class LjvMotivoCancelamentoBandeira : Entity
    {

        #region General Properties


        /// <summary>
        /// Propriedades de instancia para a propriedade CodBandeiraRede.
        /// </summary>
        private string _CodBandeiraRede; 
        /// <summary>
        /// Propriedades de instancia para a propriedade DescBandeiraRede.
        /// </summary>
        private string _DescBandeiraRede; 
        /// <summary>
        /// Propriedades de instancia para a propriedade IdBandeiraRedeCancelamento.
        /// </summary>
        private int _IdBandeiraRedeCancelamento; 
        /// <summary>
        /// Propriedades de instancia para a propriedade IdMotivoCancelamento.
        /// </summary>
        private short _IdMotivoCancelamento; 
        /// <summary>
        /// Propriedades de instancia para a propriedade IdMotivoCancelamentoBandeira.
        /// </summary>
        private int _IdMotivoCancelamentoBandeira; 
        /// <summary>
        /// Propriedades de instancia para a propriedade TemporaryIdMotivoCancelamentoBandeira.
        /// </summary>
        private int _TemporaryIdMotivoCancelamentoBandeira;
        
        #endregion

        #region Parent Entities




        /// <summary>
        /// Propriedades de instancia para a propriedade LjvMotivoCancelamento.
        /// </summary>
        private LjvMotivoCancelamento _LjvMotivoCancelamento;



        /// <summary>
        /// Fetches the parent reason record that matches this row's IdMotivoCancelamento and stores
        /// it in LjvMotivoCancelamento. It uses the current value of IdMotivoCancelamento, so it
        /// must be called again after that key changes, because the key setter does not touch the
        /// stored parent.
        /// </summary>
        public void LoadParent(MotivoCancelamentoAtendimentoDomainService context)
        {
            // The service method takes a list of searches, so the single filter built below is
            // wrapped in a list.
            List<EntitySearch> entitySearchs = new List<EntitySearch>();
            // The search targets the LjvMotivoCancelamento entity, which is the parent type named
            // in the Association on the LjvMotivoCancelamento property.
            EntitySearch search = new EntitySearch("LjvMotivoCancelamento");
            // The three expressions are added as variable, operator, value, and together they read
            // as one comparison. For example, with IdMotivoCancelamento equal to 7, the filter
            // reads IdMotivoCancelamento == 7.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Variable, "IdMotivoCancelamento"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is taken as a short, so the comparison uses the same type as the parent
            // key property.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdMotivoCancelamento));
            entitySearchs.Add(search);


            // The service receives the filter as text, so the list is turned into a string with
            // the framework's SerializationManager.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
            // Select(r => r) passes each result through unchanged. FirstOrDefault keeps only the
            // first match and yields null when no parent matches, which leaves
            // LjvMotivoCancelamento null. Assigning through the property, rather than the field,
            // raises PropertyChanged whenever the reference differs from the one already held.
            this.LjvMotivoCancelamento = context.GetLjvMotivoCancelamentoByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();

        }

        #endregion

        /// <summary>
        /// Metodo virtual que retorna uma lista de entidades que herdam de Entity.
        /// </summary>
        /// <returns>Lista de entidades.</returns>
        public virtual List<Object> GetFlatEntities()
        {
            // The entity has no child collections to flatten, so the list always holds exactly one
            // element: this instance.
            var entities = new List<Object>();
            entities.Add(this);
            return entities;
        }

        /// <summary>
        /// Metodo virtual que reseta todos os valores, colocando como false (para as propriedades de anexar e desanexar).
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #region General Properties

        /// <summary>
        /// Campo CodBandeiraRede do tipo string e size 25.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Bandeira Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Cód. Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cód. Bandeira Rede\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"IdBandeiraRedeCancelamento\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRedeCancelamento\" : false}];FilterDataKey[LJV_MOTIVO_CANCELAMENTO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodBandeiraRede#false##25:0##Cód. Bandeira Rede#0#true##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento#IQueryable###true#false", EdmKey = "LJV_MOTIVO_CANCELAMENTO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        public string CodBandeiraRede
        {
            // Returns the stored code without any lookup. The FunctionalPoint metadata marks the
            // field as not editable and ties it to the TBC_BANDEIRA_REDE lookup, so the value is
            // expected to come from that lookup.
            get
            {
                return this._CodBandeiraRede;
            }
            set
            {
                // Assigning a string equal to the current one, compared by text rather than by
                // reference, does nothing: there is no validation and no events. Assigning null
                // when the field is already null is also a no-op.
                if (this._CodBandeiraRede != value)
                {
                    // Validation runs before any event or store, so the field still holds its old
                    // value while ValidateProperty executes.
                    this.ValidateProperty("CodBandeiraRede", value);
                    // Changing is raised before the field is written and Changed after it.
                    // Handlers of the first event still see the old value, and handlers of the
                    // second see the new one.
                    this.RaiseDataMemberChanging("CodBandeiraRede");
                    this._CodBandeiraRede = value;
                    this.RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }
        /// <summary>
        /// Campo DescBandeiraRede do tipo string e size 60.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Bandeira Rede", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cód. Bandeira Rede\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"IdBandeiraRedeCancelamento\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRedeCancelamento\" : false}];FilterDataKey[LJV_MOTIVO_CANCELAMENTO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescBandeiraRede#false##60:0##Bandeira Rede#1#true##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento#IQueryable###true#false", EdmKey = "LJV_MOTIVO_CANCELAMENTO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        public string DescBandeiraRede
        {
            // Returns the stored description of the linked TBC_BANDEIRA_REDE record. Like
            // CodBandeiraRede, it is marked not editable and bound to the same lookup.
            get
            {
                return this._DescBandeiraRede;
            }
            set
            {
                // Same guarded sequence as CodBandeiraRede: equal text is a no-op, otherwise
                // validate, raise changing, store, raise changed.
                if (this._DescBandeiraRede != value)
                {
                    this.ValidateProperty("DescBandeiraRede", value);
                    this.RaiseDataMemberChanging("DescBandeiraRede");
                    this._DescBandeiraRede = value;
                    this.RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }
        /// <summary>
        /// Campo IdBandeiraRedeCancelamento do tipo int e size 12.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdBandeiraRedeCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cód. Bandeira Rede\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"IdBandeiraRedeCancelamento\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRedeCancelamento\" : false}];FilterDataKey[LJV_MOTIVO_CANCELAMENTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdBandeiraRedeCancelamento#true##12:0##Id Bandeira Rede#2#false##::LookUpTbcBandeiraRede##true#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento#IQueryable###true#false", EdmKey = "LJV_MOTIVO_CANCELAMENTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int IdBandeiraRedeCancelamento
        {
            // This is the foreign key to TBC_BANDEIRA_REDE. The metadata map below sends it to
            // column ID_BANDEIRA_REDE, even though the property has a different name.
            get
            {
                return this._IdBandeiraRedeCancelamento;
            }
            set
            {
                // Integer comparison, so writing the default 0 to a new instance raises no events,
                // because 0 is already the field value.
                if (this._IdBandeiraRedeCancelamento != value)
                {
                    // Validation comes first, so a value that ValidateProperty rejects never
                    // reaches the stored field or the events that follow it.
                    this.ValidateProperty("IdBandeiraRedeCancelamento", value);
                    this.RaiseDataMemberChanging("IdBandeiraRedeCancelamento");
                    this._IdBandeiraRedeCancelamento = value;
                    this.RaiseDataMemberChanged("IdBandeiraRedeCancelamento");
                }
            }
        }
        /// <summary>
        /// Campo IdMotivoCancelamento do tipo short e size 6.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdMotivoCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Motivo Cancelamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_CANCELAMENTO_BANDEIRA.LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_CANCELAMENTO_BANDEIRA.LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO")]
        public short IdMotivoCancelamento
        {
            // This is the foreign key used by both the Association on LjvMotivoCancelamento and
            // the filter built in LoadParent.
            get
            {
                return this._IdMotivoCancelamento;
            }
            set
            {
                // Changing this key only updates the number. The parent object in
                // LjvMotivoCancelamento stays as it was until LoadParent is run again.
                if (this._IdMotivoCancelamento != value)
                {
                    // As in the other setters, validation runs before the changing event, so
                    // listeners are not notified of a value that fails validation.
                    this.ValidateProperty("IdMotivoCancelamento", value);
                    this.RaiseDataMemberChanging("IdMotivoCancelamento");
                    this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }
        /// <summary>
        /// Campo IdMotivoCancelamentoBandeira do tipo int e size 12.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdMotivoCancelamentoBandeira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Motivo Cancelamento Bandeira", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA")]
        public int IdMotivoCancelamentoBandeira
        {
            // This is the primary key, marked with Key and IsAutomaticSequency[true] in its
            // metadata, and mapped with IsKey set to true in CreateMetaDataMaps.
            get
            {
                return this._IdMotivoCancelamentoBandeira;
            }
            set
            {
                // Same guarded sequence as the other data properties. Note that a change here is
                // not copied into TemporaryIdMotivoCancelamentoBandeira once that property has
                // already captured a non-empty value.
                if (this._IdMotivoCancelamentoBandeira != value)
                {
                    this.ValidateProperty("IdMotivoCancelamentoBandeira", value);
                    this.RaiseDataMemberChanging("IdMotivoCancelamentoBandeira");
                    this._IdMotivoCancelamentoBandeira = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamentoBandeira");
                }
            }
        }
        /// <summary>
        /// Campo TemporaryIdMotivoCancelamentoBandeira do tipo int e size 0.
        /// </summary>
        [DataMember(Name = "TemporaryIdMotivoCancelamentoBandeira", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Motivo Cancelamento Bandeira (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdMotivoCancelamentoBandeira
        {
            // The temporary key is filled lazily: on read, if ObjectExtension.IsNullOrEmpty
            // reports it as empty, it takes the current primary key.
            get
            {
                // The copy happens only while the temporary value is empty. After it holds a
                // non-empty number, later changes to IdMotivoCancelamentoBandeira no longer show
                // through this getter.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdMotivoCancelamentoBandeira))
                    this._TemporaryIdMotivoCancelamentoBandeira = this._IdMotivoCancelamentoBandeira;

                // Returns either the explicitly set temporary value or the key copied just above.
                return this._TemporaryIdMotivoCancelamentoBandeira;
            }
            set
            {
                // Unlike the data properties, this setter does no validation and raises no change
                // events, so an assignment here is invisible to listeners.
                if (this._TemporaryIdMotivoCancelamentoBandeira != value)
                    this._TemporaryIdMotivoCancelamentoBandeira = value;
            }
        }


        #endregion

        #region Parent Properties

        /// <summary>
        /// Propriedade que retorna o valor do relacionamento  LjvMotivoCancelamento.
        /// </summary>
        [DataMember(Name = "LjvMotivoCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LjvMotivoCancelamento_LjvMotivoCancelamentoBandeira", "IdMotivoCancelamento", "IdMotivoCancelamento", IsForeignKey = true)]
        public LjvMotivoCancelamento LjvMotivoCancelamento
        {
            get
            {
                // Holds whatever LoadParent or an outside caller last assigned; nothing in this
                // class fills it automatically.
                return this._LjvMotivoCancelamento;
            }
            set
            {
                // The comparison is by reference, so assigning a different object with the same
                // content still counts as a change.
                if (this._LjvMotivoCancelamento != value)
                {
                    // The parent reference is stored without validation and without the DataMember
                    // changing or changed events that the data properties use.
                    this._LjvMotivoCancelamento = value;
                    // Only PropertyChanged is raised, so code that listens for the DataMember
                    // events will not see parent swaps.
                    this.RaisePropertyChanged("LjvMotivoCancelamento");
                }
            }
        }
        #endregion

        #region EdmMap

        /// <summary>
        /// Extends the base mapping list with the entry for LJV_MOTIVO_CANCELAMENTO_BANDEIRA and
        /// its three column mappings, then returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base result is taken first so any entries it already holds are kept and
            // extended, not replaced.
            var map = base.CreateMetaDataMaps();
            // Looks for an existing entry for this entity set. FirstOrDefault gives null when the
            // base list has none, which leads to the branch below.
            var eMeta = map.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO_BANDEIRA").FirstOrDefault();
            if (eMeta == null)
            {
                // A new entry is bound to the generated LJV_MOTIVO_CANCELAMENTO_BANDEIRA type and
                // has CheckExistence set to false.
                eMeta = new EdmEntityMetaData(){                    
	                CheckExistence = false,                    
		            EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA), 
		            QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO_BANDEIRA"
		                 };
                // The new entry is added to the list so that the property maps appended next are
                // part of the returned result.
                map.Add(eMeta);
            }
	        // Maps the primary key IdMotivoCancelamentoBandeira to column
	        // ID_MOTIVO_CANCELAMENTO_BANDEIRA within this entity's own set, with IsKey true and
	        // IsFK false.
	        eMeta.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LJV_MOTIVO_CANCELAMENTO_BANDEIRA.ID_MOTIVO_CANCELAMENTO_BANDEIRA", Source="IdMotivoCancelamentoBandeira", Target="ID_MOTIVO_CANCELAMENTO_BANDEIRA", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO_BANDEIRA", RelationPropertyName="LJV_MOTIVO_CANCELAMENTO_BANDEIRA"});
	        // Maps IdBandeiraRedeCancelamento to ID_BANDEIRA_REDE in the TBC_BANDEIRA_REDE set as
	        // a foreign key. The Source and Target names differ, so renaming the property requires
	        // changing Source here as well.
	        eMeta.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LJV_MOTIVO_CANCELAMENTO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source="IdBandeiraRedeCancelamento", Target="ID_BANDEIRA_REDE", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName="TBC_BANDEIRA_REDE"});
	        // Maps IdMotivoCancelamento to ID_MOTIVO_CANCELAMENTO in the LJV_MOTIVO_CANCELAMENTO
	        // set as a foreign key. This is the same link that LoadParent follows at runtime.
	        eMeta.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LJV_MOTIVO_CANCELAMENTO_BANDEIRA.LJV_MOTIVO_CANCELAMENTO.ID_MOTIVO_CANCELAMENTO", Source="IdMotivoCancelamento", Target="ID_MOTIVO_CANCELAMENTO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.LJV_MOTIVO_CANCELAMENTO", RelationPropertyName="LJV_MOTIVO_CANCELAMENTO"});
            // The list returned is the one from the base call, now holding this entity's entry
            // with its three property maps.
            return map;
        }
		#endregion
    }
}
