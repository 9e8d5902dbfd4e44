/*
 * Models one log entry for a purchase order's movements as an entity mapped to an order-log detail
 * table, with nullable date/time, description, product and user fields and a required order id.
 * Each mapped setter does nothing when the value is equal; otherwise it validates, raises a
 * changing event, writes the field and raises a changed event. LoadParent fills the GalralioPedido
 * reference on demand, querying the domain service that is passed in with a serialized filter
 * built from the current order id. CreateMetaDataMaps extends the base mapping list, and
 * ChangeState holds a pending-change flag that starts at "N".
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    

    /// <summary>
    /// Published as a non-updatable view keyed on EntityUniqueKey, so each entry is identified by
    /// the generated Guid rather than by IdGalralioPedido, which several entries can share.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false, Name = @"LogPedidoMovimentacao")]
    [BeltaroPublicationView(PrimaryKeys="LogPedidoMovimentacao.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];" +
        "CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];En" +
        "tities[ADT_LOG_OCORRENCIA_DETALHE:IdGalralioPedido];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[ADT_LOG_OCORRENCIA_DETALH" +
        "E];EntityRelations[ADT_LOG_OCORRENCIA(ADT_LOG_OCORRENCIA)#TCS_USUARIO(TCS_USUARIO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FI" +
        "LIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_F" +
        "ILIAL)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    public partial class LogPedidoMovimentacao : Entity
    {
        #region Parent Property LoadMethod
        
        /// <summary>
        /// Loads the parent order by serializing an equality filter on IdGalralioPedido and querying
        /// without associations; if nothing matches, GalralioPedido becomes null, replacing any parent
        /// set before.
        /// </summary>
        public void LoadParent(PedidoCompraProdutoDomainService context)
        {
            // The filter list holds a single search element aimed at "GalralioPedido", made of
            // three expressions that together read as field name, operator and value.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            EntitySearch op1 = new EntitySearch(@"GalralioPedido");
            op1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionName, 
                    @"IdGalralioPedido"));
            op1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, 
                    @"=="));
            // The current IdGalralioPedido is captured when the filter is built, so changing it
            // afterwards does not refresh GalralioPedido until this method runs again.
            op1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdGalralioPedido));
            entitySearchList.Add(op1);
            // The search list is passed as a string, with an empty second argument. Select(l => l)
            // is an identity projection, so FirstOrDefault yields the first matching order, or
            // null when the query returns nothing.
            var filter = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(filter, "").Select(l => l).FirstOrDefault();
        }
        
        #endregion Parent Property LoadMethod
        #region Methods
        
        /// <summary>
        /// Metodo que popula uma lista com seus registros filhos
        /// Necessario para salvar
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // Nothing besides this entry is added, so a caller that walks the flattened list for
            // saving gets exactly one object.
            List<Object> entityList = new List<Object>
            {
                this
            };
            return entityList;
        }
        
        /// <summary>
        /// The body is empty because this class holds no detail collections to clear; being
        /// virtual, a subclass can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
        /// Metodo que remove a alteracao da transacao da entity
        /// </summary>
        public virtual void ResetChangeState ()
        {
            // Restores "N", the same value _changeState starts with, so after this call the entry
            // reads as it did when created.
            this.ChangeState = "N";
        }
        
        #endregion Methods
        
        #region Properties
        
        // Propriedade não mapeada no BV
        private string _changeState = "N";
        /// <summary>
        /// ChangeState is serialized but its setter stores any string, including null, without
        /// validation or change events, unlike the mapped properties below.
        /// </summary>
        [DataMember]
        public string ChangeState {
            get {
                return _changeState;
            }
            set {
                _changeState = value;
            }
        }
        #endregion Properties
        #region Mapped Properties
        
        
        private DateTime? _DataHoraLog;
        [DataMember(Name = "DataHoraLog", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Data/Hora", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy " +
            "HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filte" +
            "rDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.DATA_HORA_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.DATA_HORA_LOG")]
        public DateTime? DataHoraLog
        {
            get { return this._DataHoraLog; }
            set
            {
                // Nullable comparison treats two nulls, or two equal date/times, as equal. For
                // example, assigning the same timestamp twice runs validation and raises events
                // only the first time.
                if (this._DataHoraLog != value)
                {
                    // ValidateProperty receives the new value while the field still holds the old
                    // one. The changing event fires before the write and the changed event after
                    // it, so handlers observe the old value and then the new one.
                    this.ValidateProperty("DataHoraLog", value);
                    this.RaiseDataMemberChanging("DataHoraLog");
                    this._DataHoraLog = value;
                    this.RaiseDataMemberChanged("DataHoraLog");
                }
            }
        }
        
        private string _LogDescricao;
        [DataMember(Name = "LogDescricao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Descrição", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];" +
            "MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO")]
        public string LogDescricao
        {
            get { return this._LogDescricao; }
            set
            {
                // String inequality compares content, so assigning a different string instance
                // with the same text does nothing.
                if (this._LogDescricao != value)
                {
                    this.ValidateProperty("LogDescricao", value);
                    this.RaiseDataMemberChanging("LogDescricao");
                    this._LogDescricao = value;
                    this.RaiseDataMemberChanged("LogDescricao");
                }
            }
        }
        
        /// <summary>
        /// Produto gets no entry in CreateMetaDataMaps, which maps only LogDescricao.
        /// </summary>
        private string _Produto;
        [DataMember(Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Produto", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];" +
            "MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string Produto
        {
            get { return this._Produto; }
            set
            {
                if (this._Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Being an int, the id is 0 until assigned, and LoadParent filters on whatever it holds. A
        /// new entry whose id was never set therefore searches for order 0.
        /// </summary>
        private int _IdGalralioPedido;
        [DataMember(IsRequired = true, Name = "IdGalralioPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Item", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];" +
            "MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int IdGalralioPedido
        {
            get { return this._IdGalralioPedido; }
            set
            {
                // On a fresh entry, assigning 0 raises no events and skips validation, because the
                // field already equals 0.
                if (this._IdGalralioPedido != value)
                {
                    this.ValidateProperty("IdGalralioPedido", value);
                    this.RaiseDataMemberChanging("IdGalralioPedido");
                    this._IdGalralioPedido = value;
                    this.RaiseDataMemberChanged("IdGalralioPedido");
                }
            }
        }
        
        private string _Usuario;
        [DataMember(Name = "Usuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"Usuário", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];" +
            "MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Usuario
        {
            get { return this._Usuario; }
            set
            {
                if (this._Usuario != value)
                {
                    this.ValidateProperty("Usuario", value);
                    this.RaiseDataMemberChanging("Usuario");
                    this._Usuario = value;
                    this.RaiseDataMemberChanged("Usuario");
                }
            }
        }

        /// <summary>
        /// Backs the [Key] that the publication view uses, so it must stay stable for the life of
        /// the object once it has been read.
        /// </summary>
        private System.Guid _entityUniqueKey;
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Key]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // The key is generated on first read when IsNullOrEmpty reports the field that
                // way, so a getter call can change state. This path raises no changing or changed
                // events, unlike the setter.
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = System.Guid.NewGuid();
                return _entityUniqueKey;
            }
            set
            {
                // The comparison reads the raw field rather than the getter, so the setter never
                // triggers key generation. Assigning the key already held is skipped.
                if (_entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        private GalralioPedido _GalralioPedido;
        
        /// <summary>
        /// The association joins IdGalralioPedido on both sides as a foreign key, and [Include]
        /// marks the parent for inclusion with the entity. XmlIgnore and SoapIgnore leave it out of
        /// those serializations, while DataMember keeps it in data-contract output.
        /// </summary>
        [DataMember(Name = @"GalralioPedido", EmitDefaultValue = true) ]
        [XmlAttribute()]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association(@"FK_GalralioPedido_LogPedidoMovimentacao", @"IdGalralioPedido", @"IdGalralioPedido", IsForeignKey=true)]
        public GalralioPedido GalralioPedido
        {
            get
            {
                return this._GalralioPedido;
            }
            set
            {
                // Assigning the instance already held does nothing, so no property-changed
                // notification fires.
                if (this._GalralioPedido != value)
                {
                    this._GalralioPedido = value;
                    // The notification names "GalralioPedido". This setter skips validation and the
                    // changing/changed data member events the other setters raise.
                    RaisePropertyChanged("GalralioPedido");
                }
            }
        }

        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the list built by the base class and adds mappings for this entity's own
            // table to it.
            List<Beltaro.Data.EdmEntityMetaData> attributesList = base.CreateMetaDataMaps();

            // Reuses the descriptor for "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE" if the
            // base list already has one. Otherwise a new descriptor for that set and the
            // ADT_LOG_OCORRENCIA_DETALHE type is created and appended.
            EdmEntityMetaData edm = attributesList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE").FirstOrDefault();
            if (edm == null)
            {
                edm = new EdmEntityMetaData();
                edm.CheckExistence = false;
                edm.EdmEntityType = typeof(Beltaro.Operacional.BM.ADT_LOG_OCORRENCIA_DETALHE);
                edm.QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE";
                attributesList.Add(edm);
            }
            {
                // The LogDescricao mapping is added whether the descriptor was found or created.
                // It is updatable, not a key and not a foreign key. Every call appends one more
                // entry to that descriptor's PropertiesMap.
                edm.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO",
                    Source = "LogDescricao",
                    Target = "LOG_DESCRICAO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE",
                    RelationPropertyName = "ADT_LOG_OCORRENCIA_DETALHE"
                });
            }
            // Returns the same list object received from the base call, now including any new
            // descriptor and the added property mapping.
            return attributesList;
        }
        #endregion Mapped Properties
    }
}
