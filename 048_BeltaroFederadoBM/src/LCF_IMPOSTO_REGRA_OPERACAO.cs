using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Federado.BM
{
    /// <summary>
    /// Classe que representa a tabela LCF_IMPOSTO_REGRA_OPERACAO
    /// </summary>
    [Audit(Beltaro.Tools.AuditType.NotLogged)]
    [Table("LCF_IMPOSTO_REGRA_OPERACAO", Schema = "LX_LCF")]
    public class LCF_IMPOSTO_REGRA_OPERACAO
    {
        #region Propriedades

        /// <summary>
        /// Gets or sets the ID_IMPOSTO_REGRA_OPERACAO.
        /// </summary>
        [Key]
        [Column("ID_IMPOSTO_REGRA_OPERACAO", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Imposto Regra Operacao")]
        public long ID_IMPOSTO_REGRA_OPERACAO { get; set; }

        /// <summary>
        /// Gets or sets the ID_IMPOSTO_REGRA.
        /// </summary>
        [Column("ID_IMPOSTO_REGRA", Order = 1, TypeName = "bigint")]
        [Required]
        [ForeignKey("LCF_IMPOSTO_REGRA")]
        [Precision(10)]
        public long ID_IMPOSTO_REGRA { get; set; }

        /// <summary>
        /// Gets or sets the ID_OPERACAO.
        /// </summary>
        [Column("ID_OPERACAO", Order = 2, TypeName = "smallint")]
        [Required]
        [Display(Name = "Id Lcf Operacao")]
        [ForeignKey("LCF_OPERACAO")]
        public short ID_OPERACAO { get; set; }

        /// <summary>
        /// Gets or sets the ID_FINALIDADE.
        /// </summary>
        [Column("ID_FINALIDADE", Order = 3, TypeName = "smallint")]
        [Display(Name = "Id Lcf Finalidade")]
        [ForeignKey("LCF_FINALIDADE")]
        public short? ID_FINALIDADE { get; set; }

        #endregion Propriedades

        #region Propriedades de navegação

        /// <summary>
        /// LCF_IMPOSTO_REGRA: Gets or sets the LCF_IMPOSTO_REGRA.
        /// </summary>
        public virtual LCF_IMPOSTO_REGRA LCF_IMPOSTO_REGRA { get; set; }

        /// <summary>
        /// Gets or sets the LCF_FINALIDADE.
        /// </summary>
        public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; }

        /// <summary>
        /// Gets or sets the LCF_OPERACAO.
        /// </summary>
        public virtual LCF_OPERACAO LCF_OPERACAO { get; set; }

        #endregion Propriedades de navegação

		#region Metodos

        /// <summary>
        /// Método invocado automaticamente pelo framework de saving
        /// </summary>
        public void UpdateRelations(IEnumerable<DbEntityEntry> entries, Int64 oldKey, Int64 newKey){}
        #endregion Metodos
    }
}
