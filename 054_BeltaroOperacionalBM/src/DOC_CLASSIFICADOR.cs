/*
 * Maps each row of table LX_DOC.DOC_CLASSIFICADOR to an Entity Framework entity with a
 * database-generated bigint key, a description, an access-control byte, an optional Guid and
 * ID_BELTARO. DOC_MULTIMIDIA_LISTA collects the DOC_MULTIMIDIA rows whose DOC_CLASSIFICADOR
 * navigation points back here.
 */
using Beltaro.Tools;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM {

    [Audit(Tools.AuditType.None)]
    [Table("DOC_CLASSIFICADOR", Schema = "LX_DOC")]
    public class DOC_CLASSIFICADOR : IBeltaro {

        #region General Properties

        /// <summary>
        /// Identity column: the database assigns the value on insert and Entity Framework reads it
        /// back.
        /// </summary>
        [Key]
        [Column("ID_DOC_CLASSIFICADOR", TypeName = "bigint", Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Precision(10)]
        public Int64 ID_DOC_CLASSIFICADOR{ get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty description pass validation while null fails; at most 60
        /// characters.
        /// </summary>
        [Column("DESC_DOC_CLASSIFICADOR", TypeName = "varchar", Order = 1), Required(AllowEmptyStrings = true), MaxLength(60)]
        public String DESC_DOC_CLASSIFICADOR{ get; set; }

        [Column("LX_ACESSO_CONTROLE", TypeName = "tinyint", Order = 2), Required]
        [Precision(3)]
        public Byte LX_ACESSO_CONTROLE{ get; set; }

        [Column("UID_TABELA", TypeName = "uniqueidentifier", Order = 3)]
        public Guid? UID_TABELA{ get; set; }

        [Column("ID_BELTARO", TypeName = "int", Order = 4), Required]
        public Int32 ID_BELTARO{ get; set; }
        #endregion

        #region Relational Properties

        #endregion

        #region Associations

        /// <summary>
        /// Pairs with DOC_MULTIMIDIA.DOC_CLASSIFICADOR, whose key is ID_DOC_CLASSIFICADOR_FK.
        /// </summary>
        [InverseProperty("DOC_CLASSIFICADOR")]
        public virtual ICollection<DOC_MULTIMIDIA> DOC_MULTIMIDIA_LISTA{ get; set; }

        #endregion
    }
}
