using System.Data.Entity.ModelConfiguration;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    ///Itens da Fórmula - Representa os termos que compreendem a fórmula em si e que serão utilizados para cálculo da incidência de um tributo.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LCF_FORMULA_ITEM", Schema = "LX_LCF")]
    public class LCF_FORMULA_ITEM
    {
        //header

        /// <summary>
        /// Id Lcf Formula Item
        /// </summary>
        [Key]
        [Required]
        [Column("ID_FORMULA_ITEM", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Lcf Formula Item")]

        public int ID_FORMULA_ITEM { get; set; }


        /// <summary>
        /// Id Lcf Formula
        /// </summary>
        [Required]
        [Column("ID_FORMULA", Order = 1, TypeName = "int")]
        [Display(Name = "Id Lcf Formula")]
        [ForeignKey("LCF_FORMULA")]
        public int ID_FORMULA { get; set; }


        /// <summary>
        /// Operador da Fórmula
        /// </summary>

        [Column("LX_OPERADOR", Order = 2, TypeName = "varchar")]
        [MaxLength(1)]
        public string LX_OPERADOR { get; set; }


        /// <summary>
        /// Campo
        /// </summary>

        [Column("LX_CAMPO", Order = 3, TypeName = "varchar")]
        [MaxLength(100)]
        public string LX_CAMPO { get; set; }


        /// <summary>
        /// Imposto
        /// </summary>

        [Column("ID_IMPOSTO", Order = 4, TypeName = "smallint")]
        [ForeignKey("LCF_IMPOSTO")]
        [Precision(3)]
        public Nullable<short> ID_IMPOSTO { get; set; }


        /// <summary>
        /// Entrada Numérica
        /// </summary>

        [Column("ENTRADA_NUMERICA", Order = 5, TypeName = "int")]
        public Nullable<int> ENTRADA_NUMERICA { get; set; }


        /// <summary>
        /// Separador
        /// </summary>

        [Column("LX_SEPARADOR", Order = 6, TypeName = "varchar")]
        [MaxLength(1)]
        public string LX_SEPARADOR { get; set; }


        /// <summary>
        /// Operador Separador
        /// </summary>

        [Column("LX_OPERADOR_SEPARADOR", Order = 7, TypeName = "varchar")]
        [MaxLength(1)]
        public string LX_OPERADOR_SEPARADOR { get; set; }


        /// <summary>
        /// Incide Após Base
        /// </summary>
        [Required]
        [Column("INCIDE_APOS_BASE", Order = 8, TypeName = "bit")]
        [Precision(1)]
        public bool INCIDE_APOS_BASE { get; set; }


        /// <summary>
        /// Ordem
        /// </summary>

        [Column("ORDEM", Order = 9, TypeName = "smallint")]
        public Nullable<short> ORDEM { get; set; }


        // Foreign keys
        public virtual LCF_FORMULA LCF_FORMULA { get; set; } // FK_LCF_FORMULA_ITEM_LCF_FORMULA
        /// <summary>
        /// Optional, because ID_IMPOSTO is nullable. ORDEM is also nullable, so code that sorts the
        /// items has to decide where items with no order go.
        /// </summary>
        public virtual LCF_IMPOSTO LCF_IMPOSTO { get; set; } // FK_LCF_FORMULA_ITEM_LCF_TIPO_TRIBUTO
    }

    /// <summary>
    ///Itens da Fórmula - Representa os termos que compreendem a fórmula em si e que serão utilizados para cálculo da incidência de um tributo.
    /// </summary>
    public class LCF_FORMULA_ITEMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_FORMULA_ITEM>
    {
        /// <summary>
        /// Empty on purpose. The mapping of LCF_FORMULA_ITEM comes from its attributes. Its key is
        /// an identity column, so the database assigns it on insert.
        /// </summary>
        public LCF_FORMULA_ITEMConfiguration()
        {
        }
    }
}
