/*
 * Maps a payment-type entry of a commission rule in LX_LJV.LJV_COMISSAO_REGRA_TIPO_PGTO for Entity
 * Framework 6. Each row belongs to one LJV_COMISSAO_REGRA and names one LJV_TIPO_PGTO through a
 * tinyint foreign key. It may point to an LJV_COMISSAO_REGRA_BASE row and an LJV_LOJA. It stores a
 * commission variation percentage for a seller function over an optional window. Period-detail
 * rows refer back to it, and the configuration class sets the percentage's precision.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Audit(AuditType.Mutable)]
    [Table("LJV_COMISSAO_REGRA_TIPO_PGTO", Schema = "LX_LJV")]
    public class LJV_COMISSAO_REGRA_TIPO_PGTO : IBeltaro {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required()]
        public int ID_BELTARO {get; set;}

        [Key]
        [Column("ID_COMISSAO_REGRA_TIPO_PGTO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Display(Name = "Id Ljv Comissao Regra")]
        public int ID_COMISSAO_REGRA_TIPO_PGTO {get; set;}

		/// <summary>
		/// Required foreign key whose other end is the parent's LJV_COMISSAO_REGRA_TIPO_PGTO_LISTA.
		/// </summary>
		[Column("ID_COMISSAO_REGRA", TypeName = "int", Order = 2)]
		[ForeignKey("LJV_COMISSAO_REGRA")]
        [Required()]
        [Display(Name = "Id Ljv Comissao Regra")]
        public int ID_COMISSAO_REGRA {get; set;}

        /// <summary>
        /// Optional link through the LJV_COMISSAO_REGRA_BASE navigation; null means no base row.
        /// </summary>
        [Column("ID_COMISSAO_REGRA_VENDEDOR", TypeName = "int", Order = 3)]
		[ForeignKey("LJV_COMISSAO_REGRA_BASE")]
        [Display(Name = "Id Ljv Loja Comissao Regra Vendedor")]
        public int? ID_COMISSAO_REGRA_VENDEDOR {get; set;}

        /// <summary>
        /// A foreign key held as a byte, so it can only refer to payment-type keys from 0 to 255.
        /// It is required, so every entry needs one.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO", TypeName = "tinyint", Order = 4)]
        [Required()]
        [ForeignKey("LJV_TIPO_PGTO")]
        [Beltaro.Tools.Precision(3)]
        public byte LX_ID_TIPO_PGTO {get; set;}

        /// <summary>
        /// A plain byte with no foreign key. Left unset, it is saved as 0, since [Required] on a
        /// value type always passes.
        /// </summary>
        [Column("LX_FUNCAO_VENDEDOR", TypeName = "tinyint", Order = 5)]
        [Required()]
        [Beltaro.Tools.FunctionalPoint("DomainName[LX_FUNCAO_VENDEDOR]")]
        public byte LX_FUNCAO_VENDEDOR {get; set;}

        /// <summary>
        /// Required numeric(5,2), so values run from -999.99 to 999.99 and a third decimal place
        /// cannot be kept.
        /// </summary>
        [Column("PORC_VARIACAO_COMISSAO", TypeName = "numeric", Order = 6)]
        [Required()]
        [Beltaro.Tools.Precision(5)]
        [Beltaro.Tools.Scale(2)]
        public decimal PORC_VARIACAO_COMISSAO {get; set;}

        [Column("ID_LOJA", TypeName = "int", Order = 7)]
        [ForeignKey("LJV_LOJA")]
        public int? ID_LOJA {get; set;}

        [Column("DATA_ATIVACAO", TypeName = "datetime", Order = 8)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_ATIVACAO {get; set;}

        /// <summary>
        /// Both bounds are nullable, and nothing in this class requires DATA_DESATIVACAO to come
        /// after DATA_ATIVACAO.
        /// </summary>
        [Column("DATA_DESATIVACAO", TypeName = "datetime", Order = 9)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_DESATIVACAO {get; set;}

        [Column("DESC_REGRA_TIPO_PGTO", TypeName = "varchar", Order = 10)]
        [MaxLength(60)]
        public string DESC_REGRA_TIPO_PGTO {get; set;}

        // Navegação
		public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }
		public virtual LJV_COMISSAO_REGRA LJV_COMISSAO_REGRA { get; set; }
		public virtual LJV_LOJA LJV_LOJA { get; set; }
		public virtual LJV_COMISSAO_REGRA_BASE LJV_COMISSAO_REGRA_BASE { get; set; }
        /// <summary>
        /// Pairs with the LJV_COMISSAO_REGRA_TIPO_PGTO navigation on LJV_COMISSAO_PERIODO_DETALHE,
        /// so EF maps a single relationship.
        /// </summary>
        [InverseProperty("LJV_COMISSAO_REGRA_TIPO_PGTO")]
        public virtual ICollection<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE_LISTA { get; set; }
    }

    public class LJV_COMISSAO_REGRA_TIPO_PGTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_COMISSAO_REGRA_TIPO_PGTO> {
        public LJV_COMISSAO_REGRA_TIPO_PGTOConfiguration() {
            // Overrides EF6's default decimal(18,2) mapping so the model matches the numeric(5,2)
            // column.
            this.Property(p => p.PORC_VARIACAO_COMISSAO).HasPrecision(5,2);
        }
    }
}
