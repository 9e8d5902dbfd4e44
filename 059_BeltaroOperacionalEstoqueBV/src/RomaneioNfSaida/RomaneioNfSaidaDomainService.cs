/*
 * Builds the lookup queries behind the romaneio screen's selection lists for price tables,
 * branches, economic groups, romaneios and related records. Each entity has a "GetAll" and a
 * "ByEntitySearch" entry point; both forward to a three-argument builder, passing empty strings
 * for whatever they lack. The builder deserializes an optional EntitySearch and may append a
 * single field/value filter. It turns the search into a string predicate with ObjectParameter
 * values and filters the DbContext set with it. It then projects to a flat lookup type and returns
 * the IQueryable unexecuted, so callers can still add to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using System.Data.Entity.Core.Objects;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using System.Data.SqlClient;
using System.Transactions;
using System.Linq.Expressions;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain service operation.
        /// Every method in this file carries it, so all of them are reachable only from server
        /// code.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // Three empty strings mean no deserialized search and no extra field filter, so the
            // predicate falls back to "true" and every row of PRD_TABELA_PRECO is returned.
            return GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty property value means propertyName alone adds no filter here. It is still
            // passed through to the hook at the end of the builder.
            return GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing search gets a fresh EntitySearch tied to the PRD_TABELA_PRECO EDM entity.
            // A supplied one keeps whatever EdmEntityName it was serialized with.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is overwritten even on a deserialized search, so a client cannot aim the
            // search at another lookup type.
            entitySearch.EntityName = "LookUpPrdTabelaPreco";
            // The value is deserialized only when both the name and the serialized value are
            // present. If either is missing, propertyValue stays null and the filter block below
            // is skipped.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Expressions are flat tokens: Field, Operator, Value. An existing search with one
                // clause (3 tokens) first gets a "Condition &&" token, ending with 7 tokens, so
                // the new clause is ANDed onto the caller's filter.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The operator depends on the value. A string such as "12%" yields "Like", while
                // "12" or a number yields "==". A percent sign anywhere in the string switches to
                // Like.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // The predicate string and parameter list start empty. They stay empty when there are
            // no expressions, which the "true" fallback below relies on.
            string serializedPredicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>() { entitySearch };
                // The list returned by ReplaceFieldToFilterDataKey, not the original, is what the
                // predicate is built from. The lookup type is passed so field names are resolved
                // against LookUpPrdTabelaPreco.
                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpPrdTabelaPreco));
                // GetEntityQueryExpression writes the predicate text into serializedPredicate by
                // ref. It also appends the matching ObjectParameter values to parameters, and
                // their order must line up with the placeholders in that text.
                DbContext.GetEntityQueryExpression(entitySearches, ref serializedPredicate, parameters);
            }

            // A string Where needs a non-empty predicate, so "true" is used to match every row
            // when no filter was produced.
            if (serializedPredicate.IsNullOrEmpty())
                serializedPredicate = "true";

            // Nothing runs here: Where and Select only compose the query. The database is hit when
            // the caller enumerates the result.
            IQueryable<LookUpPrdTabelaPreco> queryable = DbContext.PRD_TABELA_PRECO
                                                                  .Where(serializedPredicate, parameters.ToArray())
                                                                  .Select(entity => new LookUpPrdTabelaPreco()
                                                                  {
                                                                      CodTabelaPreco = entity.COD_TABELA_PRECO,
                                                                      DescTabelaPreco = entity.DESC_TABELA_PRECO,
                                                                      IdTabPreco = entity.ID_TAB_PRECO,
                                                                      Inativo = entity.INATIVO,
                                                                      LxTipoPreco = entity.LX_TIPO_PRECO,
                                                                      IdLoja = entity.ID_TAB_PRECO
                                                                  });

            // The query is passed by ref, so StkRomaneio.OnLookingUpLookUpPrdTabelaPreco may
            // narrow or replace it. Only the price table lookup calls a hook like this.
            StkRomaneio.OnLookingUpLookUpPrdTabelaPreco(ref queryable, propertyName, entitySearch);
            return queryable;
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilialOrigem> GetAllLookUpTbcFilialOrigem()
        {
            return GetLookUpTbcFilialOrigem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilialOrigem> GetLookUpTbcFilialOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFilialOrigem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilialOrigem> GetLookUpTbcFilialOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same build sequence as the price table lookup, aimed at TBC_FILIAL. Any change to
            // the filter logic has to be repeated in each builder.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_FILIAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcFilialOrigem";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string serializedPredicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>() { entitySearch };
                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcFilialOrigem));
                DbContext.GetEntityQueryExpression(entitySearches, ref serializedPredicate, parameters);
            }

            if (serializedPredicate.IsNullOrEmpty())
                serializedPredicate = "true";

            // CnpjCpf and Emissor_CNPJ both come from the branch's TBC_PFJ, and the group fields
            // come from TBC_GRUPO_ECONOMICO. All of these are read through navigation properties
            // in the same projection.
            IQueryable<LookUpTbcFilialOrigem> queryable = DbContext.TBC_FILIAL
                                                                   .Where(serializedPredicate, parameters.ToArray())
                                                                   .Select(entity => new LookUpTbcFilialOrigem()
                                                                   {
                                                                       CodigoFilial = entity.CODIGO_FILIAL,
                                                                       NomeFilial = entity.NOME_FILIAL,
                                                                       CnpjCpf = entity.TBC_PFJ.CNPJ_CPF,
                                                                       Emissor_CNPJ = entity.TBC_PFJ.CNPJ_CPF,
                                                                       IdGpeconFilial = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                                                                       DescGrupoEconomicoFilial = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                                                                       IdFilialPfj = entity.ID_FILIAL_PFJ,
                                                                       Inativo = entity.INATIVO
                                                                   });

            // When the lookup is driven by a CNPJ/CPF field, several branches can share the same
            // document number and group. The extra step lets identical projected rows collapse
            // into one.
            if (propertyName.InList("CnpjCpf", "Emissor_CNPJ"))
            {
                // The projection is rebuilt field by field into new objects before Distinct.
                // Equality is then judged on these eight projected values across the whole row.
                queryable = queryable.Select(r => new LookUpTbcFilialOrigem()
                {
                    CodigoFilial = r.CodigoFilial,
                    NomeFilial = r.NomeFilial,
                    CnpjCpf = r.CnpjCpf,
                    Emissor_CNPJ = r.Emissor_CNPJ,
                    IdGpeconFilial = r.IdGpeconFilial,
                    DescGrupoEconomicoFilial = r.DescGrupoEconomicoFilial,
                    IdFilialPfj = r.IdFilialPfj,
                    Inativo = r.Inativo
                }).Distinct();
            }
            // For any other propertyName, including empty, the query is returned without Distinct,
            // so identical rows can repeat.
            return queryable;
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Economic groups follow the same path but with no hook and no Distinct. The result
            // has only IdGpecon and DescGrupoEconomico.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string serializedPredicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>() { entitySearch };
                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcGrupoEconomico));
                DbContext.GetEntityQueryExpression(entitySearches, ref serializedPredicate, parameters);
            }

            if (serializedPredicate.IsNullOrEmpty())
                serializedPredicate = "true";

            // The set is filtered by the built predicate and then reduced to the two fields used
            // by the lookup list.
            IQueryable<LookUpTbcGrupoEconomico> queryable = DbContext.TBC_GRUPO_ECONOMICO
                                                                     .Where(serializedPredicate, parameters.ToArray())
                                                                     .Select(entity => new LookUpTbcGrupoEconomico()
                                                                     {
                                                                         IdGpecon = entity.ID_GPECON,
                                                                         DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
                                                                     });

            return queryable;
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaDestino> GetAllLookUpLjvLojaDestino()
        {
            // Delegates with three empty strings, so the destination store lookup returns its
            // unfiltered query.
            return GetLookUpLjvLojaDestino(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaDestino> GetLookUpLjvLojaDestinoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the search and property name are forwarded. No single-field filter is added
            // from this entry point.
            return GetLookUpLjvLojaDestino(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneio1> GetAllLookUpStkRomaneio1()
        {
            // Empty arguments make the STK_ROMANEIO predicate "true", so every romaneio's id is
            // returned.
            return GetLookUpStkRomaneio1(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneio1> GetLookUpStkRomaneio1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkRomaneio1(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpStkRomaneio1> GetLookUpStkRomaneio1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets STK_ROMANEIO. EntityName is then forced to
            // LookUpStkRomaneio1, as in the other builders.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "STK_ROMANEIO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpStkRomaneio1";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string serializedPredicate = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>() { entitySearch };
                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpStkRomaneio1));
                DbContext.GetEntityQueryExpression(entitySearches, ref serializedPredicate, parameters);
            }

            if (serializedPredicate.IsNullOrEmpty())
                serializedPredicate = "true";

            // Each romaneio's ID_STK_ROMANEIO is exposed as IdStkRomaneioOrigem. That one field is
            // all the lookup carries, and no Distinct is applied.
            IQueryable<LookUpStkRomaneio1> queryable = DbContext.STK_ROMANEIO
                                                                .Where(serializedPredicate, parameters.ToArray())
                                                                .Select(entity => new LookUpStkRomaneio1()
                                                                {
                                                                    IdStkRomaneioOrigem = entity.ID_STK_ROMANEIO
                                                                });

            return queryable;
        }

        [Ignore()]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            // Returns the person/company lookup with no search and no field filter.
            return GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards the property name and serialized search, with an empty value so no extra
            // equality or Like clause is added.
            return GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcTransportadora> GetAllLookUpTbcTransportadora()
        {
            // Returns the carrier lookup with empty arguments, meaning no filter.
            return GetLookUpTbcTransportadora(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcTransportadora> GetLookUpTbcTransportadoraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes the caller's search through to the carrier builder, with an empty property
            // value.
            return GetLookUpTbcTransportadora(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            // Returns the federation unit lookup with no filter applied.
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards the search to the federation unit builder with an empty value, like the
            // other ByEntitySearch wrappers.
            return GetLookUpGeoUnidadeFederacao(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
