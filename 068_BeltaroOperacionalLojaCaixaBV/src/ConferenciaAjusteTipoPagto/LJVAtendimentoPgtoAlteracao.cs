/*
 * Holds one row recording a change of payment type on a store payment. The row is exposed through
 * the ConferenciaAjusteTipoPagto domain service as a serializable entity whose properties validate
 * themselves and raise change events. Card, cheque and title fields belong to the row itself,
 * while descriptions, dates and attendance numbers are reached through related tables named in
 * each property's EdmKey path. CreateMetaDataMaps tells the data layer which properties are
 * written to which columns, and OnSavingChanges checks and completes the row before an insert or
 * update. LoadParent fetches the parent payment by IdAtendimentoPgto, and a static lookup hook
 * narrows which payment types a user can pick as the new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto
{

	/// <summary>
	/// Internal comment for 'LjvAtendimentoPgtoAlteracao'.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LjvAtendimentoPgtoAlteracao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Alteração de Atendimento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_PGTO_ALTERACAO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_PGTO_ALTERACAO];EntityRelations[LJV_ATENDIMENTO_PGTO(LJV_ATENDIMENTO_PGTO)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_MOTIVO_CANCELAMENTO(LJV_MOTIVO_CANCELAMENTO)#LJV_MOTIVO_DEVOLUCAO(LJV_MOTIVO_DEVOLUCAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#LJV_VENDEDOR(LJV_VENDEDOR)#STK_ROMANEIO(STK_ROMANEIO)#LJV_VENDEDOR1(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#TCS_USUARIO(TCS_USUARIO)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#CRM_CARGA_LOJA_VENDA(CRM_CARGA_LOJA_VENDA)#NTS_CARGA_LOJA_VENDEDOR_GERENTE(CRM_CARGA_LOJA_VENDEDOR)#NTS_CARGA_LOJA_VENDEDOR_CAIXA(CRM_CARGA_LOJA_VENDEDOR)#LJV_CANAL_VENDA_LOJA(LJV_CANAL_VENDA_LOJA)#LJV_ATENDIMENTO_PGTO1(LJV_ATENDIMENTO_PGTO)#LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_CREDENCIADORA_CARTAO(FIN_CREDENCIADORA_CARTAO)#LJV_TEF_REDE(LJV_TEF_REDE)#LJV_TIPO_PGTO_NOVO(LJV_TIPO_PGTO)];EdmParentEntityName[LJV_ATENDIMENTO_PGTO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	public class LjvAtendimentoPgtoAlteracao : Entity
	{

		// Fills LjvAtendimentoPgto by asking the domain service for the payment whose
		// IdAtendimentoPgto equals this row's value. The filter is built as a list of EntitySearch
		// objects and sent as a serialized string, which is the form
		// GetLjvAtendimentoPgtoByEntitySearchNoAssociations takes. When nothing matches,
		// FirstOrDefault yields null and the association is set to null. The result is assigned
		// through the property, so listeners are notified if the parent object changes.
		public void LoadParent(ConferenciaAjusteTipoPagtoDomainService context)
		{
			// Only one search is added to this list, and it targets the parent entity named
			// LjvAtendimentoPgto.
			List<EntitySearch> filters = new List<EntitySearch>();
			EntitySearch esLjvAtendimentoPgto = new EntitySearch("LjvAtendimentoPgto");
			// The three expressions are added in property, operator, value order, and together
			// they read as IdAtendimentoPgto == this row's IdAtendimentoPgto. Keep this order if
			// the condition is edited.
			esLjvAtendimentoPgto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdAtendimentoPgto"));
			esLjvAtendimentoPgto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The value is this row's own nullable foreign key, read at call time.
			// IdAtendimentoPgto must therefore be set before LoadParent is called, or the search
			// will not target the intended parent.
			esLjvAtendimentoPgto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAtendimentoPgto));
			filters.Add(esLjvAtendimentoPgto);
			// Turns the filter list into the string that the service method takes as its first
			// argument.
			string serializedFilters = SerializationManager<List<EntitySearch>>.ObjectToString(filters);
			// Calls the NoAssociations variant with an empty second argument. Select(r => r)
			// passes rows through unchanged, and FirstOrDefault keeps the first match, or null
			// when there is none.
			LjvAtendimentoPgto = context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(serializedFilters, "").Select(r => r).FirstOrDefault();
		}

		// Returns a new list whose only element is this row, because this class declares no child
		// collections to flatten. The method is virtual, so a subclass can append related
		// entities.
		public virtual List<object> GetFlatEntities()
		{
			List<object> entities = new List<object>() { this };
			return entities;
		}

		// Does nothing here because the class holds no detail collections to clear. It is virtual
		// so a subclass can supply its own reset.
		public virtual void ResetDetails()
		{
		}

		#region Propriedades
		// Backing field for Agencia, limited by its metadata to 4 characters and nullable. The
		// setter below shows the pattern that every scalar property in this class follows.
		// OnSavingChanges requires a non-null agency in the cheque branch.
		private string _Agencia;

		[DataMember(Name = "Agencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Agência", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA")]
		public string Agencia
		{
			get
			{
				return _Agencia;
			}
			set
			{
				// The guard skips equal values, so assigning the current value runs no validation
				// and raises no events. For strings, != compares contents, so an equal string held
				// in a different instance is also skipped.
				if ((_Agencia != value))
				{
					// Validation runs before the field is touched, so whatever ValidateProperty
					// does with a bad value happens while the old value is still in place. The
					// name passed must match the property's declared name, because that name is
					// used for both validation and notification.
					ValidateProperty("Agencia", value);
					// Changing is raised before the write and Changed after it, so listeners see
					// the old value with the first event and the new value with the second. Keep
					// this order when editing any setter.
					RaiseDataMemberChanging("Agencia");
					_Agencia = value;
					RaiseDataMemberChanged("Agencia");
				}
			}
		}
		// Bank code of up to 5 characters, mapped straight to the BANCO column. OnSavingChanges
		// rejects a null value when the new type falls in the cheque branch (2 or 11).
		private string _Banco;

		[DataMember(Name = "Banco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Banco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO")]
		public string Banco
		{
			get
			{
				return _Banco;
			}
			set
			{
				if ((_Banco != value))
				{
					ValidateProperty("Banco", value);
					RaiseDataMemberChanging("Banco");
					_Banco = value;
					RaiseDataMemberChanged("Banco");
				}
			}
		}
		// One-character check digit. Like Banco, Agencia and ContaCorrente, it must be non-null in
		// the cheque branch of OnSavingChanges, which tests only for null.
		private string _ChequeDigito;

		[DataMember(Name = "ChequeDigito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Dígito", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(1)]
		[FunctionalPoint("Precision[1:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO")]
		public string ChequeDigito
		{
			get
			{
				return _ChequeDigito;
			}
			set
			{
				if ((_ChequeDigito != value))
				{
					ValidateProperty("ChequeDigito", value);
					RaiseDataMemberChanging("ChequeDigito");
					_ChequeDigito = value;
					RaiseDataMemberChanged("ChequeDigito");
				}
			}
		}
		// Card administrator code of up to 10 characters. It is bound to the
		// LookUpLjvAdmCartaoAlteracao lookup, which it shares with IdAdmCartao, DescAdmCartao,
		// DescTefBandeira, DescTefRede, IdCodTefBandeira and LxCodTefRede. Its EdmKey runs through
		// LJV_ADM_CARTAO, and CreateMetaDataMaps gives it no column map. Of this lookup group,
		// only IdAdmCartao is mapped as a foreign key.
		private string _CodAdmCartao;

		[DataMember(Name = "CodAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Administradora do Cartão", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartaoAlteracao];LookUpTitle[Seleção de (Administradora do Cartão)];LookUpQuery[executeLookUpLjvAdmCartaoAlteracao];LookUpFinalize[finalizeLookUpLjvAdmCartaoAlteracao];LookUpDisplayColumns[{\"IdAdmCartao\" : \"Id Adm Cartao\", \"CodAdmCartao\" : \"Código\", \"DescAdmCartao\" : \"Descrição\", \"DescTefBandeira\" : \"Bandeira\", \"IdCodTefBandeira\" : \"Id Cod Tef Bandeira\", \"DescTefRede\" : \"Adquirente\", \"LxCodTefRede\" : \"Lx Cod Tef Rede\"}];LookUpColumns[{\"IdAdmCartao\" : false, \"CodAdmCartao\" : true, \"DescAdmCartao\" : true, \"DescTefBandeira\" : true, \"IdCodTefBandeira\" : false, \"DescTefRede\" : true, \"LxCodTefRede\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.COD_ADM_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodAdmCartao#false##10:0##Código#1#true##::LookUpLjvAdmCartaoAlteracao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable#[DescTefBandeira,IdCodTefBandeira,DescTefRede,LxCodTefRede];DescTefBandeira,IdCodTefBandeira[DescTefBandeira,IdCodTefBandeira]#IdAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];CodAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];DescAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede]#true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.COD_ADM_CARTAO")]
		public string CodAdmCartao
		{
			get
			{
				return _CodAdmCartao;
			}
			set
			{
				if ((_CodAdmCartao != value))
				{
					ValidateProperty("CodAdmCartao", value);
					RaiseDataMemberChanging("CodAdmCartao");
					_CodAdmCartao = value;
					RaiseDataMemberChanged("CodAdmCartao");
				}
			}
		}
		// Account number of up to 15 characters. It is the last of the four fields that the cheque
		// branch of OnSavingChanges requires to be non-null, so a cheque missing only this field
		// gets the account message.
		private string _ContaCorrente;

		[DataMember(Name = "ContaCorrente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Conta Corrente", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE")]
		public string ContaCorrente
		{
			get
			{
				return _ContaCorrente;
			}
			set
			{
				if ((_ContaCorrente != value))
				{
					ValidateProperty("ContaCorrente", value);
					RaiseDataMemberChanging("ContaCorrente");
					_ContaCorrente = value;
					RaiseDataMemberChanged("ContaCorrente");
				}
			}
		}
		// Document number of up to 19 characters, mapped as a plain column of this table. No save
		// rule checks it.
		private string _CpfCnpj;

		[DataMember(Name = "CpfCnpj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CNPJ / CPF", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(19)]
		[FunctionalPoint("Precision[19:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ")]
		public string CpfCnpj
		{
			get
			{
				return _CpfCnpj;
			}
			set
			{
				if ((_CpfCnpj != value))
				{
					ValidateProperty("CpfCnpj", value);
					RaiseDataMemberChanging("CpfCnpj");
					_CpfCnpj = value;
					RaiseDataMemberChanged("CpfCnpj");
				}
			}
		}
		// Attendance date, reached through LJV_ATENDIMENTO_PGTO and then LJV_ATENDIMENTO, and
		// shown in the short date format d. It has no column map in CreateMetaDataMaps, so it
		// reflects the parent attendance rather than a value stored in this row.
		private System.Nullable<System.DateTime> _DataAtendimento;

		[DataMember(Name = "DataAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
		public System.Nullable<System.DateTime> DataAtendimento
		{
			get
			{
				return _DataAtendimento;
			}
			set
			{
				// The nullable != is lifted: a null and a date compare unequal, and two nulls
				// compare equal. Clearing a date that is already null therefore raises no events.
				if ((_DataAtendimento != value))
				{
					ValidateProperty("DataAtendimento", value);
					RaiseDataMemberChanging("DataAtendimento");
					_DataAtendimento = value;
					RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}
		// Description of the card administrator, up to 60 characters. It comes from the same
		// lookup as CodAdmCartao, is likewise reached through LJV_ADM_CARTAO, and has no column
		// map of its own.
		private string _DescAdmCartao;

		[DataMember(Name = "DescAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Administradora de Cartão", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartaoAlteracao];LookUpTitle[Seleção de (Administradora de Cartão)];LookUpQuery[executeLookUpLjvAdmCartaoAlteracao];LookUpFinalize[finalizeLookUpLjvAdmCartaoAlteracao];LookUpDisplayColumns[{\"IdAdmCartao\" : \"Id Adm Cartao\", \"CodAdmCartao\" : \"Código\", \"DescAdmCartao\" : \"Descrição\", \"DescTefBandeira\" : \"Bandeira\", \"IdCodTefBandeira\" : \"Id Cod Tef Bandeira\", \"DescTefRede\" : \"Adquirente\", \"LxCodTefRede\" : \"Lx Cod Tef Rede\"}];LookUpColumns[{\"IdAdmCartao\" : false, \"CodAdmCartao\" : true, \"DescAdmCartao\" : true, \"DescTefBandeira\" : true, \"IdCodTefBandeira\" : false, \"DescTefRede\" : true, \"LxCodTefRede\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.DESC_ADM_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescAdmCartao#false##60:0##Descrição#2#true##::LookUpLjvAdmCartaoAlteracao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable#[DescTefBandeira,IdCodTefBandeira,DescTefRede,LxCodTefRede];DescTefBandeira,IdCodTefBandeira[DescTefBandeira,IdCodTefBandeira]#IdAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];CodAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];DescAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede]#true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.DESC_ADM_CARTAO")]
		public string DescAdmCartao
		{
			get
			{
				return _DescAdmCartao;
			}
			set
			{
				if ((_DescAdmCartao != value))
				{
					ValidateProperty("DescAdmCartao", value);
					RaiseDataMemberChanging("DescAdmCartao");
					_DescAdmCartao = value;
					RaiseDataMemberChanged("DescAdmCartao");
				}
			}
		}
		// Card brand description, reached through LJV_ADM_CARTAO, FIN_TEF_REDE_BANDEIRA and
		// FIN_TEF_BANDEIRA. It is one of the columns the card administrator lookup displays, and
		// it has no column map here.
		private string _DescTefBandeira;

		[DataMember(Name = "DescTefBandeira", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Bandeira", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartaoAlteracao];LookUpTitle[Seleção de (Bandeira)];LookUpQuery[executeLookUpLjvAdmCartaoAlteracao];LookUpFinalize[finalizeLookUpLjvAdmCartaoAlteracao];LookUpDisplayColumns[{\"IdAdmCartao\" : \"Id Adm Cartao\", \"CodAdmCartao\" : \"Código\", \"DescAdmCartao\" : \"Descrição\", \"DescTefBandeira\" : \"Bandeira\", \"IdCodTefBandeira\" : \"Id Cod Tef Bandeira\", \"DescTefRede\" : \"Adquirente\", \"LxCodTefRede\" : \"Lx Cod Tef Rede\"}];LookUpColumns[{\"IdAdmCartao\" : false, \"CodAdmCartao\" : true, \"DescAdmCartao\" : true, \"DescTefBandeira\" : true, \"IdCodTefBandeira\" : false, \"DescTefRede\" : true, \"LxCodTefRede\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescTefBandeira#false##60:0##Bandeira#3#true##::LookUpLjvAdmCartaoAlteracao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable#[DescTefBandeira,IdCodTefBandeira,DescTefRede,LxCodTefRede];DescTefBandeira,IdCodTefBandeira[DescTefBandeira,IdCodTefBandeira]#IdAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];CodAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];DescAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede]#true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA")]
		public string DescTefBandeira
		{
			get
			{
				return _DescTefBandeira;
			}
			set
			{
				if ((_DescTefBandeira != value))
				{
					ValidateProperty("DescTefBandeira", value);
					RaiseDataMemberChanging("DescTefBandeira");
					_DescTefBandeira = value;
					RaiseDataMemberChanged("DescTefBandeira");
				}
			}
		}
		// Acquirer description, shown as Adquirente and reached through FIN_TEF_REDE_BANDEIRA and
		// LJV_TEF_REDE. It sits beside LxCodTefRede, which is the field OnSavingChanges actually
		// checks.
		private string _DescTefRede;

		[DataMember(Name = "DescTefRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Adquirente", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartaoAlteracao];LookUpTitle[Seleção de (Adquirente)];LookUpQuery[executeLookUpLjvAdmCartaoAlteracao];LookUpFinalize[finalizeLookUpLjvAdmCartaoAlteracao];LookUpDisplayColumns[{\"IdAdmCartao\" : \"Id Adm Cartao\", \"CodAdmCartao\" : \"Código\", \"DescAdmCartao\" : \"Descrição\", \"DescTefBandeira\" : \"Bandeira\", \"IdCodTefBandeira\" : \"Id Cod Tef Bandeira\", \"DescTefRede\" : \"Adquirente\", \"LxCodTefRede\" : \"Lx Cod Tef Rede\"}];LookUpColumns[{\"IdAdmCartao\" : false, \"CodAdmCartao\" : true, \"DescAdmCartao\" : true, \"DescTefBandeira\" : true, \"IdCodTefBandeira\" : false, \"DescTefRede\" : true, \"LxCodTefRede\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescTefRede#false##60:0##Adquirente#5#true##::LookUpLjvAdmCartaoAlteracao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable#[DescTefBandeira,IdCodTefBandeira,DescTefRede,LxCodTefRede];DescTefBandeira,IdCodTefBandeira[DescTefBandeira,IdCodTefBandeira]#IdAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];CodAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];DescAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede]#true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE")]
		public string DescTefRede
		{
			get
			{
				return _DescTefRede;
			}
			set
			{
				if ((_DescTefRede != value))
				{
					ValidateProperty("DescTefRede", value);
					RaiseDataMemberChanging("DescTefRede");
					_DescTefRede = value;
					RaiseDataMemberChanged("DescTefRede");
				}
			}
		}
		// Description of the new payment type, reached through the LJV_TIPO_PGTO_NOVO relation and
		// filled by the LookUpLjvTipoPgtoNovo lookup. OnSavingChanges rejects an insert or update
		// while it is null or empty, so this is the field that shows a new type was chosen.
		private string _DescTipoPgto;

		[DataMember(Name = "DescTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgtoNovo];LookUpTitle[Seleção de (Tipo de Pagamento)];LookUpQuery[executeLookUpLjvTipoPgtoNovo];LookUpFinalize[finalizeLookUpLjvTipoPgtoNovo];LookUpDisplayColumns[{\"DescTipoPgto\" : \"Descrição\", \"LxIdTipoPgto\" : \"Lx Id Tipo Pgto\"}];LookUpColumns[{\"DescTipoPgto\" : true, \"LxIdTipoPgto\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.DESC_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescTipoPgto#false##60:0##Descrição#0#true##::LookUpLjvTipoPgtoNovo##false#false#LJV_TIPO_PGTO_NOVO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable###true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.DESC_TIPO_PGTO")]
		public string DescTipoPgto
		{
			get
			{
				return _DescTipoPgto;
			}
			set
			{
				if ((_DescTipoPgto != value))
				{
					ValidateProperty("DescTipoPgto", value);
					RaiseDataMemberChanging("DescTipoPgto");
					_DescTipoPgto = value;
					RaiseDataMemberChanged("DescTipoPgto");
				}
			}
		}
		// Description of the payment type currently on the payment, reached through the
		// LJV_TIPO_PGTO relation. It pairs with LxIdTipoPgtoAtual the same way DescTipoPgto pairs
		// with LxIdTipoPgto.
		private string _DescTipoPgtoAtual;

		[DataMember(Name = "DescTipoPgtoAtual", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo do Pagamento Atual", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgtoAtual];LookUpTitle[Seleção de (Tipo do Pagamento Atual)];LookUpQuery[executeLookUpLjvTipoPgtoAtual];LookUpFinalize[finalizeLookUpLjvTipoPgtoAtual];LookUpDisplayColumns[{\"DescTipoPgtoAtual\" : \"Tipo de Pagamento Atual\", \"LxIdTipoPgtoAtual\" : \"Lx Id Tipo Pgto\"}];LookUpColumns[{\"DescTipoPgtoAtual\" : true, \"LxIdTipoPgtoAtual\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescTipoPgtoAtual#false##60:0##Tipo de Pagamento Atual#0#true##::LookUpLjvTipoPgtoAtual##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable###true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
		public string DescTipoPgtoAtual
		{
			get
			{
				return _DescTipoPgtoAtual;
			}
			set
			{
				if ((_DescTipoPgtoAtual != value))
				{
					ValidateProperty("DescTipoPgtoAtual", value);
					RaiseDataMemberChanging("DescTipoPgtoAtual");
					_DescTipoPgtoAtual = value;
					RaiseDataMemberChanged("DescTipoPgtoAtual");
				}
			}
		}
		// Nullable short id of the card administrator. Unlike the other fields of the card lookup,
		// it is mapped in CreateMetaDataMaps as a foreign key to LJV_ADM_CARTAO, so it is the
		// value that ties a chosen administrator to this row.
		private Nullable<short> _IdAdmCartao;

		[DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Adm Cartao", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartaoAlteracao];LookUpTitle[Seleção de (Id Adm Cartao)];LookUpQuery[executeLookUpLjvAdmCartaoAlteracao];LookUpFinalize[finalizeLookUpLjvAdmCartaoAlteracao];LookUpDisplayColumns[{\"IdAdmCartao\" : \"Id Adm Cartao\", \"CodAdmCartao\" : \"Código\", \"DescAdmCartao\" : \"Descrição\", \"DescTefBandeira\" : \"Bandeira\", \"IdCodTefBandeira\" : \"Id Cod Tef Bandeira\", \"DescTefRede\" : \"Adquirente\", \"LxCodTefRede\" : \"Lx Cod Tef Rede\"}];LookUpColumns[{\"IdAdmCartao\" : false, \"CodAdmCartao\" : true, \"DescAdmCartao\" : true, \"DescTefBandeira\" : true, \"IdCodTefBandeira\" : false, \"DescTefRede\" : true, \"LxCodTefRede\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<short>#IdAdmCartao#true##5:0##Id Adm Cartao#0#false##::LookUpLjvAdmCartaoAlteracao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable#[DescTefBandeira,IdCodTefBandeira,DescTefRede,LxCodTefRede];DescTefBandeira,IdCodTefBandeira[DescTefBandeira,IdCodTefBandeira]#IdAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];CodAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];DescAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede]#true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
		public Nullable<short> IdAdmCartao
		{
			get
			{
				return _IdAdmCartao;
			}
			set
			{
				// Example: changing the id from null to 5 or from 5 to null passes this guard and
				// raises events, while assigning 5 over 5 does nothing.
				if ((_IdAdmCartao != value))
				{
					ValidateProperty("IdAdmCartao", value);
					RaiseDataMemberChanging("IdAdmCartao");
					_IdAdmCartao = value;
					RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}
		// Nullable foreign key to the parent payment. LoadParent filters on it, the
		// LjvAtendimentoPgto association joins on it, and CreateMetaDataMaps maps it to
		// ID_ATENDIMENTO_PGTO through LJV_ATENDIMENTO_PGTO.
		private Nullable<long> _IdAtendimentoPgto;

		[DataMember(Name = "IdAtendimentoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Atendimento Pgto", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")]
		public Nullable<long> IdAtendimentoPgto
		{
			get
			{
				return _IdAtendimentoPgto;
			}
			set
			{
				if ((_IdAtendimentoPgto != value))
				{
					ValidateProperty("IdAtendimentoPgto", value);
					RaiseDataMemberChanging("IdAtendimentoPgto");
					_IdAtendimentoPgto = value;
					RaiseDataMemberChanged("IdAtendimentoPgto");
				}
			}
		}
		// Primary key of this row, an int marked [Key] and required in the data contract. Its
		// metadata flags it as an automatic sequence. Because it is a plain int, a new row that
		// has not been saved holds 0.
		private int _IdAtendimentoPgtoAlteracao;

		[DataMember(IsRequired = true, Name = "IdAtendimentoPgtoAlteracao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Atendimento Pgto Alteracao", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO")]
		public int IdAtendimentoPgtoAlteracao
		{
			get
			{
				return _IdAtendimentoPgtoAlteracao;
			}
			set
			{
				// Setting the key to its current value is ignored. Any real change runs validation
				// and raises the same data-member events as any other field.
				if ((_IdAtendimentoPgtoAlteracao != value))
				{
					ValidateProperty("IdAtendimentoPgtoAlteracao", value);
					RaiseDataMemberChanging("IdAtendimentoPgtoAlteracao");
					_IdAtendimentoPgtoAlteracao = value;
					RaiseDataMemberChanged("IdAtendimentoPgtoAlteracao");
				}
			}
		}
		// Brand code of up to 5 characters, reached through FIN_TEF_BANDEIRA. Both card branches
		// of OnSavingChanges require it: types 1 and 4 test it for null, while type 71 tests it
		// with the IsNullOrEmpty extension.
		private string _IdCodTefBandeira;

		[DataMember(Name = "IdCodTefBandeira", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Cod Tef Bandeira", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartaoAlteracao];LookUpTitle[Seleção de (Id Cod Tef Bandeira)];LookUpQuery[executeLookUpLjvAdmCartaoAlteracao];LookUpFinalize[finalizeLookUpLjvAdmCartaoAlteracao];LookUpDisplayColumns[{\"IdAdmCartao\" : \"Id Adm Cartao\", \"CodAdmCartao\" : \"Código\", \"DescAdmCartao\" : \"Descrição\", \"DescTefBandeira\" : \"Bandeira\", \"IdCodTefBandeira\" : \"Id Cod Tef Bandeira\", \"DescTefRede\" : \"Adquirente\", \"LxCodTefRede\" : \"Lx Cod Tef Rede\"}];LookUpColumns[{\"IdAdmCartao\" : false, \"CodAdmCartao\" : true, \"DescAdmCartao\" : true, \"DescTefBandeira\" : true, \"IdCodTefBandeira\" : false, \"DescTefRede\" : true, \"LxCodTefRede\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#IdCodTefBandeira#false##5:0##Id Cod Tef Bandeira#4#false##::LookUpLjvAdmCartaoAlteracao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable#[DescTefBandeira,IdCodTefBandeira,DescTefRede,LxCodTefRede];DescTefBandeira,IdCodTefBandeira[DescTefBandeira,IdCodTefBandeira]#IdAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];CodAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];DescAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede]#true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA")]
		public string IdCodTefBandeira
		{
			get
			{
				return _IdCodTefBandeira;
			}
			set
			{
				if ((_IdCodTefBandeira != value))
				{
					ValidateProperty("IdCodTefBandeira", value);
					RaiseDataMemberChanging("IdCodTefBandeira");
					_IdCodTefBandeira = value;
					RaiseDataMemberChanged("IdCodTefBandeira");
				}
			}
		}
		// Acquirer code of up to 5 characters, reached through the same card lookup chain.
		// OnSavingChanges checks it in the card branches the same way it checks IdCodTefBandeira,
		// and the error calls it the Adquirente.
		private string _LxCodTefRede;

		[DataMember(Name = "LxCodTefRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Cod Tef Rede", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartaoAlteracao];LookUpTitle[Seleção de (Lx Cod Tef Rede)];LookUpQuery[executeLookUpLjvAdmCartaoAlteracao];LookUpFinalize[finalizeLookUpLjvAdmCartaoAlteracao];LookUpDisplayColumns[{\"IdAdmCartao\" : \"Id Adm Cartao\", \"CodAdmCartao\" : \"Código\", \"DescAdmCartao\" : \"Descrição\", \"DescTefBandeira\" : \"Bandeira\", \"IdCodTefBandeira\" : \"Id Cod Tef Bandeira\", \"DescTefRede\" : \"Adquirente\", \"LxCodTefRede\" : \"Lx Cod Tef Rede\"}];LookUpColumns[{\"IdAdmCartao\" : false, \"CodAdmCartao\" : true, \"DescAdmCartao\" : true, \"DescTefBandeira\" : true, \"IdCodTefBandeira\" : false, \"DescTefRede\" : true, \"LxCodTefRede\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#LxCodTefRede#false##5:0##Lx Cod Tef Rede#6#false##::LookUpLjvAdmCartaoAlteracao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable#[DescTefBandeira,IdCodTefBandeira,DescTefRede,LxCodTefRede];DescTefBandeira,IdCodTefBandeira[DescTefBandeira,IdCodTefBandeira]#IdAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];CodAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede];DescAdmCartao[DescTefBandeira=DescTefBandeira,IdCodTefBandeira=IdCodTefBandeira,DescTefRede=DescTefRede,LxCodTefRede=LxCodTefRede]#true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE")]
		public string LxCodTefRede
		{
			get
			{
				return _LxCodTefRede;
			}
			set
			{
				if ((_LxCodTefRede != value))
				{
					ValidateProperty("LxCodTefRede", value);
					RaiseDataMemberChanging("LxCodTefRede");
					_LxCodTefRede = value;
					RaiseDataMemberChanged("LxCodTefRede");
				}
			}
		}
		// Nullable byte id of the new payment type, mapped as a foreign key through the
		// LJV_TIPO_PGTO_NOVO relation. OnSavingChanges chooses its extra checks from this value.
		// When it is null, every equality test there is false, so only the general checks apply.
		private Nullable<byte> _LxIdTipoPgto;

		[DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Id Tipo Pgto1", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgtoNovo];LookUpTitle[Seleção de (Lx Id Tipo Pgto1)];LookUpQuery[executeLookUpLjvTipoPgtoNovo];LookUpFinalize[finalizeLookUpLjvTipoPgtoNovo];LookUpDisplayColumns[{\"DescTipoPgto\" : \"Descrição\", \"LxIdTipoPgto\" : \"Lx Id Tipo Pgto\"}];LookUpColumns[{\"DescTipoPgto\" : true, \"LxIdTipoPgto\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<byte>#LxIdTipoPgto#true##3:0##Lx Id Tipo Pgto#1#false##::LookUpLjvTipoPgtoNovo##false#false#LJV_TIPO_PGTO_NOVO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable###true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO")]
		public Nullable<byte> LxIdTipoPgto
		{
			get
			{
				return _LxIdTipoPgto;
			}
			set
			{
				if ((_LxIdTipoPgto != value))
				{
					ValidateProperty("LxIdTipoPgto", value);
					RaiseDataMemberChanging("LxIdTipoPgto");
					_LxIdTipoPgto = value;
					RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}
		// Id of the payment type currently on the payment, a non-nullable byte required in the
		// data contract, so it is 0 until set. It maps to the same LX_ID_TIPO_PGTO column name as
		// LxIdTipoPgto, and the LJV_TIPO_PGTO relation is what tells the two apart.
		private byte _LxIdTipoPgtoAtual;

		[DataMember(IsRequired = true, Name = "LxIdTipoPgtoAtual", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgtoAtual];LookUpTitle[Seleção de (Lx Id Tipo Pgto)];LookUpQuery[executeLookUpLjvTipoPgtoAtual];LookUpFinalize[finalizeLookUpLjvTipoPgtoAtual];LookUpDisplayColumns[{\"DescTipoPgtoAtual\" : \"Tipo de Pagamento Atual\", \"LxIdTipoPgtoAtual\" : \"Lx Id Tipo Pgto\"}];LookUpColumns[{\"DescTipoPgtoAtual\" : true, \"LxIdTipoPgtoAtual\" : false}];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "byte#LxIdTipoPgtoAtual#true##3:0##Lx Id Tipo Pgto#1#false##::LookUpLjvTipoPgtoAtual##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto#IQueryable###true#false", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
		public byte LxIdTipoPgtoAtual
		{
			get
			{
				return _LxIdTipoPgtoAtual;
			}
			set
			{
				// Because the field is a plain byte, assigning 0 to a fresh row matches the
				// default and raises no events.
				if ((_LxIdTipoPgtoAtual != value))
				{
					ValidateProperty("LxIdTipoPgtoAtual", value);
					RaiseDataMemberChanging("LxIdTipoPgtoAtual");
					_LxIdTipoPgtoAtual = value;
					RaiseDataMemberChanged("LxIdTipoPgtoAtual");
				}
			}
		}
		// Free-text reason for the change, up to 60 characters. OnSavingChanges checks it last and
		// rejects a null or empty value on inserts and updates.
		private string _MotivoAlteracao;

		[DataMember(Name = "MotivoAlteracao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Motivo da Alteração", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO")]
		public string MotivoAlteracao
		{
			get
			{
				return _MotivoAlteracao;
			}
			set
			{
				if ((_MotivoAlteracao != value))
				{
					ValidateProperty("MotivoAlteracao", value);
					RaiseDataMemberChanging("MotivoAlteracao");
					_MotivoAlteracao = value;
					RaiseDataMemberChanged("MotivoAlteracao");
				}
			}
		}
		// Approval number of up to 15 characters. It is required to be non-null only in the card
		// branch for types 1 and 4, where the error calls it the approval number.
		private string _NsuTef;

		[DataMember(Name = "NsuTef", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "NSU", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF")]
		public string NsuTef
		{
			get
			{
				return _NsuTef;
			}
			set
			{
				if ((_NsuTef != value))
				{
					ValidateProperty("NsuTef", value);
					RaiseDataMemberChanging("NsuTef");
					_NsuTef = value;
					RaiseDataMemberChanged("NsuTef");
				}
			}
		}
		// Attendance number of up to 12 characters, reached through LJV_ATENDIMENTO_PGTO and
		// LJV_ATENDIMENTO. It gets no column map here, so it mirrors the parent attendance.
		private string _NumeroAtendimento;

		[DataMember(Name = "NumeroAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Nº do Atendimento", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(12)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO")]
		public string NumeroAtendimento
		{
			get
			{
				return _NumeroAtendimento;
			}
			set
			{
				if ((_NumeroAtendimento != value))
				{
					ValidateProperty("NumeroAtendimento", value);
					RaiseDataMemberChanging("NumeroAtendimento");
					_NumeroAtendimento = value;
					RaiseDataMemberChanged("NumeroAtendimento");
				}
			}
		}
		// Title number of up to 15 characters, mapped straight to NUMERO_TITULO. No save rule
		// checks it.
		private string _NumeroTitulo;

		[DataMember(Name = "NumeroTitulo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Nº do Título", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO")]
		public string NumeroTitulo
		{
			get
			{
				return _NumeroTitulo;
			}
			set
			{
				if ((_NumeroTitulo != value))
				{
					ValidateProperty("NumeroTitulo", value);
					RaiseDataMemberChanging("NumeroTitulo");
					_NumeroTitulo = value;
					RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}
		// Installment count as a nullable short. OnSavingChanges requires it in both card
		// branches, demands exactly 1 for type 71, and otherwise replaces null with 0. A row that
		// passes every save check is therefore never left with null here.
		private Nullable<short> _ParcelasCartao;

		[DataMember(Name = "ParcelasCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Qtde. de Parcelas", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO")]
		public Nullable<short> ParcelasCartao
		{
			get
			{
				return _ParcelasCartao;
			}
			set
			{
				// A change from null to 0, as OnSavingChanges makes, counts as a change and raises
				// events. Assigning 0 again does not.
				if ((_ParcelasCartao != value))
				{
					ValidateProperty("ParcelasCartao", value);
					RaiseDataMemberChanging("ParcelasCartao");
					_ParcelasCartao = value;
					RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}
		// Name of the user who made the change, up to 120 characters. OnSavingChanges overwrites
		// it on every insert and update with the current authentication name, so any value set
		// earlier is replaced.
		private string _UsuarioAlteracao;

		[DataMember(Name = "UsuarioAlteracao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Usuário Alteração", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO")]
		public string UsuarioAlteracao
		{
			get
			{
				return _UsuarioAlteracao;
			}
			set
			{
				// When OnSavingChanges stamps the same user name again on a later save, this guard
				// turns the assignment into a no-op.
				if ((_UsuarioAlteracao != value))
				{
					ValidateProperty("UsuarioAlteracao", value);
					RaiseDataMemberChanging("UsuarioAlteracao");
					_UsuarioAlteracao = value;
					RaiseDataMemberChanged("UsuarioAlteracao");
				}
			}
		}
		// Payment amount as a nullable decimal with 14 digits and 2 decimals, shown in N2 format.
		// It is mapped to VALOR, and no save rule checks it.
		private Nullable<decimal> _Valor;

		[DataMember(Name = "Valor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR")]
		public Nullable<decimal> Valor
		{
			get
			{
				return _Valor;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so changing 10.0 to 10.00 counts as no
				// change and raises no events.
				if ((_Valor != value))
				{
					ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					_Valor = value;
					RaiseDataMemberChanged("Valor");
				}
			}
		}
		// Due date, nullable, shown in the short date format and mapped straight to VENCIMENTO. No
		// save rule checks it.
		private Nullable<System.DateTime> _Vencimento;

		[DataMember(Name = "Vencimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vencimento", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO")]
		public Nullable<System.DateTime> Vencimento
		{
			get
			{
				return _Vencimento;
			}
			set
			{
				if ((_Vencimento != value))
				{
					ValidateProperty("Vencimento", value);
					RaiseDataMemberChanging("Vencimento");
					_Vencimento = value;
					RaiseDataMemberChanged("Vencimento");
				}
			}
		}
		// Backing field for the parent payment object, set by LoadParent or by whatever fills the
		// association.
		private LjvAtendimentoPgto _LjvAtendimentoPgto;

		// Include sends the parent along with this entity. XmlIgnore and SoapIgnore keep it out of
		// XML and SOAP output. The Association ties this row's IdAtendimentoPgto to the parent's
		// IdAtendimentoPgto as a foreign key.
		[DataMember(Name = "LjvAtendimentoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_LjvAtendimentoPgto_LjvAtendimentoPgtoAlteracao", "IdAtendimentoPgto", "IdAtendimentoPgto", IsForeignKey = true)]
		public LjvAtendimentoPgto LjvAtendimentoPgto
		{
			get
			{
				return _LjvAtendimentoPgto;
			}
			set
			{
				// Unlike the scalar setters, this one skips ValidateProperty and the DataMember
				// changing/changed pair and raises only RaisePropertyChanged. The != compares
				// references unless LjvAtendimentoPgto defines its own operator.
				if ((_LjvAtendimentoPgto != value))
				{
					_LjvAtendimentoPgto = value;
					RaisePropertyChanged("LjvAtendimentoPgto");
				}
			}
		}
		#endregion

		// Describes for the data layer how this entity's properties map to
		// LJV_ATENDIMENTO_PGTO_ALTERACAO columns and foreign keys. It takes the base list, finds
		// or creates the entry for this entity set, appends 17 property maps to it, and returns
		// the same list. Properties left without a map, such as the descriptions and the
		// attendance fields, come from related tables.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from whatever the base class already lists, so those entries are kept.
			List<EdmEntityMetaData> metadata = base.CreateMetaDataMaps();
			// Looks up this entity set by its qualified name. The string must match the one used
			// in the new entry below; otherwise a second entry for the same set would be added.
			EdmEntityMetaData emd = metadata.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO").FirstOrDefault();
			// When the base list has no entry, a new one is created with CheckExistence off and
			// the LJV_ATENDIMENTO_PGTO_ALTERACAO type. An existing entry is reused and extended
			// instead.
			if (emd == null)
			{
				emd = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(LJV_ATENDIMENTO_PGTO_ALTERACAO),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO"
				};
				// The entry is added to the list before any maps are appended. Since emd is a
				// reference, the additions below land in the listed entry either way.
				metadata.Add(emd);
			}

			// Plain column maps: Source is the property name on this class, Target is the column,
			// and IsKey and IsFK are both false. Twelve such maps follow, through
			// UsuarioAlteracao, each tied to this entity set and relation.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO",
				Source = "Banco",
				Target = "BANCO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			// Valor maps to VALOR as a plain updatable column.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR",
				Source = "Valor",
				Target = "VALOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			// Agencia, like Banco, ChequeDigito and ContaCorrente further down, is a cheque field
			// stored in this table.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA",
				Source = "Agencia",
				Target = "AGENCIA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF",
				Source = "NsuTef",
				Target = "NSU_TEF",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			// CpfCnpj is a plain column of this table, unlike the attendance number and date,
			// which come from LJV_ATENDIMENTO.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ",
				Source = "CpfCnpj",
				Target = "CPF_CNPJ",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO",
				Source = "Vencimento",
				Target = "VENCIMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO",
				Source = "ChequeDigito",
				Target = "CHEQUE_DIGITO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO",
				Source = "NumeroTitulo",
				Target = "NUMERO_TITULO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE",
				Source = "ContaCorrente",
				Target = "CONTA_CORRENTE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			// Because ParcelasCartao is mapped here, the 0 that OnSavingChanges puts in place of
			// null is the value held for PARCELAS_CARTAO.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO",
				Source = "ParcelasCartao",
				Target = "PARCELAS_CARTAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO",
				Source = "MotivoAlteracao",
				Target = "MOTIVO_ALTERACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			// UsuarioAlteracao is mapped as updatable, which is how the name stamped in
			// OnSavingChanges is carried to USUARIO_ALTERACAO.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO",
				Source = "UsuarioAlteracao",
				Target = "USUARIO_ALTERACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			// The remaining maps set TargetKeyName to empty and describe key or foreign-key
			// columns. IdAdmCartao points at ID_ADM_CARTAO through the LJV_ADM_CARTAO entity set.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ADM_CARTAO.ID_ADM_CARTAO",
				Source = "IdAdmCartao",
				Target = "ID_ADM_CARTAO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO",
				RelationPropertyName = "LJV_ADM_CARTAO"
			});
			// This is the only map with IsKey true: IdAtendimentoPgtoAlteracao is the row's
			// primary key column.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO",
				Source = "IdAtendimentoPgtoAlteracao",
				Target = "ID_ATENDIMENTO_PGTO_ALTERACAO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO_ALTERACAO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO_ALTERACAO"
			});
			// LxIdTipoPgtoAtual and LxIdTipoPgto both target a column named LX_ID_TIPO_PGTO in
			// LJV_TIPO_PGTO. Their EdmKey and RelationPropertyName (LJV_TIPO_PGTO here,
			// LJV_TIPO_PGTO_NOVO next) keep the current and new types apart, so they must not be
			// swapped.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO",
				Source = "LxIdTipoPgtoAtual",
				Target = "LX_ID_TIPO_PGTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO",
				RelationPropertyName = "LJV_TIPO_PGTO"
			});
			// Map for the new type id. This is where the type picked through LookUpLjvTipoPgtoNovo
			// in LxIdTipoPgto becomes the LJV_TIPO_PGTO_NOVO foreign key.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO",
				Source = "LxIdTipoPgto",
				Target = "LX_ID_TIPO_PGTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO",
				RelationPropertyName = "LJV_TIPO_PGTO_NOVO"
			});
			// Foreign key to the parent payment, on the same column that LoadParent filters on and
			// the LjvAtendimentoPgto association joins on.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO",
				Source = "IdAtendimentoPgto",
				Target = "ID_ATENDIMENTO_PGTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_ATENDIMENTO_PGTO",
				RelationPropertyName = "LJV_ATENDIMENTO_PGTO"
			});
			// Returns the list from the base call, now holding the extended entry.
			return metadata;
		}

		// Checks and completes the row before an insert or update. It requires a new payment type,
		// stamps the current user, applies required-field checks chosen by LxIdTipoPgto, defaults
		// a missing installment count to 0, and finally requires a reason. Each failure throws a
		// plain Exception whose message names the missing field, so the save stops at the first
		// problem found.
		public void OnSavingChanges(ConferenciaAjusteTipoPagtoDomainService context, ChangeOperation changeOperation)
		{
			// Only Insert and Update are checked. For any other ChangeOperation, such as Delete,
			// the method returns without doing anything.
			if (changeOperation == ChangeOperation.Update || changeOperation == ChangeOperation.Insert)
			{
				// Checked first, so a row without a new type fails before the user is stamped or
				// any type-specific rule runs.
				if (String.IsNullOrEmpty(this.DescTipoPgto))
				{
					throw new Exception(". O Novo tipo de pagamento é obrigatório.");
				}
				// Reads the authenticated user name from the helper and writes it through the
				// setter, so validation and change events run. This happens before the remaining
				// checks, so a later exception still leaves the name on the in-memory entity.
				String userName = Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName();
				this.UsuarioAlteracao = userName;
				// Card branch: when the new type is 1 or 4, the brand, acquirer, installments and
				// approval number must be set. LxIdTipoPgto is nullable, so a null type compares
				// false and skips the branch. Example: LxIdTipoPgto = 4 with ParcelasCartao null
				// throws the installment message.
				if (this.LxIdTipoPgto == 1 || this.LxIdTipoPgto == 4)
				{
					String erroBase = String.Format("Para cartões POS: ", this.NumeroTitulo);
					// These four tests check only for null and run in this order, so the first
					// missing field decides the message.
					if (this.IdCodTefBandeira == null)
						throw new Exception(erroBase + ". A Bandeira é obrigatória.");
					if (this.LxCodTefRede == null)
						throw new Exception(erroBase + ". O Adquirente é obrigatório.");
					// Any installment value, including 0, passes here; only type 71 pins it to 1.
					if (this.ParcelasCartao == null)
						throw new Exception(erroBase + ". A Qtde. de Parcelas do Cartão é obrigatória.");
					// The approval number is the last card check, so its error appears only once
					// the brand, acquirer and installments are present.
					if (this.NsuTef == null)
						throw new Exception(erroBase + ". O Nº de aprovação é obrigatório.");
				}
				// Digital payment branch for type 71: the brand and acquirer are checked with the
				// IsNullOrEmpty extension, and the installment count must be present and exactly
				// 1. Example: ParcelasCartao = 3 passes the null test and then throws the
				// must-equal-1 message.
				if (this.LxIdTipoPgto == 71)
				{
					String erroBase = String.Format("Para Pagamento Digital: ", this.NumeroTitulo);
					if (this.IdCodTefBandeira.IsNullOrEmpty())
						throw new Exception(erroBase + ". A Bandeira é obrigatória.");
					if (this.LxCodTefRede.IsNullOrEmpty())
						throw new Exception(erroBase + ". O Adquirente é obrigatório.");
					// The null test comes first so that the != 1 test below only sees a value. A
					// lifted null != 1 would also be true, but this order gives the more specific
					// message for a missing count.
					if (this.ParcelasCartao == null)
						throw new Exception(erroBase + ". A Qtde. de Parcelas para pagamento digital é obrigatória.");
					// Example: 1 passes, while 0 or 2 throws the message that the count must be 1.
					if (this.ParcelasCartao != 1)
						throw new Exception(erroBase + ". A Qtde. de Parcelas para pagamento digital tem que ser igual a 1.");
				}
				//Cheque
				if (this.LxIdTipoPgto == 2 || this.LxIdTipoPgto == 11)
				{
					// Cheque branch for types 2 and 11: the agency, bank, digit and account are
					// tested for null in that order. A cheque missing several fields reports only
					// the first of them.
					String erroBase = String.Format("Para cheques: ", this.NumeroTitulo);
					if (this.Agencia == null)
						throw new Exception(erroBase + ". A Agência é obrigatória.");
					if (this.Banco == null)
						throw new Exception(erroBase + ". O Banco é obrigatório.");
					if (this.ChequeDigito == null)
						throw new Exception(erroBase + ". O Dígito do cheque é obrigatório.");
					if (this.ContaCorrente == null)
						throw new Exception(erroBase + ". A Conta Corrente é obrigatória.");
				}
				//Se não informar parcela setar como zero
				if (this.ParcelasCartao == null)
				{
					// Runs after the type branches, so it only fills in the count for types that
					// did not already require it. Example: a cheque row (type 2) with no
					// installments leaves here with 0.
					this.ParcelasCartao = 0;
				}
				// The reason is checked last, after the user stamp and the installment default
				// have already been applied to the entity.
				if (String.IsNullOrEmpty(this.MotivoAlteracao))
				{
					throw new Exception("O Motivo da Alteração é obrigatório.");
				}
			}
		}

        #region Filtros

        // Narrows the query behind the LookUpLjvTipoPgtoNovo lookup, which supplies the new-type
        // fields DescTipoPgto and LxIdTipoPgto. The query arrives by ref and is replaced with a
        // filtered version, so the caller continues with the narrowed query.
        public static void OnLookingUpLookUpLjvTipoPgtoNovo(ref IQueryable<LookUpLjvTipoPgtoNovo> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			// Drops 17 listed LxIdTipoPgto values and every row whose Inativo is true. The Where
			// is composed onto the IQueryable and runs only when the caller enumerates it. None of
			// the ids that OnSavingChanges gives extra rules (1, 2, 4, 11, 71) is excluded, so
			// those types stay selectable.
			searchDefinition = searchDefinition.Where(f =>
				f.LxIdTipoPgto != 6 &&
				f.LxIdTipoPgto != 10 &&
				f.LxIdTipoPgto != 14 &&
				f.LxIdTipoPgto != 15 &&
				f.LxIdTipoPgto != 16 &&
				f.LxIdTipoPgto != 17 &&
				f.LxIdTipoPgto != 19 &&
				f.LxIdTipoPgto != 20 &&
				f.LxIdTipoPgto != 21 &&
				f.LxIdTipoPgto != 63 &&
				f.LxIdTipoPgto != 68 &&
				f.LxIdTipoPgto != 22 &&
				f.LxIdTipoPgto != 23 &&
				f.LxIdTipoPgto != 76 &&
				f.LxIdTipoPgto != 7 &&
				f.LxIdTipoPgto != 9 &&
				f.LxIdTipoPgto != 77 &&
				f.Inativo != true);
        }
		#endregion        
    }
}
