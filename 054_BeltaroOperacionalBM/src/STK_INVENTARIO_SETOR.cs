/*
 * Maps one sector of an inventory adjustment in LX_STK.STK_INVENTARIO_SETOR. Each sector belongs
 * to one STK_ROMANEIO_AJUSTE through ID_STK_ROMANEIO and owns the STK_COLETA rows that point back
 * to it. Sector number, count total and status are smallints, and the configuration class adds
 * nothing to the annotations.
 */
using System;
using System.Collections.Generic;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entity)]
    [Table("STK_INVENTARIO_SETOR", Schema = "LX_STK")]
    public class STK_INVENTARIO_SETOR : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database generates this key on insert.
        /// </summary>
        [Key]
        [Column("ID_INVENTARIO_SETOR", TypeName = "int", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Display(Name = @"Id Ljv Contagem")]
        public int ID_INVENTARIO_SETOR { get; set; }

        /// <summary>
        /// This is a long because it must match the bigint key of STK_ROMANEIO_AJUSTE; the
        /// ForeignKey attribute ties it to that navigation even though the names differ.
        /// </summary>
        [Column("ID_STK_ROMANEIO", TypeName = "bigint", Order = 2), Required]
        [Display(Name = @"Id Stk Romaneio"), ForeignKey("STK_ROMANEIO_AJUSTE")]
        public long ID_STK_ROMANEIO { get; set; }

        [Column("NUMERO_SETOR", TypeName = "smallint", Order = 3)]
        public Nullable<short> NUMERO_SETOR { get; set; }

        [Column("DESC_SETOR", TypeName = "varchar", Order = 4), MaxLength(60)]
        public string DESC_SETOR { get; set; }

        [Column("OBS_SETOR", TypeName = "varchar(max)", Order = 5)]
        public string OBS_SETOR { get; set; }

        /// <summary>
        /// A null value means no count total has been stored for this sector.
        /// </summary>
        [Column("NUMERO_CONTAGENS", TypeName = "smallint", Order = 6)]
        public Nullable<short> NUMERO_CONTAGENS { get; set; }

        [Column("LX_STATUS_INVENTARIO_SETOR", TypeName = "smallint", Order = 7), Required]
        public short LX_STATUS_INVENTARIO_SETOR { get; set; }

        public virtual STK_ROMANEIO_AJUSTE STK_ROMANEIO_AJUSTE { get; set; }

        /// <summary>
        /// STK_COLETA rows link here through their STK_INVENTARIO_SETOR navigation.
        /// </summary>
        [InverseProperty("STK_INVENTARIO_SETOR")]
        public virtual ICollection<STK_COLETA> STK_COLETA_LISTA { get; set; }

    }

    public class STK_INVENTARIO_SETORConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_INVENTARIO_SETOR>
    {
        public STK_INVENTARIO_SETORConfiguration()
        {

        }
    }
}
