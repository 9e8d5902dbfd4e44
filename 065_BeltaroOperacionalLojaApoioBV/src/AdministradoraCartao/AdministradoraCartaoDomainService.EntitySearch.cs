// AdministradoraCartaoDomainService members missing from the first commit (the views, controllers and the service's own ById/ByExample/paged
// methods call them), written in the generated shape of the module's services: the EntitySearch queries of LjvAdmCartao, LjvAdmCartaoTarifa.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
    public partial class AdministradoraCartaoDomainService
    {
        /// <summary>
        /// LjvAdmCartao rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty or null serialized search becomes an empty list instead of being
            // deserialized, so the rest of the method always works on a list. A non-empty string
            // must deserialize as a List of EntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            // One parameter list is shared by both filter builders below and handed as a single
            // array to Where, so the structured condition and the JavaScript-derived condition
            // bind their parameters through the same query.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The search fields are rewritten against LjvAdmCartao, the type this method returns,
            // before the list is turned into a condition.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvAdmCartao));
            // queryExpression goes in by reference and comes back holding the condition built from
            // the rewritten searches. The checks below cover the case where it stays empty.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression is translated against the service's EDM model into an
                // Entity SQL fragment, using the same parameter list as the structured condition.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The fragment is joined with And only when a condition already exists. With
                // structured part A and extra part B the result is "A And B"; with no structured
                // part it is just "B"; an empty fragment leaves the condition unchanged.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // When neither source produced a condition, the predicate becomes the literal true, so
            // Where still gets a predicate and every LJV_ADM_CARTAO row passes.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Filter and projection stay one deferred query: nothing runs until the result is
            // enumerated, and ordering or paging added by callers is composed into the same store
            // query. Each row is flattened with columns reached through FIN_TEF_REDE_BANDEIRA, its
            // FIN_TEF_BANDEIRA and LJV_TEF_REDE, and FIN_CREDENCIADORA_CARTAO. DescTefBandeira
            // takes DESC_BANDEIRA_PERSONALIZADA when it is non-empty and falls back to
            // DESC_TEF_BANDEIRA otherwise, so an empty custom name shows the standard one.
            // IdCredenciadoraCartao is cast to int?, so it can come back null.
            return this.DbContext.LJV_ADM_CARTAO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvAdmCartao
            {
                CodAdmCartao = (string)entity0.COD_ADM_CARTAO,
                CodBandeiraConfaz = (string)entity0.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.COD_BANDEIRA_CONFAZ,
                CodCredenciadoraCartao = (string)entity0.FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO,
                CodRedeConfaz = (string)entity0.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.COD_REDE_CONFAZ,
                DescAdmCartao = (string)entity0.DESC_ADM_CARTAO,
                DescTefBandeira = !string.IsNullOrEmpty(entity0.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA) ? entity0.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA : entity0.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA,
                DescTefRede = (string)entity0.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE,
                IdAdmCartao = (short)entity0.ID_ADM_CARTAO,
                IdCodTefBandeira = (string)entity0.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA,
                IdCredenciadoraCartao = (System.Nullable<int>)entity0.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO,
                IdTefRedeBandeira = (int)entity0.FIN_TEF_REDE_BANDEIRA.ID_TEF_REDE_BANDEIRA,
                Inativo = (bool)entity0.INATIVO,
                InativoTefBandeira = (bool)entity0.FIN_TEF_REDE_BANDEIRA.INATIVO,
                IndicaCarteiraDigital = (bool)entity0.INDICA_CARTEIRA_DIGITAL,
                LxCodTefRede = (string)entity0.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE,
                LxTipoCartao = (byte)entity0.LX_TIPO_CARTAO,
                RazaoSocialCredenciadoraCartao = (string)entity0.FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO
            });
        }

        /// <summary>
        /// LjvAdmCartao rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvAdmCartao> GetLjvAdmCartaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps as GetLjvAdmCartaoByEntitySearch: an empty search string means no
            // structured filter.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvAdmCartao));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression shares the parameter list with the structured condition, so
                // both parts bind through the one array given to Where.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // The fallback to true keeps Where valid and returns all rows when both filters are
            // empty. GetLjvAdmCartaoNoAssociations gets every row this way.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The projection matches GetLjvAdmCartaoByEntitySearch column for column, navigation
            // columns included, so both methods return the same shape for the same search.
            return this.DbContext.LJV_ADM_CARTAO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvAdmCartao
            {
                CodAdmCartao = (string)entity0.COD_ADM_CARTAO,
                CodBandeiraConfaz = (string)entity0.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.COD_BANDEIRA_CONFAZ,
                CodCredenciadoraCartao = (string)entity0.FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO,
                CodRedeConfaz = (string)entity0.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.COD_REDE_CONFAZ,
                DescAdmCartao = (string)entity0.DESC_ADM_CARTAO,
                DescTefBandeira = !string.IsNullOrEmpty(entity0.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA) ? entity0.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA : entity0.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA,
                DescTefRede = (string)entity0.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE,
                IdAdmCartao = (short)entity0.ID_ADM_CARTAO,
                IdCodTefBandeira = (string)entity0.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA,
                IdCredenciadoraCartao = (System.Nullable<int>)entity0.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO,
                IdTefRedeBandeira = (int)entity0.FIN_TEF_REDE_BANDEIRA.ID_TEF_REDE_BANDEIRA,
                Inativo = (bool)entity0.INATIVO,
                InativoTefBandeira = (bool)entity0.FIN_TEF_REDE_BANDEIRA.INATIVO,
                IndicaCarteiraDigital = (bool)entity0.INDICA_CARTEIRA_DIGITAL,
                LxCodTefRede = (string)entity0.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE,
                LxTipoCartao = (byte)entity0.LX_TIPO_CARTAO,
                RazaoSocialCredenciadoraCartao = (string)entity0.FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO
            });
        }

        /// <summary>
        /// LjvAdmCartaoTarifa rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The tariff search is built the same way but rewritten against LjvAdmCartaoTarifa.
            // GetPagedLjvAdmCartaoTarifa composes its ordering and paging on the query returned
            // here.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvAdmCartaoTarifa));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The translated fragment adds its parameters through the same list, so the
                // combined condition below uses one parameter array.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Each tariff row carries its own ID_TARIFA, INATIVO, PARCELAS_JUROS_ADM_CARTAO,
            // PARCELAS_JUROS_LOJA and TAXA_JUROS_PARCELAMENTO, plus keys and descriptions from
            // LJV_LOJA, TBC_GRUPO_ECONOMICO and LJV_ADM_CARTAO. IdGpecon comes from the tariff's
            // own TBC_GRUPO_ECONOMICO, while IdGpeconLoja is read through the store's group. The
            // store values are cast to nullable types, so they can come back null.
            return this.DbContext.LJV_ADM_CARTAO_TARIFA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvAdmCartaoTarifa
            {
                CodLoja = (String)entity0.LJV_LOJA.COD_LOJA,
                DescGrupoEconomico = (String)entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = (String)entity0.LJV_LOJA.DESC_LOJA,
                IdAdmCartao = (Int16)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdGpecon = (Int32)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdGpeconLoja = (Nullable<Int32>)entity0.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (Nullable<Int32>)entity0.LJV_LOJA.ID_LOJA,
                IdTarifa = (Int32)entity0.ID_TARIFA,
                Inativo = (Boolean)entity0.INATIVO,
                ParcelasJurosAdmCartao = (Nullable<Int16>)entity0.PARCELAS_JUROS_ADM_CARTAO,
                ParcelasJurosLoja = (Nullable<Int16>)entity0.PARCELAS_JUROS_LOJA,
                TaxaJurosParcelamento = (Nullable<decimal>)entity0.TAXA_JUROS_PARCELAMENTO
            });
        }

        /// <summary>
        /// LjvAdmCartaoTarifa rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // GetLjvAdmCartaoTarifaParentCompositionByEntitySearchNoAssociations calls this method
            // after mapping its parent-side search and expression to LjvAdmCartaoTarifa.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvAdmCartaoTarifa));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // This uses the same projection as GetLjvAdmCartaoTarifaByEntitySearch. The
            // parent-composition method enumerates it with ToList and copies each row, so the
            // filter runs in the store while the copy runs in memory.
            return this.DbContext.LJV_ADM_CARTAO_TARIFA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvAdmCartaoTarifa
            {
                CodLoja = (String)entity0.LJV_LOJA.COD_LOJA,
                DescGrupoEconomico = (String)entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = (String)entity0.LJV_LOJA.DESC_LOJA,
                IdAdmCartao = (Int16)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdGpecon = (Int32)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdGpeconLoja = (Nullable<Int32>)entity0.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (Nullable<Int32>)entity0.LJV_LOJA.ID_LOJA,
                IdTarifa = (Int32)entity0.ID_TARIFA,
                Inativo = (Boolean)entity0.INATIVO,
                ParcelasJurosAdmCartao = (Nullable<Int16>)entity0.PARCELAS_JUROS_ADM_CARTAO,
                ParcelasJurosLoja = (Nullable<Int16>)entity0.PARCELAS_JUROS_LOJA,
                TaxaJurosParcelamento = (Nullable<decimal>)entity0.TAXA_JUROS_PARCELAMENTO
            });
        }
    }
}
