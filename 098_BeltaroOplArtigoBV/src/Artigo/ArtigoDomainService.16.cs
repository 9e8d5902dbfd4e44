/*
 * Builds a filtered, unexecuted query over grade records for the domain service. It first runs the
 * query's authorization attribute unless the instance is already marked secure, then turns a
 * serialized search list and an optional JSON filter into one Entity SQL where-clause with a
 * shared parameter list. The clause runs against PRD_GRADE, and each row is projected into a
 * PrdGrade that carries only its id and description. A business filter then gets the chance to
 * narrow the query. IsSecure is state shared across calls on the same service instance: once it is
 * set, later calls skip the attribute check.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// Serviços para a entidade Artigo
    /// </summary>
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {

        #region Grade

        /// <summary>
        /// [Ignore] keeps this method from being exposed as a domain operation of its own, so it is
        /// reached only from other code in the service.
        /// </summary>
        [PrdGradeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<PrdGrade> GetPrdGradeByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // The attribute check runs here only when the service is not yet marked secure and
            // either no authorization context exists or this method is not the operation actually
            // being invoked (the attribute covers that case); a call made internally from another
            // operation is checked here too.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPrdGradeByEntitySearchNoAssociations")))
            {
               // The attribute is constructed and applied directly to this service instance rather
               // than through the framework pipeline.
               var result = new PrdGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
               // Any result other than Allowed throws with that result's message, so no query is
               // built.
               if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);

               // Marking the instance secure lets nested calls made later on this instance skip
               // the same check.
               IsSecure = true;
            }

            // A null or empty string yields an empty list, so no clause comes from this source.
            List<Beltaro.Tools.EntitySearch> entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<Tools.EntitySearch>() : SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            // The expression starts empty, and its emptiness later decides whether " And " is
            // needed and whether the "true" fallback applies.
            string entityExpression = string.Empty;
            var entityParameters = new List<ObjectParameter>();

            //Ajusta os filtros excluídos
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            //Substitui parâmetros para atender a validação de chaves pesquisáveis
            var entitySearchIdt = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdGrade));

            //Gera consulta dinâmica, caso retorne palavra reservada, ou dataset, atualiza o objeto para a leitura no mesmo.
            entitySearchIdt.GetEntityQueryExpression(ref entityExpression,entityParameters);

            //Converte a expressão JSON para expressão SQL
            string jExpression;
            // When the search list produced clause A and the JSON filter produces clause B, the
            // combined text is "A And B". When the search list produced nothing, only B is used.
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // The JSON conversion appends its parameters to the same list the search
                // expression filled, so both clauses bind against one parameter array.
                jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM() as System.Data.Entity.DbContext, jEntitySearch, entityParameters);

                // A blank conversion result leaves the existing expression untouched.
                if (!String.IsNullOrWhiteSpace(jExpression))
                    entityExpression += (!String.IsNullOrEmpty(entityExpression) ? " And " : "") + jExpression;
            }

            //Adiciona expressao padrao caso não tenha gerado.
            if (String.IsNullOrEmpty(entityExpression))
                entityExpression = "true";

            // With the "true" fallback every row passes, so an empty search returns the whole
            // table.
            var returnList = this.DbContext.PRD_GRADE.Where(entityExpression, entityParameters.ToArray());

            // Only DESC_GRADE and ID_GRADE are read from the row. Every other field is a fixed
            // constant, so the projection needs no related data.
            var returnQ = (from entity in returnList
                           select new PrdGrade
                           {
                               // Empty strings, zero ids and false size flags are what callers
                               // receive for these fields, not values loaded from the database.
                               CodAtributo1 = "",
                               CodAtributo2 = "",
                               CodAtributo3 = "",
                               CodAtributo4 = "",
                               DescGrade = entity.DESC_GRADE,
                               DescResumidaAtributo1 = "",
                               DescResumidaAtributo2 = "",
                               DescResumidaAtributo3 = "",
                               DescResumidaAtributo4 = "",
                               IdArtigo = 0,
                               IdGrade = entity.ID_GRADE,
                               IdPrdVarianteValor1 = 0,
                               IdPrdVarianteValor2 = 0,
                               IdPrdVarianteValor3 = 0,
                               IdPrdVarianteValor4 = 0,
                               IdPrdVarianteValorHorizontal = 0,
                               Tam01 = false,
                               Tam02 = false,
                               Tam03 = false,
                               Tam04 = false,
                               Tam05 = false,
                               Tam06 = false,
                               Tam07 = false,
                               Tam08 = false,
                               Tam09 = false,
                               Tam10 = false,
                               Tam11 = false,
                               Tam12 = false,
                               Tam13 = false,
                               Tam14 = false,
                               Tam15 = false,
                               Tam16 = false,
                               Tam17 = false,
                               Tam18 = false,
                               Tam19 = false,
                               Tam20 = false,
                               Tam21 = false,
                               Tam22 = false,
                               Tam23 = false,
                               Tam24 = false,
                               Tam25 = false,
                               Tam26 = false,
                               Tam27 = false,
                               Tam28 = false,
                               Tam29 = false,
                               Tam30 = false,
                               Tam31 = false,
                               Tam32 = false,
                               Tam33 = false,
                               Tam34 = false,
                               Tam35 = false,
                               Tam36 = false,
                               Tam37 = false,
                               Tam38 = false,
                               Tam39 = false,
                               Tam40 = false,
                               Tam41 = false,
                               Tam42 = false,
                               Tam43 = false,
                               Tam44 = false,
                               Tam45 = false,
                               Tam46 = false,
                               Tam47 = false,
                               Tam48 = false,
                               Tam49 = false,
                               Tam50 = false,
                           });

            // The business filter receives the original search list, not the key-replaced copy. It
            // takes the query by ref, so it may replace it entirely.
            SetPrdGradeBusinessFilter(ref returnQ, entitySearch);

            // Nothing has executed yet; the query runs only when the caller or the hosting
            // framework enumerates it.
            return returnQ;
        }


        #endregion


    }
}
