/*
 * Entity Framework mapping for PRD_CLASSE_ATRIBUTO with no fluent rules; its attributes form the
 * composite key ID_CLASSE plus ID_ATRIBUTO_DEFINICAO.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class PRD_CLASSE_ATRIBUTOConfiguration :  EntityTypeConfiguration<PRD_CLASSE_ATRIBUTO>
    {
        public PRD_CLASSE_ATRIBUTOConfiguration()
        {

        }
    }
}
