/*
 * Maps each row of LX_MVD.MVD_PONTEIRO_CONTROLE to an Entity Framework entity holding an origin
 * document id, a branch id, optional NF_NUMERO, NF_SERIE and COO_INICIAL values, type and status
 * codes, a processing time and an error log. New instances start with status 1, and the entity
 * declares no navigation properties.
 */
using Beltaro.Tools;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Operacional.BM {

    [Audit(Tools.AuditType.None)]
    [Table("MVD_PONTEIRO_CONTROLE", Schema = "LX_MVD")]
    public class MVD_PONTEIRO_CONTROLE : IBeltaro {

        public MVD_PONTEIRO_CONTROLE() {
            // New pointers start at status 1 instead of the byte default 0.
            this.LX_STATUS_PONTEIRO = 1;
        }

        public void UpdateRelations(IEnumerable<DbEntityEntry> entries, long oldKey, long newKey) {
  
        }
        /// <summary>
        /// Order 0 places ID_BELTARO before the key as the first column.
        /// </summary>
        [Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
        public Int32 ID_BELTARO{ get; set; }

        #region General Properties

        /// <summary>
        /// Identity column assigned by the database on insert; the Display name is the label shown
        /// for it.
        /// </summary>
        [Key]
        [Column("ID_PONTEIRO_CONTROLE", TypeName = "bigint", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Display(Name = "Id Lnf Controle Ponteiro")]
        public Int64 ID_PONTEIRO_CONTROLE{ get; set; }

        [Column("DATA_CRIACAO", TypeName = "datetime", Order = 2), Required]
        public System.DateTime DATA_CRIACAO{ get; set; }

        [Column("EX_ID_ORIGEM_DOCUMENTO", TypeName = "bigint", Order = 3), Required]
        public Int64 EX_ID_ORIGEM_DOCUMENTO{ get; set; }

        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 4), Required]
        [Precision(10)]
        public Int32 ID_FILIAL_PFJ{ get; set; }

        /// <summary>
        /// Nullable, like NF_SERIE and COO_INICIAL, so a pointer may exist without them.
        /// </summary>
        [Column("NF_NUMERO", TypeName = "bigint", Order = 5)]
        public Int64? NF_NUMERO{ get; set; }

        [Column("NF_SERIE", TypeName = "varchar", Order = 6), MaxLength(5)]
        public String NF_SERIE{ get; set; }

        [Column("COO_INICIAL", TypeName = "int", Order = 7)]
        public Int32? COO_INICIAL{ get; set; }

        [Column("LX_TIPO_PONTEIRO", TypeName = "tinyint", Order = 8), Required]
        [FunctionalPoint("DomainName[LX_TIPO_PONTEIRO]")]
        public Byte LX_TIPO_PONTEIRO{ get; set; }

        [Column("LX_STATUS_PONTEIRO", TypeName = "tinyint", Order = 9), Required]
        [FunctionalPoint("DomainName[LX_STATUS_PONTEIRO]")]
        public Byte LX_STATUS_PONTEIRO{ get; set; }

        /// <summary>
        /// Null until a processing time is recorded.
        /// </summary>
        [Column("DATA_PROCESSAMENTO", TypeName = "datetime", Order = 10)]
        public DateTime? DATA_PROCESSAMENTO{ get; set; }

        [Column("LOG_ERRO", TypeName = "varchar(max)", Order = 11)]
        public String LOG_ERRO{ get; set; }

        [Column("EX_ID_ENTREGA", TypeName = "bigint", Order = 12)]
        public Int64? EX_ID_ENTREGA{ get; set; }

        [Column("EX_ID_ENVIO", TypeName = "bigint", Order = 13)]
        public Int64? EX_ID_ENVIO{ get; set; }
        #endregion

        #region Relational Properties

        #endregion

        #region Associations
        #endregion
    }
}
