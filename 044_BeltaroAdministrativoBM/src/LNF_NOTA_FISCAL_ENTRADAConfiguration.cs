/*
 * Fluent Entity Framework mapping for LNF_NOTA_FISCAL_ENTRADA. It keeps CodSerie out of the table
 * and maps nine money columns as nullable decimal(15,2).
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity;
    using Beltaro.Administrativo.Proxy;
    using System.Data.Entity.ModelConfiguration;

    public class LNF_NOTA_FISCAL_ENTRADAConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ENTRADA>
    {
        public LNF_NOTA_FISCAL_ENTRADAConfiguration()
        {
            // CodSerie is not mapped, so it is never read from or written to the database.
            this.Ignore(i => i.CodSerie);

            // Precision 15 with scale 2 allows 13 integer digits and 2 decimals, up to
            // 9999999999999.99. IsOptional lets the column hold null.
            this.Property(p => p.VALOR_TOTAL_NF).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_FRETE).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_SEGURO).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_DESPESA).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_DESCONTO_ITEM).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_DESCONTO_NF).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_ACRESCIMO_ITEM).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_ACRESCIMO_NF).HasPrecision(15, 2).IsOptional();
            this.Property(p => p.VALOR_IMPOSTO_AGREGADO).HasPrecision(15, 2).IsOptional();
        }
    }
}
