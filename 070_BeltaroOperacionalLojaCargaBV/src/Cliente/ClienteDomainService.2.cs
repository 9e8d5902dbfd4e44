/*
 * Projects rows of CRM_SEGMENTO_CLIENTE and CRM_CLASSIFICACAO_CLIENTE into flat transfer objects,
 * replacing each row's TBC_BANDEIRA_REDE navigation with its plain ID. Each table gets two
 * identical projections: one published as a client query, one marked ignored for server-side
 * callers.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.UI;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        #region Métodos Principais

        /// <summary>
        /// HasSideEffects = false lets RIA Services clients call this query by HTTP GET. The result
        /// is an IQueryable, so client filters, sorting and paging are added onto it and run as one
        /// SQL query.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CrmSegmentoCliente> GetCrmSegmentoCliente()
        {
            // The let reads ID_BANDEIRA_REDE through the navigation inside the query, so LINQ to
            // Entities translates it to SQL instead of loading the related entity.
            return from entity in DbContext.CRM_SEGMENTO_CLIENTE
                let tbc_bandeira_rede = entity.TBC_BANDEIRA_REDE
                select new CrmSegmentoCliente()
                {
                    DescSegmentoCliente = entity.DESC_SEGMENTO_CLIENTE,
                    IdBandeiraRede = tbc_bandeira_rede.ID_BANDEIRA_REDE,
                    IdCrmSegmentoCliente = entity.ID_CRM_SEGMENTO_CLIENTE,
                    IdBeltaro = entity.ID_BELTARO
                };
        }

        /// <summary>
        /// Ignore keeps this method out of the client proxy; its projection matches
        /// GetCrmSegmentoCliente, so change both together.
        /// </summary>
        [Ignore]
        public IQueryable<CrmSegmentoCliente> GetCrmSegmentoClienteNoAssociations()
        {
            return from entity in DbContext.CRM_SEGMENTO_CLIENTE
                let tbc_bandeira_rede = entity.TBC_BANDEIRA_REDE
                select new CrmSegmentoCliente()
                {
                    DescSegmentoCliente = entity.DESC_SEGMENTO_CLIENTE,
                    IdBandeiraRede = tbc_bandeira_rede.ID_BANDEIRA_REDE,
                    IdCrmSegmentoCliente = entity.ID_CRM_SEGMENTO_CLIENTE,
                    IdBeltaro = entity.ID_BELTARO
                };
        }

        /// <summary>
        /// Nothing reaches the database until the caller enumerates the result.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CrmClassificacaoCliente> GetCrmClassificacaoCliente()
        {
            return from entity in DbContext.CRM_CLASSIFICACAO_CLIENTE
                let tbc_bandeira_rede = entity.TBC_BANDEIRA_REDE
                select new CrmClassificacaoCliente()
                {
                    DescClassificacaoCliente = entity.DESC_CLASSIFICACAO_CLIENTE,
                    IdBandeiraRede = tbc_bandeira_rede.ID_BANDEIRA_REDE,
                    IdCrmClassificacaoCliente = entity.ID_CRM_CLASSIFICACAO_CLIENTE,
                    IdBeltaro = entity.ID_BELTARO
                };
        }

        /// <summary>
        /// Server-only twin of GetCrmClassificacaoCliente; keep both projections in step when
        /// fields change.
        /// </summary>
        [Ignore]
        public IQueryable<CrmClassificacaoCliente> GetCrmClassificacaoClienteNoAssociations()
        {
            return from entity in DbContext.CRM_CLASSIFICACAO_CLIENTE
                let tbc_bandeira_rede = entity.TBC_BANDEIRA_REDE
                select new CrmClassificacaoCliente()
                {
                    DescClassificacaoCliente = entity.DESC_CLASSIFICACAO_CLIENTE,
                    IdBandeiraRede = tbc_bandeira_rede.ID_BANDEIRA_REDE,
                    IdCrmClassificacaoCliente = entity.ID_CRM_CLASSIFICACAO_CLIENTE,
                    IdBeltaro = entity.ID_BELTARO
                };
        }

        #endregion
    }
}
