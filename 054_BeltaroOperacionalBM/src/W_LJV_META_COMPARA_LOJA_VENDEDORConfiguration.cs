/*
 * Sets the Entity Framework decimal precision and scale for the W_LJV_META_COMPARA_LOJA_VENDEDOR
 * figures. Each META, REALIZADO and PENDENTE figure gets its own mapping. Most of these properties
 * are also marked optional, so their columns accept null. The five calls without IsOptional stay
 * required: PORC_PARTICIPACAO, VALOR_MEDIO_TICKET_META, QTDE_ITEM_TICKET_META and the two fidelity
 * META percentages. Their (5,2), (15,2) and (15,5) sizes equal those set for the matching
 * W_LJV_META_LOJA targets.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;
    using System.Linq.Expressions;
    using System.Data.Entity.Spatial;

    public class W_LJV_META_COMPARA_LOJA_VENDEDORConfiguration : EntityTypeConfiguration<W_LJV_META_COMPARA_LOJA_VENDEDOR>
    {
        public W_LJV_META_COMPARA_LOJA_VENDEDORConfiguration()
        {
            // With precision 5 and scale 2 there is room for three integer digits and two
            // decimals, so 100.00 fits and 1000.00 does not.
            this.Property(p => p.PORC_PARTICIPACAO).HasPrecision(5, 2);
            // With precision 19 and scale 6 there are 13 integer digits and 6 decimals. This is
            // wider than the (15,2) used for VALOR_TOTAL_LOJA_META, so any store total fits here.
            this.Property(p => p.VALOR_TOTAL_META).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.VALOR_TOTAL_REALIZADO).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.VALOR_TOTAL_PENDENTE).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.VOLUME_META).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.VOLUME_TOTAL_REALIZADO).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.VOLUME_TOTAL_PENDENTE).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.QTDE_TICKET_META).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.QTDE_TICKET_REALIZADO).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.QTDE_TICKET_PENDENTE).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.VALOR_MEDIO_TICKET_META).HasPrecision(15, 2);
            this.Property(p => p.VALOR_MEDIO_TICKET_REALIZADO).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.VALOR_MEDIO_TICKET_PENDENTE).HasPrecision(19, 6).IsOptional();
            // Scale 5 keeps a value such as 2.34567 whole. Without this call, EF6's default of
            // decimal(18,2) would store it as 2.35 or 2.34.
            this.Property(p => p.QTDE_ITEM_TICKET_META).HasPrecision(15, 5);
            this.Property(p => p.QTDE_ITEM_TICKET_REALIZADO).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.QTDE_ITEM_TICKET_PENDENTE).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.PORC_RECEITA_FIDELIDADE_META).HasPrecision(5, 2);
            this.Property(p => p.PORC_RECEITA_FIDELIDADE_REALIZADO).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.PORC_RECEITA_FIDELIDADE_PENDENTE).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.PORC_RESGATE_FIDELIDADE_META).HasPrecision(5, 2);
            this.Property(p => p.PORC_RESGATE_FIDELIDADE_REALIZADO).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.PORC_RESGATE_FIDELIDADE_PENDENTE).HasPrecision(19, 6).IsOptional();
        }
    }
}
