namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    #region Namespaces
    using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.ServiceModel.DomainServices.Server;
	using System.Data;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Transactions;
    using Beltaro.Data;
	using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    #endregion Namespaces
	
    /// <summary class="CSharpBusinessView">
    /// Classe de visao de negocio.
    /// </summary>
    /// <published>True</published>
    /// <createDate>11/05/2016 12:47</createDate>
    /// <changedDate>30/10/2017 10:10</changedDate>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[ADT_LOG_OCORRENCIA_DETALHE:IdGalralioPedido];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[ADT_LOG_OCORRENCIA_DETALHE];EntityRelations[ADT_LOG_OCORRENCIA(ADT_LOG_OCORRENCIA)#TCS_USUARIO(TCS_USUARIO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys="LogPedidoMovimentacao.EntityUniqueKey" , IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[Serializable()]
	[DataContract(IsReference = false, Name = "LogPedidoMovimentacao")]
	public partial class LogPedidoMovimentacao : Entity
	{
		#region Fields
		
		/// <summary>
		/// Starts as "N", and ResetChangeState sets it back to "N". The property setter accepts any
		/// string without checks.
		/// </summary>
		private String _changeState = "N";
		
			private DateTime? _DataHoraLog;
			private String _LogDescricao;
			private String _Produto;
			private Int32 _IdGalralioPedido;
			private String _Usuario;
			private Guid _entityUniqueKey;
			private GalralioPedido _GalralioPedido;
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Load the parent dependency properties of entity.
		/// </summary>
		/// <param name="context"> Domain context instance used for loading properties. </param>
		public void LoadParent(PedidoCompraDomainService context)
		{
			// The search is a list holding one entry, so the parent is looked up only by
			// IdGalralioPedido.
			var search = new List<EntitySearch>();
			
			var innerSearch = new EntitySearch("GalralioPedido");
				
			// The three expressions build the filter IdGalralioPedido == value and are added in that
			// order: property name, then operation, then value. For example, IdGalralioPedido 42 gives
			// the filter IdGalralioPedido == 42.
			innerSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdGalralioPedido"));
			innerSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
			innerSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdGalralioPedido));
			
			search.Add(innerSearch);

			// The service method takes the search as a serialized string, so the list is
			// serialized before the call.
			string jsonSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			
			// Takes the first match or null, so when no order has this IdGalralioPedido the GalralioPedido
			// property is cleared to null instead of keeping its old value.
			this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(jsonSearch, string.Empty).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Gets a list with flat structure of its entity and all relationships associations its maps.
		/// </summary>
		/// <returns> A list of EDM entities. </returns>
		public virtual List<object> GetFlatEntities()
		{
			// This view maps only its own entity, so the flat list holds just this instance.
			var flatList = new List<object>(){this};

			return flatList;
		}
		
		/// <summary>
		/// Resets the details.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		/// <summary>
		/// Resets the ChangeState.
		/// </summary>
		public virtual void ResetChangeState()
		{
			// "N" is also the value a new instance starts with in the field, so a reset returns
			// ChangeState to its constructed state.
			ChangeState = "N";
		}
		#endregion Methods
			
		#region Properties
		
        /// <summary>
        /// Propriedade que representa o campo DataHoraLog da entidade ADT_LOG_OCORRENCIA_DETALHE.
        /// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
		    ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[]" +
		    ";DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1]" +
		    ";AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[]" +
		    ";MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.DATA_HORA_LOG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.ADT_LOG_OCORRENCIA.DATA_HORA_LOG")]
		[DataMember(Name="DataHoraLog", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data/Hora", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public DateTime? DataHoraLog
		{
			get
			{
			    return _DataHoraLog;
    			}
			set			
			{
                // The setter does nothing when the value is unchanged, so no validation runs and
                // no change events fire for a repeated assignment.
                if (_DataHoraLog != value)
                {
			    	// Validation runs before the changing event and the assignment, so a value
			    	// rejected by validation is never stored.
			    	ValidateProperty("DataHoraLog", value);
			
					RaiseDataMemberChanging("DataHoraLog");
			
					_DataHoraLog = value;
			
					RaiseDataMemberChanged("DataHoraLog");
				}
			}
		}
		
        /// <summary>
        /// Propriedade que representa o campo LogDescricao da entidade ADT_LOG_OCORRENCIA_DETALHE.
        /// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
		    ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[]" +
		    ";DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1]" +
		    ";AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[]" +
		    ";MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO")]
		[DataMember(Name="LogDescricao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Descrição", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public String LogDescricao
		{
			get
			{
			    return _LogDescricao;
    			}
			set			
			{
                if (_LogDescricao != value)
                {
			    	ValidateProperty("LogDescricao", value);
			
					RaiseDataMemberChanging("LogDescricao");
			
					_LogDescricao = value;
			
					RaiseDataMemberChanged("LogDescricao");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que representa o campo Produto da entidade ADT_LOG_OCORRENCIA_DETALHE.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
		    ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[]" +
		    ";DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1]" +
		    ";AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[]" +
		    ";MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		[DataMember(Name = "Produto", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Produto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(12)]
		public String Produto
		{
			get
			{
				return _Produto;
			}
			set
			{
				// Produto has a 12-character length limit, enforced through ValidateProperty
				// before the value is stored.
				if (_Produto != value)
				{
					ValidateProperty("Produto", value);
			
					RaiseDataMemberChanging("Produto");
			
					_Produto = value;
			
					RaiseDataMemberChanged("Produto");
				}
			}
		}
		
		/// <summary>
		/// Propriedade que representa o campo IdGalralioPedido da entidade ADT_LOG_OCORRENCIA_DETALHE.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
		    ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[]" +
		    ";DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1]" +
		    ";AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[]" +
		    ";MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[DataMember(Name="IdGalralioPedido", EmitDefaultValue=true,  IsRequired = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public Int32 IdGalralioPedido
		{
			get
			{
				return _IdGalralioPedido;
			}
			set
			{
				// IdGalralioPedido is the foreign key for the GalralioPedido association and the filter used
				// by LoadParent. Changing it does not reload or clear GalralioPedido.
				if (_IdGalralioPedido != value)
				{
					ValidateProperty("IdGalralioPedido", value);
			
					RaiseDataMemberChanging("IdGalralioPedido");
			
					_IdGalralioPedido = value;
			
					RaiseDataMemberChanged("IdGalralioPedido");
				}
			}
		}
		
        /// <summary>
        /// Propriedade que representa o campo Usuario da entidade ADT_LOG_OCORRENCIA_DETALHE.
        /// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
		    ";IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[]" +
		    ";DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1]" +
		    ";AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[]" +
		    ";MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(Name="Usuario", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Usuário", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public String Usuario
		{
			get
			{
			    return _Usuario;
    			}
			set			
			{
                if (_Usuario != value)
                {
			    	ValidateProperty("Usuario", value);
			
					RaiseDataMemberChanging("Usuario");
			
					_Usuario = value;
			
					RaiseDataMemberChanged("Usuario");
				}
			}
		}
		
        /// <summary>
        /// Propriedade que representa o campo EntityUniqueKey da entidade ADT_LOG_OCORRENCIA_DETALHE.
        /// </summary>
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Key]
		public Guid EntityUniqueKey 
		{
			get
			{
				// A default Guid gets a fresh random key the first time it is read, so an entity
				// built without a key still has a unique one. Read the key once and keep it,
				// because two instances never get the same generated key.
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = Guid.NewGuid();
			
				return _entityUniqueKey; 
			}
			set	
			{ 
				// Assigning an empty Guid is stored, but the getter then replaces it with a new
				// random key on the next read.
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
        /// Propriedade que representa o campo GalralioPedido da entidade ADT_LOG_OCORRENCIA_DETALHE.
        /// </summary>
		[DataMember(Name="GalralioPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[SoapIgnore]
		[Include]
		[XmlIgnore]
		[Display(AutoGenerateField = false)]
		[Association("FK_GalralioPedido_LogPedidoMovimentacao", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey=true)]
		public GalralioPedido GalralioPedido
		{
			get
			{
			    return _GalralioPedido;
    			}
			set			
			{
                if (_GalralioPedido != value)
                {
			    	_GalralioPedido = value;
			    	// The notification names "GalralioPedido". Unlike the other setters, this one
			    	// skips validation and the changing/changed data-member events.
			    	RaisePropertyChanged("GalralioPedido");
				}
			}
		}
		
		/// <summary>
		/// Método para criação do meta dados do domínio.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> dataMap = base.CreateMetaDataMaps();
			
			var edmEntityMataData = dataMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE")
			    .FirstOrDefault();
			
			// The entry is created only when the base maps lack ADT_LOG_OCORRENCIA_DETALHE, with
			// CheckExistence off. Otherwise the existing entry is reused and extended.
			if (edmEntityMataData == null)
			{
			    edmEntityMataData = new EdmEntityMetaData()
			         {
			             CheckExistence = false,
			             EdmEntityType = typeof(ADT_LOG_OCORRENCIA_DETALHE),
			             QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE"
			         };
			    
			    dataMap.Add(edmEntityMataData);
			}
			
			// Every call appends another LOG_DESCRICAO mapping, even when the metadata entry
			// already existed, so calling this twice on one map leaves duplicate property maps.
			edmEntityMataData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO", Source = "LogDescricao", Target = "LOG_DESCRICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA_DETALHE", RelationPropertyName = "ADT_LOG_OCORRENCIA_DETALHE" });
			return dataMap;
		}
		
		/// <summary>
		/// Determinar operacao
		/// </summary>	
		[DataMember]	
		public string ChangeState
		{
			get {return _changeState;}
			set {_changeState = value;}
		}
		#endregion Properties
		
		#region Constructors and Destructor
		/// <summary>
		/// Default Constructor
		/// </summary>
		public LogPedidoMovimentacao() 
		{
		}
		#endregion Constructors and Destructor
	}
}
