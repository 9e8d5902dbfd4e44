/*
 * Maps a unit of measure row for Entity Framework. The Audit attribute is applied in its default
 * form here, unlike PRD_ITEM_FISCAL and PRD_ITEM_FISCAL_SKU, which are marked NoAudit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Adm.Configuracao.BM
{
    /// <summary>
    /// Unit of measure of the franchisor's catalogue; the invoice rules copy it into the franchisee's own table by
    /// its symbol.
    /// </summary>
    [Audit]
    [Table("TBC_UNIDADE_MEDIDA", Schema = "LX_TBC")]
    public class TBC_UNIDADE_MEDIDA : IBeltaro
    {
        [Required]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Database-generated smallint key, read as short. PRD_ITEM_FISCAL.ID_UNIDADE_MEDIDA holds
        /// this value.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Column("ID_UNIDADE_MEDIDA", Order = 1, TypeName = "smallint"), Precision(5)]
        public short ID_UNIDADE_MEDIDA { get; set; }
        /// <summary>
        /// Empty strings pass validation, while null fails.
        /// </summary>
        [Column("NOME_UNIDADE", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(60)]
        public string NOME_UNIDADE { get; set; }
        [Column("NOME_UNIDADE_PLURAL", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true), MaxLength(60)]
        public string NOME_UNIDADE_PLURAL { get; set; }
        /// <summary>
        /// CHAR is fixed-width, so a symbol shorter than six characters comes back padded with
        /// spaces, and a comparison in C# sees that padding.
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
    }
}
