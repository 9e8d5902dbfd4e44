/*
 * Adds two members to the partial domain service. The query method first checks authorization
 * unless the instance is already marked secure. It then builds an Entity SQL where clause and a
 * shared parameter list from a serialized search list and an optional J expression, and projects
 * matching TBC_PFJ_TELEFONE rows into TbcPfjTelefoneTransportadora objects. The private filter
 * method narrows an existing TbcTransportadora query instead. It scans the same kind of search
 * list for Field, Operator, Value triples on IdTransportadora and Logradouro and appends one LINQ
 * Where per usable triple.
 */
using Beltaro.CadastroBase.BM;
using Beltaro.CadastroBase.BV;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        #region TbcPfjTelefoneTransportadora

        /// <summary>
        /// Returns an unexecuted query, so filtering and projection run in the database when it is
        /// enumerated. Both parameters are optional in effect: an empty serializedEntitySearch and
        /// an empty jEntitySearch yield every phone row.
        /// </summary>
        [TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Securing query method with the attribute above isn't working as expected. It was possible to fix by securing query method
            //  with current custom authorization being executed only once per request.
            if (IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null
                                      && ServiceContext.Operation.Name == "GetTbcPfjTelefoneTransportadoraByEntitySearchNoAssociations")))
            {
                // The authorization check runs here when IsSecure is false and either there is no
                // AuthorizationContext or the current operation is not this method by name. When
                // this method is the running operation and an AuthorizationContext exists, the
                // check is skipped.
                var result = new TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query with a DomainException carrying
                // that result's ErrorMessage.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Marking the instance secure makes later calls on the same service instance skip
                // the check.
                IsSecure = true;
            }
            #region Setup

            // A null or empty string gives an empty list, so no filter terms come from it.
            List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty()
                            ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
                            : new List<EntitySearch>();
            // The where text and ListObjectParameterParam accumulate across both builders below.
            // The final Where therefore receives every parameter either builder adds.
            string where = string.Empty;
            List<ObjectParameter> ListObjectParameterParam = new List<ObjectParameter>();
            #endregion

            // Order matters: excluded filters are adjusted first, field names are replaced second,
            // and only the resulting list is turned into Entity SQL.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // The result is reassigned because ReplaceFieldToFilterDataKey returns a list rather
            // than changing the one passed in.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcPfjTelefoneTransportadora), true);
            // The "it" alias matches the default alias Entity SQL uses for the source in
            // ObjectQuery builder methods. The where string is filled through ref.
            entitySearchList.GetEntityQueryExpression(ref where, ListObjectParameterParam, "", "it", 0);

            
            #region J.NET expression to native EF query
            // The J expression is optional and is combined with, not substituted for, the
            // serialized filters.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //Manage J. expression
                var condition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, ListObjectParameterParam);
                // " And " is inserted only when a clause already exists. For example, a where of
                // "A" and a condition of "B" become "A And B", while an empty where becomes just
                // "B".
                if (!condition.IsNullOrEmpty())
                    where += (!where.IsNullOrEmpty() ? " And " : "") + condition;
            }
            #endregion

            // An empty where would not be a valid predicate, so "true" is used to match all rows.
            if (where.IsNullOrEmpty())
                where = "true";
            // The first Select pairs each row with its TBC_PFJ navigation so IdPfj is read from
            // the related entity's ID_PFJ. Every other property is copied from the phone row
            // itself.
            return DbContext.TBC_PFJ_TELEFONE.Where(where, ListObjectParameterParam.ToArray())
                                    .Select(entity0 => new {
                                        entity0,
                                        entity0Al1 = entity0.TBC_PFJ
                                    })
                                    .Select(item => new TbcPfjTelefoneTransportadora() {
                                        Ddd = item.entity0.DDD,
                                        Ddi = item.entity0.DDI,
                                        IdPfj = item.entity0Al1.ID_PFJ,
                                        IdPfjTelefone = item.entity0.ID_PFJ_TELEFONE,
                                        Inativo = item.entity0.INATIVO,
                                        LxTipoTelefone = item.entity0.LX_TIPO_TELEFONE,
                                        ObsTelefone = item.entity0.OBS_TELEFONE,
                                        Ramal = item.entity0.RAMAL,
                                        Telefone = item.entity0.TELEFONE
                                    });
        }

        /// <summary>
        /// Changes the caller's query through ref, adding conditions on top of whatever it already
        /// had. Only search entries whose EntityName is "TbcTransportadora" are read; entries for
        /// other entities are ignored.
        /// </summary>
        [Ignore]
        private void SetTbcTransportadoraBusinessFilter(ref IQueryable<TbcTransportadora> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                int index;
                string comparisonOperator;
                object value;

                var entitySearchExpressionList = entitySearchList.Where(e => e.EntityName == "TbcTransportadora");

                foreach (var entitySearch in entitySearchExpressionList)
                {
                    //idTransportadora
                    var idTransportadoraFields = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTransportadora"
                                                                                                              || e.Value.ToString() == "TBC_PFJ.TBC_TRANSPORTADORA_LISTA.ID_TRANSPORTADORA"));

                    foreach (var idTransportadoraField in idTransportadoraFields)
                    {

                        // Each filter is expected as three consecutive expressions: the Field at
                        // index, its Operator at index + 1 and its Value at index + 2.
                        index = entitySearch.Expressions.IndexOf(idTransportadoraField);

                        // Bounds check for the triple. With Count 3 and the Field at 0, 0 + 2 < 3
                        // passes; with the Field at 1 it fails and the field is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                comparisonOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                // A null or empty value adds no condition for this field, and the
                                // next match is processed.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (comparisonOperator)
                                {
                                    case "==":
                                        {
                                            // The unboxing cast needs value to be a boxed int (or
                                            // null); any other boxed type throws
                                            // InvalidCastException. Each case copies value into
                                            // its own local, which the lambda then captures.
                                            int? tmpIdTransportadora1 = (Int32?)value;
                                            query = query.Where(r => r.IdTransportadora == tmpIdTransportadora1);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            int? tmpIdTransportadora2 = (Int32?)value;
                                            query = query.Where(r => r.IdTransportadora != tmpIdTransportadora2);
                                        }
                                        break;
                                    case "<":
                                        {
                                            int? tmpIdTransportadora3 = (Int32?)value;
                                            query = query.Where(r => r.IdTransportadora < tmpIdTransportadora3);
                                        }
                                        break;
                                    case "<=":
                                        {
                                            int? tmpIdTransportadora4 = (Int32?)value;
                                            query = query.Where(r => r.IdTransportadora <= tmpIdTransportadora4);
                                        }
                                        break;
                                    case ">":
                                        {
                                            int? tmpIdTransportadora5 = (Int32?)value;
                                            query = query.Where(r => r.IdTransportadora > tmpIdTransportadora5);
                                        }
                                        break;
                                    case ">=":
                                        {
                                            int? tmpIdTransportadora6 = (Int32?)value;
                                            query = query.Where(r => r.IdTransportadora >= tmpIdTransportadora6);
                                        }
                                        break;

                                    // Operators other than the six comparisons add no condition,
                                    // so the filter is silently dropped.
                                    default:
                                        break;
                                }

                            }
                        }
                    }

                    // The same triple scan as above, now for the Logradouro field or its
                    // TBC_PFJ.LOGRADOURO path.
                    var logradouroFields = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Logradouro"
                                                                                                        || e.Value.ToString() == "TBC_PFJ.LOGRADOURO"));

                    foreach (var logradouroField in logradouroFields)
                    {

                        index = entitySearch.Expressions.IndexOf(logradouroField);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                comparisonOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                // A Like value is rewritten into one of the string methods below.
                                // The branch depends on what Right(1) and Left(1) return: "%" at
                                // both ends gives Contains, at the left gives EndsWith, and
                                // anything else gives StartsWith.
                                if (comparisonOperator == "Like")
                                {
                                    string operatorValue = value.ToString();
                                    if (operatorValue.Right(1) == "%" && operatorValue.Left(1) == "%")
                                    {
                                        // Replace strips every %, including inner ones, so "a%b"
                                        // becomes "ab" before the string method is applied.
                                        operatorValue = operatorValue.Replace("%", "");
                                        comparisonOperator = "Contains";
                                    }
                                    else if (operatorValue.Left(1) == "%")
                                    {
                                        operatorValue = operatorValue.Replace("%", "");
                                        comparisonOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        operatorValue = operatorValue.Replace("%", "");
                                        comparisonOperator = "StartsWith";
                                    }
                                    // The stripped text replaces value so the switch below reads
                                    // the pattern without wildcards.
                                    value = operatorValue;
                                }

                                switch (comparisonOperator)
                                {
                                    case "==":
                                        {
                                            // The cast needs value to be a string or null; a
                                            // non-null value of another type throws
                                            // InvalidCastException.
                                            string tmpLogradouro1 = (String)value;
                                            query = query.Where(r => r.Logradouro == tmpLogradouro1);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            string tmpLogradouro2 = (String)value;
                                            query = query.Where(r => r.Logradouro != tmpLogradouro2);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            string tmpLogradouro7 = (String)value;
                                            query = query.Where(r => r.Logradouro.Contains(tmpLogradouro7));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            string tmpLogradouro8 = (String)value;
                                            query = query.Where(r => r.Logradouro.StartsWith(tmpLogradouro8));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            string tmpLogradouro9 = (String)value;
                                            query = query.Where(r => r.Logradouro.EndsWith(tmpLogradouro9));
                                        }
                                        break;

                                    // Comparison operators such as "<" or ">=" are not handled for
                                    // Logradouro and add no condition.
                                    default:
                                        break;
                                }

                            }
                        }
                    }
                }
            }
        }

        #endregion

    }
}
