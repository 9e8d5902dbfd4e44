/*
 * Defines the serializable entity for one item line of a consumable order (PedidoConsumivel), with
 * a lookup handler for its item-fiscal fields. Each primitive property keeps its value in a
 * private field. Its setter skips values equal to the current one; otherwise it runs
 * ValidateProperty, raises the changing notification, stores the value and raises the changed
 * notification. LoadParent finds the parent order by this item's NumeroPedido through the domain
 * service and stores it in the PedidoConsumivel navigation property. The static
 * OnLookingUpLookUpItemFiscal turns an EntitySearch into a query over PRD_ITEM_FISCAL and hands it
 * back through its ref parameter.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoConsumivel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM;
    using Beltaro.Operacional.BM;

    /// <summary>
    /// The class is published with EntityUniqueKey as its primary key and with IsUpdatable set to
    /// false. Its data contract name is the class name and is not a reference contract.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = @"PedidoConsumivelItens.EntityUniqueKey", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[PedidoConsumivelItens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = @"PedidoConsumivelItens")]
    public class PedidoConsumivelItens : Entity
    {
        #region Local backing fields
    
        /// <summary>
        /// Each field below backs one property. Value-type fields start at their defaults until
        /// assigned: DateTime.MinValue for dates, 0 for ints and 0m for decimals.
        /// </summary>
        private string _CodigoItem;
        private DateTime _DataEntrega;
        private string _Item;
        private DateTime _LimiteEntrega;
        private string _NumeroPedido;
        private string _Observacao;
        private int _QtdeCancelada;
        private int _QtdeEntregue;
        private int _QtdeItem;
        private string _SeqItem;
        private decimal _ValorItem;
        private decimal _ValorUnitario;
        private int _IdControleRepeticao;
        /// <summary>
        /// Starts unset; the EntityUniqueKey getter fills it with a new Guid on the first read that
        /// finds it empty.
        /// </summary>
        private Guid _entityUniqueKey;
        /// <summary>
        /// Holds the parent order; it stays null until LoadParent or the PedidoConsumivel setter
        /// assigns it.
        /// </summary>
        private PedidoConsumivel _PedidoConsumivel;
        #endregion

          /// <summary>
          /// Reads NumeroPedido, so that property must be set first. When no order matches, or the
          /// service returns nothing, the parent becomes null. Because the result goes through the
          /// property setter, listeners get a PedidoConsumivel change notification whenever the
          /// reference differs from the current one.
          /// </summary>
          public void LoadParent(PedidoConsumivelDomainService context)
        {
            // The service takes its search as a serialized list, so a one-element list is built
            // even though only one condition is needed.
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("PedidoConsumivel");
            // The three expressions together form one condition, added in the order field name,
            // operator, value. For NumeroPedido "123" the condition reads NumeroPedido == "123".
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "NumeroPedido"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CompareOperator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, NumeroPedido));
            entitySearchList.Add(entitySearch);
            // The list is turned into a string because
            // GetPedidoConsumivelByEntitySearchNoAssociations accepts the search as text, not as
            // objects.
            var entitySearchString = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearchList);
            // The Select is an identity projection. FirstOrDefault keeps only the first order the
            // service yields, so if several orders share the number the rest are ignored. An empty
            // string is passed as the second argument.
            this.PedidoConsumivel = context.GetPedidoConsumivelByEntitySearchNoAssociations(entitySearchString,"").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list holding only this instance; the loaded parent is not added.
        /// Subclasses may override it to contribute more objects.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var entityList = new List<object> { this };
            return entityList;
        }

        /// <summary>
        /// Does nothing here; it is a virtual hook that subclasses can override.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #region Primitive Properties
    
        /// <summary>
        /// Required string of at most 60 characters, bound to the LookUpItemFiscal lookup. The
        /// LookUpInfo string names CodItemFiscal as the lookup column that feeds this property.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = @"CodigoItem", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Código do Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpItemFiscal];LookUpTitle[Seleção de (Código do Item)];LookUpQuery[executeLookUpItemFiscal];LookUpFinalize[finalizeLookUpItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"ItemFiscal\" : \"Item Fiscal\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"ItemFiscal\" : true}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "" + "string" + "#" + "CodItemFiscal" + "#" + "false" + "#" + "" + "#" + "600" + "##" + "Código do Item Fiscal" + "#" + "1" + "#" + "true" + "#" + "" + "#::" + "LookUpItemFiscal" + "##" + "false" + "#" + "false" + "#" + "" + "#" + "" + "#" + "Beltaro.Operacional.Compra.BV.PedidoConsumivel" + "#" + "IQueryable" + "#" + "" + "#" + "" + "#" + "true" + "#" + "true", EdmKey = "")]
        public string CodigoItem
        {
            get
            {
                return _CodigoItem;
            }
            // If ValidateProperty throws, the exception leaves the setter before any notification
            // is raised or the field is changed.
            set
            {
                // String != compares text, so assigning the same text again raises nothing. Null
                // and an empty string count as different values.
                if (_CodigoItem != value)
                {
                    ValidateProperty("CodigoItem", value);
                    RaiseDataMemberChanging("CodigoItem");
                    _CodigoItem = value;
                    RaiseDataMemberChanged("CodigoItem");
                }
            }
        }
    
        /// <summary>
        /// Not nullable, so an unset delivery date reads as DateTime.MinValue rather than as
        /// missing.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"DataEntrega", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Data da Entrega", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime DataEntrega
        {
            get
            {
                return _DataEntrega;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the current
                // one only in Kind is treated as unchanged and is not stored.
                if (_DataEntrega != value)
                {
                    ValidateProperty("DataEntrega", value);
                    RaiseDataMemberChanging("DataEntrega");
                    _DataEntrega = value;
                    RaiseDataMemberChanged("DataEntrega");
                }
            }
        }
    
        /// <summary>
        /// Required string of at most 120 characters. It uses the same LookUpItemFiscal lookup as
        /// CodigoItem, with CodigoItem named as its connected field and ItemFiscal as its lookup
        /// column.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = @"Item", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoItem];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpItemFiscal];LookUpTitle[Seleção de (Item)];LookUpQuery[executeLookUpItemFiscal];LookUpFinalize[finalizeLookUpItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"ItemFiscal\" : \"Item Fiscal\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"ItemFiscal\" : true}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "" + "string" + "#" + "ItemFiscal" + "#" + "false" + "#" + "" + "#" + "1200" + "##" + "Item Fiscal" + "#" + "2" + "#" + "true" + "#" + "" + "#::" + "LookUpItemFiscal" + "##" + "false" + "#" + "false" + "#" + "" + "#" + "" + "#" + "Beltaro.Operacional.Compra.BV.PedidoConsumivel" + "#" + "IQueryable" + "#" + "" + "#" + "" + "#" + "true" + "#" + "true", EdmKey = "")]
        public string Item
        {
            get
            {
                return _Item;
            }
            set
            {
                if (_Item != value)
                {
                    ValidateProperty("Item", value);
                    RaiseDataMemberChanging("Item");
                    _Item = value;
                    RaiseDataMemberChanged("Item");
                }
            }
        }
    
        /// <summary>
        /// Like DataEntrega, this DateTime has no empty state, and the setter does not check it
        /// against any other date in this class.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"LimiteEntrega", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Limite da Entrega", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public DateTime LimiteEntrega
        {
            get
            {
                return _LimiteEntrega;
            }
            set
            {
                if (_LimiteEntrega != value)
                {
                    ValidateProperty("LimiteEntrega", value);
                    RaiseDataMemberChanging("LimiteEntrega");
                    _LimiteEntrega = value;
                    RaiseDataMemberChanged("LimiteEntrega");
                }
            }
        }
    
        /// <summary>
        /// Hidden from generated fields (AutoGenerateField is false). It is also the value
        /// LoadParent matches against the parent order's NumeroPedido.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"NumeroPedido", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Nº do Pedido", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string NumeroPedido
        {
            get
            {
                return _NumeroPedido;
            }
            set
            {
                if (_NumeroPedido != value)
                {
                    ValidateProperty("NumeroPedido", value);
                    RaiseDataMemberChanging("NumeroPedido");
                    _NumeroPedido = value;
                    RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }
    
        /// <summary>
        /// Unlike CodigoItem and Item, this string carries no BeltaroStringLength attribute.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"Observacao", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Observação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Observacao
        {
            get
            {
                return _Observacao;
            }
            set
            {
                if (_Observacao != value)
                {
                    ValidateProperty("Observacao", value);
                    RaiseDataMemberChanging("Observacao");
                    _Observacao = value;
                    RaiseDataMemberChanged("Observacao");
                }
            }
        }
    
        /// <summary>
        /// The quantities are plain ints. Nothing in this class checks how QtdeCancelada,
        /// QtdeEntregue and QtdeItem relate to each other.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"QtdeCancelada", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Qtde. Cancelada", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int QtdeCancelada
        {
            get
            {
                return _QtdeCancelada;
            }
            set
            {
                if (_QtdeCancelada != value)
                {
                    ValidateProperty("QtdeCancelada", value);
                    RaiseDataMemberChanging("QtdeCancelada");
                    _QtdeCancelada = value;
                    RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }
    
        /// <summary>
        /// Stored exactly as given; nothing here caps it against QtdeItem.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"QtdeEntregue", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Qtde. Entregue", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int QtdeEntregue
        {
            get
            {
                return _QtdeEntregue;
            }
            set
            {
                if (_QtdeEntregue != value)
                {
                    ValidateProperty("QtdeEntregue", value);
                    RaiseDataMemberChanging("QtdeEntregue");
                    _QtdeEntregue = value;
                    RaiseDataMemberChanged("QtdeEntregue");
                }
            }
        }
    
        /// <summary>
        /// Marked IsRequired in its data contract, unlike the other two quantities. Because
        /// EmitDefaultValue is true, 0 is still written out.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = @"QtdeItem", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Qtde. Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int QtdeItem
        {
            get
            {
                return _QtdeItem;
            }
            set
            {
                if (_QtdeItem != value)
                {
                    ValidateProperty("QtdeItem", value);
                    RaiseDataMemberChanging("QtdeItem");
                    _QtdeItem = value;
                    RaiseDataMemberChanged("QtdeItem");
                }
            }
        }
    
        /// <summary>
        /// Required, and held as a string, so any ordering or comparison by this value is textual:
        /// "10" sorts before "9".
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = @"SeqItem", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Seq. Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string SeqItem
        {
            get
            {
                return _SeqItem;
            }
            set
            {
                if (_SeqItem != value)
                {
                    ValidateProperty("SeqItem", value);
                    RaiseDataMemberChanging("SeqItem");
                    _SeqItem = value;
                    RaiseDataMemberChanged("SeqItem");
                }
            }
        }
    
        /// <summary>
        /// Nothing in this class derives ValorItem from ValorUnitario and QtdeItem; each is set on
        /// its own.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"ValorItem", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Valor Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorItem
        {
            get
            {
                return _ValorItem;
            }
            set
            {
                // Decimal equality ignores scale: setting 1.00m when 1.0m is stored counts as no
                // change, so the stored scale stays 1.0m.
                if (_ValorItem != value)
                {
                    ValidateProperty("ValorItem", value);
                    RaiseDataMemberChanging("ValorItem");
                    _ValorItem = value;
                    RaiseDataMemberChanged("ValorItem");
                }
            }
        }
    
        /// <summary>
        /// Set independently of ValorItem; the setter follows the same compare, validate, notify
        /// sequence.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"ValorUnitario", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Valor Unitário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal ValorUnitario
        {
            get
            {
                return _ValorUnitario;
            }
            set
            {
                if (_ValorUnitario != value)
                {
                    ValidateProperty("ValorUnitario", value);
                    RaiseDataMemberChanging("ValorUnitario");
                    _ValorUnitario = value;
                    RaiseDataMemberChanged("ValorUnitario");
                }
            }
        }
    
        /// <summary>
        /// Hidden from generated fields. Its attributes attach the LookUpItemFiscal lookup, with
        /// LookUpInfo naming IdItemFiscal as the int column.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"IdControleRepeticao", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Controle Repetição Registro", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpItemFiscal];LookUpTitle[Seleção de (Controle Repetição Registro)];LookUpQuery[executeLookUpItemFiscal];LookUpFinalize[finalizeLookUpItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"Id Item Fiscal\", \"CodItemFiscal\" : \"Código do Item Fiscal\", \"ItemFiscal\" : \"Item Fiscal\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"ItemFiscal\" : true}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "" + "int" + "#" + "IdItemFiscal" + "#" + "true" + "#" + "" + "#" + "0" + "##" + "Id Item Fiscal" + "#" + "0" + "#" + "false" + "#" + "" + "#::" + "LookUpItemFiscal" + "##" + "false" + "#" + "false" + "#" + "" + "#" + "" + "#" + "Beltaro.Operacional.Compra.BV.PedidoConsumivel" + "#" + "IQueryable" + "#" + "" + "#" + "" + "#" + "true" + "#" + "true", EdmKey = "")]
        public int IdControleRepeticao
        {
            get
            {
                return _IdControleRepeticao;
            }
            set
            {
                if (_IdControleRepeticao != value)
                {
                    ValidateProperty("IdControleRepeticao", value);
                    RaiseDataMemberChanging("IdControleRepeticao");
                    _IdControleRepeticao = value;
                    RaiseDataMemberChanged("IdControleRepeticao");
                }
            }
        }
        #endregion
    
        #region Navigation Properties

        /// <summary>
        /// An auto-property, so unlike the properties above it skips validation and raises no
        /// notifications. The association on PedidoConsumivel uses it as this side's key.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"EntityParentUniqueKey", EmitDefaultValue = true)]
        [Editable(true)]
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// Marked [Key]; it is also the primary key named in the class-level publication attribute.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"EntityUniqueKey", EmitDefaultValue = true)]
        [Editable(true)]
        [Key]
        public Guid EntityUniqueKey
        {
            get
            {
                // Reading the key can change the object: the first read of an empty key creates
                // and keeps a new Guid. This happens without ValidateProperty and without change
                // notifications, and two unread instances get distinct keys on their first reads.
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = Guid.NewGuid();

                return _entityUniqueKey;
            }
            set
            {
                // An explicit assignment goes through validation and notifications like the other
                // properties, and replaces any key generated earlier.
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
    
        /// <summary>
        /// Navigation to the parent order, linked by the association from EntityParentUniqueKey to
        /// EntityUniqueKey. It is excluded from XML and SOAP serialization, and [Include] marks it
        /// to travel with this entity.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = false, Name = @"PedidoConsumivel", EmitDefaultValue = true)]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_PedidoConsumivel_PedidoConsumivelItens", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public PedidoConsumivel PedidoConsumivel
        {
            get
            {
                return _PedidoConsumivel;
            }
            set
            {
                // The check is on reference identity, so assigning an equal but distinct instance
                // still counts as a change. The notification uses the property's own name.
                if (!ReferenceEquals(_PedidoConsumivel, value))
                {
                    // Assigning the parent does not copy its key into EntityParentUniqueKey; the
                    // two are set separately.
                    _PedidoConsumivel = value;
                    // Unlike the primitive properties, no ValidateProperty call or changing
                    // notification comes before this change notification.
                    RaisePropertyChanged("PedidoConsumivel");
                }
            }
        }

        #endregion

        #region Lookup events

        /// <summary>
        /// Replaces searchDefinition with a new deferred query; nothing runs against the database
        /// here. entitySearch is read unconditionally, so a null search fails on its first access.
        /// </summary>
        public static void OnLookingUpLookUpItemFiscal(ref IQueryable<LookUpItemFiscal> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            try
            {
                var filter = string.Empty;

                var paramList = new List<ObjectParameter>();

                // A filter is built only when the search carries expressions; otherwise the filter
                // text stays empty.
                if (entitySearch.Expressions.Count > 0)
                {
                    var entitySearchList = new List<EntitySearch> { entitySearch };

                    // Field names in the search are swapped for the filter data keys declared on
                    // LookUpItemFiscal before the filter is built.
                    entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpItemFiscal));

                    // Fills filter and paramList through its ref and list arguments. The filter
                    // text and the parameters must stay together, because the Where call below
                    // receives both.
                    entitySearchList.GetEntityQueryExpression(ref filter, paramList);
                }

                // With no conditions, "true" is used so the string Where still gets a predicate,
                // and every row passes this step.
                if (filter.IsNullOrEmpty())
                    filter = "true";

                // A new BeltaroAdministrativo context is created on every call. The returned query
                // stays bound to this context and is not disposed here.
                var tempLxAdministrativo = new BeltaroAdministrativo();

                // The null-conditional call leaves codItem or item null when the search has no
                // value for that field; the checks below then skip the extra filter.
                var codItem = entitySearch.GetExpressionValue("CodItemFiscal", 1)?.ToString();
                var item = entitySearch.GetExpressionValue("ItemFiscal", 1)?.ToString();

                // The projection trims code and description and turns a null code or description
                // into "". Later comparisons therefore see trimmed text.
                var itensFiscais = tempLxAdministrativo.PRD_ITEM_FISCAL
                                                       .Where(filter, paramList.ToArray())
                                                       .Select(itemFiscal => new LookUpItemFiscal
                                                       {
                                                           IdItemFiscal = itemFiscal.ID_ITEM_FISCAL,
                                                           CodItemFiscal = (itemFiscal.COD_ITEM_FISCAL ?? "").Trim(),
                                                           ItemFiscal = (itemFiscal.DESC_ITEM_FISCAL ?? "").Trim(),
                                                           LxTipoItemFiscal = itemFiscal.LX_TIPO_ITEM_FISCAL
                                                       });

                // Adds an exact match on the trimmed code on top of the string filter. For a
                // stored code " A1 ", a search value "A1" matches but " A1" does not.
                if (!codItem.IsNullOrEmpty())
                    itensFiscais = itensFiscais.Where(w => w.CodItemFiscal == codItem);

                // Same exact match on the trimmed description; when both code and description are
                // given, a row must match both.
                if (!item.IsNullOrEmpty())
                    itensFiscais = itensFiscais.Where(w => w.ItemFiscal == item);

                // Keeps only rows whose LxTipoItemFiscal equals ItemFiscalType.Item. The query
                // runs later, when the caller enumerates searchDefinition.
                searchDefinition = itensFiscais.Where(x => x.LxTipoItemFiscal == (int)ItemFiscalType.Item).AsQueryable();
            }
            catch (Exception)
            {
                // Any error from building the filter or composing the query is rethrown unchanged,
                // with its original stack trace.
                throw;
            }
        }
        #endregion
    }
}
