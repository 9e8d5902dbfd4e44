/*
 * Maps an observation line attached to one HeaderNF. It holds a field name of up to 20 characters,
 * a text of up to 60, an optional flag and a byte code. ObsFisco declares the same set of
 * properties with the same limits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe ObsCont
    /// </summary>
    public class ObsCont
    {
        #region Propriedades

        /// <summary>
        /// Generated by the database on insert; ObsFisco uses the same property name for its own
        /// identifier.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ObsCont")]
        public long IdNotaFiscalObsFiscoCont { get; set; }

        /// <summary>
        /// The ForeignKey attribute binds IdNf to the HeaderNF navigation; a non-nullable long
        /// makes the link required.
        /// </summary>
        [Display(Name = "ID HeaderNF")]
        [ForeignKey("HeaderNF")]
        public long IdNf { get; set; }
        /// <summary>
        /// With default save validation, Entity Framework rejects an XCampo longer than 20
        /// characters before it writes anything.
        /// </summary>
        [MaxLength(20)]
        public string XCampo { get; set; }
        [MaxLength(60)]
        public string XTexto { get; set; }

        public bool? IndicaNotaFiscalSaida { get; set; }

        public byte? LxTipoObsFiscoCont { get; set; }

        #endregion

        #region Navigation Properties

        public virtual HeaderNF HeaderNF { get; set; }

        #endregion

    }

    /// <summary>
    /// Classe de configuração da entidade ObsCont
    /// </summary>
    public class ObsContConfiguration : EntityTypeConfiguration<ObsCont>
    {
        /// <summary>
        /// Adds no fluent rules, so the annotations define the whole mapping.
        /// </summary>
        public ObsContConfiguration()
        {
        }
    }
}
