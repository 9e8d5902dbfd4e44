/*
 * Produces an IQueryable of V_RESUMO_VENDAS_ATENDIMENTO from raw SQL for this partial view class.
 * The static method picks one of four MainQuery texts. The choice depends on the requested tab and
 * an upsell flag read from the first search entry, and the query is scoped by the current company,
 * business group and user ids. That query, the caller's filter and parameter list, and two column
 * mappings go to DBStringTools, whose result is returned as is. The filter and parameter list are
 * ref arguments, so defaults filled in here reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Common;
using System.Data.SqlClient;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.Queries;
using Beltaro.Operacional.Loja.Cons01.BV.Utils;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    [DataContract(IsReference = false, Name = "VResumoVendas_Loja"), Serializable()]
    [BeltaroPublicationView(PrimaryKeys="VResumoVendas_Loja.EntityUniqueKey",IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(ClassDescription=@" ", DisplayName="Loja", SizeGridConfigurations=@"", ReplicationKey=@"", CompositionHierarchy=@"", IsOlap=false, OlapCatalogName=@"", CubeName=@"", IsAggregationView=true, ForceAggregationPaging=false, HasLocalResultEntityAdapters=false, TemporaryKeyName=@"", ReadOnly=false, SubQueryInfo=@"Select 1 From #ParentAlias#. as #Alias#", EdmEntityName=@"V_RESUMO_VENDAS", EntityRelations=@"", EdmParentEntityName=@"V_RESUMO_VENDAS", IsIQueryable=true)]
    public partial class VResumoVendas_Loja : Beltaro.Data.Entity
    {
        /// <summary>
        /// Callers should keep using dynQuery and parameters after the call, since either may have
        /// been replaced here.
        /// </summary>
        public static IQueryable<V_RESUMO_VENDAS_ATENDIMENTO> CriaVResumoVendasByRawQuery(Beltaro.Operacional.BM.BeltaroOperacional context, ref string dynQuery, ref List<ObjectParameter> parameters, List<EntitySearch> entitySearchList, Enums.Abas aba = Enums.Abas.Default)
        {
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
            IQueryable<V_RESUMO_VENDAS_ATENDIMENTO> selectResult = new List<V_RESUMO_VENDAS_ATENDIMENTO>().AsQueryable();

            // The replacement list flows back to the caller through ref, as well as being passed
            // to the query builder.
            if (parameters == null)
                parameters = new List<ObjectParameter>();

            // When IsNullOrEmpty reports the filter as empty, it becomes the literal "true", and
            // that value is also written back through ref.
            if (dynQuery.IsNullOrEmpty())
                dynQuery = "true";

            EntitySearch entitySearch = new EntitySearch();
            // Only the first entry is read. With a null or empty list a fresh EntitySearch is
            // used, so both flags below fall back to false.
            if (entitySearchList != null && entitySearchList.Count > 0)
                entitySearch = entitySearchList[0];

            // A null result from GetValueEntitySearch becomes false through the null-coalescing
            // default.
            var indica = (bool) (MethodsEntitySearch.GetValueEntitySearch(entitySearch, "IndicaParametroUpsellAtivo", typeof (bool)) ?? false);
            // This flag is only consumed by the Vendedor upsell query below.
            var indicaAbaVendedorUpsell = (bool)(MethodsEntitySearch.GetValueEntitySearch(entitySearch, "IndicaParametroAbaVendedorUpsellAtivo", typeof(bool)) ?? false);

            var idEmpresa = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;
            var idGrupoEmpresarial = UserServiceHelper.GetCurrentIdGpecon().Value;
            var idUsuario = (int)UserServiceHelper.GetCurrentUserId().Value;

            string mainQuery = "";
            DBStringTools dbStringTools = new DBStringTools(context);

            if (!indica)
            {
                // Without upsell, Default and Vendedor select the plain queries. Any other tab
                // keeps mainQuery as the empty string it was initialised with.
                mainQuery = aba switch
                {
                    Enums.Abas.Default => MainQuery.GetMainQuery(idEmpresa, idGrupoEmpresarial, idUsuario),
                    Enums.Abas.Vendedor => MainQuery.GetMainQueryVendedor(idEmpresa, idGrupoEmpresarial, idUsuario),
                    _ => mainQuery
                };
            }
            else
            {
                // Same choice among the upsell queries; only the Vendedor variant also receives
                // indicaAbaVendedorUpsell.
                mainQuery = aba switch
                {
                    Enums.Abas.Default => MainQuery.GetMainQueryUpsell(idEmpresa, idGrupoEmpresarial, idUsuario),
                    Enums.Abas.Vendedor => MainQuery.GetMainQueryVendedorUpsell(idEmpresa, idGrupoEmpresarial, idUsuario, indicaAbaVendedorUpsell),
                    _ => mainQuery
                };
            }

            // Keyed by result column name and handed to the query builder along with
            // filterMapping.
            Dictionary<string, string> columnTypeMapping = new Dictionary<string, string>
            {
                { "ID_BANDEIRA_REDE", "L" },
                { "ID_LOJA", "L" },
                { "ID_LJV_CANAL_VENDA", "L" },
                { "VENDA_A_GRANEL", "UM" },
                { "ID_VENDEDOR", "V" }
            };

            // Links the filter name INDICA_VENDA_A_GRANEL to the column VENDA_A_GRANEL, which also
            // has an entry in columnTypeMapping.
            Dictionary<string, string> filterMapping = new Dictionary<string, string>
            {
                { "INDICA_VENDA_A_GRANEL", "VENDA_A_GRANEL" }
            };

            // Overwrites the empty placeholder created at the start, so the returned queryable
            // always comes from this call.
            selectResult = dbStringTools.GetQueryableSqlQueryWithConditions<V_RESUMO_VENDAS_ATENDIMENTO>(
                mainQuery, 
                dynQuery,
                parameters,
                columnTypeMapping,
                true, 
                true,
                filterMapping);

            return selectResult;
        }
    }
}
