namespace Beltaro.Operacional.BM
{
	using System;
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	using Beltaro.Tools;

    /// <summary>
    /// Base de codigos e seus atributos
    /// </summary>
    [Audit(AuditType.NoAudit)]
    [Table("PRD_MERCADOLOGICO", Schema = "LX_PRD")]
    public class PRD_MERCADOLOGICO: IBeltaro
    {         
        /// <summary>
        /// Id beltaro - Id do beltaro
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }
        		
        /// <summary>
        /// Id prd mercadologico - Id da tabela prd mercadologico
        /// </summary>
        [Key()]
        [Column("ID_PRD_MERCADOLOGICO", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Precision(10)]
        public int ID_PRD_MERCADOLOGICO { get; set; }
        		
        /// <summary>
        /// Desc prd mercadologico - Descricao do grupo
        /// </summary>
        [Column("DESC_PRD_MERCADOLOGICO", Order = 2, TypeName = "varchar")]
        [MaxLength(250)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_PRD_MERCADOLOGICO { get; set; }
        		
        /// <summary>
        /// Cod prd mercadologico - Codigo do mercadologico (usado para gerar o codigo de barras)
        /// </summary>
        [Column("COD_PRD_MERCADOLOGICO", Order = 3, TypeName = "char")]
        [MaxLength(110)]
        [Required(AllowEmptyStrings = true)]
        public string COD_PRD_MERCADOLOGICO { get; set; }
        		
        /// <summary>
        /// Id prd grupo mercadologico - Id do grupo mercadologico
        /// </summary>
        [Column("ID_PRD_GRUPO_MERCADOLOGICO", Order = 4, TypeName = "int")]
        [Required()]
        [ForeignKey("PRD_MERCADOLOGICO_GRUPO")]
        [Precision(10)]
        public int ID_PRD_GRUPO_MERCADOLOGICO { get; set; }
        		
        /// <summary>
        /// Id atributo 01 - Id do atributo 01
        /// </summary>
        [Column("ID_ATRIBUTO_01", Order = 5, TypeName = "int")]
        [Required()]
        [ForeignKey("ATRIBUTO_01")]
        [Precision(10)]
        public int ID_ATRIBUTO_01 { get; set; }
        		
        /// <summary>
        /// Id atributo 02 - Id do atributo 02
        /// </summary>
        [Column("ID_ATRIBUTO_02", Order = 6, TypeName = "int")]
        [ForeignKey("ATRIBUTO_02")]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_02 { get; set; }
        		
        /// <summary>
        /// Id atributo 03 - Id do atributo 03
        /// </summary>
        [Column("ID_ATRIBUTO_03", Order = 7, TypeName = "int")]
        [ForeignKey("ATRIBUTO_03")]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_03 { get; set; }
        		
        /// <summary>
        /// Id atributo 04 - Id do atributo 04
        /// </summary>
        [Column("ID_ATRIBUTO_04", Order = 8, TypeName = "int")]
        [ForeignKey("ATRIBUTO_04")]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_04 { get; set; }
        		
        /// <summary>
        /// Id atributo 05 - Id do atributo 05
        /// </summary>
        [Column("ID_ATRIBUTO_05", Order = 9, TypeName = "int")]
        [ForeignKey("ATRIBUTO_05")]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_05 { get; set; }
        		
        /// <summary>
        /// Id atributo 06 - Id do atributo 06
        /// </summary>
        [Column("ID_ATRIBUTO_06", Order = 10, TypeName = "int")]
        [ForeignKey("ATRIBUTO_06")]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_06 { get; set; }
        		
        /// <summary>
        /// Id atributo 07 - Id do atributo 07
        /// </summary>
        [Column("ID_ATRIBUTO_07", Order = 11, TypeName = "int")]
        [ForeignKey("ATRIBUTO_07")]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_07 { get; set; }
        		
        /// <summary>
        /// Id atributo 08 - Id do atributo 08
        /// </summary>
        [Column("ID_ATRIBUTO_08", Order = 12, TypeName = "int")]
        [ForeignKey("ATRIBUTO_08")]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_08 { get; set; }
        		
        /// <summary>
        /// Id atributo 09 - Id do atributo 09
        /// </summary>
        [Column("ID_ATRIBUTO_09", Order = 13, TypeName = "int")]
        [ForeignKey("ATRIBUTO_09")]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_09 { get; set; }
        		
        /// <summary>
        /// Id atributo 10 - Id do atributo 10
        /// </summary>
        [Column("ID_ATRIBUTO_10", Order = 14, TypeName = "int")]
        [ForeignKey("ATRIBUTO_10")]
        [Precision(10)]
        public Nullable<int> ID_ATRIBUTO_10 { get; set; }
        		
        /// <summary>
        /// Inativo - Indica se o produto esta inativo ou nao
        /// </summary>
        [Column("INATIVO", Order = 15, TypeName = "bit")]
        [Required()]
        [Precision(1)]
        public bool INATIVO { get; set; }
        		
        /// <summary>
        /// Data atualizacao - Data de atualizacao
        /// </summary>
        [Column("DATA_ATUALIZACAO", Order = 16, TypeName = "datetime")]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATUALIZACAO { get; set; }
        		
        /// <summary>
        /// Data cadastro - Data de cadastro
        /// </summary>
        [Column("DATA_CADASTRO", Order = 17, TypeName = "datetime")]
        [Required()]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_CADASTRO { get; set; }
        		
        /// <summary>
        /// Prd mercadologico grupo
        /// </summary>
        public virtual PRD_MERCADOLOGICO_GRUPO PRD_MERCADOLOGICO_GRUPO { get; set; }
        		
        /// <summary>
        /// Atributo 08
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_08 { get; set; }
        		
        /// <summary>
        /// Atributo 05
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_05 { get; set; }
        		
        /// <summary>
        /// Atributo 03
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_03 { get; set; }
        		
        /// <summary>
        /// Atributo 04
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_04 { get; set; }
        		
        /// <summary>
        /// Atributo 09
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_09 { get; set; }
        		
        /// <summary>
        /// Atributo 10
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_10 { get; set; }
        		
        /// <summary>
        /// Atributo 07
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_07 { get; set; }
        		
        /// <summary>
        /// Atributo 01
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_01 { get; set; }
        		
        /// <summary>
        /// Atributo 02
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_02 { get; set; }
        		
        /// <summary>
        /// Atributo 06
        /// </summary>
        public virtual TCS_ATRIBUTO ATRIBUTO_06 { get; set; }
        		
        /// <summary>
        /// Prd artigo mercadologico lista
        /// </summary>
        [InverseProperty("PRD_MERCADOLOGICO")]
        public virtual System.Collections.Generic.ICollection<PRD_ARTIGO_MERCADOLOGICO> PRD_ARTIGO_MERCADOLOGICO_LISTA { get; set; }
        		
        /// <summary>
        /// Prd artigo lista
        /// </summary>
        [InverseProperty("PRD_MERCADOLOGICO_AUX2")]
        public virtual System.Collections.Generic.ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA { get; set; }
        		
        /// <summary>
        /// Prd artigo lista1
        /// </summary>
        [InverseProperty("PRD_MERCADOLOGICO_AUX1")]
        public virtual System.Collections.Generic.ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA1 { get; set; }
        		
        /// <summary>
        /// PRD ARTIGO LISTA2
        /// </summary>
        [InverseProperty("PRD_MERCADOLOGICO")]
        public virtual System.Collections.Generic.ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA2 { get; set; }
        		
        /// <summary>
        /// Prd mercadologico bandeira lista
        /// </summary>
        [InverseProperty("PRD_MERCADOLOGICO")]
        public virtual System.Collections.Generic.ICollection<PRD_MERCADOLOGICO_BANDEIRA> PRD_MERCADOLOGICO_BANDEIRA_LISTA { get; set; }        
    }

    /// <summary>
    /// Empty configuration. The ten ATRIBUTO_nn navigations all target TCS_ATRIBUTO, and each one
    /// is bound to its own ID_ATRIBUTO_nn column through ForeignKey. Only ID_ATRIBUTO_01 is
    /// required, and 02 through 10 are nullable. PRD_ARTIGO points here through three navigations,
    /// PRD_MERCADOLOGICO, PRD_MERCADOLOGICO_AUX1 and PRD_MERCADOLOGICO_AUX2, and each
    /// InverseProperty pins the matching collection. The names do not follow that order:
    /// PRD_ARTIGO_LISTA is matched with AUX2 and PRD_ARTIGO_LISTA2 with the main link.
    /// </summary>
    public class PRD_MERCADOLOGICOConfiguration: EntityTypeConfiguration<PRD_MERCADOLOGICO>
    {
        /// <summary>
        /// COD_PRD_MERCADOLOGICO is mapped to a fixed-length char(110) column. For that reason SQL
        /// Server pads a shorter value with trailing spaces, and a value read back, such as "ABC",
        /// arrives as "ABC" followed by 107 spaces unless it is trimmed. DATA_ATUALIZACAO and
        /// DATA_CADASTRO are datetime values with precision 23 and scale 3, so times are stored to
        /// the millisecond, rounded to steps of about 3 ms. A default DateTime value falls outside
        /// the datetime range and fails when it is saved.
        /// </summary>
        public PRD_MERCADOLOGICOConfiguration()
        {
        }
    }
}
