/*
 * Maps LX_CRM.CRM_FID_LANCAMENTO_SUBTRACOES, whose rows join two CRM_FID_LANCAMENTO entries and
 * record a point count and a date for that pair. Both key columns are also foreign keys into that
 * table, each with its own navigation. CRM_FID_LANCAMENTO pairs its two subtraction collections
 * with these navigations by InverseProperty. The configuration class adds nothing to the
 * annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// <title>BM do objeto CRM_FID_LANCAMENTO_SUBTRACOES</title>
    /// <module>BM</module>
    /// <description>Objeto BM referente a tabela CRM_FID_LANCAMENTO_SUBTRACOES do banco de dados SQL SERVER.</description>
    /// </summary>
    [Table("CRM_FID_LANCAMENTO_SUBTRACOES", Schema = "LX_CRM")]
  [Audit(AuditType.None)]
  public class CRM_FID_LANCAMENTO_SUBTRACOES : IBeltaro {

        #region Atributos

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The key is the pair (ID_FID_LANCAMENTO_SUBTRACAO, ID_FID_LANCAMENTO_PONTO) in Column
        /// Order, which is also the argument order for Find. Neither part is generated, so the
        /// caller sets both. For example, entry 7 linked to entries 3 and 5 gives rows (7, 3) and
        /// (7, 5), and a second (7, 3) row is a duplicate key.
        /// </summary>
        [Key()]
        [Column("ID_FID_LANCAMENTO_SUBTRACAO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [ForeignKey("CRM_FID_LANCAMENTO1")]
        [Precision(10)]
        public int ID_FID_LANCAMENTO_SUBTRACAO { get; set; }

        [Key()]
        [Column("ID_FID_LANCAMENTO_PONTO", Order = 2, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [ForeignKey("CRM_FID_LANCAMENTO")]
        [Precision(10)]
        public int ID_FID_LANCAMENTO_PONTO { get; set; }

        [Column("PONTOS_SUBTRAIDOS", Order = 3, TypeName = "int")]
        [Required()]
        [Precision(10)]
        public int PONTOS_SUBTRAIDOS { get; set; }

        [Column("DATA_ATUAL", Order = 4, TypeName = "datetime")]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATUAL { get; set; }
        #endregion

        #region Propriedades de Navegacao

        public virtual CRM_FID_LANCAMENTO CRM_FID_LANCAMENTO { get; set; }

        public virtual CRM_FID_LANCAMENTO CRM_FID_LANCAMENTO1 { get; set; }
        #endregion

    }


    /// <summary>
    /// <title>Configuracao do objeto CRM_FID_LANCAMENTO_SUBTRACOES</title>
    /// <module>BM</module>
    /// <description>Objeto de configuracao referente a tabela CRM_FID_LANCAMENTO_SUBTRACOES do banco de dados SQL SERVER.</description>
    /// </summary>
    public class CRM_FID_LANCAMENTO_SUBTRACOESConfiguration : EntityTypeConfiguration<CRM_FID_LANCAMENTO_SUBTRACOES> {

        public CRM_FID_LANCAMENTO_SUBTRACOESConfiguration() 
            : base() {

        }
        
    }
}
