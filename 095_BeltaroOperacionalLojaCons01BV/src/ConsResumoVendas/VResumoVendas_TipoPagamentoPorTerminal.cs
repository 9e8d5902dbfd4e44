/*
 * Holds one row of a read-only aggregated sales view that breaks payments down by store, sales
 * channel, terminal, operator and payment type, carrying the Valor and ParcelasCartao measures.
 * Each primitive property wraps a private field. Its setter skips equal values and otherwise
 * validates, raises a changing notification, stores the value and raises a changed notification
 * through the Beltaro.Data.Entity base. Several string getters turn null into an empty string.
 * EntityUniqueKey is created lazily and pairs with EntityParentUniqueKey in the association to the
 * VResumoVendasFiltro parent, which LoadParent fetches through the domain service passed to it,
 * while CreateMetaDataMaps extends the base metadata so Valor and ParcelasCartao map onto
 * LJV_ATENDIMENTO_PGTO columns.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas

{
	// The attributes declare the view as not updatable, keyed by EntityUniqueKey and flagged as an
	// aggregation view, with LJV_ATENDIMENTO_PGTO as its entity and V_RESUMO_VENDAS as its parent
	// entity. EntityRelations lists related tables as alias(table) pairs separated by #, and some
	// tables appear under more than one alias, for example TBC_FILIAL also as MATRIZ_CONTABIL and
	// TBC_FILIAL1.
	[System.Serializable()]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="VResumoVendas_TipoPagamentoPorTerminal.EntityUniqueKey")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Tipo Pgto. por Terminal];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_ATENDIMENTO_PGTO];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_MOTIVO_CANCELAMENTO(LJV_MOTIVO_CANCELAMENTO)#LJV_MOTIVO_DEVOLUCAO(LJV_MOTIVO_DEVOLUCAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#TCS_USUARIO(TCS_USUARIO)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#CRM_CARGA_LOJA_VENDA(CRM_CARGA_LOJA_VENDA)#NTS_CARGA_LOJA_VENDEDOR_GERENTE(CRM_CARGA_LOJA_VENDEDOR)#NTS_CARGA_LOJA_VENDEDOR_CAIXA(CRM_CARGA_LOJA_VENDEDOR)#LJV_CANAL_VENDA_LOJA(LJV_CANAL_VENDA_LOJA)#LJV_ATENDIMENTO_PGTO1(LJV_ATENDIMENTO_PGTO)#LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#FIN_CREDENCIADORA_CARTAO(FIN_CREDENCIADORA_CARTAO)];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="VResumoVendas_TipoPagamentoPorTerminal")]
	public partial class VResumoVendas_TipoPagamentoPorTerminal : Beltaro.Data.Entity
	{
		// Replaces VResumoVendasFiltro with the first filter row the domain service returns for an
		// empty search list, so this method adds no criteria of its own. When the service returns
		// no rows, FirstOrDefault yields null and the navigation property is cleared.
		// EntityParentUniqueKey is not touched here, so it is not set to the key of the filter
		// that gets loaded.
		public void LoadParent(ConsResumoVendasDomainService context)
		{
			// The list is built even though nothing is added to it, because the service method
			// takes its criteria as a string, which the next step produces.
			var arrayOfEntitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
			// SerializationManager turns the empty list into the string form passed to the
			// service; the exact text comes from that class.
			string entitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(arrayOfEntitySearch);
			// Select(r => r) passes each row through unchanged. FirstOrDefault keeps only the
			// first, so if several filters come back the rest are dropped, and which one is kept
			// depends on the order the service yields them.
			this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
		}

		// Returns a new list holding only this object, since this class declares no child
		// collections to flatten. A fresh list is built on every call, so a caller adding to it
		// does not affect the entity. Being virtual, a derived class can return more objects.
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
		    // The collection initializer puts this instance in as the single element.
		    var flatEntitiesList = new System.Collections.Generic.List<object>() {this};
		    return flatEntitiesList;
		}

		// Has no body here, so calling it changes no state; being virtual, a derived class can
		// supply behavior.
		public virtual void ResetDetails()
		{
		}
		#region Extended Properties 

		// Backing field for CodCanalVenda; it is read and written only through the property below,
		// whose getter may overwrite it with string.Empty.
		private string _CodCanalVenda;
		#endregion

		#region Primitive Properties

		// IsRequired in the data contract makes the serializer expect this member when reading.
		// The length and FilterDataKey attributes tie it to COD_CANAL_VENDA reached through
		// LJV_ATENDIMENTO and LJV_LOJA, so the value comes from joined tables, not from the
		// payment row itself.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodCanalVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Canal de Venda", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA")]
		public string CodCanalVenda
		{
			get
			{
				// On read, a null or empty field is written back as string.Empty, so the getter
				// never returns null; a freshly created object returns an empty string here. This
				// write bypasses ValidateProperty and raises no notification.
				if (_CodCanalVenda.IsNullOrEmpty())
					_CodCanalVenda = string.Empty;
				return this._CodCanalVenda;
			}
			set
			{
				// The guard compares strings by value, so assigning an equal string raises
				// nothing. Because the getter may already have turned null into an empty string, a
				// later set to null counts as a change: validation and both notifications run, and
				// the field holds null again until the next read.
				if (this._CodCanalVenda != value)
				{
					// Validation runs before anything is stored; if ValidateProperty throws, the
					// field keeps its old value and neither notification is raised.
					this.ValidateProperty("CodCanalVenda", value);
					// The changing notification is raised while the field still has its old value
					// and the changed notification only after assignment, so listeners see before
					// and after in that order. Every primitive setter in the class follows these
					// same four steps.
					this.RaiseDataMemberChanging("CodCanalVenda");
					this._CodCanalVenda = value;
					this.RaiseDataMemberChanged("CodCanalVenda");
				}
			}
		}
		private string _CodLoja;

		// Unlike the channel fields, which have AutoGenerateField false, the store code is left
		// visible to generated fields at Order 5. Its value comes from COD_LOJA of LJV_LOJA
		// reached through LJV_ATENDIMENTO.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				// Same null-to-empty normalization as CodCanalVenda, so the code, limited to 20
				// characters by its length attribute, is never null when read.
				if (_CodLoja.IsNullOrEmpty())
					_CodLoja = string.Empty;
				return this._CodLoja;
			}
			set
			{
				if (this._CodLoja != value)
				{
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}
		private string _CodOperador;

		// Unlike the store and terminal codes, this one is marked IsNull[true] and is not required
		// in the data contract. It comes from COD_VENDEDOR of the LJV_VENDEDOR linked through the
		// cash control record.
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodOperador", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Operador", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR")]
		public string CodOperador
		{
			get
			{
				// No normalization here: a fresh object returns null, not an empty string, so
				// callers must handle null.
				return this._CodOperador;
			}
			set
			{
				if (this._CodOperador != value)
				{
					this.ValidateProperty("CodOperador", value);
					this.RaiseDataMemberChanging("CodOperador");
					this._CodOperador = value;
					this.RaiseDataMemberChanged("CodOperador");
				}
			}
		}
		private string _CodTerminal;

		// The terminal code is read from LJV_TERMINAL through LJV_CAIXA_CTRL, is limited to 6
		// characters, and its FunctionalPoint marks it IsEditable[false].
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodTerminal", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Terminal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL")]
		public string CodTerminal
		{
			get
			{
				// Normalized to string.Empty on read, like the other non-nullable codes.
				if (_CodTerminal.IsNullOrEmpty())
					_CodTerminal = string.Empty;
				return this._CodTerminal;
			}
			set
			{
				if (this._CodTerminal != value)
				{
					this.ValidateProperty("CodTerminal", value);
					this.RaiseDataMemberChanging("CodTerminal");
					this._CodTerminal = value;
					this.RaiseDataMemberChanged("CodTerminal");
				}
			}
		}
		// A DateTime defaults to DateTime.MinValue, so an object whose date was never set reports
		// that value instead of null.
		private System.DateTime _DataAtendimento;

		// The 92-day limit appears only in the display description. Nothing in this property
		// checks a range, so any DateTime passes the guard and reaches ValidateProperty.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataAtendimento", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data do Atendimento", Description="Intervalo máximo 92 dias", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
		public System.DateTime DataAtendimento
		{
			get
			{
				return this._DataAtendimento;
			}
			set
			{
				// DateTime equality compares ticks only, so two values with the same ticks but a
				// different Kind count as equal and raise nothing.
				if (this._DataAtendimento != value)
				{
					this.ValidateProperty("DataAtendimento", value);
					this.RaiseDataMemberChanging("DataAtendimento");
					this._DataAtendimento = value;
					this.RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}
		private string _DescCanalVenda;

		// The sales channel description, up to 60 characters, comes through the same LJV_LOJA
		// chain as CodCanalVenda and is hidden from generated fields.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescCanalVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Canal de Venda", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA")]
		public string DescCanalVenda
		{
			get
			{
				// Normalized on read, so the description is never null.
				if (_DescCanalVenda.IsNullOrEmpty())
					_DescCanalVenda = string.Empty;
				return this._DescCanalVenda;
			}
			set
			{
				if (this._DescCanalVenda != value)
				{
					this.ValidateProperty("DescCanalVenda", value);
					this.RaiseDataMemberChanging("DescCanalVenda");
					this._DescCanalVenda = value;
					this.RaiseDataMemberChanged("DescCanalVenda");
				}
			}
		}
		private string _DescLoja;

		// The store description, up to 60 characters, comes from LJV_LOJA and is shown at Order
		// 14.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				// Normalized on read like DescCanalVenda.
				if (_DescLoja.IsNullOrEmpty())
					_DescLoja = string.Empty;
				return this._DescLoja;
			}
			set
			{
				if (this._DescLoja != value)
				{
					this.ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}
		private string _DescTerminal;

		// The terminal description comes from LJV_TERMINAL through LJV_CAIXA_CTRL and is marked
		// not editable in its FunctionalPoint.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescTerminal", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Terminal", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL")]
		public string DescTerminal
		{
			get
			{
				// Normalized on read, so an unset description reads as an empty string.
				if (_DescTerminal.IsNullOrEmpty())
					_DescTerminal = string.Empty;
				return this._DescTerminal;
			}
			set
			{
				if (this._DescTerminal != value)
				{
					this.ValidateProperty("DescTerminal", value);
					this.RaiseDataMemberChanging("DescTerminal");
					this._DescTerminal = value;
					this.RaiseDataMemberChanged("DescTerminal");
				}
			}
		}
		private string _DescTipoPgto;

		// The payment type description is read from LJV_TIPO_PGTO joined directly off the payment
		// row, not through LJV_ATENDIMENTO. It is nullable and returned without normalization.
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescTipoPgto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo Pgto.", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
		public string DescTipoPgto
		{
			get
			{
				return this._DescTipoPgto;
			}
			set
			{
				if (this._DescTipoPgto != value)
				{
					this.ValidateProperty("DescTipoPgto", value);
					this.RaiseDataMemberChanging("DescTipoPgto");
					this._DescTipoPgto = value;
					this.RaiseDataMemberChanged("DescTipoPgto");
				}
			}
		}
		private System.Nullable<int> _IdBandeiraRede;

		// The card brand and network id comes from TBC_BANDEIRA_REDE through the store and is
		// hidden from generated fields.
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdBandeiraRede", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public System.Nullable<int> IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				// The nullable comparison is lifted, so changing null to 5 or 5 to null counts as
				// a change, while null to null does not.
				if (this._IdBandeiraRede != value)
				{
					this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		private int _IdLjvCanalVenda;

		// A plain int defaulting to 0, so an object whose channel id was never set cannot be told
		// apart from one set to 0.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLjvCanalVenda", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Ljv Canal Venda", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public int IdLjvCanalVenda
		{
			get
			{
				return this._IdLjvCanalVenda;
			}
			set
			{
				if (this._IdLjvCanalVenda != value)
				{
					this.ValidateProperty("IdLjvCanalVenda", value);
					this.RaiseDataMemberChanging("IdLjvCanalVenda");
					this._IdLjvCanalVenda = value;
					this.RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}
		private int _IdLoja;

		// Hidden from generated fields at Order 24, while CodLoja and DescLoja are shown.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=24, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_LOJA.ID_LOJA")]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				if (this._IdLoja != value)
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		private int _IdOperador;

		// Unlike CodOperador and NomeOperador from the same LJV_VENDEDOR record, which are
		// nullable strings, this id is a non-nullable int whose default is 0.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdOperador", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Operador", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.ID_VENDEDOR")]
		public int IdOperador
		{
			get
			{
				return this._IdOperador;
			}
			set
			{
				if (this._IdOperador != value)
				{
					this.ValidateProperty("IdOperador", value);
					this.RaiseDataMemberChanging("IdOperador");
					this._IdOperador = value;
					this.RaiseDataMemberChanged("IdOperador");
				}
			}
		}
		private int _IdTerminal;

		// The terminal id from LJV_TERMINAL is marked not editable in its FunctionalPoint, like
		// the other terminal fields.
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdTerminal", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Terminal", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")]
		public int IdTerminal
		{
			get
			{
				return this._IdTerminal;
			}
			set
			{
				if (this._IdTerminal != value)
				{
					this.ValidateProperty("IdTerminal", value);
					this.RaiseDataMemberChanging("IdTerminal");
					this._IdTerminal = value;
					this.RaiseDataMemberChanged("IdTerminal");
				}
			}
		}
		private string _NomeOperador;

		// The operator name, up to 120 characters, is nullable and returned as stored, with no
		// empty-string substitution.
		[System.Runtime.Serialization.DataMemberAttribute(Name="NomeOperador", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operador", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(120)]
		[Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR")]
		public string NomeOperador
		{
			get
			{
				return this._NomeOperador;
			}
			set
			{
				if (this._NomeOperador != value)
				{
					this.ValidateProperty("NomeOperador", value);
					this.RaiseDataMemberChanging("NomeOperador");
					this._NomeOperador = value;
					this.RaiseDataMemberChanged("NomeOperador");
				}
			}
		}
		// Stored as a double and tagged with AggregationFunction[Avg] under the label "Nº Médio
		// Parc.", so a fractional value such as 2.5, the average of 2 and 3 installments, fits the
		// type.
		private double _ParcelasCartao;

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ParcelasCartao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nº Médio Parc.", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Avg];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")]
		public double ParcelasCartao
		{
			get
			{
				return this._ParcelasCartao;
			}
			set
			{
				// For doubles, NaN != NaN is true, so assigning NaN over NaN runs validation and
				// both notifications again each time.
				if (this._ParcelasCartao != value)
				{
					this.ValidateProperty("ParcelasCartao", value);
					this.RaiseDataMemberChanging("ParcelasCartao");
					this._ParcelasCartao = value;
					this.RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}
		private System.Nullable<decimal> _Valor;

		// Tagged with AggregationFunction[Sum], precision 14:2 and format C2, and excluded as a
		// filter; it maps straight to VALOR on the payment row.
		[System.Runtime.Serialization.DataMemberAttribute(Name="Valor", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_PGTO.VALOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.VALOR")]
		public System.Nullable<decimal> Valor
		{
			get
			{
				return this._Valor;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 10.0m with 10.00m is not a change,
				// raises nothing, and keeps the stored 10.0m.
				if (this._Valor != value)
				{
					this.ValidateProperty("Valor", value);
					this.RaiseDataMemberChanging("Valor");
					this._Valor = value;
					this.RaiseDataMemberChanged("Valor");
				}
			}
		}
		// An auto-property with no validation or notifications. The association on
		// VResumoVendasFiltro names it as this side's key and EntityUniqueKey as the filter's key,
		// so it must hold the parent filter's EntityUniqueKey for the link to match.
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Guid EntityParentUniqueKey
		{
			get;
			set;
		}
		// Backing field for the primary key; the getter fills it on first read.
		private System.Guid _entityUniqueKey;
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		public System.Guid EntityUniqueKey
		{
			get
			{
				// The key is generated on the first read when the check reports it empty, and
				// stays fixed after that. Reading it raises no notification, and two objects never
				// given a key get different values.
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = System.Guid.NewGuid();
				return this._entityUniqueKey;
			}
			set
			{
				// An explicit set replaces any key a previous read generated, going through the
				// same validation and notifications as other properties.
				if (this._entityUniqueKey != value)
				{
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		#endregion

		#region Navigation Properties

		private VResumoVendasFiltro _VResumoVendasFiltro;

		// Include lets the domain service send the parent filter along with this entity, while
		// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
		[System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendasFiltro", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_TipoPagamentoPorTerminal", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			get
			{
				return this._VResumoVendasFiltro;
			}
			set
			{
				// The != operator compares references unless VResumoVendasFiltro defines its own.
				// Assigning the same instance does nothing, and this setter makes no
				// ValidateProperty call.
				if ((this._VResumoVendasFiltro != value))
				{
					this._VResumoVendasFiltro = value;
					// No Changing event is raised, unlike the primitive setters.
					this.RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}
		#endregion

		#region Collections

		/// <summary>
		/// Cria mapeamentos de metadados para detalhamento de properties das entidades e entidades
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps the base class builds, so their entries are kept and this
			// override only adds to them.
			var baseMetadataMaps = base.CreateMetaDataMaps();
			// Finds the entry for the LJV_ATENDIMENTO_PGTO entity set by qualified name.
			// FirstOrDefault gives null when the base supplies none, and if several matched, only
			// the first would get the maps added below.
			var metaDataMap = baseMetadataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ATENDIMENTO_PGTO").FirstOrDefault();
			if (metaDataMap == null) {
				// The new entry has CheckExistence false and uses the LJV_ATENDIMENTO_PGTO type
				// from the BM namespace as its EDM type.
				metaDataMap = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO"
				};
				// Adding the new entry to the returned list makes the property maps added next
				// reach the caller in both branches.
				baseMetadataMaps.Add(metaDataMap);
			}
			// Only Valor and ParcelasCartao are mapped, the two properties whose EdmKey sits
			// directly on LJV_ATENDIMENTO_PGTO; every other property reaches its column through a
			// join, as its EdmKey path shows. Valor is mapped from the property name as Source to
			// the VALOR column as Target, marked updatable, not a key and not a foreign key.
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
			  EdmKey = "LJV_ATENDIMENTO_PGTO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO"});
			// Maps ParcelasCartao onto PARCELAS_CARTAO with the same flags as Valor, appending to
			// the entry found or created during this call.
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
			  EdmKey = "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO", Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO"});
			// Returns the base list, which now holds the LJV_ATENDIMENTO_PGTO entry with the two
			// added maps.
			return baseMetadataMaps;
		}
		#endregion
	}
}
