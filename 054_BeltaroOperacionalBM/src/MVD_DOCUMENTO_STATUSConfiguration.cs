using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Only the data annotations on MVD_DOCUMENTO_STATUS drive this mapping; the constructor adds
    /// nothing fluent.
    /// </summary>
    public class MVD_DOCUMENTO_STATUSConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MVD_DOCUMENTO_STATUS>
    {
        /// <summary>
        /// Construtor Default para o mapeamento de MVD_DOCUMENTO_STATUS
        /// </summary>
        public MVD_DOCUMENTO_STATUSConfiguration()
        {
        }
    }
}
