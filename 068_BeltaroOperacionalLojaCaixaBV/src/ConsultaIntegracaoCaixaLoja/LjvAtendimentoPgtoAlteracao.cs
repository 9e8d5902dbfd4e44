/*
 * Holds one recorded change to an atendimento payment: bank, cheque, card, value, due date, user
 * and reason, plus the original and the new payment type. The class is published as a view with
 * IsUpdatable=false. Each primitive property uses the same setter: an unchanged value is ignored;
 * otherwise ValidateProperty, RaiseDataMemberChanging, the field write and RaiseDataMemberChanged
 * run in that order. LoadParent fills the ConferenciaVendaAtendimentoLoja navigation property by
 * querying the domain service with the current IdAtendimentoPgto, so that id has to be set first.
 * CreateMetaDataMaps ties each mapped property to its column and ties each foreign key to its
 * related entity set and relation name.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
	using Beltaro.Tools;
    
    /// <summary>
    /// Modelo que guarda as informacoes de alteracoes nos pagamentos do atendimento
    /// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="LjvAtendimentoPgtoAlteracao")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjvAtendimentoPgtoAlteracao];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_ATENDIMENTO_PGTO_ALTERACAO];EntityRelations[LJV_ATENDIMENTO_PGTO(LJV_ATENDIMENTO_PGTO)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_MOTIVO_CANCELAMENTO(LJV_MOTIVO_CANCELAMENTO)#LJV_MOTIVO_DEVOLUCAO(LJV_MOTIVO_DEVOLUCAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#LJV_VENDEDOR(LJV_VENDEDOR)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#CRM_CARGA_LOJA_VENDA(CRM_CARGA_LOJA_VENDA)#NTS_CARGA_LOJA_VENDEDOR_GERENTE(CRM_CARGA_LOJA_VENDEDOR)#NTS_CARGA_LOJA_VENDEDOR_CAIXA(CRM_CARGA_LOJA_VENDEDOR)#LJV_CANAL_VENDA_LOJA(LJV_CANAL_VENDA_LOJA)#LJV_ATENDIMENTO_PGTO1(LJV_ATENDIMENTO_PGTO)#LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#LJV_TEF_REDE(LJV_TEF_REDE)#LJV_TIPO_PGTO_NOVO(LJV_TIPO_PGTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    public class LjvAtendimentoPgtoAlteracao : Entity
    {
        // Backing fields for the primitive properties. In this class each one is written only
        // through its property setter, so the change test and the notifications there run for
        // every assignment made through the public API. Value-type fields start at their defaults:
        // _LxIdTipoPgto and _IdAtendimentoPgtoAlteracao at 0, the nullable ones and the strings at
        // null.
        private string _Agencia;
        private string _Banco;
        private string _ChequeDigito;
        private string _CodAdmCartao;
        private string _ContaCorrente;
        private string _CpfCnpj;
        private string _DescAdmCartao;
        private string _DescTipoPgto;
        private string _DescTipoPgtoNovo;
        private short? _IdAdmCartao;
        // This is the only value LoadParent puts into its search filter, so whether a parent is
        // found depends on it alone.
        private long? _IdAtendimentoPgto;
        // Key field. It matches the [Key] attribute, the PrimaryKeys of the class's publication
        // view and the single IsKey entry in CreateMetaDataMaps, so renaming it means updating all
        // three together.
        private int _IdAtendimentoPgtoAlteracao;
        // Non-nullable, unlike _LxIdTipoPgtoNovo. The original payment type always holds a number,
        // 0 until assigned, while the new type can be absent as null.
        private byte _LxIdTipoPgto;
        private byte? _LxIdTipoPgtoNovo;
        private string _MotivoAlteracao;
        private string _NsuTef;
        private string _NumeroTitulo;
        private short? _ParcelasCartao;
        private string _UsuarioAlteracao;
        // A nullable decimal, so "no value" (null) and a value of zero are distinct states and
        // compare as different in the setter.
        private decimal? _Valor;
        private DateTime? _Vencimento;

        #region Associations

        /// <summary>
        /// Método responsável por carregar o registro pai
        /// </summary>
		public void LoadParent(ConsultaIntegracaoCaixaLojaDomainService context)
        {
			// The domain service takes its filter as a serialized string, so the condition is
			// first built as a list of EntitySearch objects. This list holds a single search for
			// ConferenciaVendaAtendimentoLoja.
			var managerContextConferenciaVendaAtendimentoLoja = new List<EntitySearch>();
			
			// The string passed here is the same name as the target type
			// ConferenciaVendaAtendimentoLoja that the result is later cast to.
			var filterConferenciaVendaAtendimentoLoja = new EntitySearch("ConferenciaVendaAtendimentoLoja");
			// The three expressions go in property, operator, constant order and together read as
			// IdAtendimentoPgto == value. With IdAtendimentoPgto at 42, for example, the filter
			// reads IdAtendimentoPgto == 42.
			filterConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdAtendimentoPgto"));
			filterConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The constant is read once, when LoadParent runs. A later change to IdAtendimentoPgto
			// does not reach the filter or the loaded parent, so LoadParent has to be called again
			// after changing the id.
			filterConferenciaVendaAtendimentoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, IdAtendimentoPgto));
			managerContextConferenciaVendaAtendimentoLoja.Add(filterConferenciaVendaAtendimentoLoja);
			// SerializationManager converts the list into the string form the service method
			// expects. The list is not used again after this point.
			var ConferenciaVendaAtendimentoLojaFilter = SerializationManager<List<EntitySearch>>.ObjectToString(managerContextConferenciaVendaAtendimentoLoja);
			// FirstOrDefault keeps only the first match and gives null when nothing matches, and
			// the as cast also gives null for an object of another type. Either way null is
			// assigned, which replaces any parent loaded earlier. EntityParentUniqueKey, which the
			// Association attribute links to the parent, is not touched here.
			this.ConferenciaVendaAtendimentoLoja = context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(ConferenciaVendaAtendimentoLojaFilter, "").Select(r => r).FirstOrDefault() as ConferenciaVendaAtendimentoLoja;
        }

		/// <summary>
		/// Obtem lista de todos os entidades do gráfico de objetos
		/// </summary>
		public virtual List<Object> GetFlatEntities()
        {
			// The list starts with this entity only. The class has no child collections to add, so
			// the flattened graph returned here always has exactly one element, and the navigation
			// parent is not included.
			var lista = new List<Object>{ this};

			
			return lista;
        }

		/// <summary>
		/// Reset all the detalhamentos
		/// </summary>
		public virtual void ResetDetails()
        {
        }

		#endregion

		#region Primitive Properties
		/// <summary>
		/// Agência do terminal do pagamento alterado
		/// </summary>
		[Display(Name="Agência", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="Agencia", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA")]
        public string Agencia
		{
			// Shared setter shape for every primitive property. An unchanged value returns at
			// once, with no validation and no events. Otherwise validation runs while the field
			// still holds the old value, then the Changing notification, the write and the Changed
			// notification. New properties should keep this order.
			set
			{
				// String != compares content with ordinal rules. Assigning an equal string from
				// another instance is ignored, while "ab" after "AB", or an empty string after
				// null, counts as a change and raises both notifications.
				if (this._Agencia != value)
				{
					// The property name is passed as a literal string here and in the two Raise
					// calls. Nothing ties these strings to the property at compile time, so a
					// rename has to update all three by hand.
					this.ValidateProperty("Agencia", value);
					this.RaiseDataMemberChanging("Agencia");
					// The write sits between the two notifications, so a handler of the Changing
					// notification still reads the old Agencia and a handler of the Changed
					// notification reads the new one.
					this._Agencia = value;
					this.RaiseDataMemberChanged("Agencia");
				}
			}
			// The getter returns the field directly, with no lazy load or conversion; it is null
			// until something is assigned.
			get
			{
				return this._Agencia;
			}
		}

		/// <summary>
		/// Banco do pagamento alterado
		/// </summary>
		[Display(Name="Banco", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="Banco", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO")]
        public string Banco
		{
			set
			{
				// Same test as in Agencia: setting null when the field is already null does
				// nothing, while going from null to an empty string is a change.
				if (this._Banco != value)
				{
					this.ValidateProperty("Banco", value);
					this.RaiseDataMemberChanging("Banco");
					this._Banco = value;
					this.RaiseDataMemberChanged("Banco");
				}
			}
			// Plain read of the field; nothing here looks up the bank or derives this value from
			// other properties.
			get
			{
				return this._Banco;
			}
		}

		/// <summary>
		/// Dígito do número do cheque do pagamento alterado
		/// </summary>
		[Display(Name="Dígito", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="ChequeDigito", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO")]
        public string ChequeDigito
		{
			set
			{
				// Kept as a string, so a leading zero or a non-digit character is stored exactly
				// as given; the setter does no numeric conversion.
				if (this._ChequeDigito != value)
				{
					this.ValidateProperty("ChequeDigito", value);
					this.RaiseDataMemberChanging("ChequeDigito");
					this._ChequeDigito = value;
					this.RaiseDataMemberChanged("ChequeDigito");
				}
			}
			get
			{
				return this._ChequeDigito;
			}
		}

		/// <summary>
		/// Código da administração do cartão utilizado no pagamento alterado
		/// </summary>
		[Display(Name="Código Adm. Cartão", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="CodAdmCartao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.COD_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.COD_ADM_CARTAO")]
        public string CodAdmCartao
		{
			set
			{
				// CodAdmCartao's EdmKey goes through the LJV_ADM_CARTAO relation, but
				// CreateMetaDataMaps adds no entry for it. This setter stores only what it
				// receives and does not update IdAdmCartao or DescAdmCartao.
				if (this._CodAdmCartao != value)
				{
					this.ValidateProperty("CodAdmCartao", value);
					this.RaiseDataMemberChanging("CodAdmCartao");
					this._CodAdmCartao = value;
					this.RaiseDataMemberChanged("CodAdmCartao");
				}
			}
			get
			{
				return this._CodAdmCartao;
			}
		}

		/// <summary>
		/// Conta corrente do pagamento alterado
		/// </summary>
		[Display(Name="Conta Corrente", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="ContaCorrente", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE")]
        public string ContaCorrente
		{
			set
			{
				// Text field with no format handling in the setter; any value that differs by
				// content, including whitespace, is treated as a change.
				if (this._ContaCorrente != value)
				{
					this.ValidateProperty("ContaCorrente", value);
					this.RaiseDataMemberChanging("ContaCorrente");
					this._ContaCorrente = value;
					this.RaiseDataMemberChanged("ContaCorrente");
				}
			}
			get
			{
				return this._ContaCorrente;
			}
		}

		/// <summary>
		/// CPF ou CNPJ do cliente do pagamento alterado
		/// </summary>
		[Display(Name="CPF ou CNPJ do Cliente", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="CpfCnpj", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ")]
        public string CpfCnpj
		{
			set
			{
				// Stored as given with no mask or check digit handling here, so the same number
				// with and without punctuation, for example 1234 after 12.34, compares as
				// different and raises notifications.
				if (this._CpfCnpj != value)
				{
					this.ValidateProperty("CpfCnpj", value);
					this.RaiseDataMemberChanging("CpfCnpj");
					this._CpfCnpj = value;
					this.RaiseDataMemberChanged("CpfCnpj");
				}
			}
			get
			{
				return this._CpfCnpj;
			}
		}

		/// <summary>
		/// Descrição adm. cc do pgto alterado
		/// </summary>
		[Display(Name="Adm. Cartão", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="DescAdmCartao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodAdmCartao];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.DESC_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.DESC_ADM_CARTAO")]
        public string DescAdmCartao
		{
			set
			{
				// FunctionalPoint names CodAdmCartao as this field's ConnectedField, but the
				// setter neither reads nor writes CodAdmCartao, so the two are kept consistent
				// only by whoever assigns them.
				if (this._DescAdmCartao != value)
				{
					this.ValidateProperty("DescAdmCartao", value);
					this.RaiseDataMemberChanging("DescAdmCartao");
					this._DescAdmCartao = value;
					this.RaiseDataMemberChanged("DescAdmCartao");
				}
			}
			get
			{
				return this._DescAdmCartao;
			}
		}

		/// <summary>
		/// Descrição do tipo de pagamento atualizado
		/// </summary>
		[Display(Name="Tipo de Pagamento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="DescTipoPgto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
        public string DescTipoPgto
		{
			set
			{
				// Describes the original payment type reached through the LJV_TIPO_PGTO relation,
				// as its EdmKey shows. It is set independently of LxIdTipoPgto, and changing one
				// does not touch the other.
				if (this._DescTipoPgto != value)
				{
					this.ValidateProperty("DescTipoPgto", value);
					this.RaiseDataMemberChanging("DescTipoPgto");
					this._DescTipoPgto = value;
					this.RaiseDataMemberChanged("DescTipoPgto");
				}
			}
			get
			{
				return this._DescTipoPgto;
			}
		}

		/// <summary>
		/// Descrição do tipo de pagamento atualizado
		/// </summary>
		[Display(Name="Nova Forma de Pgto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="DescTipoPgtoNovo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.DESC_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.DESC_TIPO_PGTO")]
        public string DescTipoPgtoNovo
		{
			set
			{
				// DescTipoPgtoNovo carries BeltaroStringLength(60), so ValidateProperty is where a
				// value over 60 characters is checked.
				if (this._DescTipoPgtoNovo != value)
				{
					// The limit of 60 appears both in BeltaroStringLength and as Precision[60:0]
					// in FunctionalPoint, so a change to the column width has to update both
					// attributes.
					this.ValidateProperty("DescTipoPgtoNovo", value);
					this.RaiseDataMemberChanging("DescTipoPgtoNovo");
					this._DescTipoPgtoNovo = value;
					this.RaiseDataMemberChanged("DescTipoPgtoNovo");
				}
			}
			get
			{
				// Plain read; this description is not derived from LxIdTipoPgtoNovo, which is held
				// and mapped on its own.
				return this._DescTipoPgtoNovo;
			}
		}

		/// <summary>
		/// Id Adm Cartao
		/// </summary>
		[Display(Name="Id Adm Cartao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="IdAdmCartao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
        public short? IdAdmCartao
		{
			set
			{
				// Lifted comparison on short?: null against null is no change, but null against 0
				// is. Clearing an id that was never set raises nothing, while setting 0 on a fresh
				// instance raises both notifications.
				if (this._IdAdmCartao != value)
				{
					// CreateMetaDataMaps maps this property as a foreign key into LJV_ADM_CARTAO.
					// CodAdmCartao and DescAdmCartao are not refreshed when it changes.
					this.ValidateProperty("IdAdmCartao", value);
					this.RaiseDataMemberChanging("IdAdmCartao");
					this._IdAdmCartao = value;
					this.RaiseDataMemberChanged("IdAdmCartao");
				}
			}
			get
			{
				return this._IdAdmCartao;
			}
		}

		/// <summary>
		/// Identificador auto-incremental dos pagamentos
		/// </summary>
		[Display(Name="Id Atendimento Pgto", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="IdAtendimentoPgto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")]
        public long? IdAtendimentoPgto
		{
			set
			{
				// long? comparison: assigning the same number again returns early, so a repeated
				// load of the same id raises no notifications.
				if (this._IdAtendimentoPgto != value)
				{
					this.ValidateProperty("IdAtendimentoPgto", value);
					this.RaiseDataMemberChanging("IdAtendimentoPgto");
					// Changing this id does not reload or clear ConferenciaVendaAtendimentoLoja.
					// The navigation property keeps the previous parent until LoadParent runs
					// again.
					this._IdAtendimentoPgto = value;
					this.RaiseDataMemberChanged("IdAtendimentoPgto");
				}
			}
			get
			{
				return this._IdAtendimentoPgto;
			}
		}
		
		/// <summary>
		/// Identificador do registro de alteração no pagamento do atendimento
		/// </summary>
		[Key()]
		[Display(Name="Id Atendimento Pgto Alteracao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="IdAtendimentoPgtoAlteracao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO")]
        public int IdAtendimentoPgtoAlteracao
		{
			set
			{
				// On a new instance the field is already 0, so assigning 0 raises nothing and the
				// first non-zero key is the first recorded change. Its DataMember is marked
				// IsRequired.
				if (this._IdAtendimentoPgtoAlteracao != value)
				{
					this.ValidateProperty("IdAtendimentoPgtoAlteracao", value);
					this.RaiseDataMemberChanging("IdAtendimentoPgtoAlteracao");
					this._IdAtendimentoPgtoAlteracao = value;
					this.RaiseDataMemberChanged("IdAtendimentoPgtoAlteracao");
				}
			}
			get
			{
				return this._IdAtendimentoPgtoAlteracao;
			}
		}

		/// <summary>
		/// Tipo de pagamento do pagamento alterado
		/// </summary>
		[Display(Name="Lx Id Tipo Pgto", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="LxIdTipoPgto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto
		{
			set
			{
				// Non-nullable byte holding 0 to 255. A caller converting from int must cast: an
				// unchecked cast of 300 gives 44 (300 minus 256) before the value ever reaches
				// this setter, and a checked cast throws instead.
				if (this._LxIdTipoPgto != value)
				{
					this.ValidateProperty("LxIdTipoPgto", value);
					this.RaiseDataMemberChanging("LxIdTipoPgto");
					// Writing this field does not update DescTipoPgto; the code and its
					// description are separate properties.
					this._LxIdTipoPgto = value;
					this.RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
			get
			{
				return this._LxIdTipoPgto;
			}
		}

		/// <summary>
		/// Tipo de pagamento do pagamento alterado
		/// </summary>
		[Display(Name="Lx Id Tipo Pgto1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="LxIdTipoPgtoNovo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO")]
        public byte? LxIdTipoPgtoNovo
		{
			set
			{
				// byte? comparison: null means no new payment type. Going from null to 0 is a
				// change, while assigning 5 when 5 is stored is not.
				if (this._LxIdTipoPgtoNovo != value)
				{
					this.ValidateProperty("LxIdTipoPgtoNovo", value);
					this.RaiseDataMemberChanging("LxIdTipoPgtoNovo");
					// The old and new types live in separate fields; setting the new one leaves
					// LxIdTipoPgto unchanged, so both values are kept side by side.
					this._LxIdTipoPgtoNovo = value;
					this.RaiseDataMemberChanged("LxIdTipoPgtoNovo");
				}
			}
			get
			{
				return this._LxIdTipoPgtoNovo;
			}
		}

		/// <summary>
		/// Motivo da alteração do pagamento alterado
		/// </summary>
		[Display(Name="Motivo Alteração", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="MotivoAlteracao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO")]
        public string MotivoAlteracao
		{
			set
			{
				if (this._MotivoAlteracao != value)
				{
					// Like DescTipoPgtoNovo, this carries BeltaroStringLength(60) and
					// Precision[60:0]. ValidateProperty is reached only when the value actually
					// differs from the stored one.
					this.ValidateProperty("MotivoAlteracao", value);
					this.RaiseDataMemberChanging("MotivoAlteracao");
					this._MotivoAlteracao = value;
					this.RaiseDataMemberChanged("MotivoAlteracao");
				}
			}
			get
			{
				return this._MotivoAlteracao;
			}
		}

		/// <summary>
		/// Nº de Aprovação do pagamento alterado
		/// </summary>
		[Display(Name="Nº de Aprovação", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="NsuTef", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF")]
        public string NsuTef
		{
			set
			{
				if (this._NsuTef != value)
				{
					// A free-text identifier; compared and stored as a string, so leading zeros
					// are preserved.
					this.ValidateProperty("NsuTef", value);
					this.RaiseDataMemberChanging("NsuTef");
					this._NsuTef = value;
					this.RaiseDataMemberChanged("NsuTef");
				}
			}
			get
			{
				return this._NsuTef;
			}
		}

		/// <summary>
		/// Número do titulo do pagamento alterado
		/// </summary>
		[Display(Name="Nº do Título", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="NumeroTitulo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO")]
        public string NumeroTitulo
		{
			set
			{
				if (this._NumeroTitulo != value)
				{
					// Stored as a string with no parsing, so values such as 001 and 1 are
					// distinct.
					this.ValidateProperty("NumeroTitulo", value);
					this.RaiseDataMemberChanging("NumeroTitulo");
					this._NumeroTitulo = value;
					this.RaiseDataMemberChanged("NumeroTitulo");
				}
			}
			get
			{
				return this._NumeroTitulo;
			}
		}

		/// <summary>
		/// Número de parcelas do pagamento alterado
		/// </summary>
		[Display(Name="Qtde. Parcelas", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="ParcelasCartao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO")]
        public short? ParcelasCartao
		{
			set
			{
				// short? allows up to 32767 installments or null. This setter applies no range
				// check of its own beyond whatever ValidateProperty performs.
				if (this._ParcelasCartao != value)
				{
					this.ValidateProperty("ParcelasCartao", value);
					this.RaiseDataMemberChanging("ParcelasCartao");
					this._ParcelasCartao = value;
					this.RaiseDataMemberChanged("ParcelasCartao");
				}
			}
			get
			{
				return this._ParcelasCartao;
			}
		}

		/// <summary>
		/// Usuário que efetuou a alteração no pagamento do atendimento
		/// </summary>
		[Display(Name="Usuário Alteração", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="UsuarioAlteracao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO")]
        public string UsuarioAlteracao
		{
			set
			{
				if (this._UsuarioAlteracao != value)
				{
					// Records who made the change as a plain string; nothing in this class fills
					// it automatically when other fields change.
					this.ValidateProperty("UsuarioAlteracao", value);
					this.RaiseDataMemberChanging("UsuarioAlteracao");
					this._UsuarioAlteracao = value;
					this.RaiseDataMemberChanged("UsuarioAlteracao");
				}
			}
			get
			{
				return this._UsuarioAlteracao;
			}
		}

		/// <summary>
		/// Valor de ajuste do pagamento
		/// </summary>
		[Display(Name="Valor", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="Valor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR")]
        public decimal? Valor
		{
			set
			{
				// Decimal equality compares numeric value, not scale. Assigning 1.00 when 1.0 is
				// stored is treated as unchanged, so the stored scale stays 1.0 and no
				// notification is raised.
				if (this._Valor != value)
				{
					this.ValidateProperty("Valor", value);
					this.RaiseDataMemberChanging("Valor");
					// The setter does not round. Precision[14:2] and the N2 format in the metadata
					// are not applied here, so 10.005 is stored as 10.005.
					this._Valor = value;
					this.RaiseDataMemberChanged("Valor");
				}
			}
			get
			{
				return this._Valor;
			}
		}

		/// <summary>
		/// Data de vencimento do pagamento alterado
		/// </summary>
		[Display(Name="Vencimento", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="Vencimento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO")]
        public DateTime? Vencimento
		{
			set
			{
				// DateTime equality compares ticks only and ignores Kind. A value with the same
				// ticks but a different Kind is treated as unchanged and the old Kind stays
				// stored.
				if (this._Vencimento != value)
				{
					this.ValidateProperty("Vencimento", value);
					this.RaiseDataMemberChanging("Vencimento");
					// The full date and time are kept. The d format in the metadata affects
					// display only, not what is stored here.
					this._Vencimento = value;
					this.RaiseDataMemberChanged("Vencimento");
				}
			}
			get
			{
				return this._Vencimento;
			}
		}

		/// <summary>
		/// Ligação do pai
		/// </summary>
		[DataMember(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public System.Guid EntityParentUniqueKey { get; set; }
		#endregion

		#region Navigation Properties
		/// <summary>
		/// Conferência da Venda do Pdv referente ao Mapa de Venda informado
		/// </summary>
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember(Name="ConferenciaVendaAtendimentoLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Association("FK_ConferenciaVendaAtendimentoLoja_LjvAtendimentoPgtoAlteracao", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
        public ConferenciaVendaAtendimentoLoja ConferenciaVendaAtendimentoLoja
        {
            get
            {
                return this._ConferenciaVendaAtendimentoLoja;
            }
            set
            {
                // Unlike the primitive setters, this one skips ValidateProperty and the DataMember
                // notifications. It raises only RaisePropertyChanged, and only after the field is
                // written.
                if (this._ConferenciaVendaAtendimentoLoja != value)
                {
                    this._ConferenciaVendaAtendimentoLoja = value;
                    this.RaisePropertyChanged("ConferenciaVendaAtendimentoLoja");
                }
            }
        }
        // Backing field for the navigation property. It is null until LoadParent finds a match or
        // a caller assigns it, and LoadParent sets it back to null when no match is found.
        private ConferenciaVendaAtendimentoLoja _ConferenciaVendaAtendimentoLoja;
        #endregion

		// Extends the base metadata: the base maps come first, then this entity's set receives one
		// property entry per mapped property.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base call runs first so that its maps are kept; this method only adds to the
			// list it returns.
			var metaDatas = base.CreateMetaDataMaps();
            // This reuses a map for the entity set if the base already produced one, so properties
            // are added to it instead of creating a second map for the same set. The set name must
            // match exactly, including the BeltaroOperacional prefix.
            var ljvAtendimentoPgtoAlteracaoMap = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO").FirstOrDefault();
			// When the base list has no map for this set, a new one is created with CheckExistence
			// false and the LJV_ATENDIMENTO_PGTO_ALTERACAO type from Beltaro.Operacional.BM. It is
			// added to the list before the entries below are filled in, so the returned list holds
			// the same object that receives them.
			if (ljvAtendimentoPgtoAlteracaoMap == null)
            {
                ljvAtendimentoPgtoAlteracaoMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ATENDIMENTO_PGTO_ALTERACAO), QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO" };
                metaDatas.Add(ljvAtendimentoPgtoAlteracaoMap);
            }

			// Twelve plain column entries follow, Banco through UsuarioAlteracao. Each Source is
			// the property name, Target the column, EdmKey the same key as the property's
			// BeltaroPublicationField, with IsKey and IsFK false and the entity's own set and
			// relation. Entries are appended without checking what the map already holds.
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO", Source = "Banco", Target = "BANCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA", Source = "Agencia", Target = "AGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF", Source = "NsuTef", Target = "NSU_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ", Source = "CpfCnpj", Target = "CPF_CNPJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			// Vencimento maps to its own column as a plain entry; no conversion between DateTime
			// and the column is declared here.
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO", Source = "Vencimento", Target = "VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO", Source = "ChequeDigito", Target = "CHEQUE_DIGITO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO", Source = "NumeroTitulo", Target = "NUMERO_TITULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE", Source = "ContaCorrente", Target = "CONTA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO", Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO", Source = "MotivoAlteracao", Target = "MOTIVO_ALTERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO", Source = "UsuarioAlteracao", Target = "USUARIO_ALTERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"});
			// From this entry on, TargetKeyName is set explicitly. Foreign keys point at the
			// related set and relation: IdAdmCartao joins LJV_ADM_CARTAO through ID_ADM_CARTAO.
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO" });
			// The only entry with IsKey set to true. It matches [Key] on
			// IdAtendimentoPgtoAlteracao and the PrimaryKeys of the publication view.
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO", Source = "IdAtendimentoPgtoAlteracao", Target = "ID_ATENDIMENTO_PGTO_ALTERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO" });
			// LxIdTipoPgto is the foreign key to the original payment type through the
			// LJV_TIPO_PGTO relation. The next entry reuses the same column name for the new type.
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName = "LJV_TIPO_PGTO" });
			// This maps LxIdTipoPgtoNovo to the same column name, LX_ID_TIPO_PGTO, as the entry
			// above. The two are told apart only by EdmKey and RelationPropertyName: this one goes
			// through the LJV_TIPO_PGTO_NOVO relation, the other through LJV_TIPO_PGTO. Both point
			// at the BeltaroOperacional.LJV_TIPO_PGTO set, so keep the relation names distinct or
			// the new and old payment types will resolve through the same join.
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgtoNovo", Target = "LX_ID_TIPO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO", RelationPropertyName = "LJV_TIPO_PGTO_NOVO" });
			// IdAtendimentoPgto links to LJV_ATENDIMENTO_PGTO; this is the same id LoadParent
			// filters on. CodAdmCartao, DescAdmCartao, DescTipoPgto and DescTipoPgtoNovo get no
			// entry in this list, so 17 entries are added in all.
			ljvAtendimentoPgtoAlteracaoMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", Source = "IdAtendimentoPgto", Target = "ID_ATENDIMENTO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
			// Returns the list from the base call, which now holds this entity's map with the 17
			// added entries.
			return metaDatas;
		}
    }
}
