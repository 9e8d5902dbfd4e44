/*
 * Holds the same tax fields as ImpAdicaoImposto, but each row is tied both to an ImpAdicao through
 * IdImpAdicao and to an ItemNF row through IdNfItem. Both links are non-nullable, so a row needs
 * both parents to exist before it can be saved. The configuration class applies the same four
 * precision rules as ImpAdicaoImpostoConfiguration.
 */
using System;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class ImpAdicaoImpostoItem
    {
        [Description("id"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ImpAdicaoImpostoItem")]
        public int ID_ImpAdicaoImpostoItem { set; get; }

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

        /// <summary>
        /// IdNfItem is a long, unlike the int IdImpAdicao, so the ItemNF key it binds to must also
        /// be a 64-bit value for EF to accept the relationship.
        /// </summary>
        [Description("Id LxNFItem"), ForeignKey("ItemNF")]
        [Display(Name = "ID ModelClass1")]
        public long IdNfItem { set; get; }

        /// <summary>
        /// IdItemFiscal and IdImposto carry no ForeignKey and have no navigation, so EF maps them
        /// as plain nullable columns.
        /// </summary>
        [Description("LxItemFiscal")]
        public Int32? IdItemFiscal { set; get; }


        public virtual ItemNF ItemNF { set; get; }

        public virtual ImpAdicao ImpAdicao { set; get; }
    }

    public class ImpAdicaoImpostoItemConfiguration : EntityTypeConfiguration<ImpAdicaoImpostoItem>
    {
        public ImpAdicaoImpostoItemConfiguration()
        {
            // Uses the same (15,2) money and (8,5) rate precision as
            // ImpAdicaoImpostoConfiguration, so a value copied between the two tables keeps every
            // digit only while both classes stay equal.
            this.Property(p => p.ValorBaseImposto)
                .HasPrecision(15, 2)
                .IsOptional();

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
