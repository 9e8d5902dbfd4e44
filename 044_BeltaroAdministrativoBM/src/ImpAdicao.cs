/*
 * Maps an import addition row that belongs to one Importacao and owns two lists of tax rows,
 * ImpAdicaoImposto and ImpAdicaoImpostoItem, each of which points back through its ImpAdicao
 * navigation. The entity class declares keys, lengths and links as attributes.
 * ImpAdicaoConfiguration adds the decimal precision through the EF6 fluent API, and it takes
 * effect only once it is added to the model builder.
 */
using System.Collections.Generic;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public class ImpAdicao
    {
        [Description("Id LxImpAdicao"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ImpAdicao")]
        public int IdImpAdicao { set; get; }

        /// <summary>
        /// IdImportacao is a non-nullable int, so every ImpAdicao must reference an existing
        /// Importacao, and its type matches Importacao.IdImportacao.
        /// </summary>
        [Description("ID Importacao"), ForeignKey("Importacao")]
        [Display(Name = "ID Importacao")]
        public int IdImportacao { set; get; }

        [Description("Código fabricante, 20"), MaxLength(20)]
        public string CodigoFabricante { set; get; }

        [Description("Numero adição, 20"), MaxLength(20)]
        public string NumeroAdicao { set; get; }

        [Description("Num pedido compra, 20"), MaxLength(20)]
        public string NumPedidoCompra { set; get; }

        [Description("Sequencia item adição, 10"), MaxLength(10)]
        public string SeqItemAdicao { set; get; }

        [Description("ValorDescontoAdicao"), Precision(13), Scale(2)]
        public decimal? ValorDescontoAdicao { set; get; }

        [Description("Numero Ato Drawback"), MaxLength(20)]
        public string NumeroAtoDrawback { set; get; }

        public virtual Importacao Importacao { set; get; }

        /// <summary>
        /// Pairs this list with ImpAdicaoImposto.ImpAdicao, so both ends share the IdImpAdicao
        /// foreign key instead of EF adding a second relationship.
        /// </summary>
        [InverseProperty("ImpAdicao")]
        public virtual ICollection<ImpAdicaoImposto> ImpAdicaoImposto_LISTA { set; get; }

        [InverseProperty("ImpAdicao")]
        public virtual ICollection<ImpAdicaoImpostoItem> ImpAdicaoImpostoItem_LISTA { set; get; }
    }

    public class ImpAdicaoConfiguration : EntityTypeConfiguration<ImpAdicao>
    {
        public ImpAdicaoConfiguration()
        {
            // decimal(13,2) leaves 11 digits before the point, so 12345678901.99 fits and
            // 123456789012.00 does not.
            this.Property(p => p.ValorDescontoAdicao)
                .HasPrecision(13, 2)
                .IsOptional();
        }
    }

}
