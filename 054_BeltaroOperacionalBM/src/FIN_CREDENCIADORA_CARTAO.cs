/*
 * Maps the LX_FIN.FIN_CREDENCIADORA_CARTAO table to an Entity Framework entity through data
 * annotations alone. Each row has a caller-assigned int key, a code, a company name and a CNPJ,
 * plus the collection of LJV_ADM_CARTAO rows that point at it.
 */
namespace Beltaro.Operacional.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;

    #region entity

    /// <summary>
    ///Table Name: FIN_CREDENCIADORA_CARTAO
    ///</summary> 
    [Audit()]
    [Table("FIN_CREDENCIADORA_CARTAO", Schema = "LX_FIN")]
    public class FIN_CREDENCIADORA_CARTAO
    {
        /// <summary>
        /// Neither EF nor the database generates this key, so the caller must set it before insert.
        /// A new object left unset is saved with key 0.
        /// </summary>
        [Column("ID_CREDENCIADORA_CARTAO", Order = 0, TypeName = "int")]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required()]
        [Display(Name = "Id Fin Credenciadora Cartao")]
        public int ID_CREDENCIADORA_CARTAO { get; set; }

        /// <summary>
        /// Required with AllowEmptyStrings lets validation accept an empty string but not null, and
        /// MaxLength(3) rejects longer values.
        /// </summary>
        [Column("COD_CREDENCIADORA_CARTAO", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(3)]
        public string COD_CREDENCIADORA_CARTAO { get; set; }

        [Column("RAZAO_SOCIAL_CREDENCIADORA_CARTAO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(90)]
        public string RAZAO_SOCIAL_CREDENCIADORA_CARTAO { get; set; }

        [Column("CNPJ", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(14)]
        public string CNPJ { get; set; }

        [InverseProperty("FIN_CREDENCIADORA_CARTAO")]
        public virtual ICollection<LJV_ADM_CARTAO> LJV_ADM_CARTAO_LISTA { get; set; }
    }
    #endregion

    #region Mapping

    public class FIN_CREDENCIADORA_CARTAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FIN_CREDENCIADORA_CARTAO>
    {
        public FIN_CREDENCIADORA_CARTAOConfiguration()
        {
        }
    }
    #endregion
}
