/*
 * Maps rows that each belong to one HeaderNF through IdNf and hold CPF and CNPJ text of up to 14
 * characters. AutXmlConfiguration adds nothing, so the data annotations alone shape the table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe AutXml
    /// </summary>
    public class AutXml
    {
        #region Propriedades

        /// <summary>
        /// Key plus Identity means the database assigns IdAutXml on insert, and a value set in code
        /// is not the one stored.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID AutXml")]
        public int IdAutXml { get; set; }

        /// <summary>
        /// IdNf is a non-nullable long bound to the HeaderNF navigation, so Entity Framework treats
        /// the link as required: every row must point at an existing HeaderNF.
        /// </summary>
        [Display(Name = "ID HeaderNF")]
        [ForeignKey("HeaderNF")]
        public long IdNf { get; set; }
        [MaxLength(14)]
        public string CPF { get; set; }
        [MaxLength(14)]
        public string CNPJ { get; set; }

        #endregion

        #region Navigation Properties

        public virtual HeaderNF HeaderNF { get; set; }

        #endregion

    }

    /// <summary>
    /// Classe de configuração da entidade AutXml
    /// </summary>
    public class AutXmlConfiguration : EntityTypeConfiguration<AutXml>
    {
        /// <summary>
        /// Declares no fluent rules, so the mapping comes only from the attributes on AutXml.
        /// </summary>
        public AutXmlConfiguration()
        {
        }
    }
}
