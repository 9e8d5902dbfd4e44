/*
 * Stores one tax line of an import addition, with a nullable base, rate, reduction percentage and
 * resulting value, and ties it to its ImpAdicao by IdImpAdicao. ImpAdicaoImpostoConfiguration
 * gives the two money columns scale 2 and the two rate columns scale 5, using the same numbers as
 * the Precision and Scale attributes on the properties.
 */
using System;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class ImpAdicaoImposto
    {
        [Description("id ImpAdicaoImposto"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ImpAdicaoImposto")]
        public int ID_ImpAdicaoImposto { set; get; }

        /// <summary>
        /// This is a required link: the non-nullable int must equal an existing
        /// ImpAdicao.IdImpAdicao, and ImpAdicao lists these rows in ImpAdicaoImposto_LISTA.
        /// </summary>
        [Description("ID ImpAdicao"), ForeignKey("ImpAdicao")]
        [Display(Name = "ID ImpAdicao")]
        public int IdImpAdicao { set; get; }

        [Description("LxImposto")]
        public Int16? IdImposto { set; get; }

        [Description("Valor base imposto"), Precision(15), Scale(2)]
        public decimal? ValorBaseImposto { set; get; }

        [Description("Alíquota imposto"), Precision(8), Scale(5)]
        public decimal? AliquotaImposto { set; get; }

        [Description("Porcentagem redução"), Precision(8), Scale(5)]
        public decimal? PorcentagemReducao { set; get; }

        [Description("Valor Imposto"), Precision(15), Scale(2)]
        public decimal? ValorImposto { set; get; }

        public virtual ImpAdicao ImpAdicao { set; get; }
    }

    public class ImpAdicaoImpostoConfiguration : EntityTypeConfiguration<ImpAdicaoImposto>
    {
        public ImpAdicaoImpostoConfiguration()
        {
            this.Property(p => p.ValorBaseImposto)
                .HasPrecision(15, 2)
                .IsOptional();

            // decimal(8,5) leaves three integer digits, so a rate such as 18.00000 or 100.00000
            // fits, but a value of 1000 cannot be stored.
            this.Property(p => p.AliquotaImposto)
                .HasPrecision(8, 5)
                .IsOptional();

            this.Property(p => p.PorcentagemReducao)
                .HasPrecision(8, 5)
                .IsOptional();

            this.Property(p => p.ValorImposto)
                .HasPrecision(15, 2)
                .IsOptional();
        }
    }
}
