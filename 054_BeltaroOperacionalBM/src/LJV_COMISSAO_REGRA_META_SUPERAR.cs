/*
 * Maps LX_LJV.LJV_COMISSAO_REGRA_META_SUPERAR. Each row holds a META_VENDEDOR_SUPERAR value, a
 * PREMIO_META_VENDEDOR_SUPERAR value and an activation window for one LJV_COMISSAO_REGRA_BASE. A
 * base rule can therefore have several such pairs alongside its own single columns of the same
 * names. Period detail rows can point at a specific row here. Unlike the other two entities, it
 * has no ID_BELTARO column and does not implement IBeltaro.
 */
namespace Beltaro.Operacional.BM
{
    #region Referências
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    #endregion

    [Audit(AuditType.Audited)]
    [System.ComponentModel.DataAnnotations.Schema.Table("LJV_COMISSAO_REGRA_META_SUPERAR", Schema = "LX_LJV")]
    public class LJV_COMISSAO_REGRA_META_SUPERAR
    {
        [Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_COMISSAO_REGRA_META_SUPERAR", TypeName = "int", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required, Display(Name = "Id Ljv Comissao Regra Meta")]
        public int ID_COMISSAO_REGRA_META_SUPERAR { get; set; }

        /// <summary>
        /// Required foreign key to LJV_COMISSAO_REGRA_BASE, reusing the parent key's column name.
        /// The parent's collection marked InverseProperty("LJV_COMISSAO_REGRA_BASE") is the other
        /// end of this link.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_COMISSAO_REGRA_VENDEDOR", TypeName = "int", Order = 1), Required, Display(Name = "Id Ljv Loja Comissao Regra Vendedor")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_COMISSAO_REGRA_BASE")]
        public int ID_COMISSAO_REGRA_VENDEDOR { get; set; }

        /// <summary>
        /// Uses the same numeric(5,2) type as the columns of this name on the base rule, so values
        /// top out at 999.99.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("PREMIO_META_VENDEDOR_SUPERAR", TypeName = "numeric", Order = 2), Precision(5), Scale(2)]
        public decimal? PREMIO_META_VENDEDOR_SUPERAR { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("META_VENDEDOR_SUPERAR", TypeName = "numeric", Order = 3), Precision(5), Scale(2)]
        public decimal? META_VENDEDOR_SUPERAR { get; set; }

        /// <summary>
        /// Both dates are nullable. SQL Server datetime rounds to 1/300 second, so 23:59:59.999 is
        /// stored as 00:00:00.000 on the next day.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_ATIVACAO", TypeName = "datetime", Order = 4), Precision(23), Scale(3)]
        public DateTime? DATA_ATIVACAO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_DESATIVACAO", TypeName = "datetime", Order = 5), Precision(23), Scale(3)]
        public DateTime? DATA_DESATIVACAO { get; set; }

        public virtual LJV_COMISSAO_REGRA_BASE LJV_COMISSAO_REGRA_BASE { get; set; }
        [InverseProperty("LJV_COMISSAO_REGRA_META_SUPERAR")]
        public virtual ICollection<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE_LISTA { get; set; }
    }

    public class LJV_COMISSAO_REGRA_META_SUPERARConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_COMISSAO_REGRA_META_SUPERAR>
    {
        /// <summary>
        /// Sets the two decimals' precision through the fluent API as well, so EF6 does not model
        /// them with its decimal(18,2) default.
        /// </summary>
        public LJV_COMISSAO_REGRA_META_SUPERARConfiguration()
        {
            this.Property(p => p.PREMIO_META_VENDEDOR_SUPERAR).HasPrecision(5, 2).IsOptional();
            this.Property(p => p.META_VENDEDOR_SUPERAR).HasPrecision(5, 2).IsOptional(); 
        }
    }
}
