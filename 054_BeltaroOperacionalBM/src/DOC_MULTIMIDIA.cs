/*
 * Maps each row of LX_DOC.DOC_MULTIMIDIA to an Entity Framework entity keyed by a Guid the caller
 * supplies, holding file name, URL, binary content, thumbnail and type codes. Every row belongs to
 * one DOC_CLASSIFICADOR through ID_DOC_CLASSIFICADOR_FK and may point to another DOC_MULTIMIDIA
 * through UID_DOC_BASE_GERADOR_FK, forming a self-reference. Rows of DOC_MULTIMIDIA_TABELA link
 * back through their DOC_MULTIMIDIA property.
 */
using Beltaro.Tools;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM {

    [Audit(Tools.AuditType.None)]
    [Table("DOC_MULTIMIDIA", Schema = "LX_DOC")]
    public class DOC_MULTIMIDIA : IBeltaro {

        public DOC_MULTIMIDIA() {
            // A new entity that never sets the extension type saves 1 rather than the byte default
            // 0.
            LX_TIPO_EXTENSAO = 1;
        }

        #region General Properties

        /// <summary>
        /// DatabaseGeneratedOption.None: the database does not fill this key, so code must assign a
        /// unique Guid before saving.
        /// </summary>
        [Key]
        [Column("UID_DOCUMENTO", TypeName = "uniqueidentifier", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        public Guid UID_DOCUMENTO{ get; set; }

        /// <summary>
        /// Nullable, so a document may have no source document; the foreign key feeds
        /// DOC_MULTIMIDIA1.
        /// </summary>
        [Column("UID_DOC_BASE_GERADOR", TypeName = "uniqueidentifier", Order = 1)]
        [ForeignKey("DOC_MULTIMIDIA1")]
        public Guid? UID_DOC_BASE_GERADOR_FK{ get; set; }

        /// <summary>
        /// Non-nullable and required, so each document must reference an existing DOC_CLASSIFICADOR
        /// row.
        /// </summary>
        [Column("ID_DOC_CLASSIFICADOR", TypeName = "bigint", Order = 2), Required]
        [ForeignKey("DOC_CLASSIFICADOR")]
        [Precision(10)]
        public Int64 ID_DOC_CLASSIFICADOR_FK{ get; set; }

        [Column("NOME_ARQUIVO", TypeName = "varchar", Order = 3), MaxLength(150)]
        public String NOME_ARQUIVO{ get; set; }

        /// <summary>
        /// Empty text passes validation, null does not; at most 60 characters.
        /// </summary>
        [Column("DESC_DOCUMENTO", TypeName = "varchar", Order = 4), Required(AllowEmptyStrings = true), MaxLength(60)]
        public String DESC_DOCUMENTO{ get; set; }

        [Column("OBS_DOC", TypeName = "varchar(max)", Order = 5)]
        public String OBS_DOC{ get; set; }

        [Column("LX_TIPO_DOCUMENTO", TypeName = "tinyint", Order = 6), Required]
        [Precision(3)]
        public Byte LX_TIPO_DOCUMENTO{ get; set; }

        [Column("LX_TIPO_EXTENSAO", TypeName = "tinyint", Order = 7), Required]
        [Precision(3)]
        public Byte LX_TIPO_EXTENSAO{ get; set; }

        [Column("LX_TIPO_MIDIA", TypeName = "tinyint", Order = 8), Required]
        public Byte LX_TIPO_MIDIA{ get; set; }

        [Column("URL", TypeName = "varchar", Order = 9), MaxLength(500)]
        public String URL{ get; set; }

        [Column("THUMBNAIL", TypeName = "varbinary(max)", Order = 10)]
        public Byte[] THUMBNAIL{ get; set; }

        [Column("CONTEUDO", TypeName = "varbinary(max)", Order = 11)]
        public Byte[] CONTEUDO{ get; set; }

        [Column("XML_MAPEAMENTO", TypeName = "varchar(max)", Order = 12)]
        public String XML_MAPEAMENTO{ get; set; }

        [Column("OBS", TypeName = "varchar(max)", Order = 13)]
        public String OBS{ get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 14), Required]
        public Int32 ID_BELTARO{ get; set; }

        [Column("TIPO_CONTEUDO_HTTP", TypeName = "varchar", Order = 15), MaxLength(100)]
        public String TIPO_CONTEUDO_HTTP{ get; set; }

        [Column("TAMANHO_MIDIA", TypeName = "int", Order = 16)]
        public Int32? TAMANHO_MIDIA{ get; set; }

        [Column("DATA_CRIACAO", TypeName = "datetime", Order = 17), Required]
        public System.DateTime DATA_CRIACAO{ get; set; }
        #endregion

        #region Relational Properties

        #endregion

        #region Associations

        public virtual DOC_CLASSIFICADOR DOC_CLASSIFICADOR{ get; set; }

        public virtual DOC_MULTIMIDIA DOC_MULTIMIDIA1{ get; set; }

        /// <summary>
        /// Has no InverseProperty, so Entity Framework pairs it by convention with DOC_MULTIMIDIA1,
        /// listing documents whose UID_DOC_BASE_GERADOR_FK equals this key.
        /// </summary>
        public virtual ICollection<DOC_MULTIMIDIA> DOC_MULTIMIDIA_LISTA{ get; set; }
        /// <summary>
        /// Pairs with the DOC_MULTIMIDIA navigation on DOC_MULTIMIDIA_TABELA.
        /// </summary>
        [InverseProperty("DOC_MULTIMIDIA")]
        public virtual ICollection<DOC_MULTIMIDIA_TABELA> DOC_MULTIMIDIA_TABELA_LISTA{ get; set; }

        #endregion
    }
}
