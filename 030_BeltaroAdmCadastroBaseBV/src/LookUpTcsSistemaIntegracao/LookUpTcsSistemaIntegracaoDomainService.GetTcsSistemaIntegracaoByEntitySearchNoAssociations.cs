using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao
{
    public partial class LookUpTcsSistemaIntegracaoDomainService
    {
        /// <summary>Every integration system (the search without filter), as the report data source asks for it.</summary>
        [Ignore]
        public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoByEntitySearchNoAssociations()
        {
            return GetTcsSistemaIntegracaoByEntitySearchNoAssociations(string.Empty);
        }
    }
}
