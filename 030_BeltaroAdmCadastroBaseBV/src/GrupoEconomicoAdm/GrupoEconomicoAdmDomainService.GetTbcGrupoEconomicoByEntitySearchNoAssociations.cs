using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm
{
    public partial class GrupoEconomicoAdmDomainService
    {
        /// <summary>Every economic group (the search without filter), as the report data source asks for it.</summary>
        [Ignore]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchNoAssociations()
        {
            return GetTbcGrupoEconomicoByEntitySearchNoAssociations(string.Empty);
        }
    }
}
