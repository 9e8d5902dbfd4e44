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
    /// Model class for entity CRM_CATEGORIA_FAIXA_FREQUENCIA 
    /// </summary>
    [Audit(AuditType.None)]
    [Table("CRM_CATEGORIA_FAIXA_FREQUENCIA", Schema="LX_CRM")]	
    public class CRM_CATEGORIA_FAIXA_FREQUENCIA : IBeltaro
    {
        // Properties
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int		ID_BELTARO 		{ get; set; }

        /// <summary>
        /// id da faixa de frequência
        /// </summary>
        [Key]
        [Column("ID_CATEGORIA_FAIXA_FREQUENCIA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int		ID_CATEGORIA_FAIXA_FREQUENCIA 		{ get; set; }

        /// <summary>
        /// id da bandeira rede
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_BANDEIRA_REDE")] 
        [Precision(10)]
        public int		ID_BANDEIRA_REDE 		{ get; set; }

        /// <summary>
        /// Código da faixa
        /// </summary>
        [Column("COD_FAIXA_FREQUENCIA", Order = 3, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(1)]
        public string		COD_FAIXA_FREQUENCIA 		{ get; set; }

        /// <summary>
        /// Descrição da Faixa de Frequência
        /// </summary>
        [Column("DESC_FAIXA_FREQUENCIA", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string		DESC_FAIXA_FREQUENCIA 		{ get; set; }

        /// <summary>
        /// Frequência de compras maior ou igual que
        /// </summary>
        [Column("FREQUENCIA_MAIOR_IGUAL_QUE", Order = 5, TypeName = "numeric")]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal		FREQUENCIA_MAIOR_IGUAL_QUE 		{ get; set; }

        /// <summary>
        /// Frequência de compras que deve ser menor que
        /// </summary>
        [Column("FREQUENCIA_MENOR_QUE", Order = 6, TypeName = "numeric")]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal		FREQUENCIA_MENOR_QUE 		{ get; set; }


        /// <summary>
        /// Creates instance of CRM_CATEGORIA_FAIXA_FREQUENCIA
        /// </summary>                
        public CRM_CATEGORIA_FAIXA_FREQUENCIA()
        {
        }
                
        /// <summary>
        /// Navigation to the network that owns this frequency band.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

    }	
	// **********************************************************************
    /// <summary>
    /// Configuration to entity CRM_CATEGORIA_FAIXA_FREQUENCIA 
    /// </summary>
    public class CRM_CATEGORIA_FAIXA_FREQUENCIAConfiguration : EntityTypeConfiguration<CRM_CATEGORIA_FAIXA_FREQUENCIA>
    {
        /// <summary>
        /// Frequency bands follow the same half-open rule as the other bands: the lower limit is
        /// inclusive, the upper exclusive. With bands 1 to 3 and 3 to 6, a customer with 3
        /// purchases falls only in the second.
        /// </summary>
        public CRM_CATEGORIA_FAIXA_FREQUENCIAConfiguration()
        {
			// Precision (14,2) mirrors the numeric column definition.
			this.Property(p => p.FREQUENCIA_MAIOR_IGUAL_QUE).HasPrecision(14,2);
			// Kept equal to the lower limit's precision.
			this.Property(p => p.FREQUENCIA_MENOR_QUE).HasPrecision(14,2);
        }

    } 
}
