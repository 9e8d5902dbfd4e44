using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Transactions;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Federado.BM;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

// Implemente sua lógica de aplicativo em uma das classes DomainService parciais não geradas.
// Observação: O nome da classe, o arquivo e a classe base com suporte ao domínio associados a esse arquivo de domínio
// formam um conjunto com suporte ao WCF RIA Services.  Será lançada uma exceção se alterados sem também
// atualizar os atributos [Enable Client Access] em todo o código do serviço de domínio.

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    /// <summary>
    /// The DomainService for Artigo Management (BELTARO.OPERACIONAL.LOJA.CARGA)
    /// </summary>
    public partial class ArtigoDomainService : DomainService, Data.IDataServiceContext
    {
		#region Métodos Public

		/// <summary>
		/// HasSideEffects = false lets RIA Services clients send this query as an HTTP GET. The
		/// IQueryable is returned unexecuted, so client filters, sorting and paging are composed
		/// onto it and run in the database as one SQL statement.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributo()
        {
            return from entity0 in DbContext.PRD_ARTIGO_ATRIBUTO
                   select new PrdArtigoAtributo
                   {
                       // Reading through the PRD_ARTIGO navigation makes Entity Framework
                       // translate these fields into a join on the parent article, so the status,
                       // inactive flag and product group come from the article rather than the
                       // attribute row.
                       IdArtigo = entity0.PRD_ARTIGO.ID_ARTIGO,
                       IdArtigoAtributo = entity0.ID_ARTIGO_ATRIBUTO,
                       IdAtributo = entity0.ID_ATRIBUTO,
                       IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                       IdGpecon = entity0.PRD_ARTIGO.ID_GPECON_FILTRO,
                       IdStatus = entity0.PRD_ARTIGO.ID_STATUS,
                       Inativo = entity0.PRD_ARTIGO.INATIVO,
                       ValorInformado = entity0.VALOR_INFORMADO

                   };
        }

        /// <summary>
        /// [Ignore] keeps this method out of the client-visible operations, so it is reachable only
        /// from server code. Its projection mirrors GetPrdArtigoAtributo and must be changed
        /// together with it.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoAtributo> GetPrdArtigoAtributoNoAssociations()
        {
            return from entity0 in DbContext.PRD_ARTIGO_ATRIBUTO
                   select new PrdArtigoAtributo
                   {
                       IdArtigo = entity0.PRD_ARTIGO.ID_ARTIGO,
                       IdArtigoAtributo = entity0.ID_ARTIGO_ATRIBUTO,
                       IdAtributo = entity0.ID_ATRIBUTO,
                       IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                       IdGpecon = entity0.PRD_ARTIGO.ID_GPECON_FILTRO,
                       IdStatus = entity0.PRD_ARTIGO.ID_STATUS,
                       Inativo = entity0.PRD_ARTIGO.INATIVO,
                       ValorInformado = entity0.VALOR_INFORMADO
                   };
        }

		#endregion
    }
}
