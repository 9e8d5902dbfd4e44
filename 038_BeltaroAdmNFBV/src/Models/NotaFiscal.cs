/*
 * Flat data holder for one fiscal note item, carrying its note header, issuer and recipient
 * parties, fiscal item and SKU, operation purpose, quantities and balances. It has no behavior,
 * and every member is an auto-property. Issuer CNPJ/CPF and issuer code start as empty strings,
 * while all other string members, including the recipient's equivalents, start as null.
 */
using System;

namespace Beltaro.Adm.NF.BV.Models
{
    public class NotaFiscal
    {
        public System.Nullable<System.DateTime> DataEmissao { get; set; }
        public System.Nullable<System.DateTime> DataLimite { get; set; }
        public bool IndicaNotaPropria { get; set; }
        public byte IdOrigemMercadoria { get; set; }
        /// <summary>
        /// Returned and sold quantities are non-nullable decimals and read as 0 when never set.
        /// </summary>
        public decimal QtdeDevolvida { get; set; }
        public decimal QtdeDevolvidaSimbolica { get; set; }
        public decimal QtdeItem { get; set; }
        public decimal QtdeItemContra { get; set; }
        public decimal QtdeVendida { get; set; }
        /// <summary>
        /// The four balance members split the remaining quantity into physical return and symbolic
        /// return, each with a counterpart ending in ComErro; all of them default to 0.
        /// </summary>
        public decimal SaldoARetornarFisico { get; set; }
        public decimal SaldoDevolucaoSimbolica { get; set; }
        public decimal SaldoARetornarFisicoComErro { get; set; }
        public decimal SaldoDevolucaoSimbolicaComErro { get; set; }
        /// <summary>
        /// Unlike the quantities, the original item value is nullable, so a missing value stays
        /// distinct from zero.
        /// </summary>
        public Nullable<decimal> ValorItemOriginal { get; set; }
        public int IdOperacaoFinalidade { get; set; }
        public int IdPfjDestinatario { get; set; }
        public int IdPfjEmissor { get; set; }
        public Nullable<int> ExIdItemFiscal { get; set; }
        public Nullable<int> ExIdSku { get; set; }
        public Nullable<int> IdItemFiscal { get; set; }
        public long Id { get; set; }
        public long IdItemRomaneio { get; set; }
        public long IdNotaFiscal { get; set; }
        public long IdNotaFiscalItem { get; set; }
        public string CnpjCpfDestinatario { get; set; }
        /// <summary>
        /// Initialized to an empty string, so it reads as null only after null is assigned;
        /// CnpjCpfDestinatario has no initializer and starts null.
        /// </summary>
        public string CnpjCpfEmissor { get; set; } = "";
        public string CodigoPfjDestinatario { get; set; }
        public string CodigoPfjEmissor { get; set; } = "";
        public string CodItemFiscal { get; set; }
        public string CodSku { get; set; }
        public string DescFinalidade { get; set; }
        public string DescItemFiscal { get; set; }
        public string DescOperacaoFinalidade { get; set; }
        public string Gtin { get; set; }
        public string NfDanfeChave { get; set; }
        public Nullable<long> NfNumero { get; set; }
        public Nullable<long> NfNumeroRelacionadaEntrada { get; set; }
        public string NfSerie { get; set; }
        public string NomeFantasiaApelidoDestinatario { get; set; }
        public string NomeFantasiaApelidoEmissor { get; set; }
        public string RazaoSocialNomeCompletoDestinatario { get; set; }
        public string RazaoSocialNomeCompletoEmissor { get; set; }
        public short IdFinalidade { get; set; }
        public short IdUnidadeMedida { get; set; }
        public Nullable<short> IdClassifFiscal { get; set; }
        public Nullable<short> IdIndicadorFiscalPfjDestinatario { get; set; }
        public Nullable<short> IdIndicadorFiscalPfjEmissor { get; set; }
        public Nullable<short> IdRegimeTributarioDestinatario { get; set; }
        public Nullable<short> IdRegimeTributarioEmissor { get; set; }
        public string VersaoNFeImportacaoNfRelacionada { get; set; }
        public string EntradaSaida { get; set; }
        public short LxStatusNfe { get; set; }
        public string Log { get; set; }
    }
}
