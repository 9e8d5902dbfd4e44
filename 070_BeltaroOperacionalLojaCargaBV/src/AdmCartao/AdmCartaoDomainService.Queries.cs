// AdmCartaoDomainService members missing from the first commit (the module's controllers and the service's own methods call them), written
// in the generated shape of the module's services: the EntitySearch queries of its views.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.AdmCartao
{
    public partial class AdmCartaoDomainService
    {
        /// <summary>
        /// LjvAdmCartaoTarifa rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized search becomes an empty list instead of being
            // deserialized, so a query is still built. Any other text must deserialize into a
            // List<EntitySearch>.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The predicate text starts empty and is filled in by the helpers below.
            string queryExpression = string.Empty;
            // This single parameter list receives the values from both the search list and the
            // j-expression, so every name the combined predicate uses is found in one array.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The search fields are replaced by the data keys declared on LjvAdmCartaoTarifa
            // before any predicate text is built from them.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvAdmCartaoTarifa));
            // Writes the search predicate into queryExpression, which is passed by ref, and adds
            // its values to parameters.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression is translated against this service's EDM, and its values are
                // appended to the same parameter list the search predicate uses.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // An empty translation adds nothing. Otherwise " And " joins it to a non-empty
                // search predicate: predicates A and B give "A And B", and an empty search leaves
                // just B.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With no search and no j-expression the predicate is the literal "true", so the
            // string Where keeps every row rather than receiving empty text.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Each tariff row is projected through its card administrator, that administrator's
            // network/brand link and brand, the credentialing entity, the economic group and the
            // store. IdCredenciadoraCartao, IdLoja and the installment and rate fields are
            // nullable. The result stays a query until it is enumerated.
            return this.DbContext.LJV_ADM_CARTAO_TARIFA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvAdmCartaoTarifa
            {
                CodAdmCartao = (string)entity0.LJV_ADM_CARTAO.COD_ADM_CARTAO,
                CodCnpj = (string)entity0.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.COD_CNPJ,
                DescAdmCartao = (string)entity0.LJV_ADM_CARTAO.DESC_ADM_CARTAO,
                IdAdmCartao = (short)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdCodTefBandeira = (string)entity0.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA,
                IdCredenciadoraCartao = (int?)entity0.LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO,
                IdGpecon = (int)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (int?)entity0.LJV_LOJA.ID_LOJA,
                IdTarifa = (int)entity0.ID_TARIFA,
                Inativo = (bool)entity0.LJV_ADM_CARTAO.INATIVO,
                InativoTarifa = (bool)entity0.INATIVO,
                IndicaCarteiraDigital = (bool)entity0.LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL,
                LxCodTefRede = (string)entity0.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE,
                LxTipoCartao = (byte)entity0.LJV_ADM_CARTAO.LX_TIPO_CARTAO,
                ParcelasJurosAdmCartao = (short?)entity0.PARCELAS_JUROS_ADM_CARTAO,
                ParcelasJurosLoja = (short?)entity0.PARCELAS_JUROS_LOJA,
                TaxaJurosParcelamento = (decimal?)entity0.TAXA_JUROS_PARCELAMENTO
            });
        }

        /// <summary>
        /// LjvAdmCartaoTarifa rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This follows the same steps as GetLjvAdmCartaoTarifaByEntitySearch, starting from an
            // empty list when the text is null or empty.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The field names are swapped for the LjvAdmCartaoTarifa data keys before translation.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvAdmCartaoTarifa));
            // Fills queryExpression by ref and adds the search values to parameters.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression's values go into the shared parameter list, so both predicates
                // are bound from one array.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // " And " is inserted only when a search predicate already exists.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // The literal "true" stands in for an empty predicate, so the Where clause matches
            // every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // This uses the same navigation paths and casts as
            // GetLjvAdmCartaoTarifaByEntitySearch, so for the same inputs both return the same
            // rows and fields.
            return this.DbContext.LJV_ADM_CARTAO_TARIFA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvAdmCartaoTarifa
            {
                CodAdmCartao = (string)entity0.LJV_ADM_CARTAO.COD_ADM_CARTAO,
                CodCnpj = (string)entity0.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.COD_CNPJ,
                DescAdmCartao = (string)entity0.LJV_ADM_CARTAO.DESC_ADM_CARTAO,
                IdAdmCartao = (short)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdCodTefBandeira = (string)entity0.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA,
                IdCredenciadoraCartao = (int?)entity0.LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO,
                IdGpecon = (int)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (int?)entity0.LJV_LOJA.ID_LOJA,
                IdTarifa = (int)entity0.ID_TARIFA,
                Inativo = (bool)entity0.LJV_ADM_CARTAO.INATIVO,
                InativoTarifa = (bool)entity0.INATIVO,
                IndicaCarteiraDigital = (bool)entity0.LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL,
                LxCodTefRede = (string)entity0.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE,
                LxTipoCartao = (byte)entity0.LJV_ADM_CARTAO.LX_TIPO_CARTAO,
                ParcelasJurosAdmCartao = (short?)entity0.PARCELAS_JUROS_ADM_CARTAO,
                ParcelasJurosLoja = (short?)entity0.PARCELAS_JUROS_LOJA,
                TaxaJurosParcelamento = (decimal?)entity0.TAXA_JUROS_PARCELAMENTO
            });
        }

        /// <summary>All LjvAdmCartaoTarifa rows (the query the screen and its controller read).</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifa()
        {
            // The null search takes the empty-list branch and the empty j-expression adds nothing,
            // so the predicate falls back to "true" and every tariff row is projected.
            return GetLjvAdmCartaoTarifaByEntitySearch(null, "");
        }

        /// <summary>
        /// [Ignore] keeps this variant out of the domain service's exposed operations, unlike
        /// GetLjvAdmCartaoTarifa, which is marked [Query].
        /// </summary>
        [Ignore]
        public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaNoAssociations()
        {
            // The null search and empty j-expression leave the delegated query unfiltered.
            return GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(null, "");
        }
    }
}
