/*
 * Gives the three tax decimals of NfRelacionadaImpostos their column precision. These values
 * repeat the ones written in the entity's attributes, so a change to either place should also be
 * made in the other.
 */
namespace Beltaro.Administrativo.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class NfRelacionadaImpostosConfiguration : EntityTypeConfiguration<NfRelacionadaImpostos>
    {
        public NfRelacionadaImpostosConfiguration()
        {
            this.Property(p => p.ValorImposto).HasPrecision(15, 2);
            this.Property(p => p.Aliquota).HasPrecision(8, 5);
            this.Property(p => p.ValorBase).HasPrecision(15, 2);
        }
    }
}
