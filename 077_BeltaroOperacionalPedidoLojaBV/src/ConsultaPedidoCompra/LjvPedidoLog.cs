/*
 * Describes one order log entry (date/time, text, owning order id and its own key) as a
 * serializable data-contract entity, and declares how it is published, displayed and bound to the
 * LJV_PEDIDO_LOG table. Each scalar setter changes nothing when given the current value; otherwise
 * it validates the new value and raises changing and changed notifications around the assignment.
 * LoadParent uses IdPedido to fetch the owning LjvPedido through the domain service and stores it
 * in the navigation property. CreateMetaDataMaps adds the property-to-column bindings, flagging
 * IdPedidoLog as the key and IdPedido as the foreign key.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

	/// <summary>
	/// Classe que representa a view Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog.
	/// Mantém todos os atributos que foram previamente cadastrados no Dicionário de Dados.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LjvPedidoLog")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LJV_PEDIDO_LOG.ID_PEDIDO_LOG", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Log do Pedido];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPedidoLog];ReadOnly[false];Entities[LJV_PEDIDO_LOG:IdPedidoLog];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_LOG_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_LOG];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)];EdmParentEntityName[LJV_PEDIDO];IsIQueryable[true]")]
	public class LjvPedidoLog : Beltaro.Data.Entity
	{
		/// <summary>
		/// Carrega a entidade parent LjvPedido.
		/// </summary>
        /// <param name="context">A instância do domain service atual para procurar a entidade Parent associada.</param>
		public void LoadParent(ConsultaPedidoCompraDomainService context)
		{
		    // The search list holds a single search on the parent entity, so the filter has one
		    // condition.
		    var searchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            var parentSearch = new Beltaro.Tools.EntitySearch("LjvPedido");
            // The property name, operator and value expressions are added in that order and
            // together form the condition IdPedido == this.IdPedido; with IdPedido 1234 the search
            // asks for the LjvPedido whose IdPedido equals 1234.
            parentSearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdPedido"));
            parentSearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            parentSearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyValue, this.IdPedido));
            searchList.Add(parentSearch);
            // The domain service query takes the filter as a string, so the search list is
            // serialized before the call.
            string sfilter = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchList);
			// FirstOrDefault leaves LjvPedido null when no order matches the id; assigning through
			// the property rather than the field raises PropertyChanged when the result differs
			// from the current parent.
			this.LjvPedido = context.GetLjvPedidoByEntitySearchNoAssociations(sfilter, "").Select(r => r).FirstOrDefault();
		}
		
		/// <summary>
		/// Returns all entities associated with this entity
		/// </summary>
		/// <returns></returns>
		public virtual System.Collections.Generic.List<System.Object> GetFlatEntities()
		{
		    // The result holds only this entity, because no child lists are declared here and
		    // ResetDetails has nothing to clear.
		    var list = new System.Collections.Generic.List<System.Object>();
			list.Add(this);
			return list;
		}
		
		/// <summary>
		/// Redefine todas as listas para null.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
					
		// Until assigned, it holds DateTime's default value.
		private System.DateTime _DataHora;
		[DataMemberAttribute(IsRequired=true, Name="DataHora", EmitDefaultValue=true)]
		[XmlAttribute]
		/// <summary>Atributo que representa o campo DATA_HORA - Configuração para JsonIgnore: method: , location: , [JsonIgnore]</summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data / Hora", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Descending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_LOG.DATA_HORA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_LOG.DATA_HORA")]
		public System.DateTime DataHora
		{
			get
			{
				return this._DataHora;
			}
			set
			{
				// Assigning the current value skips validation and both notifications.
				if ((this._DataHora != value))
                {
					// Validation runs before the field is written, so if it throws, the old value
					// stays and no change notification is raised.
					this.ValidateProperty("DataHora", value);
				    this.RaiseDataMemberChanging("DataHora");
				    this._DataHora = value;
				    this.RaiseDataMemberChanged("DataHora");
				}
			}
		}
		
		private string _Descricao;
		[DataMemberAttribute(IsRequired=true, Name="Descricao", EmitDefaultValue=true)]
		[XmlAttribute]
		/// <summary>Atributo que representa o campo DESCRICAO - Configuração para JsonIgnore: method: , location: , [JsonIgnore]</summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Log", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_LOG.DESCRICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_LOG.DESCRICAO")]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				// String comparison is by value, so assigning equal text, or null over null, is a
				// no-op.
				if ((this._Descricao != value))
                {
					this.ValidateProperty("Descricao", value);
				    this.RaiseDataMemberChanging("Descricao");
				    this._Descricao = value;
				    this.RaiseDataMemberChanged("Descricao");
				}
			}
		}
		
		// Foreign key to the owning order; LoadParent filters on it and the association on
		// LjvPedido joins on it.
		private long _IdPedido;
		[DataMemberAttribute(IsRequired=true, Name="IdPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		/// <summary>Atributo que representa o campo ID_PEDIDO - Configuração para JsonIgnore: method: , location: , [JsonIgnore]</summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Pedido", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_LOG.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_LOG.LJV_PEDIDO.ID_PEDIDO")]
		public long IdPedido
		{
			get
			{
				return this._IdPedido;
			}
			set
			{
				if ((this._IdPedido != value))
                {
					this.ValidateProperty("IdPedido", value);
				    this.RaiseDataMemberChanging("IdPedido");
				    this._IdPedido = value;
				    this.RaiseDataMemberChanged("IdPedido");
				}
			}
		}
		
		// Primary key of the entity, as the Key attribute and the metadata map both state.
		private long _IdPedidoLog;
		[DataMemberAttribute(IsRequired=true, Name="IdPedidoLog", EmitDefaultValue=true)]
		[XmlAttribute]
		/// <summary>Atributo que representa o campo ID_PEDIDO_LOG - Configuração para JsonIgnore: method: , location: , [JsonIgnore]</summary>
		[KeyAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Pedido Log", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_LOG.ID_PEDIDO_LOG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO_LOG.ID_PEDIDO_LOG")]
		public long IdPedidoLog
		{
			get
			{
				return this._IdPedidoLog;
			}
			set
			{
				if ((this._IdPedidoLog != value))
                {
					this.ValidateProperty("IdPedidoLog", value);
				    this.RaiseDataMemberChanging("IdPedidoLog");
				    this._IdPedidoLog = value;
				    this.RaiseDataMemberChanged("IdPedidoLog");
				}
			}
		}
		
		// Not mapped in CreateMetaDataMaps, so it is never written to a table column.
		private long _TemporaryIdPedidoLog;
		[DataMemberAttribute(Name="TemporaryIdPedidoLog", EmitDefaultValue=true)]
		[XmlAttribute]
		/// <summary>Atributo que representa o campo TEMPORARY_IDPEDIDO_LOG - Configuração para JsonIgnore: method: , location: , [JsonIgnore]</summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Pedido Log (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public long TemporaryIdPedidoLog
		{
			get
			{
			    // When the extension reports the field as empty, the getter copies the current
			    // IdPedidoLog into it and keeps that copy. Once it holds a value the extension
			    // treats as non-empty, later changes to IdPedidoLog no longer reach it.
			    if (_TemporaryIdPedidoLog.IsNullOrEmpty()) _TemporaryIdPedidoLog = _IdPedidoLog;
				return this._TemporaryIdPedidoLog;
			}
			set
			{
				// Unlike the other properties, this setter neither validates nor raises change
				// notifications.
				if ((this._TemporaryIdPedidoLog != value))
                {
                    _TemporaryIdPedidoLog = value;
				}
			}
		}
		
		// Holds the parent order; it stays null until LoadParent or a caller assigns it.
		private LjvPedido _LjvPedido;
		[DataMemberAttribute(Name="LjvPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[IncludeAttribute()]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlIgnore]
		[SoapIgnore]
		[AssociationAttribute("FK_LjvPedido_LjvPedidoLog", "IdPedido", "IdPedido", IsForeignKey=true)]
		public LjvPedido LjvPedido
		{
		    get
			{
			    return this._LjvPedido;
			}
		    set
			{
                // Assigning the object that is already held raises no notification.
                if ((this._LjvPedido != value))
                {
		            // It raises RaisePropertyChanged instead of the data-member changing/changed
		            // pair that the scalar fields use.
		            this._LjvPedido = value;
                    // The notification names this property.
                    this.RaisePropertyChanged("LjvPedido");
			    }
			}
		}
		
		/// <summary>
		/// Creates association between Beltaro.Data.EdmEntityMetaData and its properties.
		/// </summary>
		/// <returns>An array of Beltaro.Data.EdmEntityMetaData.</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps(){
		    // Maps already built by the base class come first, so this entity's map is added
		    // alongside them.
		    var maps = base.CreateMetaDataMaps();
			// An existing map for this entity set is reused, so its property entries are appended
			// to it rather than to a second map.
			var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_PEDIDO_LOG").FirstOrDefault();
			if (map == null)
			{
				// A new map ties the entity set name to the LJV_PEDIDO_LOG entity type and sets
				// CheckExistence to false.
				map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_PEDIDO_LOG), QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_LOG"};
				maps.Add(map);
			}
			
			// Each entry links an entity property (Source) to its table column (Target); EdmKey
			// must match the key given in the property's BeltaroPublicationField attribute.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_LOG.DATA_HORA", Source = "DataHora", Target = "DATA_HORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_LOG", RelationPropertyName = "LJV_PEDIDO_LOG"});
			// Descricao maps to DESCRICAO as a plain, updatable column.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_LOG.DESCRICAO", Source = "Descricao", Target = "DESCRICAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_LOG", RelationPropertyName = "LJV_PEDIDO_LOG"});
			// IsKey marks ID_PEDIDO_LOG as the key column, matching the Key attribute on
			// IdPedidoLog.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_LOG.ID_PEDIDO_LOG", Source = "IdPedidoLog", Target = "ID_PEDIDO_LOG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_LOG", RelationPropertyName = "LJV_PEDIDO_LOG"});
			// This entry is the only one with IsFK set; its entity set and relation name point to
			// LJV_PEDIDO, so ID_PEDIDO binds the log row to its order.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO_LOG.LJV_PEDIDO.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
		    // Returns the base maps plus this entity's map, now holding the four property entries
		    // added above.
		    return maps;
		}
	}
}
