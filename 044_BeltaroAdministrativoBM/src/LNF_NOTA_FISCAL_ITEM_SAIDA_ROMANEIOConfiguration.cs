/*
 * Gives QTDE_ITEM of LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO a precision of (15,5), meaning ten
 * integer digits and five decimals. EF6's default of (18,2) would cut 1.23456 to 1.23.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public class LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO>
    {
        public LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIOConfiguration()
            : base()
        {
            this.Property(p => p.QTDE_ITEM)
                .HasPrecision(15, 5);
        }
    }
}
