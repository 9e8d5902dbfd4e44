/*
 * Maps one row of LX_LJV.LJV_COMISSAO_PERIODO_LOJA to an Entity Framework 6 entity. Each row ties
 * a commission period to a store and, optionally, a seller, with the period's date range, a
 * processing date and a status byte. The whole mapping comes from attributes on the properties,
 * since the paired configuration class adds no fluent rules. Rows of LJV_COMISSAO_PERIODO_DETALHE
 * point back here through the inverse collection at the end.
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
    [System.ComponentModel.DataAnnotations.Schema.Table("LJV_COMISSAO_PERIODO_LOJA", Schema = "LX_LJV")]
    public class LJV_COMISSAO_PERIODO_LOJA : IBeltaro
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database assigns this key on insert, so a new entity holds 0 here until SaveChanges
        /// reads the generated value back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_COMISSAO_PERIODO_LOJA", TypeName = "int", Order = 1)]
        [Required, Display(Name = "Id Ljv Comissao Periodo Loja")]
        public int ID_COMISSAO_PERIODO_LOJA { get; set; }

        /// <summary>
        /// Non-nullable, so every row must reference an existing LJV_COMISSAO_PERIODO. ForeignKey
        /// names the navigation property below that this value backs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_COMISSAO_PERIODO", TypeName = "int", Order = 2)]
        [Required, Display(Name = "Id Ljv Comissao Regra")]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_COMISSAO_PERIODO")]
        public int ID_COMISSAO_PERIODO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("ID_LOJA", TypeName = "int", Order = 3)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_LOJA")]
        [Required]
        public int ID_LOJA { get; set; }

        /// <summary>
        /// Nullable, which makes the seller link optional: a null leaves LJV_VENDEDOR empty while
        /// the store link above stays mandatory.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_VENDEDOR", TypeName = "int", Order = 4), Precision(10)]
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("LJV_VENDEDOR")]
        public int? ID_VENDEDOR { get; set; }

        /// <summary>
        /// SQL Server datetime keeps about 1/300 second, so 10:00:00.001 is stored as 10:00:00.000
        /// and may not compare equal after a round trip.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_INICIAL_PERIODO", TypeName = "datetime", Order = 5), Precision(23), Scale(3)]
        public DateTime? DATA_INICIAL_PERIODO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_FINAL_PERIODO", TypeName = "datetime", Order = 6), Precision(23), Scale(3)]
        public DateTime? DATA_FINAL_PERIODO { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 7), Precision(23), Scale(3)]
        public DateTime? DATA_PROCESSAMENTO { get; set; }

        /// <summary>
        /// tinyint maps to byte, so values run from 0 to 255, and null is allowed.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("LX_STATUS_COMISSAO_PERIODO_LOJA", TypeName = "tinyint", Order = 8), FunctionalPoint("DomainName[LX_STATUS_COMISSAO_PERIODO]")]
        public byte? LX_STATUS_COMISSAO_PERIODO_LOJA { get; set; }

        public virtual LJV_COMISSAO_PERIODO LJV_COMISSAO_PERIODO { get; set; }
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }
        /// <summary>
        /// InverseProperty pairs this collection with the LJV_COMISSAO_PERIODO_LOJA reference on
        /// the detail type, so EF treats both ends as one relationship.
        /// </summary>
        [InverseProperty("LJV_COMISSAO_PERIODO_LOJA")]
        public virtual ICollection<LJV_COMISSAO_PERIODO_DETALHE> LJV_COMISSAO_PERIODO_DETALHE_LISTA { get; set; }
    }

    public class LJV_COMISSAO_PERIODO_LOJAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_COMISSAO_PERIODO_LOJA>
    {
        /// <summary>
        /// Adds no fluent rules, so EF builds this entity's mapping purely from its attributes.
        /// </summary>
        public LJV_COMISSAO_PERIODO_LOJAConfiguration()
        {
        }
    }
}
