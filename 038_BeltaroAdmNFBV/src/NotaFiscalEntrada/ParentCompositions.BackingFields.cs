/*
 * Declares private storage for three partial parent-composition classes, so any part of the same
 * class can read and write these values without declaring them again. Nothing here runs logic.
 * Each field starts at its type's default: null for the nullable codes, amounts, flags and
 * strings, and 0 or false for the few non-nullable ones. The last block on
 * LnfNotaFiscalObsFiscoContParentComposition holds the six codes that its change-notifying
 * properties, LxFinalidadeEmissaoNf through LxStatusNfe, return and assign, so each field's type
 * must equal its property's type for those assignments to compile.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;

    // Backing fields that the screen's piece files read and write but that no piece declares (their declaring piece is missing);
    // each has the type of the property it backs.
    public partial class LnfNotaFiscalEntradaParcelaParentComposition
    {
        /// <summary>
        /// The Id fields here are nullable, so an unassigned one reads null and can be told apart
        /// from a stored zero.
        /// </summary>
        private System.Nullable<short> _IdPaisEmissor;
        private System.Nullable<short> _IdPaisFilial;
        private System.Nullable<int> _IdPfjDest;
        private System.Nullable<int> _IdPfjEmiss;
        private System.Nullable<short> _IdRegimeTributarioDestinatario;
        private System.Nullable<short> _IdRegimeTributarioEmissor;
        private System.Nullable<short> _IdRegimeTributarioFilial;
        private System.Nullable<int> _IdTransportadora;
        private System.Nullable<short> _IdUfDestinatario;
        private System.Nullable<short> _IdUfEmissor;
        private System.Nullable<short> _IdUfFilial;
        private System.Nullable<bool> _IndicaComplementar;
        private Boolean? _IndicaFinanceiro;
        private Boolean? _IndicaItemFiscal;
        /// <summary>
        /// _IndicaNfIntegrada, _IndicaNfPropria and _IndicaProcessaNota are plain Boolean, unlike
        /// the Boolean? flags around them, so they start as false and have no unset state.
        /// </summary>
        private Boolean _IndicaNfIntegrada;
        private Boolean _IndicaNfPropria;
        private Boolean _IndicaProcessaNota;
        private Boolean? _IndicaProduto;
        private String _InscrEstadualTransp;
        private String _LogradouroTransp;
        private Int16? _LxFinalidadeEmissaoNf;
        private Int16? _LxIndicadorFormaPgto;
        /// <summary>
        /// _LxIndicadorPresenca and _LxModalidadeFrete are non-nullable and start at 0, while the
        /// other Lx codes in this class start at null.
        /// </summary>
        private Int16 _LxIndicadorPresenca;
        private Byte _LxModalidadeFrete;
        private Int16? _LxOrigemNf;
        private Int16? _LxStatusNfe;
        private short? _LxTipoNotaCredito;
        private decimal? _ValorDescontoNf;
        private decimal? _ValorDespesa;
        private decimal? _ValorFrete;
        private decimal? _ValorImpostoAgregado;
        private decimal? _ValorSeguro;
        private decimal? _ValorTotal;
        private decimal? _ValorTotalNf;
        /// <summary>
        /// _ValorTotalProduto is the only non-nullable amount in this class: it reads 0 before any
        /// assignment, whereas the other Valor fields read null.
        /// </summary>
        private decimal _ValorTotalProduto;
        /// <summary>
        /// These name strings start as null, not as an empty string.
        /// </summary>
        private string _lxFinalidadeEmissaoNfName;
        private string _lxIndicadorFormaPgtoName;
    }

    public partial class LnfNotaFiscalItemRelacionadaParentComposition
    {
        private System.Nullable<short> _LxTipoNotaCredito;
        private string _ObsNotaFiscalFiscoSistema;
        private string _ObsSistema;
        /// <summary>
        /// Both weights are non-nullable decimals, so they read 0 until something assigns them.
        /// </summary>
        private decimal _PesoBruto;
        private decimal _PesoLiquido;
        private string _RazaoSocialNomeCompletoDest;
        private string _RazaoSocialNomeCompletoEmiss;
        private string _RazaoSocialNomeCompletoFilial;
        private string _RazaoSocialNomeCompletoTransp;
        private string _SiglaDocumentoTipo;
        private string _UfEmiss;
        private string _UfTransp;
        private decimal? _ValorAcrescimoItem;
        private decimal? _ValorAcrescimoNf;
        private decimal? _ValorDescontoItem;
        /// <summary>
        /// Nullable&lt;decimal&gt; and decimal? are the same type, so these amounts behave exactly
        /// like the decimal? ones above.
        /// </summary>
        private Nullable<decimal> _ValorDescontoNf;
        private Nullable<decimal> _ValorDespesa;
        private Nullable<decimal> _ValorFrete;
        private Nullable<decimal> _ValorImpostoAgregado;
        private Nullable<decimal> _ValorSeguro;
        private Nullable<decimal> _ValorTotal;
        private Nullable<decimal> _ValorTotalNf;
        /// <summary>
        /// As in the first class, the product total is the one amount here that is non-nullable, so
        /// it starts at 0.
        /// </summary>
        private decimal _ValorTotalProduto;
        private string _lxDoctoRelacionadoName;
        private string _lxTipoNfRelacaoName;
    }

    public partial class LnfNotaFiscalObsFiscoContParentComposition
    {
        private System.Nullable<short> _LxTipoNotaCredito;
        private string _UfEmiss;
        private string _UfTransp;
        private System.Nullable<decimal> _ValorAcrescimoItem;
        private System.Nullable<decimal> _ValorAcrescimoNf;
        private System.Nullable<decimal> _ValorDescontoItem;
        private System.Nullable<decimal> _ValorDescontoNf;
        private System.Nullable<decimal> _ValorDespesa;
        private System.Nullable<decimal> _ValorFrete;
        private System.Nullable<decimal> _ValorImpostoAgregado;
        private System.Nullable<decimal> _ValorSeguro;
        private System.Nullable<decimal> _ValorTotal;
        private System.Nullable<decimal> _ValorTotalNf;
        /// <summary>
        /// The product total is again a plain decimal defaulting to 0, while the amounts above
        /// default to null.
        /// </summary>
        private decimal _ValorTotalProduto;
        private String _lxFinalidadeEmissaoNfName;
        private String _lxIndicadorFormaPgtoName;
        private String _lxIndicadorPresencaName;
        private String _lxModalidadeFreteName;
        private String _lxOrigemNfName;
        private String _lxStatusNfeName;
        private String _lxStatusRecebimentoName;
        private String _lxTipoNotaCreditoName;
        private String _lxTipoObsFiscoContName;
    }

    // each has the type of the property it backs.
    public partial class LnfNotaFiscalObsFiscoContParentComposition
    {
        /// <summary>
        /// short and Int16 are one type, and so are byte and Byte, so these fields match the
        /// Int16?, Int16 and Byte properties exactly. _LxIndicadorPresenca and _LxModalidadeFrete
        /// start at 0 and the rest start at null.
        /// </summary>
        private short? _LxFinalidadeEmissaoNf;
        private short? _LxIndicadorFormaPgto;
        private short _LxIndicadorPresenca;
        private byte _LxModalidadeFrete;
        private short? _LxOrigemNf;
        private short? _LxStatusNfe;
    }

}
