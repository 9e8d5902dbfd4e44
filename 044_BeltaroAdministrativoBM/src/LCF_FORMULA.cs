using System.Data.Entity.ModelConfiguration;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    ///Fórmula - Entidade utilizada para definir a forma de se construir uma fórmula, que por sua vez representa a estrutura usada para calcular a incidência de um imposto.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LCF_FORMULA", Schema = "LX_LCF")]
    public class LCF_FORMULA
    {
        //header

        /// <summary>
        /// Id Lcf Formula
        /// </summary>
        [Key]
        [Required]
        [Column("ID_FORMULA", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Display(Name = "Id Lcf Formula")]

        public int ID_FORMULA { get; set; }


        /// <summary>
        /// Descrição
        /// </summary>

        [Column("DESC_FORMULA", Order = 1, TypeName = "varchar")]
        [MaxLength(100)]
        public string DESC_FORMULA { get; set; }


        /// <summary>
        /// Inativo
        /// </summary>
        [Required]
        [Column("INATIVO", Order = 2, TypeName = "bit")]
        [Precision(1)]
        public bool INATIVO { get; set; }


        /// <summary>
        /// The items of this formula. They pair with LCF_FORMULA_ITEM.LCF_FORMULA, and because
        /// ID_FORMULA is required, no item exists without a formula.
        /// </summary>
        [InverseProperty("LCF_FORMULA")]
        public virtual ICollection<LCF_FORMULA_ITEM> LCF_FORMULA_ITEM_LISTA { get; set; }

        /// <summary>
        /// Tax rules that use this formula. Keep this string in line with the navigation name on
        /// LCF_IMPOSTO_REGRA.
        /// </summary>
        [InverseProperty("LCF_FORMULA")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
    }

    /// <summary>
    ///Fórmula - Entidade utilizada para definir a forma de se construir uma fórmula, que por sua vez representa a estrutura usada para calcular a incidência de um imposto.
    /// </summary>
    public class LCF_FORMULAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_FORMULA>
    {
        /// <summary>
        /// Empty on purpose. The mapping of LCF_FORMULA comes from its attributes.
        /// </summary>
        public LCF_FORMULAConfiguration()
        {
        }
    }
}
