using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.DomainApp
{
    /// <summary>
    /// Classe resposável por armazenar
    /// os dados do produto e do depósito
    /// </summary>
    public class ProdutoDepositoRemanejamento
    {
        /// <summary>
        /// código do produto
        /// </summary>
        [Column("ID_SKU")]
        public int IdSku { get; set; }

        /// <summary>
        /// Referencia do produto
        /// </summary>
        [Column("COD_SKU")]
        public string CodSku { get; set; }

        /// <summary>
        /// Descrição do produto
        /// </summary>
        [Column("DESC_SKU")]
        public string DescSku { get; set; }

        /// <summary>
        /// Weights are nullable, so rows without a weight load as null.
        /// </summary>
        [Column("PESO_BRUTO")]
        public decimal? PesoBruto { get; set; }

        [Column("PESO_LIQUIDO")]
        public decimal? PesoLiquido { get; set; }

        /// <summary>
        /// The warehouse columns sit in the same row as the product, so each row pairs one SKU with
        /// one warehouse.
        /// </summary>
        [Column("ID_STK_DEPOSITO")]
        public int IdStkDeposito { get; set; }

        [Column("COD_DEPOSITO")]
        public string CodDeposito { get; set; }

        [Column("DESC_DEPOSITO")]
        public string DescDeposito { get; set; }
    }
}
