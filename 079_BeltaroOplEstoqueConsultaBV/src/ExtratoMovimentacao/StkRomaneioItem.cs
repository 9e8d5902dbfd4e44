/*
 * Holds one read-only row of a stock movement statement: a packing-list item with its deposit,
 * cost, fiscal document and balance values. The class attribute declares it a non-updatable
 * publication view keyed by EntityUniqueKey. Each property shown stores its value in a private
 * field. When a new value differs from the stored one, the setter validates it and raises changing
 * and changed notifications around the assignment. LoadParent is the one method that reaches
 * outside the entity: it asks the given domain service for the StkSaldoSku row matching this
 * item's deposit and SKU, and stores the first hit. The constructors seed defaults, and
 * ResetChangeState puts the change marker back to "N", the value the field starts with.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	/// <Summary>
	/// Entidade Romaneio item.
	/// </Summary>
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "StkRomaneioItem.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Extrato];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_PRODUTO.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_SALDO_SKU];IsIQueryable[true]")]
	[Serializable]
	[DataContract(IsReference = false, Name = "StkRomaneioItem")]
	public partial class StkRomaneioItem : Beltaro.Data.Entity
	{
		
		// Change marker for the entity. It starts at "N", and ResetChangeState writes the same "N"
		// back through the ChangeState property, so a new item and a reset item carry the same
		// marker.
		string _changeState = "N";
		/// <Summary>
		/// Inicializa uma nova instância da classe.
		/// </Summary>
		public StkRomaneioItem()
			: this(true)
		{
		}
		/// <Summary>
		/// Inicializa uma nova instância da classe.
		/// </Summary>
		/// <param name="setDefaults">Se for true seta os valores padrão das propriedades.</param>
		public StkRomaneioItem(bool setDefaults)
		{
			// The parameterless constructor always takes this branch because it chains with true.
			// When a caller passes false, no property is assigned during construction.
			if (setDefaults)
			{
			    // Assigned through the property setter, so this default goes through the same path
			    // as any later assignment.
			    this.IndicaCompoeCusto = false;
			    // PrecoUnitario starts as a nullable holding 0 rather than null. After default
			    // construction, code reading it sees HasValue true and a price of 0.
			    this.PrecoUnitario = new System.Nullable<decimal>(((decimal)(0)));
			}
		}
		// Fetches the StkSaldoSku row for this item, the entity named as EdmParentEntityName on
		// the class. It builds a two-clause search, serializes it to a string and hands it to the
		// domain service. The first match replaces StkSaldoSku, or null when nothing matches.
		// IdStkDeposito and IdSku must hold the intended values before the call, because their
		// current values are copied into the search. Example: deposit 3 and SKU 1207 give the
		// filter IdStkDeposito == 3 && IdSku == 1207 over StkSaldoSku rows.
		public void LoadParent(Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.ExtratoMovimentacaoDomainService context)
		{
		    // The service takes a serialized list of searches, so the single search built here is
		    // still wrapped in a list.
		    System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
		    // Names the entity the expressions apply to. The operand names that follow are
		    // therefore StkSaldoSku member names, read on the saldo rows, not on this item.
		    Beltaro.Tools.EntitySearch entitySearchAux = new Beltaro.Tools.EntitySearch("StkSaldoSku");
		
		    // Each clause is written as three expressions in the fixed order left operand,
		    // operator, right operand. Consecutive clauses are joined by a separate
		    // logical-operator expression.
		    entitySearchAux.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.LeftOperand, "IdStkDeposito"));
		    					entitySearchAux.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operation, "=="));
		    					// The right operand is the item's IdStkDeposito value, read once
		    					// while the search is being built.
		    					entitySearchAux.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.RightOperand, this.IdStkDeposito));
		    				// Joins the deposit clause to the SKU clause with "&&", so a saldo row
		    				// must match both. No logical operator follows the last clause.
		    				entitySearchAux.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.LogicalOperator, "&&"));
		    				
		    entitySearchAux.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.LeftOperand, "IdSku"));
		    					entitySearchAux.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operation, "=="));
		    					// The SKU value is read from this item in the same way as the
		    					// deposit value, at the moment the clause is built.
		    					entitySearchAux.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.RightOperand, this.IdSku));
		    		    // The search is added to the list only after both clauses are complete, so
		    		    // the serialized form holds the whole filter.
		    		    entitySearchList.Add(entitySearchAux);
		    // The list is turned into a string because the service method called next takes the
		    // search in serialized form, not as objects.
		    var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
		    // Select(r => r) passes rows through unchanged. FirstOrDefault keeps only the first
		    // row: if several saldo rows match the deposit and SKU, the rest are ignored, and if
		    // none match, StkSaldoSku is set to null.
		    this.StkSaldoSku = context.GetStkSaldoSkuByEntitySearchNoAssociations(serializedEntitySearch, string.Empty).Select(r => r).FirstOrDefault();}
		
		// Returns the entity flattened into a list of objects. For this type the list holds
		// exactly one element, the item itself; the StkSaldoSku row is not added. Because the
		// method is virtual, a derived type can return more entries.
		public virtual List<object> GetFlatEntities()
		{
		    List<object> flatEntitiesList = new List<object>();
		    flatEntitiesList.Add(this);
		    
		    return flatEntitiesList;
		}
		
		// Virtual hook with an empty body here, so calling it on this type changes nothing.
		public virtual void ResetDetails()
		{
		    
		}
		
		// Goes through the ChangeState property and matches the initial value of _changeState.
		// After this call, a used item carries the same marker as a newly built one.
		public virtual void ResetChangeState()
		{
		    this.ChangeState = "N";
		}
		// Backing field for CodDeposito. The data contract marks it required, its length is
		// limited to 6 characters, and its EdmKey points at the deposit's code column.
		private string _CodDeposito;
		/// <Summary>
		/// Código do depósito
		/// </Summary>
		[DataMember(IsRequired = true, Name = "CodDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
		public string CodDeposito
		{
			get
			{
				return this._CodDeposito;
			}
			set
			{
				// Strings are compared by value with !=, so assigning equal text skips validation
				// and both notifications. Only a real change runs the sequence validate, changing,
				// assign, changed.
				if ((this._CodDeposito != value))
				{
					// Validation sees the incoming value before the field changes. If it throws,
					// the field keeps its old value and neither notification is raised.
					this.ValidateProperty("CodDeposito", value);
					// Changing is raised while the field still holds the old value and Changed
					// after the assignment, so listeners can observe both the old and the new
					// value.
					this.RaiseDataMemberChanging("CodDeposito");
					this._CodDeposito = value;
					this.RaiseDataMemberChanged("CodDeposito");
				}
			}
		}
		private System.Nullable<int> _Coo;
		/// <Summary>
		/// Número do Coo.
		/// </Summary>
		[DataMember(Name = "Coo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "COO", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<int> Coo
		{
			get
			{
				return this._Coo;
			}
			set
			{
				// Uses the lifted comparison for Nullable<int>. Null against null counts as equal
				// and skips the update, while null against 0, or 0 against null, counts as a
				// change and runs validation and notifications.
				if ((this._Coo != value))
				{
					this.ValidateProperty("Coo", value);
					this.RaiseDataMemberChanging("Coo");
					this._Coo = value;
					this.RaiseDataMemberChanged("Coo");
				}
			}
		}
		// Declared with precision 15:6 and format N6, so six decimals are kept and shown.
		// CustoMedio and CustoUltimaEntrada use 15:2 and N2 instead.
		private System.Nullable<decimal> _CustoGerencial;
		/// <Summary>
		/// Preço de custo na unidade gerencial.
		/// </Summary>
		[DataMember(Name = "CustoGerencial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Custo Gerencial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:6];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL")]
		public System.Nullable<decimal> CustoGerencial
		{
			get
			{
				return this._CustoGerencial;
			}
			set
			{
				// The lifted != on nullable decimal compares numeric value. For example, 1.5 and
				// 1.50 are equal, so assigning 1.50 over 1.5 skips the update and raises no
				// notifications.
				if ((this._CustoGerencial != value))
				{
					this.ValidateProperty("CustoGerencial", value);
					this.RaiseDataMemberChanging("CustoGerencial");
					this._CustoGerencial = value;
					this.RaiseDataMemberChanged("CustoGerencial");
				}
			}
		}
		// Average unit cost, two decimals (15:2, N2). Its EdmKey reaches it through the item's
		// STK_CUSTO relation.
		private System.Nullable<decimal> _CustoMedio;
		/// <Summary>
		/// Custo do produto na data operação.
		/// </Summary>
		[DataMember(Name = "CustoMedio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Custo Médio Unitário", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
		public System.Nullable<decimal> CustoMedio
		{
			get
			{
				return this._CustoMedio;
			}
			set
			{
				if ((this._CustoMedio != value))
				{
					this.ValidateProperty("CustoMedio", value);
					this.RaiseDataMemberChanging("CustoMedio");
					this._CustoMedio = value;
					this.RaiseDataMemberChanged("CustoMedio");
				}
			}
		}
		// Cost of the last entry, also 15:2 with N2 format, read through the same STK_CUSTO
		// relation as the other cost fields.
		private System.Nullable<decimal> _CustoUltimaEntrada;
		/// <Summary>
		/// Preço de custo da última entrada.
		/// </Summary>
		[DataMember(Name = "CustoUltimaEntrada", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Custo da Última Entrada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA")]
		public System.Nullable<decimal> CustoUltimaEntrada
		{
			get
			{
				return this._CustoUltimaEntrada;
			}
			set
			{
				if ((this._CustoUltimaEntrada != value))
				{
					this.ValidateProperty("CustoUltimaEntrada", value);
					this.RaiseDataMemberChanging("CustoUltimaEntrada");
					this._CustoUltimaEntrada = value;
					this.RaiseDataMemberChanged("CustoUltimaEntrada");
				}
			}
		}
		// A non-nullable DateTime, so it holds DateTime.MinValue until assigned. It is required in
		// the contract and displayed with the dd/MM/yyyy HH:mm:ss format.
		private System.DateTime _DataStkMov;
		/// <Summary>
		/// Data/Hora da movimentação do romaneio.
		/// </Summary>
		[DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data/Hora de Movimentação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV")]
		public System.DateTime DataStkMov
		{
			get
			{
				return this._DataStkMov;
			}
			set
			{
				// DateTime equality compares ticks only. Two values with equal ticks but a
				// different Kind count as equal and do not trigger an update.
				if ((this._DataStkMov != value))
				{
					this.ValidateProperty("DataStkMov", value);
					this.RaiseDataMemberChanging("DataStkMov");
					this._DataStkMov = value;
					this.RaiseDataMemberChanged("DataStkMov");
				}
			}
		}
		// Required description limited to 60 characters. Its Display order is 8, and its EdmKey
		// points at the deposit's description column.
		private string _DescDeposito;
		/// <Summary>
		/// Descrição do depósito.
		/// </Summary>
		[DataMember(IsRequired = true, Name = "DescDeposito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
		public string DescDeposito
		{
			get
			{
				return this._DescDeposito;
			}
			set
			{
				if ((this._DescDeposito != value))
				{
					this.ValidateProperty("DescDeposito", value);
					this.RaiseDataMemberChanging("DescDeposito");
					this._DescDeposito = value;
					this.RaiseDataMemberChanged("DescDeposito");
				}
			}
		}
		// Reaches the operation/finality description through the romaneio, two relations away from
		// the item according to its EdmKey. It is required and limited to 60 characters.
		private string _DescOperacaoFinalidade;
		/// <Summary>
		/// Descrição da operação/finalidade.
		/// </Summary>
		[DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get
			{
				return this._DescOperacaoFinalidade;
			}
			set
			{
				if ((this._DescOperacaoFinalidade != value))
				{
					this.ValidateProperty("DescOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("DescOperacaoFinalidade");
					this._DescOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}
		private System.Nullable<long> _ExIdNotaFiscalEntrada;
		/// <Summary>
		/// Identificação do documento fiscal de entrada na exadata.
		/// </Summary>
		[DataMember(Name = "ExIdNotaFiscalEntrada", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Nota Fiscal Entrada", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
		public System.Nullable<long> ExIdNotaFiscalEntrada
		{
			get
			{
				return this._ExIdNotaFiscalEntrada;
			}
			set
			{
				if ((this._ExIdNotaFiscalEntrada != value))
				{
					this.ValidateProperty("ExIdNotaFiscalEntrada", value);
					this.RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
					this._ExIdNotaFiscalEntrada = value;
					this.RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
				}
			}
		}
		// Counterpart of ExIdNotaFiscalEntrada for the outgoing fiscal document. It follows the
		// same NF list path, and null and value changes are handled the same way.
		private System.Nullable<long> _ExIdNotaFiscalSaida;
		/// <Summary>
		/// Identificação do documento fiscal de saida na exadata.
		/// </Summary>
		[DataMember(Name = "ExIdNotaFiscalSaida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Nota Fiscal Saida", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
		public System.Nullable<long> ExIdNotaFiscalSaida
		{
			get
			{
				return this._ExIdNotaFiscalSaida;
			}
			set
			{
				if ((this._ExIdNotaFiscalSaida != value))
				{
					this.ValidateProperty("ExIdNotaFiscalSaida", value);
					this.RaiseDataMemberChanging("ExIdNotaFiscalSaida");
					this._ExIdNotaFiscalSaida = value;
					this.RaiseDataMemberChanged("ExIdNotaFiscalSaida");
				}
			}
		}
		// EdmKey and FilterDataKey are both empty and the field is excluded as a filter, so the
		// attributes tie it to no column path.
		private System.Nullable<long> _IdAtendimento;
		/// <Summary>
		/// Identificação do atendimento ao cliente.
		/// </Summary>
		[DataMember(Name = "IdAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Atendimento  ", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public System.Nullable<long> IdAtendimento
		{
			get
			{
				return this._IdAtendimento;
			}
			set
			{
				if ((this._IdAtendimento != value))
				{
					this.ValidateProperty("IdAtendimento", value);
					this.RaiseDataMemberChanging("IdAtendimento");
					this._IdAtendimento = value;
					this.RaiseDataMemberChanged("IdAtendimento");
				}
			}
		}
		private System.Nullable<int> _IdLoja;
		/// <Summary>
		/// Identificação da loja.
		/// </Summary>
		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		public System.Nullable<int> IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				if ((this._IdLoja != value))
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		private int _IdOperacaoFinalidade;
		
		// LoadParent reads IdSku as the SKU clause of its search. As a non-nullable int, this
		// field holds 0 until a value is assigned.
		private int _IdSku;
		
		// Nullable cost id, unlike the romaneio and item ids below, which are non-nullable longs
		// and hold 0 until assigned.
		private System.Nullable<long> _IdStkCusto;
		
		// Deposit id used by the first clause of the LoadParent search. It is a non-nullable int,
		// so it holds 0 until assigned.
		private int _IdStkDeposito;
		
		private long _IdStkRomaneio;
		
		private long _IdStkRomaneioItem;
		
		// The defaulting constructor path assigns false to this through IndicaCompoeCusto.
		private bool _IndicaCompoeCusto;
		
		private int _LxFatorStkMovQtde;
		
		private int _LxFatorStkMovValor;
		
		private int _LxStatusRomaneio;
		
		// A byte, so the values it can hold range from 0 to 255.
		private byte _LxTipoOperacao;
		
		private System.Nullable<long> _NfNumero;
		
		private string _NumeroAtendimento;
		
		private string _NumeroDocumento;
		
		private int _NumeroRomaneio;
		
		// The defaulting constructor path assigns 0 to this through PrecoUnitario. Otherwise it
		// can hold null.
		private System.Nullable<decimal> _PrecoUnitario;
		
		// The item quantity is a non-nullable decimal, while the item value below is nullable, so
		// only the value can be absent.
		private decimal _QtdeRomaneioItem;
		
		// The balance quantity is non-nullable, while the balance value below can be null.
		private decimal _SaldoQtde;
		
		private System.Nullable<decimal> _SaldoValor;
		
		private System.Nullable<decimal> _ValorRomaneioItem;
		
		// The class attribute names StkRomaneioItem.EntityUniqueKey as the primary key of this
		// view, and this Guid field carries that key's type.
		private System.Guid _entityUniqueKey;
		
		// Same type as the row LoadParent assigns to the StkSaldoSku property. That row is null
		// after LoadParent when no saldo row matches the deposit and SKU.
		private StkSaldoSku _StkSaldoSku;
		
		private string _lxFatorStkMovQtdeName;
		
		private string _lxFatorStkMovValorName;
		
		private string _lxStatusRomaneioName;
		
		private string _lxTipoOperacaoName;
	}
}
