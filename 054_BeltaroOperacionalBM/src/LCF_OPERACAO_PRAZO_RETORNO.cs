/*
 * Maps LX_LCF.LCF_OPERACAO_PRAZO_RETORNO, which stores a PRAZO_RETORNO value for one
 * LCF_OPERACAO_FINALIDADE row, optionally tied to a GEO_UNIDADE_FEDERACAO row.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LCF_OPERACAO_PRAZO_RETORNO as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/LCF_OPERACAO_PRAZO_RETORNO.cs.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LCF_OPERACAO_PRAZO_RETORNO", Schema = "LX_LCF")]
    public partial class LCF_OPERACAO_PRAZO_RETORNO
    {
        /// <summary>
        /// Identity key: the database assigns it on insert and Entity Framework reads it back, so a
        /// value set before saving is not used.
        /// </summary>
        [Key]
        [Column("ID_OPERACAO_PRAZO_RETORNO", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Operacao Prazo Retorno")]
        public int ID_OPERACAO_PRAZO_RETORNO { get; set; }
        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("LCF_OPERACAO_FINALIDADE")]
        public int ID_OPERACAO_FINALIDADE { get; set; }
        /// <summary>
        /// The property ID_UF_ORIGEM reads the column ID_UF, so LINQ uses the property name and SQL
        /// uses the column name. Because it is nullable, the link to GEO_UNIDADE_FEDERACAO is
        /// optional.
        /// </summary>
        [Column("ID_UF", TypeName = "smallint", Order = 2)]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
        public short? ID_UF_ORIGEM { get; set; }
        /// <summary>
        /// Nullable int, so a row may store no PRAZO_RETORNO at all.
        /// </summary>
        [Column("PRAZO_RETORNO", TypeName = "int", Order = 3)]
        public int? PRAZO_RETORNO { get; set; }

        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
        public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LCF_OPERACAO_PRAZO_RETORNOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_OPERACAO_PRAZO_RETORNO>
    {
        public LCF_OPERACAO_PRAZO_RETORNOConfiguration()
        {
        }
    }
}
