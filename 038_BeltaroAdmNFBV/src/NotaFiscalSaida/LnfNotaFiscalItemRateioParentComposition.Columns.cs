/*
 * Declares, for LnfNotaFiscalItemRateioParentComposition, a wide set of backing fields covering
 * fiscal codes, identifiers, names, observations, volumes, plates and money values, and exposes
 * eight of them, the Lx codes, as change-notifying properties. Each property compares before it
 * writes, then validates, raises the changing notice, stores and raises the changed notice, so
 * equal assignments cause no notices. Only these eight Lx codes get properties in this file. Their
 * types match the same-named properties on LnfNotaFiscalItemObsFiscoContParentComposition.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Runtime.Serialization;

    // The columns this class's pieces read and that none of them declares; the properties follow the
    // generated shape of the others (validate, raise changing, store, raise changed).
    public partial class LnfNotaFiscalItemRateioParentComposition
    {
        /// <summary>
        /// The eight Lx code fields mix nullable and plain types. FinalidadeEmissaoNf,
        /// IndicadorFormaPgto, IndicadorIntermediador, OrigemNf, StatusNfe and TipoNotaDebito
        /// accept null. IndicadorPresenca, a short, and ModalidadeFrete, a byte, default to 0.
        /// </summary>
        private short? _LxFinalidadeEmissaoNf;
        private short? _LxIndicadorFormaPgto;
        private short? _LxIndicadorIntermediador;
        private short _LxIndicadorPresenca;
        private byte _LxModalidadeFrete;
        private short? _LxOrigemNf;
        private short? _LxStatusNfe;
        private short? _LxTipoNotaDebito;
        /// <summary>
        /// The spellings string and String, Int16 and short, Int32 and int, and Nullable&lt;T&gt;
        /// and T? name the same runtime types. Changing how a declaration below is spelled has no
        /// effect on its behaviour or its serialized form.
        /// </summary>
        private string _CodClassifFiscal;
        private string _CodClassifFiscalServ;
        private String _CodItemFiscal;
        private String _CodOrigemMercadoria;
        private String _DescClassifFiscal;
        private String _DescClassifFiscalServ;
        private string _DescCondicaoPgto;
        private string _DescDocumentoTipo;
        private String _DescFinalidade;
        private String _DescItemFiscal;
        private string _DescOperacao;
        private String _DescOperacaoFinalidade;
        private String _DescOrigemMercadoria;
        private string _EspecieVolumes;
        private String _Gtin;
        private string _IdCadIntermediador;
        private int _IdCentroResultado;
        /// <summary>
        /// This field is a nullable 16-bit value, the same type as short?. It can hold null or a
        /// value from -32768 to 32767.
        /// </summary>
        private System.Nullable<Int16> _IdClassifFiscalServicoMun;
        private System.Nullable<int> _IdCondicaoPagamento;
        private int _IdContaFinanceira;
        private int _IdDocSerie;
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private Int16 _IdFinalidade;
        private System.Nullable<int> _IdFornecedor;
        private System.Nullable<short> _IdIndicadorFiscalPfjDestinatario;
        private System.Nullable<short> _IdIndicadorFiscalPfjEmissor;
        private System.Nullable<Int32> _IdItemFiscal;
        /// <summary>
        /// The row's own rateio identifier is a non-nullable long, while the item reference in the
        /// next field may be null. Code that reads the item reference must check HasValue before
        /// using Value, or it will throw on null.
        /// </summary>
        private long _IdNotaFiscalItemRateio;
        private System.Nullable<long> _IdNotaFiscalItemSaida;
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
        /// <summary>
        /// The percentage, the rateio value and the product total are plain decimals that default
        /// to 0. The invoice total and the gross weight are nullable decimals. A sum over these
        /// fields must decide how to treat a null total, because adding null to a decimal? yields
        /// null.
        /// </summary>
        private decimal _PercentualRateioItem;
        private Nullable<decimal> _PesoBrutoNota;
        private string _PlacaVeiculo;
        private Nullable<int> _QtdeVolumes;
        private string _RazaoSocialNomeCompletoDest;
        private string _RazaoSocialNomeCompletoEmiss;
        private string _RazaoSocialNomeCompletoFilial;
        private string _RazaoSocialNomeCompletoRedesp;
        private string _RazaoSocialNomeCompletoTransp;
        private string _SiglaDocumentoTipo;
        private string _SiglaUfEmbarque;
        private string _UfEmiss;
        private string _UfPlacaVeiculo;
        private decimal _ValorRateioItem;
        private decimal? _ValorTotalNf;
        private decimal _ValorTotalProd;
        /// <summary>
        /// These string fields each pair by name with one of the eight Lx code fields above, with
        /// the leading letter in lower case. No property is declared for them in this part.
        /// </summary>
        private string _lxFinalidadeEmissaoNfName;
        private string _lxIndicadorFormaPgtoName;
        private string _lxIndicadorIntermediadorName;
        private string _lxIndicadorPresencaName;
        private string _lxModalidadeFreteName;
        private string _lxOrigemNfName;
        private string _lxStatusNfeName;
        private string _lxTipoNotaDebitoName;

        /// <summary>
        /// This is the first of the eight properties sharing one setter shape. A difference test on
        /// a nullable short treats null and 0 as distinct, so moving from null to 0 validates and
        /// raises both notices. Assigning null over null does nothing.
        /// </summary>
        [DataMember]
        public short? LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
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
        /// This is a plain short, so the property cannot carry null, even though most of its
        /// siblings can. A new instance reads 0 until something assigns it.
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
        /// The property is a byte, with a range of 0 to 255. Any conversion from a wider source
        /// type happens at the caller before the setter's comparison runs.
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

        [DataMember]
        public short? LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                if (this._LxOrigemNf != value)
                {
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember]
        public short? LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if (this._LxStatusNfe != value)
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// This is the last Lx property. It uses the same compare, validate, notify, store, notify
        /// sequence, so an unchanged assignment leaves the instance untouched and raises nothing.
        /// </summary>
        [DataMember]
        public short? LxTipoNotaDebito
        {
            get { return this._LxTipoNotaDebito; }
            set
            {
                if (this._LxTipoNotaDebito != value)
                {
                    this.ValidateProperty("LxTipoNotaDebito", value);
                    this.RaiseDataMemberChanging("LxTipoNotaDebito");
                    this._LxTipoNotaDebito = value;
                    this.RaiseDataMemberChanged("LxTipoNotaDebito");
                }
            }
        }
    }
}
