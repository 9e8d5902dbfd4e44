/*
 * Serves read-only lookup lists by turning an optional serialized search, plus an optional single
 * property/value pair, into a dynamic-LINQ where string with ObjectParameters. That filter is
 * applied to one DbContext entity set, and each row is projected into a lookup type. Each
 * three-argument Get method does this work; the GetAll and ByEntitySearch variants only forward
 * empty strings for the parts they lack. Two of the methods may then collapse rows to distinct key
 * columns and pass the query through a LnfNotaFiscalItemEntrada hook. Results are returned as
 * IQueryable, so the database is hit only when a caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Builds the operation-purpose lookup: merge the property filter into the search, compile
        /// it to a where string, project, optionally collapse to distinct IdDocumentoTipo, then run
        /// the hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, an empty search bound to LCF_OPERACAO_FINALIDADE is used;
            // otherwise the caller's search is deserialized and keeps its own EdmEntityName and
            // expressions.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is overwritten even on a deserialized search, so the later steps always
            // see this lookup type's name.
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidadeItem";
            // The value stays null unless both the property name and the serialized value are
            // non-empty, so a value sent without a name is ignored.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // When there is no value, the caller's expressions are used unchanged; propertyName
            // can still affect the data-key collapse and the hook below.
            if (!propertyValue.IsNullOrEmpty())
            {
                // A "&&" Condition is inserted only when expressions already exist. For example,
                // an existing Field/Operator/Value triple becomes triple, Condition &&, new
                // triple; with an empty list the new triple stands alone.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % selects Like, so "VEND%" gives Like, while "VEND" or
                // a number gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // The where text and its parameters start empty and are filled in place by
            // GetEntityQueryExpression, which receives where by ref and the list to append to.
            string where = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var lst = new List<EntitySearch>();
                lst.Add(entitySearch);
                // The search is wrapped in a one-element list for the list-based helpers, and
                // lookup field names are mapped against the LookUpLcfOperacaoFinalidadeItem type
                // before the query text is built.
                lst = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(LookUpLcfOperacaoFinalidadeItem));
                DbContextExtensions.GetEntityQueryExpression(lst, ref where, objParams);
            }

            // An empty filter becomes the literal "true", so the string-based Where still receives
            // a predicate and returns every row.
            if (where.IsNullOrEmpty()) where = "true";
            // IdDocumentoTipo is read through the related LCF_OPERACAO row's ID_OPERACAO, not from
            // a column of this table.
            IQueryable<LookUpLcfOperacaoFinalidadeItem> result = DbContext.LCF_OPERACAO_FINALIDADE
                .Where(where, objParams.ToArray()).Select(entity =>
                    new LookUpLcfOperacaoFinalidadeItem()
                    {
                        IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                        DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                        IdDocumentoTipo = entity.LCF_OPERACAO.ID_OPERACAO,
                        Inativo = entity.INATIVO
                    });
            #region Aplicar DataKeyFilter
            // When the lookup targets IdDocumentoTipo, every other field is fixed to a constant so
            // Distinct compares only that key. For example, ten purposes spread over two
            // operations yield two rows.
            if (propertyName.InList("IdDocumentoTipo"))
            {
                result = result.Select(r => new LookUpLcfOperacaoFinalidadeItem() { IdOperacaoFinalidade = (int)0, DescOperacaoFinalidade = "", IdDocumentoTipo = r.IdDocumentoTipo, Inativo = false }).Distinct();
            }
            #endregion
            // The hook gets the query by ref after the collapse and may replace it; whatever it
            // leaves in result is what is returned.
            LnfNotaFiscalItemEntrada.OnLookingUpLookUpLcfOperacaoFinalidadeItem(ref result, propertyName, entitySearch);
            return result;
        }

        /// <summary>
        /// Empty name, value and search mean no filter, so the where becomes "true" and the query
        /// covers all PRD_ITEM_FISCAL rows.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal()
        {
            return this.GetLookUpPrdItemFiscal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// No value is passed, so filtering comes only from the serialized search; propertyName
        /// still selects the data-key collapse and reaches the hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdItemFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Item-fiscal lookup, following the same build sequence as the operation-purpose lookup:
        /// default or deserialized search, optional property triple, compiled where, projection,
        /// collapse, hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search is bound to PRD_ITEM_FISCAL when the caller sends none.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_ITEM_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpPrdItemFiscal";
            // A non-null value requires both the property name and its serialized form to be
            // present.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The new triple is joined with "&&" only when the deserialized search already
                // holds expressions.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A % anywhere in a string value turns the comparison into Like; every other value
                // uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var lst = new List<EntitySearch>();
                lst.Add(entitySearch);
                // Field names are mapped against LookUpPrdItemFiscal before the where text and
                // parameters are produced.
                lst = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(LookUpPrdItemFiscal));
                DbContextExtensions.GetEntityQueryExpression(lst, ref where, objParams);
            }

            // With nothing to filter on, "true" keeps the Where call valid and unrestricted.
            if (where.IsNullOrEmpty()) where = "true";
            // Columns come from several related rows (classification, service classification,
            // origin, purpose, unit, CEST). IndicaProdutivo is not read from the database and is
            // always false here.
            IQueryable<LookUpPrdItemFiscal> result = DbContext.PRD_ITEM_FISCAL
                .Where(where, objParams.ToArray()).Select(entity =>
                    new LookUpPrdItemFiscal()
                    {
                        IdItemFiscal = entity.ID_ITEM_FISCAL,
                        CodItemFiscal = entity.COD_ITEM_FISCAL,
                        DescItemFiscal = entity.DESC_ITEM_FISCAL,
                        CodClassifFiscal = entity.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                        DescClassifFiscal = entity.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                        CodOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                        DescOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                        DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                        CodClassifFiscalServico = entity.LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                        DescClassifFiscalServico = entity.LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL,
                        NomeUnidade = entity.TBC_UNIDADE_MEDIDA.NOME_UNIDADE,
                        CodigoBarraGtin = entity.CODIGO_BARRA_GTIN,
                        CodCest = entity.LCF_COD_ESPECIFICADOR_ST.COD_CEST,
                        DescCest = entity.LCF_COD_ESPECIFICADOR_ST.DESC_CEST,
                        IdClassifFiscal = entity.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL,
                        IdClassifFiscalServico = entity.LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL,
                        IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
                        IdOrigemMercadoria = entity.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA,
                        IdUnidadeMedida = entity.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA,
                        IndicaItemEstoque = entity.INDICA_ITEM_ESTOQUE,
                        IdCest = entity.LCF_COD_ESPECIFICADOR_ST.ID_CEST,
                        LxTipoItemFiscal = entity.LX_TIPO_ITEM_FISCAL,
                        IndicaProdutivo = false
                    });
            #region Aplicar DataKeyFilter
            // Any of the three classification properties collapses the result to distinct
            // classification code, description and id. Nullable ids are set to null, other numbers
            // to zero and strings to "", so only the classification fields differ between rows.
            if (propertyName.InList("CodClassifFiscal", "DescClassifFiscal", "IdClassifFiscal"))
            {
                result = result.Select(r => new LookUpPrdItemFiscal() { IdItemFiscal = (int)0, CodItemFiscal = "", DescItemFiscal = "", CodClassifFiscal = r.CodClassifFiscal, DescClassifFiscal = r.DescClassifFiscal, CodOrigemMercadoria = "", DescOrigemMercadoria = "", DescFinalidade = "", CodClassifFiscalServico = "", DescClassifFiscalServico = "", NomeUnidade = "", CodigoBarraGtin = "", CodCest = "", DescCest = "", IdClassifFiscal = r.IdClassifFiscal, IdClassifFiscalServico = (Int16?)null, IdFinalidade = (Int16)0, IdOrigemMercadoria = (Byte)0, IdUnidadeMedida = (Int16)0, IndicaItemEstoque = false, IdCest = (Int32?)null, LxTipoItemFiscal = (Byte)0, IndicaProdutivo = false }).Distinct();
            }
            #endregion
            // The hook runs after the collapse, and it receives entitySearch with any property
            // triple already appended.
            LnfNotaFiscalItemEntrada.OnLookingUpLookUpPrdItemFiscal(ref result, propertyName, entitySearch);

            return result;
        }

        /// <summary>
        /// Unfiltered classification lookup, forwarding empty strings so the where falls back to
        /// "true".
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfClassifFiscal> GetAllLookUpLcfClassifFiscal()
        {
            return this.GetLookUpLcfClassifFiscal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only through the serialized search; with no value, propertyName adds no
        /// expression.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfClassifFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Classification lookup, using the same search-to-where sequence but with no data-key
        /// collapse and no hook, so the projected query is returned as built.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search is bound to LCF_CLASSIF_FISCAL.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_CLASSIF_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfClassifFiscal";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" separator is added only when the caller's search already has
                // expressions.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // String values with % use Like, and all others use ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var lst = new List<EntitySearch>();
                lst.Add(entitySearch);
                // Names are mapped against LookUpLcfClassifFiscal.
                lst = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(LookUpLcfClassifFiscal));
                DbContextExtensions.GetEntityQueryExpression(lst, ref where, objParams);
            }

            // An empty filter is replaced with "true".
            if (where.IsNullOrEmpty()) where = "true";
            IQueryable<LookUpLcfClassifFiscal> result = DbContext.LCF_CLASSIF_FISCAL
                .Where(where, objParams.ToArray()).Select(entity =>
                    new LookUpLcfClassifFiscal()
                    {
                        CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
                        DescClassifFiscal = entity.DESC_CLASSIF_FISCAL,
                        IdClassifFiscal = entity.ID_CLASSIF_FISCAL
                    });
            // Returned without any further step, so the three projected columns are the full
            // result shape.
            return result;
        }

        /// <summary>
        /// Unfiltered purpose lookup over all LCF_FINALIDADE rows.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return this.GetLookUpLcfFinalidade(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The serialized search is the only filter source here.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Purpose lookup, with no collapse and no hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search is bound to LCF_FINALIDADE.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_FINALIDADE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfFinalidade";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Existing expressions get an "&&" Condition before the new triple.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // % inside a string value selects Like.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var lst = new List<EntitySearch>();
                lst.Add(entitySearch);
                // Mapping uses LookUpLcfFinalidade, whose property names (IdFinalidadeItem,
                // DescFinalidadeItem) differ from the column names.
                lst = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(LookUpLcfFinalidade));
                DbContextExtensions.GetEntityQueryExpression(lst, ref where, objParams);
            }

            // An empty filter becomes "true".
            if (where.IsNullOrEmpty()) where = "true";
            // ID_FINALIDADE and DESC_FINALIDADE are exposed under the *Item property names, so a
            // Field in the search is written against those names.
            IQueryable<LookUpLcfFinalidade> result = DbContext.LCF_FINALIDADE
                .Where(where, objParams.ToArray()).Select(entity =>
                    new LookUpLcfFinalidade()
                    {
                        IdFinalidadeItem = entity.ID_FINALIDADE,
                        DescFinalidadeItem = entity.DESC_FINALIDADE,
                    });
            // Returned as projected, without collapse or hook.
            return result;
        }

        /// <summary>
        /// Unfiltered origin lookup over all LCF_ORIGEM_MERCADORIA rows.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
        {
            return this.GetLookUpLcfOrigemMercadoria(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the serialized search filters; the property name adds nothing without a value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfOrigemMercadoria(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Origin lookup, with no collapse and no hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoria(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search is bound to LCF_ORIGEM_MERCADORIA.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_ORIGEM_MERCADORIA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfOrigemMercadoria";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // "&&" joins the property triple to any prior expressions.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Strings containing % compare with Like, and everything else with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var lst = new List<EntitySearch>();
                lst.Add(entitySearch);
                // Names are mapped against LookUpLcfOrigemMercadoria.
                lst = EntitySearch.ReplaceFieldToFilterDataKey(lst, typeof(LookUpLcfOrigemMercadoria));
                DbContextExtensions.GetEntityQueryExpression(lst, ref where, objParams);
            }

            // An empty filter becomes "true".
            if (where.IsNullOrEmpty()) where = "true";
            // Code, description and id come straight from the origin row, with no related tables.
            IQueryable<LookUpLcfOrigemMercadoria> result = DbContext.LCF_ORIGEM_MERCADORIA
                .Where(where, objParams.ToArray()).Select(entity =>
                    new LookUpLcfOrigemMercadoria()
                    {
                        CodOrigemMercadoria = entity.COD_ORIGEM_MERCADORIA,
                        DescOrigemMercadoria = entity.DESC_ORIGEM_MERCADORIA,
                        IdOrigemMercadoria = entity.ID_ORIGEM_MERCADORIA,
                    });
            // Returned as projected.
            return result;
        }

        /// <summary>
        /// Forwards empty strings, so the three-argument unit lookup runs with no property filter
        /// and no caller search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcUnidadeMedida> GetAllLookUpTbcUnidadeMedida()
        {
            return this.GetLookUpTbcUnidadeMedida(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards the property name and search with an empty value, so no property triple is
        /// added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedidaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcUnidadeMedida(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
