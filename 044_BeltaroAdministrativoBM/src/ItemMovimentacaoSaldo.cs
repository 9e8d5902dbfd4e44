/*
 * Stores per-item ST and FCP ST rates, bases and tax values for one ItemNF row, together with a
 * CodItemFiscal of up to 60 characters and an optional IdImposto. All six decimals are nullable
 * and set to (13,2), both by attributes and by ItemMovimentacaoSaldoConfiguration, so a missing
 * value stays null rather than becoming 0.
 */
using System;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class ItemMovimentacaoSaldo
    {
        /// <summary>
        /// A 32-bit identity that the database assigns on insert, so its range ends at
        /// 2,147,483,647.
        /// </summary>
        [Description("Chave identificadora de Item Movimentacao Saldo, 18"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ItemMovimentacaoSaldo")]
        public int ID_ItemMovimentacaoSaldo { get; set; }

        [Description("LxImposto")]
        public Int16? IdImposto { get; set; }

        /// <summary>
        /// Non-nullable, so every row needs an existing ItemNF, and the ForeignKey attribute binds
        /// it to the navigation at the end of the class.
        /// </summary>
        [Description("Chave identificadora do item da nota fiscal"), ForeignKey("ItemNF")]
        [Display(Name = "ID ModelClass1")]
        public Int64 IdNfItem { get; set; }

        [Description("Código do produto, 60"), MaxLength(60)]
        public string CodItemFiscal { get; set; }

        [Description("Aliquota ST, 13,2"), Precision(13), Scale(2)]
        public decimal? Aliquota_ST { get; set; }

        [Description("Aliquota FCP ST, 13,2"), Precision(13), Scale(2)]
        public decimal? Aliquota_FCP_ST { get; set; }

        [Description("Valor Base Imposto ST, 13,2"), Precision(13), Scale(2)]
        public decimal? ValorBaseImposto_ST { get; set; }

        [Description("Valor Base Imposto FCP ST, 13,2"), Precision(13), Scale(2)]
        public decimal? ValorBaseImposto_FCP_ST { get; set; }

        [Description("Valor Imposto ST, 13,2"), Precision(13), Scale(2)]
        public decimal? ValorImposto_ST { get; set; }

        [Description("Valor Imposto FCP ST, 13,2"), Precision(13), Scale(2)]
        public decimal? ValorImposto_FCP_ST { get; set; }

        public virtual ItemNF ItemNF { set; get; }
    }

    public class ItemMovimentacaoSaldoConfiguration : EntityTypeConfiguration<ItemMovimentacaoSaldo>
    {
        public ItemMovimentacaoSaldoConfiguration()
        {
            // Rates keep two decimals, so an 18.5 rate is stored as 18.50.
            this.Property(p => p.Aliquota_ST)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.Aliquota_FCP_ST)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.ValorBaseImposto_ST)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.ValorBaseImposto_FCP_ST)
                .HasPrecision(13, 2)
                .IsOptional();

            // If any of these six calls changes without the matching attribute, the two statements
            // of the column's precision no longer agree.
            this.Property(p => p.ValorImposto_ST)
                .HasPrecision(13, 2)
                .IsOptional();

            this.Property(p => p.ValorImposto_FCP_ST)
                .HasPrecision(13, 2)
                .IsOptional();
        }
    }
}
