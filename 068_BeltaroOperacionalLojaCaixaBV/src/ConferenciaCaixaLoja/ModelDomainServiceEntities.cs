/*
 * Defines two entity classes that a WCF RIA domain service publishes as read-only views
 * (IsUpdatable = false): one row per store cash-register period and one row per store terminal.
 * Each row carries a store id, a Selecionar check-box flag and a Guid key that is created the
 * first time it is read. Scalar setters change a field only when the value differs, calling
 * ValidateProperty, then RaiseDataMemberChanging, then the assignment, then
 * RaiseDataMemberChanged. The LojasSelecionar navigation property is either sent along by the
 * service through the Include/Association attributes or filled on demand by LoadParent. LoadParent
 * builds a serialized IdLoja search and takes the first matching row from the domain service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    /// <summary>
    /// Classe que representa o metadado da entidade: LojaPeriodoSelecionar
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LojaPeriodoSelecionar.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaPeriodoSelecionar")]
    public class LojaPeriodoSelecionar : Entity
    {
        /// <summary>
        /// Backing field for IdLoja. It is both the foreign key in the Association attribute and
        /// the constant LoadParent searches for, so it must be set before LoadParent runs.
        /// </summary>
        private int _IdLoja;
        /// <summary>
        /// Backing field for IdCaixaCtrl. It is a long, unlike the int store id, so the setter
        /// compares 64-bit values.
        /// </summary>
        private long _IdCaixaCtrl;
        /// <summary>
        /// Nullable opening time. Null and a real date count as different values in the setter's
        /// change check.
        /// </summary>
        private DateTime? _DataHoraAbertura;
        /// <summary>
        /// Nullable closing time, compared the same way as the opening time.
        /// </summary>
        private DateTime? _DataHoraFechamento;
        /// <summary>
        /// Selection flag shown as a check box. It is the only property here whose FunctionalPoint
        /// marks it IsEditable[true].
        /// </summary>
        private bool _Selecionar;
        /// <summary>
        /// Starts as the default Guid until the EntityUniqueKey getter or setter gives it a value.
        /// </summary>
        private Guid _entityUniqueKey;
        /// <summary>
        /// Parent store row. It stays null until the service includes it, the setter is called, or
        /// LoadParent finds a match.
        /// </summary>
        private LojasSelecionar _LojasSelecionar;
        
        /// <summary>
        /// Carrega explicitamente  a propriedade de navegação 'LojasSelecionar'
        /// </summary>
        /// <param name="context">Contexto de execução da operação do serviço de domínio ConferenciaCaixaLojaDomainService.</param>
        public void LoadParent(ConferenciaCaixaLojaDomainService context)
        {
            // LoadParent sends the service a list of searches, so even a single condition goes
            // into a list.
            List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();
            // The search targets the LojasSelecionar entity set by name.
            EntitySearch entitySearch = new EntitySearch("LojasSelecionar");
            // The three expressions added next read in order as field, operator, constant. With
            // IdLoja = 15 they form the condition IdLoja == 15.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparasion, "=="));
            // Reads the current IdLoja. If it was never set, the search runs against the int
            // default 0.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdLoja));
            entitySearchList.Add(entitySearch);
            // Serializes the search list to a string with the Beltaro.Tools SerializationManager,
            // because the service query takes its filter as text.
            string entitySearchXml = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault takes the first returned store or null when none match, and the
            // assignment goes through the property setter, so a changed result raises the
            // LojasSelecionar notification. The query's name shows a variant that does not load
            // associations.
            this.LojasSelecionar = context.GetLojasSelecionarByEntitySearchNoAssociations(entitySearchXml, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns a new list holding only this entity, so callers that flatten entity graphs get
        /// exactly one item for this type.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> internalFlatEntities = new List<object> { this };
            return internalFlatEntities;
        }
        
        /// <summary>
        /// Has an empty body here. Because it is virtual, a derived type can override it.
        /// </summary>
        public virtual void ResetDetails() { }
        
        #region Propriedades

        
        
        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]#CHR13#]
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 28, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]

        public int IdLoja
        {
            // Plain read with no lazy work, unlike EntityUniqueKey.
            get { return _IdLoja; }
            set
            {
                // Assigning the same id does nothing: no validation and no change events.
                if (_IdLoja != value)
                {
                    // Validation runs before the field changes, so whatever ValidateProperty does
                    // with a rejected value happens while the old id is still stored.
                    this.ValidateProperty("IdLoja", value);
                    // Changing is raised before the assignment and Changed after it, so listeners
                    // see the old value first and the new value second.
                    this.RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    // Changing IdLoja does not clear or reload LojasSelecionar. LoadParent has to
                    // be called again to fetch the matching parent.
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]#CHR13#]
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Caixa Ctrl", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]

        public long IdCaixaCtrl
        {
            // Returns the stored control id. The Display attribute gives it the caption "Id Caixa
            // Ctrl".
            get { return _IdCaixaCtrl; }
            set
            {
                // Skips all work when the new long equals the stored one.
                if (_IdCaixaCtrl != value)
                {
                    // Same sequence as the other scalar setters: validate first, then Changing,
                    // assign, and Changed.
                    this.ValidateProperty("IdCaixaCtrl", value);
                    this.RaiseDataMemberChanging("IdCaixaCtrl");
                    _IdCaixaCtrl = value;
                    // The Changed event carries the property name as a string, so renaming the
                    // property means updating this literal too.
                    this.RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }

        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[DataInicial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]#CHR13#]
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Abertura", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[DataInicial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]

        public DateTime? DataHoraAbertura
        {
            // Returns the nullable opening time exactly as stored, including null.
            get { return _DataHoraAbertura; }
            set
            {
                // This test treats two values as different when only one is null, or when both
                // hold dates that differ. Null to null and equal dates are no-ops. Example: stored
                // null, new 10:00, so HasValue differs and the set goes ahead; stored 10:00, new
                // 10:00, so nothing happens.
                if (_DataHoraAbertura.HasValue != value.HasValue || (_DataHoraAbertura.HasValue && value.HasValue && _DataHoraAbertura.Value != value.Value))
                {
                    // Validation receives the nullable value, so null reaches ValidateProperty as
                    // well.
                    this.ValidateProperty("DataHoraAbertura", value);
                    this.RaiseDataMemberChanging("DataHoraAbertura");
                    _DataHoraAbertura = value;
                    // The notification fires only after the field holds the new value.
                    this.RaiseDataMemberChanged("DataHoraAbertura");
                }
            }
        }

        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[DataInicial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]#CHR13#]
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fechamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[DataInicial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]

        public DateTime? DataHoraFechamento
        {
            // Returns the nullable closing time without conversion.
            get { return _DataHoraFechamento; }
            set
            {
                // Same null-aware test as the opening time. Setting null over a stored date counts
                // as a change and raises events.
                if (_DataHoraFechamento.HasValue != value.HasValue || (_DataHoraFechamento.HasValue && value.HasValue && _DataHoraFechamento.Value != value.Value))
                {
                    // Validate, Changing, assign and Changed run in the same order as the other
                    // properties.
                    this.ValidateProperty("DataHoraFechamento", value);
                    this.RaiseDataMemberChanging("DataHoraFechamento");
                    _DataHoraFechamento = value;
                    // Listeners see the closing time already updated when this event fires.
                    this.RaiseDataMemberChanged("DataHoraFechamento");
                }
            }
        }

        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]#CHR13#]
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]

        public bool Selecionar
        {
            // Returns the selection flag, which defaults to false on a new instance.
            get { return _Selecionar; }
            set
            {
                // Setting the flag to its current value raises no events, so toggling true twice
                // sends only one notification.
                if (_Selecionar != value)
                {
                    // The flag goes through validation like every other scalar property, even
                    // though it is a bool.
                    this.ValidateProperty("Selecionar", value);
                    this.RaiseDataMemberChanging("Selecionar");
                    _Selecionar = value;
                    // The Changed event lets a bound check box or grid update after the selection
                    // changes.
                    this.RaiseDataMemberChanged("Selecionar");
                }
            }
        }

        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsAutomaticSequency[false];IsNull[false];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[true]#CHR13#]
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(EmitDefaultValue = true)]
        [Key]
        public global::System.Guid EntityUniqueKey
        {
            // The getter writes a field: when the IsNullOrEmpty check holds, a new Guid is
            // generated and stored. Later reads then return the same key, and two instances never
            // share a generated key. The getter raises no change events when it does this.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = System.Guid.NewGuid(); return _entityUniqueKey; }
            set
            {
                // Assigning a key equal to the current field does nothing. The comparison uses the
                // field, so it does not trigger generation.
                if (_entityUniqueKey != value)
                {
                    // A key supplied from outside, for example during deserialization, replaces
                    // any generated one after validation.
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    // The key is the [Key] member and the PrimaryKeys value of the publication
                    // view, so changing it changes the entity's identity.
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

		/// <summary>
		/// [#FunctionalPoint#ReadOnly[false];ExcludedAsFilter[true]#CHR13#]
		/// </summary>
		[XmlAttribute()]
		[DataMember(EmitDefaultValue =true)]
		[Include()]
		[DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
		[Association("FK_LojasSelecionar_LojaPeriodoSelecionar", "IdLoja", "IdLoja", IsForeignKey = true)]

		public LojasSelecionar LojasSelecionar
		{
			// Returns the parent store row or null. Nothing here loads it lazily.
			get { return _LojasSelecionar; }
			set
			{
				// Reassigning the same object skips the notification.
				if(_LojasSelecionar != value)
				{
					// Unlike the scalar properties, this setter calls neither ValidateProperty nor
					// the DataMember Changing/Changed pair.
					_LojasSelecionar = value;
					// Raises a plain property-changed notification, so bindings see the new parent
					// after LoadParent or a direct assignment.
					this.RaisePropertyChanged("LojasSelecionar");
				}
			}
		}
        #endregion
            
    }



    /// <summary>
    /// Classe que representa o metadado da entidade: LojaTerminalSelecionar
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LojaTerminalSelecionar.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaTerminalSelecionar")]
    public class LojaTerminalSelecionar : Entity
    {
        /// <summary>
        /// Store id for a terminal row. It is the foreign key in this class's Association attribute
        /// and the value LoadParent filters on.
        /// </summary>
        private int _IdLoja;
        /// <summary>
        /// Terminal selection flag, bound to a check box and the only property here marked
        /// IsEditable[true].
        /// </summary>
        private bool _Selecionar;
        /// <summary>
        /// Terminal id stored as an int.
        /// </summary>
        private int _IdTerminal;
        /// <summary>
        /// Terminal caption, shown as "Terminal". Because it is a reference type, it can hold null.
        /// </summary>
        private string _DescTerminal;
        /// <summary>
        /// Empty until EntityUniqueKey is first read or set.
        /// </summary>
        private Guid _entityUniqueKey;
        /// <summary>
        /// Parent store row for the terminal, null until it is included, assigned or loaded.
        /// </summary>
        private LojasSelecionar _LojasSelecionar;
                
        /// <summary>
        /// Carrega explicitamente  a propriedade de navegação 'LojasSelecionar'
        /// </summary>
        /// <param name="context">Contexto de execução da operação do serviço de domínio ConferenciaCaixaLojaDomainService.</param>
        public void LoadParent(ConferenciaCaixaLojaDomainService context)
        {
            // Builds the same one-condition search list used by the period entity.
            List<Beltaro.Tools.EntitySearch> entitySearchList = new List<Beltaro.Tools.EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LojasSelecionar");
            // Field, comparison and constant together form IdLoja == this.IdLoja.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparasion, "=="));
            // If IdLoja is still 0, the search looks for store 0.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdLoja));
            entitySearchList.Add(entitySearch);
            // The filter is passed to the service as serialized text, not as an object.
            string entitySearchXml = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            // Takes the first match or null when no store has this IdLoja. The assignment goes
            // through the property setter, so a changed result raises the LojasSelecionar
            // notification.
            this.LojasSelecionar = context.GetLojasSelecionarByEntitySearchNoAssociations(entitySearchXml, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns a fresh one-item list holding this terminal row.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> internalFlatEntities = new List<object> { this };
            return internalFlatEntities;
        }
        
        /// <summary>
        /// Has no body in this class. A derived type may override it.
        /// </summary>
        public virtual void ResetDetails() { }
        
        #region Propriedades

        
        
        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]#CHR13#]
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 28, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]

        public int IdLoja
        {
            // Returns the stored store id.
            get { return _IdLoja; }
            set
            {
                // Skips validation and events when the id does not change.
                if (_IdLoja != value)
                {
                    // Validation comes first so the old value is still in place while it runs.
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    // Raising Changed does not refresh LojasSelecionar, so call LoadParent again
                    // after changing the store.
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]#CHR13#]
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]

        public bool Selecionar
        {
            // Returns the flag, which is false on a new instance.
            get { return _Selecionar; }
            set
            {
                // Equal values produce no notification.
                if (_Selecionar != value)
                {
                    // Validate, Changing, assign and Changed run in the same order as the other
                    // scalar setters.
                    this.ValidateProperty("Selecionar", value);
                    this.RaiseDataMemberChanging("Selecionar");
                    _Selecionar = value;
                    // Bound views are told of the new selection after the field changes.
                    this.RaiseDataMemberChanged("Selecionar");
                }
            }
        }

        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]#CHR13#]
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 28, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]

        public int IdTerminal
        {
            get { return _IdTerminal; }
            set
            {
                // No work happens when the id does not change.
                if (_IdTerminal != value)
                {
                    // Validation runs before the field is touched.
                    this.ValidateProperty("IdTerminal", value);
                    this.RaiseDataMemberChanging("IdTerminal");
                    _IdTerminal = value;
                    // Changed fires after the new id is stored.
                    this.RaiseDataMemberChanged("IdTerminal");
                }
            }
        }

        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]#CHR13#]
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Terminal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]

        public string DescTerminal
        {
            // Returns the caption as stored, which can be null.
            get { return _DescTerminal; }
            set
            {
                // String != compares contents, so assigning an equal string raises no events. Null
                // to "A" counts as a change.
                if (_DescTerminal != value)
                {
                    // Null values also go through validation.
                    this.ValidateProperty("DescTerminal", value);
                    this.RaiseDataMemberChanging("DescTerminal");
                    _DescTerminal = value;
                    // Listeners see the new caption once this event fires.
                    this.RaiseDataMemberChanged("DescTerminal");
                }
            }
        }

        /// <summary>
        /// [#FunctionalPoint#Precision[0];IsAutomaticSequency[false];IsNull[false];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ExcludedAsFilter[true]#CHR13#]
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(EmitDefaultValue = true)]
        [Key]
        public global::System.Guid EntityUniqueKey
        {
            // Lazily creates and keeps a Guid when the IsNullOrEmpty check holds, so each instance
            // gets a stable key on first read.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = System.Guid.NewGuid(); return _entityUniqueKey; }
            set
            {
                // The comparison uses the field directly, so setting a key never triggers
                // generation first.
                if (_entityUniqueKey != value)
                {
                    // A key supplied from outside replaces the generated one after validation.
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    // Changing the key changes the identity the view uses as its primary key.
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

		/// <summary>
		/// [#FunctionalPoint#ReadOnly[false];ExcludedAsFilter[true]#CHR13#]
		/// </summary>
		[XmlAttribute()]
		[DataMember(EmitDefaultValue =true)]
		[Include()]
		[DisplayAttribute(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
		[Association("FK_LojasSelecionar_LojaTerminalSelecionar", "IdLoja", "IdLoja", IsForeignKey = true)]

		public LojasSelecionar LojasSelecionar
		{
			// Returns the parent store row or null.
			get { return _LojasSelecionar; }
			set
			{
				// Skips the notification when the same object is assigned again.
				if(_LojasSelecionar != value)
				{
					// This setter does not call ValidateProperty or the DataMember
					// Changing/Changed pair.
					_LojasSelecionar = value;
					// Raises a plain property-changed notification so that bindings pick up the
					// loaded parent.
					this.RaisePropertyChanged("LojasSelecionar");
				}
			}
		}
        #endregion
            
    }
}
