/*
 * Maps a person's phone entries: each row belongs to one TBC_PFJ through ID_PFJ and holds a type
 * code, country and area prefixes, number, extension, note and an inactive flag. No Table
 * attribute is given, so the table name and schema come from the context's conventions or
 * configuration.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table TBC_PFJ_TELEFONE as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/TBC_PFJ_TELEFONE.cs.
    /// </summary>
    public partial class TBC_PFJ_TELEFONE : IBeltaro
    {
        /// <summary>
        /// There is no Required attribute, but a non-nullable int is still required; left unset it
        /// is saved as 0.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The database fills this identity on insert, so a value set before saving is not what
        /// ends up stored.
        /// </summary>
        [Key()]
        [Column("ID_PFJ_TELEFONE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required()]
        [Precision(10)]
        public int ID_PFJ_TELEFONE { get; set; }
        [Column("ID_PFJ", TypeName = "int", Order = 2)]
        [ForeignKey("TBC_PFJ")]
        [Precision(10)]
        public int ID_PFJ { get; set; }
        [Column("LX_TIPO_TELEFONE", TypeName = "tinyint", Order = 3)]
        [Precision(3)]
        public byte LX_TIPO_TELEFONE { get; set; }
        /// <summary>
        /// char(5) pads with spaces, so "55" can read back as "55   "; the same holds for DDD.
        /// </summary>
        [Column("DDI", TypeName = "char", Order = 4)]
        [MaxLength(5)]
        public string DDI { get; set; }
        [Column("DDD", TypeName = "char", Order = 5)]
        [MaxLength(5)]
        public string DDD { get; set; }
        /// <summary>
        /// None of these text columns is Required, so null passes validation; only the length caps
        /// apply.
        /// </summary>
        [Column("TELEFONE", TypeName = "varchar", Order = 6)]
        [MaxLength(20)]
        public string TELEFONE { get; set; }
        [Column("RAMAL", TypeName = "varchar", Order = 7)]
        [MaxLength(6)]
        public string RAMAL { get; set; }
        [Column("OBS_TELEFONE", TypeName = "varchar", Order = 8)]
        [MaxLength(250)]
        public string OBS_TELEFONE { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 9)]
        [Precision(1)]
        public bool INATIVO { get; set; }

        public virtual TBC_PFJ TBC_PFJ { get; set; }
    }
}
