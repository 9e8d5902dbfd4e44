/*
 * Holds one movement entry of a purchase-order item with timestamp, description, user, numeric
 * item id and a Guid identity created on first read. The data setters share one order: return
 * early when the value is unchanged, validate, raise the changing notification, store, then raise
 * the changed notification. LoadParent queries the PedidoCompraDomainService by
 * IdGalralioPedidoItem to fill the GalralioPedidoItem reference, and CreateMetaDataMaps registers
 * LogDescricao against the LOG_DESCRICAO column of ADT_LOG_OCORRENCIA_DETALHE. ChangeState and the
 * reset methods support change tracking for a row that has no child details. DataHoraLog is
 * serialized as an XML element, while the other scalar properties are XML attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    /// <summary>
    /// Representação da entidade Movimentações do Item
    /// </summary>
    [DataContract(IsReference = false, Name="LogPedidoItemMovimentacao")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LogPedidoItemMovimentacao.EntityUniqueKey",IsUpdatable=false,EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Movimentações do Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[ADT_LOG_OCORRENCIA_DETALHE:IdGalralioPedidoItem];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[ADT_LOG_OCORRENCIA_DETALHE];EntityRelations[ADT_LOG_OCORRENCIA(ADT_LOG_OCORRENCIA)#TCS_USUARIO(TCS_USUARIO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)];EdmParentEntityName[GALRALIO_PEDIDO_ITEM];IsIQueryable[true]")]
    [Serializable()]
    public partial class LogPedidoItemMovimentacao: Beltaro.Data.Entity
    {
        #region Propriedades
        /// <summary>
        /// Backing store for DataHoraLog. It stays null until assigned, since the constructor sets
        /// nothing.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraLog;
        /// <summary>
        /// Data/Hora
        /// </summary>
        [DataMember(Name="DataHoraLog", EmitDefaultValue=true)]
        [XmlElement()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.DATA_HORA_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.DATA_HORA_LOG")]
        [Editable(true)]
        [Display(Name="Data/Hora", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<System.DateTime> DataHoraLog
        {
            get
            {
                return this._DataHoraLog;
            }
            set
            {
                // With lifted Nullable comparison, null equals null and null differs from any
                // date. Re-assigning the current value therefore does no validation and raises no
                // events.
                if ((this._DataHoraLog != value))
                {
                    // Validation happens before the field is written and before either
                    // notification, so it judges the incoming value while the old one is still in
                    // place.
                    this.ValidateProperty("DataHoraLog", value);
                    // Listeners of the changing notification still read the previous value, and
                    // listeners of the changed notification read the new one. Reordering these
                    // three lines would break that.
                    this.RaiseDataMemberChanging("DataHoraLog");
                    this._DataHoraLog = value;
                    this.RaiseDataMemberChanged("DataHoraLog");
                }
            }
        }

        /// <summary>
        /// Backing store for LogDescricao. It is the only property that CreateMetaDataMaps maps to
        /// a table column.
        /// </summary>
        private string _LogDescricao;
        /// <summary>
        /// Descrição
        /// </summary>
        [DataMember(Name="LogDescricao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO")]
        [Editable(true)]
        [Display(Name="Descrição", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string LogDescricao
        {
            get
            {
                return this._LogDescricao;
            }
            set
            {
                // Strings compare by content, so an equal text in a separate instance counts as
                // unchanged. Null and "" are treated as different.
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
        /// Defaults to 0, and LoadParent will search for 0 if nothing is ever assigned.
        /// Serialization treats this member as required.
        /// </summary>
        private int _IdGalralioPedidoItem;
        /// <summary>
        /// Item
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGalralioPedidoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [Editable(true)]
        [Display(Name="Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int IdGalralioPedidoItem
        {
            get
            {
                return this._IdGalralioPedidoItem;
            }
            set
            {
                // A new id does not reload or clear GalralioPedidoItem, so the two can disagree
                // until LoadParent is called again.
                if ((this._IdGalralioPedidoItem != value))
                {
                    this.ValidateProperty("IdGalralioPedidoItem", value);
                    this.RaiseDataMemberChanging("IdGalralioPedidoItem");
                    this._IdGalralioPedidoItem = value;
                    this.RaiseDataMemberChanged("IdGalralioPedidoItem");
                }
            }
        }

        /// <summary>
        /// Backing store for Usuario. It has an empty publication EdmKey and receives no column map
        /// in CreateMetaDataMaps.
        /// </summary>
        private string _Usuario;
        /// <summary>
        /// Usuário
        /// </summary>
        [DataMember(Name="Usuario", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Editable(true)]
        [Display(Name="Usuário", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string Usuario 
        { 
            get
            {
                return this._Usuario;
            }
            set
            {
                // An equal string short-circuits here, so no validation or notifications happen.
                if ((this._Usuario != value))
                {
                    this.ValidateProperty("Usuario", value);
                    this.RaiseDataMemberChanging("Usuario");
                    this._Usuario = value;
                    this.RaiseDataMemberChanged("Usuario");
                }
            }        
        }
        

        /// <summary>
        /// Begins as Guid.Empty and is replaced on first read whenever the IsNullOrEmpty check
        /// reports it as empty.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// Chave da entidade
        /// </summary>
        [DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // Generating the key inside the getter means reading the property mutates the
                // instance, silently, with no change notifications. For example, a new entity gets
                // a fresh Guid on its first read and keeps returning it afterwards.
                if (this._entityUniqueKey.IsNullOrEmpty())
                    this._entityUniqueKey = System.Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // The guard reads the raw field, not the property, so no key is produced by this
                // comparison. If a value the getter treats as empty is assigned, the next read
                // creates a fresh Guid.
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }


            #region " Parent objects "
        /// <summary>
        /// This holds the parent order item. It is filled only by LoadParent or by association
        /// loading, never from IdGalralioPedidoItem automatically.
        /// </summary>
        GalralioPedidoItem _GalralioPedidoItem;


        /// <summary>
        /// Property who represents the relationship FK_GalralioPedidoItem_LogPedidoItemMovimentacao
        /// </summary>
        [DataMember(Name="GalralioPedidoItem", EmitDefaultValue=true)]
        [IncludeAttribute()]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association(@"FK_GalralioPedidoItem_LogPedidoItemMovimentacao", "IdGalralioPedidoItem", "IdGalralioPedidoItem", IsForeignKey=true)]
        public GalralioPedidoItem GalralioPedidoItem
        {
            get
            {
                return this._GalralioPedidoItem;
            }
            set
            {
                // Only RaisePropertyChanged is raised here, with no validation or changing
                // notification, and IdGalralioPedidoItem is not updated from the assigned item.
                if ((this._GalralioPedidoItem != value))
                {
                    this._GalralioPedidoItem = value;
                    this.RaisePropertyChanged("GalralioPedidoItem");
                }
            }
        }

            #endregion // Parent objects
        #endregion // Propriedades

        #region Associação ObjectContext
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Builds on the maps returned by the base entity and adds the mapping for this row's
            // description column.
            var maps = base.CreateMetaDataMaps();

            // Matches the entry for the entity set by its qualified name. With several matches,
            // only the first receives the property map.
            var entity = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE").FirstOrDefault();

            // If the base has no entry for this set, a new one with CheckExistence off and the
            // ADT_LOG_OCORRENCIA_DETALHE EDM type is created and added, so the property map has a
            // parent entry.
            if (entity == null)
            {
                entity = new Beltaro.Data.EdmEntityMetaData
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(Beltaro.Operacional.BM.ADT_LOG_OCORRENCIA_DETALHE),
                        QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE"
                    };

                maps.Add(entity);
            }

            // Ties LogDescricao (Source) to LOG_DESCRICAO (Target) as an updatable column that is
            // neither key nor foreign key. The remaining properties get no mapping from this
            // method.
            entity.PropertiesMap.Add(
            new Beltaro.Data.EdmEntityPropertydMap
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

            return maps;
        }
        #endregion Associação ObjectContext

		#region ChangeState

        /// <summary>
        /// Change-tracking status text. It starts as "N", and ResetChangeState sets it back to "N".
        /// </summary>
        private string _changeState = "N";
        /// <summary>
        /// Identifica status do registro
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get
            { 
                return this._changeState;
            }
            set
            {
                // Stores whatever string is given, with no equality check, validation or
                // notification, so ChangeState updates are invisible to listeners.
                this._changeState = value;
            }
        }

		 #endregion ChangeState

            #region " Parent methods "
        /// <summary>
        /// Load this parent object model
        /// </summary>
        /// <param name="context">Context who provides all methods</param>
        public void LoadParent(PedidoCompraDomainService context)
        {
			// Search parent object
			EntitySearch searchSpec = null;
		    // The domain service expects a serialized list of criteria, so the lone search
		    // specification is placed in a list.
		    List<EntitySearch> lstSpec = new List<EntitySearch>();

			#region GalralioPedidoItem
			// The criterion reads "IdGalralioPedidoItem == current value". Its three expressions are
			// added in the order name, operator, value.
			searchSpec = new EntitySearch("GalralioPedidoItem");
			searchSpec.Expressions.Add(
					new EntitySearchExpression( EntitySearchExpressionName.PARAMETER_NAME, "IdGalralioPedidoItem" ));
			searchSpec.Expressions.Add(
					new EntitySearchExpression( EntitySearchExpressionName.OPERATOR, "==" ));
			// IdGalralioPedidoItem is read at the moment of the call, so an unset id makes the
			// search look for 0.
			searchSpec.Expressions.Add(
					new EntitySearchExpression( EntitySearchExpressionName.VALUE, this.IdGalralioPedidoItem ));
			
			lstSpec.Add(searchSpec);

			// The criteria list is converted to a string by SerializationManager before being
			// handed to the service.
			string xSearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstSpec);
			// FirstOrDefault yields the first match or null, and the result goes through the
			// property setter, so a failed lookup clears a previously loaded parent. The Select(r
			// => r) projection returns each item unchanged, and an empty string is passed as the
			// second argument.
			this.GalralioPedidoItem = context.GetGalralioPedidoItemByEntitySearchNoAssociations(xSearch, "").Select(r => r).FirstOrDefault();
			#endregion GalralioPedidoItem


        }
            #endregion " Parent methods "

        /// <summary>
        /// Retorna uma lista com elementos possiveis de sofrer alterações
        /// </summary>
        /// <returns></returns>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // Contains only this instance, since there are no child details to flatten.
            var flatEntityValue = new List<object>
            {
                this
            };

            return flatEntityValue;
        }

        /// <summary>
        /// Responsavel por resetar as propriedades que compoe o detail.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Responsavel por resetar o ChangeState.
        /// </summary>
        public virtual void ResetChangeState()
        {
            // Restores the "N" status that a newly constructed instance has.
            this.ChangeState = "N";
        }

        /// <summary>
        /// Leaves all fields at their defaults: id 0, null strings and timestamp, ChangeState "N",
        /// and no key until the first read of EntityUniqueKey.
        /// </summary>
        public LogPedidoItemMovimentacao()
        {

        }
    } // End class LogPedidoItemMovimentacao
}
