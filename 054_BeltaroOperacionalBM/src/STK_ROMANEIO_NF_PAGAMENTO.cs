using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// One payment line of a manifest's invoice, holding the amount, the change given and the card
    /// data. A manifest can hold many through STK_ROMANEIO_NF_PAGAMENTO_LISTA.
    /// </summary>
    [Audit]
    [Table("STK_ROMANEIO_NF_PAGAMENTO", Schema = "LX_STK")]
    public class STK_ROMANEIO_NF_PAGAMENTO : IBeltaro
    {
        /// <summary>
        /// Id Stk Romaneio Nf Pagamento
        /// </summary>
        [Column("ID_STK_ROMANEIO_NF_PAGAMENTO", TypeName = "int", Order = 0)]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required, Precision(10)]
        public int ID_STK_ROMANEIO_NF_PAGAMENTO { get; set; }

        /// <summary>
        /// Id Beltaro
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 1)]
        [Required, Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Forma de Pagamento do Ecf (NFCe)
        /// </summary>
        [Column("LX_FORMA_PAGAMENTO_NFE", TypeName = "smallint", Order = 2)]
        public short? LX_FORMA_PAGAMENTO_NFE { get; set; }

        /// <summary>
        /// Valor do Pagamento
        /// </summary>
        [Column("VALOR_PAGAMENTO", TypeName = "numeric", Order = 3)]
        [Precision(15), Scale(2)]
        public decimal? VALOR_PAGAMENTO { get; set; }

        /// <summary>
        /// Tipo de Integração da Transação de Pagamento com Cartão de Crédito ou Débito (NFCe)
        /// </summary>
        [Column("LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", TypeName = "smallint", Order = 4)]
        [Precision(5)]
        public short? LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO { get; set; }

        /// <summary>
        /// CNPJ da Credenciadora de Cartão de Crédito ou Débito (NFCe)
        /// </summary>
        [Column("CNPJ_CREDENCIADORA_CARTAO", TypeName = "varchar", Order = 5)]
        [MaxLength(14)]
        public string CNPJ_CREDENCIADORA_CARTAO { get; set; }

        /// <summary>
        /// Bandeira do Cartão de Crédito ou Débito (NFCe)
        /// </summary>
        [Column("LX_BANDEIRA_OPERADORA_CARTAO", TypeName = "smallint", Order = 6)]
        public short? LX_BANDEIRA_OPERADORA_CARTAO { get; set; }

        /// <summary>
        /// Número de Autorização da Operação com Cartão de Crédito ou Débito (NFCe)
        /// </summary>
        [Column("NUMERO_AUTORIZACAO_CARTAO", TypeName = "varchar", Order = 7)]
        [MaxLength(20)]
        public string NUMERO_AUTORIZACAO_CARTAO { get; set; }

        /// <summary>
        /// Valor Troco
        /// </summary>
        [Column("VALOR_TROCO", TypeName = "numeric", Order = 8)]
        [Precision(15), Scale(2)]
        public decimal? VALOR_TROCO { get; set; }

        /// <summary>
        /// Id Stk Romaneio
        /// </summary>
        [Column("ID_STK_ROMANEIO", TypeName = "bigint", Order = 9)]
        [Required, Display(Name = "Id Stk Romaneio"), ForeignKey("STK_ROMANEIO")]
        public long ID_STK_ROMANEIO { get; set; }

        /// <summary>
        /// Descrição da Forma de Pagamento
        /// </summary>
        [Column("DESC_MEIO_PAGAMENTO", TypeName = "varchar", Order = 10)]
        [MaxLength(60)]
        public string DESC_MEIO_PAGAMENTO { get; set; }
       
        /// <summary>
        /// Required link to the manifest. The name must match ForeignKey("STK_ROMANEIO") on
        /// ID_STK_ROMANEIO and the InverseProperty on STK_ROMANEIO_NF_PAGAMENTO_LISTA.
        /// </summary>
        public virtual STK_ROMANEIO STK_ROMANEIO { get; set; }

        public STK_ROMANEIO_NF_PAGAMENTO()
        {
        }
    }

    /// <summary>
    /// Fluent settings for the money columns. They override EF6's default decimal(18,2) mapping.
    /// </summary>
    public class STK_ROMANEIO_NF_PAGAMENTOConfiguration : EntityTypeConfiguration<STK_ROMANEIO_NF_PAGAMENTO>
    {
        public STK_ROMANEIO_NF_PAGAMENTOConfiguration()
        {
            // Two decimals, with up to 13 integer digits, for example 1234.56. Null is allowed,
            // since not every line carries an amount.
            Property(p => p.VALOR_PAGAMENTO).HasPrecision(15, 2).IsOptional();
            // Change given uses the same (15,2) scale as the payment, so the two amounts line up
            // digit for digit. It stays null when no change is recorded.
            Property(p => p.VALOR_TROCO).HasPrecision(15, 2).IsOptional();
        }

    }
}
