/*
 * Records batch data for one ItemNF row: lot number, quantity, manufacture and expiry dates, and
 * an aggregation code. The quantity and both dates are non-nullable, so every row must carry them.
 * Only QtdeLote gets fluent precision, as (15,5).
 */
using System;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class ItemNFRastro
    {
        [Description("Chave identificadora de do item de nota fiscal rastro, 18"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ItemNFRastro")]
        public Int64 IdItemNFRastro { get; set; }

        [Description("Chave identificadora do item da nota fiscal"), ForeignKey("ItemNF")]
        [Display(Name = "ID ModelClass1")]
        public Int64 IdNfItem { get; set; }

        /// <summary>
        /// A non-nullable decimal with five decimals, such as 12.50000 units, and at most ten
        /// integer digits.
        /// </summary>
        [Description("Estrutura para gestão de medicamentos ou bens de grande valor, 15,5"), Precision(15), Scale(5)]
        public decimal QtdeLote { get; set; }

        [Description("Número do lote de medicamentos ou de produtos, 20"), MaxLength(20)]
        public string NumeroLote { get; set; }

        /// <summary>
        /// Non-nullable, so an unset date goes to the database as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [Description("Data de Fabricação do medicamento, 23,3"), Precision(23), Scale(3)]
        public DateTime DataFabricacao { get; set; }

        [Description("Data de Validade do medicamento, 23,3"), Precision(23), Scale(3)]
        public DateTime DataValidade { get; set; }

        [Description("Código de Agregação do medicamento, 20"), MaxLength(20)]
        public string CodAgregacao { get; set; }


        public virtual ItemNF ItemNF { set; get; }
    }

    public class ItemNFRastroConfiguration : EntityTypeConfiguration<ItemNFRastro>
    {
        public ItemNFRastroConfiguration()
        {
            // There is no IsOptional here because QtdeLote is a non-nullable decimal, so its
            // column stays required.
            this.Property(p => p.QtdeLote)
                .HasPrecision(15, 5);
        }
    }
}
