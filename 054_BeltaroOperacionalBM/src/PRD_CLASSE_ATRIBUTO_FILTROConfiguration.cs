/*
 * Entity Framework mapping for PRD_CLASSE_ATRIBUTO_FILTRO with no fluent rules; its attributes
 * pair ID_CLASSE and ID_ATRIBUTO_DEFINICAO as the foreign key to PRD_CLASSE_ATRIBUTO.
 */
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    public class PRD_CLASSE_ATRIBUTO_FILTROConfiguration :  EntityTypeConfiguration<PRD_CLASSE_ATRIBUTO_FILTRO>
    {
        public PRD_CLASSE_ATRIBUTO_FILTROConfiguration()
        {

        }
    }
}
