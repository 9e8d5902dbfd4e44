/*
 * Adds read-only lookup queries to the domain service that project Entity Framework sets for
 * customer type, profession, education level and country into flat entity objects. Most sets come
 * in pairs: a method marked as a side-effect-free query that clients can call, and a
 * "NoAssociations" variant marked with IgnoreAttribute so RIA Services does not expose it. Each
 * method returns a deferred IQueryable, so nothing reaches the database until the caller
 * enumerates it. Any Where, OrderBy or paging the caller adds becomes part of the same SQL.
 */
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
#region Added imports
using System.Data.EntityClient;
using Beltaro.LinqExtensions;
using System.Transactions;
using System.Data.SqlClient;
using Beltaro.Tools;
#endregion

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente {
	public partial class ClienteDomainService {
        /// <summary>
        /// IgnoreAttribute keeps this out of the published operations, so only server-side code in
        /// the service can call it.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<CrmTipoCliente> GetCrmTipoClienteNoAssociations()
        {
            // If the context has no such set, the caller gets null rather than an empty query and
            // must check for it before composing further operators.
            if (this.DbContext.CRM_TIPO_CLIENTE == null) return (null);
            // The bandeira id is read through the TBC_BANDEIRA_REDE navigation, not from a column
            // of CRM_TIPO_CLIENTE, so Entity Framework adds a join to the related table in the
            // generated SQL.
            return (from entity0 in this.DbContext.CRM_TIPO_CLIENTE
                    let entity0Al1 = entity0.TBC_BANDEIRA_REDE
                    select new CrmTipoCliente {
                        DescTipoCliente = entity0.DESC_TIPO_CLIENTE, 
                        IdBandeiraRede = entity0Al1.ID_BANDEIRA_REDE, 
                        IdCrmTipoCliente = entity0.ID_CRM_TIPO_CLIENTE, 
                        IdBeltaro = entity0.ID_BELTARO
                    });
        }

        /// <summary>
        /// HasSideEffects = false lets RIA Services serve this query over HTTP GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<CrmProfissao> GetCrmProfissao()
        {
            if (this.DbContext.CRM_PROFISSAO == null) return (null);
    		return (from entity0 in this.DbContext.CRM_PROFISSAO
    					select new CrmProfissao {
    						DescProfissao = entity0.DESC_PROFISSAO, 
    						IdCrmProfissao = entity0.ID_CRM_PROFISSAO, 
    						IdBeltaro = entity0.ID_BELTARO
    					});
        }

        /// <summary>
        /// Projects the same three columns as GetCrmProfissao; the two differ only in whether
        /// clients can reach them.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<CrmProfissao> GetCrmProfissaoNoAssociations()
        {
            if (this.DbContext.CRM_PROFISSAO == null) return (null);
            return (from entity0 in this.DbContext.CRM_PROFISSAO
                    select new CrmProfissao
                    {
                        DescProfissao = entity0.DESC_PROFISSAO,
                        IdCrmProfissao = entity0.ID_CRM_PROFISSAO,
                        IdBeltaro = entity0.ID_BELTARO
                    });
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<CrmEscolaridade> GetCrmEscolaridade()
        {
            if (this.DbContext.CRM_ESCOLARIDADE == null) return (null);
    		return (from entity0 in this.DbContext.CRM_ESCOLARIDADE
    					select new CrmEscolaridade {
    						DescEscolaridade = entity0.DESC_ESCOLARIDADE, 
    						IdCrmEscolaridade = entity0.ID_CRM_ESCOLARIDADE, 
    						IdBeltaro = entity0.ID_BELTARO
    					});
        }
        
        [IgnoreAttribute]
        public IQueryable<CrmEscolaridade> GetCrmEscolaridadeNoAssociations()
        {
            if (this.DbContext.CRM_ESCOLARIDADE == null) return (null);
            return (from entity0 in this.DbContext.CRM_ESCOLARIDADE
                    select new CrmEscolaridade
                    {
                        DescEscolaridade = entity0.DESC_ESCOLARIDADE,
                        IdCrmEscolaridade = entity0.ID_CRM_ESCOLARIDADE,
                        IdBeltaro = entity0.ID_BELTARO
                    });
        }

        /// <summary>
        /// Only the description and id are projected; GeoPais properties not set here keep their
        /// default values.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<GeoPais> GetGeoPais()
        {
            if (this.DbContext.GEO_PAIS == null) return (null);
    		return (from entity0 in this.DbContext.GEO_PAIS
    					select new GeoPais {
    						DescPais = entity0.DESC_PAIS, 
    						IdPais = entity0.ID_PAIS
    					});
        }
        
        [IgnoreAttribute]
        public IQueryable<GeoPais> GetGeoPaisNoAssociations()
        {
            if (this.DbContext.GEO_PAIS == null) return (null);
            return (from entity0 in this.DbContext.GEO_PAIS
                    select new GeoPais
                    {
                        DescPais = entity0.DESC_PAIS,
                        IdPais = entity0.ID_PAIS
                    });
        }
    }
}
