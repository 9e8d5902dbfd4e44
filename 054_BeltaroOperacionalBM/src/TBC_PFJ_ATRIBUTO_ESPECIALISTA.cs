/*
 * Maps LX_TBC.TBC_PFJ_ATRIBUTO_ESPECIALISTA for Entity Framework through data annotations, holding
 * up to ten optional smallint attribute codes for a TBC_PFJ record. The composite key is ID_PFJ
 * plus ID_PFJ_CHAVE_SK, and ID_PFJ also backs the TBC_PFJ navigation property. The companion
 * configuration class adds no fluent rules.
 */
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Full)]
    /// <summary>
    /// Tabela configuracao: LX_TBC
    /// </summary>
    [Table("TBC_PFJ_ATRIBUTO_ESPECIALISTA", Schema = "LX_TBC")]
    public class TBC_PFJ_ATRIBUTO_ESPECIALISTA : IBeltaro
    {
        /// <summary>
        /// ID_BELTARO is required but is not part of the key, so rows are identified only by ID_PFJ
        /// and ID_PFJ_CHAVE_SK.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Column Order 1 then 2 fixes the composite key sequence used when EF matches keys by
        /// position, as in Find(idPfj, chaveSk). DatabaseGeneratedOption.None means the caller must
        /// set the value before insert, or the int default 0 is written.
        /// </summary>
        [Key, Column("ID_PFJ", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TBC_PFJ"), Precision(10)]
        public int ID_PFJ { get; set; }

        [Key, Column("ID_PFJ_CHAVE_SK", TypeName = "int", Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int ID_PFJ_CHAVE_SK { get; set; }

        /// <summary>
        /// The ten attribute columns are nullable Int16, so a null property is stored as SQL NULL
        /// rather than 0, and each value must fit the smallint range of -32768 to 32767.
        /// </summary>
        [Column("ID_PFJ_ATRIBUTO_01", TypeName = "smallint", Order = 3), Precision(5)]
        public Int16? ID_PFJ_ATRIBUTO_01 { get; set; }

        [Column("ID_PFJ_ATRIBUTO_02", TypeName = "smallint", Order = 4), Precision(5)]
        public Int16? ID_PFJ_ATRIBUTO_02 { get; set; }

        [Column("ID_PFJ_ATRIBUTO_03", TypeName = "smallint", Order = 5), Precision(5)]
        public Int16? ID_PFJ_ATRIBUTO_03 { get; set; }

        [Column("ID_PFJ_ATRIBUTO_04", TypeName = "smallint", Order = 6), Precision(5)]
        public Int16? ID_PFJ_ATRIBUTO_04 { get; set; }

        [Column("ID_PFJ_ATRIBUTO_05", TypeName = "smallint", Order = 7), Precision(5)]
        public Int16? ID_PFJ_ATRIBUTO_05 { get; set; }

        [Column("ID_PFJ_ATRIBUTO_06", TypeName = "smallint", Order = 8), Precision(5)]
        public Int16? ID_PFJ_ATRIBUTO_06 { get; set; }

        [Column("ID_PFJ_ATRIBUTO_07", TypeName = "smallint", Order = 9), Precision(5)]
        public Int16? ID_PFJ_ATRIBUTO_07 { get; set; }

        [Column("ID_PFJ_ATRIBUTO_08", TypeName = "smallint", Order = 10), Precision(5)]
        public Int16? ID_PFJ_ATRIBUTO_08 { get; set; }

        [Column("ID_PFJ_ATRIBUTO_09", TypeName = "smallint", Order = 11), Precision(5)]
        public Int16? ID_PFJ_ATRIBUTO_09 { get; set; }

        [Column("ID_PFJ_ATRIBUTO_10", TypeName = "smallint", Order = 12), Precision(5)]
        public Int16? ID_PFJ_ATRIBUTO_10 { get; set; }

        /// <summary>
        /// UID_TABELA is nullable and not marked database-generated, so it is inserted as null
        /// unless the caller assigns a Guid.
        /// </summary>
        [Column("UID_TABELA", TypeName = "uniqueidentifier", Order = 13)]
        public Guid? UID_TABELA { get; set; }

        /// <summary>
        /// Tabela relativa no Grupo
        /// </summary>
        public virtual TBC_PFJ TBC_PFJ { get; set; }

    }

    /// <summary>
    /// Classe de configuração da TBC_PFJ_ATRIBUTO_ESPECIALISTA
    /// </summary>
    public class TBC_PFJ_ATRIBUTO_ESPECIALISTAConfiguration : EntityTypeConfiguration<TBC_PFJ_ATRIBUTO_ESPECIALISTA>
    {
        public TBC_PFJ_ATRIBUTO_ESPECIALISTAConfiguration()
        {
        }
    }
}
