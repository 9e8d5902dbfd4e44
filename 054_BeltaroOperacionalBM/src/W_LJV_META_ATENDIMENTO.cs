/*
 * Maps dbo.W_LJV_META_ATENDIMENTO for Entity Framework. Its column names carry source prefixes
 * such as LJV_ATENDIMENTO.ID_LOJA and LJV_VENDEDOR.ID_VENDEDOR, and each row gives ticket, item,
 * volume and value figures for a store, a vendor and a DATA_ATENDIMENTO. The class is partial. Its
 * GetQuery entry point forwards to GetQueryByParam, so callers get an IQueryable built from the
 * DbContext they pass in. W_LJV_META_ATENDIMENTOConfiguration sets precision and optionality only
 * for the two nullable decimal columns.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    [AuditAttribute(AuditType.All)]
    [Table(name : "W_LJV_META_ATENDIMENTO", Schema = "dbo")]
    public partial class W_LJV_META_ATENDIMENTO : Beltaro.Tools.IBeltaro, Beltaro.Tools.IGpecon
    {
        public void RefreshComposedKeys()
        {
        }

        /// <summary>
        /// Convenience entry point: it passes the context through with an empty second argument, so
        /// any filtering or composition is decided entirely by GetQueryByParam.
        /// </summary>
        public static IQueryable<W_LJV_META_ATENDIMENTO> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx,"");
        }

        /// <summary>
        /// The Column name includes a prefix and a dot. EF uses that text as the column name
        /// exactly as written, so the database object must expose a column with precisely that
        /// name.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_BELTARO#false##0:0###0#true#::LJV_ATENDIMENTO_ITEM##false#false##LJV_ATENDIMENTO_ITEM#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_ATENDIMENTO_ITEM.ID_BELTARO", Order = 0, TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// <para>Column Label: Id Gpecon</para>
        /// </summary>
        [Column("LJV_ATENDIMENTO.ID_GPECON", Order = 1, TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// Nullable, so rows can arrive with no ID_FILIAL_PFJ; check HasValue before using it.
        /// </summary>
        [Column("LJV_ATENDIMENTO.ID_FILIAL_PFJ", Order = 2, TypeName = "int")]
        public Nullable<int> ID_FILIAL_PFJ { get; set; }

        [Column("LJV_ATENDIMENTO.ID_LOJA", Order = 3, TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(10)]
        public int ID_LOJA { get; set; }

        /// <summary>
        /// <para>Column Label: Id Vendedor</para>
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "int#ID_VENDEDOR#true##10:0###1#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.Operacional.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.ID_VENDEDOR", Order = 4, TypeName = "int")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }

        /// <summary>
        /// SQL date column, so the DateTime read back always has midnight as its time.
        /// </summary>
        [Column("LJV_ATENDIMENTO.DATA_ATENDIMENTO", Order = 5, TypeName = "date")]
        [System.ComponentModel.DataAnnotations.Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ATENDIMENTO { get; set; }

        /// <summary>
        /// Every count and amount column from here down is nullable, so a database NULL arrives as
        /// null, not 0. Code that sums these columns must handle null explicitly.
        /// </summary>
        [Column("QTDE_TICKET", Order = 6, TypeName = "int")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<int> QTDE_TICKET { get; set; }

        /// <summary>
        /// numeric(14,2) means the largest value is 999999999999.99.
        /// </summary>
        [Column("VOLUME", Order = 7, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VOLUME { get; set; }

        [Column("QTDE_ITEM_TOTAL", Order = 8, TypeName = "int")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<int> QTDE_ITEM_TOTAL { get; set; }

        [Column("VALOR_TOTAL", Order = 9, TypeName = "numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_TOTAL { get; set; }

        [Column("QTDE_TICKET_FIDELIDADE", Order = 10, TypeName = "int")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<int> QTDE_TICKET_FIDELIDADE { get; set; }

        [Column("QTDE_TICKET_FIDELIDADE_RESGATE", Order = 11, TypeName = "int")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<int> QTDE_TICKET_FIDELIDADE_RESGATE { get; set; }

        public W_LJV_META_ATENDIMENTO()
        {
        }
    }

    /// <summary>
    /// VOLUME and VALOR_TOTAL are the only decimal columns, so only they get HasPrecision;
    /// IsOptional keeps them nullable in the model, matching their Nullable&lt;decimal&gt; type.
    /// </summary>
    public class W_LJV_META_ATENDIMENTOConfiguration : EntityTypeConfiguration<W_LJV_META_ATENDIMENTO>
    {
        public W_LJV_META_ATENDIMENTOConfiguration()
        {
            Property(p => p.VOLUME).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_TOTAL).HasPrecision(14, 2).IsOptional();
        }
    }
}
