/*
 * Maps rows of LX_LJV.LJV_LOTE_BANCO_LOJA. Each row records a batch number, a table text, an
 * operation code and a registration time. It also has seven nullable key slots: three bigint,
 * three uniqueidentifier and one varchar. The class declares no foreign keys or navigation
 * properties.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LJV_LOTE_BANCO_LOJA; its columns are the ones the store database batch screen (LjvLoteBancoLoja) use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("LJV_LOTE_BANCO_LOJA", Schema = "LX_LJV")]
    public partial class LJV_LOTE_BANCO_LOJA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// A bigint identity key, held in a long, assigned by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_LOTE_BANCO_LOJA", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(19)]
        public long ID_LOTE_BANCO_LOJA { get; set; }
        /// <summary>
        /// A plain required int. Nothing here ties it to LJV_LOTE_BANCO_LOJA_CONFIG.
        /// </summary>
        [Column("NUMERO_LOTE", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        public int NUMERO_LOTE { get; set; }
        /// <summary>
        /// Required with AllowEmptyStrings: null fails validation but an empty string passes.
        /// Longer than 128 characters fails too.
        /// </summary>
        [Column("TABELA", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(128)]
        public string TABELA { get; set; }
        /// <summary>
        /// A tinyint code in the byte range 0 to 255.
        /// </summary>
        [Column("LX_TIPO_OPERACAO", TypeName = "tinyint", Order = 4)]
        [Required]
        [Precision(3)]
        public byte LX_TIPO_OPERACAO { get; set; }
        /// <summary>
        /// Must be set before saving; the default DateTime.MinValue lies outside what a datetime
        /// column accepts.
        /// </summary>
        [Column("DATA_HORA_REGISTRO", TypeName = "datetime", Order = 5)]
        [Required]
        public DateTime DATA_HORA_REGISTRO { get; set; }
        /// <summary>
        /// Each FILTRO_CHAVE slot is nullable, so a row fills only the slots it needs and leaves
        /// the rest null.
        /// </summary>
        [Column("FILTRO_CHAVE_INT1", TypeName = "bigint", Order = 6)]
        [Precision(19)]
        public long? FILTRO_CHAVE_INT1 { get; set; }
        [Column("FILTRO_CHAVE_INT2", TypeName = "bigint", Order = 7)]
        [Precision(19)]
        public long? FILTRO_CHAVE_INT2 { get; set; }
        [Column("FILTRO_CHAVE_INT3", TypeName = "bigint", Order = 8)]
        [Precision(19)]
        public long? FILTRO_CHAVE_INT3 { get; set; }
        /// <summary>
        /// Guid slots map to uniqueidentifier columns; a null Guid? is stored as NULL.
        /// </summary>
        [Column("FILTRO_CHAVE_GUID1", TypeName = "uniqueidentifier", Order = 9)]
        public Guid? FILTRO_CHAVE_GUID1 { get; set; }
        [Column("FILTRO_CHAVE_GUID2", TypeName = "uniqueidentifier", Order = 10)]
        public Guid? FILTRO_CHAVE_GUID2 { get; set; }
        [Column("FILTRO_CHAVE_GUID3", TypeName = "uniqueidentifier", Order = 11)]
        public Guid? FILTRO_CHAVE_GUID3 { get; set; }
        /// <summary>
        /// The only text slot, at most 50 characters, with no Required.
        /// </summary>
        [Column("FILTRO_CHAVE_CHAR1", TypeName = "varchar", Order = 12)]
        [MaxLength(50)]
        public string FILTRO_CHAVE_CHAR1 { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LJV_LOTE_BANCO_LOJAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_LOTE_BANCO_LOJA>
    {
        public LJV_LOTE_BANCO_LOJAConfiguration()
        {
        }
    }
}
