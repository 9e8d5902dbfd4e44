/*
 * Maps one operation-level entry of a commission rule in LX_LJV.LJV_COMISSAO_REGRA_OPERACAO for
 * Entity Framework 6. Each row must reference a parent LJV_COMISSAO_REGRA and an
 * LJV_OPERACAO_VENDA. It may also point to an LJV_COMISSAO_REGRA_BASE row and an LJV_LOJA. It
 * holds a base commission for a seller function over its own optional window. Period-detail rows
 * refer back to it, and the configuration class gives EF the decimal precision that the
 * annotations alone do not.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    [Audit(AuditType.Mutable)]
    [Table("LJV_COMISSAO_REGRA_OPERACAO", Schema = "LX_LJV")]
    public class LJV_COMISSAO_REGRA_OPERACAO : IBeltaro {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required()]
        public int ID_BELTARO {get; set;}

        [Key]
        [Column("ID_COMISSAO_REGRA_OPERACAO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Display(Name = "Id Ljv Comissao Regra")]
        public int ID_COMISSAO_REGRA_OPERACAO {get; set;}

		/// <summary>
		/// Required foreign key paired with the LJV_COMISSAO_REGRA navigation. The parent's
		/// LJV_COMISSAO_REGRA_OPERACAO_LISTA is the other end of this same relationship.
		/// </summary>
		[Column("ID_COMISSAO_REGRA", TypeName = "int", Order = 2)]
		[ForeignKey("LJV_COMISSAO_REGRA")]
        [Required()]
        [Display(Name = "Id Ljv Comissao Regra")]
        public int ID_COMISSAO_REGRA {get; set;}

        /// <summary>
        /// Optional. The foreign key attribute binds it to the LJV_COMISSAO_REGRA_BASE navigation,
        /// so null means the entry is tied to no base row.
        /// </summary>
        [Column("ID_COMISSAO_REGRA_VENDEDOR", TypeName = "int", Order = 3)]
		[ForeignKey("LJV_COMISSAO_REGRA_BASE")]
        [Display(Name = "Id Ljv Loja Comissao Regra Vendedor")]
        public int? ID_COMISSAO_REGRA_VENDEDOR {get; set;}

        /// <summary>
        /// Non-nullable, so every entry must name an LJV_OPERACAO_VENDA.
        /// </summary>
        [Column("ID_OPERACAO_VENDA", TypeName = "int", Order = 4)]
        [ForeignKey("LJV_OPERACAO_VENDA")]
        [Required()]
        public int ID_OPERACAO_VENDA {get; set;}

        [Column("LX_FUNCAO_VENDEDOR", TypeName = "tinyint", Order = 5)]
        [Required()]
        [Beltaro.Tools.FunctionalPoint("DomainName[LX_FUNCAO_VENDEDOR]")]
        public byte LX_FUNCAO_VENDEDOR {get; set;}

        /// <summary>
        /// numeric(5,2) keeps at most three integer digits, so values run from -999.99 to 999.99
        /// and 1000 cannot be stored.
        /// </summary>
        [Column("COMISSAO_BASE", TypeName = "numeric", Order = 6)]
        [Required()]
        [Beltaro.Tools.Precision(5)]
        [Beltaro.Tools.Scale(2)]
        public decimal COMISSAO_BASE {get; set;}

        /// <summary>
        /// Optional store link; null leaves the entry without an LJV_LOJA.
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 7)]
        [ForeignKey("LJV_LOJA")]
        public int? ID_LOJA {get; set;}

        /// <summary>
        /// This window is separate from the parent rule's dates. All four dates are nullable, and
        /// nothing here compares them with each other.
        /// </summary>
        [Column("DATA_ATIVACAO", TypeName = "datetime", Order = 8)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_ATIVACAO {get; set;}

        [Column("DATA_DESATIVACAO", TypeName = "datetime", Order = 9)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_DESATIVACAO {get; set;}

        [Column("DESC_REGRA_OPERACAO", TypeName = "varchar", Order = 10)]
        [MaxLength(60)]
        public string DESC_REGRA_OPERACAO {get; set;}

        // Navegação
		public virtual LJV_COMISSAO_REGRA LJV_COMISSAO_REGRA { get; set; }
		public virtual LJV_OPERACAO_VENDA LJV_OPERACAO_VENDA { get; set; }
		public virtual LJV_LOJA LJV_LOJA { get; set; }
		public virtual LJV_COMISSAO_REGRA_BASE LJV_COMISSAO_REGRA_BASE { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA_OPERACAO")]
        public virtual ICollection<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE_LISTA { get; set; }
    }

    public class LJV_COMISSAO_REGRA_OPERACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_COMISSAO_REGRA_OPERACAO> {
        public LJV_COMISSAO_REGRA_OPERACAOConfiguration() {
            // EF6 maps decimal to decimal(18,2) by default, so this call is what makes the model
            // match the numeric(5,2) column.
            this.Property(p => p.COMISSAO_BASE).HasPrecision(5,2);
        }
    }
}
