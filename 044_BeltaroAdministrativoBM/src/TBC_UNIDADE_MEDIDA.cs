/*
 * Maps a unit of measure in LX_TBC.TBC_UNIDADE_MEDIDA, including a self-reference through which a
 * unit may name another unit via ID_UNIDADE_DERIVADA. Invoice items, fiscal items and conversion
 * rows refer back to the unit through the four InverseProperty collections.
 * TBC_UNIDADE_MEDIDA_LISTA is a further collection of units.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("TBC_UNIDADE_MEDIDA", Schema = "LX_TBC")]
    public class TBC_UNIDADE_MEDIDA : IBeltaro
    {
        [Required]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The identity key is a smallint, so ids top out at 32,767.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Column("ID_UNIDADE_MEDIDA", Order = 1, TypeName = "smallint"), Precision(5)]
        public short ID_UNIDADE_MEDIDA { get; set; }
        /// <summary>
        /// Nullable self-reference: null means no derived unit; otherwise the value must be another
        /// row's ID_UNIDADE_MEDIDA.
        /// </summary>
        [ForeignKey("TBC_UNIDADE_MEDIDA1")]
        [Column("ID_UNIDADE_DERIVADA", Order = 2, TypeName = "smallint"), Precision(5)]
        public Nullable<short> ID_UNIDADE_DERIVADA { get; set; }
        /// <summary>
        /// AllowEmptyStrings accepts "" but not null for both names and for the symbol.
        /// </summary>
        [Column("NOME_UNIDADE", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(60)]
        public string NOME_UNIDADE { get; set; }
        [Column("NOME_UNIDADE_PLURAL", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(60)]
        public string NOME_UNIDADE_PLURAL { get; set; }
        /// <summary>
        /// char is fixed-width, so a symbol shorter than six characters, such as "kg", is stored
        /// padded with spaces and may be read back as "kg    ".
        /// </summary>
        [Column("SIMBOLO_UNIDADE", Order = 5, TypeName = "char")]
        [Required(AllowEmptyStrings = true), MaxLength(6)]
        public string SIMBOLO_UNIDADE { get; set; }
        /// <summary>
        /// The tinyint column maps to byte, which limits values to 0–255.
        /// </summary>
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
        /// <summary>
        /// Each InverseProperty needs a navigation named TBC_UNIDADE_MEDIDA on the related class to
        /// pair with.
        /// </summary>
        [InverseProperty("TBC_UNIDADE_MEDIDA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA { get; set; }
        [InverseProperty("TBC_UNIDADE_MEDIDA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA { get; set; }
        [InverseProperty("TBC_UNIDADE_MEDIDA")]
        public virtual ICollection<PRD_ITEM_FISCAL> PRD_ITEM_FISCAL_LISTA { get; set; }
        [InverseProperty("TBC_UNIDADE_MEDIDA")]
        public virtual ICollection<TBC_UNIDADE_EX_CONVERSAO> TBC_UNIDADE_EX_CONVERSAO_LISTA { get; set; }

        /// <summary>
        /// There is no InverseProperty here, so whether this collection pairs with
        /// TBC_UNIDADE_MEDIDA1 is left to EF's conventions.
        /// </summary>
        public virtual ICollection<TBC_UNIDADE_MEDIDA> TBC_UNIDADE_MEDIDA_LISTA { get; set; }


    }

    public class TBC_UNIDADE_MEDIDAConfiguration : EntityTypeConfiguration<TBC_UNIDADE_MEDIDA>
    {
        public TBC_UNIDADE_MEDIDAConfiguration()
        {
        }
    }
}
