/*
 * Defines one payment entry attached to a StkRomaneio, exposing each column of
 * STK_ROMANEIO_NF_PAGAMENTO as a property with a change-guarded setter. LoadParent uses
 * IdStkRomaneio to fetch the parent through the domain service and store it in the StkRomaneio
 * navigation property. CreateMetaDataMaps registers how every scalar property maps to its column,
 * with IdStkRomaneio as the only foreign key and IdStkRomaneioNfPagamento as the only key. The
 * three coded Int16? properties each have a companion Name property that turns the stored code
 * into display text by looking it up in its domain's value dictionary.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV.Domains;
using IncludeAttribute = System.ServiceModel.DomainServices.Server.IncludeAttribute;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	// The class attributes publish it as a view with the single primary key
	// ID_STK_ROMANEIO_NF_PAGAMENTO and IsUpdatable=false. SubQueryInfo reads it as a child list of
	// its parent alias, and EdmParentEntityName names STK_ROMANEIO as that parent.
	[Serializable]
	[DataContract(IsReference = false, Name = "StkRomaneioNfPagamento")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Pagamentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_NF_PAGAMENTO_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_NF_PAGAMENTO];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys="STK_ROMANEIO_NF_PAGAMENTO.ID_STK_ROMANEIO_NF_PAGAMENTO", IsUpdatable=false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	public class StkRomaneioNfPagamento: Entity
	{
		#region Attributes

		// These are the backing fields for the mapped properties. They are read and written only
		// through the property accessors below, so every change goes through the
		// validate-and-notify sequence.
		private string _CnpjCredenciadoraCartao;
		private string _DescMeioPagamento;
		// This field is non-nullable to match IsNull[false] on the column. A fresh instance holds
		// 0 until a parent id is assigned.
		private long _IdStkRomaneio;
		// This field is the row key, declared int to match the column precision of 10 digits.
		private int _IdStkRomaneioNfPagamento;
		// The three nullable Int16 fields hold domain codes. Null means no code is set, and the
		// matching Name property then returns an empty string.
		private Int16? _LxBandeiraOperadoraCartao;
		private Int16? _LxFormaPagamentoNfe;
		private Int16? _LxTipoIntegracaoPagamentoCartao;
		private string _NumeroAutorizacaoCartao;
		// The two nullable decimal fields hold the monetary amounts, with column precision 15:2.
		private Decimal? _ValorPagamento;
		private Decimal? _ValorTroco;

		#endregion

		#region Parent Load

		// LoadParent needs IdStkRomaneio to be set first, because the value is read at call time
		// and becomes the search value. For example, with IdStkRomaneio = 42 the request asks for
		// the StkRomaneio whose IdStkRomaneio == 42. If nothing matches, StkRomaneio becomes null.
		public void LoadParent(RomaneioNfSaidaDomainService context)
		{
			
				// The service takes a list of searches. Only one search is built here, for the
				// parent entity.
				List<EntitySearch> searchs = new List<EntitySearch>();
				EntitySearch gettingSearch;
				
					// The three expressions must be added in this order, as name, then operator,
					// then value, to form the predicate "IdStkRomaneio == value" on the
					// StkRomaneio entity.
					gettingSearch = new EntitySearch("StkRomaneio");
					gettingSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdStkRomaneio"));
					gettingSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, @"=="));
					// IdStkRomaneio is a long, so it is passed boxed as the comparison value.
					gettingSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdStkRomaneio));
					searchs.Add(gettingSearch);
				// The service method takes the filter as a string, so the search list is
				// serialized before the call.
				string parameter= SerializationManager<List<EntitySearch>>.ObjectToString(searchs);
				// FirstOrDefault keeps at most one parent and yields null when the query returns
				// no rows. The assignment goes through the StkRomaneio setter, which raises
				// PropertyChanged only if the reference differs.
				this.StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(parameter, string.Empty)
										.Select(x => x)
										.FirstOrDefault();

			
		}
		


		#endregion

		#region Flat

		// Flattening produces just this instance, because the entity has no child collections. A
		// caller iterating the result always gets exactly one element unless an override adds
		// more.
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> flatEntities = new List<Object>() { this };

	
			return flatEntities;
		}

		#endregion

		#region Details

		// There are no detail collections to reset, so the body is empty. Overrides may add their
		// own reset logic.
		public virtual void ResetDetails()
		{

		}

		#endregion

		#region Mapped Attributes

		// Limited to 14 characters by BeltaroStringLength and by the column precision. Null is
		// allowed.
		[DataMember(Name = "CnpjCredenciadoraCartao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroStringLength(14)]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name = "Cnpj da Instituição de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO")]
		public string CnpjCredenciadoraCartao
		{
			// Every scalar setter below follows the same sequence. It compares with the stored
			// value, validates, raises the changing notification, assigns, and raises the changed
			// notification.
			get { return _CnpjCredenciadoraCartao; }
			set
			{
				// String != compares by value, so assigning an equal string, or null over null,
				// does nothing. Assigning an empty string over null counts as a change and runs
				// the full sequence.
				if (_CnpjCredenciadoraCartao != value)
				{
					// Validation runs before the changing notification and the assignment. If
					// ValidateProperty throws, no notification is raised and the field keeps its
					// old value.
					ValidateProperty("CnpjCredenciadoraCartao", value);
					RaiseDataMemberChanging("CnpjCredenciadoraCartao");
					_CnpjCredenciadoraCartao = value;
					RaiseDataMemberChanged("CnpjCredenciadoraCartao");
				}
			}
		}

		// This description is optional free text, limited to 60 characters by both
		// BeltaroStringLength and the column precision.
		[DataMember(Name = "DescMeioPagamento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name = "Descrição do Meio de Pagamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.DESC_MEIO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.DESC_MEIO_PAGAMENTO")]
		public string DescMeioPagamento
		{
			get { return _DescMeioPagamento; }
			set
			{
				if (_DescMeioPagamento != value)
				{
					ValidateProperty("DescMeioPagamento", value);
					RaiseDataMemberChanging("DescMeioPagamento");
					_DescMeioPagamento = value;
					RaiseDataMemberChanged("DescMeioPagamento");
				}
			}
		}

		// IdStkRomaneio is the required link to the parent row. It is the same key named on both
		// sides of the association on StkRomaneio, and LoadParent filters on it.
		[DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.ID_STK_ROMANEIO")]
		public long IdStkRomaneio
		{
			get { return _IdStkRomaneio; }
			set
			{
				if (_IdStkRomaneio != value)
				{
					// Changing this id does not touch _StkRomaneio. After an edit, the navigation
					// property keeps the old parent until LoadParent is called again.
					ValidateProperty("IdStkRomaneio", value);
					RaiseDataMemberChanging("IdStkRomaneio");
					_IdStkRomaneio = value;
					RaiseDataMemberChanged("IdStkRomaneio");
				}
			}
		}

		// This is the row key, marked with KeyAttribute. Its metadata flags it as an automatic
		// sequence, so new rows may carry 0 until a value is assigned.
		[DataMember(IsRequired = true, Name = "IdStkRomaneioNfPagamento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[KeyAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Stk Romaneio Nf Pagamento", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.ID_STK_ROMANEIO_NF_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.ID_STK_ROMANEIO_NF_PAGAMENTO")]
		public int IdStkRomaneioNfPagamento
		{
			get { return _IdStkRomaneioNfPagamento; }
			set
			{
				if (_IdStkRomaneioNfPagamento != value)
				{
					ValidateProperty("IdStkRomaneioNfPagamento", value);
					RaiseDataMemberChanging("IdStkRomaneioNfPagamento");
					_IdStkRomaneioNfPagamento = value;
					RaiseDataMemberChanged("IdStkRomaneioNfPagamento");
				}
			}
		}

		// The card brand is stored as a code from the LX_BANDEIRA_OPERADORA_CARTAO domain.
		// LxBandeiraOperadoraCartaoName turns it into text.
		[DataMember(Name = "LxBandeiraOperadoraCartao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name = "Bandeira da Operadora de Cartão", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_BANDEIRA_OPERADORA_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO")]
		public Int16? LxBandeiraOperadoraCartao
		{
			get { return _LxBandeiraOperadoraCartao; }
			set
			{
				// Nullable comparison is lifted. A null-to-3 change counts as a change, while null
				// to null and 3 to 3 do not.
				if (_LxBandeiraOperadoraCartao != value)
				{
					ValidateProperty("LxBandeiraOperadoraCartao", value);
					RaiseDataMemberChanging("LxBandeiraOperadoraCartao");
					_LxBandeiraOperadoraCartao = value;
					RaiseDataMemberChanged("LxBandeiraOperadoraCartao");
				}
			}
		}

		// The payment form is stored as a code from the LX_FORMA_PAGAMENTO_NFE domain, and
		// LxFormaPagamentoNfeName provides its label. The UI shows it as a ComboBox.
		[DataMember(Name = "LxFormaPagamentoNfe", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name = "Meio de Pagamento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_FORMA_PAGAMENTO_NFE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE")]
		public Int16? LxFormaPagamentoNfe
		{
			get { return _LxFormaPagamentoNfe; }
			set
			{
				if (_LxFormaPagamentoNfe != value)
				{
					ValidateProperty("LxFormaPagamentoNfe", value);
					RaiseDataMemberChanging("LxFormaPagamentoNfe");
					_LxFormaPagamentoNfe = value;
					RaiseDataMemberChanged("LxFormaPagamentoNfe");
				}
			}
		}

		// The integration type is stored as a code from the LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO
		// domain. Its label comes from LxTipoIntegracaoPagamentoCartaoName.
		[DataMember(Name = "LxTipoIntegracaoPagamentoCartao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name = "Tipo de Integração para Pagamento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO")]
		public Int16? LxTipoIntegracaoPagamentoCartao
		{
			get { return _LxTipoIntegracaoPagamentoCartao; }
			set
			{
				if (_LxTipoIntegracaoPagamentoCartao != value)
				{
					ValidateProperty("LxTipoIntegracaoPagamentoCartao", value);
					RaiseDataMemberChanging("LxTipoIntegracaoPagamentoCartao");
					_LxTipoIntegracaoPagamentoCartao = value;
					RaiseDataMemberChanged("LxTipoIntegracaoPagamentoCartao");
				}
			}
		}

		// The card authorization number is optional text, limited to 20 characters.
		[DataMember(Name = "NumeroAutorizacaoCartao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroStringLength(20)]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name = "Número de Autorização da Operação com Cartão", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO")]
		public string NumeroAutorizacaoCartao
		{
			get { return _NumeroAutorizacaoCartao; }
			set
			{
				if (_NumeroAutorizacaoCartao != value)
				{
					ValidateProperty("NumeroAutorizacaoCartao", value);
					RaiseDataMemberChanging("NumeroAutorizacaoCartao");
					_NumeroAutorizacaoCartao = value;
					RaiseDataMemberChanged("NumeroAutorizacaoCartao");
				}
			}
		}

		// The payment amount is displayed with the N2 format, so 1234.5 shows with two decimals.
		// It is stored with precision 15:2.
		[DataMember(Name = "ValorPagamento", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name = "Valor Pagamento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.VALOR_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.VALOR_PAGAMENTO")]
		public Decimal? ValorPagamento
		{
			get { return _ValorPagamento; }
			set
			{
				// Decimal equality ignores scale. Assigning 10.00 after 10.0 counts as no change,
				// so no validation or notification runs.
				if (_ValorPagamento != value)
				{
					ValidateProperty("ValorPagamento", value);
					RaiseDataMemberChanging("ValorPagamento");
					_ValorPagamento = value;
					RaiseDataMemberChanged("ValorPagamento");
				}
			}
		}

		// The change amount follows the same rules as ValorPagamento, with N2 display and 15:2
		// precision. Null means no value has been recorded.
		[DataMember(Name = "ValorTroco", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true, AllowInitialValue=true)]
		[DisplayAttribute(Name = "Valor do Troco", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.VALOR_TROCO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.VALOR_TROCO")]
		public Decimal? ValorTroco
		{
			get { return _ValorTroco; }
			set
			{
				if (_ValorTroco != value)
				{
					ValidateProperty("ValorTroco", value);
					RaiseDataMemberChanging("ValorTroco");
					_ValorTroco = value;
					RaiseDataMemberChanged("ValorTroco");
				}
			}
		}

		#endregion
		#region Extended Properties

		// This field holds the loaded parent row. It stays null until LoadParent runs or a caller
		// assigns it.
		private StkRomaneio _StkRomaneio;

		// The navigation property is a DataContract member marked Include, but XmlIgnore and
		// SoapIgnore leave it out of XML and SOAP serialization. The association links
		// IdStkRomaneio on this entity to IdStkRomaneio on the parent.
		[DataMember(Name="StkRomaneio", EmitDefaultValue = true)]
		[Include()]
		[XmlAttribute()]
		[DisplayAttribute(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[AssociationAttribute("FK_StkRomaneio_StkRomaneioNfPagamento", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
		public StkRomaneio StkRomaneio
		{
			get { return _StkRomaneio; }
			set
			{
				// Unlike the scalar setters, this one skips ValidateProperty and the
				// changing/changed pair and raises only PropertyChanged. It also leaves
				// IdStkRomaneio as it was.
				if (_StkRomaneio != value)
				{
					_StkRomaneio = value;
					RaisePropertyChanged("StkRomaneio");
				}
			}
		}

		#endregion

		#region Meta data maps

		
		// The method starts from the base class's list and finds or creates the entry for
		// BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO. It then appends one map per scalar
		// property, ten in all. The Name properties and StkRomaneio get no map, so they are never
		// written to columns.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metaDatas = base.CreateMetaDataMaps();
			
			// Information for the current entity class
			EdmEntityMetaData entityNoSqlMetaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO").FirstOrDefault();
			if(entityNoSqlMetaData==null) // One bean can have more that one bussines entity
			{	
				// A new entry is created with CheckExistence off and bound to the BM entity type
				// of the same table. The PropertiesMap calls below then fill it.
				entityNoSqlMetaData = new EdmEntityMetaData();
				entityNoSqlMetaData.CheckExistence = false;
				entityNoSqlMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_NF_PAGAMENTO);
				entityNoSqlMetaData.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO";
				metaDatas.Add(entityNoSqlMetaData);
			}

			#region Property Attribute Map
			
			// Properties Map
			entityNoSqlMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.VALOR_TROCO", Source = "ValorTroco", Target = "VALOR_TROCO" , NoUpdatable=false, IsKey=false,     IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO", RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"});
			// In each map, Source is the property name and Target is the column name. EdmKey
			// repeats the key used in the property's BeltaroPublicationField attribute, so the two
			// must stay in sync when a column is renamed.
			entityNoSqlMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.VALOR_PAGAMENTO", Source = "ValorPagamento", Target = "VALOR_PAGAMENTO" , NoUpdatable=false, IsKey=false,     IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO", RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"});
			entityNoSqlMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.DESC_MEIO_PAGAMENTO", Source = "DescMeioPagamento", Target = "DESC_MEIO_PAGAMENTO" , NoUpdatable=false, IsKey=false,     IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO", RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"});
			entityNoSqlMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE", Source = "LxFormaPagamentoNfe", Target = "LX_FORMA_PAGAMENTO_NFE" , NoUpdatable=false, IsKey=false,     IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO", RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"});
			entityNoSqlMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO", Source = "CnpjCredenciadoraCartao", Target = "CNPJ_CREDENCIADORA_CARTAO" , NoUpdatable=false, IsKey=false,     IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO", RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"});
			entityNoSqlMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO", Source = "NumeroAutorizacaoCartao", Target = "NUMERO_AUTORIZACAO_CARTAO" , NoUpdatable=false, IsKey=false,     IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO", RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"});
			// This is the only map with IsFK=true. Its entity set and relation name point to
			// STK_ROMANEIO rather than to this table, which is what ties the column to the parent.
			entityNoSqlMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "" , NoUpdatable=false, IsKey=false,     IsFK=true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO"});
			// This is the only map with IsKey=true, which matches the KeyAttribute on
			// IdStkRomaneioNfPagamento.
			entityNoSqlMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.ID_STK_ROMANEIO_NF_PAGAMENTO", Source = "IdStkRomaneioNfPagamento", Target = "ID_STK_ROMANEIO_NF_PAGAMENTO", TargetKeyName = "" , NoUpdatable=false, IsKey=true,     IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO", RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"});
			entityNoSqlMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO", Source = "LxBandeiraOperadoraCartao", Target = "LX_BANDEIRA_OPERADORA_CARTAO" , NoUpdatable=false, IsKey=false,     IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO", RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"});
			entityNoSqlMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", Source = "LxTipoIntegracaoPagamentoCartao", Target = "LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO" , NoUpdatable=false, IsKey=false,     IsFK=false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO", RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"});
			#endregion

			// The same list the base returned is returned here, with this class's entry added or
			// extended in place.
			return metaDatas;
		}

		#endregion

		#region Domains
		#region LxBandeiraOperadoraCartao
		
		// The domain dictionary maps code strings to display text. LxBandeiraOperadoraCartaoName
		// looks codes up in it.
		public Dictionary<String, String> GetLxBandeiraOperadoraCartaoValues()
		{
			return LX_BANDEIRA_OPERADORA_CARTAO.GetValues();
		}
		
		private string _lxBandeiraOperadoraCartaoName;
		[DataMember(IsRequired = false, Name = "LxBandeiraOperadoraCartaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(false)]
		[DisplayAttribute(Name = "Bandeira da Operadora de Cartão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "")]
		public string LxBandeiraOperadoraCartaoName
		{
			// The getter recomputes the label on every read. A code with no value, as judged by
			// IsNull, yields an empty string. Otherwise the code's string form is used as the key,
			// so code 3 looks up "3", and a key not in the dictionary also yields an empty string.
			get
			{
				if (LxBandeiraOperadoraCartao.IsNull())
				{
					_lxBandeiraOperadoraCartaoName = string.Empty;
				}
				else
				{
					string nameValue = LxBandeiraOperadoraCartao.ToString();
					Dictionary<string, string> Values = GetLxBandeiraOperadoraCartaoValues();
					string valueToCompare = Values.ContainsKey(nameValue) ? Values[nameValue] : string.Empty;
					// The result is written back into the field before returning. Text stored
					// through the setter is therefore replaced on the next read, and the returned
					// label always follows the current code.
					if (valueToCompare!=_lxBandeiraOperadoraCartaoName)_lxBandeiraOperadoraCartaoName = valueToCompare;
				}
				return _lxBandeiraOperadoraCartaoName;
			}
			set
			{
				// The setter only fills the field. The next get recomputes it from
				// LxBandeiraOperadoraCartao.
				_lxBandeiraOperadoraCartaoName = value;
			}
		}
		
		#endregion
		#region LxFormaPagamentoNfe
		
		// This method returns the LX_FORMA_PAGAMENTO_NFE pairs of code string and label that
		// LxFormaPagamentoNfeName reads.
		public Dictionary<String, String> GetLxFormaPagamentoNfeValues()
		{
			return LX_FORMA_PAGAMENTO_NFE.GetValues();
		}
		
		private string _lxFormaPagamentoNfeName;
		[DataMember(IsRequired = false, Name = "LxFormaPagamentoNfeName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(false)]
		[DisplayAttribute(Name = "Meio de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "")]
		public string LxFormaPagamentoNfeName
		{
			// A missing code gives an empty string. Otherwise LxFormaPagamentoNfe.ToString()
			// becomes the lookup key, for example 1 becomes "1", and an unknown code also gives an
			// empty string rather than an error.
			get
			{
				if (LxFormaPagamentoNfe.IsNull())
				{
					_lxFormaPagamentoNfeName = string.Empty;
				}
				else
				{
					string nameValue = LxFormaPagamentoNfe.ToString();
					Dictionary<string, string> Values = GetLxFormaPagamentoNfeValues();
					string valueToCompare = Values.ContainsKey(nameValue) ? Values[nameValue] : string.Empty;
					// The stored field is overwritten whenever it differs from the freshly
					// computed label, so an earlier assignment never survives a read.
					if (valueToCompare!=_lxFormaPagamentoNfeName)_lxFormaPagamentoNfeName = valueToCompare;
				}
				return _lxFormaPagamentoNfeName;
			}
			set
			{
				_lxFormaPagamentoNfeName = value;
			}
		}
		
		#endregion
		#region LxTipoIntegracaoPagamentoCartao
		
		// This method returns the LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO pairs of code string and
		// label that LxTipoIntegracaoPagamentoCartaoName reads.
		public Dictionary<String, String> GetLxTipoIntegracaoPagamentoCartaoValues()
		{
			return LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO.GetValues();
		}
		
		private string _lxTipoIntegracaoPagamentoCartaoName;
		[DataMember(IsRequired = false, Name = "LxTipoIntegracaoPagamentoCartaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(false)]
		[DisplayAttribute(Name = "Tipo de Integração para Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey = "")]
		public string LxTipoIntegracaoPagamentoCartaoName
		{
			// The same derivation applies here. A null code gives an empty string, a code present
			// in the dictionary gives its label, and a code absent from it gives an empty string.
			get
			{
				if (LxTipoIntegracaoPagamentoCartao.IsNull())
				{
					_lxTipoIntegracaoPagamentoCartaoName = string.Empty;
				}
				else
				{
					string nameValue = LxTipoIntegracaoPagamentoCartao.ToString();
					Dictionary<string, string> Values = GetLxTipoIntegracaoPagamentoCartaoValues();
					string valueToCompare = Values.ContainsKey(nameValue) ? Values[nameValue] : string.Empty;
					// The computed label replaces the field before it is returned. A value
					// assigned through the setter is kept only until the next read.
					if (valueToCompare!=_lxTipoIntegracaoPagamentoCartaoName)_lxTipoIntegracaoPagamentoCartaoName = valueToCompare;
				}
				return _lxTipoIntegracaoPagamentoCartaoName;
			}
			set
			{
				// Assigning here has no effect on LxTipoIntegracaoPagamentoCartao. The getter
				// recomputes the label from that code on the next read.
				_lxTipoIntegracaoPagamentoCartaoName = value;
			}
		}
		
		#endregion
		#endregion
	}
}
