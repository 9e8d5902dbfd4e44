/*
 * Builds the lookup queries of the tax-rule domain service. Each three-argument lookup method
 * takes an optional serialized EntitySearch and an optional single property/value pair, merges
 * them into one search, and turns that search into a string predicate with bound parameters. It
 * runs the predicate against one DbContext table and projects the rows into a lookup type. The
 * GetAll and ByEntitySearch methods only forward to the matching three-argument method, passing
 * empty strings for the inputs they lack. Two lookups then pass the projected query by ref to
 * LcfImpostoRegra hooks, and the CST lookup collapses its rows to distinct tax ids when the
 * property is IdImpostoFiltroCst.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
    {
        #region Métodos de acesso de consulta - LookUp
        /// <summary>
        /// Classification lookup over LCF_RT_CLASSIFICACAO_TRIBUTARIA. The filter-building steps
        /// below are repeated in every lookup in this class, so a change to how filters are merged
        /// has to be made in each copy to keep them consistent.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRtClassificacaoTributaria> GetLookUpLcfRtClassificacaoTributaria(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region Tratando filtros


            // With an empty serializedEntitySearch, a new search naming the table is created with
            // no expressions. Otherwise the deserialized object is used as sent, including its
            // EdmEntityName and any expressions it already holds.
            EntitySearch entitySearch = !String.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName = "LCF_RT_CLASSIFICACAO_TRIBUTARIA"
            };
            // Set after deserialization, so the entity name is always this lookup's own, whatever
            // the client sent.
            entitySearch.EntityName = "LookUpLcfRtClassificacaoTributaria"; // define nome da entidade
            // inclui propriedade específica
            // é necessário pois muitas consultas vêm do lookup, e não tem valor informado em 'serializedEntitySearch'
            object searchValue = !String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // searchValue is null unless both propertyName and serializedPropertyValue are
            // non-empty. So the extra condition is added only when a property and a value arrive
            // together and the value passes the IsNullOrEmpty check.
            if (!searchValue.IsNullOrEmpty())
            {
                // The "&&" connector goes in only when expressions already exist, so the list
                // never starts with a dangling condition. Example: a client search holding one
                // Field/Operator/Value triple has 3 entries; adding the connector and a new triple
                // brings it to 7.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing '%' gets "Like". Every other value gets "==", including
                // strings without '%' and non-string values such as numbers. Example: "01%" gives
                // Like, "01" gives ==, and 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "==")));
                // Entries are always added in Field, Operator, Value order, forming one condition
                // triple after the optional connector.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            #endregion

            // Both start empty; GetEntityQueryExpression fills the query through ref and adds the
            // ObjectParameter values to the list that Where later binds.
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The helpers take a list of searches, so the single merged search is wrapped in a
                // one-element list.
                List<EntitySearch> entitySearchs = new List<EntitySearch> { entitySearch };

                // The lookup type is passed so field names in the search can be matched against
                // LookUpLcfRtClassificacaoTributaria. The returned list, not the original one, is
                // what feeds the query builder.
                List<EntitySearch> EntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfRtClassificacaoTributaria), true);

                DbContextExtensions.GetEntityQueryExpression(EntitySearchs, ref query, parameters);
            }
            // When no expressions exist, or the builder produced nothing, the predicate becomes
            // "true" so Where keeps every row instead of receiving an empty string.
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            //Lista que será retornada pelo método - Propriedades Exibidas no LookUp
            IQueryable<LookUpLcfRtClassificacaoTributaria> entities =
            DbContext.LCF_RT_CLASSIFICACAO_TRIBUTARIA.Where(query, parameters.ToArray())
                .Select(entity => new LookUpLcfRtClassificacaoTributaria
                {
                    CodClassTrib = entity.COD_CLASS_TRIB,
                    DescClassTrib = entity.DESC_CLASS_TRIB,
                    IdClassTrib = entity.ID_CLASS_TRIB,
                    PorcReducaoCbs = entity.PORC_REDUCAO_CBS,
                    PorcReducaoIbs = entity.PORC_REDUCAO_IBS,
                     IdImpostoCST = null,
                    IndicaCreditoPresumido = entity.INDICA_CREDITO_PRESUMIDO,
                    IndicaGrupoTribRegular = entity.INDICA_GRUPO_TRIB_REGULAR,
                    IndicaReducaoBc = entity.INDICA_REDUCAO_BC,
                    TipoAliquota = entity.TIPO_ALIQUOTA
                });

            //Método do extension que será utilizado na banco PRT/Framework - Filtro padrão das consultas
            LcfImpostoRegra.OnLookingUpLookUpLcfRtClassificacaoTributaria(ref entities, propertyName, entitySearch);

            // Returned as an IQueryable, so the caller can keep composing onto it. The hook above
            // receives the query by ref, and whatever it assigns is what gets returned here.
            return entities;
        }

        /// <summary>
        /// All three inputs are empty, so no condition is added, the predicate is "true", and every
        /// row of LCF_RT_CREDITO_PRESUMIDO is projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRtCreditoPresumido> GetAllLookUpLcfRtCreditoPresumido() {
            return GetLookUpLcfRtCreditoPresumido(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// serializedPropertyValue is empty, so searchValue stays null and only the client's
        /// serialized search filters. In this lookup propertyName then has no effect, because the
        /// method reads it only when building the single-property condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRtCreditoPresumido> GetLookUpLcfRtCreditoPresumidoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLcfRtCreditoPresumido(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Credit lookup over LCF_RT_CREDITO_PRESUMIDO. It projects code, description and id, and
        /// no LcfImpostoRegra hook is applied to the query.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRtCreditoPresumido> GetLookUpLcfRtCreditoPresumido(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region Tratando filtros


            EntitySearch entitySearch = !String.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName = "LCF_RT_CREDITO_PRESUMIDO"
            };
            entitySearch.EntityName = "LookUpLcfRtCreditoPresumido"; // define nome da entidade
            // inclui propriedade específica
            // é necessário pois muitas consultas vêm do lookup, e não tem valor informado em 'serializedEntitySearch'
            object searchValue = !String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!searchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            #endregion

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch> { entitySearch };

                // Field names are matched against LookUpLcfRtCreditoPresumido before the predicate
                // is built.
                List<EntitySearch> EntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfRtCreditoPresumido), true);

                DbContextExtensions.GetEntityQueryExpression(EntitySearchs, ref query, parameters);
            }
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            //Lista que será retornada pelo método - Propriedades Exibidas no LookUp
            IQueryable<LookUpLcfRtCreditoPresumido> entities =
            DbContext.LCF_RT_CREDITO_PRESUMIDO.Where(query, parameters.ToArray())
                .Select(entity => new LookUpLcfRtCreditoPresumido
                {
                    CodCreditoPresumido  = entity.COD_CREDITO_PRESUMIDO,
                    DescCreditoPresumido = entity.DESC_CREDITO_PRESUMIDO,
                    IdCreditoPresumido   = entity.ID_CREDITO_PRESUMIDO
                });

            // Returns the filtered projection as built, with no extra post-processing.
            return entities;
        }

		/// <summary>
		/// Returns every CST row in LCF_IMPOSTO_CST, since the predicate falls back to "true" and
		/// propertyName is empty, so the distinct collapse below is skipped.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpLcfImpostoCstRegular> GetAllLookUpLcfImpostoCstRegular() {
            return GetLookUpLcfImpostoCstRegular(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The value is empty, but propertyName still reaches the InList check in the
        /// three-argument method. So calling this with "IdImpostoFiltroCst" returns the distinct
        /// tax-id rows rather than full CST rows.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoCstRegular> GetLookUpLcfImpostoCstRegularByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLcfImpostoCstRegular(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// CST lookup over LCF_IMPOSTO_CST. IdImpostoFiltroCst is read through the LCF_IMPOSTO
        /// navigation, so it holds the parent tax's ID_IMPOSTO, while IdImpostoCst is the row's own
        /// key.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoCstRegular> GetLookUpLcfImpostoCstRegular(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region Tratando filtros


            EntitySearch entitySearch = !String.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName = "LCF_IMPOSTO_CST"
            };
            entitySearch.EntityName = "LookUpLcfImpostoCstRegular"; // define nome da entidade
            // inclui propriedade específica
            // é necessário pois muitas consultas vêm do lookup, e não tem valor informado em 'serializedEntitySearch'
            object searchValue = !String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!searchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            #endregion

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch> { entitySearch };

                // Field names such as IdImpostoFiltroCst are matched against
                // LookUpLcfImpostoCstRegular, whose properties differ from the table's column
                // names.
                List<EntitySearch> EntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfImpostoCstRegular), true);

                DbContextExtensions.GetEntityQueryExpression(EntitySearchs, ref query, parameters);
            }
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            //Lista que será retornada pelo método - Propriedades Exibidas no LookUp
            IQueryable<LookUpLcfImpostoCstRegular> entities =
            DbContext.LCF_IMPOSTO_CST.Where(query, parameters.ToArray())
                .Select(entity => new LookUpLcfImpostoCstRegular
                {
                    CodSituacaoTributariaRegular  = entity.COD_SITUACAO_TRIBUTARIA,
                    DescSituacaoTributariaRegular = entity.DESC_SITUACAO_TRIBUTARIA,
                    IdImpostoFiltroCst  = entity.LCF_IMPOSTO.ID_IMPOSTO,
                    IdImpostoCst = entity.ID_IMPOSTO_CST
                });

            // This runs after the Where, so a filter on IdImpostoFiltroCst is already applied.
            // Code and description are blanked and IdImpostoCst is set to 0, so Distinct keeps one
            // row per tax id. Example: three CST rows under tax 10 and two under tax 20 yield two
            // rows, with IdImpostoFiltroCst 10 and 20.
            if (propertyName.InList("IdImpostoFiltroCst"))
            {
                entities = entities.Select(r => new LookUpLcfImpostoCstRegular
                {
                    CodSituacaoTributariaRegular = "",
                    DescSituacaoTributariaRegular = "",
                    IdImpostoFiltroCst = r.IdImpostoFiltroCst,
                    IdImpostoCst = 0
                }).Distinct();
            }

            // Either the full CST projection or, for the IdImpostoFiltroCst property, the
            // collapsed distinct tax-id rows.
            return entities;
        }

		/// <summary>
		/// Unfiltered call: every classification row, passed through the Regular hook with an empty
		/// propertyName.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpLcfRtClassificacaoTributariaRegular> GetAllLookUpLcfRtClassificacaoTributariaRegular() {
            return GetLookUpLcfRtClassificacaoTributariaRegular(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the serialized search filters here. propertyName is still forwarded to the hook at
        /// the end of the three-argument method.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRtClassificacaoTributariaRegular> GetLookUpLcfRtClassificacaoTributariaRegularByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLcfRtClassificacaoTributariaRegular(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Reads the same table as the first classification lookup but fills the Regular-suffixed
        /// properties and calls its own hook. In both lookups IdImpostoCST is always null in the
        /// projection.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRtClassificacaoTributariaRegular> GetLookUpLcfRtClassificacaoTributariaRegular(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region Tratando filtros


            EntitySearch entitySearch = !String.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName = "LCF_RT_CLASSIFICACAO_TRIBUTARIA"
            };
            entitySearch.EntityName = "LookUpLcfRtClassificacaoTributariaRegular"; // define nome da entidade
            // inclui propriedade específica
            // é necessário pois muitas consultas vêm do lookup, e não tem valor informado em 'serializedEntitySearch'
            object searchValue = !String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!searchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            #endregion

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch> { entitySearch };

                // Matching is done against the Regular lookup type, so the client must use its
                // property names, such as IdClassTribRegular, rather than those of
                // LookUpLcfRtClassificacaoTributaria.
                List<EntitySearch> EntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfRtClassificacaoTributariaRegular), true);

                DbContextExtensions.GetEntityQueryExpression(EntitySearchs, ref query, parameters);
            }
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            //Lista que será retornada pelo método - Propriedades Exibidas no LookUp
            IQueryable<LookUpLcfRtClassificacaoTributariaRegular> entities =
            DbContext.LCF_RT_CLASSIFICACAO_TRIBUTARIA.Where(query, parameters.ToArray())
                .Select(entity => new LookUpLcfRtClassificacaoTributariaRegular
                {
                    CodClassTribRegular  = entity.COD_CLASS_TRIB,
                    DescClassTribRegular  = entity.DESC_CLASS_TRIB,
                    IdClassTribRegular  = entity.ID_CLASS_TRIB,
                    PorcReducaoCbs  = entity.PORC_REDUCAO_CBS,
                    PorcReducaoIbs  = entity.PORC_REDUCAO_IBS,
                    IdImpostoCST  = null,
                    IndicaCreditoPresumido  = entity.INDICA_CREDITO_PRESUMIDO,
                    IndicaGrupoTribRegular  = entity.INDICA_GRUPO_TRIB_REGULAR,
                    IndicaReducaoBc  = entity.INDICA_REDUCAO_BC,
                    TipoAliquota = entity.TIPO_ALIQUOTA
                });

            //Método do extension que será utilizado na banco PRT/Framework - Filtro padrão das consultas
            LcfImpostoRegra.OnLookingUpLookUpLcfRtClassificacaoTributariaRegular(ref entities, propertyName, entitySearch);

            // Whatever OnLookingUpLookUpLcfRtClassificacaoTributariaRegular assigned to entities
            // by ref is returned.
            return entities;
        }

		/// <summary>
		/// Every TBC_FILIAL row, projected to its ID_FILIAL_PFJ only.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpTbcFilialRegraLocal> GetAllLookUpTbcFilialRegraLocal() {
            return GetLookUpTbcFilialRegraLocal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the serialized search filters; propertyName has no effect in this lookup without a
        /// value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialRegraLocal> GetLookUpTbcFilialRegraLocalByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpTbcFilialRegraLocal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Branch lookup over TBC_FILIAL. Its projection has a single field, IdFilialPfj, so a
        /// filter naming any other lookup property has no lookup field to match against.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialRegraLocal> GetLookUpTbcFilialRegraLocal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region Tratando filtros


            EntitySearch entitySearch = !String.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName = "TBC_FILIAL"
            };
            entitySearch.EntityName = "LookUpTbcFilialRegraLocal"; // define nome da entidade
            // inclui propriedade específica
            // é necessário pois muitas consultas vêm do lookup, e não tem valor informado em 'serializedEntitySearch'
            object searchValue = !String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!searchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            #endregion

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch> { entitySearch };

                List<EntitySearch> EntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpTbcFilialRegraLocal), true);

                DbContextExtensions.GetEntityQueryExpression(EntitySearchs, ref query, parameters);
            }
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            //Lista que será retornada pelo método - Propriedades Exibidas no LookUp
            IQueryable<LookUpTbcFilialRegraLocal> entities =
            DbContext.TBC_FILIAL.Where(query, parameters.ToArray())
                .Select(entity => new LookUpTbcFilialRegraLocal
                {
                    IdFilialPfj = entity.ID_FILIAL_PFJ
                });

            // No hook or post-processing; the filtered single-column projection is returned.
            return entities;
        }

		/// <summary>
		/// Every TBC_PFJ row, projected to its ID_PFJ only.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpTbcPfjRegraLocal> GetAllLookUpTbcPfjRegraLocal() {
            return GetLookUpTbcPfjRegraLocal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the serialized search filters; the empty value leaves searchValue null.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcPfjRegraLocal> GetLookUpTbcPfjRegraLocalByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpTbcPfjRegraLocal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over TBC_PFJ whose projection has the single field IdPfj.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcPfjRegraLocal> GetLookUpTbcPfjRegraLocal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region Tratando filtros


            EntitySearch entitySearch = !String.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName = "TBC_PFJ"
            };
            entitySearch.EntityName = "LookUpTbcPfjRegraLocal"; // define nome da entidade
            // inclui propriedade específica
            // é necessário pois muitas consultas vêm do lookup, e não tem valor informado em 'serializedEntitySearch'
            object searchValue = !String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!searchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            #endregion

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch> { entitySearch };

                // Field names are matched against LookUpTbcPfjRegraLocal, whose only property is
                // IdPfj.
                List<EntitySearch> EntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpTbcPfjRegraLocal), true);

                DbContextExtensions.GetEntityQueryExpression(EntitySearchs, ref query, parameters);
            }
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            //Lista que será retornada pelo método - Propriedades Exibidas no LookUp
            IQueryable<LookUpTbcPfjRegraLocal> entities =
            DbContext.TBC_PFJ.Where(query, parameters.ToArray())
                .Select(entity => new LookUpTbcPfjRegraLocal
                {
                    IdPfj = entity.ID_PFJ
                });

            // Filtered single-column projection, with no hook applied.
            return entities;
        }

		/// <summary>
		/// Every row of LCF_CLASSIF_FISCAL, unfiltered.
		/// </summary>
		[Ignore]
        public IQueryable<LookUpNtsClassifFiscalInicial> GetAllLookUpNtsClassifFiscalInicial() {
            return GetLookUpNtsClassifFiscalInicial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the serialized search filters; propertyName alone adds no condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpNtsClassifFiscalInicial> GetLookUpNtsClassifFiscalInicialByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpNtsClassifFiscalInicial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup over LCF_CLASSIF_FISCAL projecting code, description, id and INDICA_SUPERIOR. The
        /// table named in EdmEntityName below is LCF_CLASSIF_FISCAL, matching the DbContext set
        /// queried.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpNtsClassifFiscalInicial> GetLookUpNtsClassifFiscalInicial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region Tratando filtros


            EntitySearch entitySearch = !String.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName = "LCF_CLASSIF_FISCAL"
            };
            entitySearch.EntityName = "LookUpNtsClassifFiscalInicial"; // define nome da entidade
            // inclui propriedade específica
            // é necessário pois muitas consultas vêm do lookup, e não tem valor informado em 'serializedEntitySearch'
            object searchValue = !String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!searchValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // As in the other lookups, a '%' inside a string value switches the comparison to
                // Like. Example: "8471%" matches codes that the pattern covers, while "8471" needs
                // an exact match.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((searchValue != null && searchValue is string && ((string)searchValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            #endregion

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch> { entitySearch };

                // Field names are matched against LookUpNtsClassifFiscalInicial before the
                // predicate and parameters are built.
                List<EntitySearch> EntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpNtsClassifFiscalInicial), true);

                DbContextExtensions.GetEntityQueryExpression(EntitySearchs, ref query, parameters);
            }
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            //Lista que será retornada pelo método - Propriedades Exibidas no LookUp
            IQueryable<LookUpNtsClassifFiscalInicial> entities =
            DbContext.LCF_CLASSIF_FISCAL.Where(query, parameters.ToArray())
                .Select(entity => new LookUpNtsClassifFiscalInicial
                {
                    CodClassifFiscal = entity.COD_CLASSIF_FISCAL, 
                    DescClassifFiscal = entity.DESC_CLASSIF_FISCAL, 
                    IdClassifFiscal = entity.ID_CLASSIF_FISCAL, 
                    IndicaSuperior = entity.INDICA_SUPERIOR
                });

            // Returned without a hook or post-processing, so the only filtering is the merged
            // predicate built above.
            return entities;
        }
        #endregion
    }
}
