/*
 * Maps a link between a transaction intermediary and a branch in
 * LX_TBC.TBC_INTERMEDIADOR_TRANSACAO_FILIAL. Each row must reference a TBC_INTERMEDIADOR_TRANSACAO
 * and also carries optional ids and an INATIVO flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("TBC_INTERMEDIADOR_TRANSACAO_FILIAL", Schema = "LX_TBC")]
    public class TBC_INTERMEDIADOR_TRANSACAO_FILIAL : IBeltaro
    {
        /// <summary>
        /// New instances start with INATIVO false, so a row added without touching the flag is
        /// saved as active.
        /// </summary>
        public TBC_INTERMEDIADOR_TRANSACAO_FILIAL()
        {
            INATIVO = false;
        }

        [Required]
        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key, assigned by the database on insert; a new instance holds 0 until it is
        /// saved.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Column("ID_INTERMEDIADOR_TRANSACAO_FILIAL", Order = 1, TypeName = "int"), Precision(10)]
        public int ID_INTERMEDIADOR_TRANSACAO_FILIAL { get; set; }
        /// <summary>
        /// Required foreign key to TBC_INTERMEDIADOR_TRANSACAO, so every row needs an intermediary.
        /// </summary>
        [ForeignKey("TBC_INTERMEDIADOR_TRANSACAO")]
        [Required]
        [Column("ID_INTERMEDIADOR_TRANSACAO", Order = 2, TypeName = "int"), Precision(10)]
        public int ID_INTERMEDIADOR_TRANSACAO { get; set; }
        /// <summary>
        /// These ids have no ForeignKey or navigation in this class, and each one may be null.
        /// </summary>
        [Column("ID_GPECON_FILTRO", Order = 3, TypeName = "int"), Precision(10)]
        public Nullable<int> ID_GPECON_FILTRO { get; set; }
        [Column("ID_LOJA", Order = 4, TypeName = "int"), Precision(10)]
        public Nullable<int> ID_LOJA { get; set; }
        [Column("INATIVO", Order = 5, TypeName = "bit"), Precision(1)]
        [Required]
        public bool INATIVO { get; set; }
        [Column("ID_FILIAL_PFJ", Order = 6, TypeName = "int"), Precision(10)]
        public Nullable<int> ID_FILIAL_PFJ { get; set; }

        public virtual TBC_INTERMEDIADOR_TRANSACAO TBC_INTERMEDIADOR_TRANSACAO { get; set; }


    }

    public class TBC_INTERMEDIADOR_TRANSACAO_FILIALConfiguration : EntityTypeConfiguration<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>
    {
        public TBC_INTERMEDIADOR_TRANSACAO_FILIALConfiguration()
        {
        }
    }
}
