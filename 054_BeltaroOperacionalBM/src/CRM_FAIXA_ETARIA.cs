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
    /// Model class for entity CRM_FAIXA_ETARIA 
    /// </summary>
    [Audit(AuditType.None)]
    [Table("CRM_FAIXA_ETARIA", Schema="LX_CRM")]	
    public class CRM_FAIXA_ETARIA : IBeltaro
    {
        // Properties
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int		ID_BELTARO 		{ get; set; }

        /// <summary>
        /// id da faixa etaria
        /// </summary>
        [Key]
        [Column("ID_FAIXA_ETARIA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int		ID_FAIXA_ETARIA 		{ get; set; }

        /// <summary>
        /// id da bandeira rede
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_BANDEIRA_REDE")] 
        [Precision(10)]
        public int		ID_BANDEIRA_REDE 		{ get; set; }

        /// <summary>
        /// Valor da idade (anos) maior que
        /// </summary>
        [Column("MAIOR_QUE", Order = 3, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int		MAIOR_QUE 		{ get; set; }

        /// <summary>
        /// Valor da idade (anos) que a idade deve ser menor igual que.
        /// </summary>
        [Column("MENOR_IGUAL_QUE", Order = 4, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int		MENOR_IGUAL_QUE 		{ get; set; }

        /// <summary>
        /// Descrição da faixa etaria
        /// </summary>
        [Column("DESC_FAIXA_ETARIA", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string		DESC_FAIXA_ETARIA 		{ get; set; }


        /// <summary>
        /// Creates instance of CRM_FAIXA_ETARIA
        /// </summary>                
        public CRM_FAIXA_ETARIA()
        {
        }
                
        /// <summary>
        /// Navigation to the network that owns this age band.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

    }	
	// **********************************************************************
    /// <summary>
    /// Configuration to entity CRM_FAIXA_ETARIA 
    /// </summary>
    public class CRM_FAIXA_ETARIAConfiguration : EntityTypeConfiguration<CRM_FAIXA_ETARIA>
    {
        /// <summary>
        /// Age bands are the reverse of the other bands: the lower limit MAIOR_QUE is exclusive and
        /// MENOR_IGUAL_QUE is inclusive. With bands 17 to 25 and 25 to 35, age 25 falls in the
        /// first and 26 in the second. Both are int columns, so no precision mapping is needed.
        /// </summary>
        public CRM_FAIXA_ETARIAConfiguration()
        {
        }

    } 
}
