/*
 * Maps one payment row of a HeaderNF. It holds a payment form code, an amount and change, optional
 * card details such as integration type, acquirer CNPJ, brand code and authorization number, and
 * payer, beneficiary, terminal and state fields. PagamentoConfiguration gives the two money
 * columns precision 15, 2 and keeps them nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe Pagamento
    /// </summary>
    public class Pagamento
    {
        #region Propriedades

        /// <summary>
        /// The database generates IdPagamento on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID Pagamento")]
        public int IdPagamento { get; set; }

        /// <summary>
        /// A non-nullable long bound to HeaderNF, so each payment must belong to a header.
        /// </summary>
        [Display(Name = "ID HeaderNF")]
        [ForeignKey("HeaderNF")]
        public long IdNf { get; set; }
        /// <summary>
        /// Limited to two characters.
        /// </summary>
        [MaxLength(2)]
        public string LxFormaPagamentoNFE { get; set; }
        /// <summary>
        /// Precision 15 with scale 2 allows 13 digits before the point, e.g. 1234567890123.45 is
        /// the widest amount that fits.
        /// </summary>
        [Precision(15), Scale(2)]
        public Nullable<decimal> ValorPagamento { get; set; }

        public Nullable<short> LxTipoIntegracaoPagamentoCartao { get; set; }
        /// <summary>
        /// Fourteen characters, the digit count of a CNPJ; CnpjBeneficiarioPgto and CnpjPagamento
        /// use the same limit.
        /// </summary>
        [MaxLength(14)]
        public string CnpjCredenciadoraCartao { get; set; }
        [MaxLength(2)]
        public string LxBandeiraOperadoraCartao { get; set; }
        /// <summary>
        /// The widest text field here, at up to 128 characters.
        /// </summary>
        [MaxLength(128)]
        public string NumeroAutorizacaoCartao { get; set; }
        [Precision(15), Scale(2)]
        public Nullable<decimal> ValorTroco { get; set; }
        [MaxLength(60)]
        public string DescMeioPagamento { get; set; }

        [Precision(23), Scale(3)]
        public Nullable<DateTime> DataPagamento { get; set; }
        [MaxLength(14)]
        public string CnpjBeneficiarioPgto { get; set; }
        [MaxLength(14)]
        public string CnpjPagamento { get; set; }
        [MaxLength(40)]
        public string IdTerminalPgto { get; set; }
        /// <summary>
        /// Two characters, the size of a Brazilian state abbreviation.
        /// </summary>
        [MaxLength(2)]
        public string UfPagamento { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Virtual so Entity Framework can override it in proxy types for lazy loading.
        /// </summary>
        public virtual HeaderNF HeaderNF { get; set; }

        #endregion

    }

    /// <summary>
    /// Classe de configuração da entidade Pagamento
    /// </summary>
    public class PagamentoConfiguration : EntityTypeConfiguration<Pagamento>
    {
        /// <summary>
        /// Restates the money columns' precision in fluent form. The other length limits still come
        /// from the attributes.
        /// </summary>
        public PagamentoConfiguration()
        {
            // IsOptional keeps the column nullable, in line with the Nullable<decimal> type.
            this.Property(p => p.ValorPagamento).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.ValorTroco).HasPrecision(15, 2).IsOptional();
        }
    }
}
