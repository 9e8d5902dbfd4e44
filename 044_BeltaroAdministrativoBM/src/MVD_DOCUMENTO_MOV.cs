/*
 * Maps a movement document header in LX_MVD.MVD_DOCUMENTO_MOV for Entity Framework 6. The database
 * generates its key. Its summary lines in MVD_DOCUMENTO_MOV_RESUMO point back through ID_DOC_MOV
 * and fill MVD_DOCUMENTO_MOV_RESUMO_LISTA. The other ids are plain values with no navigation in
 * this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("MVD_DOCUMENTO_MOV", Schema = "LX_MVD")]
    public class MVD_DOCUMENTO_MOV : IBeltaro, IGpecon
    {
        [Required]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        public int ID_BELTARO { get; set; }
        [Column("ID_GPECON", Order = 1, TypeName = "int"), Precision(10)]
        [Required]
        public int ID_GPECON { get; set; }
        [Column("ID_MATRIZ_CONTABIL_PFJ", Order = 2, TypeName = "int"), Precision(10)]
        public Nullable<int> ID_MATRIZ_CONTABIL_PFJ { get; set; }
        /// <summary>
        /// Identity key: the database assigns ID_DOC_MOV on insert, so a new instance holds 0 until
        /// SaveChanges. Summaries added through the collection get the generated value when EF
        /// saves them together.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Column("ID_DOC_MOV", Order = 3, TypeName = "int"), Precision(10)]
        public int ID_DOC_MOV { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so an instance saved without setting them carries
        /// DateTime.MinValue.
        /// </summary>
        [Column("DATA_MOVIMENTO", Order = 4, TypeName = "datetime"), Precision(23), Scale(3)]
        [Required]
        public DateTime DATA_MOVIMENTO { get; set; }
        [Column("DATA_DIGITACAO", Order = 5, TypeName = "datetime"), Precision(23), Scale(3)]
        [Required]
        public DateTime DATA_DIGITACAO { get; set; }
        [Column("ID_LANCAMENTO", Order = 6, TypeName = "int"), Precision(10)]
        public Nullable<int> ID_LANCAMENTO { get; set; }
        [Column("ID_USUARIO", Order = 7, TypeName = "bigint")]
        public Nullable<long> ID_USUARIO { get; set; }
        [Column("INDICA_INTEGRACAO", Order = 8, TypeName = "bit"), Precision(1)]
        [Required]
        public bool INDICA_INTEGRACAO { get; set; }
        [Column("INDICA_MOV_AUTOMATICO", Order = 9, TypeName = "bit"), Precision(1)]
        [Required]
        public bool INDICA_MOV_AUTOMATICO { get; set; }

        /// <summary>
        /// Pairs with the MVD_DOCUMENTO_MOV navigation on MVD_DOCUMENTO_MOV_RESUMO, whose
        /// ID_DOC_MOV holds this document's key.
        /// </summary>
        [InverseProperty("MVD_DOCUMENTO_MOV")]
        public virtual ICollection<MVD_DOCUMENTO_MOV_RESUMO> MVD_DOCUMENTO_MOV_RESUMO_LISTA { get; set; }


    }

    public class MVD_DOCUMENTO_MOVConfiguration : EntityTypeConfiguration<MVD_DOCUMENTO_MOV>
    {
        public MVD_DOCUMENTO_MOVConfiguration()
        {
        }
    }
}
