/*
 * Holds the header of an outgoing fiscal note (nota fiscal de saída) as a Beltaro.Data.Entity,
 * with scalar fields and eleven detail collections such as items, related notes, taxes,
 * instalments, apportionments, payments and observations. The constructor can seed defaults:
 * emission and entry/exit dates set to the current time, fixed codes, and zero totals.
 * GetFlatEntities walks the detail collections in a fixed order and returns this note followed by
 * each child's own flattened list. ResetDetails walks the same collections, lets each child reset
 * its own details first, and then sets every collection that is not null to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using Beltaro.Adm.CadastroBase.BV;
using Beltaro.Administrativo.BM;
using System.Data.SqlClient;
using Beltaro.Adm.NF.BV.UseCase.Contracts;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	/// <summary>
	/// Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida
	/// </summary>
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[BeltaroPublicationLookUpAttribute(NameSpace = "", ClassName = "LookupNotaFiscalSaida", EntityName = "LNF_NOTA_FISCAL_SAIDA", AllowsMaintenance = false)]
	[FunctionalPoint("ClassDescription[ " +
		"];DisplayName[" +
		"];SizeGridConfigurations[" +
		"];ReplicationKey[" +
		"];CompositionHierarchy[LnfNotaFiscalSaida," +
		"LnfNotaFiscalSaida.LnfNotaFiscalItemSaida," +
		"LnfNotaFiscalItemSaida.LnfNotaFiscalItemSaidaImpostoPorItem," +
		"LnfNotaFiscalItemSaida.LnfNotaFiscalItemSaidaRomaneio," +
		"LnfNotaFiscalItemSaida.LnfNotaFiscalItemSaidaVeiculo," +
		"LnfNotaFiscalItemSaida.LnfNotaFiscalItemRateio," +
		"LnfNotaFiscalItemSaida.LnfNotaFiscalItemObsFiscoCont," +
		"LnfNotaFiscalSaida.LnfNotaFiscalItemRelacionada," +
		"LnfNotaFiscalSaida.LnfNotaFiscalRelacionada," +
		"LnfNotaFiscalRelacionada.LnfNotaFiscalRelacionadaItens," +
		"LnfNotaFiscalSaida.LnfNotaFiscalItemSaidaImposto," +
		"LnfNotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupado," +
		"LnfNotaFiscalSaida.LnfNotaFiscalCupomReferenciado," +
		"LnfNotaFiscalSaida.LnfNotaFiscalSaidaParcela," +
		"LnfNotaFiscalSaida.LnfNotaFiscalRateio," +
		"LnfNotaFiscalSaida.LnfNotaFiscalPagamento," +
		"LnfNotaFiscalSaida.LnfNotaFiscalObsFiscoCont," +
		"LnfNotaFiscalSaida.LnfRefPagamentoAntecipado" +
		"];IsOlap[false" +
		"];OlapCatalogName[" +
		"];CubeName[" +
		"];IsAggregationView[false" +
		"];ForceAggregationPaging[false" +
		"];HasLocalResultEntityAdapters[false" +
		"];TemporaryKeyName[" +
		"];ReadOnly[false" +
		"];SubQueryInfo[" +
		"];EdmEntityName[LNF_NOTA_FISCAL_SAIDA" +
		"];EntityRelations[TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)" +
		"];EdmParentEntityName[" +
		"];IsIQueryable[true]")]
	[Serializable()]
	[DataContract(IsReference=false, Name="LnfNotaFiscalSaida")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida")]
	public partial class LnfNotaFiscalSaida : Beltaro.Data.Entity
	{
		#region Private Properties

		// The party data (document numbers, codes, names and nicknames for recipient, issuer,
		// branch, redispatch carrier and carrier) is kept as plain strings on the header, next to
		// the numeric ids further down.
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
		// All five dates are nullable, so an unset date reads as null rather than
		// DateTime.MinValue; the constructor fills only DataEmissao and DataEntradaSaida.
		private DateTime? _DataEmissao;
		private DateTime? _DataEntradaSaida;
		private DateTime? _DataFiscal;
		private DateTime? _DataHoraAutorizacaoNfe;
		private DateTime? _DataPrevEntrega;
		private string _DescCondicaoPgto;
		private string _DescDocumentoTipo;
		private string _DescFinalidade;
		private string _DescOperacao;
		private string _DescOperacaoFinalidade;
		private string _EspecieVolumes;
		private string _IdCadIntermediador;
		private int? _IdCondicaoPagamento;
		// Unlike most ids here, these four ids are non-nullable, so an unset value reads as 0
		// rather than null.
		private int _IdDocSerie;
		private short _IdDocumentoTipo;
		private int _IdFilialPfj;
		private short _IdFinalidade;
		private int? _IdFornecedor;
		private short? _IdIndicadorFiscalPfjDestinatario;
		private short? _IdIndicadorFiscalPfjEmissor;
		private int? _IdIntermediadorTransacao;
		private int? _IdMatrizContabil;
		private int? _IdMunicipioDestinatario;
		private int? _IdMunicipioEmissor;
		// Primary key named in the BeltaroPublicationView attribute
		// (LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA).
		private long _IdNotaFiscalSaida;
		// The complement and apportionment note ids are nullable longs, matching the long type of
		// the primary key above.
		private long? _IdNotaFiscalSaidaCompl;
		private long? _IdNotaFiscalSaidaRateio;
		// _IdOperacao and _IdOperacaoFinalidade are non-nullable, while the pfj address ids below
		// are nullable.
		private short _IdOperacao;
		private int _IdOperacaoFinalidade;
		private short? _IdPaisDestinatario;
		private short? _IdPaisEmissor;
		private int _IdPfjDest;
		private int _IdPfjEmiss;
		private int? _IdPfjEndereco;
		private int? _IdPfjEndereco1;
		private short? _IdRegimeTributarioDestinatario;
		private short? _IdRegimeTributarioEmissor;
		private int? _IdTransportadora;
		private int? _IdTransportadoraRedesp;
		private short? _IdUfDestinatario;
		private short? _IdUfEmbarque;
		private short? _IdUfEmissor;
		private bool _IndicaComplementar;
		private bool _IndicaConsumoFinal;
		private bool _IndicaFinanceiro;
		private bool _IndicaItemFiscal;
		private bool _IndicaNfIntegrada;
		private bool _IndicaNotaEspelho;
		private bool _IndicaProcessaNota;
		private bool _IndicaProduto;
		private string _LocalDespacho;
		private string _LocalEmbarque;
		// Codes with the Lx prefix are stored as raw numbers; the constructor seeds four of them
		// with literal values.
		private short? _LxFinalidadeEmissaoNf;
		private short? _LxIndicadorFormaPgto;
		private short? _LxIndicadorIntermediador;
		// _LxIndicadorPresenca is the only non-nullable short among the Lx codes, and
		// _LxModalidadeFrete is a non-nullable byte, so both read as 0 when unset.
		private short _LxIndicadorPresenca;
		private byte _LxModalidadeFrete;
		private short? _LxOrigemNf;
		private short? _LxStatusNfe;
		private short? _LxTipoNotaDebito;
		private string _MarcaVolumes;
		private string _MensagemErro;
		private string _NaturezaOperacao;
		private string _NfDanfeChave;
		private long? _NfNumero;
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
		// PesoBruto and PesoLiquido are non-nullable decimals, while PesoBrutoNota is nullable, so
		// only the latter can tell "not set" apart from zero.
		private decimal _PesoBruto;
		private decimal? _PesoBrutoNota;
		private decimal _PesoLiquido;
		private string _PlacaVeiculo;
		private int? _QtdeVolumes;
		private string _RazaoSocialNomeCompletoDest;
		private string _RazaoSocialNomeCompletoEmiss;
		private string _RazaoSocialNomeCompletoFilial;
		private string _RazaoSocialNomeCompletoRedesp;
		private string _RazaoSocialNomeCompletoTransp;
		private string _SiglaDocumentoTipo;
		private string _SiglaUfEmbarque;
		private string _UfEmiss;
		private string _UfPlacaVeiculo;
		private decimal? _ValorAcrescimoItem;
		private decimal? _ValorAcrescimoNf;
		private decimal? _ValorDescontoItem;
		private decimal? _ValorDescontoNf;
		private decimal? _ValorDespesa;
		private decimal? _ValorFrete;
		private decimal? _ValorImpostoAgregado;
		private decimal? _ValorSeguro;
		// ValorTotal is nullable but the constructor sets it to 0, whereas ValorTotalProd is
		// non-nullable.
		private decimal? _ValorTotal;
		private decimal? _ValorTotalNf;
		private decimal _ValorTotalProd;
		// The eleven detail collections are typed as IEnumerable, so each may be a deferred
		// sequence; GetFlatEntities enumerates a collection once to count it and again to iterate
		// it.
		private IEnumerable<LnfNotaFiscalCupomReferenciado> _LnfNotaFiscalCupomReferenciadoList;
		private IEnumerable<LnfNotaFiscalItemRelacionada> _LnfNotaFiscalItemRelacionadaList;
		private IEnumerable<LnfNotaFiscalItemSaida> _LnfNotaFiscalItemSaidaList;
		private IEnumerable<LnfNotaFiscalItemSaidaImposto> _LnfNotaFiscalItemSaidaImpostoList;
		private IEnumerable<LnfNotaFiscalItemSaidaImpostoAgrupado> _LnfNotaFiscalItemSaidaImpostoAgrupadoList;
		private IEnumerable<LnfNotaFiscalObsFiscoCont> _LnfNotaFiscalObsFiscoContList;
		private IEnumerable<LnfNotaFiscalPagamento> _LnfNotaFiscalPagamentoList;
		private IEnumerable<LnfNotaFiscalRateio> _LnfNotaFiscalRateioList;
		private IEnumerable<LnfNotaFiscalRelacionada> _LnfNotaFiscalRelacionadaList;
		private IEnumerable<LnfNotaFiscalSaidaParcela> _LnfNotaFiscalSaidaParcelaList;
		private IEnumerable<LnfRefPagamentoAntecipado> _LnfRefPagamentoAntecipadoList;
		// Each Lx code field above has a string field of the same name with a Name suffix.
		private string _lxFinalidadeEmissaoNfName;
		private string _lxIndicadorFormaPgtoName;
		private string _lxIndicadorIntermediadorName;
		private string _lxIndicadorPresencaName;
		private string _lxModalidadeFreteName;
		private string _lxOrigemNfName;
		private string _lxStatusNfeName;
		private string _lxTipoNotaDebitoName;
		// Tax-rule use case held through its interface from the UseCase.Contracts namespace.
		private IRegraImpostoUseCase _IRegraImpostoUseCase;
		#endregion
		#region Constructors

		// Delegates with true, so a default-constructed note always gets the default values below.
		public LnfNotaFiscalSaida() : this(true)
		{
		}
		
		// Passing false leaves every field at its language default: null for references and
		// nullables, 0 for numbers and false for booleans, including the dates and totals.
		public LnfNotaFiscalSaida(bool setDefaults)
		{
			if ((setDefaults == true))
			{
				// Both dates come from separate DateTime.Now reads in local time, so they can
				// differ by a few ticks.
				this.DataEmissao = new DateTime?(System.DateTime.Now);
				this.DataEntradaSaida = new DateTime?(System.DateTime.Now);
				// The literal codes are assigned through the properties rather than the fields, so
				// whatever the setters do also applies to these defaults.
				this.LxIndicadorFormaPgto = new short?(((short)(100)));
				this.LxModalidadeFrete = ((byte)(9));
				this.LxOrigemNf = new short?(((short)(1)));
				this.LxStatusNfe = new short?(((short)(1)));
				// ValorTotal starts at 0 rather than null, so code that reads it after
				// construction sees a number.
				decimal __ValorTotal_DefaultValue;
				__ValorTotal_DefaultValue = default(decimal);/* 0 */
				this.ValorTotal = new System.Nullable<decimal>(__ValorTotal_DefaultValue);
				// ValorTotalProd would already be zero by field default; setting it through the
				// property routes the value through its setter as well.
				this.ValorTotalProd = decimal.Zero;/* 0 */
			}
		}
		#endregion

		// Builds a new list each call, starting with this note, then appends each child's
		// flattened list collection by collection in the same order as the CompositionHierarchy in
		// the FunctionalPoint attribute. For example, if each child's GetFlatEntities returned
		// only the child itself, a note with two items and one instalment would give [note, item1,
		// item2, instalment], a count of 4.
		public virtual System.Collections.Generic.List<Object> GetFlatEntities()
		{
			System.Collections.Generic.List<Object> flatEntities = new System.Collections.Generic.List<Object>();
			flatEntities.AddRange(new Object[] {
					this
				});
			// Null is checked first because Enumerable.Count throws ArgumentNullException on a
			// null source.
			bool bHasLnfNotaFiscalItemSaidaList = (this.LnfNotaFiscalItemSaidaList != null);
			if ((bHasLnfNotaFiscalItemSaidaList == true))
			{
				// Count() > 0 only skips the loop for an empty collection; an empty foreach would
				// add nothing anyway, so null and empty both contribute no entries.
				bHasLnfNotaFiscalItemSaidaList = (LnfNotaFiscalItemSaidaList.Count() > 0);
			}
			if ((bHasLnfNotaFiscalItemSaidaList == true))
			{
				// Each item adds its own subtree before the next item, so the result is
				// depth-first with the parent ahead of its descendants.
				foreach (LnfNotaFiscalItemSaida item in LnfNotaFiscalItemSaidaList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// Related items come after all item subtrees, whatever their relation to specific
			// items.
			bool bHasLnfNotaFiscalItemRelacionadaList = (this.LnfNotaFiscalItemRelacionadaList != null);
			if ((bHasLnfNotaFiscalItemRelacionadaList == true))
			{
				bHasLnfNotaFiscalItemRelacionadaList = (LnfNotaFiscalItemRelacionadaList.Count() > 0);
			}
			if ((bHasLnfNotaFiscalItemRelacionadaList == true))
			{
				foreach (LnfNotaFiscalItemRelacionada item in LnfNotaFiscalItemRelacionadaList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// Related notes are flattened through their own GetFlatEntities, which includes
			// whatever details they carry.
			bool bHasLnfNotaFiscalRelacionadaList = (this.LnfNotaFiscalRelacionadaList != null);
			if ((bHasLnfNotaFiscalRelacionadaList == true))
			{
				bHasLnfNotaFiscalRelacionadaList = (LnfNotaFiscalRelacionadaList.Count() > 0);
			}
			if ((bHasLnfNotaFiscalRelacionadaList == true))
			{
				foreach (LnfNotaFiscalRelacionada item in LnfNotaFiscalRelacionadaList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// Per-item tax rows held directly on the note are flattened here, separately from any
			// taxes reached through the items above.
			bool bHasLnfNotaFiscalItemSaidaImpostoList = (this.LnfNotaFiscalItemSaidaImpostoList != null);
			if ((bHasLnfNotaFiscalItemSaidaImpostoList == true))
			{
				bHasLnfNotaFiscalItemSaidaImpostoList = (LnfNotaFiscalItemSaidaImpostoList.Count() > 0);
			}
			if ((bHasLnfNotaFiscalItemSaidaImpostoList == true))
			{
				foreach (LnfNotaFiscalItemSaidaImposto item in LnfNotaFiscalItemSaidaImpostoList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// Grouped tax rows follow the per-item tax rows.
			bool bHasLnfNotaFiscalItemSaidaImpostoAgrupadoList = (this.LnfNotaFiscalItemSaidaImpostoAgrupadoList != null);
			if ((bHasLnfNotaFiscalItemSaidaImpostoAgrupadoList == true))
			{
				bHasLnfNotaFiscalItemSaidaImpostoAgrupadoList = (LnfNotaFiscalItemSaidaImpostoAgrupadoList.Count() > 0);
			}
			if ((bHasLnfNotaFiscalItemSaidaImpostoAgrupadoList == true))
			{
				foreach (LnfNotaFiscalItemSaidaImpostoAgrupado item in LnfNotaFiscalItemSaidaImpostoAgrupadoList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// Referenced coupons are appended after the tax collections.
			bool bHasLnfNotaFiscalCupomReferenciadoList = (this.LnfNotaFiscalCupomReferenciadoList != null);
			if ((bHasLnfNotaFiscalCupomReferenciadoList == true))
			{
				bHasLnfNotaFiscalCupomReferenciadoList = (LnfNotaFiscalCupomReferenciadoList.Count() > 0);
			}
			if ((bHasLnfNotaFiscalCupomReferenciadoList == true))
			{
				foreach (LnfNotaFiscalCupomReferenciado item in LnfNotaFiscalCupomReferenciadoList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// Instalments come next; their relative order is the enumeration order of
			// LnfNotaFiscalSaidaParcelaList.
			bool bHasLnfNotaFiscalSaidaParcelaList = (this.LnfNotaFiscalSaidaParcelaList != null);
			if ((bHasLnfNotaFiscalSaidaParcelaList == true))
			{
				bHasLnfNotaFiscalSaidaParcelaList = (LnfNotaFiscalSaidaParcelaList.Count() > 0);
			}
			if ((bHasLnfNotaFiscalSaidaParcelaList == true))
			{
				foreach (LnfNotaFiscalSaidaParcela item in LnfNotaFiscalSaidaParcelaList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// Note-level apportionments, separate from any per-item apportionments reached through
			// the items.
			bool bHasLnfNotaFiscalRateioList = (this.LnfNotaFiscalRateioList != null);
			if ((bHasLnfNotaFiscalRateioList == true))
			{
				bHasLnfNotaFiscalRateioList = (LnfNotaFiscalRateioList.Count() > 0);
			}
			if ((bHasLnfNotaFiscalRateioList == true))
			{
				foreach (LnfNotaFiscalRateio item in LnfNotaFiscalRateioList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// Payments follow the apportionments.
			bool bHasLnfNotaFiscalPagamentoList = (this.LnfNotaFiscalPagamentoList != null);
			if ((bHasLnfNotaFiscalPagamentoList == true))
			{
				bHasLnfNotaFiscalPagamentoList = (LnfNotaFiscalPagamentoList.Count() > 0);
			}
			if ((bHasLnfNotaFiscalPagamentoList == true))
			{
				foreach (LnfNotaFiscalPagamento item in LnfNotaFiscalPagamentoList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// Note-level fiscal and taxpayer observations.
			bool bHasLnfNotaFiscalObsFiscoContList = (this.LnfNotaFiscalObsFiscoContList != null);
			if ((bHasLnfNotaFiscalObsFiscoContList == true))
			{
				bHasLnfNotaFiscalObsFiscoContList = (LnfNotaFiscalObsFiscoContList.Count() > 0);
			}
			if ((bHasLnfNotaFiscalObsFiscoContList == true))
			{
				foreach (LnfNotaFiscalObsFiscoCont item in LnfNotaFiscalObsFiscoContList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// Advance-payment references are the last collection, so their entries end the list.
			bool bHasLnfRefPagamentoAntecipadoList = (this.LnfRefPagamentoAntecipadoList != null);
			if ((bHasLnfRefPagamentoAntecipadoList == true))
			{
				bHasLnfRefPagamentoAntecipadoList = (LnfRefPagamentoAntecipadoList.Count() > 0);
			}
			if ((bHasLnfRefPagamentoAntecipadoList == true))
			{
				foreach (LnfRefPagamentoAntecipado item in LnfRefPagamentoAntecipadoList)
				{
					flatEntities.AddRange(item.GetFlatEntities());
				}
			}
			// The returned list is owned by the caller; adding to or removing from it does not
			// change the note's collections.
			return flatEntities;
		}
		// Detaches the whole detail tree. Each child is reset before its collection is set to
		// null, because once the property is null this method can no longer reach the children.
		// Empty collections still end up null, and afterwards GetFlatEntities returns only this
		// note.
		public virtual void ResetDetails()
		{
			if ((this.LnfNotaFiscalItemSaidaList != null))
			{
				// Recursion lets each item clear its own nested details, such as taxes and
				// apportionments, before the item list is dropped.
				foreach (LnfNotaFiscalItemSaida item in LnfNotaFiscalItemSaidaList)
				{
					item.ResetDetails();
				}
				// Setting the property to null after the loop means a later null check in either
				// method skips this collection entirely.
				this.LnfNotaFiscalItemSaidaList = null;
			}
			if ((this.LnfNotaFiscalItemRelacionadaList != null))
			{
				// Related items are reset the same way as the items above.
				foreach (LnfNotaFiscalItemRelacionada item in LnfNotaFiscalItemRelacionadaList)
				{
					item.ResetDetails();
				}
				this.LnfNotaFiscalItemRelacionadaList = null;
			}
			if ((this.LnfNotaFiscalRelacionadaList != null))
			{
				// Related notes clear their own nested detail lists here.
				foreach (LnfNotaFiscalRelacionada item in LnfNotaFiscalRelacionadaList)
				{
					item.ResetDetails();
				}
				this.LnfNotaFiscalRelacionadaList = null;
			}
			// Tax rows are reset before the list is dropped.
			if ((this.LnfNotaFiscalItemSaidaImpostoList != null))
			{
				foreach (LnfNotaFiscalItemSaidaImposto item in LnfNotaFiscalItemSaidaImpostoList)
				{
					item.ResetDetails();
				}
				this.LnfNotaFiscalItemSaidaImpostoList = null;
			}
			// Grouped tax rows follow the same reset-then-null step.
			if ((this.LnfNotaFiscalItemSaidaImpostoAgrupadoList != null))
			{
				foreach (LnfNotaFiscalItemSaidaImpostoAgrupado item in LnfNotaFiscalItemSaidaImpostoAgrupadoList)
				{
					item.ResetDetails();
				}
				this.LnfNotaFiscalItemSaidaImpostoAgrupadoList = null;
			}
			// Referenced coupons are reset before their list is nulled.
			if ((this.LnfNotaFiscalCupomReferenciadoList != null))
			{
				foreach (LnfNotaFiscalCupomReferenciado item in LnfNotaFiscalCupomReferenciadoList)
				{
					item.ResetDetails();
				}
				this.LnfNotaFiscalCupomReferenciadoList = null;
			}
			// Instalments are reset before their list is nulled.
			if ((this.LnfNotaFiscalSaidaParcelaList != null))
			{
				foreach (LnfNotaFiscalSaidaParcela item in LnfNotaFiscalSaidaParcelaList)
				{
					item.ResetDetails();
				}
				this.LnfNotaFiscalSaidaParcelaList = null;
			}
			// Apportionments are reset before their list is nulled.
			if ((this.LnfNotaFiscalRateioList != null))
			{
				foreach (LnfNotaFiscalRateio item in LnfNotaFiscalRateioList)
				{
					item.ResetDetails();
				}
				this.LnfNotaFiscalRateioList = null;
			}
			// Payments are reset before their list is nulled.
			if ((this.LnfNotaFiscalPagamentoList != null))
			{
				foreach (LnfNotaFiscalPagamento item in LnfNotaFiscalPagamentoList)
				{
					item.ResetDetails();
				}
				this.LnfNotaFiscalPagamentoList = null;
			}
			// Observations are reset before their list is nulled.
			if ((this.LnfNotaFiscalObsFiscoContList != null))
			{
				foreach (LnfNotaFiscalObsFiscoCont item in LnfNotaFiscalObsFiscoContList)
				{
					item.ResetDetails();
				}
				this.LnfNotaFiscalObsFiscoContList = null;
			}
			// The last collection, matching the order in GetFlatEntities; a collection added to
			// one method needs a matching block in the other.
			if ((this.LnfRefPagamentoAntecipadoList != null))
			{
				foreach (LnfRefPagamentoAntecipado item in LnfRefPagamentoAntecipadoList)
				{
					item.ResetDetails();
				}
				// After this line every detail collection on the note is null.
				this.LnfRefPagamentoAntecipadoList = null;
			}
		}
	}
}
