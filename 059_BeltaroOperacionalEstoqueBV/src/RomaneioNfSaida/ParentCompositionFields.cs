/*
 * Holds private backing fields for three partial parent-composition classes of the outgoing slip;
 * nothing here runs, it only stores values. Until something assigns them, the string and nullable
 * fields hold null and the plain numeric ones hold 0, and that is what any accessor over them
 * returns. The three classes repeat many names, such as the Destinatario_ and Transportadora_
 * groups and _Telefone, but each instance keeps its own copy, so a value set on one composition is
 * not seen by another.
 */
using System;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    // The backing fields of the slip's parent-composition views that the pieces' properties read and write and that no
    // piece declares (the views' generated field block is missing from the first commit); each field has its property's type.

    public partial class StkRomaneioLogParentComposition
    {
        /// <summary>
        /// Log composition: recipient and carrier contact and address parts plus the ids of store,
        /// deposits, operation and the linked slips.
        /// </summary>
        private string _Destinatario_CNPJ;
        private string _Destinatario_Complemento;
        private string _Destinatario_DddFixo;
        private string _Destinatario_Email;
        private string _Destinatario_FoneFixo;
        private int? _Destinatario_IdCep;
        private short? _Destinatario_IdIndicadorFiscalPfj;
        private int? _Destinatario_IdMunicipio;
        private short? _Destinatario_IdPais;
        private short? _Destinatario_IdRegimeTributario;
        private Int32? _IdLjvCanalVenda;
        private Int32? _IdLoja;
        private Int32? _IdLojaDestino;
        /// <summary>
        /// _IdOperacao and _IdOperacaoFinalidade are the only non-nullable fields in this class, so
        /// an unset one reads as 0 rather than null, and 0 cannot be told from a stored zero.
        /// </summary>
        private Int16 _IdOperacao;
        private Int32 _IdOperacaoFinalidade;
        private Int32? _IdPfj;
        private Int32? _IdStkDeposito;
        private Int32? _IdStkDepositoDestino;
        /// <summary>
        /// _IdStkRomaneioEntrada, _IdStkRomaneioNF and _IdStkRomaneioOrigem are long? ids of other
        /// slips and stay null until set.
        /// </summary>
        private Int64? _IdStkRomaneioEntrada;
        private Int64? _IdStkRomaneioNF;
        private Int64? _IdStkRomaneioOrigem;
        private Int32? _IdTabPreco;
        private Int32? _IdTransportadora;
        private Int16? _IdUfNF;
        private string _SiglaUfNF;
        private string _Telefone;
        private string _Transportadora_Bairro;
        private string _Transportadora_CEP;
        private string _Transportadora_CNPJ;
        private string _Transportadora_Complemento;
        private string _Transportadora_DddFixo;
        private string _Transportadora_Email;
        private string _Transportadora_FoneFixo;
        private int? _Transportadora_IdCep;
        private short? _Transportadora_IdIndicadorFiscalPfj;
        private int? _Transportadora_IdMunicipio;
        private short? _Transportadora_IdPais;
    }

    public partial class StkRomaneioNotasRetornoDevolucaoParentComposition
    {
        /// <summary>
        /// Returned-invoice composition, the widest of the three: it adds typing fields, more
        /// carrier tax fields and three Name strings.
        /// </summary>
        private string _Bairro;
        private System.Nullable<bool> _BuscarClienteLoja;
        private string _Cep;
        private string _Cidade;
        private string _CnpjIntermediador;
        private string _CodDeposito;
        private string _CodDepositoDestino;
        private string _CodigoCondPagto;
        private string _CodigoCrmPfj;
        private string _CodigoFilial;
        private string _CodigoPfj;
        private string _CodigoTransportadora;
        private string _Destinatario_Email;
        private string _Destinatario_FoneFixo;
        private System.Nullable<int> _Destinatario_IdCep;
        private System.Nullable<short> _Destinatario_IdIndicadorFiscalPfj;
        private System.Nullable<int> _Destinatario_IdMunicipio;
        private System.Nullable<short> _Destinatario_IdPais;
        private System.Nullable<short> _Destinatario_IdRegimeTributario;
        private System.Nullable<short> _Destinatario_IdUf;
        private string _Destinatario_InscrEstadual;
        private string _Destinatario_InscrMunicipal;
        private string _Destinatario_Logradouro;
        private string _Destinatario_Municipio;
        private string _Destinatario_NomeFantasiaApelido;
        private string _Destinatario_Numero;
        private string _Destinatario_RazaoSocialNomeCompleto;
        private string _Destinatario_UF;
        /// <summary>
        /// _DigitacaoQtde and _DigitacaoQtdeCB are long? while their SKU partners are strings; a
        /// null quantity stays distinct from 0.
        /// </summary>
        private long? _DigitacaoQtde;
        private long? _DigitacaoQtdeCB;
        private string _DigitacaoSKU;
        private string _DigitacaoSKUCB;
        private string _Emissor_CNPJ;
        private string _EspecieVolumes;
        private System.Nullable<int> _ExIdMvdDocumentoSerieFilial;
        private System.Nullable<long> _ExIdNotaFiscalEntrada;
        private System.Nullable<long> _ExIdNotaFiscalSaida;
        private System.Nullable<int> _IdBandeiraRede;
        private string _IdCadIntermediador;
        private System.Nullable<int> _IdCondicaoPagamento;
        private System.Nullable<long> _IdCrmPfj;
        /// <summary>
        /// _IdDocumentoTipo, _IdFilialPfj and _IdGpecon are non-nullable, so they read 0 until set;
        /// every other numeric field in this class is nullable.
        /// </summary>
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private System.Nullable<int> _IdFornecedor;
        private int _IdGpecon;
        private System.Nullable<int> _IdIntermediadorTransacao;
        private System.Nullable<int> _IdLjvCanalVenda;
        private string _NumeroSerie;
        private System.Nullable<decimal> _QtdeRomaneioItem;
        private string _Telefone;
        private string _Transportadora_Bairro;
        private string _Transportadora_CEP;
        private string _Transportadora_CNPJ;
        private string _Transportadora_Complemento;
        private string _Transportadora_DddFixo;
        private string _Transportadora_Email;
        private string _Transportadora_FoneFixo;
        private System.Nullable<int> _Transportadora_IdCep;
        private System.Nullable<short> _Transportadora_IdIndicadorFiscalPfj;
        private System.Nullable<int> _Transportadora_IdMunicipio;
        private System.Nullable<short> _Transportadora_IdPais;
        /// <summary>
        /// Nullable&lt;Int16&gt; and String are the same types as short? and string used above; the
        /// mixed spellings change no field's type.
        /// </summary>
        private Nullable<Int16> _Transportadora_IdRegimeTributario;
        private Nullable<Int16> _Transportadora_IdUf;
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
        private string _lxStatusRomaneioName;
        private string _lxTabelaValorizacaoPadraoName;
        private string _lxTipoEmissaoName;
    }

    public partial class StkRomaneioNotasRelacionadasParentComposition
    {
        /// <summary>
        /// Related-invoice composition: shares most field names and types with the returned-invoice
        /// one, but adds _NumeroRomaneio and lacks, among others, the Digitacao fields and
        /// _CodigoTransportadora.
        /// </summary>
        private string _Bairro;
        private System.Nullable<bool> _BuscarClienteLoja;
        private string _Cep;
        private string _Cidade;
        private string _CnpjIntermediador;
        private string _CodDeposito;
        private string _CodDepositoDestino;
        private string _CodigoCondPagto;
        private string _CodigoCrmPfj;
        private string _CodigoFilial;
        private string _CodigoPfj;
        private string _Destinatario_Email;
        private string _Destinatario_FoneFixo;
        private System.Nullable<int> _Destinatario_IdCep;
        private System.Nullable<short> _Destinatario_IdIndicadorFiscalPfj;
        private System.Nullable<int> _Destinatario_IdMunicipio;
        private System.Nullable<short> _Destinatario_IdPais;
        private System.Nullable<short> _Destinatario_IdRegimeTributario;
        private System.Nullable<short> _Destinatario_IdUf;
        private string _Destinatario_InscrEstadual;
        private System.Nullable<int> _ExIdMvdDocumentoSerieFilial;
        private System.Nullable<long> _ExIdNotaFiscalEntrada;
        private System.Nullable<long> _ExIdNotaFiscalSaida;
        private System.Nullable<int> _IdBandeiraRede;
        private string _IdCadIntermediador;
        private System.Nullable<int> _IdCondicaoPagamento;
        private System.Nullable<long> _IdCrmPfj;
        /// <summary>
        /// As in the returned-invoice class, _IdDocumentoTipo, _IdFilialPfj and _IdGpecon are the
        /// only non-nullable fields and start at 0.
        /// </summary>
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private System.Nullable<int> _IdFornecedor;
        private int _IdGpecon;
        private System.Nullable<int> _IdIntermediadorTransacao;
        private System.Nullable<int> _IdLjvCanalVenda;
        /// <summary>
        /// Nullable&lt;global::System.Int32&gt; is int?; the global:: prefix only makes the name
        /// resolve from the root namespace.
        /// </summary>
        private System.Nullable<global::System.Int32> _NumeroRomaneio;
        private string _NumeroSerie;
        private System.Nullable<decimal> _QtdeRomaneioItem;
        private string _Telefone;
        private string _Transportadora_Bairro;
        private string _Transportadora_CEP;
        private string _Transportadora_CNPJ;
        private string _Transportadora_Complemento;
        private string _Transportadora_DddFixo;
        private string _Transportadora_Email;
        private string _Transportadora_FoneFixo;
        private Nullable<int> _Transportadora_IdCep;
        private Nullable<short> _Transportadora_IdIndicadorFiscalPfj;
        private Nullable<int> _Transportadora_IdMunicipio;
        private Nullable<short> _Transportadora_IdPais;
    }
}
