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
    /// Model class for entity CRM_CATEGORIA_FAIXA_RECENCIA 
    /// </summary>
    [Audit(AuditType.None)]
    [Table("CRM_CATEGORIA_FAIXA_RECENCIA", Schema="LX_CRM")]	
    public class CRM_CATEGORIA_FAIXA_RECENCIA : IBeltaro
    {
        // Properties
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int		ID_BELTARO 		{ get; set; }

        /// <summary>
        /// id da faixa de recência
        /// </summary>
        [Key]
        [Column("ID_CATEGORIA_FAIXA_RECENCIA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int		ID_CATEGORIA_FAIXA_RECENCIA 		{ get; set; }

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
        [Column("COD_FAIXA_RECENCIA", Order = 3, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(1)]
        public string		COD_FAIXA_RECENCIA 		{ get; set; }

        /// <summary>
        /// Descrição da Faixa de Recência
        /// </summary>
        [Column("DESC_FAIXA_RECENCIA", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string		DESC_FAIXA_RECENCIA 		{ get; set; }

        /// <summary>
        /// Valor da recência (dias) maior ou igual que:
        /// Dias desde a última compra
        /// Maior igual que 
        /// </summary>
        [Column("RECENCIA_MAIOR_IGUAL_QUE", Order = 5, TypeName = "numeric")]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal		RECENCIA_MAIOR_IGUAL_QUE 		{ get; set; }

        /// <summary>
        /// Valor da recência (dias) que a compra deve ser menor que.
        /// Dias desde a última compra 
        /// Menor que
        /// </summary>
        [Column("RECENCIA_MENOR_QUE", Order = 6, TypeName = "numeric")]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal		RECENCIA_MENOR_QUE 		{ get; set; }


        /// <summary>
        /// Creates instance of CRM_CATEGORIA_FAIXA_RECENCIA
        /// </summary>                
        public CRM_CATEGORIA_FAIXA_RECENCIA()
        {
        }
                
        /// <summary>
        /// Each recency band belongs to one network through ID_BANDEIRA_REDE; bands of different
        /// networks are separate rows and never share limits.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

    }	
	// **********************************************************************
    /// <summary>
    /// Configuration to entity CRM_CATEGORIA_FAIXA_RECENCIA 
    /// </summary>
    public class CRM_CATEGORIA_FAIXA_RECENCIAConfiguration : EntityTypeConfiguration<CRM_CATEGORIA_FAIXA_RECENCIA>
    {
        /// <summary>
        /// Bands read as half-open intervals: a customer falls in a band when days since the last
        /// purchase are at least RECENCIA_MAIOR_IGUAL_QUE and below RECENCIA_MENOR_QUE. Adjacent
        /// bands should share an edge, for example 0 to 30 and 30 to 90, so day 30 lands only in
        /// the second.
        /// </summary>
        public CRM_CATEGORIA_FAIXA_RECENCIAConfiguration()
        {
			// Precision (14,2) matches the numeric column; allows up to 999999999999.99 days, with
			// two decimals kept even though recency is counted in days.
			this.Property(p => p.RECENCIA_MAIOR_IGUAL_QUE).HasPrecision(14,2);
			// Kept equal to the lower limit's precision so both ends of the interval compare with
			// the same scale.
			this.Property(p => p.RECENCIA_MENOR_QUE).HasPrecision(14,2);
        }

    } 
}
