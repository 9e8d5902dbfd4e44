/*
 * Builds read-only lookup queries: each Get method turns an optional serialized search and an
 * optional single property filter into a text predicate, applies it to one database table, and
 * projects the rows into a small lookup type. The three-argument method of each lookup holds all
 * of this logic. The GetAll and ByEntitySearch variants only call it, passing empty strings for
 * the arguments they lack. In the three-argument method the search object goes through
 * deserialization, condition appending, field-to-key replacement and predicate generation, in that
 * order, before the query is built. The CFOP, PrdArtigo and PrdSkuProduto lookups then hand the
 * unexecuted query by reference to a LcfImpostoRegra hook that may replace it. Every method
 * carries the RIA Services Ignore attribute, so none is exposed as a domain operation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {
    
    
    /// <summary>
    /// DomainService ProcessorOverviewRegraImpostoLocalDomainService.
    /// </summary>
    public partial class RegraImpostoLocalDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, global::Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// GetLookUpLcfCodigoFiscalOperacao from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpLcfCodigoFiscalOperacao}" /> LookUpLcfCodigoFiscalOperacao return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A caller-supplied search is deserialized and used as the starting filter. Only when
            // that string is null or empty is a new search created, and only that new search gets
            // EdmEntityName set to the table. Either way the next statement stamps the lookup type
            // name onto EntityName. The search object is created for each call, so the expressions
            // appended below stay inside this call.
            Beltaro.Tools.EntitySearch customFilterEntitySearch = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch {
                EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO"
            };
            {
                // ReSharper disable once AssignNullToNotNullAttribute
                customFilterEntitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao";
                // The value is deserialized only when both the property name and its serialized
                // text are present. A name without a value, or a value without a name, yields null
                // and adds no condition. The result is typed object, so it can be a string, a
                // number or any other deserialized value.
                object propertyValue = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
                // Null from the step above always skips this block. A deserialized value that
                // IsNullOrEmpty treats as empty also adds no condition.
                if (!propertyValue.IsNullOrEmpty()) {
                    // If the incoming search already holds expressions, an && joiner is placed
                    // first so the new condition is combined with them. For example, a search
                    // arriving with three expressions leaves this block with seven: the joiner
                    // plus Field, Operator and Value.
                    if (customFilterEntitySearch.Expressions.Count > 0) 
                        customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                    
                    // The condition is stored as separate Field, Operator and Value entries
                    // appended in that order. The property name is used exactly as the caller sent
                    // it.
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // The operator is Like only for a string value containing a percent sign. For
                    // example, "51%" gives Like, while "5102" or the number 5102 gives ==. A
                    // number never gets Like, even if its text would contain wildcards.
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                    // The deserialized object itself is stored, not its serialized text.
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
                // Starts empty and is filled by reference only when expressions exist. An empty
                // value is what triggers the true fallback further down.
                string filter = string.Empty;
                // Collects the ObjectParameter values produced alongside the predicate text. Where
                // receives them as an array together with that text.
                var arguments = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
                // Predicate generation is skipped when the search has no expressions. This happens
                // when no search was sent and no property value was given, unless a fresh search
                // starts with expressions.
                if (customFilterEntitySearch.Expressions.Count > 0) {
                    // The replacement helper takes a list of searches, so the single search is
                    // wrapped in one.
                    var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                    entitySearchList.Add(customFilterEntitySearch);
                    // The helper is given the lookup type and the flag true, so Field entries are
                    // resolved with this lookup type in view. Its result is cast back to a List
                    // before being passed on.
                    var replaceFieldToFilterDataKey = 
                        (global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>)
                        global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfCodigoFiscalOperacao), true);
                    // Writes the predicate into filter and appends parameters to arguments. It
                    // passes "it", the default row alias used by Entity Framework query builder
                    // predicates, with an empty string and 0 as given.
                    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replaceFieldToFilterDataKey, ref filter, arguments, "", "it", 0);
                }
                // An empty predicate becomes the literal true, so Where still receives a valid
                // expression and every row of the table passes.
                if (filter.IsNullOrEmpty()) 
                    filter = "true";
            
                // Filtering runs on the entity columns before the Select projection. The
                // projection only copies the listed columns into the lookup object. Nothing is
                // sent to the database here; the query stays deferred until the caller enumerates
                // it.
                var queryResult = this.DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(filter, arguments.ToArray()).Select(entity => new LookUpLcfCodigoFiscalOperacao(){
                    
                        CodCfop = entity.COD_CFOP,
                        DescCfop = entity.DESC_CFOP,
                        IdCfop = entity.ID_CFOP,
                        NivelCfop = entity.NIVEL_CFOP,
                        LxTipoCfop = entity.LX_TIPO_CFOP
                    
                });
                // The hook receives the query by reference together with the property name and the
                // final search, so it can narrow or swap the query. The method returns whatever
                // query the hook leaves in the variable.
                LcfImpostoRegra.OnLookUpingLookUpLcfCodigoFiscalOperacao(ref queryResult, propertyName, customFilterEntitySearch);
                // Returned still unexecuted, so further caller operators compose into the same
                // database query.
                return queryResult;
            }
        }
        
        /// <summary>
        /// GetAllLookUpLcfFormula from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpLcfFormula}" /> LookUpLcfFormula return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpLcfFormula> GetAllLookUpLcfFormula() {
            // With all three arguments empty, no search is deserialized and no property condition
            // is added. The filter therefore becomes true and the whole LCF_FORMULA table is
            // projected, unless a fresh search already carries expressions.
            return this.GetLookUpLcfFormula(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// GetLookUpLcfFormula from set-based.
        /// </summary>
        /// <param name="propertyName">Description for propertyName.</param>
        /// <param name="serializedEntitySearch">Description for serializedEntitySearch.</param>
        /// <returns><see cref="IQueryable{LookUpLcfFormula}" /> LookUpLcfFormula return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpLcfFormula> GetLookUpLcfFormulaByEntitySearch(string propertyName, string serializedEntitySearch) {
            // An empty serialized value makes the property value null, so propertyName adds no
            // condition. Because the formula lookup calls no hook, the name then has no effect and
            // only the serialized search filters rows.
            return this.GetLookUpLcfFormula(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// GetLookUpLcfFormula from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpLcfFormula}" /> LookUpLcfFormula return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpLcfFormula> GetLookUpLcfFormula(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Same flow as the CFOP lookup; a search created here is bound to the LCF_FORMULA
            // table.
            Beltaro.Tools.EntitySearch customFilterEntitySearch = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch {
                EdmEntityName = "LCF_FORMULA"
            };
            {
                // ReSharper disable once AssignNullToNotNullAttribute
                customFilterEntitySearch.EntityName = "LookUpLcfFormula";
                // Both parts are required. Called through GetAllLookUpLcfFormula or the
                // ByEntitySearch variant, this is always null, because the serialized value
                // arrives empty.
                object propertyValue = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
                // Skipped for a null or empty value, which leaves any deserialized expressions as
                // the only filter.
                if (!propertyValue.IsNullOrEmpty()) {
                    // The joiner is needed only when something precedes the new condition; a
                    // search with zero expressions gets none.
                    if (customFilterEntitySearch.Expressions.Count > 0) 
                        customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                    
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // A string such as "%IPI" selects Like; a string without a percent sign, or a
                    // value of any other type, selects ==.
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
                // Stays empty when there are no expressions and is then replaced by true below.
                string filter = string.Empty;
                // Filled only through the builder call below.
                var arguments = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
                // Replacement and predicate building need at least one expression.
                if (customFilterEntitySearch.Expressions.Count > 0) {
                    var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                    entitySearchList.Add(customFilterEntitySearch);
                    // Field entries are resolved with LookUpLcfFormula as the target type, so the
                    // properties named here are those of the formula lookup.
                    var replaceFieldToFilterDataKey = (global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>)Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfFormula), true);
                    // Produces the predicate text and parameters from the replaced search, using
                    // "it" for the current row.
                    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replaceFieldToFilterDataKey, ref filter, arguments, "", "it", 0);
                }
                // Guarantees Where never receives an empty predicate.
                if (filter.IsNullOrEmpty()) 
                    filter = "true";
            
                // Only ID_FORMULA and DESC_FORMULA are copied into the lookup object; any filter
                // has already been applied on the table.
                var queryResult = this.DbContext.LCF_FORMULA.Where(filter, arguments.ToArray()).Select(entity => new LookUpLcfFormula(){
                    
                        IdFormula = entity.ID_FORMULA,
                        DescFormula = entity.DESC_FORMULA
                    
                });
                // No hook follows, so the query is returned exactly as filtered and projected.
                return queryResult;
            }
        }
        
        /// <summary>
        /// GetAllLookUpLcfIndicadorFiscalPfj from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpLcfIndicadorFiscalPfj}" /> LookUpLcfIndicadorFiscalPfj return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj() {
            // All three arguments empty: no deserialized search and no property condition, so the
            // lookup falls back to the true filter over LCF_INDICADOR_FISCAL_PFJ.
            return this.GetLookUpLcfIndicadorFiscalPfj(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// GetLookUpLcfIndicadorFiscalPfj from set-based.
        /// </summary>
        /// <param name="propertyName">Description for propertyName.</param>
        /// <param name="serializedEntitySearch">Description for serializedEntitySearch.</param>
        /// <returns><see cref="IQueryable{LookUpLcfIndicadorFiscalPfj}" /> LookUpLcfIndicadorFiscalPfj return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string serializedEntitySearch) {
            // The empty serialized value keeps propertyName from adding a condition. This lookup
            // calls no hook, so the name has no effect on the result.
            return this.GetLookUpLcfIndicadorFiscalPfj(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// GetLookUpLcfIndicadorFiscalPfj from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpLcfIndicadorFiscalPfj}" /> LookUpLcfIndicadorFiscalPfj return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A search created here targets LCF_INDICADOR_FISCAL_PFJ, the same table the Pfj1
            // lookup further down reads.
            Beltaro.Tools.EntitySearch customFilterEntitySearch = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch {
                EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ"
            };
            {
                // ReSharper disable once AssignNullToNotNullAttribute
                customFilterEntitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj";
                // Null unless both the name and the serialized value are non-empty.
                object propertyValue = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
                if (!propertyValue.IsNullOrEmpty()) {
                    // Adds && only after existing expressions, so a single property condition on a
                    // fresh search stands alone.
                    if (customFilterEntitySearch.Expressions.Count > 0) 
                        customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                    
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // Wildcard detection looks only for a percent sign in a string value;
                    // everything else is compared with ==.
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
                string filter = string.Empty;
                var arguments = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
                // With no expressions the predicate stays empty and becomes true below.
                if (customFilterEntitySearch.Expressions.Count > 0) {
                    var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                    entitySearchList.Add(customFilterEntitySearch);
                    // Replacement is done against LookUpLcfIndicadorFiscalPfj.
                    var replaceFieldToFilterDataKey = (global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>)Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfIndicadorFiscalPfj), true);
                    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replaceFieldToFilterDataKey, ref filter, arguments, "", "it", 0);
                }
                // An empty predicate would give Where nothing to evaluate; true selects all rows.
                if (filter.IsNullOrEmpty()) 
                    filter = "true";
            
                // Projects only the description and identifier columns of the indicator table.
                var queryResult = this.DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(filter, arguments.ToArray()).Select(entity => new LookUpLcfIndicadorFiscalPfj(){
                    
                        DescIndicadorFiscalPfj = entity.DESC_INDICADOR_FISCAL_PFJ,
                        IdIndicadorFiscalPfj = entity.ID_INDICADOR_FISCAL_PFJ
                    
                });
                // Returned without a hook, still deferred.
                return queryResult;
            }
        }
        
        /// <summary>
        /// GetAllLookUpLcfIndicadorFiscalPfj1 from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpLcfIndicadorFiscalPfj1}" /> LookUpLcfIndicadorFiscalPfj1 return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpLcfIndicadorFiscalPfj1> GetAllLookUpLcfIndicadorFiscalPfj1() {
            // Delegates with all arguments empty, giving an unfiltered query unless a fresh search
            // already has expressions.
            return this.GetLookUpLcfIndicadorFiscalPfj1(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// GetLookUpLcfIndicadorFiscalPfj1 from set-based.
        /// </summary>
        /// <param name="propertyName">Description for propertyName.</param>
        /// <param name="serializedEntitySearch">Description for serializedEntitySearch.</param>
        /// <returns><see cref="IQueryable{LookUpLcfIndicadorFiscalPfj1}" /> LookUpLcfIndicadorFiscalPfj1 return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(string propertyName, string serializedEntitySearch) {
            // With the value left empty, only the serialized search filters this lookup;
            // propertyName is not used by the three-argument method here.
            return this.GetLookUpLcfIndicadorFiscalPfj1(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// GetLookUpLcfIndicadorFiscalPfj1 from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpLcfIndicadorFiscalPfj1}" /> LookUpLcfIndicadorFiscalPfj1 return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Reads the same LCF_INDICADOR_FISCAL_PFJ table as the lookup above; only EntityName
            // and the projected type differ.
            Beltaro.Tools.EntitySearch customFilterEntitySearch = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch {
                EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ"
            };
            {
                // ReSharper disable once AssignNullToNotNullAttribute
                customFilterEntitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj1";
                // Same rule as the other lookups: both the name and the serialized value must be
                // present for a value to be produced.
                object propertyValue = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
                if (!propertyValue.IsNullOrEmpty()) {
                    // For example, a deserialized search with one Field, Operator, Value triple
                    // gets a joiner, then a second triple.
                    if (customFilterEntitySearch.Expressions.Count > 0) 
                        customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                    
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // "10%" yields Like; a value of 10 of any numeric type yields ==.
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
                string filter = string.Empty;
                var arguments = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
                // Skipped when no search expressions exist and no property condition was added.
                if (customFilterEntitySearch.Expressions.Count > 0) {
                    var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                    entitySearchList.Add(customFilterEntitySearch);
                    // Replacement is done against LookUpLcfIndicadorFiscalPfj1, whose properties
                    // carry Filial names although they are filled from the Pfj columns below.
                    var replaceFieldToFilterDataKey = (global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>)Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfIndicadorFiscalPfj1), true);
                    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replaceFieldToFilterDataKey, ref filter, arguments, "", "it", 0);
                }
                // Fallback to true, as in the other lookups.
                if (filter.IsNullOrEmpty()) 
                    filter = "true";
            
                // The two indicator columns are exposed under the Filial property names of this
                // lookup type.
                var queryResult = this.DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(filter, arguments.ToArray()).Select(entity => new LookUpLcfIndicadorFiscalPfj1(){
                    
                        DescIndicadorFiscalFilial = entity.DESC_INDICADOR_FISCAL_PFJ,
                        IdIndicadorFiscalFilial = entity.ID_INDICADOR_FISCAL_PFJ
                    
                });
                // No hook is applied to this lookup.
                return queryResult;
            }
        }
        
        /// <summary>
        /// GetAllLookUpTbcPfj from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpTbcPfj}" /> LookUpTbcPfj return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj() {
            // Empty arguments make this an unfiltered TBC_PFJ lookup whenever a fresh search
            // starts with no expressions.
            return this.GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// GetLookUpTbcPfj from set-based.
        /// </summary>
        /// <param name="propertyName">Description for propertyName.</param>
        /// <param name="serializedEntitySearch">Description for serializedEntitySearch.</param>
        /// <returns><see cref="IQueryable{LookUpTbcPfj}" /> LookUpTbcPfj return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch) {
            // The property name only matters when a serialized value accompanies it, which never
            // happens through this method.
            return this.GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// GetLookUpTbcPfj from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpTbcPfj}" /> LookUpTbcPfj return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A search created here is bound to the TBC_PFJ table.
            Beltaro.Tools.EntitySearch customFilterEntitySearch = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch {
                EdmEntityName = "TBC_PFJ"
            };
            {
                // ReSharper disable once AssignNullToNotNullAttribute
                customFilterEntitySearch.EntityName = "LookUpTbcPfj";
                // A name with a null serialized value yields no value and no condition.
                object propertyValue = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
                if (!propertyValue.IsNullOrEmpty()) {
                    // Keeps an existing filter from the caller and combines it with the new
                    // condition using &&.
                    if (customFilterEntitySearch.Expressions.Count > 0) 
                        customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                    
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // A string value such as "0001%" becomes a Like condition; "0001" becomes an
                    // equality.
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
                string filter = string.Empty;
                var arguments = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
                // Only a search with expressions is converted into a predicate.
                if (customFilterEntitySearch.Expressions.Count > 0) {
                    var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                    entitySearchList.Add(customFilterEntitySearch);
                    // Resolution uses LookUpTbcPfj.
                    var replaceFieldToFilterDataKey = (global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>)Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcPfj), true);
                    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replaceFieldToFilterDataKey, ref filter, arguments, "", "it", 0);
                }
                // An empty predicate turns into true, returning every TBC_PFJ row.
                if (filter.IsNullOrEmpty()) 
                    filter = "true";
            
                // Copies the code, the NOME_FANTASIA_APELIDO column and the identifier into the
                // lookup object.
                var queryResult = this.DbContext.TBC_PFJ.Where(filter, arguments.ToArray()).Select(entity => new LookUpTbcPfj(){
                    
                        CodigoPfj = entity.CODIGO_PFJ,
                        NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO,
                        IdPfj = entity.ID_PFJ
                    
                });
                // Returned without a hook.
                return queryResult;
            }
        }
        
        /// <summary>
        /// GetAllLookUpTbcFilial from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpTbcFilial}" /> LookUpTbcFilial return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial() {
            // All-empty call: no deserialization, no property condition, so the lookup falls back
            // to the true filter over TBC_FILIAL.
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// GetLookUpTbcFilial from set-based.
        /// </summary>
        /// <param name="propertyName">Description for propertyName.</param>
        /// <param name="serializedEntitySearch">Description for serializedEntitySearch.</param>
        /// <returns><see cref="IQueryable{LookUpTbcFilial}" /> LookUpTbcFilial return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch) {
            // With an empty value no property condition can be formed, so only the serialized
            // search restricts the rows.
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// GetLookUpTbcFilial from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpTbcFilial}" /> LookUpTbcFilial return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A search created here is bound to the TBC_FILIAL table.
            Beltaro.Tools.EntitySearch customFilterEntitySearch = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch {
                EdmEntityName = "TBC_FILIAL"
            };
            {
                // ReSharper disable once AssignNullToNotNullAttribute
                customFilterEntitySearch.EntityName = "LookUpTbcFilial";
                // Produces a value only when both inputs are non-empty.
                object propertyValue = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
                if (!propertyValue.IsNullOrEmpty()) {
                    // The && joiner goes in only when earlier expressions exist.
                    if (customFilterEntitySearch.Expressions.Count > 0) 
                        customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                    
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // Like for a string containing a percent sign, == for everything else.
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
                string filter = string.Empty;
                var arguments = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
                // Without expressions filter and arguments stay empty.
                if (customFilterEntitySearch.Expressions.Count > 0) {
                    var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                    entitySearchList.Add(customFilterEntitySearch);
                    // Resolution uses LookUpTbcFilial.
                    var replaceFieldToFilterDataKey = (global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>)Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilial), true);
                    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replaceFieldToFilterDataKey, ref filter, arguments, "", "it", 0);
                }
                // Empty predicate replaced by true.
                if (filter.IsNullOrEmpty()) 
                    filter = "true";
            
                // The identifier is read from ID_FILIAL_PFJ, next to the branch code and name.
                var queryResult = this.DbContext.TBC_FILIAL.Where(filter, arguments.ToArray()).Select(entity => new LookUpTbcFilial(){
                    
                        CodigoFilial = entity.CODIGO_FILIAL,
                        NomeFilial = entity.NOME_FILIAL,
                        IdFilialPfj = entity.ID_FILIAL_PFJ
                    
                });
                // No hook; the deferred query is returned as built.
                return queryResult;
            }
        }
        
        /// <summary>
        /// GetAllLookUpPrdArtigo from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpPrdArtigo}" /> LookUpPrdArtigo return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpPrdArtigo> GetAllLookUpPrdArtigo() {
            // All-empty call, leading to the true filter over LCF_AGRUPADOR_REGRA_PRODUTO when a
            // fresh search has no expressions.
            return this.GetLookUpPrdArtigo(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// GetLookUpPrdArtigo from set-based.
        /// </summary>
        /// <param name="propertyName">Description for propertyName.</param>
        /// <param name="serializedEntitySearch">Description for serializedEntitySearch.</param>
        /// <returns><see cref="IQueryable{LookUpPrdArtigo}" /> LookUpPrdArtigo return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // propertyName reaches the LcfImpostoRegra hook in the three-argument method even
            // though, with an empty value, it adds no condition.
            return this.GetLookUpPrdArtigo(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// GetLookUpPrdArtigo from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpPrdArtigo}" /> LookUpPrdArtigo return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpPrdArtigo> GetLookUpPrdArtigo(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A search created here is bound to LCF_AGRUPADOR_REGRA_PRODUTO.
            Beltaro.Tools.EntitySearch customFilterEntitySearch = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch {
                EdmEntityName = "LCF_AGRUPADOR_REGRA_PRODUTO"
            };
            {
                // ReSharper disable once AssignNullToNotNullAttribute
                customFilterEntitySearch.EntityName = "LookUpPrdArtigo";
                // Null unless both the name and the serialized value are present.
                object propertyValue = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
                if (!propertyValue.IsNullOrEmpty()) {
                    // Existing expressions get an && joiner before the new triple.
                    if (customFilterEntitySearch.Expressions.Count > 0) 
                        customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                    
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // "A%" yields Like; any non-string value yields ==.
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
                string filter = string.Empty;
                var arguments = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
                // The predicate is built only when at least one expression exists.
                if (customFilterEntitySearch.Expressions.Count > 0) {
                    var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                    entitySearchList.Add(customFilterEntitySearch);
                    // Resolution uses LookUpPrdArtigo, whose properties are filled from the
                    // grouping columns below.
                    var replaceFieldToFilterDataKey = (global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>)Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdArtigo), true);
                    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replaceFieldToFilterDataKey, ref filter, arguments, "", "it", 0);
                }
                // Empty predicate replaced by true.
                if (filter.IsNullOrEmpty()) 
                    filter = "true";
   
                // The code, description and id columns of the grouping table fill ExCodArtigo,
                // DescArtigo and ExIdArtigo.
                var queryResult = this.DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Where(filter, arguments.ToArray()).Select(entity => new LookUpPrdArtigo(){
                    
                        ExCodArtigo = entity.COD_AGRUPADOR_REGRA,
                        DescArtigo = entity.DESC_AGRUPADOR_REGRA,
                        ExIdArtigo = entity.ID_AGRUPADOR_REGRA
                    
                });
                // The hook runs after filtering and projection and receives the query by
                // reference, so the returned query can differ from the one built above.
                LcfImpostoRegra.OnLookingUpLookUpPrdArtigo(ref queryResult, propertyName, customFilterEntitySearch);
                // Returns whatever the hook left in queryResult.
                return queryResult;
            }
        }
        
        /// <summary>
        /// GetAllLookUpPrdSkuProduto from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpPrdSkuProduto}" /> LookUpPrdSkuProduto return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto() {
            // All-empty call; the result may still be changed by the hook inside the
            // three-argument method.
            return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// GetLookUpPrdSkuProduto from set-based.
        /// </summary>
        /// <param name="propertyName">Description for propertyName.</param>
        /// <param name="serializedEntitySearch">Description for serializedEntitySearch.</param>
        /// <returns><see cref="IQueryable{LookUpPrdSkuProduto}" /> LookUpPrdSkuProduto return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // The empty value means no property condition, but propertyName is still passed to the
            // hook in the three-argument method.
            return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// GetLookUpPrdSkuProduto from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpPrdSkuProduto}" /> LookUpPrdSkuProduto return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A search created here is bound to LCF_CLASSIF_FISCAL.
            Beltaro.Tools.EntitySearch customFilterEntitySearch = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch {
                EdmEntityName = "LCF_CLASSIF_FISCAL"
            };
            {
                // ReSharper disable once AssignNullToNotNullAttribute
                customFilterEntitySearch.EntityName = "LookUpPrdSkuProduto";
                // Both inputs must be non-empty for a value to be produced.
                object propertyValue = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
                if (!propertyValue.IsNullOrEmpty()) {
                    // The && joiner combines the new condition with any expressions already in the
                    // search.
                    if (customFilterEntitySearch.Expressions.Count > 0) 
                        customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&")); 
                    
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // A string with a percent sign selects Like; anything else selects ==.
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                    customFilterEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
                string filter = string.Empty;
                var arguments = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
                // Skipped for a search without expressions.
                if (customFilterEntitySearch.Expressions.Count > 0) {
                    var entitySearchList = new List<Beltaro.Tools.EntitySearch>();
                    entitySearchList.Add(customFilterEntitySearch);
                    // Resolution uses LookUpPrdSkuProduto.
                    var replaceFieldToFilterDataKey = (global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch>)Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdSkuProduto), true);
                    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replaceFieldToFilterDataKey, ref filter, arguments, "", "it", 0);
                }
                // Empty predicate replaced by true.
                if (filter.IsNullOrEmpty()) 
                    filter = "true";

                // The classification code, description and id fill ExCodSku, DescSku and ExIdSku.
                var queryResult = this.DbContext.LCF_CLASSIF_FISCAL.Where(filter, arguments.ToArray()).Select(entity => new LookUpPrdSkuProduto(){
                    
                        ExCodSku = entity.COD_CLASSIF_FISCAL,
                        DescSku = entity.DESC_CLASSIF_FISCAL,
                        ExIdSku = entity.ID_CLASSIF_FISCAL
                    
                });
                // The hook may replace the filtered, projected query before it is returned.
                LcfImpostoRegra.OnLookingUpLookUpPrdSkuProduto(ref queryResult, propertyName, customFilterEntitySearch);
                // Returns the query as left by the hook.
                return queryResult;
            }
        }
        
        /// <summary>
        /// GetAllLookUpPrdItemFiscalRegraLocal from set-based.
        /// </summary>
        /// <returns><see cref="IQueryable{LookUpPrdItemFiscalRegraLocal}" /> LookUpPrdItemFiscalRegraLocal return query.</returns>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LookUpPrdItemFiscalRegraLocal> GetAllLookUpPrdItemFiscalRegraLocal() {
            // Delegates with all three arguments empty, as the other GetAll methods here do.
            return this.GetLookUpPrdItemFiscalRegraLocal(string.Empty, string.Empty, string.Empty);
        }
    }
}
