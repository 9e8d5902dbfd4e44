/*
 * Adds no fluent rules; the attributes on SituacaoNota and EF conventions define its mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Administrativo.BM
{
    public class SituacaoNotaConfiguration : EntityTypeConfiguration<SituacaoNota>
    {
        public SituacaoNotaConfiguration()
        {
        }
    }
}
