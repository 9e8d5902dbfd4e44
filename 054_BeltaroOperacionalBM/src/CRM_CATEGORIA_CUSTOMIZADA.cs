using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Configuration;

using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Model class for entity CRM_CATEGORIA_CUSTOMIZADA 
    /// </summary>
    [Audit(AuditType.None)]
    [Table("CRM_CATEGORIA_CUSTOMIZADA", Schema="LX_CRM")]	
    public class CRM_CATEGORIA_CUSTOMIZADA : IBeltaro
    {
        // Properties
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int		ID_BELTARO 		{ get; set; }

        /// <summary>
        /// id da tabela
        /// </summary>
        [Key]
        [Column("ID_CATEGORIA_CUSTOMIZADA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int		ID_CATEGORIA_CUSTOMIZADA 		{ get; set; }

        /// <summary>
        /// id da bandeira rede
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_BANDEIRA_REDE")] 
        [Precision(10)]
        public int		ID_BANDEIRA_REDE 		{ get; set; }

        /// <summary>
        /// Código da categoria customizada
        /// </summary>
        [Column("COD_CATEGORIA_CUSTOMIZADA", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string		COD_CATEGORIA_CUSTOMIZADA 		{ get; set; }

        /// <summary>
        /// Descrição da categoria customizada
        /// </summary>
        [Column("DESC_CATEGORIA_CUSTOMIZADA", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string		DESC_CATEGORIA_CUSTOMIZADA 		{ get; set; }

        /// <summary>
        /// Param 1 da categoria custom
        /// </summary>
        [Column("VALOR_PARAMETRO_1", Order = 5, TypeName = "varchar")]
        [MaxLength(100)]
        public string		VALOR_PARAMETRO_1 		{ get; set; }

        /// <summary>
        /// Param 2 da categoria custom
        /// </summary>
        [Column("VALOR_PARAMETRO_2", Order = 6, TypeName = "varchar")]
        [MaxLength(100)]
        public string		VALOR_PARAMETRO_2 		{ get; set; }

        /// <summary>
        /// Param 3 da categoria custom
        /// </summary>
        [Column("VALOR_PARAMETRO_3", Order = 7, TypeName = "varchar")]
        [MaxLength(100)]
        public string		VALOR_PARAMETRO_3 		{ get; set; }

        /// <summary>
        /// Parametrização da categoria
        /// </summary>
        [Column("OBSERVACAO", Order = 8, TypeName = "varchar(max)")]
        public string		OBSERVACAO 		{ get; set; }


        /// <summary>
        /// Creates instance of CRM_CATEGORIA_CUSTOMIZADA
        /// </summary>                
        public CRM_CATEGORIA_CUSTOMIZADA()
        {
        }
                
        /// <summary>
        /// Navigation to the owning network; the custom category is scoped to one network through
        /// ID_BANDEIRA_REDE.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

    }	
	// **********************************************************************
    /// <summary>
    /// Configuration to entity CRM_CATEGORIA_CUSTOMIZADA 
    /// </summary>
    public class CRM_CATEGORIA_CUSTOMIZADAConfiguration : EntityTypeConfiguration<CRM_CATEGORIA_CUSTOMIZADA>
    {
        /// <summary>
        /// No fluent rules are needed here: this entity has no decimal columns, and the string
        /// lengths come from the MaxLength attributes. The three VALOR_PARAMETRO columns carry no
        /// Required attribute, so they may be null, unlike the code and description which accept
        /// empty strings but not null. OBSERVACAO is varchar(max) with no length limit, so it is
        /// the place for parametrization text longer than 100 characters.
        /// </summary>
        public CRM_CATEGORIA_CUSTOMIZADAConfiguration()
        {
        }

    } 
}
