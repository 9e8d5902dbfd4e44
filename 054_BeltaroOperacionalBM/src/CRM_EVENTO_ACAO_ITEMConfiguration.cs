/*
 * Entity Framework mapping for CRM_EVENTO_ACAO_ITEM that adds no fluent rules.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class CRM_EVENTO_ACAO_ITEMConfiguration :  EntityTypeConfiguration<CRM_EVENTO_ACAO_ITEM>
    {
        /// <summary>
        /// Fluent rules added in this constructor would override the entity's data annotations.
        /// </summary>
        public CRM_EVENTO_ACAO_ITEMConfiguration()
        {
            
        }
    }
}
