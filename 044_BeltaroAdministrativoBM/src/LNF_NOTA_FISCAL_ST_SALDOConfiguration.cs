/*
 * Sets the Entity Framework fluent mapping for the ST balance entity, giving its decimal columns
 * an explicit precision and scale that match the Precision and Scale attributes on the entity; all
 * rules are applied in the constructor.
 */
namespace Beltaro.Administrativo.BM
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    /// <summary>Saldo de notas fiscais de entrada com substituição tributária para uso em controle de ressarcimento 
    /// de saldo ST 
    /// </summary>
    public class LNF_NOTA_FISCAL_ST_SALDOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ST_SALDO>
    {
        /// <summary>Construtor padrão. </summary>
        public LNF_NOTA_FISCAL_ST_SALDOConfiguration() : 
                base()
        {
            // The quantities use (15, 5): up to 10 integer digits and 5 decimals.
            this.Property(p => p.QTDE_ORIGINAL).HasPrecision(15, 5);
            this.Property(p => p.QTDE_SALDO).HasPrecision(15, 5);
            // The nullable amounts are also marked IsOptional, so their columns accept null.
            this.Property(p => p.VALOR_ICMS_ST)
                .HasPrecision(15, 5).IsOptional();
            this.Property(p => p.VALOR_BC_ICMS_ST)
                .HasPrecision(15, 5).IsOptional();
            // Rates use (8, 5), which leaves 3 integer digits, enough for 18.00000.
            this.Property(p => p.ALIQUOTA_ST)
                .HasPrecision(8, 5).IsOptional();
            this.Property(p => p.VALOR_FCP_ST)
                .HasPrecision(15, 5).IsOptional();
            this.Property(p => p.VALOR_BC_FCP_ST)
                .HasPrecision(15, 5).IsOptional();
            this.Property(p => p.ALIQUOTA_FCP_ST)
                .HasPrecision(8, 5).IsOptional();
            this.Property(p => p.VALOR_BC_UNITARIA_ICMS_ST)
                .HasPrecision(15, 5).IsOptional();
            this.Property(p => p.VALOR_BC_UNITARIA_FCP_ST)
                .HasPrecision(15, 5).IsOptional();
            this.Property(p => p.VALOR_UNITARIO_ICMS_ST)
                .HasPrecision(15, 5).IsOptional();
            this.Property(p => p.VALOR_UNITARIO_FCP_ST)
                .HasPrecision(15, 5).IsOptional();
            // A new decimal property left out of this list gets the default decimal(18,2) mapping
            // of Entity Framework 6.
            this.Property(p => p.VALOR_UN_ICMS_SUBSTITUTO)
                .HasPrecision(15, 5).IsOptional();
        }
    }
}
