using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Only the data annotations on the entity drive this mapping; the constructor adds nothing
    /// fluent.
    /// </summary>
    public class W_PRD_DEFINICAO_GRUPO_MERCADOLOGICOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<W_PRD_DEFINICAO_GRUPO_MERCADOLOGICO>
    {
        /// <summary>
        /// Construtor Default para o mapeamento de definição de grupo mercadológico.
        /// </summary>
        public W_PRD_DEFINICAO_GRUPO_MERCADOLOGICOConfiguration()
        {
        }
    }
}
