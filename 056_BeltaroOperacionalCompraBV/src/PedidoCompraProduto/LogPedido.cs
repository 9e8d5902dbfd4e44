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
    /// Obtença de log de pedido.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="LogPedido.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference=false, Name="LogPedido")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[ADT_LOG_OCORRENCIA_DETALHE:IdGalralioPedido];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[ADT_LOG_OCORRENCIA_DETALHE];EntityRelations[ADT_LOG_OCORRENCIA(ADT_LOG_OCORRENCIA)#TCS_USUARIO(TCS_USUARIO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
    public partial class LogPedido : global::Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Nullable, so a missing date is null rather than DateTime.MinValue; the setter's lifted
        /// != treats two nulls as equal.
        /// </summary>
        private Nullable<System.DateTime> _DataHoraLog;
        
        private string _LogDescricao;
        
        private string _Produto;
        
        /// <summary>
        /// A non-nullable int (the DataMember marks it IsRequired). LoadParent searches for the
        /// parent order by this key, and the GalralioPedido association joins on it.
        /// </summary>
        private int _IdGalralioPedido;
        
        private string _Usuario;
        
        private System.Guid _entityUniqueKey;
        
        /// <summary>
        /// Stays null until LoadParent runs or the GalralioPedido setter is called. LoadParent also
        /// sets it back to null when no order matches.
        /// </summary>
        private GalralioPedido _GalralioPedido;

        /// <summary>
        /// A new instance starts as "N", and ResetChangeState restores that same value.
        /// </summary>
        private string _changeState = "N";

        /// <summary>
        /// Loads the parent order matching IdGalralioPedido into GalralioPedido, leaving it null when nothing
        /// is found.
        /// </summary>
        public void LoadParent(PedidoCompraProdutoDomainService context)
        {
            // The search is passed as a serialized List<EntitySearch> string. This list holds a
            // single entry for the GalralioPedido view.
            List<EntitySearch> entities = new List<EntitySearch>();
            EntitySearch entity_GalralioPedido = new EntitySearch("GalralioPedido");
            // The expressions are field name, operator and value, in that order, forming the
            // condition IdGalralioPedido == this row's key.
            entity_GalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Q, "IdGalralioPedido"));
            entity_GalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.O, "=="));
            // The value is read when the line runs. For example, with IdGalralioPedido 42 the
            // search asks for IdGalralioPedido == 42, and a later change to the key needs another
            // LoadParent call.
            entity_GalralioPedido.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.V, this.IdGalralioPedido));
            entities.Add(entity_GalralioPedido);
            // The service method takes the search as a string, so the list is serialized through
            // SerializationManager before the call.
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entities);
            // Select(r => r) passes each row through unchanged, and FirstOrDefault keeps the first
            // row or null. The assignment goes through the GalralioPedido setter, so a
            // notification is raised only when the result differs from the object already held.
            this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(entitySearchString, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// The view has no child rows of its own here, so the flattened list is this instance
        /// alone.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entitylist = new List<object>();
            // The list has exactly one element, this entity.
            entitylist.Add(this);
            return entitylist;
        }

        public virtual void ResetDetails()
        {
        }

        public virtual void ResetChangeState()
        {
            // Goes through the ChangeState setter, which stores any string with no validation or
            // notification.
            this.ChangeState = "N";
        }

        /// <summary>
        /// Data do log.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DataHoraLog")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data/Hora", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.DATA_HORA_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.DATA_HORA_LOG")]
        public Nullable<System.DateTime> DataHoraLog
        {
            get
            {
                return this._DataHoraLog;
            }
            set
            {
                // Nullable comparison: assigning null over null, or the same date and time, leaves
                // the field alone and raises nothing. Only a real change is validated and
                // announced.
                if ((this._DataHoraLog != value))
                {
                    // ValidateProperty sees the new value while the field still holds the old one.
                    // The Changing and Changed notifications bracket the write, so listeners see
                    // the old value first and the new one after.
                    this.ValidateProperty("DataHoraLog", value);
                    this.RaiseDataMemberChanging("DataHoraLog");
                    this._DataHoraLog = value;
                    this.RaiseDataMemberChanged("DataHoraLog");
                }
            }
        }
        
        /// <summary>
        /// Descrição do log.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="LogDescricao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO")]
        public string LogDescricao
        {
            get
            {
                return this._LogDescricao;
            }
            set
            {
                // String != compares contents, so an equal string from a different instance raises
                // no events.
                if ((this._LogDescricao != value))
                {
                    this.ValidateProperty("LogDescricao", value);
                    this.RaiseDataMemberChanging("LogDescricao");
                    this._LogDescricao = value;
                    this.RaiseDataMemberChanged("LogDescricao");
                }
            }
        }
        
        /// <summary>
        /// Código do produto.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="Produto")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Produto", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string Produto
        {
            get
            {
                return this._Produto;
            }
            set
            {
                // Values are checked against the 12-character BeltaroStringLength through
                // ValidateProperty before they are stored.
                if ((this._Produto != value))
                {
                    // Validation runs before the Changing notification and before the field is
                    // written.
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Chave do GalralioPedido
        /// </summary>
        [DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdGalralioPedido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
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
                // This setter does not touch GalralioPedido. After the key changes, the order
                // loaded for the old key stays in place until LoadParent runs again.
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
        /// Código do usuário.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="Usuario")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Usuário", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Usuario
        {
            get
            {
                return this._Usuario;
            }
            set
            {
                // Same pattern as the other data properties: an unchanged value is ignored, and a
                // changed one is validated, announced and stored.
                if ((this._Usuario != value))
                {
                    this.ValidateProperty("Usuario", value);
                    this.RaiseDataMemberChanging("Usuario");
                    this._Usuario = value;
                    this.RaiseDataMemberChanged("Usuario");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=true, Name="EntityUniqueKey")]
        [XmlAttribute()]
        [Editable(true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // On the first read of a key that IsNullOrEmpty reports, a new Guid is written
                // straight into the field, bypassing the setter, so no validation or change events
                // occur. Every later read returns that same key, which keeps the view's primary
                // key stable for the instance's lifetime.
                if (this._entityUniqueKey.IsNullOrEmpty()) this._entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // Compares against the field rather than the getter, so assigning before any read
                // does not first generate a key.
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=true, Name="GalralioPedido")]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
        [Association("FK_GalralioPedido_LogPedido", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey=true)]
        public GalralioPedido GalralioPedido
        {
            get
            {
                return this._GalralioPedido;
            }
            set
            {
                // The navigation property skips ValidateProperty and the DataMember changing and
                // changed pair. It raises only the single property-changed notification after the
                // write.
                if ((this._GalralioPedido != value))
                {
                    this._GalralioPedido = value;
                    // The notification names this property.
                    this.RaisePropertyChanged("GalralioPedido");
                }
            }
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps and adds to them, so entries the base already
            // holds are kept.
            List<EdmEntityMetaData> ml = base.CreateMetaDataMaps();
            // Looks for an existing entry by the exact qualified set name. Reusing it keeps a
            // second entry for the same entity set from being added.
            EdmEntityMetaData metaData = ml.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE").FirstOrDefault();
            // Null means the base list has no entry for ADT_LOG_OCORRENCIA_DETALHE. A new one is
            // then created with CheckExistence off and the model entity type.
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData();
                metaData.CheckExistence = false;
                metaData.EdmEntityType = typeof(Beltaro.Operacional.BM.ADT_LOG_OCORRENCIA_DETALHE);
                metaData.QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE";
                ml.Add(metaData);
            }
            // LogDescricao is the only property mapped here, to the LOG_DESCRICAO column.
            // DataHoraLog's EdmKey points into the related ADT_LOG_OCORRENCIA table, while Produto
            // and Usuario carry an EdmKey of "" (the double-quote pair) and an empty EdmKey
            // respectively.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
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
            // Returns the same list the base call produced, with the new entry and map added in
            // place.
            return ml;
        }

        /// <summary>
        /// Unlike the data properties, ChangeState has no validation and no change notification,
        /// and its setter stores whatever string it receives.
        /// </summary>
        [DataMember()]
        public string ChangeState
        {
            get
            {
                return _changeState;
            }
            set
            {
                _changeState = value;
            }
        }
    }
}
