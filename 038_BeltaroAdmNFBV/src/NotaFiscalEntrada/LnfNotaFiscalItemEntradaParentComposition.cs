/*
 * Holds one LNF_NOTA_FISCAL_ITEM_ENTRADA item row as a data-bound entity. Along with the item's
 * own columns, it keeps a flat copy of columns from the related tables listed in the class
 * attribute, all as private backing fields. Three of those fields, CodClassifFiscal, CodItemFiscal
 * and CodOrigemMercadoria, are exposed here as properties. Their attributes drive serialization,
 * display, length checks and a lookup over PRD_ITEM_FISCAL. Each of the three setters runs the
 * same sequence: skip an unchanged value, validate the incoming value, raise the changing
 * notification, store, then raise the changed notification.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
        using System;
        using System.Linq;
        using System.ComponentModel;
        using System.ComponentModel.DataAnnotations;
        using System.Runtime.Serialization;
        using System.ServiceModel.DomainServices.Server;
        using System.Xml.Serialization;
        using Beltaro.Data;
        using Beltaro.Tools;
        using System.ComponentModel.DataAnnotations.Schema;


            // The contract name LnfNotaFiscalItemEntrada differs from the class name, so
            // serialized data carries that name. With IsReference false, DataContractSerializer
            // writes an object reached twice as two separate copies rather than one shared
            // reference. The FunctionalPoint string names LNF_NOTA_FISCAL_ITEM_ENTRADA as the
            // entity and LNF_NOTA_FISCAL_ENTRADA as its parent, and uses IdNotaFiscalItemEntrada
            // as the temporary key. It also lists the joined tables whose columns the flat fields
            // below mirror.
            [Serializable]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntrada")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemEntrada];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_ENTRADA:IdNotaFiscalItemEntrada|PRD_ITEM_FISCAL:IdItemFiscal|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|:IdCest];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];EntityRelations[LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    
    public partial class LnfNotaFiscalItemEntradaParentComposition : Entity
    {
				// Reference and nullable fields start as null. Non-nullable ones, such as
				// _QtdeItem, _ValorUnitarioItem, _IndicaTotalNf or _IdDocumentoTipo, start at 0 or
				// false, so an unset value there cannot be told apart from a real zero or false.
				private string _CodClassifFiscal;
        private string _CodItemFiscal;
        private string _CodOrigemMercadoria;
        private string _DescClassifFiscal;
        // This field, not _DescFinalidade, is the target of the lookup column DescFinalidade, per
        // the pair DescFinalidade=DescFinalidadeItem in the lookup mapping.
        private string _DescFinalidadeItem;
        private string _DescItemFiscal;
        private string _DescOperacaoFinalidade;
        private string _DescOrigemMercadoria;
        private string _Gtin;
        // A short? id holds at most 32767; it is the target of the lookup column IdClassifFiscal.
        private short? _IdClassifFiscal;
        // Receives the lookup column IdFinalidade through the pair IdFinalidade=IdFinalidadeItem,
        // so it stays separate from _IdFinalidade further down.
        private short? _IdFinalidadeItem;
        // Nullable, so an item can exist before an item fiscal is picked. Its value matches the
        // IdItemFiscal key that the lookup mapping is driven by.
        private int? _IdItemFiscal;
        // The parent row id is a non-nullable long, so an item not yet tied to a parent reads as 0
        // rather than null.
        private long _IdNotaFiscalEntrada;
        // The class attribute names IdNotaFiscalItemEntrada as the temporary key, so this field
        // identifies the row before and after it is stored.
        private long _IdNotaFiscalItemEntrada;
        private int? _IdOperacaoFinalidade;
        // A byte? holds only 0 to 255; it is filled from the lookup column IdOrigemMercadoria.
        private byte? _IdOrigemMercadoria;
        private short? _IdUnidadeMedida;
        private bool _IndicaTotalNf;
        private string _NomeUnidade;
        private string _NumeroPedido;
        private string _NumeroPedidoItem;
        private string _ObsNotaFiscalItem;
        private decimal? _PesoBruto;
        private decimal? _PesoLiquido;
        // Quantity is a non-nullable decimal, so a missing quantity shows up as 0m, not null.
        private decimal _QtdeItem;
        private decimal? _ValorAcrescimoItem;
        private decimal? _ValorDescontoItem;
        private decimal? _ValorDespesa;
        private decimal? _ValorFrete;
        private decimal? _ValorImpostoAgregado;
        private decimal? _ValorImpostoApuracao;
        private decimal? _ValorItem;
        private decimal? _ValorSeguro;
        // The unit value is non-nullable, unlike _ValorItem, which may be null.
        private decimal _ValorUnitarioItem;
        private string _CfopSaidaRecebimento;
        private string _CodCfop;
        private short? _IdCfop;
        private bool _Selecionado;
        private bool _IndicaConsumoFinal;
        private decimal _ValorItemOriginal;
        private int? _ItemSequencia;
        private int? _ExIdItemFiscal;
        // The Entities list in the class attribute gives IdCest with an empty table part
        // (":IdCest"), unlike the other three keys, which each name a table.
        private int? _IdCest;
        private string _DescCest;
        private string _CodCest;
        private string _RefFornecedor;
        private string _DescRefFornecedor;
        private string _NumeroSerie;
        private bool _IndicaProdutivo;
        private bool _IndicaUnicoSKUProdutivo;
        private decimal? _ValorTotal;
        private decimal? _ValorAcrescimoNf;
        private decimal? _ValorDescontoNf;
        private string _CodigoBeneficioFiscalUf;
        private string _CnpjCpfDest;
        private string _CnpjCpfEmiss;
        private string _CnpjCpfTransp;
        private string _CnpjDestinatario;
        private string _CnpjEmissor;
        private string _CnpjFilial;
        private string _CodigoCondPagto;
        private string _CodigoFilial;
        private string _CodigoPfjDestinatario;
        private string _CodigoPfjEmiss;
        private string _CodigoPfjTransp;
        private string _CodigoTransportadora;
        private string _CodModeloFiscal;
        private string _CodSerie;
        private string _CodSkuAdd;
        private DateTime? _DataEmissao;
        private DateTime? _DataEntradaSaida;
        private DateTime? _DataFiscal;
        private DateTime? _DataHoraAutorizacaoNfe;
        private DateTime? _DataPrevEntrega;
        private string _DescCondicaoPgto;
        private string _DescDocumentoTipo;
        // Kept apart from _DescFinalidadeItem: the lookup mapping writes only into the
        // Item-suffixed field.
        private string _DescFinalidade;
        private string _DescModeloFiscal;
        private string _DescOperacao;
        private bool _FinanceiroGerado;
        private int? _IdCondicaoPagamento;
        private int? _IdDocSerie;
        // Non-nullable short, so it defaults to 0 when nothing has been set.
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private short? _IdFinalidade;
        private short? _IdIndicadorFiscalPfjDestinatario;
        private short? _IdIndicadorFiscalPfjEmissor;
        private short? _IdIndicadorFiscalPfjFilial;
        private int? _IdMatrizContabil;
        private int? _IdModeloFiscal;
        private int? _IdMunicipioDestinatario;
        private int? _IdMunicipioEmissor;
        private int? _IdMunicipioFilial;
        private long? _IdNotaFiscalEntradaCompl;
        private long? _IdNotaFiscalEntradaRateio;
        private short? _IdOperacao;
        private short? _IdPaisDestinatario;
        private short? _IdPaisEmissor;
        private short? _IdPaisFilial;
        private int? _IdPfjDest;
        private int? _IdPfjEmiss;
        private short? _IdRegimeTributarioDestinatario;
        private short? _IdRegimeTributarioEmissor;
        private short? _IdRegimeTributarioFilial;
        private int? _IdTransportadora;
        private short? _IdUfDestinatario;
        private short? _IdUfEmissor;
        private short? _IdUfFilial;
        private bool? _IndicaComplementar;
        private bool? _IndicaFinanceiro;
        private bool? _IndicaItemFiscal;
        private bool _IndicaNfIntegrada;
        private bool _IndicaNfPropria;
        private bool _IndicaProcessaNota;
        private bool? _IndicaProduto;
        private string _InscrEstadualTransp;
        private string _LogradouroTransp;
        private short? _LxFinalidadeEmissaoNf;
        private short? _LxIndicadorFormaPgto;
        private short _LxIndicadorPresenca;
        // A byte field holds 0 to 255 and cannot be null, so its default is 0.
        private byte _LxModalidadeFrete;
        private short? _LxOrigemNf;
        private short? _LxStatusNfe;
        private byte? _LxStatusRecebimento;
        private string _MensagemErro;
        private string _MunicipioTransp;
        private string _NaturezaOperacao;
        private string _NfDanfeChave;
        private long? _NfNumero;
        private string _NfSerie;
        private string _NomeFantasiaApelidoDest;
        private string _NomeFantasiaApelidoEmiss;
        private string _NomeFantasiaApelidoTransp;
        private string _NomeFantasiaFilial;
        private string _NomeFilial;
        private int? _NrAvisoRecebto;
        private string _NumeroTransp;
        private string _ObsNotaFiscal;
        private string _ObsNotaFiscalFisco;
        private string _ObsNotaFiscalFiscoSistema;
        private string _ObsSistema;
        private string _RazaoSocialNomeCompletoDest;
        private string _RazaoSocialNomeCompletoEmiss;
        private string _RazaoSocialNomeCompletoFilial;
        private string _RazaoSocialNomeCompletoTransp;
        private string _SiglaDocumentoTipo;
        private string _UfEmiss;
        private string _UfTransp;
        private decimal? _ValorTotalNf;
        private decimal _ValorTotalProduto;
        private short? _LxTipoNotaCredito;
        // These eight string fields pair by name with the eight Lx fields above. Each stays null
        // until assigned, independent of its Lx counterpart.
        private string _lxFinalidadeEmissaoNfName;
        private string _lxIndicadorFormaPgtoName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxOrigemNfName;
        private string _lxStatusNfeName;
        private string _lxStatusRecebimentoName;
        private string _lxTipoNotaCreditoName;
		
		// EmitDefaultValue true makes DataContractSerializer write this member even when it is
		// null. XmlAttribute makes XmlSerializer write it as an attribute instead of a child
		// element. The lookup opens LookUpPrdItemFiscal over PRD_ITEM_FISCAL. For a pick keyed on
		// IdItemFiscal, CodItemFiscal, DescItemFiscal or Gtin, the mapping lists pairs with the
		// lookup column on the left and this entity's field on the right. FilterDataKey points at
		// COD_CLASSIF_FISCAL of the joined LCF_CLASSIF_FISCAL table.
		[DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Código NCM", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Código NCM)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodClassifFiscal#false##200##Código Classificação Fiscal#3#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]

		public string CodClassifFiscal
		{
			// The getter returns the stored field as is, so a read reflects the last value that
			// passed through the setter or was written to the field directly.
			get
			{
				return _CodClassifFiscal;
			}
			// The setter is the only path in this property that changes the value, and it wraps
			// the store in validation and two notifications.
			set
			{
				// String != compares content, not identity. Assigning "0101" when "0101" is stored
				// skips validation and raises no events. Null and "" differ, so replacing null
				// with "" runs the full sequence.
				if (_CodClassifFiscal != value)
				{
					// Validation runs against the incoming value through the entity's data
					// annotations. One of these is BeltaroStringLength(20), so a code longer than
					// 20 characters is rejected here and never stored.
					ValidateProperty("CodClassifFiscal", value);
					// Changing is raised after validation and before the store, so listeners still
					// read the old value at this point.
					RaiseDataMemberChanging("CodClassifFiscal");
					// The field changes only between the two notifications, which keeps the
					// changing/changed pair around exactly one write.
					_CodClassifFiscal = value;
					// Changed is raised after the store, so a handler that reads CodClassifFiscal
					// sees the new value.
					RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}
		
		// Length limit 60 and display Order 2. It uses the same LookUpPrdItemFiscal lookup and
		// mapping as CodClassifFiscal. FilterDataKey points at COD_ITEM_FISCAL on the item table
		// itself, not at a joined table as the other two properties do.
		[DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Código do Item Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Código do Item Fiscal)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodItemFiscal#false##600##Código do Item Fiscal#1#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]

		public string CodItemFiscal
		{
			// Plain read of the backing field; nothing is computed or fetched.
			get
			{
				return _CodItemFiscal;
			}
			// Same sequence as CodClassifFiscal: compare, validate, notify changing, store, notify
			// changed.
			set
			{
				// An equal string is a no-op. Assigning "A001" over "A001" raises nothing;
				// assigning null over "A001" runs the full sequence.
				if (_CodItemFiscal != value)
				{
					// Validation sees the incoming value while the field still holds the old one,
					// so the 60-character limit is checked against the new string.
					ValidateProperty("CodItemFiscal", value);
					// Raised only once validation has been called and before the store, so
					// listeners can still read the previous code.
					RaiseDataMemberChanging("CodItemFiscal");
					// Written between the two notifications, so each observer sees the old value
					// during changing and the new one during changed.
					_CodItemFiscal = value;
					// Raised after the store; handlers that read CodItemFiscal get the value just
					// assigned.
					RaiseDataMemberChanged("CodItemFiscal");
				}
			}
		}
		
		// Length limit 5. FilterDataKey points at COD_ORIGEM_MERCADORIA of the joined
		// LCF_ORIGEM_MERCADORIA table. It shares the item fiscal lookup, whose mapping fills this
		// field from the lookup column CodOrigemMercadoria.
		[DataMember(Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cód. Origem Mercadoria", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Cód. Origem Mercadoria)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodOrigemMercadoria#false##50##Código da Origem Mercadoria#5#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]

		public string CodOrigemMercadoria
		{
			// Returns the backing field directly, with no fallback for null.
			get
			{
				return _CodOrigemMercadoria;
			}
			// Follows the same order as the other two setters, so any change to the sequence
			// should be kept in step across all three.
			set
			{
				// Content comparison: assigning the code already stored skips validation and
				// events; null versus "" still counts as a change.
				if (_CodOrigemMercadoria != value)
				{
					// The field still holds the old code when validation runs, so the 5-character
					// limit is checked against the new string.
					ValidateProperty("CodOrigemMercadoria", value);
					// Listeners notified here can still read the old code before the store below.
					RaiseDataMemberChanging("CodOrigemMercadoria");
					_CodOrigemMercadoria = value;
					// Raised after the store, so a handler reading CodOrigemMercadoria sees the
					// new code.
					RaiseDataMemberChanged("CodOrigemMercadoria");
				}
			}
		}
	}
}
