/*
 * Narrows a query of LjvZenratixTenant rows by the DescTenantSuperior column, using search
 * criteria that arrive as flat lists of expressions. Each EntitySearch for this entity is scanned
 * for a Field entry naming the column, which must be followed directly by an Operator entry and a
 * Value entry. A SQL-style Like pattern is turned into Contains, StartsWith or EndsWith, and each
 * usable triple adds one more Where to the query passed by reference, so all such conditions
 * combine with AND.
 */
using Beltaro;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant
{
    public partial class ConfiguracaoTenantDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        private void SetLjvZenratixTenantBusinessFilter(ref IQueryable<LjvZenratixTenant> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only search entries addressed to this entity are read; entries for other
                // entities are left alone.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvZenratixTenant"))
                {
                    // A Field entry whose value is "DescTenantSuperior" or "null" starts a triple.
                    foreach (EntitySearchExpression entitySearchExpression in
                    entitySearch.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "DescTenantSuperior" || e.Value.ToString() == "null")))
                    {
                        int idx = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Triples cut short at the end of the list are skipped, so a Field with no
                        // Operator and Value after it adds no filter.
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                string _operator = entitySearch.Expressions[idx + 1].Value.ToString();
                                object value = entitySearch.Expressions[idx + 2].Value;
                                // A null or empty value adds no filter, so the query stays
                                // unchanged for that triple.
                                if (value.IsNullOrEmpty())
                                    continue;

                                if (_operator == "Like")
                                {
                                    string text = value.ToString();
                                    // The % signs pick the method. "%abc%" becomes Contains "abc",
                                    // "%abc" becomes EndsWith "abc", and "abc%" or plain "abc"
                                    // becomes StartsWith "abc". Every % is removed, including any
                                    // inside the text.
                                    if (text.Right(1) == "%" && text.Left(1) == "%")
                                    {
                                        text = text.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (text.Left(1) == "%")
                                    {
                                        text = text.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        text = text.Replace("%", "");
                                        _operator = "StartsWith";
                                    }

                                    value = text;
                                }

                                // Operators other than these five add no filter.
                                switch (_operator)
                                {
                                    //Filtros para campos nullable
                                    case "==":
                                        {
                                            // The value must be a string here, because the cast
                                            // fails for other types.
                                            string tmpDescTenantSuperior = (string) value;
                                            query = query.Where(r => r.DescTenantSuperior == tmpDescTenantSuperior);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            string tmpDescTenantSuperior = (string) value;
                                            query = query.Where(r => r.DescTenantSuperior != tmpDescTenantSuperior);
                                            break;
                                        }

                                    case "Contains":
                                        {
                                            string tmpDescTenantSuperior = (string) value;
                                            query = query.Where(r => r.DescTenantSuperior.Contains(tmpDescTenantSuperior));
                                            break;
                                        }

                                    case "StartsWith":
                                        {
                                            string tmpDescTenantSuperior = (string) value;
                                            query = query.Where(r => r.DescTenantSuperior.StartsWith(tmpDescTenantSuperior));
                                            break;
                                        }

                                    case "EndsWith":
                                        {
                                            string tmpDescTenantSuperior = (string) value;
                                            query = query.Where(r => r.DescTenantSuperior.EndsWith(tmpDescTenantSuperior));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
