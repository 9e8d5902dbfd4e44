/*
 * Defines the Loja store entity and its EF6 configuration, which supplies the key that the
 * property name alone would not.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Store record exchanged with outside systems; it carries no Table attribute, so its table
    /// name follows Entity Framework's naming conventions, and LojaConfiguration names its key.
    /// </summary>
    public class Loja
    {

        /// <summary>
        /// EF6 finds a key by convention only when it is named Id or LojaId, so IdLoja is not
        /// picked up by its name. The database fills it on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID Loja")]
        public int IdLoja { get; set; }

        [MaxLength(60)]
        public string IdentificadorExterno { get; set; }

        /// <summary>
        /// Nullable flags like this one separate "not informed" (null) from false, so checks must
        /// test for true explicitly.
        /// </summary>
        public bool? ExcluirLoja { get; set; }

        [MaxLength(20)]
        public string CNPJ_CPF { get; set; }

        [MaxLength(20)]
        public string CodLoja { get; set; }

        [MaxLength(60)]
        public string DescLoja { get; set; }

        [MaxLength(6)]
        public string CodCanalVenda { get; set; }

        public bool? IndicaFranquia { get; set; }

        public bool? IndicaECommerce { get; set; }

        [MaxLength(25)]
        public string CodBandeiraRede { get; set; }

        [MaxLength(6)]
        public string CodDeposito { get; set; }

        [MaxLength(6)]
        public string CodRegiaoComercial { get; set; }

        public bool? IndicaSomenteCRM { get; set; }

    }

    public class LojaConfiguration : EntityTypeConfiguration<Loja>
    {

        public LojaConfiguration()
        {
            HasKey(l => l.IdLoja);
        }
    }
}
