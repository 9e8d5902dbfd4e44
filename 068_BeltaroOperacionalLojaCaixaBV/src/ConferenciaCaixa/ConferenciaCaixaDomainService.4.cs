/*
 * Builds the read queries of the conferência domain service. The ByExample methods turn a sample
 * entity's filled properties into an EntitySearch list, serialize it to a string and pass it to
 * the matching ByEntitySearch query. The ByKey methods build that list by hand from key values,
 * run the NoAssociations query and take the first row, or null when none matches. The
 * ByEntitySearch methods share one authorization gate that sets the instance's IsSecure flag, then
 * parse the same serialized filter format. GetFiltrosByEntitySearch turns that format, plus an
 * optional jEntitySearch expression, into an Entity SQL predicate over LJV_LOJA.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Financeiro.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    public partial class ConferenciaCaixaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Reads each filled property of the sample entity into EntitySearch expressions,
        /// serializes them to the string form the EntitySearch queries take, and returns
        /// GetLjvCtrlByEntitySearchNoAssociations's query as is. The caller can still compose it
        /// further before it runs.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByExampleNoAssociations(LjvCtrl entity)
        {
            List<EntitySearch> searchQueryTemplate = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return GetLjvCtrlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip as the method above, but it calls the variant without the NoAssociations
        /// suffix. So the result follows whatever that query loads beyond the bare
        /// LjvCaixaLancamento rows.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByExample(LjvCaixaLancamento entity)
        {
            List<EntitySearch> searchQueryTemplate = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return GetLjvCaixaLancamentoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Sample-entity lookup for LjvCaixaLancamento that ends in the NoAssociations query. The
        /// ByKey lookup of the same type relies on that query too.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByExampleNoAssociations(LjvCaixaLancamento entity)
        {
            List<EntitySearch> searchQueryTemplate = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return GetLjvCaixaLancamentoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Turns the sample LjvCtrlConferencia into serialized EntitySearch filters and defers to
        /// GetLjvCtrlConferenciaByEntitySearch. Nothing runs until the returned query is
        /// enumerated.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByExample(LjvCtrlConferencia entity)
        {
            List<EntitySearch> searchQueryTemplate = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return GetLjvCtrlConferenciaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// NoAssociations counterpart of the previous method. Its filter building is the same and
        /// only the target query differs.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByExampleNoAssociations(LjvCtrlConferencia entity)
        {
            List<EntitySearch> searchQueryTemplate = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return GetLjvCtrlConferenciaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Builds one EntitySearch on "Filtros" from the triple Prop Id, LogOp ==, Const id, which
        /// reads as Id == id. For id 7 the query keeps rows whose Id is 7. FirstOrDefault returns
        /// the first of them, or null when none match.
        /// </summary>
        [Ignore]
        public Filtros GetFiltrosByKey(int id)
        {
            List<EntitySearch> searchQueryTemplate = new List<EntitySearch>();
            EntitySearch entSearchExRes_0 = new EntitySearch("Filtros");
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Prop, "Id"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogOp, "=="));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, id));
            searchQueryTemplate.Add(entSearchExRes_0);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return (from r in GetFiltrosByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
        }

        /// <summary>
        /// Composite-key lookup with two comparisons in one EntitySearch. For idLoja 12 and
        /// lxIdTipoPgto 3 the expression list reads IdLoja == 12, EndGroup &amp;&amp;, LxIdTipoPgto
        /// == 3. It returns the first row meeting both, or null when none does.
        /// </summary>
        [Ignore]
        public ConferenciaFiliais GetConferenciaFiliaisByKey(Int32 idLoja, Byte lxIdTipoPgto)
        {
            List<EntitySearch> searchQueryTemplate = new List<EntitySearch>();
            EntitySearch entSearchExRes_0 = new EntitySearch("ConferenciaFiliais");
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Prop, "IdLoja"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogOp, "=="));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, idLoja));
            // The EndGroup entry carrying "&&" closes the IdLoja comparison and joins it to the
            // next one with a logical and. Both conditions must therefore hold.
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EndGroup, "&&"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Prop, "LxIdTipoPgto"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogOp, "=="));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, lxIdTipoPgto));
            searchQueryTemplate.Add(entSearchExRes_0);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return (from r in GetConferenciaFiliaisByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
        }

        /// <summary>
        /// Single-property key on IdLoja. It takes the first ConferenciaValores row for that store
        /// from the NoAssociations query, or null when no row exists.
        /// </summary>
        [Ignore]
        public ConferenciaValores GetConferenciaValoresByKey(Int32 idLoja)
        {
            List<EntitySearch> searchQueryTemplate = new List<EntitySearch>();
            EntitySearch entSearchExRes_0 = new EntitySearch("ConferenciaValores");
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Prop, "IdLoja"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogOp, "=="));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, idLoja));
            searchQueryTemplate.Add(entSearchExRes_0);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return (from r in GetConferenciaValoresByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup on the Int64 IdAtendimentoPgto. The constant keeps its long type when stored
        /// in the expression.
        /// </summary>
        [Ignore]
        public LjvAtendimentoPgto GetLjvAtendimentoPgtoByKey(Int64 idAtendimentoPgto)
        {
            List<EntitySearch> searchQueryTemplate = new List<EntitySearch>();
            EntitySearch entSearchExRes_0 = new EntitySearch("LjvAtendimentoPgto");
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Prop, "IdAtendimentoPgto"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogOp, "=="));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, idAtendimentoPgto));
            searchQueryTemplate.Add(entSearchExRes_0);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return (from r in GetLjvAtendimentoPgtoByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
        }

        /// <summary>
        /// Fetches one LjvCtrl by IdControle through the same serialized-filter path the ByExample
        /// methods use. It yields null for an unknown id.
        /// </summary>
        [Ignore]
        public LjvCtrl GetLjvCtrlByKey(Int64 idControle)
        {
            List<EntitySearch> searchQueryTemplate = new List<EntitySearch>();
            EntitySearch entSearchExRes_0 = new EntitySearch("LjvCtrl");
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Prop, "IdControle"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogOp, "=="));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, idControle));
            searchQueryTemplate.Add(entSearchExRes_0);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return (from r in GetLjvCtrlByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
        }

        /// <summary>
        /// Uses the same two-part key, IdLoja and LxIdTipoPgto joined by EndGroup &amp;&amp;, as
        /// GetConferenciaFiliaisByKey. It reads from the TotalPorPagamento query instead.
        /// </summary>
        [Ignore]
        public TotalPorPagamento GetTotalPorPagamentoByKey(Int32 idLoja, Byte lxIdTipoPgto)
        {
            List<EntitySearch> searchQueryTemplate = new List<EntitySearch>();
            EntitySearch entSearchExRes_0 = new EntitySearch("TotalPorPagamento");
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Prop, "IdLoja"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogOp, "=="));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, idLoja));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EndGroup, "&&"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Prop, "LxIdTipoPgto"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogOp, "=="));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, lxIdTipoPgto));
            searchQueryTemplate.Add(entSearchExRes_0);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return (from r in GetTotalPorPagamentoByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
        }

        /// <summary>
        /// Looks up a LjvCaixaLancamento by IdCaixaLancamento via the NoAssociations query. It
        /// returns the first match or null.
        /// </summary>
        [Ignore]
        public LjvCaixaLancamento GetLjvCaixaLancamentoByKey(Int64 idCaixaLancamento)
        {
            List<EntitySearch> searchQueryTemplate = new List<EntitySearch>();
            EntitySearch entSearchExRes_0 = new EntitySearch("LjvCaixaLancamento");
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Prop, "IdCaixaLancamento"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogOp, "=="));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, idCaixaLancamento));
            searchQueryTemplate.Add(entSearchExRes_0);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return (from r in GetLjvCaixaLancamentoByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
        }

        /// <summary>
        /// Key lookup for LjvCtrlConferencia. Unlike most other keys here, IdCtrlConferencia is an
        /// Int32.
        /// </summary>
        [Ignore]
        public LjvCtrlConferencia GetLjvCtrlConferenciaByKey(Int32 idCtrlConferencia)
        {
            List<EntitySearch> searchQueryTemplate = new List<EntitySearch>();
            EntitySearch entSearchExRes_0 = new EntitySearch("LjvCtrlConferencia");
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Prop, "IdCtrlConferencia"));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogOp, "=="));
            entSearchExRes_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Const, idCtrlConferencia));
            searchQueryTemplate.Add(entSearchExRes_0);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchQueryTemplate);
            return (from r in GetLjvCtrlConferenciaByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
        }

        /// <summary>
        /// Returns one Filtros per LJV_LOJA row that passes the serialized EntitySearch filters and
        /// the optional jEntitySearch expression. The result then goes through
        /// SetFiltrosBusinessFilter. The query is built but not executed here.
        /// </summary>
        [FiltrosQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<Filtros> GetFiltrosByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // The explicit check is skipped in two cases: IsSecure is already set on this
            // instance, or the service's current operation is this very method, with authorization
            // and service contexts present. When it is reached from anywhere else, the attribute's
            // Authorize runs directly.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetFiltrosByEntitySearch"))
            {
                AuthorizationResult result = new FiltrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // the result's message. In that case no filter is parsed.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Marks the instance as authorized, so later ByEntitySearch calls on the same
                // service instance skip their own checks.
                this.IsSecure = true;
            }
            // A null or empty string becomes an empty filter list, which later yields the
            // predicate "true" and so every store row. Otherwise the string is deserialized back
            // into EntitySearch objects.
            List<EntitySearch> tmpEntSearchToApply = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicateQuery = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            // Adjusts the parsed filters against the list from GetExcludedFilters before they are
            // converted into a predicate.
            EntitySearch.AdjustExcludedFilters(tmpEntSearchToApply, GetExcludedFilters());
            // Builds a converted copy of the filters, keyed to the Filtros type, that feeds the
            // predicate. The unconverted tmpEntSearchToApply is kept and later handed to
            // SetFiltrosBusinessFilter.
            List<EntitySearch> convertedToApply = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntSearchToApply, typeof(Filtros), true);
            // Writes the Entity SQL predicate text into predicateQuery with row alias "it" and
            // adds its values to queryParams, starting from index 0.
            convertedToApply.GetEntityQueryExpression(ref predicateQuery, queryParams, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converts the jEntitySearch expression to Entity SQL through the EDM, adding its
                // parameters to the same queryParams list. The combined predicate can then be sent
                // with one parameter array.
                String jPredExp = this.GetEDM().JExpressionToEntitySql(jEntitySearch, queryParams);
                // A non-empty expression is appended with " And " when a predicate already exists,
                // or used alone otherwise. A filter Id == 5 plus an expression X gives "<filter>
                // And X".
                if (!jPredExp.IsNullOrEmpty())
                    predicateQuery += (predicateQuery.IsNullOrEmpty() ? "" : " And ") + jPredExp;
            }
            // An empty predicate becomes "true" so that Where still gets valid Entity SQL and
            // matches every row.
            if (predicateQuery.IsNullOrEmpty())
                predicateQuery = "true";

            // Applies the Entity SQL predicate and its parameters to the LJV_LOJA set, so the
            // filtering happens in the database query.
            var bagResult = this.DbContext.LJV_LOJA.Where(predicateQuery, queryParams.ToArray());
            // Projects each matching store into a Filtros. Only Id comes from the row (ID_LOJA);
            // the dates are null, IdBandeiraRede is 0, and the conference type is fixed to 1,
            // "Fechar Movimento", with financial integration on.
            var filtrosQuery = bagResult.
                Select(entity0 => new Filtros
                {
                    DataFinal = null,
                    DataInicial = null,
                    Id = entity0.ID_LOJA,
                    IdBandeiraRede = 0,
                    TipoConferenciaCaixa = 1,
                    TipoConferenciaCaixaName = "Fechar Movimento",
                    IndicaIntegracaoFinanceira = true
                }).AsQueryable();
            // Passes the query by ref with the unconverted filters, so SetFiltrosBusinessFilter
            // can narrow or replace it. The caller gets whatever query it leaves in filtrosQuery.
            SetFiltrosBusinessFilter(ref filtrosQuery, tmpEntSearchToApply);
            return filtrosQuery;
        }

        /// <summary>
        /// Passes the same authorization gate as GetFiltrosByEntitySearch and deserializes the
        /// filter string. The value returned is the newly created ConferenciaFiliais list built
        /// below.
        /// </summary>
        [ConferenciaFiliaisQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<ConferenciaFiliais> GetConferenciaFiliaisByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // When this is not the current operation and IsSecure is unset,
            // ConferenciaFiliaisQueryCustomAuthorizationAutoAttribute decides access. An Allowed
            // result sets IsSecure for the rest of this instance's calls.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaFiliaisByEntitySearch"))
            {
                AuthorizationResult result = new ConferenciaFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> tmpEntSearchToApply = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConferenciaFiliais> result_filiais = new List<ConferenciaFiliais>();
            return result_filiais;
        }

        /// <summary>
        /// Runs the authorization gate with
        /// ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAutoAttribute and parses the filter
        /// string. It then returns the list created in this method.
        /// </summary>
        [ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // The check is bypassed when the current operation's name is
            // GetConferenciaFiliaisAtendimentoByEntitySearch or when IsSecure is already true.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaFiliaisAtendimentoByEntitySearch"))
            {
                AuthorizationResult result = new ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> tmpEntSearchToApply = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConferenciaFiliaisAtendimento> result_filiaisatendimento = new List<ConferenciaFiliaisAtendimento>();
            return result_filiaisatendimento;
        }

        /// <summary>
        /// Same gate and parsing, with the ConferenciaValores authorization attribute. It returns
        /// the ConferenciaValores list created below.
        /// </summary>
        [ConferenciaValoresQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<ConferenciaValores> GetConferenciaValoresByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // A denied ConferenciaValores authorization throws before the filter string is read.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaValoresByEntitySearch"))
            {
                AuthorizationResult result = new ConferenciaValoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> tmpEntSearchToApply = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConferenciaValores> result_filiais = new List<ConferenciaValores>();
            return result_filiais;
        }

        /// <summary>
        /// Applies the FiltrosLojas authorization attribute when needed, parses the filters and
        /// returns the list created here.
        /// </summary>
        [FiltrosLojasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<FiltrosLojas> GetFiltrosLojasByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // On an Allowed result IsSecure becomes true, so a later call on the same instance,
            // such as GetFiltrosByEntitySearch, skips its check.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetFiltrosLojasByEntitySearch"))
            {
                AuthorizationResult result = new FiltrosLojasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> tmpEntSearchToApply = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<FiltrosLojas> result_filiais = new List<FiltrosLojas>();
            return result_filiais;
        }

        /// <summary>
        /// Authorization through TotalPorPagamentoQueryCustomAuthorizationAutoAttribute, then
        /// filter parsing. It returns the TotalPorPagamento list created below.
        /// </summary>
        [TotalPorPagamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<TotalPorPagamento> GetTotalPorPagamentoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // Skipped when this method is the current domain operation or when the instance has
            // already passed a gate. Otherwise a DomainException is thrown for any result other
            // than Allowed.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTotalPorPagamentoByEntitySearch"))
            {
                AuthorizationResult result = new TotalPorPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> tmpEntSearchToApply = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<TotalPorPagamento> result_filiais = new List<TotalPorPagamento>();
            return result_filiais;
        }

        /// <summary>
        /// Last of the gated queries, using ConferenciaCaixasQueryCustomAuthorizationAutoAttribute.
        /// It parses the filter string and returns the ConferenciaCaixas list created in the
        /// method.
        /// </summary>
        [ConferenciaCaixasQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<ConferenciaCaixas> GetConferenciaCaixasByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // As in the other ByEntitySearch methods, IsSecure is shared across this instance, so
            // the order of calls decides whether this attribute's check actually runs.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaCaixasByEntitySearch"))
            {
                AuthorizationResult result = new ConferenciaCaixasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> tmpEntSearchToApply = ((serializedEntitySearch).IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConferenciaCaixas> result_filiais = new List<ConferenciaCaixas>();
            return result_filiais;
        }

    }
}
