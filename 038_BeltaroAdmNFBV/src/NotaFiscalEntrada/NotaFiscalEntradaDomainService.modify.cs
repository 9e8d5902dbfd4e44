/*
 * Provides filtered lookup queries over four entity sets: nota fiscal rateio rows, filiais,
 * centros de resultado and contas financeiras. Each set is projected into a flat lookup shape.
 * Every main lookup method follows the same path. It reads a serialized EntitySearch or starts an
 * empty one, optionally appends one Field/Operator/Value condition, and converts the search into a
 * string where-expression plus ObjectParameters. It then applies that to the DbContext set and
 * projects the rows. The GetAll and ByEntitySearch wrappers only pass empty strings into their
 * main method. Some property names switch the result to a Distinct list of just those columns. The
 * last two methods hand metadata requests to other helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    public partial class NotaFiscalEntradaDomainService {

        /// <summary>
        /// Passes an empty serialized value, so no single-value condition is added and only the
        /// supplied EntitySearch filters the rows; propertyName is still forwarded because it
        /// decides whether the Distinct reduction at the end applies.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalRateio> GetLookUpLnfNotaFiscalRateioByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLnfNotaFiscalRateio(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds the rateio lookup: the caller's search is merged with an optional equality or
        /// Like condition on propertyName, filtered in the database and projected with data from
        /// the related filial, conta and centro de resultado.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalRateio> GetLookUpLnfNotaFiscalRateio(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A deserialized search keeps its own EdmEntityName; only a new one is pointed at
            // LNF_NOTA_FISCAL_RATEIO. EntityName is overwritten in both cases so later steps
            // resolve fields against the lookup type.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_RATEIO" };
            entitySearch.EntityName = "LookUpLnfNotaFiscalRateio";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; otherwise it stays null and no extra condition is built.
            var value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!value.IsNullOrEmpty()) {
                //Caso já existam filtros definidos, é necessário adicionar a condição
                #region Adiciona condição
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                #endregion
                // Field, Operator and Value are appended in this order as one condition, after any
                // joining "&&" added above.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for a string containing '%': "ABC%" gives Like, "ABC" gives
                // ==, and a non-string value such as 5 always gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && (value is string) && ((string)value).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            // The expression text is filled through the ref argument below and the matching
            // parameters are collected in this list; both stay empty when there are no
            // expressions.
            string entityWhereQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> listObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            //Incluindo regras no EntitySearch para LookupDomain
            if (entitySearch.Expressions.Count > 0) {
                // ReplaceFieldToFilterDataKey works on a list, so the single search is wrapped in
                // a one-item list before field names are replaced for the lookup type.
                var listEntitySearch_postFilterDataKey = new List<EntitySearch>(); listEntitySearch_postFilterDataKey.Add(entitySearch);

                List<EntitySearch> entitySearch_postFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch_postFilterDataKey, typeof(LookUpLnfNotaFiscalRateio), true);

                // Writes the predicate text into entityWhereQueryExpression and adds its
                // parameters to listObjectParameter, using "it" as the name for the current row in
                // the expression.
                Data.DbContextExtensions.GetEntityQueryExpression(entitySearch_postFilterDataKey, ref entityWhereQueryExpression, listObjectParameter, "", "it", 0);
            }

            // With no conditions the expression is still empty, so the constant "true" is used to
            // keep every row instead of passing an empty predicate to Where.
            if (entityWhereQueryExpression.IsNullOrEmpty()) {
                entityWhereQueryExpression = "true";
            }
            // Filtering runs on the entity set before projection. Lookup columns are read through
            // the TBC_FILIAL, FIN_CONTA and CTB_CENTRO_RESULTADO navigation properties, so each
            // row carries its related descriptions.
            var resultado = DbContext.LNF_NOTA_FISCAL_RATEIO.Where(entityWhereQueryExpression, listObjectParameter.ToArray()).Select(entity => new LookUpLnfNotaFiscalRateio() {
                                                    CodigoFilial = (entity.TBC_FILIAL.CODIGO_FILIAL) , 
                                                    IdFilialPfj = (entity.TBC_FILIAL.ID_FILIAL_PFJ) , 
                                                    NomeFilial = (entity.TBC_FILIAL.NOME_FILIAL) , 
                                                    ContaFinanceira = (entity.FIN_CONTA.CONTA_FINANCEIRA) , 
                                                    DescContaFinanceira = (entity.FIN_CONTA.DESC_CONTA_FINANCEIRA) , 
                                                    IdContaFinanceira = (entity.FIN_CONTA.ID_CONTA_FINANCEIRA) , 
                                                    CodCentroResultado = (entity.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO) , 
                                                    DescCentroResultado = (entity.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO) , 
                                                    IdCentroResultado = (entity.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO) , 
                                                    DataCompetencia = (entity.DATA_COMPETENCIA) , 
                                                    IdNotaFiscalRateio = (entity.ID_NOTA_FISCAL_RATEIO) , 
                                                    PercRateio = (entity.PERCENTUAL_RATEIO) , 
                                                    ValorRateio = (entity.VALOR_RATEIO) , } );
            // For a filial column, every other column is set to a constant so Distinct collapses
            // rows to one per filial. For example, three rateio rows of the same filial yield a
            // single row.
            if (propertyName.InList("CodigoFilial","IdFilialPfj","NomeFilial")) {
                resultado = resultado.Select(r => new LookUpLnfNotaFiscalRateio() {
                                                    CodigoFilial = r.CodigoFilial , 
                                                    IdFilialPfj = r.IdFilialPfj , 
                                                    NomeFilial = r.NomeFilial , 
                                                    ContaFinanceira = "" , 
                                                    DescContaFinanceira = "" , 
                                                    IdContaFinanceira = 0 , 
                                                    CodCentroResultado = "" , 
                                                    DescCentroResultado = "" , 
                                                    IdCentroResultado = 0 , 
                                                    DataCompetencia = DateTime.MinValue, 
                                                    IdNotaFiscalRateio = 0 , 
                                                    PercRateio = 0 , 
                                                    ValorRateio = 0 , } ).Distinct();
            }


            return resultado;
        }

        /// <summary>
        /// Three empty strings mean a fresh search with no expressions, the "true" predicate and no
        /// Distinct step, so every filial row is returned.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialRateioNota> GetAllLookUpTbcFilialRateioNota() {
            return GetLookUpTbcFilialRateioNota(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards the caller's search with an empty value, so only that search filters the rows;
        /// propertyName can still trigger the Distinct step.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialRateioNota> GetLookUpTbcFilialRateioNotaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpTbcFilialRateioNota(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same path as the rateio lookup, applied to TBC_FILIAL; the matriz contábil id comes
        /// through the MATRIZ_CONTABIL navigation property.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialRateioNota> GetLookUpTbcFilialRateioNota(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A new search is pointed at TBC_FILIAL, while a deserialized one keeps its own
            // EdmEntityName; EntityName is always set to the lookup type.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilialRateioNota";
            var value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!value.IsNullOrEmpty()) {
                //Caso já existam filtros definidos, é necessário adicionar a condição
                #region Adiciona condição
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                #endregion
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // As in the other lookups, a string containing '%' gives Like and any other value
                // gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && (value is string) && ((string)value).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string entityWhereQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> listObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            //Incluindo regras no EntitySearch para LookupDomain
            if (entitySearch.Expressions.Count > 0) {
                var listEntitySearch_postFilterDataKey = new List<EntitySearch>(); listEntitySearch_postFilterDataKey.Add(entitySearch);

                // Field names in the single wrapped search are replaced using
                // LookUpTbcFilialRateioNota as the target type.
                List<EntitySearch> entitySearch_postFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch_postFilterDataKey, typeof(LookUpTbcFilialRateioNota), true);

                Data.DbContextExtensions.GetEntityQueryExpression(entitySearch_postFilterDataKey, ref entityWhereQueryExpression, listObjectParameter, "", "it", 0);
            }

            // An empty predicate becomes "true", so an unfiltered call returns all filiais.
            if (entityWhereQueryExpression.IsNullOrEmpty()) {
                entityWhereQueryExpression = "true";
            }
            var resultado = DbContext.TBC_FILIAL.Where(entityWhereQueryExpression, listObjectParameter.ToArray()).Select(entity => new LookUpTbcFilialRateioNota() {
                                                    CodigoFilial = (entity.CODIGO_FILIAL) , 
                                                    IdFilialPfjMatrizContabil = (entity.MATRIZ_CONTABIL.ID_FILIAL_PFJ) , 
                                                    NomeFilial = (entity.NOME_FILIAL) , 
                                                    IdFilialPfj = (entity.ID_FILIAL_PFJ) , } );
            // Only IdFilialPfjMatrizContabil triggers the reduction; the other columns are blanked
            // so Distinct returns one row per matriz contábil id.
            if (propertyName.InList("IdFilialPfjMatrizContabil")) {
                resultado = resultado.Select(r => new LookUpTbcFilialRateioNota() {
                                                    CodigoFilial = "" , 
                                                    IdFilialPfjMatrizContabil = r.IdFilialPfjMatrizContabil , 
                                                    NomeFilial = "" , 
                                                    IdFilialPfj = 0 , } ).Distinct();
            }


            return resultado;
        }

        /// <summary>
        /// Empty arguments return every centro de resultado, including rows whose INATIVO is set,
        /// because no filter is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultadoNota> GetAllLookUpCtbCentroResultadoNota() {
            return GetLookUpCtbCentroResultadoNota(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards the caller's search without a single value; for this lookup propertyName has no
        /// other effect, since no Distinct step follows.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultadoNota> GetLookUpCtbCentroResultadoNotaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpCtbCentroResultadoNota(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filter path as the other lookups, applied to CTB_CENTRO_RESULTADO. The query has no
        /// Distinct branch, so propertyName only names the field of the optional condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultadoNota> GetLookUpCtbCentroResultadoNota(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "CTB_CENTRO_RESULTADO" };
            entitySearch.EntityName = "LookUpCtbCentroResultadoNota";
            var value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!value.IsNullOrEmpty()) {
                //Caso já existam filtros definidos, é necessário adicionar a condição
                #region Adiciona condição
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                #endregion
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is used only for a string value containing '%'; otherwise the condition
                // compares with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && (value is string) && ((string)value).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string entityWhereQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> listObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            //Incluindo regras no EntitySearch para LookupDomain
            if (entitySearch.Expressions.Count > 0) {
                var listEntitySearch_postFilterDataKey = new List<EntitySearch>(); listEntitySearch_postFilterDataKey.Add(entitySearch);

                List<EntitySearch> entitySearch_postFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch_postFilterDataKey, typeof(LookUpCtbCentroResultadoNota), true);

                Data.DbContextExtensions.GetEntityQueryExpression(entitySearch_postFilterDataKey, ref entityWhereQueryExpression, listObjectParameter, "", "it", 0);
            }

            // With no expressions the predicate "true" keeps every row.
            if (entityWhereQueryExpression.IsNullOrEmpty()) {
                entityWhereQueryExpression = "true";
            }
            var resultado = DbContext.CTB_CENTRO_RESULTADO.Where(entityWhereQueryExpression, listObjectParameter.ToArray()).Select(entity => new LookUpCtbCentroResultadoNota() {
                                                    CodCentroResultado = (entity.COD_CENTRO_RESULTADO) , 
                                                    DescCentroResultado = (entity.DESC_CENTRO_RESULTADO) , 
                                                    IdCentroResultado = (entity.ID_CENTRO_RESULTADO) , 
                                                    Inativo = (entity.INATIVO) , } );
            // Returned directly; no property name reduces this projection to distinct values.
            return resultado;
        }

        /// <summary>
        /// Empty arguments give an unfiltered list of every conta, inactive ones included.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinContaNota> GetAllLookUpFinContaNota() {
            return GetLookUpFinContaNota(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards the caller's search with no single value; propertyName can still trigger the
        /// LxContaTipo Distinct step.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinContaNota> GetLookUpFinContaNotaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpFinContaNota(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filter path applied to FIN_CONTA. The conta tipo code is read through the
        /// FIN_CONTA_TIPO navigation property during projection.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinContaNota> GetLookUpFinContaNota(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "FIN_CONTA" };
            entitySearch.EntityName = "LookUpFinContaNota";
            var value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!value.IsNullOrEmpty()) {
                //Caso já existam filtros definidos, é necessário adicionar a condição
                #region Adiciona condição
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                #endregion
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A '%' inside a string value switches the comparison to Like; all other values
                // use ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && (value is string) && ((string)value).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string entityWhereQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> listObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            //Incluindo regras no EntitySearch para LookupDomain
            if (entitySearch.Expressions.Count > 0) {
                var listEntitySearch_postFilterDataKey = new List<EntitySearch>(); listEntitySearch_postFilterDataKey.Add(entitySearch);

                List<EntitySearch> entitySearch_postFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch_postFilterDataKey, typeof(LookUpFinContaNota), true);

                Data.DbContextExtensions.GetEntityQueryExpression(entitySearch_postFilterDataKey, ref entityWhereQueryExpression, listObjectParameter, "", "it", 0);
            }

            // An empty predicate becomes "true" so the Where call always receives a valid
            // expression.
            if (entityWhereQueryExpression.IsNullOrEmpty()) {
                entityWhereQueryExpression = "true";
            }
            var resultado = DbContext.FIN_CONTA.Where(entityWhereQueryExpression, listObjectParameter.ToArray()).Select(entity => new LookUpFinContaNota() {
                                                    ContaFinanceira = (entity.CONTA_FINANCEIRA) , 
                                                    DescContaFinanceira = (entity.DESC_CONTA_FINANCEIRA) , 
                                                    IdContaFinanceira = (entity.ID_CONTA_FINANCEIRA) , 
                                                    LxContaTipo = (entity.FIN_CONTA_TIPO.LX_CONTA_TIPO) , 
                                                    Inativo = (entity.INATIVO) , } );
            // For LxContaTipo the remaining columns become constants, with Inativo set to false,
            // so Distinct yields one row per conta tipo.
            if (propertyName.InList("LxContaTipo")) {
                resultado = resultado.Select(r => new LookUpFinContaNota() {
                                                    ContaFinanceira = "" , 
                                                    DescContaFinanceira = "" , 
                                                    IdContaFinanceira = 0 , 
                                                    LxContaTipo = r.LxContaTipo , 
                                                    Inativo = false , } ).Distinct();
            }


            return resultado;
        }

        /// <summary>
        /// Hands the work to EntityFilterHelper together with the model obtained from GetEDM;
        /// parentDataPath is passed through unchanged.
        /// </summary>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the reference-info list built by GetMetaDataObject into a string; forceAll is
        /// passed through and the third argument is always false here.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false) {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

    }
}
