/*
 * Maps one module rule of a profile, joining a LJV_PERFIL to a LJV_MODULO and storing an
 * access-rule code for that module. It owns the per-transaction rules in
 * LJV_PERFIL_REGRA_TRANSACAO that point back to it. Those transaction rules store this class's int
 * key as their foreign key.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Enable)]
    [Table("LJV_PERFIL_REGRA_MODULO", Schema = "LX_LJV")]
    public class LJV_PERFIL_REGRA_MODULO : IBeltaro
    {

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_PERFIL_REGRA_MODULO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Perfil Regra Modulo")]
        [Precision(10)]
        public int ID_PERFIL_REGRA_MODULO { get; set; }

        /// <summary>
        /// Long, to match the bigint key of LJV_PERFIL. Both foreign keys are required, so a rule
        /// cannot be saved without a profile and a module.
        /// </summary>
        [Column("ID_PERFIL", Order = 2, TypeName = "bigint")]
        [Required]
        [Display(Name = "Id Perfil")]
        [ForeignKey("LJV_PERFIL")]
        [Precision(19)]
        public long ID_PERFIL { get; set; }

        [Column("ID_MODULO", Order = 3, TypeName = "bigint")]
        [Required]
        [ForeignKey("LJV_MODULO")]
        [Precision(19)]
        public long ID_MODULO { get; set; }

        /// <summary>
        /// Smallint column, so values range from -32768 to 32767. The class itself does not
        /// restrict them to the domain named in the attribute.
        /// </summary>
        [Column("LX_REGRA_ACESSO_MODULO", Order = 4, TypeName = "smallint")]
        [Required]
        [Precision(5)]
        [FunctionalPoint("DomainName[LX_REGRA_ACESSO_MODULO_LOJA]")]
        public short LX_REGRA_ACESSO_MODULO { get; set; }

        #region Related Entities
        #region Entidades Relacionadas
        public virtual LJV_PERFIL LJV_PERFIL { get; set; }

        public virtual LJV_MODULO LJV_MODULO { get; set; }

        [InverseProperty("LJV_PERFIL_REGRA_MODULO")]
        public virtual ICollection<LJV_PERFIL_REGRA_TRANSACAO> LJV_PERFIL_REGRA_TRANSACAO_LISTA { get; set; }
        #endregion Entidades Relacionadas
        #endregion Related Entities

    }

    #region Configurations
    #region Configurações
    public class LJV_PERFIL_REGRA_MODULOConfiguration : EntityTypeConfiguration<LJV_PERFIL_REGRA_MODULO>
    {
        public LJV_PERFIL_REGRA_MODULOConfiguration()
        {

        }
    }
    #endregion Configurações
    #endregion Configurations

}
