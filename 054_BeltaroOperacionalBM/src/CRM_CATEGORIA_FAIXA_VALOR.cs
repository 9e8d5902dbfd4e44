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
    /// Model class for entity CRM_CATEGORIA_FAIXA_VALOR 
    /// </summary>
    [Audit(AuditType.None)]
    [Table("CRM_CATEGORIA_FAIXA_VALOR", Schema="LX_CRM")]	
    public class CRM_CATEGORIA_FAIXA_VALOR : IBeltaro
    {
        // Properties
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int		ID_BELTARO 		{ get; set; }

        /// <summary>
        /// id da faixa de valor
        /// </summary>
        [Key]
        [Column("ID_CATEGORIA_FAIXA_VALOR", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int		ID_CATEGORIA_FAIXA_VALOR 		{ get; set; }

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
        [Column("COD_FAIXA_VALOR", Order = 3, TypeName = "char")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(1)]
        public string		COD_FAIXA_VALOR 		{ get; set; }

        /// <summary>
        /// Descrição da Faixa de Valor
        /// </summary>
        [Column("DESC_FAIXA_VALOR", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        public string		DESC_FAIXA_VALOR 		{ get; set; }

        /// <summary>
        /// Valor do Ticket médio (venda / NVendas) maior ou igual que:
        /// Valor do Ticket médio
        /// Maior igual que 
        /// </summary>
        [Column("VALOR_MAIOR_IGUAL_QUE", Order = 5, TypeName = "numeric")]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal		VALOR_MAIOR_IGUAL_QUE 		{ get; set; }

        /// <summary>
        /// Valor que o Ticket médio (venda / NVendas) deve ser menor que.
        /// Valor do Ticket médio 
        /// Menor que
        /// </summary>
        [Column("VALOR_MENOR_QUE", Order = 6, TypeName = "numeric")]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal		VALOR_MENOR_QUE 		{ get; set; }


        /// <summary>
        /// Creates instance of CRM_CATEGORIA_FAIXA_VALOR
        /// </summary>                
        public CRM_CATEGORIA_FAIXA_VALOR()
        {
        }
                
        /// <summary>
        /// Navigation to the network that owns this ticket value band.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

    }	
	// **********************************************************************
    /// <summary>
    /// Configuration to entity CRM_CATEGORIA_FAIXA_VALOR 
    /// </summary>
    public class CRM_CATEGORIA_FAIXA_VALORConfiguration : EntityTypeConfiguration<CRM_CATEGORIA_FAIXA_VALOR>
    {
        /// <summary>
        /// Value bands are half-open on the average ticket, sales divided by number of sales: for
        /// 1500.00 over 10 sales, the ticket 150.00 falls in a band from 100.00 to 200.00 but not
        /// in one from 150.01 upward. When the number of sales is zero the ticket is undefined, so
        /// the caller must handle that before matching a band.
        /// </summary>
        public CRM_CATEGORIA_FAIXA_VALORConfiguration()
        {
			// Precision (14,2) matches the numeric column; without it Entity Framework would use
			// (18,2) and write values the column cannot hold.
			this.Property(p => p.VALOR_MAIOR_IGUAL_QUE).HasPrecision(14,2);
			// Both limits share the same precision so edge values compare exactly.
			this.Property(p => p.VALOR_MENOR_QUE).HasPrecision(14,2);
        }

    } 
}
