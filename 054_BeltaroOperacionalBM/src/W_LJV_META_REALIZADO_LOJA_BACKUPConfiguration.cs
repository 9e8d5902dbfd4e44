/*
 * Maps six decimal columns of W_LJV_META_REALIZADO_LOJA_BACKUP to precision 14, scale 2, and lets
 * each hold NULL.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Configura as propriedades da tabela criada pelo SP para que o EF consiga tratar como Entidade.
    /// </summary>
    public class W_LJV_META_REALIZADO_LOJA_BACKUPConfiguration : EntityTypeConfiguration<W_LJV_META_REALIZADO_LOJA_BACKUP>
    {
        public W_LJV_META_REALIZADO_LOJA_BACKUPConfiguration()
        {
            // Precision 14 with scale 2 leaves twelve digits before the point and two after, so
            // the largest magnitude is 999999999999.99.
            this.Property(p => p.VOLUME).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_TOTAL).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_MEDIO_TICKET).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.QTDE_ITEM_TICKET).HasPrecision(14, 2).IsOptional();
            // The percentage columns get the same 14,2 mapping as the amount columns above.
            this.Property(p => p.PORC_RECEITA_FIDELIDADE).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.PORC_RESGATE_FIDELIDADE).HasPrecision(14, 2).IsOptional();
        }
    }
}
