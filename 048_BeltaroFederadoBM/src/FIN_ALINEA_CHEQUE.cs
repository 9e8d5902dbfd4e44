/*
 * Maps the LX_FIN.FIN_ALINEA_CHEQUE table for Entity Framework 6 code-first. Each property is one
 * column, and attributes set its name, SQL type and order. The configuration class adds no fluent
 * settings, so these attributes are the whole mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    [Audit(AuditType.Automatic)]
    [Table("FIN_ALINEA_CHEQUE", Schema = "LX_FIN")]
    public class FIN_ALINEA_CHEQUE
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not produce this key, so the caller
        /// must set a unique value before inserting.
        /// </summary>
        [Key]
        [Column("ID_FIN_ALINEA_CHEQUE", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Fin Alinea Cheque")]
        public int ID_FIN_ALINEA_CHEQUE { get; set; }

        /// <summary>
        /// AllowEmptyStrings = true lets an empty description pass validation. Only null fails, and
        /// so does text over 200 characters.
        /// </summary>
        [Column("DESC_ALINEA_CHEQUE", TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(200)]
        public string DESC_ALINEA_CHEQUE { get; set; }

        /// <summary>
        /// Stored as tinyint, so only values 0 to 255 fit. The same holds for LX_SITUACAO_DEVOLUCAO
        /// below.
        /// </summary>
        [Column("LX_CLASSIFICACAO_ALINEA", TypeName = "tinyint", Order = 2)]
        [Required]
        [FunctionalPoint("DomainName[LX_CLASSIFICACAO_ALINEA]")]
        public byte LX_CLASSIFICACAO_ALINEA { get; set; }

        [Column("INDICA_PROCESSO_FINALIZADO", TypeName = "bit", Order = 3)]
        [Required]
        public bool INDICA_PROCESSO_FINALIZADO { get; set; }

        [Column("LX_SITUACAO_DEVOLUCAO", TypeName = "tinyint", Order = 4)]
        [Required]
        [FunctionalPoint("DomainName[LX_SITUACAO_DEVOLUCAO]")]
        public byte LX_SITUACAO_DEVOLUCAO { get; set; }
    }

    public class FIN_ALINEA_CHEQUEConfiguration : EntityTypeConfiguration<FIN_ALINEA_CHEQUE>
    {
        public FIN_ALINEA_CHEQUEConfiguration() { }
    }
}
