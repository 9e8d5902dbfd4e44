/*
 * Maps one transaction rule under a profile module rule. Each row links a LJV_PERFIL_REGRA_MODULO
 * to a LJV_TRANSACAO and stores nine required bit flags: eight named after operations, plus
 * INDICA_TODOS. The constructor fixes the starting state of those flags for objects created in
 * code. Entity Framework replaces them with stored values when it loads a row.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Enable)]
    [Table("LJV_PERFIL_REGRA_TRANSACAO", Schema = "LX_LJV")]
    public class LJV_PERFIL_REGRA_TRANSACAO : IBeltaro
    {
        /// <summary>
        /// A new rule starts with the eight operation flags cleared and only INDICA_TODOS set.
        /// Saving it without touching the flags stores exactly that combination.
        /// </summary>
        public LJV_PERFIL_REGRA_TRANSACAO()
        {
            #region Default properties values
            #region valores padrões
            INDICA_INCLUIR = false;
            INDICA_EXCLUIR = false;
            INDICA_ALTERAR = false;
            INDICA_PESQUISAR = false;
            INDICA_IMPRIMIR = false;
            INDICA_EXPORTAR = false;
            INDICA_IMPORTAR = false;
            INDICA_VISUALIZAR = false;
            INDICA_TODOS = true;
            #endregion valores padrões
            #endregion Default properties values
        }

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Bigint identity generated on insert, unlike the parent module rule, whose key is int.
        /// </summary>
        [Key]
        [Column("ID_PERFIL_REGRA_TRANSACAO", Order = 1, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Perfil Regra Transacao")]
        [Precision(19)]
        public long ID_PERFIL_REGRA_TRANSACAO { get; set; }

        /// <summary>
        /// Int, to match the int key of LJV_PERFIL_REGRA_MODULO. It is required, so every
        /// transaction rule belongs to one module rule.
        /// </summary>
        [Column("ID_PERFIL_REGRA_MODULO", Order = 2, TypeName = "int")]
        [Required]
        [Display(Name = "Id Perfil Regra Modulo")]
        [ForeignKey("LJV_PERFIL_REGRA_MODULO")]
        [Precision(10)]
        public int ID_PERFIL_REGRA_MODULO { get; set; }

        /// <summary>
        /// Stored as bigint and required, so a row cannot be saved without a transaction.
        /// </summary>
        [Column("ID_TRANSACAO", Order = 3, TypeName = "bigint")]
        [Required]
        [ForeignKey("LJV_TRANSACAO")]
        [Precision(19)]
        public long ID_TRANSACAO { get; set; }

        [Column("INDICA_INCLUIR", Order = 4, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_INCLUIR { get; set; }

        [Column("INDICA_EXCLUIR", Order = 5, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_EXCLUIR { get; set; }

        [Column("INDICA_ALTERAR", Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_ALTERAR { get; set; }

        [Column("INDICA_PESQUISAR", Order = 7, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_PESQUISAR { get; set; }

        [Column("INDICA_IMPRIMIR", Order = 8, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_IMPRIMIR { get; set; }

        [Column("INDICA_EXPORTAR", Order = 9, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_EXPORTAR { get; set; }

        [Column("INDICA_IMPORTAR", Order = 10, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_IMPORTAR { get; set; }

        [Column("INDICA_VISUALIZAR", Order = 11, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_VISUALIZAR { get; set; }

        /// <summary>
        /// Stored independently of the eight operation flags. Nothing in this class links its value
        /// to theirs, so setting it leaves them unchanged, and changing them leaves it unchanged.
        /// </summary>
        [Column("INDICA_TODOS", Order = 12, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_TODOS { get; set; }

        #region Related Entities
        #region Entidades Relacionadas
        public virtual LJV_TRANSACAO LJV_TRANSACAO { get; set; }

        public virtual LJV_PERFIL_REGRA_MODULO LJV_PERFIL_REGRA_MODULO { get; set; }
        #endregion Entidades Relacionadas
        #endregion Related Entities

    }

    #region Configurations
    #region Configurações
    public class LJV_PERFIL_REGRA_TRANSACAOConfiguration : EntityTypeConfiguration<LJV_PERFIL_REGRA_TRANSACAO>
    {
        public LJV_PERFIL_REGRA_TRANSACAOConfiguration()
        {

        }
    }
    #endregion Configurações
    #endregion Configurations

}
