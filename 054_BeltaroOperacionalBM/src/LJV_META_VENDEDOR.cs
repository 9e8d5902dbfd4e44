/*
 * Maps LX_LJV.LJV_META_VENDEDOR for Entity Framework, one row per vendor attached to one
 * LJV_META_VALOR row, with that vendor's PORC_PARTICIPACAO. Each row reaches its parent through
 * ID_META_VALOR and appears in the parent's LJV_META_VENDEDOR_LISTA.
 * LJV_META_VENDEDORConfiguration restates the share column's (18,10) precision in fluent form.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [AuditAttribute(AuditType.All)]
    [Table(name: "LJV_META_VENDEDOR", Schema = "LX_LJV")]
    public class LJV_META_VENDEDOR : Beltaro.Tools.IBeltaro
    {

        /// <summary>
        /// Not part of the key. The identity key ID_META_VENDEDOR is bigint, while the parent key
        /// it points to is int.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// <para>Column Label: Ljv Meta Vendedor</para>
        /// </summary>
        [Key]
        [Column("ID_META_VENDEDOR", Order = 1, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Required]
        public long ID_META_VENDEDOR { get; set; }

        /// <summary>
        /// <para>Column Label: Id Ljv Meta Valor</para>
        /// </summary>
        [Column("ID_META_VALOR", Order = 2, TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        [Display(Name = "Id Ljv Meta Valor")]
        [ForeignKey("LJV_META_VALOR")]
        public int ID_META_VALOR { get; set; }

        /// <summary>
        /// ForeignKey pairs this column with the LJV_VENDEDOR navigation property below, so both
        /// name the same vendor.
        /// </summary>
        [Column("ID_VENDEDOR", Order = 3, TypeName = "int")]
        [Precision(10)]
        [System.ComponentModel.DataAnnotations.Required]
        [ForeignKey("LJV_VENDEDOR")]
        public int ID_VENDEDOR { get; set; }

        /// <summary>
        /// Ten fractional digits keep values such as 0.2500000000 exactly; the largest value that
        /// fits is 99999999.9999999999.
        /// </summary>
        [Column("PORC_PARTICIPACAO", Order = 4, TypeName = "numeric")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(18)]
        [Scale(10)]
        public decimal PORC_PARTICIPACAO { get; set; }

        /// <summary>
        /// This is the navigation end that LJV_META_VALOR.LJV_META_VENDEDOR_LISTA names through
        /// InverseProperty.
        /// </summary>
        public virtual LJV_META_VALOR LJV_META_VALOR { get; set; }

        public virtual LJV_VENDEDOR LJV_VENDEDOR { get; set; }

        public LJV_META_VENDEDOR()
        {
        }
    }

    public class LJV_META_VENDEDORConfiguration : EntityTypeConfiguration<LJV_META_VENDEDOR>
    {
        public LJV_META_VENDEDORConfiguration()
        {
            Property(p => p.PORC_PARTICIPACAO).HasPrecision(18, 10);
        }
    }
}
