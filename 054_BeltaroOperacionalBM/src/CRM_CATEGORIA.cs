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
    /// Model class for entity CRM_CATEGORIA 
    /// </summary>
    [Audit(AuditType.None)]
    [Table("CRM_CATEGORIA", Schema="LX_CRM")]	
    public class CRM_CATEGORIA : IBeltaro
    {
        // Properties
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int		ID_BELTARO 		{ get; set; }

        /// <summary>
        /// id da categoria
        /// </summary>
        [Key]
        [Column("ID_CATEGORIA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int		ID_CATEGORIA 		{ get; set; }

        /// <summary>
        /// id da bandeira rede
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_BANDEIRA_REDE")] 
        [Precision(10)]
        public int		ID_BANDEIRA_REDE 		{ get; set; }

        /// <summary>
        /// Código da categoria
        /// </summary>
        [Column("COD_CATEGORIA", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(30)]
        public string		COD_CATEGORIA 		{ get; set; }

        /// <summary>
        /// Descrição da categoria
        /// </summary>
        [Column("DESC_CATEGORIA", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string		DESC_CATEGORIA 		{ get; set; }

        /// <summary>
        /// Ordem de exibição da categoria na dashboard (1-n).
        /// O menor valor = PIOR categoria,
        /// Maior valor = MELHOR categoria
        /// </summary>
        [Column("ORDEM", Order = 5, TypeName = "int")]
        [Required]
        [Precision(10)]
        public int		ORDEM 		{ get; set; }

        /// <summary>
        /// Percentual de clientes a ser capturado com a respectiva categoria.
        /// Para a categoria com o maior índice (melhor categoria), desconsiderar o percentual.
        /// </summary>
        [Column("PERCENTUAL", Order = 6, TypeName = "numeric")]
        [Required]
        [Precision(5)]
        [Scale(2)]
        public decimal		PERCENTUAL 		{ get; set; }


        /// <summary>
        /// Creates instance of CRM_CATEGORIA
        /// </summary>                
        public CRM_CATEGORIA()
        {
        }
                
        /// <summary>
        /// Navigation to the network named by ID_BANDEIRA_REDE; the ForeignKey attribute on that
        /// property binds the two, so renaming this property means changing the attribute string
        /// too.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }

    }	
	// **********************************************************************
    /// <summary>
    /// Configuration to entity CRM_CATEGORIA 
    /// </summary>
    public class CRM_CATEGORIAConfiguration : EntityTypeConfiguration<CRM_CATEGORIA>
    {
        /// <summary>
        /// Repeats the numeric(5,2) already declared by attributes, so the fluent mapping and the
        /// annotations must be changed together. With scale 2, PERCENTUAL holds at most 999.99, for
        /// example 25.50 for a quarter of the customers plus half a percent.
        /// </summary>
        public CRM_CATEGORIAConfiguration()
        {
			// Without HasPrecision, Entity Framework maps decimal as (18,2) and a value like
			// 1234.56 would reach the database only to fail on insert into a (5,2) column.
			this.Property(p => p.PERCENTUAL).HasPrecision(5,2);
        }

    } 
}
