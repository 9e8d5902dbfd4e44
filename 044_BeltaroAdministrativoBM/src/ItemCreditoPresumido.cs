/*
 * Records a credit code, a percentage and a value for one ItemImposto row, which lists these
 * entries in ItemCreditoPresumido_LISTA. The configuration class sets the percentage to
 * decimal(15,2) and the value to decimal(13,2), and both are nullable.
 */
using System;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class ItemCreditoPresumido
    {
        [Description("ID Item Credito Presumido"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ItemCreditoPresumido")]
        public int ID_ItemCreditoPresumido { get; set; }


        /// <summary>
        /// The type is Int64 to match ItemImposto.IdItemImposto, and because it is non-nullable the
        /// parent ItemImposto is required.
        /// </summary>
        [Description("Chave identificadora de imposto de item"), ForeignKey("ItemImposto")]
        [Display(Name = "ID ItemImposto")]
        public Int64 IdItemImposto { get; set; }

        [Description("Código Credito Presumido"), MaxLength(10)]
        public string CodigoCreditoPresumido { get; set; }

        /// <summary>
        /// Two decimals only, so 12.345 cannot be held exactly, while up to 13 integer digits fit.
        /// </summary>
        [Description("Percentual Credito Presumido 15,2"), Precision(15), Scale(2)]
        public decimal? PercentualCreditoPresumido { get; set; }

        [Description("Valor Credito Presumido 13,2"), Precision(13), Scale(2)]
        public decimal? ValorCreditoPresumido { get; set; }

        public virtual ItemImposto ItemImposto { get; set; }
    }

    public class ItemCreditoPresumidoConfiguration : EntityTypeConfiguration<ItemCreditoPresumido>
    {
        public ItemCreditoPresumidoConfiguration()
        {

            this.Property(p => p.PercentualCreditoPresumido)
                .HasPrecision(15, 2)
                .IsOptional();
 
            this.Property(p => p.ValorCreditoPresumido)
                .HasPrecision(13, 2)
                .IsOptional();
        }
    }
}
