/*
 * Maps a row of LX_PRM.PRM_PROMOCAO_CUPOM for Entity Framework 6, with two child collections that
 * reach it through their PRM_PROMOCAO_CUPOM navigations. The entity has no outgoing foreign keys,
 * and the configuration class sets nothing.
 */
namespace Beltaro.Operacional.BM
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Audit(AuditType.Design),
     Table("PRM_PROMOCAO_CUPOM", Schema = "LX_PRM")]
    public class PRM_PROMOCAO_CUPOM: IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order = 0),
         Required(AllowEmptyStrings = true)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The database assigns this identity key on insert. Children added to the collections
        /// below receive it once SaveChanges writes the parent.
        /// </summary>
        [Column("ID_PROMOCAO_CUPOM", TypeName = "int", Order = 1),
         Key, Required(AllowEmptyStrings = true),
			DatabaseGenerated(DatabaseGeneratedOption.Identity),
         Precision(10)]
        public int ID_PROMOCAO_CUPOM { get; set; }
        [Column("CUPOM_NOME", TypeName = "varchar", Order = 2),
         Required(AllowEmptyStrings = true), MaxLength(60)]
        public string CUPOM_NOME { get; set; }
        [Column("QTDE_REUTILIZACAO", TypeName = "int", Order = 3),
         Precision(10)]
        public int? QTDE_REUTILIZACAO { get; set; }
        /// <summary>
        /// Both code bounds are required and capped at 25 characters. Empty strings pass
        /// validation, but null does not.
        /// </summary>
        [Column("CODIGO_CUPOM_INICIAL", TypeName = "varchar", Order = 4),
			Required(AllowEmptyStrings = true), MaxLength(25)]
        public string CODIGO_CUPOM_INICIAL { get; set; }
        [Column("CODIGO_CUPOM_FINAL", TypeName = "varchar", Order = 5),
			Required(AllowEmptyStrings = true), MaxLength(25)]
        public string CODIGO_CUPOM_FINAL { get; set; }

        /// <summary>
        /// These collections are not created by the class, so they are null on a new object until
        /// assigned or loaded.
        /// </summary>
        [InverseProperty(nameof(PRM_PROMOCAO_CUPOM_CODIGO.PRM_PROMOCAO_CUPOM))]
        public virtual ICollection<PRM_PROMOCAO_CUPOM_CODIGO> PRM_PROMOCAO_CUPOM_CODIGO_LISTA { get; set; }

        [InverseProperty(nameof(PRM_PROMOCAO_CUPOM_OFERTA.PRM_PROMOCAO_CUPOM))]
        public virtual ICollection<PRM_PROMOCAO_CUPOM_OFERTA> PRM_PROMOCAO_CUPOM_OFERTA_LISTA { get; set; }
    }

    public class PRM_PROMOCAO_CUPOMConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRM_PROMOCAO_CUPOM>
    {
        public PRM_PROMOCAO_CUPOMConfiguration()
        {
		}
	}
}
