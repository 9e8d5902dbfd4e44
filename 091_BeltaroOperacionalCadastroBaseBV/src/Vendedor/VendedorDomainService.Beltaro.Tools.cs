/*
 * Builds filtered queries for seller work-hour rows and applies typed filters to seller queries,
 * both driven by a serialized list of search criteria. The work-hour query turns the criteria into
 * an Entity SQL predicate string with parameters. It appends any extra expression string with And,
 * and projects each row into LjvVendedorHorario with weekday flags decoded from a bitmask. It then
 * passes the query by ref to a business-filter step. The seller filter walks Field, Operator,
 * Value triples and adds a strongly typed Where for each match. Queries are only composed here,
 * and nothing runs until the caller enumerates them.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
        #region LjvVendedorHorario
        /// <summary>
        /// Returns a deferred query. A null or empty serializedEntitySearch yields no criteria, and
        /// jEntitySearch is an optional extra expression joined onto the generated predicate with
        /// And.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjvVendedorHorario> GetLjvVendedorHorarioByEntitySearchNoAssociations(
            string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            //Limpa os filtros de entidade setados automaticamente pelo framework
            var dataContext = string.Empty;
            // GetEntityQueryExpression fills this list and JExpressionToEntitySql adds to it, so
            // both predicate pieces bind their values through the single array passed to Where.
            var parameters = new List<ObjectParameter>();
            // The return value, if any, is not used, so any adjustment for excluded filters has to
            // happen on entitySearchList itself.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // The rewritten list is used only to build the predicate string. The later business
            // filter receives the original entitySearchList.
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvVendedorHorario), true);
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref dataContext, parameters);
            IQueryable<LjvVendedorHorario> query;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jDataContext = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // If the first part is empty, the second stands alone; otherwise they are joined,
                // so "A" and "B" give "A And B".
                if (!jDataContext.IsNullOrEmpty())
                    dataContext += (dataContext.IsNullOrEmpty() ? "" : " And ") + jDataContext;
            }
            // With no criteria at all, the literal predicate true lets Where keep every row.
            if (dataContext.IsNullOrEmpty())
                dataContext = "true";

            // Each row is paired with its LJV_VENDEDOR navigation, so IdVendedor comes from the
            // related seller. DIA_TRABALHO is a weekday bitmask: 1 Domingo, 2 Segunda, 4 Terca, 8
            // Quarta, 16 Quinta, 32 Sexta, 64 Sabado. For example, 42 (32+8+2) sets Segunda,
            // Quarta and Sexta true and leaves the rest false.
            query = DbContext.LJV_VENDEDOR_HORARIO.Where(dataContext, parameters.ToArray())
                .Select(entity0 => new { entity0, entity0.LJV_VENDEDOR })
                .Select(_ => new LjvVendedorHorario()
                {
                    DiaTrabalho = _.entity0.DIA_TRABALHO,
                    Domingo = ((_.entity0.DIA_TRABALHO & 1) > 0) ? true : false,
                    HoraFim = _.entity0.HORA_FIM,
                    HoraInicio = _.entity0.HORA_INICIO,
                    IdVendedor = _.LJV_VENDEDOR.ID_VENDEDOR,
                    IdVendedorHorario = _.entity0.ID_VENDEDOR_HORARIO,
                    Quarta = ((_.entity0.DIA_TRABALHO & 8) > 0) ? true : false,
                    Quinta = ((_.entity0.DIA_TRABALHO & 16) > 0) ? true : false,
                    Sabado = ((_.entity0.DIA_TRABALHO & 64) > 0) ? true : false,
                    Segunda = ((_.entity0.DIA_TRABALHO & 2) > 0) ? true : false,
                    Sexta = ((_.entity0.DIA_TRABALHO & 32) > 0) ? true : false,
                    Terca = ((_.entity0.DIA_TRABALHO & 4) > 0) ? true : false,
                });
            // Passed by ref so the business filter can replace the query with a further-filtered
            // one before it is returned.
            SetLjvVendedorHorarioBusinessFilter(ref query, entitySearchList);
            return query;
        }
        #endregion

        /// <summary>
        /// Narrows a seller query in place using only criteria whose EntityName is LjvVendedor.
        /// Each recognized triple adds another Where, so several matches combine as AND.
        /// </summary>
        [IgnoreAttribute]
        private void SetLjvVendedorBusinessFilter(ref IQueryable<LjvVendedor> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int index;
                var expression = default(string);
                var value = default(object);
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LjvVendedor")) 
                {

                    #region IdDocumentoTipo

                    // Matches a Field item whose value is IdDocumentoTipo or "0". Its operator and
                    // value must follow it immediately in the list.
                    foreach(var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdDocumentoTipo" || e.Value.ToString() == "0")))
                    {
                        // IndexOf returns the position of the first equal element, which is taken
                        // as the start of the triple.
                        index = entitySearch.Expressions.IndexOf(exp);
                        // Keeps index + 2 inside the list. A Field at the end of the list, or one
                        // not followed by Operator and then Value, is ignored.
                        if (index + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[index + 1].Name == "Operator" &&
                            entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            expression = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            // A null or empty value skips this triple without filtering.
                            if (value.IsNullOrEmpty())
                                continue;
                            switch (expression)
                            {
                                case "==":
                                    // Unboxing requires a boxed short, and a boxed int, for
                                    // example, throws InvalidCastException. Copying the value into
                                    // a local gives the lambda a fixed captured value that the
                                    // query provider can send as a parameter.
                                    short tmpIdDocumentoTipo1 = (short)value;
                                    query = query.Where(r => r.IdDocumentoTipo == tmpIdDocumentoTipo1);
                                    break;
                                case "!=":
                                    short tmpIdDocumentoTipo2 = (short)value;
                                    query = query.Where(r => r.IdDocumentoTipo != tmpIdDocumentoTipo2);
                                    break;
                                case "<":
                                    short tmpIdDocumentoTipo3 = (short)value;
                                    query = query.Where(r => r.IdDocumentoTipo < tmpIdDocumentoTipo3);
                                    break;
                                case "<=":
                                    short tmpIdDocumentoTipo4 = (short)value;
                                    query = query.Where(r => r.IdDocumentoTipo <= tmpIdDocumentoTipo4);
                                    break;
                                case ">":
                                    short tmpIdDocumentoTipo5 = (short)value;
                                    query = query.Where(r => r.IdDocumentoTipo > tmpIdDocumentoTipo5);
                                    break;
                                case ">=":
                                    short tmpIdDocumentoTipo6 = (short)value;
                                    query = query.Where(r => r.IdDocumentoTipo >= tmpIdDocumentoTipo6);
                                    break;
								// Operators other than the six comparisons add no filter.
								default:
									break;
                            }
                        }

                    }

                    #endregion

                    #region Parametro

                    // Runs the same triple scan for the boolean Parametro field, matched by name
                    // or by the value "true".
                    foreach(var exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Parametro" || e.Value.ToString() == "true")))
                    {
                        index = entitySearch.Expressions.IndexOf(exp);
                        if (index + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[index + 1].Name == "Operator" &&
                            entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            expression = entitySearch.Expressions[index + 1].Value.ToString();
                            value = entitySearch.Expressions[index + 2].Value;
                            if (value.IsNullOrEmpty())
                                continue;
                            // Only == and != are handled, and any other operator is ignored. The
                            // value must be a boxed bool, or the cast below throws.
                            switch (expression)
                            {
                                case "==":
                                    bool tmpParametro1 = (bool)value;
                                    query = query.Where(r => r.Parametro == tmpParametro1);
                                    break;
                                case "!=":
                                    bool tmpParametro2 = (bool)value;
                                    query = query.Where(r => r.Parametro != tmpParametro2);
                                    break;
								default:
									break;
                            }
                        }

                    }

                    #endregion

                }
                    
            }               
        }
    }
}
