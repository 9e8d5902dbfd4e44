/*
 * Entity Framework mapping for CRM_TIPO_OFERTA with no fluent rules; its key is not
 * database-generated, so callers supply ID_TIPO_OFERTA.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class CRM_TIPO_OFERTAConfiguration :  EntityTypeConfiguration<CRM_TIPO_OFERTA>
    {
        public CRM_TIPO_OFERTAConfiguration()
        {
            
        }
    }
}
