/*
 * Maps LX_FIN.FIN_TEF_BANDEIRA, keyed by a five-character code the caller assigns, with a required
 * description and optional codes. FIN_TEF_REDE_BANDEIRA rows refer to it through
 * ID_COD_TEF_BANDEIRA, and LJV_CTRL_CONFERENCIA rows through the second collection below.
 */
namespace Beltaro.Operacional.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #region entity

    /// <summary>
    ///Table Name: FIN_TEF_BANDEIRA
    ///</summary> 
    [Audit()]
    [Table("FIN_TEF_BANDEIRA", Schema = "LX_FIN")]
    public class FIN_TEF_BANDEIRA
    {
        /// <summary>
        /// The key is char(5) with DatabaseGeneratedOption.None, so the caller supplies it. It may
        /// be an empty string but not null.
        /// </summary>
        [Column("ID_COD_TEF_BANDEIRA", Order = 0, TypeName = "char")]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        public string ID_COD_TEF_BANDEIRA { get; set; }

        [Column("DESC_TEF_BANDEIRA", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_TEF_BANDEIRA { get; set; }

        [Column("COD_BANDEIRA_CONFAZ", Order = 2, TypeName = "varchar")]
        [MaxLength(5)]
        public string COD_BANDEIRA_CONFAZ { get; set; }

        [Column("COD_BANDEIRA_CONCILIACAO", Order = 3, TypeName = "varchar")]
        [MaxLength(5)]
        public string COD_BANDEIRA_CONCILIACAO { get; set; }

        [Column("COD_TRANSACAO_REDE_CONCILIACAO", Order = 4, TypeName = "varchar")]
        [MaxLength(10)]
        public string COD_TRANSACAO_REDE_CONCILIACAO { get; set; }

        /// <summary>
        /// This column allows 18 characters while FIN_CREDENCIADORA_CARTAO.CNPJ allows 14, so a
        /// value copied there from here can fail that length check.
        /// </summary>
        [Column("COD_CNPJ", Order = 5, TypeName = "varchar")]
        [MaxLength(18)]
        public string COD_CNPJ { get; set; }

        /// <summary>
        /// Pairs with FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA. With no initializer it stays null on
        /// an object built with new.
        /// </summary>
        [InverseProperty("FIN_TEF_BANDEIRA")]
        public virtual ICollection<FIN_TEF_REDE_BANDEIRA> FIN_TEF_REDE_BANDEIRA_LISTA { get; set; }

        [InverseProperty("FIN_TEF_BANDEIRA")]
        public virtual ICollection<LJV_CTRL_CONFERENCIA> LJV_CTRL_CONFERENCIA_LISTA { get; set; }
    }
    #endregion

    #region Mapping

    public class FIN_TEF_BANDEIRAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FIN_TEF_BANDEIRA>
    {
        public FIN_TEF_BANDEIRAConfiguration()
        {
        }
    }
    #endregion
}
