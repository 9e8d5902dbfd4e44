/*
 * Holds the private storage for the goods-return slip's scalar values and its four detail lists.
 * The Projection in the Rules part fills the properties of the same names from an STK_ROMANEIO row
 * and its related rows, and FillDetails fills the lists. Nullable types mark values read through
 * an optional relation or a nullable column, so an absent relation leaves them null. Non-nullable
 * ones, such as _IdDocumentoTipo, become 0 or false through the projection's ?? default when the
 * relation is missing.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// The goods-return link slip view's members that its pieces use and that no piece holds (missing from the first
    /// commit): the backing fields of the pieces' properties.
    /// </summary>
    public partial class StkRomaneio
    {
        private string _Cep;
        private String _CnpjCpf;
        private String _CnpjCpfEmissor;
        private string _CodDeposito;
        private string _CodLoja;
        private string _CodSkuAdd;
        private string _CodTabelaPreco;
        private string _CodigoCondPagto;
        private string _CodigoFilial;
        private string _CodigoPfj;
        private string _Complemento;
        /// <summary>
        /// _DataEmissaoNF is nullable because it comes from the slip's optional invoice row
        /// (STK_ROMANEIO_NF_LISTA), unlike _DataRomaneio and _DataStkMov, which the projection
        /// casts straight from the slip's own columns.
        /// </summary>
        private System.Nullable<System.DateTime> _DataEmissaoNF;
        private System.DateTime _DataRomaneio;
        private System.DateTime _DataStkMov;
        private String _DddFixo;
        private String _DescCondicaoPgto;
        private String _DescDeposito;
        private String _DescDocumentoTipo;
        private string _DescGrupoEconomico;
        private string _DescLoja;
        private string _DescPais;
        private string _DescTabelaPreco;
        private string _DescUf;
        private long? _DigitacaoQtde;
        private string _DigitacaoSKU;
        private string _EmissorBairro;
        private string _EmissorCep;
        private string _EmissorComplemento;
        private string _EmissorDddFixo;
        private string _EmissorDescMunicipio;
        private string _EmissorDescPais;
        private string _EmissorDescUf;
        private string _EmissorFoneFixo;
        private Nullable<int> _EmissorIdMunicipio;
        private Nullable<short> _EmissorIdPais;
        private short? _EmissorIdUf;
        private string _EmissorLogradouro;
        private string _EmissorNumero;
        private string _EspecieVolumes;
        private Nullable<int> _ExIdMvdDocumentoSerieFilial;
        private Nullable<long> _ExIdNotaFiscalEntrada;
        private Nullable<long> _ExIdNotaFiscalSaida;
        private string _FoneFixo;
        private System.Nullable<int> _IdBandeiraRede;
        private System.Nullable<int> _IdCondicaoPagamento;
        /// <summary>
        /// _IdDocumentoTipo, _IdFilialPfj, _IdGpecon, _IdOperacao and _IdOperacaoFinalidade are
        /// non-nullable: the projection reads them through relations and turns a missing one into
        /// 0, e.g. a slip with no document type row shows IdDocumentoTipo 0, not null.
        /// </summary>
        private short _IdDocumentoTipo;
        private Int32 _IdFilialPfj;
        private int _IdGpecon;
        private System.Nullable<int> _IdLjvCanalVenda;
        private Nullable<int> _IdLoja;
        private Nullable<int> _IdMunicipio;
        private short _IdOperacao;
        private int _IdOperacaoFinalidade;
        private int? _IdStkDeposito;
        /// <summary>
        /// The slip key that FillDetails puts into every detail search and that
        /// AdjustHierarchyForSaving compares with each change-set item's IdStkRomaneio.
        /// </summary>
        private long _IdStkRomaneio;
        /// <summary>
        /// The slip key as read from its invoice row, so it is null when the slip has no invoice
        /// row.
        /// </summary>
        private long? _IdStkRomaneioNF;
        /// <summary>
        /// Read from the related slip STK_ROMANEIO1; null when there is none, like
        /// _NumeroRomaneioOrigem.
        /// </summary>
        private long? _IdStkRomaneioOrigem;
        private global::System.Nullable<long> _IdStkRomaneioSaida;
        private int? _IdTabPreco;
        private global::System.Nullable<global::System.Int16> _IdUf;
        private global::System.Nullable<global::System.Boolean> _IndicaConsumoFinalNF;
        private bool _IndicaFinanceiro;
        private bool _IndicaRelacionaNotasAutomaticamente;
        private string _Logradouro;
        /// <summary>
        /// Both factors come from the slip's operation purpose and fall back to 0 when the slip has
        /// none.
        /// </summary>
        private short _LxFatorStkMovQtde;
        private short _LxFatorStkMovValor;
        private Nullable<short> _LxIndicadorPresenca;
        private Nullable<byte> _LxModalidadeFrete;
        private int _LxStatusDocumento;
        private string _NomeFilial;
        private string _NrAvisoRecebto;
        private string _Numero;
        private int _NumeroRomaneio;
        private global::System.Nullable<int> _NumeroRomaneioOrigem;
        private string _NumeroVolumes;
        private string _ObsNotaFiscal;
        private string _PlacaVeiculo;
        private global::System.Nullable<int> _QtdeVolumes;
        private string _RazaoSocialNomeCompleto;
        private string _SiglaDocumentoTipo;
        /// <summary>
        /// FillDetails fills these four lists only while they count zero, so a list already holding
        /// rows keeps them; AdjustHierarchyForSaving overwrites the item list with the items of a
        /// change set.
        /// </summary>
        private IEnumerable<StkRomaneioItemCriticas> _StkRomaneioItemCriticasList;
        private IEnumerable<StkRomaneioItem> _StkRomaneioItemList;
        private IEnumerable<StkRomaneioNotasRelacionadas> _StkRomaneioNotasRelacionadasList;
        private IEnumerable<StkRomaneioNotasRetornoDevolucao> _StkRomaneioNotasRetornoDevolucaoList;
        private long _TemporaryIdStkRomaneio;
        private string _UfPlacaVeiculo;
        private global::System.Nullable<decimal> _ValorAcrescimoNf;
        private global::System.Nullable<decimal> _ValorDescontoNf;
        private global::System.Nullable<decimal> _ValorDespesa;
        private global::System.Nullable<decimal> _ValorFrete;
        private global::System.Nullable<decimal> _ValorSeguro;
    }
}
