/*
 * Maps one row of LX_LJV.LJV_META_VALOR for Entity Framework: numeric figures tied to one store,
 * one DATA_META day and one LJV_META_PERIODO row. The entity reaches its period and store through
 * foreign keys and holds a collection of LJV_META_VENDEDOR rows that point back through
 * ID_META_VALOR. LJV_META_VALORConfiguration restates in fluent form the precision and scale that
 * the column attributes carry, so a change to a numeric column has to be made in both places.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [AuditAttribute(AuditType.All)]
    [Table(name: "LJV_META_VALOR", Schema = "LX_LJV")]
    public class LJV_META_VALOR : Beltaro.Tools.IBeltaro
    {

        /// <summary>
        /// Carried on every row but not part of the key; the key is the identity column
        /// ID_META_VALOR, which the database fills on insert.
        /// </summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// <para>Column Label: Id Ljv Meta Valor</para>
        /// </summary>
        [Key]
        [Column("ID_META_VALOR", Order = 1, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Required]
        [Display(Name = "Id Ljv Meta Valor")]
        public int ID_META_VALOR { get; set; }

        /// <summary>
        /// <para>Column Label: Id Ljv Meta Chave</para>
        /// </summary>
        [Column("ID_META_PERIODO", Order = 2, TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        [Display(Name = "Id Ljv Meta Chave")]
        [ForeignKey("LJV_META_PERIODO")]
        public int ID_META_PERIODO { get; set; }

        /// <summary>
        /// ForeignKey ties this column to the LJV_LOJA navigation property below, so both refer to
        /// the same store row.
        /// </summary>
        [Column("ID_LOJA", Order = 3, TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        [ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }

        /// <summary>
        /// Stored as SQL date, so only the day part of the DateTime is kept in the column.
        /// </summary>
        [Column("DATA_META", Order = 4, TypeName = "date")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_META { get; set; }

        /// <summary>
        /// numeric(15,2) allows 13 digits before the point and 2 after, so the largest value is
        /// 9999999999999.99.
        /// </summary>
        [Column("VALOR_TOTAL", Order = 5, TypeName = "numeric")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_TOTAL { get; set; }

        /// <summary>
        /// VOLUME and the two ticket quantities use scale 5, so they hold fractional amounts such
        /// as 12.34567 rather than only whole counts.
        /// </summary>
        [Column("VOLUME", Order = 6, TypeName = "numeric")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(15)]
        [Scale(5)]
        public decimal VOLUME { get; set; }

        [Column("QTDE_TICKET", Order = 7, TypeName = "numeric")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_TICKET { get; set; }

        [Column("QTDE_ITEM_TICKET", Order = 8, TypeName = "numeric")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(15)]
        [Scale(5)]
        public decimal QTDE_ITEM_TICKET { get; set; }

        [Column("VALOR_MEDIO_TICKET", Order = 9, TypeName = "numeric")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(15)]
        [Scale(2)]
        public decimal VALOR_MEDIO_TICKET { get; set; }

        /// <summary>
        /// numeric(5,2) leaves three digits before the point, so the largest value is 999.99.
        /// </summary>
        [Column("PORC_RECEITA_FIDELIDADE", Order = 10, TypeName = "numeric")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(5)]
        [Scale(2)]
        public decimal PORC_RECEITA_FIDELIDADE { get; set; }

        [Column("PORC_RESGATE_FIDELIDADE", Order = 11, TypeName = "numeric")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(5)]
        [Scale(2)]
        public decimal PORC_RESGATE_FIDELIDADE { get; set; }

        /// <summary>
        /// Ten fractional digits, for example 0.0333333333, with 8 digits left before the point;
        /// this is finer than any other column in the row.
        /// </summary>
        [Column("PORC_VALOR_DATA", Order = 12, TypeName = "numeric")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(18)]
        [Scale(10)]
        public decimal PORC_VALOR_DATA { get; set; }

        /// <summary>
        /// Virtual, so EF can load it lazily through a proxy; it always names the same row as
        /// ID_META_PERIODO.
        /// </summary>
        public virtual LJV_META_PERIODO LJV_META_PERIODO { get; set; }

        public virtual LJV_LOJA LJV_LOJA { get; set; }

        /// <summary>
        /// Paired with LJV_META_VENDEDOR.LJV_META_VALOR, which makes this row the one side of a
        /// one-to-many link. The constructor does not create the collection, so it is null on a new
        /// instance until it is assigned.
        /// </summary>
        [InverseProperty(@"LJV_META_VALOR")]
        public virtual System.Collections.Generic.ICollection<LJV_META_VENDEDOR> LJV_META_VENDEDOR_LISTA { get; set; }

        public LJV_META_VALOR()
        {
        }
    }

    /// <summary>
    /// Registers each decimal property's precision with the EF model; the values must match the
    /// Precision and Scale attributes on the entity above.
    /// </summary>
    public class LJV_META_VALORConfiguration : EntityTypeConfiguration<LJV_META_VALOR>
    {
        public LJV_META_VALORConfiguration()
        {
            Property(p => p.VALOR_TOTAL).HasPrecision(15, 2);
            Property(p => p.VOLUME).HasPrecision(15, 5);
            Property(p => p.QTDE_TICKET).HasPrecision(15, 5);
            Property(p => p.QTDE_ITEM_TICKET).HasPrecision(15, 5);
            Property(p => p.VALOR_MEDIO_TICKET).HasPrecision(15, 2);
            Property(p => p.PORC_RECEITA_FIDELIDADE).HasPrecision(5, 2);
            Property(p => p.PORC_RESGATE_FIDELIDADE).HasPrecision(5, 2);
            Property(p => p.PORC_VALOR_DATA).HasPrecision(18, 10);
        }
    }
}
