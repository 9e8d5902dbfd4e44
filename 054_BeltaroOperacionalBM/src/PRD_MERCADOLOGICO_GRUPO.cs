namespace Beltaro.Operacional.BM
{
	using System;
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	using Beltaro.Tools;

    /// <summary>
    /// Grupo para mercadologico
    /// </summary>
    [Audit(AuditType.NoAudit)]
    [Table("PRD_MERCADOLOGICO_GRUPO", Schema = "LX_PRD")]
    public class PRD_MERCADOLOGICO_GRUPO: IBeltaro
    {         
        /// <summary>
        /// Id beltaro - Id do beltaro
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }
        		
        /// <summary>
        /// Id prd grupo mercadologico - Id do grupo mercadologico
        /// </summary>
        [Key()]
        [Column("ID_PRD_GRUPO_MERCADOLOGICO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Precision(10)]
        public int ID_PRD_GRUPO_MERCADOLOGICO { get; set; }
        		
        /// <summary>
        /// Desc prd grupo mercadologico - Descricao do grupo mercadologico
        /// </summary>
        [Column("DESC_PRD_GRUPO_MERCADOLOGICO", Order = 2, TypeName = "varchar")]
        [MaxLength(60)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_PRD_GRUPO_MERCADOLOGICO { get; set; }
        		
        /// <summary>
        /// Id prd grupo mercadologico superior - Id do grupo mercadologico superior
        /// </summary>
        [Column("ID_PRD_GRUPO_MERCADOLOGICO_SUPERIOR", Order = 3, TypeName = "int")]
        [ForeignKey("PRD_GRUPO_MERCADOLOGICO_SUPERIOR")]
        [Precision(10)]
        public Nullable<int> ID_PRD_GRUPO_MERCADOLOGICO_SUPERIOR { get; set; }
        		
        /// <summary>
        /// Inativo - Indica se o grupo esta inativo ou nao
        /// </summary>
        [Column("INATIVO", Order = 4, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INATIVO { get; set; }
        		
        /// <summary>
        /// Prd grupo mercadologico superior
        /// </summary>
        public virtual PRD_MERCADOLOGICO_GRUPO PRD_GRUPO_MERCADOLOGICO_SUPERIOR { get; set; }
        		
        /// <summary>
        /// Prd classe lista
        /// </summary>
        [InverseProperty("PRD_MERCADOLOGICO_GRUPO")]
        public virtual System.Collections.Generic.ICollection<PRD_CLASSE> PRD_CLASSE_LISTA { get; set; }
        		
        /// <summary>
        /// Prd classe lista1
        /// </summary>
        [InverseProperty("PRD_GRUPO_MERCADOLOGICO_AUX1")]
        public virtual System.Collections.Generic.ICollection<PRD_CLASSE> PRD_CLASSE_LISTA1 { get; set; }
        		
        /// <summary>
        /// PRD CLASSE LISTA2
        /// </summary>
        [InverseProperty("PRD_GRUPO_MERCADOLOGICO_AUX2")]
        public virtual System.Collections.Generic.ICollection<PRD_CLASSE> PRD_CLASSE_LISTA2 { get; set; }
        		
        /// <summary>
        /// Prd mercadologico grupo lista
        /// </summary>
        [InverseProperty("PRD_GRUPO_MERCADOLOGICO_SUPERIOR")]
        public virtual System.Collections.Generic.ICollection<PRD_MERCADOLOGICO_GRUPO> PRD_MERCADOLOGICO_GRUPO_LISTA { get; set; }
        		
        /// <summary>
        /// Prd mercadologico nivel lista
        /// </summary>
        [InverseProperty("PRD_MERCADOLOGICO_GRUPO")]
        public virtual System.Collections.Generic.ICollection<PRD_MERCADOLOGICO_NIVEL> PRD_MERCADOLOGICO_NIVEL_LISTA { get; set; }
        		
        /// <summary>
        /// Prd mercadologico lista
        /// </summary>
        [InverseProperty("PRD_MERCADOLOGICO_GRUPO")]
        public virtual System.Collections.Generic.ICollection<PRD_MERCADOLOGICO> PRD_MERCADOLOGICO_LISTA { get; set; }        
    }

    /// <summary>
    /// Empty configuration. The group maps onto itself through ID_PRD_GRUPO_MERCADOLOGICO_SUPERIOR,
    /// which is nullable, so a null value marks a top-level group. Nothing in the mapping stops a
    /// cycle, for example a group that names itself as its own parent. PRD_CLASSE points at this
    /// table through three separate navigations, and each InverseProperty pins one collection to
    /// one of them. Without those pins Entity Framework cannot tell the relationships apart and
    /// refuses to build the model.
    /// </summary>
    public class PRD_MERCADOLOGICO_GRUPOConfiguration: EntityTypeConfiguration<PRD_MERCADOLOGICO_GRUPO>
    {
        /// <summary>
        /// DESC_PRD_GRUPO_MERCADOLOGICO allows an empty string but not null, and is limited to 60
        /// characters. If rules are added here, the InverseProperty names on the collections have
        /// to stay in line with the navigation property names in PRD_CLASSE,
        /// PRD_MERCADOLOGICO_NIVEL and PRD_MERCADOLOGICO.
        /// </summary>
        public PRD_MERCADOLOGICO_GRUPOConfiguration()
        {
        }
    }
}
