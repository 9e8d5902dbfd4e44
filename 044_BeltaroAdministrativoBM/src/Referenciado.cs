/*
 * Maps a fiscal document that a HeaderNF refers to. It records the referenced document's model,
 * ECF counters, access key, series, number, issuer CNPJ or CPF, state code, state registration,
 * issue date, version text and a return message. ReferenciadoConfiguration is empty, so all limits
 * come from the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe Referenciado
    /// </summary>
    public class Referenciado
    {
        #region Propriedades

        /// <summary>
        /// Generated by the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID Referenciado")]
        public int ID_Referenciado { get; set; }

        /// <summary>
        /// Required link: IdNf cannot be null, so each reference belongs to a HeaderNF.
        /// </summary>
        [Display(Name = "ID HeaderNF")]
        [ForeignKey("HeaderNF")]
        public long IdNf { get; set; }
        [MaxLength(2)]
        public string ModeloDocumentoFiscal { get; set; }

        public Nullable<int> ECFNumeroDeOrdem { get; set; }

        public Nullable<int> ECFNumeroContadorOrdemOperacao { get; set; }
        /// <summary>
        /// Forty-four characters, the length of an NF-e access key.
        /// </summary>
        [MaxLength(44)]
        public string ChaveAcessoNfeReferenciada { get; set; }
        [MaxLength(5)]
        public string SerieNfRelacionada { get; set; }
        [MaxLength(20)]
        public string NumeroNfRelacionada { get; set; }
        /// <summary>
        /// Fourteen characters fits a CNPJ's digits.
        /// </summary>
        [MaxLength(14)]
        public string CnpjNfRelacionada { get; set; }
        /// <summary>
        /// Eleven characters, the digit count of a CPF.
        /// </summary>
        [MaxLength(11)]
        public string CpfNfRelacionada { get; set; }

        /// <summary>
        /// A nullable int, so a reference may leave the state code empty.
        /// </summary>
        public Nullable<int> CodigoUfIBGENfRelacionada { get; set; }
        [MaxLength(15)]
        public string InscEstadualNfRelacionada { get; set; }

        public Nullable<DateTime> DataEmissaoNfRelacionada { get; set; }
        [MaxLength(6)]
        public string VersaoNFeImportacaoNfRelacionada { get; set; }
        /// <summary>
        /// Has no MaxLength, so Entity Framework maps it to an unbounded string column by default.
        /// </summary>
        public string MensagemDevolucao { get; set; }

        #endregion

        #region Navigation Properties

        public virtual HeaderNF HeaderNF { get; set; }

        #endregion

    }

    /// <summary>
    /// Classe de configuração da entidade Referenciado
    /// </summary>
    public class ReferenciadoConfiguration : EntityTypeConfiguration<Referenciado>
    {
        /// <summary>
        /// Declares no fluent rules; the data annotations define the mapping.
        /// </summary>
        public ReferenciadoConfiguration()
        {
        }
    }
}
