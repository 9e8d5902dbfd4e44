/*
 * Maps each row of LX_LCF.LCF_REGIME_TRIBUTARIO to an Entity Framework entity. The smallint key is
 * not generated by the database, so the caller must assign it before the entity is inserted. Each
 * regime belongs to a country through ID_PAIS. LCF_IMPOSTO_REGRA and LCF_REGRA_CFOP each link to
 * it through two separate relationships, which is why the collections come in pairs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    /// <summary>
    ///Regime Tributário - Representa a classificação do esquema de tributação para uma entidade.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LCF_REGIME_TRIBUTARIO", Schema = "LX_LCF")]
    public class LCF_REGIME_TRIBUTARIO
    {
        //header

        /// <summary>
        /// Id Lcf Regime Tributário
        /// </summary>
        [Key]
        [Required]
        [Column("ID_REGIME_TRIBUTARIO", Order = 0, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(10)]
        public short ID_REGIME_TRIBUTARIO { get; set; }


        /// <summary>
        /// Id País
        /// </summary>
        [Required]
        [Column("ID_PAIS", Order = 1, TypeName = "smallint")]
        [Precision(5)]
        [ForeignKey("GEO_PAIS")]
        public short ID_PAIS { get; set; }


        /// <summary>
        /// Código Regime Tributação
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [Column("COD_REGIME_TRIBUTACAO", Order = 2, TypeName = "varchar")]
        [MaxLength(5)]
        public string COD_REGIME_TRIBUTACAO { get; set; }


        /// <summary>
        /// Descrição Regime Tributação
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [Column("DESC_REGIME_TRIBUTACAO", Order = 3, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_REGIME_TRIBUTACAO { get; set; }


        /// <summary>
        /// Cod. Reg. Tribut. para NFe
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [Column("COD_REG_TRIB_NFE", Order = 4, TypeName = "char")]
        [MaxLength(1)]
        public string COD_REG_TRIB_NFE { get; set; }


        /// <summary>
        /// Non-nullable bool stored as bit, so a newly created entity starts with the flag false
        /// unless it is set.
        /// </summary>
        [Required]
        [Column("INATIVO", Order = 5, TypeName = "bit")]
        [Precision(1)]
        public bool INATIVO { get; set; }


        // Foreign keys
        public virtual GEO_PAIS GEO_PAIS { get; set; } // FK_LCF_REGIME_TRIBUTARIO_GEO_PAIS
        /// <summary>
        /// Pairs with the LCF_REGIME_TRIBUTARIO navigation on LCF_IMPOSTO_REGRA. That type also
        /// holds LCF_REGIME_TRIBUTARIO1, so without this attribute EF cannot tell by convention
        /// which foreign key each list follows.
        /// </summary>
        [InverseProperty("LCF_REGIME_TRIBUTARIO")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

        /// <summary>
        /// Second relationship from LCF_IMPOSTO_REGRA, paired with its LCF_REGIME_TRIBUTARIO1
        /// navigation rather than the first one.
        /// </summary>
        [InverseProperty("LCF_REGIME_TRIBUTARIO1")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; }

        /// <summary>
        /// On LCF_REGRA_CFOP this navigation is keyed by ID_REGIME_TRIBUTARIO_PFJ, so the list
        /// holds the rules whose PFJ regime is this one.
        /// </summary>
        [InverseProperty("LCF_REGIME_TRIBUTARIO")]
        public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA { get; set; }

        /// <summary>
        /// Keyed by ID_REGIME_TRIBUTARIO_FILIAL on LCF_REGRA_CFOP. A rule that names this regime
        /// for both PFJ and filial appears in this list and in the one above.
        /// </summary>
        [InverseProperty("LCF_REGIME_TRIBUTARIO1")]
        public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA1 { get; set; }
    }
}
