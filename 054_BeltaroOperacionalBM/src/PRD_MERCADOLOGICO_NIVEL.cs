namespace Beltaro.Operacional.BM
{
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	using Beltaro.Tools;

    /// <summary>
    /// Nivel para mercadologico
    /// </summary>
    [Audit(AuditType.NoAudit)]
    [Table("PRD_MERCADOLOGICO_NIVEL", Schema = "LX_PRD")]
    public class PRD_MERCADOLOGICO_NIVEL: IBeltaro
    {         
        /// <summary>
        /// Id beltaro - Id do beltaro
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }
        		
        /// <summary>
        /// Id prd mercadologico nivel - Id na tabela prd mercadologico nivel
        /// </summary>
        [Key()]
        [Column("ID_PRD_MERCADOLOGICO_NIVEL", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Display(Name = "Id Prd Mercadologico Nivel")]
        public int ID_PRD_MERCADOLOGICO_NIVEL { get; set; }
        		
        /// <summary>
        /// Id prd grupo mercadologico - Id do grupo mercadologico
        /// </summary>
        [Column("ID_PRD_GRUPO_MERCADOLOGICO", Order = 2, TypeName = "int")]
        [Required()]
        [ForeignKey("PRD_MERCADOLOGICO_GRUPO")]
        [Precision(10)]
        public int ID_PRD_GRUPO_MERCADOLOGICO { get; set; }
        		
        /// <summary>
        /// Id atributo definicao - Id do atributo de definicao em si
        /// </summary>
        [Column("ID_ATRIBUTO_DEFINICAO", Order = 3, TypeName = "int")]
        [Required()]
        [ForeignKey("TCS_ATRIBUTO_DEFINICAO")]
        [Precision(10)]
        public int ID_ATRIBUTO_DEFINICAO { get; set; }
        		
        /// <summary>
        /// Nivel mercadologico - Nivel mercadologico
        /// </summary>
        [Column("NIVEL_MERCADOLOGICO", Order = 4, TypeName = "tinyint")]
        [Required()]
        [Precision(3)]
        public byte NIVEL_MERCADOLOGICO { get; set; }
        		
        /// <summary>
        /// Prd mercadologico grupo
        /// </summary>
        public virtual PRD_MERCADOLOGICO_GRUPO PRD_MERCADOLOGICO_GRUPO { get; set; }
        		
        /// <summary>
        /// Tcs atributo definicao
        /// </summary>
        public virtual TCS_ATRIBUTO_DEFINICAO TCS_ATRIBUTO_DEFINICAO { get; set; }        
    }

    /// <summary>
    /// Empty configuration. Each level row links one group to one attribute definition, and both
    /// foreign keys are required. NIVEL_MERCADOLOGICO is a tinyint, so a level number is stored in
    /// the range 0 to 255. The mapping places no unique constraint on a level within a group, so
    /// two rows in the same group can share a level number.
    /// </summary>
    public class PRD_MERCADOLOGICO_NIVELConfiguration: EntityTypeConfiguration<PRD_MERCADOLOGICO_NIVEL>
    {
        /// <summary>
        /// The key carries a Display attribute but no Precision attribute, unlike the foreign keys,
        /// and the column is still declared as int through TypeName.
        /// </summary>
        public PRD_MERCADOLOGICO_NIVELConfiguration()
        {
        }
    }
}
