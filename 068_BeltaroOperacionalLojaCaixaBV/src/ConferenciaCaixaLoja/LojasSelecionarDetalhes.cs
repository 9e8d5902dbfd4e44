// The store's days and payment types of the cash check's selection tree (LojasSelecionar.LojasDataSelecionar and
// LojasSelecionar.LojaTipoPgtoSelecionar), missing from the first commit. Written like their siblings LojaPeriodoSelecionar and
// LojaTerminalSelecionar (ModelDomainServiceEntities.cs), with the fields Filtro's query fills and the business filters read.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    /// <summary>
    /// A day with movement of the store (LJV_CTRL_CONFERENCIA.DATA_MOV), to be selected for the check.
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LojasDataSelecionar.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LojasDataSelecionar")]
    public class LojasDataSelecionar : Entity
    {
        /// <summary>
        /// Store key shared with LojasSelecionar: LoadParent searches by it, and the
        /// FK_LojasSelecionar_LojasDataSelecionar association joins on IdLoja at both ends.
        /// </summary>
        private int _IdLoja;
        /// <summary>
        /// Nullable, so a row can carry no day at all; the grid shows it with the dd/MM/yyyy format
        /// given in its attribute.
        /// </summary>
        private DateTime? _Data;
        /// <summary>
        /// The one field whose attribute marks it editable (IsEditable[true], CheckBox); IdLoja and
        /// Data are marked read-only.
        /// </summary>
        private bool _Selecionar;
        /// <summary>
        /// Stays Guid.Empty until EntityUniqueKey is first read or set; it is not created in the
        /// constructor.
        /// </summary>
        private Guid _entityUniqueKey;
        /// <summary>
        /// Null until LoadParent runs or the association is assigned; holding IdLoja alone does not
        /// fill it.
        /// </summary>
        private LojasSelecionar _LojasSelecionar;

        /// <summary>
        /// Loads the store (LojasSelecionar) of this row by IdLoja; null when none matches.
        /// </summary>
        public void LoadParent(ConferenciaCaixaLojaDomainService context)
        {
            // Builds one EntitySearch on LojasSelecionar whose three expressions read IdLoja ==
            // this.IdLoja; for example, a row with IdLoja 12 asks for stores whose IdLoja is 12.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LojasSelecionar");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparasion, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdLoja));
            entitySearchList.Add(entitySearch);
            // The service method takes the search as serialized text rather than as objects, so
            // the list is turned into a string first; the second argument is passed empty.
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Select(r => r) only passes the rows through; FirstOrDefault keeps the first store
            // when several share the IdLoja and gives null when none does, overwriting any store
            // set before.
            this.LojasSelecionar = context.GetLojasSelecionarByEntitySearchNoAssociations(entitySearchXml, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// The row has no child collections, so the flattened form is a one-element list holding
        /// just this row.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// Left empty because there are no details to clear.
        /// </summary>
        public virtual void ResetDetails() { }

        [DataMember(EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 28, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set
            {
                // Assigning the value already held does nothing: no validation runs and no change
                // notices are raised.
                if (_IdLoja != value)
                {
                    // Validation and the changing notice both run before the assignment, so the
                    // field still holds the old value while they run.
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        [DataMember(EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime? Data
        {
            get { return _Data; }
            set
            {
                // The lifted != on DateTime? treats two nulls as equal and null against a date as
                // different, so clearing a set date still raises the notices.
                if (_Data != value)
                {
                    this.ValidateProperty("Data", value);
                    this.RaiseDataMemberChanging("Data");
                    _Data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }

        [DataMember(EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool Selecionar
        {
            get { return _Selecionar; }
            set
            {
                if (_Selecionar != value)
                {
                    // Toggling the checkbox goes through the same validate, changing, assign,
                    // changed order as the other fields.
                    this.ValidateProperty("Selecionar", value);
                    this.RaiseDataMemberChanging("Selecionar");
                    _Selecionar = value;
                    this.RaiseDataMemberChanged("Selecionar");
                }
            }
        }

        [XmlAttribute()]
        [Editable(true)]
        [DataMember(EmitDefaultValue = true)]
        [Key]
        public global::System.Guid EntityUniqueKey
        {
            // The key is made lazily: the first read finds the field unset and stores a new Guid,
            // so each row gets its own key, and later reads return that same key until the setter
            // changes it.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = System.Guid.NewGuid(); return _entityUniqueKey; }
            set
            {
                // Compares against the field, not the getter, so setting a key on a row never read
                // creates no throwaway Guid; setting Guid.Empty makes the next read create a fresh
                // key.
                if (_entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        [DataMember(EmitDefaultValue = true)]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LojasSelecionar_LojasDataSelecionar", "IdLoja", "IdLoja", IsForeignKey = true)]
        public LojasSelecionar LojasSelecionar
        {
            get { return _LojasSelecionar; }
            set
            {
                // Unlike the data fields, the navigation setter skips ValidateProperty and the
                // changing notice and raises only RaisePropertyChanged after storing the new
                // reference.
                if (_LojasSelecionar != value)
                {
                    _LojasSelecionar = value;
                    this.RaisePropertyChanged("LojasSelecionar");
                }
            }
        }
    }

    /// <summary>
    /// A payment type with movement in the store (LJV_TIPO_PGTO), to be selected for the check; 99 stands for the cash movements
    /// (rows without a payment type).
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LojaTipoPgtoSelecionar.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaTipoPgtoSelecionar")]
    public class LojaTipoPgtoSelecionar : Entity
    {
        /// <summary>
        /// Store key, matched by LoadParent and by FK_LojasSelecionar_LojaTipoPgtoSelecionar as in
        /// LojasDataSelecionar.
        /// </summary>
        private int _IdLoja;
        /// <summary>
        /// A byte, so payment type codes range from 0 to 255; the summary's 99 fits in that range.
        /// </summary>
        private byte _LxIdTipoPgto;
        /// <summary>
        /// Display text for the payment type; marked IsNull[true], so it may be null while the code
        /// is always present.
        /// </summary>
        private string _TipoPagamento;
        /// <summary>
        /// The checkbox the user toggles; the only field here marked IsEditable[true].
        /// </summary>
        private bool _Selecionar;
        /// <summary>
        /// Guid.Empty until EntityUniqueKey is first read or set.
        /// </summary>
        private Guid _entityUniqueKey;
        /// <summary>
        /// Null until LoadParent runs or the association is assigned.
        /// </summary>
        private LojasSelecionar _LojasSelecionar;

        /// <summary>
        /// Loads the store (LojasSelecionar) of this row by IdLoja; null when none matches.
        /// </summary>
        public void LoadParent(ConferenciaCaixaLojaDomainService context)
        {
            // Same search as in LojasDataSelecionar: one EntitySearch on LojasSelecionar meaning
            // IdLoja == this.IdLoja, so the payment type's code plays no part in finding the
            // store.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LojasSelecionar");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparasion, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdLoja));
            entitySearchList.Add(entitySearch);
            // Serialized because the service method takes the search as a string.
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Keeps the first matching store, or null when none matches, replacing any store set
            // before.
            this.LojasSelecionar = context.GetLojasSelecionarByEntitySearchNoAssociations(entitySearchXml, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// One-element list holding this row, since it has no children.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// Nothing to reset; the row has no detail collections.
        /// </summary>
        public virtual void ResetDetails() { }

        [DataMember(EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 28, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set
            {
                // Equal values short-circuit, so no validation and no notices happen when the
                // value does not change.
                if (_IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Marked AutoGenerateField false, so the code stays hidden from generated grids while
        /// TipoPagamento, with AutoGenerateField true, is the column shown for it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public byte LxIdTipoPgto
        {
            get { return _LxIdTipoPgto; }
            set
            {
                // Byte comparison; on a change, validation and the changing notice still see the
                // old value in the field.
                if (_LxIdTipoPgto != value)
                {
                    this.ValidateProperty("LxIdTipoPgto", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgto");
                    _LxIdTipoPgto = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

        [DataMember(EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string TipoPagamento
        {
            get { return _TipoPagamento; }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance raises no notices.
                if (_TipoPagamento != value)
                {
                    this.ValidateProperty("TipoPagamento", value);
                    this.RaiseDataMemberChanging("TipoPagamento");
                    _TipoPagamento = value;
                    this.RaiseDataMemberChanged("TipoPagamento");
                }
            }
        }

        [DataMember(EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool Selecionar
        {
            get { return _Selecionar; }
            set
            {
                // Same change-only pattern as the other fields, so a repeated click that sets the
                // same state raises nothing.
                if (_Selecionar != value)
                {
                    this.ValidateProperty("Selecionar", value);
                    this.RaiseDataMemberChanging("Selecionar");
                    _Selecionar = value;
                    this.RaiseDataMemberChanged("Selecionar");
                }
            }
        }

        [XmlAttribute()]
        [Editable(true)]
        [DataMember(EmitDefaultValue = true)]
        [Key]
        public global::System.Guid EntityUniqueKey
        {
            // Lazily creates and keeps a new Guid on first read, so two rows never read before
            // each get their own key.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = System.Guid.NewGuid(); return _entityUniqueKey; }
            set
            {
                // Checks the field directly, so the setter never triggers key creation; assigning
                // Guid.Empty leaves the next read to make a new key.
                if (_entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        [DataMember(EmitDefaultValue = true)]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LojasSelecionar_LojaTipoPgtoSelecionar", "IdLoja", "IdLoja", IsForeignKey = true)]
        public LojasSelecionar LojasSelecionar
        {
            get { return _LojasSelecionar; }
            set
            {
                // Stores the reference and raises only RaisePropertyChanged, with no validation or
                // changing notice, unlike the data fields.
                if (_LojasSelecionar != value)
                {
                    _LojasSelecionar = value;
                    this.RaisePropertyChanged("LojasSelecionar");
                }
            }
        }
    }
}
