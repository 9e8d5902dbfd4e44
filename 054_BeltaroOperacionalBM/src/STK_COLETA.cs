/*
 * Maps the LX_STK.STK_COLETA table: one collection header tied to a required document type and
 * romaneio, and optionally to an inventory sector. It carries a number, description, date, notes,
 * a responsible name and a status. Its items are reached through STK_COLETA_ITEM_LISTA, which is
 * the inverse of STK_COLETA_ITEM.STK_COLETA and is keyed by ID_COLETA.
 */
namespace Beltaro.Operacional.BM
{

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("STK_COLETA", Schema = "LX_STK")]
    [Beltaro.Tools.Audit(Beltaro.Tools.AuditType.Read)]
    public class STK_COLETA : Beltaro.Tools.IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }


        [Key]
        [Column("ID_COLETA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Ljv Contagem")]
        public int ID_COLETA { get; set; }


        [Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 2)]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short ID_DOCUMENTO_TIPO { get; set; }


        /// <summary>
        /// long because the column is bigint, unlike the other keys in this entity.
        /// </summary>
        [Column("ID_STK_ROMANEIO", TypeName = "bigint", Order = 3)]
        [Required]
        [Display(Name = "Id Stk Romaneio")]
        [ForeignKey("STK_ROMANEIO")]
        public long ID_STK_ROMANEIO { get; set; }


        [Column("ID_INVENTARIO_SETOR", TypeName = "int", Order = 4)]
        [Display(Name = "Id Ljv Contagem")]
        [ForeignKey("STK_INVENTARIO_SETOR")]
        public int? ID_INVENTARIO_SETOR { get; set; }


        [Column("NUMERO_COLETA", TypeName = "smallint", Order = 5)]

        public short? NUMERO_COLETA { get; set; }


        /// <summary>
        /// Entity Framework validation rejects strings longer than 60 characters when SaveChanges
        /// runs, before anything reaches the database.
        /// </summary>
        [Column("DESC_COLETA", TypeName = "varchar", Order = 6)]

        [MaxLength(60)]
        public string DESC_COLETA { get; set; }


        [Column("DATA_COLETA", TypeName = "datetime", Order = 7)]
        [Beltaro.Tools.Precision(23)]
        [Beltaro.Tools.Scale(3)]
        public DateTime? DATA_COLETA { get; set; }


        /// <summary>
        /// varchar(max) with no MaxLength, so no length check is made before saving.
        /// </summary>
        [Column("OBS_COLETA", TypeName = "varchar(max)", Order = 8)]

        public string OBS_COLETA { get; set; }


        [Column("NOME_RESPONSAVEL", TypeName = "varchar", Order = 9)]

        [MaxLength(60)]
        public string NOME_RESPONSAVEL { get; set; }


        /// <summary>
        /// Required smallint status; no enum for its values is defined here.
        /// </summary>
        [Column("LX_STATUS_COLETA", TypeName = "smallint", Order = 10)]
        [Required]
        public short LX_STATUS_COLETA { get; set; }

        public virtual STK_ROMANEIO STK_ROMANEIO { get; set; }
        public virtual STK_INVENTARIO_SETOR STK_INVENTARIO_SETOR { get; set; }
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
        /// <summary>
        /// InverseProperty pairs this collection with the item's STK_COLETA navigation, so Entity
        /// Framework builds one relationship instead of two.
        /// </summary>
        [InverseProperty("STK_COLETA")]
        public virtual ICollection<STK_COLETA_ITEM> STK_COLETA_ITEM_LISTA { get; set; }
    }
    public class STK_COLETAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_COLETA>
    {
        public STK_COLETAConfiguration()
        {
        }

    }
}
