/*
 * Maps the LX_LNF.LNF_NOTA_FISCAL_TIPO_EVENTO lookup of event types, keyed by a smallint identity
 * that LNF_NOTA_FISCAL_EVENTO rows reference through ID_TIPO_EVENTO. Each type has a short code, a
 * description, an author-type byte and an inactive flag.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Beltaro.Tools;

    /// <summary>
    /// Lookup of event types, not tenant scoped since it lacks ID_BELTARO.
    /// </summary>
    [Audit(AuditType.Default)]
    [Table("LNF_NOTA_FISCAL_TIPO_EVENTO", Schema="LX_LNF")]
    public class LNF_NOTA_FISCAL_TIPO_EVENTO
    {
        /// <summary>
        /// A smallint identity caps generated keys at 32767.
        /// </summary>
        [Key]
        [Column("ID_TIPO_EVENTO", TypeName = "smallint", Order = 0)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Required]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Lnf Nota Fiscal Tipo Evento")]
        public short ID_TIPO_EVENTO { get; set; }

        /// <summary>
        /// Both text columns accept an empty string but reject null at validation. CODIGO is
        /// limited to 10 characters and DESCRICAO_EVENTO to 250.
        /// </summary>
        [Column("CODIGO", TypeName = "varchar", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string CODIGO { get; set; }
        
        [Column("DESCRICAO_EVENTO", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string DESCRICAO_EVENTO { get; set; }
        
        [Column("LX_TIPO_AUTOR", TypeName = "tinyint", Order = 3)]
        [Required]
        public byte LX_TIPO_AUTOR { get; set; }
        
        [Column("INATIVO", TypeName = "bit", Order = 4)]
        [Required]
        public bool INATIVO { get; set; }

        /// <summary>
        /// InverseProperty pairs this with the LNF_NOTA_FISCAL_TIPO_EVENTO navigation on each
        /// event, so the collection lists the events of this type.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_TIPO_EVENTO")]
        public virtual ICollection<LNF_NOTA_FISCAL_EVENTO> LNF_NOTA_FISCAL_EVENTO_LISTA { get; set; }
    }

    public class LNF_NOTA_FISCAL_TIPO_EVENTOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_TIPO_EVENTO>
    {
        public LNF_NOTA_FISCAL_TIPO_EVENTOConfiguration()
        {
        }
    }
}
