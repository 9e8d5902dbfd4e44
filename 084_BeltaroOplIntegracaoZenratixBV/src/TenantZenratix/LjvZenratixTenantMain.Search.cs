using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    public partial class LjvZenratixTenantMain
    {
        /// <summary>
        /// Loads only the named detail lists (all when viewNames is null), without a filter.
        /// </summary>
        public virtual void FillDetails(TenantZenratixDomainService context, string[] viewNames)
        {
            FillDetails(context, null, null, viewNames);
        }

        /// <summary>
        /// The view's query on the model: the Entity SQL filter built by the service (null or empty
        /// for all rows) applied to LJV_ZENRATIX_TENANT_MAIN, projected onto the view.
        /// </summary>
        public static IQueryable<LjvZenratixTenantMain> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            if (dynQuery.IsNullOrEmpty()) dynQuery = "true";
            var queryParameters = parameters ?? new List<ObjectParameter>();
            return from entity0 in context.LJV_ZENRATIX_TENANT_MAIN.Where(dynQuery, queryParameters.ToArray()) select new LjvZenratixTenantMain
            {
				ClientId = entity0.CLIENT_ID,
				CodConexao = entity0.LJV_ZENRATIX_TENANT_CONEXAO.COD_CONEXAO,
				CodConfig = entity0.LJV_ZENRATIX_TENANT_CONFIG.COD_CONFIG,
				DescConexao = entity0.LJV_ZENRATIX_TENANT_CONEXAO.DESC_CONEXAO,
				DescConfig = entity0.LJV_ZENRATIX_TENANT_CONFIG.DESC_CONFIG,
				DescTenant = entity0.DESC_TENANT,
				DescType = entity0.LJV_ZENRATIX_TENANT_TYPE.DESC_TYPE,
				// IdAtributoDefinicao: null not in the model
				IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
				IdTenant = entity0.ID_TENANT,
				IdTenantAutenticacao = entity0.ID_TENANT_AUTENTICACAO,
				IdTenantConexao = entity0.ID_TENANT_CONEXAO,
				IdTenantConfig = entity0.ID_TENANT_CONFIG,
				IdType = (short?)entity0.LJV_ZENRATIX_TENANT_TYPE.ID ?? default(short),
				Inativo = entity0.INATIVO,
				InativoConexao = (bool?)entity0.LJV_ZENRATIX_TENANT_CONEXAO.INATIVO ?? default(bool),
				InativoUsuario = (bool?)entity0.LJV_ZENRATIX_TENANT_AUTENTICACAO.INATIVO ?? default(bool),
				UsuarioTenant = entity0.LJV_ZENRATIX_TENANT_AUTENTICACAO.USUARIO_TENANT,
            };
        }
    }
}
