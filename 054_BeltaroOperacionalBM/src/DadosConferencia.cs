/*
 * Holds one row of conference and reconciliation figures for a branch and date: identifying
 * fields, flags, a status text and a set of monetary totals. Every field except the identity key
 * is nullable. The configuration class restates the precision of each decimal through the fluent
 * API and marks it optional, matching the Decimal? types, so a missing amount is stored as NULL
 * rather than zero.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Beltaro.Operacional.BM
{
    public class DadosConferencia
    {
        /// <summary>
        /// ID para identificar a Tabela ConciliacaoVenda.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ConciliacaoVendas")]
        public int IdDataConciliacoes { get; set; }

        /// <summary>
        /// IdFilial and IdMatriz are plain nullable values; no relationship is declared for either.
        /// </summary>
        public Int32? IdFilial { get; set; }

        public Int32? IdMatriz { get; set; }

        [MaxLength(60)]
        public String NomeFilial { get; set; }

        [MaxLength(18)]
        public string CodigoFilial { get; set; }

        public DateTime? Data { get; set; }

        public Int32? LxTipoPgtoLoja { get; set; }

        /// <summary>
        /// The three flags are nullable, so each can be true, false or unset, and a null is
        /// distinct from false when the values are read.
        /// </summary>
        public Boolean? IndicaConferido { get; set; }

        public Boolean? IndicaConciliado { get; set; }

        public Boolean? IndicaSale { get; set; }

        [MaxLength(30)]
        public String Status { get; set; }

        [Precision(5)]
        [Scale(2)]
        public Decimal? Perc { get; set; }

        [Precision(14)]
        [Scale(2)]
        public Decimal? ValorVenda { get; set; }

        [Precision(14)]
        [Scale(2)]
        public Decimal? ValorFinanceiro { get; set; }

        [Precision(14)]
        [Scale(2)]
        public Decimal? ValorDespesa { get; set; }

        [Precision(14)]
        [Scale(2)]
        public Decimal? ValorOutrasReceitas { get; set; }

        [Precision(14)]
        [Scale(2)]
        public Decimal? ValorConferido { get; set; }

        [Precision(14)]
        [Scale(2)]
        public Decimal? ValorNaoConferido { get; set; }

        [Precision(14)]
        [Scale(2)]
        public Decimal? ValorConciliado { get; set; }

        [Precision(14)]
        [Scale(2)]
        public Decimal? ValorNaoConciliado { get; set; }

        [Precision(14)]
        [Scale(2)]
        public Decimal? ValorDiferenca { get; set; }

    }

    public class DadosConferenciaConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DadosConferencia>
    {
        public DadosConferenciaConfiguration() : base()
        {
            // Precision 5 with scale 2 leaves three digits before the point, so Perc holds values
            // up to 999.99 in either sign.
            this.Property(p => p.Perc).HasPrecision(5, 2).IsOptional();
            // Each amount uses 14 digits with 2 decimals, up to 999999999999.99, so a value like
            // 10.005 has room for only two decimal places in the column.
            this.Property(p => p.ValorVenda).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.ValorFinanceiro).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.ValorDespesa).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.ValorOutrasReceitas).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.ValorConferido).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.ValorNaoConferido).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.ValorConciliado).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.ValorNaoConciliado).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.ValorDiferenca).HasPrecision(14, 2).IsOptional();
        }
    }

}
