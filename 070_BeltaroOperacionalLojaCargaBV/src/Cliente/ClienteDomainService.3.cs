/*
 * Exposes income bands and client types as read-only queries by projecting database rows into flat
 * result objects. Each method returns an unexecuted IQueryable, so the projection runs only when
 * the caller enumerates it. Any filtering or paging the caller adds is combined into the same
 * query. Income bands are offered twice: once as a published query and once hidden from the
 * service contract.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Cliente {
    using System.Data;
    using System.Linq;
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Operacional.BM;


    // Implements application logic using the BeltaroOperacional context.
    public partial class ClienteDomainService : DomainService, Beltaro.Data.IDataServiceContext {

        [Query(HasSideEffects=false)]
        public IQueryable<CrmFaixaRenda> GetCrmFaixaRenda() {
            // The network id is read through the navigation property, so the query pulls it from
            // the related row and the entity itself is never returned.
            return this.DbContext.CRM_FAIXA_RENDA.Select(entity0 => new CrmFaixaRenda() {
                        DescFaixaRenda = entity0.DESC_FAIXA_RENDA, 
                        IdBandeiraRede = entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, 
                        IdCrmFaixaRenda = entity0.ID_CRM_FAIXA_RENDA, 
                        IdBeltaro = entity0.ID_BELTARO, 
                        ValorAte = entity0.VALOR_ATE, 
                        ValorDe = entity0.VALOR_DE});
        }

        /// <summary>
        /// The Ignore attribute keeps this method out of the published operations, though its
        /// projection matches GetCrmFaixaRenda.
        /// </summary>
        [Ignore()]
        public IQueryable<CrmFaixaRenda> GetCrmFaixaRendaNoAssociations() {
            return this.DbContext.CRM_FAIXA_RENDA.Select(entity0 => new CrmFaixaRenda() {
                        DescFaixaRenda = entity0.DESC_FAIXA_RENDA, 
                        IdBandeiraRede = entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, 
                        IdCrmFaixaRenda = entity0.ID_CRM_FAIXA_RENDA, 
                        IdBeltaro = entity0.ID_BELTARO, 
                        ValorAte = entity0.VALOR_ATE, 
                        ValorDe = entity0.VALOR_DE});
        }

        /// <summary>
        /// This uses the same projection pattern for client types, which carry no value range.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IQueryable<CrmTipoCliente> GetCrmTipoCliente() {
            return this.DbContext.CRM_TIPO_CLIENTE.Select(entity0 => new CrmTipoCliente() {
                        DescTipoCliente = entity0.DESC_TIPO_CLIENTE, 
                        IdBandeiraRede = entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, 
                        IdCrmTipoCliente = entity0.ID_CRM_TIPO_CLIENTE, 
                        IdBeltaro = entity0.ID_BELTARO});
        }
    }
}
