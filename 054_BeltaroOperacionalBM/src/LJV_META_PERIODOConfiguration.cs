/*
 * Sets Entity Framework decimal precision and scale for five LJV_META_PERIODO properties: the
 * total and average ticket values at (15,2), item quantity per ticket at (15,5), and both
 * percentages at (5,2).
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LJV_META_PERIODOConfiguration : EntityTypeConfiguration<LJV_META_PERIODO>
    {
        public LJV_META_PERIODOConfiguration()
        {
            Property(p => p.VALOR_TOTAL).HasPrecision(15, 2);
            Property(p => p.QTDE_ITEM_TICKET).HasPrecision(15, 5);
            Property(p => p.VALOR_MEDIO_TICKET).HasPrecision(15, 2);
            Property(p => p.PORC_RECEITA_FIDELIDADE).HasPrecision(5, 2);
            Property(p => p.PORC_RESGATE_FIDELIDADE).HasPrecision(5, 2);
        }
    }
}
