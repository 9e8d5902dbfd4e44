/*
 * Builds two queryable searches over the LJV_FIDELIDADE_PROGRAMA set for the partial domain
 * service. Each search turns caller-supplied criteria into a text predicate and projects every
 * matching row into an LjvFidelidadePrograma object. Both methods run the same steps in the same
 * order: deserialize a criteria list, adjust it against the service's excluded filters, and map
 * its fields onto the target type. They then build a predicate with a shared ObjectParameter list,
 * append an optional second expression with " And ", fall back to "true", filter, and project
 * through an expression tree assembled by reflection. Neither method reads the store; the returned
 * IQueryable runs when enumerated.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade {
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Administrativo.BM;
    
    #region Usings
    using Beltaro.Operacional.BM;
    #endregion
    
    
    public partial class FidelidadeDomainService : DomainService, IDataServiceContext {
        
        #region Classes,Variables and Methods for Query GetLjvFidelidadeProgramaByEntitySearch
        
        /// <summary>
        /// IgnoreAttribute from the RIA Services server library keeps this public method from being
        /// exposed as a domain operation. jEntitySearch defaults to empty, and in that case the
        /// predicate comes from the serialized criteria alone.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // An empty serializedEntitySearch gives an empty criteria list without any
            // deserialization attempt. Any other string is handed to SerializationManager and must
            // describe a List<EntitySearch>.
            List<EntitySearch> lstEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // filterExpression starts empty and is filled through a ref argument below. Whether it
            // is still empty later decides whether " And " is inserted and whether the "true"
            // fallback applies.
            string filterExpression = string.Empty;
            // One list collects the values for both the criteria predicate and the second
            // expression. It is turned into a single array for Where, so every placeholder in the
            // final predicate has to be satisfied from this list.
            var parameters = new List<ObjectParameter>();
            // The criteria are adjusted against this instance's GetExcludedFilters before field
            // mapping, so the mapping and the predicate only see the adjusted list.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, this.GetExcludedFilters());
            // From here on only the list returned by the mapping for typeof(LjvFidelidadePrograma)
            // is used; lstEntitySearch is not read again in this method.
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LjvFidelidadePrograma), true);
            // Writes the predicate text into filterExpression by reference and adds the matching
            // values to parameters. When the criteria list is empty, filterExpression can remain
            // empty, and the checks below cover that case.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref  filterExpression, parameters);
            // The second expression is optional; when jEntitySearch is empty the model lookup and
            // the conversion are skipped entirely.
            if (!string.IsNullOrEmpty(jEntitySearch)) {
                string s;
                // The object returned by GetEDM is cast to System.Data.Entity.DbContext, and an
                // object of any other type makes this cast throw InvalidCastException. The
                // converter receives the same parameters list as the criteria step, so any values
                // it adds end up in that shared list.
                s = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
                // An empty or null result from the converter leaves filterExpression exactly as
                // the criteria step produced it.
                if (!string.IsNullOrEmpty(s)) {
                    // The two parts are joined with " And " only when the first part is non-empty.
                    // With filterExpression "A" and s "B" the result is "A And B". With
                    // filterExpression "" and s "B" the result is just "B", with no leading " And
                    // ".
                    filterExpression = filterExpression + (ObjectExtension.IsNullOrEmpty(filterExpression) ? "" : " And ") + s;
                }
            }
            // When neither source produced any text, the literal "true" becomes the predicate.
            // Where then receives a valid condition that keeps every row instead of an empty
            // string.
            if(string.IsNullOrEmpty(filterExpression))
                filterExpression = "true";
            // Applies the predicate text and the collected parameter values to the
            // LJV_FIDELIDADE_PROGRAMA set. This only composes the query; rows are not read until
            // the returned IQueryable is enumerated.
            var modifiedQuery = DbContext.LJV_FIDELIDADE_PROGRAMA.Where(filterExpression, parameters.ToArray());
            // This single ParameterExpression stands for the row in every property access of the
            // projection and is also passed as the lambda's parameter. An access built on a
            // different parameter instance would leave that parameter unbound in the lambda.
            System.Linq.Expressions.ParameterExpression entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA), "entity0");
            // Builds the equivalent of entity0 => new LjvFidelidadePrograma { ... } by hand. Each
            // getter is found by its accessor name with public, non-public and instance flags.
            // Each public setter is found by name with one parameter type (short, byte, string,
            // DateTime? or int?), which must accept the getter's result. If an accessor is
            // renamed, GetMethod returns null and Bind or Property throws when this method runs.
            // Thirteen values are copied straight across, and LxTipoResgateName is derived from
            // LX_TIPO_RESGATE.
            return modifiedQuery.Select(System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA, LjvFidelidadePrograma>>(System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LjvFidelidadePrograma)), new System.Linq.Expressions.MemberBinding[] {
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_DescFidelidadePrograma", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_DESC_FIDELIDADE_PROGRAMA", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_IdFidelidadePrograma", new System.Type[] {
                                    typeof(short)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_ID_FIDELIDADE_PROGRAMA", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_LxTipoResgate", new System.Type[] {
                                    typeof(byte)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_LX_TIPO_RESGATE", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_LxTipoResgateName", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Condition(System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_LX_TIPO_RESGATE", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                            }, null)), typeof(int)), System.Linq.Expressions.Expression.Constant(1, typeof(int))), System.Linq.Expressions.Expression.Constant("Desconto", typeof(string)), System.Linq.Expressions.Expression.Condition(System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_LX_TIPO_RESGATE", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                            }, null)), typeof(int)), System.Linq.Expressions.Expression.Constant(2, typeof(int))), System.Linq.Expressions.Expression.Constant("Pagamento", typeof(string)), System.Linq.Expressions.Expression.Constant("", typeof(string))))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_PontuacaoDataFim", new System.Type[] {
                                    typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_PONTUACAO_DATA_FIM", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_PontuacaoDataInicio", new System.Type[] {
                                    typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_PONTUACAO_DATA_INICIO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_PontuacaoFormula", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_PONTUACAO_FORMULA", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_PontuacaoRecibo", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_PONTUACAO_RECIBO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateDataFim", new System.Type[] {
                                    typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_DATA_FIM", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateDataInicio", new System.Type[] {
                                    typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_DATA_INICIO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateFormula", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_FORMULA", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateMultiplo", new System.Type[] {
                                    typeof(System.Nullable<int>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_MULTIPLO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateRecibo", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_RECIBO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateSaldoMinimo", new System.Type[] {
                                    typeof(System.Nullable<int>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_SALDO_MINIMO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null)))}), new System.Linq.Expressions.ParameterExpression[] {
                        entity0}));
        }
        #endregion
        
        #region Classes,Variables and Methods for Query GetLjvFidelidadeProgramaByEntitySearchNoAssociations
        
        /// <summary>
        /// Repeats GetLjvFidelidadeProgramaByEntitySearch statement for statement, including the
        /// IgnoreAttribute marker and a projection that fills the same fourteen members. Because
        /// nothing is shared between the two bodies, an edit to the filter steps or the projection
        /// in one method is not picked up by the other.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // As in the sibling method, an empty serialized string yields no criteria, so
            // filtering then depends only on jEntitySearch or on the "true" fallback.
            List<EntitySearch> lstEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string filterExpression = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The excluded filters come from this service instance, so both search methods apply
            // the same exclusions to their criteria before any field mapping takes place.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, this.GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LjvFidelidadePrograma), true);
            // The ref argument lets this call replace the empty starting text, and the values it
            // adds go into parameters ahead of anything the second expression contributes.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref  filterExpression, parameters);
            if (!string.IsNullOrEmpty(jEntitySearch)) {
                string s;
                // Requires GetEDM to return a System.Data.Entity.DbContext; the converter shares
                // the parameters list, so its values travel to Where together with the criteria
                // values.
                s = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
                if (!string.IsNullOrEmpty(s)) {
                    // For example, criteria text "X" with converter text "Y" gives "X And Y",
                    // while empty criteria text with converter text "Y" gives "Y". An empty
                    // converter result never reaches this line.
                    filterExpression = filterExpression + (ObjectExtension.IsNullOrEmpty(filterExpression) ? "" : " And ") + s;
                }
            }
            // With no criteria and no second expression, "true" keeps the predicate non-empty and
            // lets every row through.
            if(string.IsNullOrEmpty(filterExpression))
                filterExpression = "true";
            // The filtered query is only composed here; translation and execution happen when the
            // caller enumerates the returned IQueryable.
            var modifiedQuery = DbContext.LJV_FIDELIDADE_PROGRAMA.Where(filterExpression, parameters.ToArray());
            // The same parameter instance must appear in each property access below and in the
            // lambda's parameter array for the projection to be well formed.
            System.Linq.Expressions.ParameterExpression entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA), "entity0");
            // The LxTipoResgateName binding nests two conditionals over LX_TIPO_RESGATE. The value
            // is converted to int so that Expression.Equal compares operands of the same type as
            // the int constants 1 and 2. A value of 1 yields "Desconto". A value of 2 fails the
            // first test and passes the second, yielding "Pagamento". Any other value, such as 3,
            // fails both tests and yields the empty string, so the name is never null.
            return modifiedQuery.Select(System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA, LjvFidelidadePrograma>>(System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LjvFidelidadePrograma)), new System.Linq.Expressions.MemberBinding[] {
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_DescFidelidadePrograma", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_DESC_FIDELIDADE_PROGRAMA", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_IdFidelidadePrograma", new System.Type[] {
                                    typeof(short)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_ID_FIDELIDADE_PROGRAMA", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_LxTipoResgate", new System.Type[] {
                                    typeof(byte)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_LX_TIPO_RESGATE", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_LxTipoResgateName", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Condition(System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_LX_TIPO_RESGATE", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                            }, null)), typeof(int)), System.Linq.Expressions.Expression.Constant(1, typeof(int))), System.Linq.Expressions.Expression.Constant("Desconto", typeof(string)), System.Linq.Expressions.Expression.Condition(System.Linq.Expressions.Expression.Equal(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_LX_TIPO_RESGATE", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                            }, null)), typeof(int)), System.Linq.Expressions.Expression.Constant(2, typeof(int))), System.Linq.Expressions.Expression.Constant("Pagamento", typeof(string)), System.Linq.Expressions.Expression.Constant("", typeof(string))))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_PontuacaoDataFim", new System.Type[] {
                                    typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_PONTUACAO_DATA_FIM", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_PontuacaoDataInicio", new System.Type[] {
                                    typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_PONTUACAO_DATA_INICIO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_PontuacaoFormula", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_PONTUACAO_FORMULA", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_PontuacaoRecibo", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_PONTUACAO_RECIBO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateDataFim", new System.Type[] {
                                    typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_DATA_FIM", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateDataInicio", new System.Type[] {
                                    typeof(System.Nullable<System.DateTime>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_DATA_INICIO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateFormula", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_FORMULA", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateMultiplo", new System.Type[] {
                                    typeof(System.Nullable<int>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_MULTIPLO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateRecibo", new System.Type[] {
                                    typeof(string)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_RECIBO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null))), 
                        System.Linq.Expressions.Expression.Bind(typeof(LjvFidelidadePrograma).GetMethod("set_ResgateSaldoMinimo", new System.Type[] {
                                    typeof(System.Nullable<int>)}), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA).GetMethod("get_RESGATE_SALDO_MINIMO", ((System.Reflection.BindingFlags)((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))), null, new System.Type[] {
                                        }, null)))}), new System.Linq.Expressions.ParameterExpression[] {
                        entity0}));
        }
        #endregion
    }
}
