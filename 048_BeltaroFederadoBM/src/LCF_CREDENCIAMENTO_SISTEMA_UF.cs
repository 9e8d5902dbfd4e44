/*
 * Maps LX_LCF.LCF_CREDENCIAMENTO_SISTEMA_UF to an entity that records, per federation unit, a
 * system name, its version and a credential code, along with an inactive flag and a registration
 * timestamp. The constructor seeds the defaults, and the database fills the identity key on
 * insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    // LCF_CREDENCIAMENTO_SISTEMA_UF
    [Audit]
    [Table("LCF_CREDENCIAMENTO_SISTEMA_UF", Schema = "LX_LCF")]
    public class LCF_CREDENCIAMENTO_SISTEMA_UF
    {
        /// <summary>
        /// Entity Framework also calls this parameterless constructor when it materializes rows,
        /// and then overwrites both fields with the stored values. The defaults therefore matter
        /// only for new objects.
        /// </summary>
        public LCF_CREDENCIAMENTO_SISTEMA_UF()
        {
            // New credentials start active. Because false is also the default value of bool,
            // removing this line would not change behaviour.
            this.INATIVO = false;
            // This takes the local time when the object is constructed, not when it is saved. An
            // object built and then saved minutes later records the earlier moment.
            this.DATA_CADASTRO = System.DateTime.Now;
        }

        /// <summary>
        /// ID_LCF_CREDENCIAMENTO_SISTEMA_UF (Primary key)
        /// </summary>
        [Key]
        [Column("ID_LCF_CREDENCIAMENTO_SISTEMA_UF", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Credenciamento Sistema Uf")]
        public int ID_LCF_CREDENCIAMENTO_SISTEMA_UF { get; set; }

        /// <summary>
        /// ID_UF
        /// </summary>
        [Column("ID_UF", Order = 1, TypeName = "smallint")]
        [Required]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
        public short ID_UF { get; set; }

        /// <summary>
        /// VERSAO
        /// </summary>
        [Column("VERSAO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string VERSAO { get; set; }

        /// <summary>
        /// SISTEMA
        /// </summary>
        [Column("SISTEMA", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string SISTEMA { get; set; }

        /// <summary>
        /// CODIGO_CREDENCIAMENTO
        /// </summary>
        [Column("CODIGO_CREDENCIAMENTO", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string CODIGO_CREDENCIAMENTO { get; set; }

        /// <summary>
        /// INATIVO
        /// </summary>
        [Column("INATIVO", Order = 5, TypeName = "bit")]
        [Required]
        public bool INATIVO { get; set; }

        /// <summary>
        /// DATA_CADASTRO
        /// </summary>
        [Column("DATA_CADASTRO", Order = 6, TypeName = "datetime")]
        [Required]
        public DateTime DATA_CADASTRO { get; set; }

        // Foreign keys
        public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; } // FK_LCF_CREDENCIAMENTO_SISTEMA_UF_GEO_UNIDADE_FEDERACAO
    }

    // LCF_CREDENCIAMENTO_SISTEMA_UF
    public class LCF_CREDENCIAMENTO_SISTEMA_UFConfiguration : EntityTypeConfiguration<LCF_CREDENCIAMENTO_SISTEMA_UF>
    {
    }

}
