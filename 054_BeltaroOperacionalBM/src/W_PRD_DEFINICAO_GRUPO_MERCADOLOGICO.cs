/*
 * Maps a row of LX_PRD.W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO for Entity Framework 6 through
 * attributes alone. Each row holds a product group with its description and up to ten optional
 * attribute-definition texts of at most 60 characters each. The key is the group id, which the
 * caller supplies. No navigation properties are declared, so nothing here links this entity to
 * other entities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;
using xNotation = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO", Schema = "LX_PRD")]
    public class W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO : IBeltaro
    {
        #region Propriedades
        /// <summary>
        /// Not part of the key. Two rows with the same group id but different ID_BELTARO would be
        /// taken by Entity Framework as one entity.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The only key. DatabaseGeneratedOption.None means the application must set the id before
        /// insert; left at 0, every new row would try to use key 0.
        /// </summary>
        [Key]
        [Column("ID_PRD_GRUPO_MERCADOLOGICO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int ID_PRD_GRUPO_MERCADOLOGICO { get; set; }

        /// <summary>
        /// Required text that accepts "" but fails validation on null, limited to 60 characters.
        /// </summary>
        [Column("DESC_PRD_GRUPO_MERCADOLOGICO", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_PRD_GRUPO_MERCADOLOGICO { get; set; }

        /// <summary>
        /// Definition slots 01 to 10 are all optional; null and "" both pass, and each fails
        /// validation beyond 60 characters.
        /// </summary>
        [Column("ATRIBUTO_DEFINICAO_01", TypeName = "varchar", Order = 3)]
        [MaxLength(60)]
        public string ATRIBUTO_DEFINICAO_01 { get; set; }

        [Column("ATRIBUTO_DEFINICAO_02", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string ATRIBUTO_DEFINICAO_02 { get; set; }

        [Column("ATRIBUTO_DEFINICAO_03", TypeName = "varchar", Order = 5)]
        [MaxLength(60)]
        public string ATRIBUTO_DEFINICAO_03 { get; set; }

        [Column("ATRIBUTO_DEFINICAO_04", TypeName = "varchar", Order = 6)]
        [MaxLength(60)]
        public string ATRIBUTO_DEFINICAO_04 { get; set; }

        [Column("ATRIBUTO_DEFINICAO_05", TypeName = "varchar", Order = 7)]
        [MaxLength(60)]
        public string ATRIBUTO_DEFINICAO_05 { get; set; }

        [Column("ATRIBUTO_DEFINICAO_06", TypeName = "varchar", Order = 8)]
        [MaxLength(60)]
        public string ATRIBUTO_DEFINICAO_06 { get; set; }

        [Column("ATRIBUTO_DEFINICAO_07", TypeName = "varchar", Order = 9)]
        [MaxLength(60)]
        public string ATRIBUTO_DEFINICAO_07 { get; set; }

        [Column("ATRIBUTO_DEFINICAO_08", TypeName = "varchar", Order = 10)]
        [MaxLength(60)]
        public string ATRIBUTO_DEFINICAO_08 { get; set; }

        [Column("ATRIBUTO_DEFINICAO_09", TypeName = "varchar", Order = 11)]
        [MaxLength(60)]
        public string ATRIBUTO_DEFINICAO_09 { get; set; }

        [Column("ATRIBUTO_DEFINICAO_10", TypeName = "varchar", Order = 12)]
        [MaxLength(60)]
        public string ATRIBUTO_DEFINICAO_10 { get; set; }
        #endregion
    }
}
