// The screen's own copy of this view/lookup, as each screen of the module holds one: the order screen's (PedidoCompra) copy, in this screen's namespace.
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Obtença da crítica de itens de pedido de compra.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="CriticasSKU.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference=false, Name="CriticasSKU")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    public class CriticasSKU : Entity
    {
        
        /// <summary>
        /// These backing fields are written only through the property setters below, except
        /// _entityUniqueKey, which the EntityUniqueKey getter can also fill itself.
        /// </summary>
        private string _CodSku;
        
        private decimal _QtdePedido;
        
        private string _DescProblema;
        
        /// <summary>
        /// Foreign key to the parent order: LoadParent searches by it, and the Association on
        /// GalralioPedido pairs it with the order's own IdGalralioPedido.
        /// </summary>
        private int _IdGalralioPedido;
        
        private System.Guid _entityUniqueKey;
        
        /// <summary>
        /// Parent order; it is null on a new row until LoadParent or a caller sets it.
        /// </summary>
        private GalralioPedido _GalralioPedido;

        /// <summary>
        /// "N" is the state a new row starts in and the state ResetChangeState returns it to; no
        /// code in this class sets any other value.
        /// </summary>
        private string _changeState = "N";

        /// <summary>
        /// Chains to the defaulting constructor, so a plain new CriticasSKU() runs the same default
        /// step.
        /// </summary>
        public CriticasSKU()
            : this(true)
        {
        }
        
        public CriticasSKU(bool setDefaults)
        {
            // Setting QtdePedido to 0 while the field already holds 0 fails the setter's
            // inequality check, so no validation or change events run and the row ends in the same
            // state the field default already gives.
            if (setDefaults)
            {
                this.QtdePedido = 0;
            }
        }

        /// <summary>
        /// Looks up the parent order whose IdGalralioPedido equals this row's key and stores it in
        /// GalralioPedido; when no order matches, GalralioPedido becomes null.
        /// </summary>
        public void LoadParent(PedidoCompraProdutoDomainService context)
        {
            // The search is a list with one entry for the GalralioPedido entity, holding a
            // field/operator/value triple: field IdGalralioPedido, operator "==", value this row's
            // key. For a row with key 120, it asks for orders whose IdGalralioPedido == 120; an
            // unset key of 0 asks for order 0.
            List<EntitySearch> entities = new List<EntitySearch>();
            EntitySearch entity_GalralioPedido = new EntitySearch("GalralioPedido");
            entity_GalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Q, "IdGalralioPedido"));
            entity_GalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.O, "=="));
            entity_GalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.V, this.IdGalralioPedido));
            entities.Add(entity_GalralioPedido);
            // The domain service method takes the search as a serialized string, so the list is
            // turned into text first; the empty second argument is passed through as is.
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entities);
            // FirstOrDefault keeps only the first match, so if the search returned more than one
            // order the others are dropped; the Select is an identity projection.
            this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(entitySearchString, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns a one-item list holding only this row, since the class has no child collections
        /// to flatten.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entitylist = new List<object>();
            entitylist.Add(this);
            return entitylist;
        }

        /// <summary>
        /// Empty because the class has no detail rows to reset; it is virtual, so a subclass can
        /// supply its own.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        public virtual void ResetChangeState()
        {
            // Restores the initial "N" state through the ChangeState setter, which raises no
            // events.
            this.ChangeState = "N";
        }

        /// <summary>
        /// Código do produto.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="CodSku")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            // Each data setter follows one order: skip when the value is unchanged, validate,
            // raise changing, store, raise changed. If ValidateProperty throws, the field keeps
            // its old value and neither event fires.
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // does nothing.
                if ((this._CodSku != value))
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        
        /// <summary>
        /// Quantidade do produto.
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="QtdePedido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Quantidade", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public decimal QtdePedido
        {
            get
            {
                return this._QtdePedido;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 0.00 over 0 counts as unchanged and
                // raises nothing.
                if ((this._QtdePedido != value))
                {
                    this.ValidateProperty("QtdePedido", value);
                    this.RaiseDataMemberChanging("QtdePedido");
                    this._QtdePedido = value;
                    this.RaiseDataMemberChanged("QtdePedido");
                }
            }
        }
        
        /// <summary>
        /// Descrição do problema.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DescProblema")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição do Problema", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescProblema
        {
            get
            {
                return this._DescProblema;
            }
            set
            {
                if ((this._DescProblema != value))
                {
                    this.ValidateProperty("DescProblema", value);
                    this.RaiseDataMemberChanging("DescProblema");
                    this._DescProblema = value;
                    this.RaiseDataMemberChanged("DescProblema");
                }
            }
        }
        
        /// <summary>
        /// Chave do GalralioPedido
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdGalralioPedido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Item", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public int IdGalralioPedido
        {
            get
            {
                return this._IdGalralioPedido;
            }
            set
            {
                if ((this._IdGalralioPedido != value))
                {
                    this.ValidateProperty("IdGalralioPedido", value);
                    this.RaiseDataMemberChanging("IdGalralioPedido");
                    this._IdGalralioPedido = value;
                    this.RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        
        /// <summary>
        /// Both the KeyAttribute here and the view's PrimaryKeys name this property as the row key.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="EntityUniqueKey")]
        [XmlAttribute()]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // A row created without a key gets a new Guid the first time the key is read and
                // keeps it from then on, while a row whose key was set keeps that value. This
                // direct assignment bypasses the setter, so no validation or change events fire.
                if (this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        
        /// <summary>
        /// The association links this row's IdGalralioPedido to the order's IdGalralioPedido, and
        /// Include lets the parent travel with the row when the service returns it.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="GalralioPedido")]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
        [Association("FK_GalralioPedido_CriticasSKU", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey=true)]
        public GalralioPedido GalralioPedido
        {
            get
            {
                return this._GalralioPedido;
            }
            // Unlike the data setters, this one skips ValidateProperty and the changing/changed
            // pair, and assigning a parent here does not update IdGalralioPedido.
            set
            {
                if ((this._GalralioPedido != value))
                {
                    this._GalralioPedido = value;
                    // The notification names this property.
                    this.RaisePropertyChanged("GalralioPedido");
                }
            }
        }

        /// <summary>
        /// Plain property with no validation or events, so writes to it are silent.
        /// </summary>
        [DataMember()]
        public string ChangeState
        {
            get
            {
                return _changeState;
            }
            // Any string is stored as given, including null.
            set
            {
                _changeState = value;
            }
        }
    }
}
