/*
 * An Entity Framework 6 fluent configuration class for MVD_OPERACAO_TIPO_VALOR; its empty
 * constructor leaves the mapping to the entity's attributes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity.Spatial;

namespace Beltaro.Federado.BM{
    public class MVD_OPERACAO_TIPO_VALORConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MVD_OPERACAO_TIPO_VALOR>
    {
        public MVD_OPERACAO_TIPO_VALORConfiguration()
        {
        }
    }
}
