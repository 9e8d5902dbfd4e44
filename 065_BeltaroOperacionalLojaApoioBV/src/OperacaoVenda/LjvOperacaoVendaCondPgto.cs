/*
 * Represents one payment condition attached to a sale operation, as a row of
 * LJV_OPERACAO_VENDA_COND_PGTO joined to its LJV_CONDICAO_PAGAMENTO entry, for a domain service
 * built on Beltaro.Data. Each data property sends assignments through validation and a
 * changing/changed notification pair. CreateMetaDataMaps ties six properties to table columns, and
 * the code, description, network and group fields, whose EdmKey paths run through related tables,
 * are left out of that map. Before a save, OnSavingChanges copies the lookup-edited
 * IdCondicaoPagamentoKey into IdCondicaoPagamento, so the chosen condition reaches the foreign-key
 * property only then. LoadParent fills the LjvOperacaoVenda reference on demand by querying the
 * service with this row's IdOperacaoVenda, and the lookup hook narrows selectable payment
 * conditions by the user's economic group.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	/// <summary>Type decorator.</summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys="LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Forma de Pagamento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvOperacaoVendaCondPgto];ReadOnly[false];Entities[LJV_OPERACAO_VENDA_COND_PGTO:IdLjvOperacaoVendaCondPgto|LJV_CONDICAO_PAGAMENTO:IdCondicaoPagamento];SubQueryInfo[Select 1 From #ParentAlias#.LJV_OPERACAO_VENDA_COND_PGTO_LISTA as #Alias#];EdmEntityName[LJV_OPERACAO_VENDA_COND_PGTO];EntityRelations[LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#FIN_CREDENCIADORA_CARTAO(FIN_CREDENCIADORA_CARTAO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[LJV_OPERACAO_VENDA];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LjvOperacaoVendaCondPgto")]
	public class LjvOperacaoVendaCondPgto : Beltaro.Data.Entity
	{
		// In the code shown, the backing fields below are written only through their property
		// setters, except the temporary-id field, which its own getter also fills.
		private string _CodigoCondPagto;
		private string _DescCondicaoPgto;
		private Nullable<decimal> _DescontoFormaPgto;
		private int _IdBandeiraRede;
		// Receives the key value in OnSavingChanges; its metadata entry points at the
		// LJV_CONDICAO_PAGAMENTO entity set as a foreign key.
		private int _IdCondicaoPagamento;
		// Holds the value edited through the payment-condition lookup; CreateMetaDataMaps maps it
		// to this table's own ID_CONDICAO_PAGAMENTO column.
		private int _IdCondicaoPagamentoKey;
		private Nullable<int> _IdGpeconCondicaoPagamento;
		// Primary key of the row; it is also the value the temporary-id getter seeds itself from.
		private int _IdLjvOperacaoVendaCondPgto;
		private int _IdOperacaoVenda;
		private bool _Inativo;
		// Starts at the int default and is filled lazily from the primary key by its getter.
		private int _TemporaryIdLjvOperacaoVendaCondPgto;
		// Stays null until LoadParent or a caller assigns the parent sale operation.
		private LjvOperacaoVenda _LjvOperacaoVenda;
		/// <summary>Loads parent entity.</summary>
		/// <param name="context">Context instance.</param>
		public void LoadParent(OperacaoVendaDomainService context)
		{
			// One EntitySearch carries three expressions, a left field name, an operator and a
			// right value, which together form a single condition on the LjvOperacaoVenda set; for
			// example, IdOperacaoVenda 42 yields IdOperacaoVenda == 42.
			var searchlist = new List<Beltaro.Tools.EntitySearch>();
			var ljvOperacaoVendaSearch = new Beltaro.Tools.EntitySearch("LjvOperacaoVenda");
			ljvOperacaoVendaSearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.left, "IdOperacaoVenda"));
			ljvOperacaoVendaSearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.operation, "=="));
			ljvOperacaoVendaSearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.right, this.IdOperacaoVenda));
			searchlist.Add(ljvOperacaoVendaSearch);

			// The service method takes the search as a string, so the list is serialized first;
			// any expression added here must be something SerializationManager can serialize.
			var searchparameters = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchlist);

			// FirstOrDefault leaves the parent null when no sale operation matches, and that null
			// replaces any parent loaded before. The assignment goes through the LjvOperacaoVenda
			// setter, so a different result raises its property-changed notification.
			this.LjvOperacaoVenda = context.GetLjvOperacaoVendaByEntitySearchNoAssociations(searchparameters, "").Select(f => f).FirstOrDefault();
		}
		// Returns a new list holding only this entity, because the class owns no child
		// collections; each call builds a fresh list, so adding to it does not change the entity.
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> entities = new List<Object>();
			entities.Add(this);
			return entities;
		}
		// The class holds no detail collections, so there is nothing to clear here; the method is
		// virtual so a derived type can supply its own reset.
		public virtual void ResetDetails()
		{
		}
		/// <summary>CodigoCondPagto.</summary>
		[DataMember(Name="CodigoCondPagto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código da Forma de Pagamento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCondicaoPagamento];LookUpTitle[Seleção de (Código da Forma de Pagamento)];LookUpQuery[executeLookUpLjvCondicaoPagamento];LookUpFinalize[finalizeLookUpLjvCondicaoPagamento];LookUpDisplayColumns[{""IdCondicaoPagamento"" : ""Id Condição Pagamento"", ""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""IdGpeconCondicaoPagamento"" : ""Id Gpecon""}];LookUpColumns[{""IdCondicaoPagamento"" : false, ""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""IdGpeconCondicaoPagamento"" : false}];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodigoCondPagto#false##100##Código da Condição de Pagamento#1#true##::LookUpLjvCondicaoPagamento##false#true#LJV_CONDICAO_PAGAMENTO#LJV_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable#IdGpeconCondicaoPagamento[IdGpeconCondicaoPagamento]#IdCondicaoPagamentoKey[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento];CodigoCondPagto[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento];DescCondicaoPgto[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento]#true#false", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
		public string CodigoCondPagto
		{
			get
			{
				return this._CodigoCondPagto;
			}
			set
			{
				// Every data property's setter here follows this pattern. An equal value returns
				// at once with no validation and no events, and strings compare by content, so
				// null and "" count as different and do trigger it. Otherwise ValidateProperty
				// sees the new value before Changing is raised and before the field is stored, and
				// Changed is raised only after the store, so Changing handlers still read the old
				// value.
				if ((this._CodigoCondPagto != value))
				{
					ValidateProperty("CodigoCondPagto", value);
					this.RaiseDataMemberChanging("CodigoCondPagto");
					this._CodigoCondPagto = value;
					this.RaiseDataMemberChanged("CodigoCondPagto");
				}
			}
		}
		/// <summary>DescCondicaoPgto.</summary>
		[DataMember(IsRequired=true, Name="DescCondicaoPgto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Forma de Pagamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCondicaoPagamento];LookUpTitle[Seleção de (Forma de Pagamento)];LookUpQuery[executeLookUpLjvCondicaoPagamento];LookUpFinalize[finalizeLookUpLjvCondicaoPagamento];LookUpDisplayColumns[{""IdCondicaoPagamento"" : ""Id Condição Pagamento"", ""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""IdGpeconCondicaoPagamento"" : ""Id Gpecon""}];LookUpColumns[{""IdCondicaoPagamento"" : false, ""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""IdGpeconCondicaoPagamento"" : false}];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescCondicaoPgto#false##600##Condição de Pagamento#2#true##::LookUpLjvCondicaoPagamento##false#true#LJV_CONDICAO_PAGAMENTO#LJV_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable#IdGpeconCondicaoPagamento[IdGpeconCondicaoPagamento]#IdCondicaoPagamentoKey[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento];CodigoCondPagto[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento];DescCondicaoPgto[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento]#true#false", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
		public string DescCondicaoPgto
		{
			get
			{
				return this._DescCondicaoPgto;
			}
			set
			{
				// This field is not among the columns registered in CreateMetaDataMaps; its EdmKey
				// path goes through LJV_CONDICAO_PAGAMENTO.
				if ((this._DescCondicaoPgto != value))
				{
					ValidateProperty("DescCondicaoPgto", value);
					this.RaiseDataMemberChanging("DescCondicaoPgto");
					this._DescCondicaoPgto = value;
					this.RaiseDataMemberChanged("DescCondicaoPgto");
				}
			}
		}
		/// <summary>DescontoFormaPgto.</summary>
		[DataMember(Name="DescontoFormaPgto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="% Desconto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.DESCONTO_FORMA_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.DESCONTO_FORMA_PGTO")]
		public Nullable<decimal> DescontoFormaPgto
		{
			get
			{
				return this._DescontoFormaPgto;
			}
			set
			{
				// The nullable comparison is lifted, so null against null counts as equal and
				// raises nothing, while null against 0.00 counts as different and runs validation
				// and both events.
				if ((this._DescontoFormaPgto != value))
				{
					ValidateProperty("DescontoFormaPgto", value);
					this.RaiseDataMemberChanging("DescontoFormaPgto");
					this._DescontoFormaPgto = value;
					this.RaiseDataMemberChanged("DescontoFormaPgto");
				}
			}
		}
		/// <summary>IdBandeiraRede.</summary>
		[DataMember(IsRequired=true, Name="IdBandeiraRede", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				// The FunctionalPoint attribute marks this field not editable and the display
				// attribute hides it from generated fields, but the setter itself does not block
				// writes.
				if ((this._IdBandeiraRede != value))
				{
					ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		/// <summary>IdCondicaoPagamento.</summary>
		[DataMember(IsRequired=true, Name="IdCondicaoPagamento", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Condicao Pagamento", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public int IdCondicaoPagamento
		{
			get
			{
				return this._IdCondicaoPagamento;
			}
			set
			{
				// OnSavingChanges overwrites this property with IdCondicaoPagamentoKey, so a value
				// set directly here is replaced at save time.
				if ((this._IdCondicaoPagamento != value))
				{
					ValidateProperty("IdCondicaoPagamento", value);
					this.RaiseDataMemberChanging("IdCondicaoPagamento");
					this._IdCondicaoPagamento = value;
					this.RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}
		/// <summary>IdCondicaoPagamentoKey.</summary>
		[DataMember(IsRequired=true, Name="IdCondicaoPagamentoKey", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvCondicaoPagamento];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLjvCondicaoPagamento];LookUpFinalize[finalizeLookUpLjvCondicaoPagamento];LookUpDisplayColumns[{""IdCondicaoPagamento"" : ""Id Condição Pagamento"", ""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""IdGpeconCondicaoPagamento"" : ""Id Gpecon""}];LookUpColumns[{""IdCondicaoPagamento"" : false, ""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""IdGpeconCondicaoPagamento"" : false}];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdCondicaoPagamento#true##12:0##Id Condição Pagamento#0#false##::LookUpLjvCondicaoPagamento##false#true#LJV_CONDICAO_PAGAMENTO#LJV_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable#IdGpeconCondicaoPagamento[IdGpeconCondicaoPagamento]#IdCondicaoPagamentoKey[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento];CodigoCondPagto[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento];DescCondicaoPgto[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento]#true#false", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.ID_CONDICAO_PAGAMENTO")]
		public int IdCondicaoPagamentoKey
		{
			get
			{
				return this._IdCondicaoPagamentoKey;
			}
			set
			{
				// The value stored here is what OnSavingChanges later copies into
				// IdCondicaoPagamento, and it is also the source of this table's
				// ID_CONDICAO_PAGAMENTO column in the metadata map.
				if ((this._IdCondicaoPagamentoKey != value))
				{
					ValidateProperty("IdCondicaoPagamentoKey", value);
					this.RaiseDataMemberChanging("IdCondicaoPagamentoKey");
					this._IdCondicaoPagamentoKey = value;
					this.RaiseDataMemberChanged("IdCondicaoPagamentoKey");
				}
			}
		}
		/// <summary>IdGpeconCondicaoPagamento.</summary>
		[DataMember(Name="IdGpeconCondicaoPagamento", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código do Grupo Econômico", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCondicaoPagamento];LookUpTitle[Seleção de (Código do Grupo Econômico)];LookUpQuery[executeLookUpLjvCondicaoPagamento];LookUpFinalize[finalizeLookUpLjvCondicaoPagamento];LookUpDisplayColumns[{""IdCondicaoPagamento"" : ""Id Condição Pagamento"", ""CodigoCondPagto"" : ""Código da Condição de Pagamento"", ""DescCondicaoPgto"" : ""Condição de Pagamento"", ""IdGpeconCondicaoPagamento"" : ""Id Gpecon""}];LookUpColumns[{""IdCondicaoPagamento"" : false, ""CodigoCondPagto"" : true, ""DescCondicaoPgto"" : true, ""IdGpeconCondicaoPagamento"" : false}];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.GPECON_FILTRO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<Int32>#IdGpeconCondicaoPagamento#true##12:0##Id Gpecon#3#false##::LookUpLjvCondicaoPagamento##false#true#LJV_CONDICAO_PAGAMENTO#LJV_CONDICAO_PAGAMENTO#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable#IdGpeconCondicaoPagamento[IdGpeconCondicaoPagamento]#IdCondicaoPagamentoKey[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento];CodigoCondPagto[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento];DescCondicaoPgto[IdGpeconCondicaoPagamento=IdGpeconCondicaoPagamento]#true#false", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.GPECON_FILTRO.ID_GPECON")]
		public Nullable<int> IdGpeconCondicaoPagamento
		{
			get
			{
				return this._IdGpeconCondicaoPagamento;
			}
			set
			{
				// Null and any number count as different here, so clearing the group to null runs
				// validation and both events like any other change.
				if ((this._IdGpeconCondicaoPagamento != value))
				{
					ValidateProperty("IdGpeconCondicaoPagamento", value);
					this.RaiseDataMemberChanging("IdGpeconCondicaoPagamento");
					this._IdGpeconCondicaoPagamento = value;
					this.RaiseDataMemberChanged("IdGpeconCondicaoPagamento");
				}
			}
		}
		/// <summary>IdLjvOperacaoVendaCondPgto.</summary>
		[DataMember(IsRequired=true, Name="IdLjvOperacaoVendaCondPgto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id.", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[KeyAttribute()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO")]
		public int IdLjvOperacaoVendaCondPgto
		{
			get
			{
				return this._IdLjvOperacaoVendaCondPgto;
			}
			set
			{
				// If the temporary id has already been seeded from this key, changing the key here
				// does not update it.
				if ((this._IdLjvOperacaoVendaCondPgto != value))
				{
					ValidateProperty("IdLjvOperacaoVendaCondPgto", value);
					this.RaiseDataMemberChanging("IdLjvOperacaoVendaCondPgto");
					this._IdLjvOperacaoVendaCondPgto = value;
					this.RaiseDataMemberChanged("IdLjvOperacaoVendaCondPgto");
				}
			}
		}
		/// <summary>IdOperacaoVenda.</summary>
		[DataMember(IsRequired=true, Name="IdOperacaoVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id. Operação de Venda", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
		public int IdOperacaoVenda
		{
			get
			{
				return this._IdOperacaoVenda;
			}
			set
			{
				if ((this._IdOperacaoVenda != value))
				{
					ValidateProperty("IdOperacaoVenda", value);
					this.RaiseDataMemberChanging("IdOperacaoVenda");
					this._IdOperacaoVenda = value;
					this.RaiseDataMemberChanged("IdOperacaoVenda");
				}
			}
		}
		/// <summary>Inativo.</summary>
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Inativo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_COND_PGTO.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_OPERACAO_VENDA_COND_PGTO.INATIVO")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if ((this._Inativo != value))
				{
					ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		/// <summary>TemporaryIdLjvOperacaoVendaCondPgto.</summary>
		[DataMember(Name="TemporaryIdLjvOperacaoVendaCondPgto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id. (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public int TemporaryIdLjvOperacaoVendaCondPgto
		{
			get
			{
				// Reading this property can change it. When the IsNullOrEmpty extension reports
				// the field as unset, the current primary key is copied in and kept. If that copy
				// then counts as set, later key changes leave the temporary id as it was.
				if ((this._TemporaryIdLjvOperacaoVendaCondPgto).IsNullOrEmpty())
					this._TemporaryIdLjvOperacaoVendaCondPgto = this._IdLjvOperacaoVendaCondPgto;
				return this._TemporaryIdLjvOperacaoVendaCondPgto;
			}
			set
			{
				// Unlike the data properties, this setter runs no validation and raises no change
				// events, so assigning a temporary id notifies nobody.
				if ((this._TemporaryIdLjvOperacaoVendaCondPgto != value))
					this._TemporaryIdLjvOperacaoVendaCondPgto = value;
			}
		}
		/// <summary>Parent LjvOperacaoVenda in a one-to-Many relationship.</summary>
		[DataMember(Name="LjvOperacaoVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[IncludeAttribute()]
		[DisplayAttribute(AutoGenerateField=false)]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[AssociationAttribute("FK_LjvOperacaoVenda_LjvOperacaoVendaCondPgto", "IdOperacaoVenda", "IdOperacaoVenda", IsForeignKey = true)]
		public LjvOperacaoVenda LjvOperacaoVenda
		{
			get
			{
				// Returns whatever LoadParent or a caller last stored. Nothing reloads it when
				// IdOperacaoVenda changes, so after that id changes the reference can point at
				// another operation until LoadParent runs again.
				return this._LjvOperacaoVenda;
			}
			set
			{
				if ((this._LjvOperacaoVenda != value))
				{
					this._LjvOperacaoVenda = value;
					// The notification is raised under the property's own name, without the
					// DataMemberChanging/Changed pair, so assigning the parent does not mark a data member
					// as changed.
					this.RaisePropertyChanged("LjvOperacaoVenda");
				}
			}
		}
		/// <summary>Creates metadata map.</summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the list the base class builds and adds to it; the same list object is
			// returned at the end.
			var maps = base.CreateMetaDataMaps();
			// Reuses an existing entry for this entity set when the base list already has one, so
			// the set is not registered twice.
			var map= maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO").FirstOrDefault();
			
			if (map == null)
			{
				// When no entry exists, one is created for the BM entity type with CheckExistence
				// set to false and added to the list.
				map = new Beltaro.Data.EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_COND_PGTO),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO"
				};
				maps.Add(map);
			}
			// Six property maps are appended below. The code, description, network and group
			// fields are not registered, so only these six are tied to columns through this map.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey="LJV_OPERACAO_VENDA_COND_PGTO.INATIVO", 
				Source = "Inativo",
				Target = "INATIVO",
				NoUpdatable = false, 
				IsKey = false, 
				IsFK  = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO",
				RelationPropertyName = "LJV_OPERACAO_VENDA_COND_PGTO"
			});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey="LJV_OPERACAO_VENDA_COND_PGTO.DESCONTO_FORMA_PGTO", 
				Source = "DescontoFormaPgto",
				Target = "DESCONTO_FORMA_PGTO",
				NoUpdatable = false, 
				IsKey = false, 
				IsFK  = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO",
				RelationPropertyName = "LJV_OPERACAO_VENDA_COND_PGTO"
			});
			// The source is IdCondicaoPagamentoKey, not IdCondicaoPagamento, so this table's
			// column is fed by the property the lookup edits.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey="LJV_OPERACAO_VENDA_COND_PGTO.ID_CONDICAO_PAGAMENTO", 
				Source = "IdCondicaoPagamentoKey",
				Target = "ID_CONDICAO_PAGAMENTO",
				NoUpdatable = false, 
				IsKey = false, 
				IsFK  = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO",
				RelationPropertyName = "LJV_OPERACAO_VENDA_COND_PGTO"
			});
			// This is the only entry with IsKey set to true; it ties the primary-key property to
			// the table's key column.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey="LJV_OPERACAO_VENDA_COND_PGTO.ID_LJV_OPERACAO_VENDA_COND_PGTO", 
				Source = "IdLjvOperacaoVendaCondPgto",
				Target = "ID_LJV_OPERACAO_VENDA_COND_PGTO",
				TargetKeyName = "",
				NoUpdatable = false, 
				IsKey = true, 
				IsFK  = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_COND_PGTO",
				RelationPropertyName = "LJV_OPERACAO_VENDA_COND_PGTO"
			});
			// Marks IdOperacaoVenda as a foreign key into the LJV_OPERACAO_VENDA set; LoadParent
			// searches the parent by this same property.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey="LJV_OPERACAO_VENDA_COND_PGTO.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA", 
				Source = "IdOperacaoVenda",
				Target = "ID_OPERACAO_VENDA",
				TargetKeyName = "",
				NoUpdatable = false, 
				IsKey = false, 
				IsFK  = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA",
				RelationPropertyName = "LJV_OPERACAO_VENDA"
			});

			// The target column name matches the earlier key-field entry, but this one is
			// qualified by the LJV_CONDICAO_PAGAMENTO set and flagged as a foreign key; the two
			// are told apart by EdmKey and entity set.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap
			{
				EdmKey="LJV_OPERACAO_VENDA_COND_PGTO.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", 
				Source = "IdCondicaoPagamento",
				Target = "ID_CONDICAO_PAGAMENTO",
				TargetKeyName = "",
				NoUpdatable = false, 
				IsKey = false, 
				IsFK  = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO",
				RelationPropertyName = "LJV_CONDICAO_PAGAMENTO"
			});

			// The returned list is the base list with this entity's entry found or added and its
			// property maps appended.
			return maps;
		}
		public void OnSavingChanges(OperacaoVendaDomainService context, ChangeOperation changeOperation)
		{
			// Runs for every change operation, because changeOperation is not inspected. The copy
			// goes through the setter, so if the key was 15 and IdCondicaoPagamento was 0, it
			// becomes 15 with validation and events; if they already match, nothing is raised.
			this.IdCondicaoPagamento = this.IdCondicaoPagamentoKey;
		}
		public static void OnLookingUpLookUpLjvCondicaoPagamento(ref IQueryable<LookUpLjvCondicaoPagamento> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
		{
			// The group filter below applies only when the user's economic group differs from the
			// value returned by GetCurrentIdBeltaro. When they are equal, the query is left as is
			// and every payment condition is listed.
			var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
			// Both ids are fetched again on every lookup call, and the connection name and the
			// numeric argument are passed as they stand.
			var idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);
			if (idGpecon != idBeltaro) {
				// The filter is added onto the incoming query through the ref parameter, so the
				// caller's query object gains it. With idGpecon 7, conditions whose group is 7 or
				// null stay, and those with group 5 are dropped. The lambda captures idGpecon, and
				// the comparison runs when the query is executed.
				searchDefinition = searchDefinition.Where(f => (f.IdGpeconCondicaoPagamento == idGpecon || f.IdGpeconCondicaoPagamento == null));
			}
		}
		/// <summary>Overload before search method.</summary>
		public static void OnSearching(ref IQueryable<LjvOperacaoVendaCondPgto> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
		{
		}
	}
}
