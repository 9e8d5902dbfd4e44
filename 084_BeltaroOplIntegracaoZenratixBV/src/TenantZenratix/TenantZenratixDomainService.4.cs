/*
 * Exposes three tenant tables of the database context as queryables of entity types: connection
 * rows, configuration rows and authentication rows. Each method copies the table's columns
 * one-to-one into the entity's properties. Before building its query, each method runs the
 * authorization attribute that decorates it through the same guard. A successful check sets the
 * shared IsSecure flag, so later calls on the same service instance skip their checks, whatever
 * attribute they carry. The queries are deferred: authorization happens at the call, and the
 * database is read only when the caller enumerates.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Opl.Integracao.Zenratix.BV;
    using Beltaro.Operacional.BM;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    // Implements application logic using the BeltaroOperacional context.
    public partial class TenantZenratixDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Marked Ignore, so it is not published as a client operation; it serves server code that
        /// needs connection rows without associations.
        /// </summary>
        [LjvZenratixTenantConexaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvZenratixTenantConexao> GetLjvZenratixTenantConexaoNoAssociations()
        {
            // The attribute check runs here only when no earlier call set IsSecure and this
            // method is not itself the service operation being invoked (or there is no
            // authorization context); when it is the invoked operation, the framework has already evaluated
            // the attribute, so the check is skipped rather than repeated.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvZenratixTenantConexaoNoAssociations"))))
            {
                // The attribute is instantiated directly and handed this service, so the rule that
                // guards the operation also applies to indirect calls.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvZenratixTenantConexaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed aborts the call before a query is built, and
                    // the attribute's message is passed to the caller.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    // Set only after success; from here on every guard in this instance is
                    // bypassed, including those of methods with a different attribute.
                    this.IsSecure = true;
                }
            }
            // No rows are read here; the projection becomes part of the query the context's
            // provider runs on enumeration, and filters the caller adds are composed into it.
            return this.DbContext.LJV_ZENRATIX_TENANT_CONEXAO.Select(entity0 => new LjvZenratixTenantConexao()
            {
                CodConexao = entity0.COD_CONEXAO,
                DescConexao = entity0.DESC_CONEXAO,
                IdTenantConexao = entity0.ID_TENANT_CONEXAO,
                Inativo = entity0.INATIVO,
                StringConexaoBlob = entity0.STRING_CONEXAO_BLOB,
                UrlBaseTenant = entity0.URL_BASE_TENANT,
                UrlBlob = entity0.URL_BLOB
            });
        }

        /// <summary>
        /// Public query operation; HasSideEffects = false declares it read-only to the framework.
        /// </summary>
        [LjvZenratixTenantConfigQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfig()
        {
            // Worked example: invoked as the operation GetLjvZenratixTenantConfig with an
            // authorization context present, the inner test is true, so the check is skipped.
            // Called from an operation with another name, the check runs. With no authorization
            // context, the check runs unless IsSecure is already true.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvZenratixTenantConfig"))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvZenratixTenantConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
            // The Integra flags and IntervaloSync are copied as stored, with no defaulting of null
            // or zero values here.
            return this.DbContext.LJV_ZENRATIX_TENANT_CONFIG.Select(entity0 => new LjvZenratixTenantConfig()
            {
                CodConfig = entity0.COD_CONFIG,
                DescConfig = entity0.DESC_CONFIG,
                IdTenantConfig = entity0.ID_TENANT_CONFIG,
                IntegraCampanhas = entity0.INTEGRA_CAMPANHAS,
                IntegraClientes = entity0.INTEGRA_CLIENTES,
                IntegraFidelidade = entity0.INTEGRA_FIDELIDADE,
                IntegraLojas = entity0.INTEGRA_LOJAS,
                IntegraPrecos = entity0.INTEGRA_PRECOS,
                IntegraProdutos = entity0.INTEGRA_PRODUTOS,
                IntegraVendas = entity0.INTEGRA_VENDAS,
                IntegraVendedores = entity0.INTEGRA_VENDEDORES,
                IntervaloSync = entity0.INTERVALO_SYNC
            });
        }

        /// <summary>
        /// Server-only twin of GetLjvZenratixTenantConfig with the same projection and attribute; the
        /// operation-name test differs, so each method skips its check only when it is the invoked
        /// operation.
        /// </summary>
        [LjvZenratixTenantConfigQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvZenratixTenantConfig> GetLjvZenratixTenantConfigNoAssociations()
        {
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvZenratixTenantConfigNoAssociations"))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvZenratixTenantConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
            // Same projection as GetLjvZenratixTenantConfig; a change made to one projection is
            // not reflected in the other.
            return this.DbContext.LJV_ZENRATIX_TENANT_CONFIG.Select(entity0 => new LjvZenratixTenantConfig()
            {
                CodConfig = entity0.COD_CONFIG,
                DescConfig = entity0.DESC_CONFIG,
                IdTenantConfig = entity0.ID_TENANT_CONFIG,
                IntegraCampanhas = entity0.INTEGRA_CAMPANHAS,
                IntegraClientes = entity0.INTEGRA_CLIENTES,
                IntegraFidelidade = entity0.INTEGRA_FIDELIDADE,
                IntegraLojas = entity0.INTEGRA_LOJAS,
                IntegraPrecos = entity0.INTEGRA_PRECOS,
                IntegraProdutos = entity0.INTEGRA_PRODUTOS,
                IntegraVendas = entity0.INTEGRA_VENDAS,
                IntegraVendedores = entity0.INTEGRA_VENDEDORES,
                IntervaloSync = entity0.INTERVALO_SYNC
            });
        }

        /// <summary>
        /// Has its own attribute, but if another method of this instance already passed its check,
        /// IsSecure bypasses this one.
        /// </summary>
        [LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvZenratixTenantAutenticacao> GetLjvZenratixTenantAutenticacao()
        {
            if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvZenratixTenantAutenticacao"))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
            // Copies the user and password columns exactly as stored, together with the inactive
            // flag; inactive rows are not filtered out here.
            return this.DbContext.LJV_ZENRATIX_TENANT_AUTENTICACAO.Select(entity0 => new LjvZenratixTenantAutenticacao()
            {
                IdTenantAutenticacao = entity0.ID_TENANT_AUTENTICACAO,
                Inativo = entity0.INATIVO,
                SenhaTenant = entity0.SENHA_TENANT,
                UsuarioTenant = entity0.USUARIO_TENANT
            });
        }

    }
}
