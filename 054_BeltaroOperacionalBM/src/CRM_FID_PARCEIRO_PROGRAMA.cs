/*
 * Maps LX_CRM.CRM_FID_PARCEIRO_PROGRAMA, with one row per generated ID, each tied to a required
 * CRM_FID_PROGRAMA. Besides a description, each row carries a required start and end date, two
 * flags, a remote code, and an optional bonus factor with its own optional dates. Five collections
 * reach the client links, entries, config values, prize points and incoming transfers that
 * reference this row. Each collection is matched by InverseProperty to a CRM_FID_PARCEIRO_PROGRAMA
 * navigation on the other type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// <title>BM do objeto CRM_FID_PARCEIRO_PROGRAMA</title>
    /// <module>BM</module>
    /// <description>Objeto BM referente a tabela CRM_FID_PARCEIRO_PROGRAMA do banco de dados SQL SERVER.</description>
    /// </summary>
    [Table("CRM_FID_PARCEIRO_PROGRAMA", Schema = "LX_CRM")]
  [Audit(AuditType.None)]
  public class CRM_FID_PARCEIRO_PROGRAMA : IBeltaro {

        #region Atributos

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database generates this on insert. Child rows such as CRM_FID_PARCEIRO_CONFIG_VALOR
        /// need the saved value, or a navigation set to this object so EF fills their key.
        /// </summary>
        [Key()]
        [Column("ID_PARCEIRO_PROGRAMA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Precision(10)]
        public int ID_PARCEIRO_PROGRAMA { get; set; }

        [Column("ID_FID_PROGRAMA", Order = 2, TypeName = "int")]
        [Required()]
        [ForeignKey("CRM_FID_PROGRAMA")]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        [Column("DESC_PARCEIRO", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_PARCEIRO { get; set; }

        /// <summary>
        /// Both dates are required, so neither can be left empty. As datetime columns they must be
        /// set before saving, and nothing in the model checks that the start precedes the end.
        /// </summary>
        [Column("DATA_INICIO_PARCERIA", Order = 4, TypeName = "datetime")]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_INICIO_PARCERIA { get; set; }

        [Column("DATA_FIM_PARCERIA", Order = 5, TypeName = "datetime")]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_FIM_PARCERIA { get; set; }

        [Column("INDICA_MULTIPLUS", Order = 6, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INDICA_MULTIPLUS { get; set; }

        [Column("ATIVO", Order = 7, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool ATIVO { get; set; }

        [Column("CODIGO_REMOTO", Order = 8, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int CODIGO_REMOTO { get; set; }

        /// <summary>
        /// Declared numeric(6,3), with three digits before the point and three after, so the
        /// largest factor is 999.999. Null stores no factor, just as null leaves the bonus dates
        /// that follow empty.
        /// </summary>
        [Column("BONUS_TRANSFERENCIA_FATOR", Order = 9, TypeName = "numeric")]
        [Precision(6)]
        [Scale(3)]
        public decimal? BONUS_TRANSFERENCIA_FATOR { get; set; }

        [Column("BONUS_DATA_INICIAL", Order = 10, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? BONUS_DATA_INICIAL { get; set; }

        [Column("BONUS_DATA_FINAL", Order = 11, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public DateTime? BONUS_DATA_FINAL { get; set; }
        #endregion

        #region Propriedades de Navegacao

        public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }
        [InverseProperty("CRM_FID_PARCEIRO_PROGRAMA")]
        public virtual ICollection<CRM_FID_CLIENTE_PARCEIRO> CRM_FID_CLIENTE_PARCEIRO_LISTA { get; set; }
        /// <summary>
        /// Lists only entries whose nullable ID_PARCEIRO_PROGRAMA equals this row's key. Entries
        /// with null there appear in no partner's collection.
        /// </summary>
        [InverseProperty("CRM_FID_PARCEIRO_PROGRAMA")]
        public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }
        [InverseProperty("CRM_FID_PARCEIRO_PROGRAMA")]
        public virtual ICollection<CRM_FID_PARCEIRO_CONFIG_VALOR> CRM_FID_PARCEIRO_CONFIG_VALOR_LISTA { get; set; }
        [InverseProperty("CRM_FID_PARCEIRO_PROGRAMA")]
        public virtual ICollection<CRM_FID_PREMIO_PONTOS> CRM_FID_PREMIO_PONTOS_LISTA { get; set; }
        [InverseProperty("CRM_FID_PARCEIRO_PROGRAMA")]
        public virtual ICollection<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO_LISTA { get; set; }
        #endregion

    }
}
