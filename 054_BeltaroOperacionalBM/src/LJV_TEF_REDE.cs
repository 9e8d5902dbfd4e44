/*
 * Maps LX_LJV.LJV_TEF_REDE, keyed by a caller-assigned five-character code, with a required
 * description and two optional codes. Five other entities reference it, each through a navigation
 * property named LJV_TEF_REDE, which the InverseProperty attributes below pair with these
 * collections.
 */
namespace Beltaro.Operacional.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #region entity

    /// <summary>
    ///Table Name: LJV_TEF_REDE
    ///</summary> 
    [Audit()]
    [Table("LJV_TEF_REDE", Schema = "LX_LJV")]
    public class LJV_TEF_REDE
    {
        /// <summary>
        /// Not generated, so the caller sets it. FIN_TEF_REDE_BANDEIRA.LX_COD_TEF_REDE holds the
        /// same char(5) value to point here.
        /// </summary>
        [Column("LX_COD_TEF_REDE", Order = 0, TypeName = "char")]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        public string LX_COD_TEF_REDE { get; set; }

        [Column("DESC_TEF_REDE", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_TEF_REDE { get; set; }

        /// <summary>
        /// Optional: with no Required attribute, null is accepted and validation only caps the
        /// length at 5.
        /// </summary>
        [Column("COD_REDE_CONFAZ", Order = 2, TypeName = "varchar")]
        [MaxLength(5)]
        public string COD_REDE_CONFAZ { get; set; }

        [Column("COD_REDE_CONCILIACAO", Order = 3, TypeName = "varchar")]
        [MaxLength(5)]
        public string COD_REDE_CONCILIACAO { get; set; }

        /// <summary>
        /// Pairs with FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE. None of these collections is initialized,
        /// so they are null on an object built with new until they are set or loaded by EF.
        /// </summary>
        [InverseProperty("LJV_TEF_REDE")]
        public virtual ICollection<FIN_TEF_REDE_BANDEIRA> FIN_TEF_REDE_BANDEIRA_LISTA { get; set; }

        [InverseProperty("LJV_TEF_REDE")]
        public virtual ICollection<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO_LISTA { get; set; }

        [InverseProperty("LJV_TEF_REDE")]
        public virtual ICollection<LJV_CAIXA_RECEBIMENTO_DOC> LJV_CAIXA_RECEBIMENTO_DOC_LISTA { get; set; }

        [InverseProperty("LJV_TEF_REDE")]
        public virtual ICollection<LJV_CAIXA_RECEBIMENTO> LJV_CAIXA_RECEBIMENTO_LISTA { get; set; }

        [InverseProperty("LJV_TEF_REDE")]
        public virtual ICollection<LJV_CTRL_CONFERENCIA> LJV_CTRL_CONFERENCIA_LISTA { get; set; }
    }
    #endregion

    #region Mapping

    public class LJV_TEF_REDEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_TEF_REDE>
    {
        public LJV_TEF_REDEConfiguration()
        {
        }
    }
    #endregion
}
