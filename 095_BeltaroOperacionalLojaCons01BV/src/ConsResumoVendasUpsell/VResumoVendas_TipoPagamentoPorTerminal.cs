/*
 * Defines a second read-only aggregation row for the sales summary, splitting payments by cash
 * terminal, cash operator and payment type instead of by payment condition. OnSearchingReplacement
 * narrows LJV_ATENDIMENTO_PGTO with a caller-supplied string predicate, drops payments of
 * cancelled attendances, groups the rest and projects each group into an instance that carries the
 * grouping columns, an average installment count and a summed value. Most properties keep their
 * value in a backing field, and their setters check for a change, validate, and raise changing and
 * changed notices around the write; several string getters turn null into an empty string.
 * CreateMetaDataMaps maps the two measures back to their columns, and LoadParent attaches the
 * filter record that the VResumoVendasFiltro association pairs with EntityParentUniqueKey.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell

{
	// The class-level attributes declare the view not updatable, keyed by EntityUniqueKey and
	// built as an aggregation view over LJV_ATENDIMENTO_PGTO. EntityRelations lists the
	// navigations its metadata can reach, and V_RESUMO_VENDAS is named as the parent entity.
	[System.Serializable()]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys="VResumoVendas_TipoPagamentoPorTerminal.EntityUniqueKey")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Tipo Pgto. por Terminal];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_ATENDIMENTO_PGTO];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_MOTIVO_CANCELAMENTO(LJV_MOTIVO_CANCELAMENTO)#LJV_MOTIVO_DEVOLUCAO(LJV_MOTIVO_DEVOLUCAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#TCS_USUARIO(TCS_USUARIO)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#CRM_CARGA_LOJA_VENDA(CRM_CARGA_LOJA_VENDA)#NTS_CARGA_LOJA_VENDEDOR_GERENTE(CRM_CARGA_LOJA_VENDEDOR)#NTS_CARGA_LOJA_VENDEDOR_CAIXA(CRM_CARGA_LOJA_VENDEDOR)#LJV_CANAL_VENDA_LOJA(LJV_CANAL_VENDA_LOJA)#LJV_ATENDIMENTO_PGTO1(LJV_ATENDIMENTO_PGTO)#LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#FIN_CREDENCIADORA_CARTAO(FIN_CREDENCIADORA_CARTAO)];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="VResumoVendas_TipoPagamentoPorTerminal")]
	public partial class VResumoVendas_TipoPagamentoPorTerminal : Beltaro.Data.Entity
	{
		// Fetches the filter record through the domain service with no criteria and makes it this
		// row's parent; the parent stays null when the service returns nothing.
		public void LoadParent(ConsResumoVendasUpsellDomainService context)
		{
			// The service takes criteria as one serialized string, so an empty list is serialized
			// here to say that nothing narrows the filter lookup.
			var arrayOfEntitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
			string entitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(arrayOfEntitySearch);
			// FirstOrDefault takes the first record returned, or null when there is none; the
			// identity Select(r => r) leaves the sequence unchanged.
			this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
		}

		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
		    // The row has no child collections, so the flat list holds only this instance.
		    var flatEntitiesList = new System.Collections.Generic.List<object>() {this};
		    return flatEntitiesList;
		}

		// Nothing to reset: the class declares no detail collections.
		public virtual void ResetDetails()
		{
		}
		#region Extended Properties 

		// Backing field of CodCanalVenda; the getter replaces a null held here with an empty
		// string.
		private string _CodCanalVenda;
		#endregion

		#region Primitive Properties

		// IsRequired=true makes the data-contract serializer reject incoming data that omits this
		// member; the string-length attribute declares 6, which matches Precision[6:0] in the
		// metadata.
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
				// A null or empty field is normalised to string.Empty and written back, so reading
				// never returns null. The write-back bypasses the setter, so it raises no change
				// notice and runs no validation.
				if (_CodCanalVenda.IsNullOrEmpty())
					_CodCanalVenda = string.Empty;
				return this._CodCanalVenda;
			}
			set
			{
				// An equal value is ignored, so setting the same code again raises no notices.
				if (this._CodCanalVenda != value)
				{
					// Validation is called while the old value is still in place, ahead of the
					// changing notice and the write.
					this.ValidateProperty("CodCanalVenda", value);
					// The changing notice is raised while the old value is stored and the changed
					// notice after the new one is written; each setter below repeats this same
					// four-step order.
					this.RaiseDataMemberChanging("CodCanalVenda");
					this._CodCanalVenda = value;
					this.RaiseDataMemberChanged("CodCanalVenda");
				}
			}
		}
		// Backing field of CodLoja; the projection in OnSearchingReplacement never assigns it, so
		// query rows read it as an empty string through the normalising getter.
		private string _CodLoja;

		// Required in the data contract, with a declared length of 20 and a LookUpTextBox object
		// class in its metadata.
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
				// Same normalisation as CodCanalVenda: a null or empty store code reads back as
				// string.Empty.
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
		// Backing field of CodOperador, copied from the operator's COD_VENDEDOR in the group key.
		private string _CodOperador;

		[System.Runtime.Serialization.DataMemberAttribute(Name="CodOperador", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Operador", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR")]
		public string CodOperador
		{
			// Unlike the code getters above, this one returns the field exactly as stored, so it
			// can be null, which IsNull[true] in its metadata allows.
			get
			{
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
		// Backing field of the terminal code copied from the group key.
		private string _CodTerminal;

		// Marked IsEditable[false] in its metadata, unlike the store and channel fields; declared
		// length 6.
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
				// Normalised to string.Empty on read like CodCanalVenda, so a group whose terminal
				// code came back null still shows an empty string.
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
		// Backing field; the query never sets it, so query rows keep default(DateTime).
		private System.DateTime _DataAtendimento;

		// The description text names a maximum interval of 92 days; this class only carries that
		// text for display and checks no range itself.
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
				if (this._DataAtendimento != value)
				{
					this.ValidateProperty("DataAtendimento", value);
					this.RaiseDataMemberChanging("DataAtendimento");
					this._DataAtendimento = value;
					this.RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}
		// Not assigned by the query, so the normalising getter returns an empty string on query
		// rows.
		private string _DescCanalVenda;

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
		// Store description, also left unset by the query and therefore read back as an empty
		// string.
		private string _DescLoja;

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
		// Backing field of the terminal description taken from the group key.
		private string _DescTerminal;

		// Grouped together with IdTerminal and CodTerminal, so a row stands for one terminal as
		// identified by all three values.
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
		// The payment type enters the group key by description only, with no type id, so payments
		// whose types carry the same description text are summed into one row for a given
		// terminal, operator and channel.
		private string _DescTipoPgto;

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
				// Returned as stored, without the empty-string normalisation, so a group whose
				// type description is null yields null here.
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
		// Nullable; the query never assigns it, so query rows hold null.
		private System.Nullable<int> _IdBandeiraRede;

		// Its metadata path reaches ID_BANDEIRA_REDE through the store's TBC_BANDEIRA_REDE
		// navigation.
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
				if (this._IdBandeiraRede != value)
				{
					this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		// Non-nullable and unset by the query, so query rows hold 0, while CodCanalVenda carries
		// the channel.
		private int _IdLjvCanalVenda;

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
		// Non-nullable and unset by the query, so it reads 0 on returned rows.
		private int _IdLoja;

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

		// Has no DataMember attribute, so contract serialization skips it; only the publication
		// attribute describes it, and the query does not set it.
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_ATENDIMENTO_VENDEDOR_LISTA.ID_VENDEDOR")]
		public int? IdVendedor { get; set; }
		// Filled from ID_OPERADOR_CAIXA on the cash-control record in the group key, the record
		// whose LJV_VENDEDOR navigation also supplies CodOperador and NomeOperador.
		private int _IdOperador;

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
		// Filled from ID_TERMINAL on the cash-control record; with CodTerminal and DescTerminal it
		// identifies the terminal of the row.
		private int _IdTerminal;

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
		// Operator name from the group key, declared with length 120.
		private string _NomeOperador;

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
				// Not normalised, so it can be null.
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
		// Backing field of the average installment count; being a double, it keeps fractional
		// averages.
		private double _ParcelasCartao;

		// Its metadata gives AggregationFunction[Avg] with IsMeasure[false]; on query rows the
		// value comes from the Average over the group.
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
				if (this._ParcelasCartao != value)
				{
					this.ValidateProperty("ParcelasCartao", value);
					this.RaiseDataMemberChanging("ParcelasCartao");
					this._ParcelasCartao = value;
					this.RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}
		// Nullable decimal holding the summed value.
		private System.Nullable<decimal> _Valor;

		// Precision[14:2] and DataFormatString[C2] describe a currency amount with two decimals;
		// AggregationFunction[Sum] matches the Sum in the query.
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
				if (this._Valor != value)
				{
					this.ValidateProperty("Valor", value);
					this.RaiseDataMemberChanging("Valor");
					this._Valor = value;
					this.RaiseDataMemberChanged("Valor");
				}
			}
		}
		// Plain auto-property with no validation or notices; the association on
		// VResumoVendasFiltro pairs it with the filter record's EntityUniqueKey, and nothing in
		// this class assigns it.
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Guid EntityParentUniqueKey
		{
			get;
			set;
		}
		// Stays empty until EntityUniqueKey is first read.
		private System.Guid _entityUniqueKey;
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		public System.Guid EntityUniqueKey
		{
			get
			{
				// The first read of an empty key generates and stores a new Guid, so each query
				// row gets its own key and later reads return that same one.
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = System.Guid.NewGuid();
				return this._entityUniqueKey;
			}
			set
			{
				// An equal key is ignored; a new one is validated and wrapped in changing and
				// changed notices, as in the other setters.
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

		// Parent filter record, set by LoadParent or through the setter.
		private VResumoVendasFiltro _VResumoVendasFiltro;

		// Include asks the domain service to send the related filter record with the row;
		// XmlIgnore and SoapIgnore keep it out of XML and SOAP output.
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
				// Only a change of reference raises the notice; no validation or data-member
				// notices run, and EntityParentUniqueKey is left untouched.
				if ((this._VResumoVendasFiltro != value))
				{
					this._VResumoVendasFiltro = value;
					this.RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}
		#endregion

		#region Collections

		// Extends the metadata maps inherited from the base entity with column mappings for the
		// two measures, relating Valor and ParcelasCartao to VALOR and PARCELAS_CARTAO on
		// LJV_ATENDIMENTO_PGTO.
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base list and returns that same list extended, so entries supplied
			// by the base class are kept.
			var baseMetadataMaps = base.CreateMetaDataMaps();
			// Looks up an existing map for the LJV_ATENDIMENTO_PGTO entity set by its qualified
			// name; FirstOrDefault yields null when the base list has none.
			var metaDataMap = baseMetadataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ATENDIMENTO_PGTO").FirstOrDefault();
			if (metaDataMap == null) {
				// Without one, a new map for the LJV_ATENDIMENTO_PGTO entity type is created with
				// CheckExistence off and appended, so the additions below always have a target
				// map.
				metaDataMap = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO"
				};
				baseMetadataMaps.Add(metaDataMap);
			}
			// Maps the view property Valor (Source) to the column VALOR (Target), as neither key
			// nor foreign key; each call appends this entry again to whichever map was found or
			// created above.
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
			  EdmKey = "LJV_ATENDIMENTO_PGTO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO"});
			// Same kind of entry for ParcelasCartao and PARCELAS_CARTAO.
			metaDataMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
			  EdmKey = "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO", Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO"});
			// The caller receives the base list itself, now holding the extended map.
			return baseMetadataMaps;
		}
		#endregion
        /// <summary>
        /// The payments of the attendances that were not cancelled, summed per terminal, cash operator and payment type over
        /// LJV_ATENDIMENTO_PGTO (the view's EdmEntityName and the paths of its FilterDataKeys).
        /// </summary>
        public static IQueryable<VResumoVendas_TipoPagamentoPorTerminal> OnSearchingReplacement(BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            // A missing predicate becomes "true" and missing parameters become an empty array, so
            // with no arguments every payment row passes. The string predicate is parsed at
            // runtime and applies to single payment rows before the cancellation filter and the
            // grouping.
            var source = context.LJV_ATENDIMENTO_PGTO.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Groups by terminal (id, code, description), cash operator (id, code, name),
            // payment-type description and sales-channel code, so each row is one combination of
            // these, and payments of one type with different conditions or installment counts
            // merge. Example: at one terminal and operator, two card payments of 100.00 with 2
            // installments and 50.00 with 4 give a single row with Valor 150.00 and ParcelasCartao
            // 3.0.
            return source.Where(p => !p.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO)
                .GroupBy(p => new
                {
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_TERMINAL,
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL,
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL,
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA,
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR,
                    p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR,
                    p.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                    p.LJV_ATENDIMENTO.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA
                })
                .Select(g => new VResumoVendas_TipoPagamentoPorTerminal
                {
                    CodCanalVenda = g.Key.COD_CANAL_VENDA,
                    IdTerminal = g.Key.ID_TERMINAL,
                    CodTerminal = g.Key.COD_TERMINAL,
                    DescTerminal = g.Key.DESC_TERMINAL,
                    IdOperador = g.Key.ID_OPERADOR_CAIXA,
                    CodOperador = g.Key.COD_VENDEDOR,
                    NomeOperador = g.Key.NOME_VENDEDOR,
                    DescTipoPgto = g.Key.DESC_TIPO_PGTO,
                    ParcelasCartao = g.Average(p => (double)p.PARCELAS_CARTAO),
                    Valor = g.Sum(p => p.VALOR)
                });
        }
	}
}
