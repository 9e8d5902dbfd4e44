/*
 * This configuration is empty, so CRM_FID_PROGRAMA_OPERACAO_VENDA relies only on its attributes
 * and conventions.
 */
namespace Beltaro.Operacional.BM
{
    using System.Data.Entity.ModelConfiguration;

    public class CRM_FID_PROGRAMA_OPERACAO_VENDAConfiguration : EntityTypeConfiguration<CRM_FID_PROGRAMA_OPERACAO_VENDA>
    {
        public CRM_FID_PROGRAMA_OPERACAO_VENDAConfiguration()
        {
        }
    }
}
