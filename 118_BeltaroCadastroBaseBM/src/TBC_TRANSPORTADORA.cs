/*
 * Maps a carrier as an extension of a person: its key is also the foreign key to TBC_PFJ, so each
 * person has at most one carrier row. It adds a code, a name, an inactive flag, a required
 * transport-mode code and an RNTC_TRANSPORTADORA value.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table TBC_TRANSPORTADORA as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/TBC_TRANSPORTADORA.cs.
    /// </summary>
    [Table("TBC_TRANSPORTADORA", Schema="LX_TBC")]
    [Audit]
    public partial class TBC_TRANSPORTADORA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Not generated by the database: the caller copies the id of an existing TBC_PFJ row here
        /// before insert.
        /// </summary>
        [Key]
        [Column("ID_TRANSPORTADORA", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("TBC_PFJ")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(10)]
        public int ID_TRANSPORTADORA { get; set; }
        /// <summary>
        /// char(18) pads shorter codes with trailing spaces when they are read back.
        /// </summary>
        [Column("CODIGO_TRANSPORTADORA", TypeName = "char", Order = 2)]
        [MaxLength(18)]
        public string CODIGO_TRANSPORTADORA { get; set; }
        [Column("NOME_TRANSPORTADORA", TypeName = "varchar", Order = 3)]
        [MaxLength(60)]
        public string NOME_TRANSPORTADORA { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        [Column("LX_VIA_TRANSPORTE", TypeName = "tinyint", Order = 5)]
        [Required]
        [Precision(3)]
        public byte LX_VIA_TRANSPORTE { get; set; }
        [Column("RNTC_TRANSPORTADORA", TypeName = "varchar", Order = 6)]
        [MaxLength(20)]
        public string RNTC_TRANSPORTADORA { get; set; }

        /// <summary>
        /// Shares its key with this row, so loading it follows ID_TRANSPORTADORA.
        /// </summary>
        public virtual TBC_PFJ TBC_PFJ { get; set; }
    }
}
