namespace Beltaro.Operacional.BM
{
	using System;
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	using Beltaro.Tools;

    /// <summary>
    /// Esta tabela altera permissões globais para operação.
    /// </summary>
    [Audit(AuditType.NoAudit)]
    [Table("LCF_OPERACAO_PERFIL", Schema = "LX_LCF")]
    public class LCF_OPERACAO_PERFIL: IBeltaro
    {         
        /// <summary>
        /// Id beltaro - Id do beltaro
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_BELTARO#false##0:0###0#true#::PRD_SKU_PRODUTO##false#false##PRD_SKU_PRODUTO#Beltaro.Operacional.BM#IQueryable#")]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required()]
        public int ID_BELTARO { get; set; }
        		
        /// <summary>
        /// Id gpecon filtro - Filtro de grupo economico
        /// </summary>
        [Column("ID_GPECON_FILTRO", Order = 1, TypeName = "int")]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public Nullable<int> ID_GPECON_FILTRO { get; set; }
        		
        /// <summary>
        /// Id lcf operacao finalidade perfil - Identificador da operação finalidade perfil.
        /// </summary>
        [Key()]
        [Column("ID_OPERACAO_PERFIL", Order = 2, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required()]
        [Display(Name = "Id Lcf Operacao Finalidade Perfil")]
        public int ID_OPERACAO_PERFIL { get; set; }
        		
        /// <summary>
        /// Id perfil - Profile id
        /// </summary>
        [Column("ID_PERFIL", Order = 3, TypeName = "bigint")]
        [Required()]
        [ForeignKey("TCS_PERFIL")]
        [Precision(10)]
        public long ID_PERFIL { get; set; }
        		
        /// <summary>
        /// Id lcf operacao - Operation Id
        /// </summary>
        [Column("ID_OPERACAO", Order = 4, TypeName = "smallint")]
        [Required()]
        [Display(Name = "Id Lcf Operacao")]
        [ForeignKey("LCF_OPERACAO")]
        public short ID_OPERACAO { get; set; }
        		
        /// <summary>
        /// Tbc grupo economico
        /// </summary>
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        		
        /// <summary>
        /// Tcs perfil
        /// </summary>
        public virtual TCS_PERFIL TCS_PERFIL { get; set; }
        		
        /// <summary>
        /// Lcf operacao
        /// </summary>
        public virtual LCF_OPERACAO LCF_OPERACAO { get; set; }        
    }

    /// <summary>
    /// Empty configuration. The key is ID_OPERACAO_PERFIL, which sits at Order 2 behind ID_BELTARO
    /// and ID_GPECON_FILTRO. A null ID_GPECON_FILTRO leaves the row unfiltered by economic group.
    /// ID_PERFIL is a bigint, a long, and it must match the key type of TCS_PERFIL. ID_OPERACAO is
    /// a smallint, a short, and it must match the key type of LCF_OPERACAO. Changing either type
    /// breaks the foreign key mapping.
    /// </summary>
    public class LCF_OPERACAO_PERFILConfiguration: EntityTypeConfiguration<LCF_OPERACAO_PERFIL>
    {
        /// <summary>
        /// The surrogate identity key means the mapping does not enforce one row per profile and
        /// operation pair. The LookUpInfo text on ID_BELTARO is read by BeltaroPublicationField, so
        /// it is kept exactly as written.
        /// </summary>
        public LCF_OPERACAO_PERFILConfiguration()
        {
        }
    }
}
