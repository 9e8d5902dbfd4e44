/*
 * Declares backing fields for many parent-invoice columns: indicator codes, dates, descriptions,
 * ids, names, weights, amounts and five name strings. Only the first five Lx indicator codes get
 * change-notifying properties here. The fields start at their type defaults: null for strings and
 * nullables, 0 for short, byte, int and decimal. Each property writes only its own field, so
 * nothing here keeps one column in step with another, for example a code with its name string.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Runtime.Serialization;

    // The columns this class's pieces read and that none of them declares; the properties follow the
    // generated shape of the others (validate, raise changing, store, raise changed).
    public partial class LnfNotaFiscalSaidaParcelaParentComposition
    {
        /// <summary>
        /// Indicator codes: three nullable shorts, then a plain short and a byte. The last two read
        /// 0 rather than null when never set.
        /// </summary>
        private short? _LxFinalidadeEmissaoNf;
        private short? _LxIndicadorFormaPgto;
        private short? _LxIndicadorIntermediador;
        private short _LxIndicadorPresenca;
        private byte _LxModalidadeFrete;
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
        /// <summary>
        /// System.Nullable&lt;int&gt;, Nullable&lt;decimal&gt; and decimal? in this list are the
        /// same types as int? and decimal?; the spelling changes nothing.
        /// </summary>
        private System.Nullable<int> _IdCondicaoPagamento;
        private int _IdDocSerie;
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private string _NomeFantasiaApelidoRedesp;
        private string _NomeFantasiaApelidoTransp;
        private string _NomeFilial;
        private string _NomeIntermediador;
        private string _NumeroVolumes;
        private string _ObsNotaFiscal;
        private string _ObsNotaFiscalFisco;
        private string _ObsNotaFiscalFiscoSistema;
        private string _ObsSistema;
        /// <summary>
        /// Weights and amounts mix plain decimal, which starts at 0m, with nullable decimal, which
        /// starts at null. Only the nullable ones can tell a missing value apart from zero.
        /// </summary>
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
        private Nullable<decimal> _ValorImpostoAgregado;
        private Nullable<decimal> _ValorSeguro;
        private Nullable<decimal> _ValorTotal;
        private Nullable<decimal> _ValorTotalNf;
        private decimal _ValorTotalProd;
        /// <summary>
        /// String fields named after the five Lx columns. No property here reads or writes them,
        /// and setting an Lx code leaves them as they are.
        /// </summary>
        private string _lxFinalidadeEmissaoNfName;
        private string _lxIndicadorFormaPgtoName;
        private string _lxIndicadorIntermediadorName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;

        [DataMember]
        public short? LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                // The lifted != treats null and null as equal, and null against 3 as different. So
                // clearing a code to null raises the events, and clearing it again does not.
                if (this._LxFinalidadeEmissaoNf != value)
                {
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        [DataMember]
        public short? LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                if (this._LxIndicadorFormaPgto != value)
                {
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        [DataMember]
        public short? LxIndicadorIntermediador
        {
            get { return this._LxIndicadorIntermediador; }
            set
            {
                if (this._LxIndicadorIntermediador != value)
                {
                    this.ValidateProperty("LxIndicadorIntermediador", value);
                    this.RaiseDataMemberChanging("LxIndicadorIntermediador");
                    this._LxIndicadorIntermediador = value;
                    this.RaiseDataMemberChanged("LxIndicadorIntermediador");
                }
            }
        }

        /// <summary>
        /// A plain short, compared directly, so 0 is a real value: assigning 0 to a field that
        /// still holds its default raises nothing.
        /// </summary>
        [DataMember]
        public short LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                if (this._LxIndicadorPresenca != value)
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// A byte limited to 0–255. Assigning the value already held, including the default 0,
        /// skips validation and both events.
        /// </summary>
        [DataMember]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                if (this._LxModalidadeFrete != value)
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }
    }
}
