/*
 * Declares backing fields for LnfNotaFiscalItemRelacionadaParentComposition, mixing nullable and
 * plain identifiers, addressing references, observations, weights, volume and plate data, and
 * party and document names. This part exposes no properties over them.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Runtime.Serialization;

    // The columns this class's pieces read and that none of them declares; the properties follow the
    // generated shape of the others (validate, raise changing, store, raise changed).
    public partial class LnfNotaFiscalItemRelacionadaParentComposition
    {
        private System.Nullable<int> _IdMunicipioEmissor;
        private System.Nullable<long> _IdNotaFiscalSaidaCompl;
        private System.Nullable<long> _IdNotaFiscalSaidaRateio;
        private short _IdOperacao;
        private int _IdOperacaoFinalidade;
        private System.Nullable<short> _IdPaisDestinatario;
        private System.Nullable<short> _IdPaisEmissor;
        /// <summary>
        /// The two PFJ identifiers are plain ints that read 0 when unset. The two address
        /// references just below are nullable ints, so only the address references can show that no
        /// value is present.
        /// </summary>
        private int _IdPfjDest;
        private int _IdPfjEmiss;
        private System.Nullable<int> _IdPfjEndereco;
        private System.Nullable<int> _IdPfjEndereco1;
        private System.Nullable<short> _IdRegimeTributarioDestinatario;
        private string _ObsNotaFiscalFiscoSistema;
        private string _ObsSistema;
        private decimal _PesoBruto;
        private System.Nullable<decimal> _PesoBrutoNota;
        private decimal _PesoLiquido;
        private string _PlacaVeiculo;
        private System.Nullable<int> _QtdeVolumes;
        private string _RazaoSocialNomeCompletoDest;
        private string _RazaoSocialNomeCompletoEmiss;
        private string _RazaoSocialNomeCompletoFilial;
        private string _RazaoSocialNomeCompletoRedesp;
        private string _RazaoSocialNomeCompletoTransp;
        private string _SiglaDocumentoTipo;
        private string _SiglaUfEmbarque;
    }
}
