namespace Beltaro.Operacional.BM
{
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	using Beltaro.Tools;

    /// <summary>
    /// Qual bandeira esta associada
    /// </summary>
    [Audit(AuditType.NoAudit)]
    [Table("PRD_MERCADOLOGICO_BANDEIRA", Schema = "LX_PRD")]
    public class PRD_MERCADOLOGICO_BANDEIRA: IBeltaro
    {         
        /// <summary>
        /// Id beltaro - Id do beltaro
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }
        		
        /// <summary>
        /// Id prd mercadologico bandeira - Id na tabela prd mercadologico bandeira
        /// </summary>
        [Key()]
        [Column("ID_PRD_MERCADOLOGICO_BANDEIRA", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Display(Name = "Id Prd Mercadologico Bandeira")]
        public int ID_PRD_MERCADOLOGICO_BANDEIRA { get; set; }
        		
        /// <summary>
        /// Id prd mercadologico - Id do mercadologico
        /// </summary>
        [Column("ID_PRD_MERCADOLOGICO", Order = 2, TypeName = "int")]
        [Required()]
        [ForeignKey("PRD_MERCADOLOGICO")]
        [Precision(10)]
        public int ID_PRD_MERCADOLOGICO { get; set; }
        		
        /// <summary>
        /// Id bandeira rede - Id da bandeira da rede
        /// </summary>
        [Column("ID_BANDEIRA_REDE", Order = 3, TypeName = "int")]
        [Required()]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public int ID_BANDEIRA_REDE { get; set; }
        		
        /// <summary>
        /// Prd mercadologico
        /// </summary>
        public virtual PRD_MERCADOLOGICO PRD_MERCADOLOGICO { get; set; }
        		
        /// <summary>
        /// Tbc bandeira rede
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }        
    }

    /// <summary>
    /// Empty configuration. This entity is a plain link row between a merchandise code and a store
    /// banner, with both foreign keys required. Its surrogate identity key means the mapping does
    /// not stop the same merchandise code and banner pair from being stored twice. Any uniqueness
    /// rule for that pair would have to live in the database or be added here.
    /// </summary>
    public class PRD_MERCADOLOGICO_BANDEIRAConfiguration: EntityTypeConfiguration<PRD_MERCADOLOGICO_BANDEIRA>
    {
        /// <summary>
        /// Deleting a PRD_MERCADOLOGICO or a TBC_BANDEIRA_REDE row is subject to these required
        /// links. Entity Framework's default cascade behaviour applies to required relationships
        /// unless a rule configured here switches it off.
        /// </summary>
        public PRD_MERCADOLOGICO_BANDEIRAConfiguration()
        {
        }
    }
}
