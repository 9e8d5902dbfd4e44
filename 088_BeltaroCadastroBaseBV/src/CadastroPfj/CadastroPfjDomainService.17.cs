/*
 * Adds query helpers to the partial domain service. Each helper describes its filter as a list of
 * EntitySearch objects, serializes that list to a string and passes it to one of the class's
 * string-based "ByEntitySearch" query methods. "ByExample" methods read the filter from a
 * populated entity object. "ByKey" methods build one equality triple on the key field and return a
 * single row or null. A private method turns Logradouro filters into LINQ Where clauses. The last
 * method checks authorization, turns the serialized filters into Entity SQL and projects
 * electronic-address rows together with the owning person's id.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Reads the filled-in properties of the sample entity into an EntitySearch list and
        /// serializes it. The empty second argument means no extra J-expression filter is added, so
        /// only the sample's values restrict the result.
        /// </summary>
        [Ignore]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfoByExample(CaixaClienteInfo entity)
        {
            var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetCaixaClienteInfoByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Same as the method above, except that it calls the NoAssociations variant of the search.
        /// </summary>
        [Ignore]
        public IQueryable<CaixaClienteInfo> GetCaixaClienteInfoByExampleNoAssociations(CaixaClienteInfo entity)
        {
            var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetCaixaClienteInfoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Follows the same sample-to-filter path as the CaixaClienteInfo methods, but returns
        /// IEnumerable rather than IQueryable.
        /// </summary>
        [Ignore]
        public IEnumerable<CadastraFilialAdministrativoRetorno> GetCadastraFilialAdministrativoRetornoByExample(CadastraFilialAdministrativoRetorno entity)
        {
            var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetCadastraFilialAdministrativoRetornoByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// NoAssociations counterpart of the method above, with the same empty J-expression
        /// argument.
        /// </summary>
        [Ignore]
        public IEnumerable<CadastraFilialAdministrativoRetorno> GetCadastraFilialAdministrativoRetornoByExampleNoAssociations(CadastraFilialAdministrativoRetorno entity)
        {
            var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetCadastraFilialAdministrativoRetornoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Builds a single filter of three expressions in the fixed order Field, Operator, Value.
        /// SetTbcPfjBusinessFilter below reads the operator at the field's index plus one and the
        /// value at plus two, so this order must be kept. The lookup uses the NoAssociations
        /// search, and FirstOrDefault returns null when no row has the key.
        /// </summary>
        [Ignore]
        public TbcPfj GetTbcPfjByKey(int idPfj)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("TbcPfj");
            // For idPfj = 42 the list becomes [Field "IdPfj", Operator "==", Value 42], which is
            // one equality condition.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPfj"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPfj));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTbcPfjByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup on IdPfjTelefone, built the same way as GetTbcPfjByKey; returns null when no
        /// row matches.
        /// </summary>
        [Ignore]
        public TbcPfjTelefone GetTbcPfjTelefoneByKey(int idPfjTelefone)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("TbcPfjTelefone");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPfjTelefone"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPfjTelefone));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTbcPfjTelefoneByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup on IdPfjEndEletronico, built with the same three-expression triple and
        /// returning null on no match.
        /// </summary>
        [Ignore]
        public TbcPfjEndEletronico GetTbcPfjEndEletronicoByKey(int idPfjEndEletronico)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("TbcPfjEndEletronico");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPfjEndEletronico"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPfjEndEletronico));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTbcPfjEndEletronicoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// The entity name is CaixaClienteInfo but the key field is IdPfj, so this matches the info
        /// row by the person id.
        /// </summary>
        [Ignore]
        public CaixaClienteInfo GetCaixaClienteInfoByKey(int idPfj)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("CaixaClienteInfo");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPfj"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPfj));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetCaixaClienteInfoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup on IdLoja with the same Field, Operator, Value triple.
        /// </summary>
        [Ignore]
        public LjvLoja GetLjvLojaByKey(int idLoja)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvLoja");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjvLojaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup on IdStkDeposito; the first match is returned, or null.
        /// </summary>
        [Ignore]
        public StkDeposito GetStkDepositoByKey(int idStkDeposito)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("StkDeposito");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkDeposito"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkDeposito));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetStkDepositoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup on IdFilialIestUf, built the same way as the other ByKey methods.
        /// </summary>
        [Ignore]
        public TbcFilialIestUf GetTbcFilialIestUfByKey(int idFilialIestUf)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("TbcFilialIestUf");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdFilialIestUf"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idFilialIestUf));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTbcFilialIestUfByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup on IdPfjEndereco; returns the first matching address or null.
        /// </summary>
        [Ignore]
        public TbcPfjEndereco GetTbcPfjEnderecoByKey(int idPfjEndereco)
        {
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("TbcPfjEndereco");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPfjEndereco"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPfjEndereco));
            entitySearchList.Add(entitySearch);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetTbcPfjEnderecoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Adds one Where clause to the query for each Logradouro condition found in entries whose
        /// EntityName is "TbcPfj". Because the clauses are chained, several conditions combine as
        /// AND. The query is passed by ref and replaced in place. An empty list, or a list with no
        /// Logradouro field, leaves the query unchanged.
        /// </summary>
        [Ignore]
        private void SetTbcPfjBusinessFilter(ref IQueryable<TbcPfj> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "TbcPfj"))
                {
                    // Accepts both the property name and the column-style name, so a filter
                    // written either way is applied.
                    foreach (var expressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Logradouro" || e.Value.ToString() == "TBC_PFJ.LOGRADOURO")))
                    {
                        var fieldIndex = entitySearch.Expressions.IndexOf(expressionField);

                        // The operator and value are found by position after the field. This check
                        // keeps the index reads below inside the list when a field is near its
                        // end.
                        if ((fieldIndex + 2) < entitySearch.Expressions.Count)
                        {
                            // If the two entries after the field are not an Operator followed by a
                            // Value, the triple is skipped and no clause is added.
                            if (entitySearch.Expressions[fieldIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                var @operator = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
                                var value = entitySearch.Expressions[fieldIndex + 2].Value;
                                // A null or empty value adds no condition, so a blank search box
                                // does not filter rows out.
                                if (value.IsNullOrEmpty()) continue;

                                // Turns a SQL-style Like pattern into a string method. "%rua%"
                                // becomes Contains "rua", "%rua" becomes EndsWith "rua", and
                                // "rua%" or plain "rua" becomes StartsWith "rua". Replace strips
                                // every "%", including inner ones, so "a%b%" becomes StartsWith
                                // "ab".
                                if (@operator.Equals("Like"))
                                {
                                    var entitySearchValue = value.ToString();
                                    if (entitySearchValue.Right(1) == "%" && entitySearchValue.Left(1) == "%")
                                    {
                                        entitySearchValue = entitySearchValue.Replace("%", "");
                                        @operator = "Contains";
                                    }
                                    else if (entitySearchValue.Left(1) == "%")
                                    {
                                        entitySearchValue = entitySearchValue.Replace("%", "");
                                        @operator = "EndsWith";
                                    }
                                    else
                                    {
                                        entitySearchValue = entitySearchValue.Replace("%", "");
                                        @operator = "StartsWith";
                                    }

                                    value = entitySearchValue;
                                }

                                // Only these five operators produce a clause. Any other operator,
                                // such as ">", falls through and adds no filter.
                                switch (@operator)
                                {
                                    case "==":
                        {
                            // Each case copies the value into its own local, which the lambda then
                            // captures. A value that is not a string makes this cast throw.
                            var tmpLogradouro1 = (string)value;
                        query = query.Where(r => r.Logradouro == tmpLogradouro1);
                                        break;
                                    }
                                    case "!=":
                        {
                            var tmpLogradouro2 = (string)value;
                        query = query.Where(r => r.Logradouro != tmpLogradouro2);
                                        break;
                                    }
                                    case "Contains":
                        {
                            var tmpLogradouro7 = (string)value;
                        // Contains, StartsWith and EndsWith are applied to the Logradouro property
                        // inside the IQueryable expression.
                        query = query.Where(r => r.Logradouro.Contains(tmpLogradouro7));
                                        break;
                                    }
                                    case "StartsWith":
                        {
                            var tmpLogradouro8 = (string)value;
                        query = query.Where(r => r.Logradouro.StartsWith(tmpLogradouro8));
                                        break;
                                    }
                                    case "EndsWith":
                        {
                            var tmpLogradouro9 = (string)value;
                        query = query.Where(r => r.Logradouro.EndsWith(tmpLogradouro9));
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns electronic-address rows shaped as TbcPfjEndEletronicoTransportadora. The result
        /// stays an IQueryable, so callers can add paging or further filters before it runs.
        /// </summary>
        [TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadoraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check below runs only while IsSecure is false. It is skipped when an
            // AuthorizationContext exists and the current service operation is this method by
            // name.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (!((((ServiceContext != null) && (ServiceContext.Operation != null)) && (ServiceContext.Operation.Name == "GetTbcPfjEndEletronicoTransportadoraByEntitySearch")))))
                {
                    // When the check does run, the custom attribute's Authorize is called directly
                    // on this service. Any result other than Allowed throws a DomainException
                    // carrying the attribute's error message.
                    var result = new Beltaro.CadastroBase.BV.CadastroPfj.TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!(result == System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    // Setting IsSecure marks the check as passed, so later calls skip it.
                    IsSecure = true;
                }
            }

            // A null or empty string gives an empty list, which leads to the "true" predicate
            // below and so returns every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<ObjectParameter> entityParams = new List<ObjectParameter>();

            // The service's excluded filters are applied to the search list before field names are
            // mapped to data keys.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Maps the filter field names against the TbcPfjEndEletronicoTransportadora type, so
            // filters written on the projected names can be applied to the underlying table.
            var entitySearchAjusted = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjEndEletronicoTransportadora), true);

            // Fills entitySql with a predicate string and entityParams with its parameters, using
            // "it" as the row alias that the Where call below expects.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchAjusted, ref entitySql, entityParams, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The J-expression is converted against the service's EDM and shares the same
                // parameter list. It is joined with " And " only when a predicate already exists,
                // so an empty first part does not leave a dangling "And".
                string jEntitySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParams);
                if (!jEntitySql.IsNullOrEmpty()) entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }
            // The Where call needs some predicate, and "true" keeps all rows when no filter
            // produced one.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";

            var result2 = DbContext.TBC_PFJ_END_ELETRONICO.Where(entitySql, entityParams.ToArray());
            // The first Select pairs each row with its TBC_PFJ navigation entity, which supplies
            // IdPfj. The second Select maps the column names onto the projected type.
            return result2.Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TBC_PFJ }).Select(joined => new TbcPfjEndEletronicoTransportadora
            {
                EnderecoEletronico = joined.entity0.ENDERECO_ELETRONICO,
                IdPfj = joined.entity0Al1.ID_PFJ,
                IdPfjEndEletronico = joined.entity0.ID_PFJ_END_ELETRONICO,
                Inativo = joined.entity0.INATIVO,
                LxTipoEndEletronico = joined.entity0.LX_TIPO_END_ELETRONICO,
                ObsEndEletronico = joined.entity0.OBS_END_ELETRONICO
            });
        }
    }
}
