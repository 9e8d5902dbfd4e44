/*
 * Maps LX_FIN.FIN_TEF_REDE_BANDEIRA, which links one LJV_TEF_REDE to one FIN_TEF_BANDEIRA by their
 * char(5) codes and adds an inactive flag, a card type and an optional custom description. Its own
 * caller-assigned int is the only key, so the mapping declares nothing that keeps a network and
 * brand pair unique.
 */
namespace Beltaro.Operacional.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #region entity

    /// <summary>
    ///Table Name: FIN_TEF_REDE_BANDEIRA
    ///</summary> 
    [Audit()]
    [Table("FIN_TEF_REDE_BANDEIRA", Schema = "LX_FIN")]
    public class FIN_TEF_REDE_BANDEIRA
    {
        [Column("ID_TEF_REDE_BANDEIRA", Order = 0, TypeName = "int")]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Display(Name = "Id Fin Tef Rede Bandeira")]
        public int ID_TEF_REDE_BANDEIRA { get; set; }

        /// <summary>
        /// ForeignKey names the LJV_TEF_REDE navigation below, and this value is the key of the row
        /// it points to. Required rules out null, which makes the link mandatory.
        /// </summary>
        [Column("LX_COD_TEF_REDE", Order = 1, TypeName = "char")]
        [ForeignKey("LJV_TEF_REDE")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        public string LX_COD_TEF_REDE { get; set; }

        [Column("ID_COD_TEF_BANDEIRA", Order = 2, TypeName = "char")]
        [ForeignKey("FIN_TEF_BANDEIRA")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(5)]
        public string ID_COD_TEF_BANDEIRA { get; set; }

        [Column("INATIVO", Order = 3, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// The column is tinyint, so only values from 0 to 255 fit the byte property.
        /// </summary>
        [Column("LX_TIPO_CARTAO", Order = 4, TypeName = "tinyint")]
        [Required()]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_CARTAO]")]
        public byte LX_TIPO_CARTAO { get; set; }

        [Column("DESC_BANDEIRA_PERSONALIZADA", Order = 5, TypeName = "varchar")]
        [MaxLength(60)]
        public string DESC_BANDEIRA_PERSONALIZADA { get; set; }

        public virtual FIN_TEF_BANDEIRA FIN_TEF_BANDEIRA { get; set; }

        public virtual LJV_TEF_REDE LJV_TEF_REDE { get; set; }

        /// <summary>
        /// LJV_ADM_CARTAO rows reference this pair through a property named FIN_TEF_REDE_BANDEIRA.
        /// </summary>
        [InverseProperty("FIN_TEF_REDE_BANDEIRA")]
        public virtual ICollection<LJV_ADM_CARTAO> LJV_ADM_CARTAO_LISTA { get; set; }
    }
    #endregion

    #region Mapping

    public class FIN_TEF_REDE_BANDEIRAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FIN_TEF_REDE_BANDEIRA>
    {
        public FIN_TEF_REDE_BANDEIRAConfiguration()
        {
        }
    }
    #endregion
}
