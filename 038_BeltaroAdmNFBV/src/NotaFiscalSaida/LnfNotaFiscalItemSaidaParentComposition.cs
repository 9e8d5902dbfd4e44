/*
 * Holds the data for one outgoing invoice item, alongside columns of the note that owns it, in one
 * serializable entity that derives from Entity. Item-level values sit next to note-level ones: tax
 * classification, quantities and amounts beside parties, dates, transport and status codes. Each
 * property keeps its value in a private field and applies the same setter sequence: compare,
 * validate, raise a changing notification, store, then raise a changed notification. The two shown
 * properties carry lookup metadata for the item-fiscal lookup. That metadata lists which sibling
 * properties the lookup fills in when a row is picked.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using Beltaro.Data;
	using Beltaro.Tools;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// Itens vinculados A nota fiscal.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="LnfNotaFiscalItemSaida")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[LnfNotaFiscalItemSaida];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemSaida];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_SAIDA:IdNotaFiscalItemSaida|PRD_ITEM_FISCAL:IdItemFiscal|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|:IdCest];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
	public partial class LnfNotaFiscalItemSaidaParentComposition : Entity
	{
		
		// Backing store for CodClassifFiscal; write it through the property so validation and
		// change notifications happen. Its metadata allows null and caps the length at 20
		// characters, but this field itself enforces neither.
		private string _CodClassifFiscal;
		
		// Backing store for CodClassifFiscalServ, with the same null-allowed, 20-character
		// metadata. The lookup also fills it when CodClassifFiscal is picked from the item-fiscal
		// lookup.
		private string _CodClassifFiscalServ;
		
		// Item-fiscal code; it is one of the lookup's search keys, alongside IdItemFiscal,
		// DescItemFiscal and Gtin.
		private string _CodItemFiscal;
		
		private string _CodOrigemMercadoria;
		
		private string _DescClassifFiscal;
		
		private string _DescClassifFiscalServ;
		
		private string _DescFinalidade;
		
		private string _DescItemFiscal;
		
		private string _DescOperacaoFinalidade;
		
		private string _DescOrigemMercadoria;
		
		// Also a search key of the item-fiscal lookup, so a match on this value fills the same set
		// of sibling fields as a match on the item code.
		private string _Gtin;
		
		// The lookup maps its IdClassifFiscalServ column onto this field, so the property and
		// column names differ here on purpose. Null means no service classification is set.
		private System.Nullable<short> _IdClassifFiscalServicoMun;
		
		// Non-nullable short, so it reads 0 until assigned; 0 cannot be told apart from an
		// explicit zero id.
		private short _IdFinalidade;
		
		// Nullable key of the chosen fiscal item; null means no item has been picked yet. Its
		// metadata names it as the column the lookup hides while using it to fill the related
		// fields.
		private System.Nullable<int> _IdItemFiscal;
		
		// Key of this item row. The class metadata names this same member as the temporary key and
		// as the key of the item entity.
		private long _IdNotaFiscalItemSaida;
		
		// Non-nullable long, so an unsaved object reads 0 here rather than null.
		private long _IdNotaFiscalSaida;
		
		// Non-nullable int, unlike most other Id fields; it starts at 0 until set.
		private int _IdOperacaoFinalidade;
		
		// Stored as a byte, so only values from 0 to 255 fit; a larger id cannot be held without
		// changing the type.
		private byte _IdOrigemMercadoria;
		
		private short _IdUnidadeMedida;
		
		// Plain bool defaulting to false, so "not set" and "false" look the same.
		private bool _IndicaTotalNf;
		
		private string _NomeUnidade;
		
		private string _ObsNotaFiscalItem;
		
		// Nullable weight. Null stays distinct from 0, so any sum over items has to decide how to
		// treat a missing value.
		private System.Nullable<decimal> _PesoBruto;
		
		private System.Nullable<decimal> _PesoLiquido;
		
		// Non-nullable quantity, defaulting to 0m, while the tax-unit quantity further down is
		// nullable.
		private decimal _QtdeItem;
		
		private System.Nullable<decimal> _ValorAcrescimoItem;
		
		private System.Nullable<decimal> _ValorDescontoItem;
		
		private System.Nullable<decimal> _ValorDespesa;
		
		private System.Nullable<decimal> _ValorFrete;
		
		private System.Nullable<decimal> _ValorImpostoAgregado;
		
		private System.Nullable<decimal> _ValorImpostoApuracao;
		
		// Nullable item amount. Code that multiplies or adds it with non-null decimals gets null
		// back when it is null, so guard it before totalling.
		private System.Nullable<decimal> _ValorItem;
		
		private System.Nullable<decimal> _ValorSeguro;
		
		// Non-nullable unit price, defaulting to 0m.
		private decimal _ValorUnitarioItem;
		
		private System.Nullable<short> _IdClassifFiscal;
		
		private string _CodCfop;
		
		private System.Nullable<short> _IdCfop;
		
		// Non-nullable, unlike the nullable ValorItem, so an item that was never filled reads as
		// 0m here but as null there.
		private decimal _ValorItemOriginal;
		
		private bool _IndicaConsumoFinal;
		
		private System.Nullable<int> _ItemSequencia;
		
		private string _CodCest;
		
		private string _DescCest;
		
		private System.Nullable<int> _IdCest;
		
		// Declared as Nullable<int>, which is the same type as System.Nullable<int> used
		// elsewhere.
		private Nullable<int> _ExIdItemFiscal;
		
		private string _NumeroSerie;
		
		private bool _IndicaProdutivo;
		
		// Nullable total for the item; null stays distinct from a zero total.
		private System.Nullable<decimal> _ValorTotal;
		
		private System.Nullable<decimal> _ValorAcrescimoNf;
		
		private System.Nullable<decimal> _ValorDescontoNf;
		
		private bool _IndicaUnicoSKUProdutivo;
		
		private string _CodigoBeneficioFiscalUf;
		
		private System.Nullable<decimal> _ValorItemTrib;
		
		private string _UnidadeMedidaTrib;
		
		// Nullable tax-unit quantity, separate from the non-nullable QtdeItem above.
		private System.Nullable<decimal> _QtdeItemTrib;
		
		private string _GtinTrib;
		
		private string _SimboloUnidade;
		
		private string _ChaveAcessoNfReferenciado;
		
		private System.Nullable<int> _ItemSequenciaReferenciado;
		
		private string _CnpjCpfDest;
		
		private string _CnpjCpfEmiss;
		
		private string _CnpjCpfFilial;
		
		private string _CnpjCpfRedesp;
		
		private string _CnpjCpfTransp;
		
		private string _CnpjIntermediador;
		
		private string _CodigoCondPagto;
		
		private string _CodigoFilial;
		
		private string _CodigoPfjDestinatario;
		
		private string _CodigoPfjEmissor;
		
		private string _CodigoPfjRedespacho;
		
		private string _CodigoPfjTransportadora;
		
		private string _CodModeloFiscal;
		
		private string _CodSerie;
		
		// Nullable date; null means no value rather than DateTime.MinValue.
		private Nullable<System.DateTime> _DataEmissao;
		
		private Nullable<System.DateTime> _DataEntradaSaida;
		
		private Nullable<System.DateTime> _DataFiscal;
		
		private Nullable<System.DateTime> _DataHoraAutorizacaoNfe;
		
		private Nullable<System.DateTime> _DataPrevEntrega;
		
		private string _DescCondicaoPgto;
		
		private string _DescDocumentoTipo;
		
		private string _DescOperacao;
		
		private string _EspecieVolumes;
		
		private string _IdCadIntermediador;
		
		private System.Nullable<int> _IdCondicaoPagamento;
		
		// Non-nullable int, so it reads 0 until a series is assigned.
		private int _IdDocSerie;
		
		private short _IdDocumentoTipo;
		
		private int _IdFilialPfj;
		
		private System.Nullable<int> _IdFornecedor;
		
		private System.Nullable<short> _IdIndicadorFiscalPfjDestinatario;
		
		private System.Nullable<short> _IdIndicadorFiscalPfjEmissor;
		
		private System.Nullable<int> _IdIntermediadorTransacao;
		
		private System.Nullable<int> _IdMatrizContabil;
		
		private System.Nullable<int> _IdMunicipioDestinatario;
		
		private System.Nullable<int> _IdMunicipioEmissor;
		
		private Nullable<long> _IdNotaFiscalSaidaCompl;
		
		private System.Nullable<long> _IdNotaFiscalSaidaRateio;
		
		private short _IdOperacao;
		
		private System.Nullable<short> _IdPaisDestinatario;
		
		private System.Nullable<short> _IdPaisEmissor;
		
		// Non-nullable ids for the destination and issuer, while most other party-related ids in
		// this block are nullable.
		private int _IdPfjDest;
		
		private int _IdPfjEmiss;
		
		private System.Nullable<int> _IdPfjEndereco;
		
		private System.Nullable<int> _IdPfjEndereco1;
		
		private System.Nullable<short> _IdRegimeTributarioDestinatario;
		
		private System.Nullable<short> _IdRegimeTributarioEmissor;
		
		private System.Nullable<int> _IdTransportadora;
		
		private Nullable<int> _IdTransportadoraRedesp;
		
		private System.Nullable<short> _IdUfDestinatario;
		
		private System.Nullable<short> _IdUfEmbarque;
		
		private System.Nullable<short> _IdUfEmissor;
		
		private bool _IndicaComplementar;
		
		private bool _IndicaFinanceiro;
		
		private bool _IndicaItemFiscal;
		
		private bool _IndicaNfIntegrada;
		
		private bool _IndicaNotaEspelho;
		
		private bool _IndicaProcessaNota;
		
		private bool _IndicaProduto;
		
		private string _LocalDespacho;
		
		private string _LocalEmbarque;
		
		// Nullable short code. Like the other Lx fields, it has a companion string field whose
		// name ends in Name near the bottom of the field list.
		private System.Nullable<short> _LxFinalidadeEmissaoNf;
		
		private System.Nullable<short> _LxIndicadorFormaPgto;
		
		private System.Nullable<short> _LxIndicadorIntermediador;
		
		// Unlike its Lx neighbours this one is non-nullable, so it reads 0 when unset instead of
		// null.
		private short _LxIndicadorPresenca;
		
		// Byte-sized code, limited to 0–255.
		private byte _LxModalidadeFrete;
		
		private System.Nullable<short> _LxOrigemNf;
		
		private System.Nullable<short> _LxStatusNfe;
		
		private System.Nullable<short> _LxTipoNotaDebito;
		
		private string _MarcaVolumes;
		
		private string _MensagemErro;
		
		private string _NaturezaOperacao;
		
		private string _NfDanfeChave;
		
		// Nullable long number; null means no number has been assigned.
		private Nullable<long> _NfNumero;
		
		private string _NfSerie;
		
		private string _NomeEndereco;
		
		private string _NomeEndereco1;
		
		private string _NomeFantasiaApelidoDest;
		
		private string _NomeFantasiaApelidoEmiss;
		
		private string _NomeFantasiaApelidoFilial;
		
		private string _NomeFantasiaApelidoRedesp;
		
		private string _NomeFantasiaApelidoTransp;
		
		private string _NomeFilial;
		
		private string _NomeIntermediador;
		
		private string _NumeroVolumes;
		
		private string _ObsNotaFiscal;
		
		private string _ObsNotaFiscalFisco;
		
		private string _ObsNotaFiscalFiscoSistema;
		
		private string _ObsSistema;
		
		// Nullable note-level weight, separate from the item-level PesoBruto above.
		private Nullable<decimal> _PesoBrutoNota;
		
		private string _PlacaVeiculo;
		
		private System.Nullable<int> _QtdeVolumes;
		
		private string _RazaoSocialNomeCompletoDest;
		
		private string _RazaoSocialNomeCompletoEmiss;
		
		private string _RazaoSocialNomeCompletoFilial;
		
		private string _RazaoSocialNomeCompletoRedesp;
		
		private string _RazaoSocialNomeCompletoTransp;
		
		private string _SiglaDocumentoTipo;
		
		private string _SiglaUfEmbarque;
		
		private string _UfEmiss;
		
		private string _UfPlacaVeiculo;
		
		// Nullable note total, while ValorTotalProd just below is a non-nullable decimal that
		// defaults to 0m.
		private Nullable<decimal> _ValorTotalNf;
		
		private decimal _ValorTotalProd;
		
		// One of the Name strings matching an Lx code field above. The pairing is only by name;
		// nothing shown keeps the two in step.
		private string _lxFinalidadeEmissaoNfName;
		
		private string _lxIndicadorFormaPgtoName;
		
		private string _lxIndicadorIntermediadorName;
		
		private string _lxIndicadorPresencaName;
		
		private string _lxModalidadeFreteName;
		
		private string _lxOrigemNfName;
		
		private string _lxStatusNfeName;
		
		// Last of the Lx Name strings; it pairs by name with the nullable _LxTipoNotaDebito code.
		private string _lxTipoNotaDebitoName;
		
		/// <summary>
		/// &lt;p&gt;Tipo: System.String&lt;/p&gt;&lt;p&gt;DateTimeKind: Unspecified&lt;/p&gt;.
		/// </summary>
		[DataMemberAttribute(Name="CodClassifFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código NCM", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Código NCM)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""ID"", ""CodItemFiscal"" : ""Cod Item Fiscal"", ""DescItemFiscal"" : ""Desc Item Fiscal"", ""CodClassifFiscal"" : ""Cod Classif Fiscal"", ""DescClassifFiscal"" : ""Desc Classif Fiscal"", ""CodOrigemMercadoria"" : ""Cod Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Desc Origem Mercadoria"", ""DescFinalidade"" : ""Desc Finalidade"", ""NomeUnidade"" : ""Nome Unidade"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodClassifFiscalServ"" : ""Cod Classif Fiscal"", ""DescClassifFiscalServ"" : ""Desc Classif Fiscal Servico"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdClassifFiscalServ"" : ""IdClassifFiscalServ"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : true, ""CodClassifFiscalServ"" : true, ""DescClassifFiscalServ"" : true, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdClassifFiscalServ"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"System.String#CodClassifFiscal#false##200##Cod Classif Fiscal#3#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
		public string CodClassifFiscal
		{
			// Returns the stored value as-is, including null. The getter does no validation, and
			// nothing here fills the value from the lookup.
			get
			{
				return this._CodClassifFiscal;
			}
			// A setter that changes nothing returns at once, so assigning the same value twice
			// raises no notifications.
			set
			{
				// String != compares content, not references. Assigning an equal string is a
				// no-op, but going from null to "" counts as a change and runs the full sequence.
				if ((this._CodClassifFiscal != value))
				{
					// Validation runs with the proposed value before the changing notification and
					// before the field is written. Whatever it does, it sees the old value still
					// stored.
					this.ValidateProperty("CodClassifFiscal", value);
					// Raised while the field still holds the old value, so listeners reading the
					// property here get the previous code.
					RaiseDataMemberChanging("CodClassifFiscal");
					// The only write to the backing field in this setter. It sits between the two
					// notifications, so the changing/changed pair brackets the actual update.
					this._CodClassifFiscal = value;
					// Raised after the store, so listeners see the new value. Moving it above the
					// assignment would make them read the stale code.
					RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}

		/// <summary>
		/// &lt;p&gt;Tipo: System.String&lt;/p&gt;&lt;p&gt;DateTimeKind: Unspecified&lt;/p&gt;.
		/// </summary>
		[DataMemberAttribute(Name="CodClassifFiscalServ", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Codigo Servico", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Codigo Servico)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""ID"", ""CodItemFiscal"" : ""Cod Item Fiscal"", ""DescItemFiscal"" : ""Desc Item Fiscal"", ""CodClassifFiscal"" : ""Cod Classif Fiscal"", ""DescClassifFiscal"" : ""Desc Classif Fiscal"", ""CodOrigemMercadoria"" : ""Cod Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Desc Origem Mercadoria"", ""DescFinalidade"" : ""Desc Finalidade"", ""NomeUnidade"" : ""Nome Unidade"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodClassifFiscalServ"" : ""Cod Classif Fiscal"", ""DescClassifFiscalServ"" : ""Desc Classif Fiscal Servico"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdClassifFiscalServ"" : ""IdClassifFiscalServ"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : true, ""CodClassifFiscalServ"" : true, ""DescClassifFiscalServ"" : true, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdClassifFiscalServ"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"System.String#CodClassifFiscalServ#false##200##Cod Classif Fiscal#10#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL")]
		public string CodClassifFiscalServ
		{
			// Returns the stored service classification code unchanged, null included.
			get
			{
				return this._CodClassifFiscalServ;
			}
			// The sequence matches the CodClassifFiscal setter: compare, validate, notify
			// changing, store, notify changed.
			set
			{
				// Content comparison again: an equal string does nothing, while null and "" are
				// treated as different values.
				if ((this._CodClassifFiscalServ != value))
				{
					// The property name passed here must match the property's own name, or
					// validation and notifications would refer to a different member.
					this.ValidateProperty("CodClassifFiscalServ", value);
					RaiseDataMemberChanging("CodClassifFiscalServ");
					this._CodClassifFiscalServ = value;
					// The changed notification follows the store, so listeners get the new service
					// code. The same rule as for CodClassifFiscal applies: keep the assignment
					// between the two calls.
					RaiseDataMemberChanged("CodClassifFiscalServ");
				}
			}
		}
	}
}
