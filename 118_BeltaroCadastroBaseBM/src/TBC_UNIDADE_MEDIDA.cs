/*
 * Maps a unit of measure with singular and plural names, a symbol, a quantity-kind code and flags
 * for default and bulk sale. A unit may reference another row of the same table through
 * ID_UNIDADE_DERIVADA and the TBC_UNIDADE_MEDIDA1 navigation; no collection of units derived from
 * it is declared.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table TBC_UNIDADE_MEDIDA as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/TBC_UNIDADE_MEDIDA.cs.
    /// </summary>
    [Audit]
    [Table("TBC_UNIDADE_MEDIDA", Schema = "LX_TBC")]
    public partial class TBC_UNIDADE_MEDIDA : IBeltaro
    {
        [Required]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// smallint identity assigned by the database, so ids stop at 32,767.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Column("ID_UNIDADE_MEDIDA", Order = 1, TypeName = "smallint"), Precision(5)]
        public short ID_UNIDADE_MEDIDA { get; set; }
        /// <summary>
        /// Null leaves the unit without a reference; otherwise it must hold an ID_UNIDADE_MEDIDA of
        /// this same table.
        /// </summary>
        [ForeignKey("TBC_UNIDADE_MEDIDA1")]
        [Column("ID_UNIDADE_DERIVADA", Order = 2, TypeName = "smallint"), Precision(5)]
        public Nullable<short> ID_UNIDADE_DERIVADA { get; set; }
        /// <summary>
        /// These three text columns reject null but accept an empty string.
        /// </summary>
        [Column("NOME_UNIDADE", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(60)]
        public string NOME_UNIDADE { get; set; }
        [Column("NOME_UNIDADE_PLURAL", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(60)]
        public string NOME_UNIDADE_PLURAL { get; set; }
        /// <summary>
        /// char(6) pads short symbols, so "kg" can read back as "kg    ".
        /// </summary>
        [Column("SIMBOLO_UNIDADE", Order = 5, TypeName = "char")]
        [Required(AllowEmptyStrings = true), MaxLength(6)]
        public string SIMBOLO_UNIDADE { get; set; }
        [Column("LX_GRANDEZA_UNIDADE", Order = 6, TypeName = "tinyint"), Precision(3)]
        [Required]
        public byte LX_GRANDEZA_UNIDADE { get; set; }
        [Column("INDICA_PADRAO", Order = 7, TypeName = "bit"), Precision(1)]
        [Required]
        public bool INDICA_PADRAO { get; set; }
        [Column("VENDA_A_GRANEL", Order = 8, TypeName = "bit"), Precision(1)]
        [Required]
        public bool VENDA_A_GRANEL { get; set; }

        public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA1 { get; set; }
    }
}
