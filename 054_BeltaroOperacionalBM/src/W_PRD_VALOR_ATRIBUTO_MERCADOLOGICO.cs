/*
 * Maps a row of LX_PRD.W_PRD_VALOR_ATRIBUTO_MERCADOLOGICO for Entity Framework 6 through
 * attributes alone. Each row ties an article and a product record to a group and to up to ten
 * attribute values, each kept as an id, a code and a description. The key is the pair of article
 * and product ids, both supplied by the caller. The group id is a plain column without a
 * navigation property, so reaching W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO takes an explicit join.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Beltaro.Tools;
using xNotation = System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("W_PRD_VALOR_ATRIBUTO_MERCADOLOGICO", Schema = "LX_PRD")]
    public class W_PRD_VALOR_ATRIBUTO_MERCADOLOGICO : IBeltaro
    {
        #region Propriedades
        /// <summary>
        /// Required but not part of the key, so two rows that differ only here count as one entity.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// First part of a composite key. Column Order sets the key order, so Find takes the values
        /// as (ID_ARTIGO, ID_PRD_MERCADOLOGICO), for example Find(10, 5).
        /// </summary>
        [Key]
        [Column("ID_ARTIGO", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int ID_ARTIGO { get; set; }

        /// <summary>
        /// Second part of the composite key. Neither key part is generated, so both must be set
        /// before insert.
        /// </summary>
        [Key]
        [Column("ID_PRD_MERCADOLOGICO", TypeName = "int", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public int ID_PRD_MERCADOLOGICO { get; set; }

        /// <summary>
        /// Required group id with no [ForeignKey] or navigation, so the model does not check or
        /// load the group.
        /// </summary>
        [Column("ID_PRD_GRUPO_MERCADOLOGICO", TypeName = "int", Order = 3)]
        [Required]
        [Precision(10)]
        public int ID_PRD_GRUPO_MERCADOLOGICO { get; set; }

        /// <summary>
        /// A copy of the group description held in this row, accepting "" but not null, up to 60
        /// characters.
        /// </summary>
        [Column("DESC_PRD_GRUPO_MERCADOLOGICO", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_PRD_GRUPO_MERCADOLOGICO { get; set; }

        /// <summary>
        /// Only slot 01 is non-nullable, so every row carries at least one attribute id; a NULL in
        /// this column fails when Entity Framework materializes the row.
        /// </summary>
        [Column("ID_ATRIBUTO_01", TypeName = "int", Order = 5)]
        [Required]
        [Precision(10)]
        public int ID_ATRIBUTO_01 { get; set; }

        /// <summary>
        /// Slots 02 to 10 are nullable, so a row can fill anywhere from one to ten attribute ids.
        /// </summary>
        [Column("ID_ATRIBUTO_02", TypeName = "int", Order = 6)]
        [Precision(10)]
        public int? ID_ATRIBUTO_02 { get; set; }

        [Column("ID_ATRIBUTO_03", TypeName = "int", Order = 7)]
        [Precision(10)]
        public int? ID_ATRIBUTO_03 { get; set; }

        [Column("ID_ATRIBUTO_04", TypeName = "int", Order = 8)]
        [Precision(10)]
        public int? ID_ATRIBUTO_04 { get; set; }

        [Column("ID_ATRIBUTO_05", TypeName = "int", Order = 9)]
        [Precision(10)]
        public int? ID_ATRIBUTO_05 { get; set; }

        [Column("ID_ATRIBUTO_06", TypeName = "int", Order = 10)]
        [Precision(10)]
        public int? ID_ATRIBUTO_06 { get; set; }

        [Column("ID_ATRIBUTO_07", TypeName = "int", Order = 11)]
        [Precision(10)]
        public int? ID_ATRIBUTO_07 { get; set; }

        [Column("ID_ATRIBUTO_08", TypeName = "int", Order = 12)]
        [Precision(10)]
        public int? ID_ATRIBUTO_08 { get; set; }

        [Column("ID_ATRIBUTO_09", TypeName = "int", Order = 13)]
        [Precision(10)]
        public int? ID_ATRIBUTO_09 { get; set; }

        [Column("ID_ATRIBUTO_10", TypeName = "int", Order = 14)]
        [Precision(10)]
        public int? ID_ATRIBUTO_10 { get; set; }

        /// <summary>
        /// Codes are optional and limited to 10 characters. The suffixes 01 to 10 line up with
        /// ID_ATRIBUTO_nn and DESC_ATRIBUTO_nn in this row, but no rule here keeps the three in
        /// step.
        /// </summary>
        [Column("COD_ATRIBUTO_01", TypeName = "varchar", Order = 15)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_01 { get; set; }

        [Column("COD_ATRIBUTO_02", TypeName = "varchar", Order = 16)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_02 { get; set; }

        [Column("COD_ATRIBUTO_03", TypeName = "varchar", Order = 17)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_03 { get; set; }

        [Column("COD_ATRIBUTO_04", TypeName = "varchar", Order = 18)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_04 { get; set; }

        [Column("COD_ATRIBUTO_05", TypeName = "varchar", Order = 19)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_05 { get; set; }

        [Column("COD_ATRIBUTO_06", TypeName = "varchar", Order = 20)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_06 { get; set; }

        [Column("COD_ATRIBUTO_07", TypeName = "varchar", Order = 21)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_07 { get; set; }

        [Column("COD_ATRIBUTO_08", TypeName = "varchar", Order = 22)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_08 { get; set; }

        [Column("COD_ATRIBUTO_09", TypeName = "varchar", Order = 23)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_09 { get; set; }

        [Column("COD_ATRIBUTO_10", TypeName = "varchar", Order = 24)]
        [MaxLength(10)]
        public string COD_ATRIBUTO_10 { get; set; }

        /// <summary>
        /// Descriptions are optional and limited to 60 characters. A description may be filled
        /// while its id is null, since nothing in the class links the columns.
        /// </summary>
        [Column("DESC_ATRIBUTO_01", TypeName = "varchar", Order = 25)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_01 { get; set; }

        [Column("DESC_ATRIBUTO_02", TypeName = "varchar", Order = 26)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_02 { get; set; }

        [Column("DESC_ATRIBUTO_03", TypeName = "varchar", Order = 27)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_03 { get; set; }

        [Column("DESC_ATRIBUTO_04", TypeName = "varchar", Order = 28)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_04 { get; set; }

        [Column("DESC_ATRIBUTO_05", TypeName = "varchar", Order = 29)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_05 { get; set; }

        [Column("DESC_ATRIBUTO_06", TypeName = "varchar", Order = 30)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_06 { get; set; }

        [Column("DESC_ATRIBUTO_07", TypeName = "varchar", Order = 31)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_07 { get; set; }

        [Column("DESC_ATRIBUTO_08", TypeName = "varchar", Order = 32)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_08 { get; set; }

        [Column("DESC_ATRIBUTO_09", TypeName = "varchar", Order = 33)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_09 { get; set; }

        /// <summary>
        /// Last mapped column, at Order 34. A new column should take the next Order value so the
        /// numbering stays unique.
        /// </summary>
        [Column("DESC_ATRIBUTO_10", TypeName = "varchar", Order = 34)]
        [MaxLength(60)]
        public string DESC_ATRIBUTO_10 { get; set; }
        #endregion
    }
}
