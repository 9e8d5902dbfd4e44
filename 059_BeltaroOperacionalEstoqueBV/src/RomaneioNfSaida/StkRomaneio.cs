/*
 * Holds one romaneio record as a serializable data contract and links it to its child collections
 * of items, related invoices, return invoices, item criticisms, logs and payments. The constructor
 * can seed default values for the status, document-type and entry fields. GetFlatEntities walks
 * the child collections in a fixed order and returns the root followed by each child's own
 * flattened result, so a caller gets the whole tree as one list. ResetDetails walks the same
 * collections, asks each child to clear its own details, then drops the collection. Both methods
 * read the same collection properties, so after ResetDetails, GetFlatEntities returns only the
 * root.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	// The FunctionalPoint string gives the composition hierarchy, whose order GetFlatEntities and
	// ResetDetails match: items (with item relations beneath them), related invoices, return
	// invoices, item criticisms, logs, then payments. It also lists the entity relations mapped to
	// STK_ROMANEIO. The publication attribute names ID_STK_ROMANEIO as the primary key and marks
	// the view as not updatable. Export as object, together with the ImplementationName metadata,
	// lets MEF composition find the class under that name.
	[Serializable]
	[DataContract(IsReference = false, Name = "StkRomaneio")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Romaneio];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkRomaneioItem,StkRomaneioItem.StkRomaneioItemRelacao,StkRomaneio.StkRomaneioNotasRelacionadas,StkRomaneio.StkRomaneioNotasRetornoDevolucao,StkRomaneio.StkRomaneioItemCriticas,StkRomaneio.StkRomaneioLog,StkRomaneio.StkRomaneioNfPagamento];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", @"Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio")]
	[BeltaroPublicationViewAttribute(PrimaryKeys="STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	public partial class StkRomaneio : Entity
	{
		// Nullable types mark columns that may hold no value. Plain value types such as
		// _DataRomaneio, _IdDocumentoTipo or _IndicaFinanceiro always hold something, and they
		// keep their CLR default (0, false or DateTime.MinValue) unless the constructor seeds
		// them.
		private String _Bairro;
		private System.Nullable<System.Boolean> _BuscarClienteLoja;
		private String _Cep;
		private String _Cidade;
		private String _CnpjIntermediador;
		private String _CodDeposito;
		private String _CodDepositoDestino;
		private String _CodigoCondPagto;
		private String _CodigoCrmPfj;
		private String _CodigoFilial;
		private String _CodigoPfj;
		private String _CodigoTransportadora;
		private String _CodLoja;
		private String _CodLojaDestino;
		private String _CodSkuAdd;
		private String _CodTabelaPreco;
		private String _Complemento;
		private System.Nullable<DateTime> _DataEmissaoNF;
		private System.Nullable<DateTime> _DataPrevEntrega;
		private DateTime _DataRomaneio;
		private DateTime _DataStkMov;
		private String _Ddd;
		private String _DescCondicaoPgto;
		private String _DescDeposito;
		private String _DescDepositoDestino;
		private String _DescDocumentoTipo;
		private String _DescGrupoEconomico;
		private String _DescLoja;
		private String _DescLojaDestino;
		private String _DescOperacaoFinalidade;
		private String _DescPais;
		private String _DescTabelaPreco;
		private String _DescUf;
		private String _DescUfNF;
		// The Destinatario_ fields keep the recipient's address, tax and contact data as flat
		// columns on the romaneio itself rather than behind a related object.
		private String _Destinatario_Bairro;
		private String _Destinatario_Cep;
		private String _Destinatario_CNPJ;
		private String _Destinatario_Complemento;
		private String _Destinatario_DddFixo;
		private String _Destinatario_Email;
		private String _Destinatario_FoneFixo;
		private System.Nullable<Int32> _Destinatario_IdCep;
		private System.Nullable<Int16> _Destinatario_IdIndicadorFiscalPfj;
		private System.Nullable<Int32> _Destinatario_IdMunicipio;
		private System.Nullable<Int16> _Destinatario_IdPais;
		private System.Nullable<Int16> _Destinatario_IdRegimeTributario;
		private System.Nullable<Int16> _Destinatario_IdUf;
		private String _Destinatario_InscrEstadual;
		private String _Destinatario_InscrMunicipal;
		private String _Destinatario_Logradouro;
		private String _Destinatario_Municipio;
		private String _Destinatario_NomeFantasiaApelido;
		private String _Destinatario_Numero;
		private String _Destinatario_RazaoSocialNomeCompleto;
		private String _Destinatario_UF;
		private System.Nullable<Int64> _DigitacaoQtde;
		private System.Nullable<Int64> _DigitacaoQtdeCB;
		private String _DigitacaoSKU;
		private String _DigitacaoSKUCB;
		private String _Emissor_CNPJ;
		private String _EspecieVolumes;
		private System.Nullable<Int32> _ExIdMvdDocumentoSerieFilial;
		private System.Nullable<Int64> _ExIdNotaFiscalEntrada;
		private System.Nullable<Int64> _ExIdNotaFiscalSaida;
		private System.Nullable<Int32> _IdBandeiraRede;
		private String _IdCadIntermediador;
		private System.Nullable<Int32> _IdCondicaoPagamento;
		private System.Nullable<Int64> _IdCrmPfj;
		private Int16 _IdDocumentoTipo;
		private Int32 _IdFilialPfj;
		private System.Nullable<Int32> _IdFornecedor;
		private Int32 _IdGpecon;
		private System.Nullable<Int32> _IdIntermediadorTransacao;
		private System.Nullable<Int32> _IdLjvCanalVenda;
		private System.Nullable<Int32> _IdLoja;
		private System.Nullable<Int32> _IdLojaDestino;
		private Int16 _IdOperacao;
		private Int32 _IdOperacaoFinalidade;
		private System.Nullable<Int32> _IdPfj;
		private System.Nullable<Int32> _IdStkDeposito;
		private System.Nullable<Int32> _IdStkDepositoDestino;
		// The non-nullable key that matches the ID_STK_ROMANEIO primary key declared on the class.
		// A new instance holds 0 here until a value is assigned.
		private Int64 _IdStkRomaneio;
		private System.Nullable<Int64> _IdStkRomaneioEntrada;
		private System.Nullable<Int64> _IdStkRomaneioNF;
		private System.Nullable<Int64> _IdStkRomaneioOrigem;
		private System.Nullable<Int32> _IdTabPreco;
		private System.Nullable<Int32> _IdTransportadora;
		private System.Nullable<Int16> _IdUfNF;
		private System.Nullable<System.Boolean> _Inativo;
		private System.Nullable<System.Boolean> _IndicaConsumoFinalNF;
		private System.Nullable<System.Boolean> _IndicaEmissaoAgrupada;
		private System.Nullable<System.Boolean> _IndicaFilial;
		// Unlike most Indica flags, this one and the next two are plain Boolean. They read false
		// on a new instance, and only the nota espelho and relaciona notas flags are also set
		// explicitly by the constructor.
		private Boolean _IndicaFinanceiro;
		private Boolean _IndicaNotaEspelho;
		private Boolean _IndicaRelacionaNotasAutomaticamente;
		private System.Nullable<System.Boolean> _IndicaRomaneioSimbolico;
		private String _LocalDespacho;
		private String _LocalEmbarque;
		private String _Logradouro;
		// Both movement factors are non-nullable and never seeded by the constructor, so they stay
		// 0 until assigned.
		private Int16 _LxFatorStkMovQtde;
		private Int16 _LxFatorStkMovValor;
		private System.Nullable<Int16> _LxIndicadorIntermediador;
		private System.Nullable<Int16> _LxIndicadorPresenca;
		private System.Nullable<Byte> _LxModalidadeFrete;
		private Int32 _LxStatusDocumento;
		private System.Nullable<Int16> _LxStatusNfe;
		private Int32 _LxStatusRomaneio;
		private System.Nullable<Int32> _LxTabelaValorizacaoPadrao;
		private System.Nullable<Byte> _LxTipoEmissao;
		private String _MarcaVolumes;
		private String _MensagemErro;
		private String _NaturezaOperacao;
		private String _NfDanfeChave;
		private System.Nullable<Int64> _NfNumero;
		private System.Nullable<Int64> _NfNumeroNotaRelacionar;
		private String _NfSerie;
		private String _NfSerieNotaRelacionar;
		private String _NomeCliente;
		private String _NomeFilial;
		private String _NomeIntermediador;
		private String _NomeTransportadora;
		private String _NrAvisoRecebto;
		private String _Numero;
		private Int32 _NumeroRomaneio;
		private String _NumeroVolumes;
		private String _ObsNotaFiscal;
		private String _Pais;
		private String _PlacaVeiculo;
		private System.Nullable<Int32> _QtdeVolumes;
		private String _RazaoSocialNomeCompletoCliente;
		private String _SiglaDocumentoTipo;
		private String _SiglaUfNF;
		private String _Telefone;
		// The Transportadora_ fields repeat the recipient layout for the carrier, adding a Rntc
		// column. They are independent of _IdTransportadora and _NomeTransportadora, which hold
		// the carrier's link and name.
		private String _Transportadora_Bairro;
		private String _Transportadora_CEP;
		private String _Transportadora_CNPJ;
		private String _Transportadora_Complemento;
		private String _Transportadora_DddFixo;
		private String _Transportadora_Email;
		private String _Transportadora_FoneFixo;
		private System.Nullable<Int32> _Transportadora_IdCep;
		private System.Nullable<Int16> _Transportadora_IdIndicadorFiscalPfj;
		private System.Nullable<Int32> _Transportadora_IdMunicipio;
		private System.Nullable<Int16> _Transportadora_IdPais;
		private System.Nullable<Int16> _Transportadora_IdRegimeTributario;
		private System.Nullable<Int16> _Transportadora_IdUf;
		private String _Transportadora_InscrEstadual;
		private String _Transportadora_InscrMunicipal;
		private String _Transportadora_Logradouro;
		private String _Transportadora_Municipio;
		private String _Transportadora_NomeFantasia;
		private String _Transportadora_Numero;
		private String _Transportadora_RazaoSocial;
		private String _Transportadora_Rntc;
		private String _Transportadora_UF;
		private String _UfPlacaVeiculo;
		private System.Nullable<Decimal> _ValorAcrescimoNf;
		private System.Nullable<Decimal> _ValorDescontoNf;
		private System.Nullable<Decimal> _ValorDespesa;
		private System.Nullable<Decimal> _ValorFrete;
		private System.Nullable<Decimal> _ValorSeguro;
		// Child collections are typed as IEnumerable, so any sequence can be assigned.
		// GetFlatEntities treats a null collection and an empty one alike, and ResetDetails
		// returns each collection to null.
		private IEnumerable<StkRomaneioItem> _StkRomaneioItemList;
		private IEnumerable<StkRomaneioItemCriticas> _StkRomaneioItemCriticasList;
		private IEnumerable<StkRomaneioLog> _StkRomaneioLogList;
		private IEnumerable<StkRomaneioNfPagamento> _StkRomaneioNfPagamentoList;
		private IEnumerable<StkRomaneioNotasRelacionadas> _StkRomaneioNotasRelacionadasList;
		private IEnumerable<StkRomaneioNotasRetornoDevolucao> _StkRomaneioNotasRetornoDevolucaoList;
	
		// Delegates to the seeding constructor with true, so a plain new StkRomaneio() starts with
		// the defaults listed below.
		public StkRomaneio() : this(true)
		{
		}
	
		// With setDefaults false, every field keeps its CLR default. For example, LxStatusRomaneio
		// is then 0 instead of 1, and DataRomaneio is DateTime.MinValue instead of the current
		// time.
		public StkRomaneio(bool setDefaults)
		{
			if (setDefaults)
			{
				BuscarClienteLoja = false;
				// Each date reads DateTime.Now (local time) separately, so the two values can
				// differ by a few ticks.
				DataRomaneio = System.DateTime.Now;
				DataStkMov = System.DateTime.Now;
				// The two entry counters start differently: DigitacaoQtde at 0 and DigitacaoQtdeCB
				// at 1.
				DigitacaoQtde = 0L;
				DigitacaoQtdeCB = 1L;
				IdDocumentoTipo = 2004;
				IndicaEmissaoAgrupada = false;
				IndicaNotaEspelho = false;
				IndicaRelacionaNotasAutomaticamente = false;
				LxIndicadorPresenca = 9;
				LxModalidadeFrete = 9;
				// Document, NF-e and romaneio statuses all start at the same value, 1, and
				// LxTipoEmissao starts at 1 as well.
				LxStatusDocumento = 1;
				LxStatusNfe = 1;
				LxStatusRomaneio = 1;
				LxTipoEmissao = 1;
			}
		}
	
		// Builds the flat list with the root first, then, collection by collection, whatever each
		// child's GetFlatEntities returns. For example, a romaneio with two items and one log
		// yields this, then the first item's result, then the second item's result, then the log's
		// result. The method is virtual, so a subclass can change how the tree is flattened.
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> list = new List<Object>() { this };
			// The null check covers collections that were never assigned or were cleared by
			// ResetDetails. An empty collection adds nothing, so the result always has at least
			// one element, the root itself.
			if (StkRomaneioItemList != null && StkRomaneioItemList.Count() > 0)
			{
				foreach (var item in StkRomaneioItemList)
				{
					list.AddRange(item.GetFlatEntities());
				}
			}
			if (StkRomaneioNotasRelacionadasList != null && StkRomaneioNotasRelacionadasList.Count() > 0)
			{
				foreach (var item in StkRomaneioNotasRelacionadasList)
				{
					list.AddRange(item.GetFlatEntities());
				}
			}
			if (StkRomaneioNotasRetornoDevolucaoList != null && StkRomaneioNotasRetornoDevolucaoList.Count() > 0)
			{
				foreach (var item in StkRomaneioNotasRetornoDevolucaoList)
				{
					list.AddRange(item.GetFlatEntities());
				}
			}
			if (StkRomaneioItemCriticasList != null && StkRomaneioItemCriticasList.Count() > 0)
			{
				foreach (var item in StkRomaneioItemCriticasList)
				{
					list.AddRange(item.GetFlatEntities());
				}
			}
			if (StkRomaneioLogList != null && StkRomaneioLogList.Count() > 0)
			{
				foreach (var item in StkRomaneioLogList)
				{
					list.AddRange(item.GetFlatEntities());
				}
			}
			if (StkRomaneioNfPagamentoList != null && StkRomaneioNfPagamentoList.Count() > 0)
			{
				foreach (var item in StkRomaneioNfPagamentoList)
				{
					list.AddRange(item.GetFlatEntities());
				}
			}
			return list;
		}
		// Releases the loaded child tree depth-first. Grandchildren, such as item relations under
		// an item, are cleared through each child's own ResetDetails. The root's scalar fields are
		// left unchanged.
		public virtual void ResetDetails()
		{
			if (StkRomaneioItemList != null)
			{
				foreach (StkRomaneioItem item in StkRomaneioItemList)
				{
					item.ResetDetails();
				}
				// The collection is nulled only after the loop. Nulling it first would leave
				// nothing to iterate, and the children's own details would never be reset.
				StkRomaneioItemList = null;
			}
			if (StkRomaneioNotasRelacionadasList != null)
			{
				foreach (StkRomaneioNotasRelacionadas item in StkRomaneioNotasRelacionadasList)
				{
					item.ResetDetails();
				}
				StkRomaneioNotasRelacionadasList = null;
			}
			if (StkRomaneioNotasRetornoDevolucaoList != null)
			{
				foreach (StkRomaneioNotasRetornoDevolucao item in StkRomaneioNotasRetornoDevolucaoList)
				{
					item.ResetDetails();
				}
				StkRomaneioNotasRetornoDevolucaoList = null;
			}
			if (StkRomaneioItemCriticasList != null)
			{
				foreach (StkRomaneioItemCriticas item in StkRomaneioItemCriticasList)
				{
					item.ResetDetails();
				}
				StkRomaneioItemCriticasList = null;
			}
			if (StkRomaneioLogList != null)
			{
				foreach (StkRomaneioLog item in StkRomaneioLogList)
				{
					item.ResetDetails();
				}
				StkRomaneioLogList = null;
			}
			if (StkRomaneioNfPagamentoList != null)
			{
				foreach (StkRomaneioNfPagamento item in StkRomaneioNfPagamentoList)
				{
					item.ResetDetails();
				}
				StkRomaneioNfPagamentoList = null;
			}
		}
		// Text slots paired by name with the Lx-prefixed coded fields such as _LxStatusRomaneio.
		// They start null, and neither constructor sets them.
		private String _lxFatorStkMovQtdeName;
		private String _lxFatorStkMovValorName;
		private String _lxIndicadorIntermediadorName;
		private String _lxIndicadorPresencaName;
		private String _lxModalidadeFreteName;
		private String _lxStatusDocumentoName;
		private String _lxStatusNfeName;
		private String _lxStatusRomaneioName;
		private String _lxTabelaValorizacaoPadraoName;
		private String _lxTipoEmissaoName;
	}
}
