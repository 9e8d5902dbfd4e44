/*
 * Answers the ConsultaIntegracaoCaixaLoja domain service's entity-search queries. Each public
 * query first runs its custom authorization attribute unless the instance is already marked
 * secure, then turns the serialized search text into a list of EntitySearch objects. Seven of the
 * eight queries then return a new empty list of their entity type. The Filtro query instead
 * derives per-property presence flags from the search and returns what
 * Filtro.OnSearchingReplacement yields for it. IsSecure is shared state: the first successful
 * check sets it, and later queries on the same instance skip authorization. The private
 * SetFiltroBusinessFilter narrows an IQueryable of Filtro by reading Field/Operator/Value triples
 * from the searches.
 */
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns a new empty ConferenciaVendasLoja sequence once authorization passes. The search
        /// text is still deserialized first, so any error raised while parsing it surfaces before
        /// the result is built.
        /// </summary>
        [ConferenciaVendasLojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is false and the call cannot be matched to
            // this operation. If an AuthorizationContext exists and ServiceContext.Operation.Name
            // is "GetConferenciaVendasLojaByEntitySearch", the block is skipped. Any broken link
            // in that chain sends control into the check: a null ServiceContext, a null Operation,
            // or a different name, as when another query calls this method directly.
            if ((this.IsSecure == false && (this.AuthorizationContext != null && (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaVendasLojaByEntitySearch")) == false))
            {
                // A fresh instance of the same attribute type that decorates the method judges the
                // caller against this service instance.
                System.ComponentModel.DataAnnotations.AuthorizationResult result1 = new ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // AuthorizationResult.Allowed is the null instance, so any non-null result is a
                // denial. Its ErrorMessage becomes the DomainException message.
                if ((result1 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result1.ErrorMessage);
                // Once set, every later query on this service instance bypasses its own check,
                // including queries guarded by a different attribute type.
                this.IsSecure = true;
            }
            // Null or empty text gives an empty search list without calling the serializer. Any
            // other text must deserialize to a List<EntitySearch>.
            List<EntitySearch> entitySearchList1 = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : (SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            // The result does not depend on the parsed searches: after a passed check the caller
            // always gets an empty, non-null sequence.
            IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendasLoja> result = new List<ConferenciaVendasLoja>();
            return result;
        }
        /// <summary>
        /// Same flow as the ConferenciaVendasLoja query, but guarded by the
        /// ConferenciaVendaAtendimentoLoja attribute. It returns an empty
        /// ConferenciaVendaAtendimentoLoja sequence.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check is skipped when IsSecure is already true. It is also skipped when the
            // current operation is "GetConferenciaVendaAtendimentoLojaByEntitySearch" and an
            // AuthorizationContext is present.
            if ((this.IsSecure == false && (this.AuthorizationContext != null && (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaVendaAtendimentoLojaByEntitySearch")) == false))
            {
                // Authorize receives this service so the attribute can inspect its contexts.
                System.ComponentModel.DataAnnotations.AuthorizationResult result1 = new ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result aborts the query by throwing before any deserialization happens.
                if ((result1 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result1.ErrorMessage);
                // Setting the flag only after a passed check means a thrown denial leaves the
                // instance unsecured.
                this.IsSecure = true;
            }
            // An empty string and null are treated alike here.
            List<EntitySearch> entitySearchList1 = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : (SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            // Always an empty list, whatever the search contains.
            IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendaAtendimentoLoja> result = new List<ConferenciaVendaAtendimentoLoja>();
            return result;
        }
        /// <summary>
        /// Authorizes and deserializes the search. It then builds a Contains/NotContains flag pair
        /// for each of twelve Filtro properties named by the search, and returns the Filtro items
        /// that Filtro.OnSearchingReplacement produces for the same search list.
        /// </summary>
        [FiltroQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro> GetFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Skips authorization when the instance is already secure or when the dispatched
            // operation name is "GetFiltroByEntitySearchNoAssociations" with an
            // AuthorizationContext present.
            if ((this.IsSecure == false && (this.AuthorizationContext != null && (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetFiltroByEntitySearchNoAssociations")) == false))
            {
                // Uses the Filtro query attribute, so a denial here is decided by Filtro rules
                // rather than by the Conferencia attributes.
                System.ComponentModel.DataAnnotations.AuthorizationResult result1 = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result1 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result1.ErrorMessage);
                this.IsSecure = true;
            }
            // The parsed list feeds both GetValidProperties and OnSearchingReplacement below, so
            // both see the same searches.
            List<EntitySearch> entitySearchList1 = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : (SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            // The property names returned here are what the flag checks below compare against. The
            // loop that follows edits this array in place.
            string[] validProperties = EntitySearch.GetValidProperties(entitySearchList1);
            // Properties whose name ends in "Name" and that must be counted under their base
            // property. A search on TipoMovimentoName therefore sets the TipoMovimento flags.
            string[] toReplaceByNames = { "TipoMovimentoName", "LxStatusConferenciaName" };
            // Walks every entry by index because entries are overwritten in place.
            for (int i = 0; (i < validProperties.Length); i = (i + 1))
            {
                // Appending "#" makes the marker "Name#" match only at the end of the string, and
                // Left keeps the text before it. For example, "TipoMovimentoName" becomes
                // "TipoMovimentoName#" and then "TipoMovimento". Names not in the list are left as
                // they are.
                if (toReplaceByNames.Contains(validProperties[i]))
                    validProperties[i] = (validProperties[i] + "#").Left("Name#");
            }
            // Each Contains flag gets _trueMetaCondition when the array is empty or holds the
            // property, and _falseMetaCondition otherwise. With ["CodLoja"], this flag is false
            // and metaContains_CodLoja is true. With an empty array, every Contains flag is true.
            bool[] metaContains_DataFinal = ((((validProperties.Length != 0) && (validProperties.Contains("DataFinal") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            // The NotContains flag is always the opposite choice of its Contains partner, so
            // exactly one of each pair refers to _trueMetaCondition.
            bool[] metaNotContains_DataFinal = ((((validProperties.Length != 0) && (validProperties.Contains("DataFinal") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaContains_DataInicial = ((((validProperties.Length != 0) && (validProperties.Contains("DataInicial") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_DataInicial = ((((validProperties.Length != 0) && (validProperties.Contains("DataInicial") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaContains_IdBandeiraRede = ((((validProperties.Length != 0) && (validProperties.Contains("IdBandeiraRede") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_IdBandeiraRede = ((((validProperties.Length != 0) && (validProperties.Contains("IdBandeiraRede") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            // A search on either TipoMovimento or TipoMovimentoName lands here, because the rename
            // loop has already mapped the latter.
            bool[] metaContains_TipoMovimento = ((((validProperties.Length != 0) && (validProperties.Contains("TipoMovimento") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_TipoMovimento = ((((validProperties.Length != 0) && (validProperties.Contains("TipoMovimento") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaContains_CodLoja = ((((validProperties.Length != 0) && (validProperties.Contains("CodLoja") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_CodLoja = ((((validProperties.Length != 0) && (validProperties.Contains("CodLoja") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaContains_DescLoja = ((((validProperties.Length != 0) && (validProperties.Contains("DescLoja") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_DescLoja = ((((validProperties.Length != 0) && (validProperties.Contains("DescLoja") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            // Contains on the array is exact string equality, so IdLoja, CodLoja and DescLoja are
            // each tested independently of one another.
            bool[] metaContains_IdLoja = ((((validProperties.Length != 0) && (validProperties.Contains("IdLoja") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_IdLoja = ((((validProperties.Length != 0) && (validProperties.Contains("IdLoja") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            // "Id" matches only an entry that is exactly "Id". A search on IdLoja or
            // IdBandeiraRede does not set this flag.
            bool[] metaContains_Id = ((((validProperties.Length != 0) && (validProperties.Contains("Id") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_Id = ((((validProperties.Length != 0) && (validProperties.Contains("Id") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            // LxStatusConferenciaName searches also count here through the earlier rename.
            bool[] metaContains_LxStatusConferencia = ((((validProperties.Length != 0) && (validProperties.Contains("LxStatusConferencia") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_LxStatusConferencia = ((((validProperties.Length != 0) && (validProperties.Contains("LxStatusConferencia") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaContains_TipoPagamento = ((((validProperties.Length != 0) && (validProperties.Contains("TipoPagamento") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_TipoPagamento = ((((validProperties.Length != 0) && (validProperties.Contains("TipoPagamento") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaContains_IndicaDivergencia = ((((validProperties.Length != 0) && (validProperties.Contains("IndicaDivergencia") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_IndicaDivergencia = ((((validProperties.Length != 0) && (validProperties.Contains("IndicaDivergencia") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            // DescTipoPgto and TipoPagamento are separate names, so a search on one does not set
            // the other's flags.
            bool[] metaContains_DescTipoPgto = ((((validProperties.Length != 0) && (validProperties.Contains("DescTipoPgto") == false)) == false) ? _trueMetaCondition : _falseMetaCondition);
            bool[] metaNotContains_DescTipoPgto = ((((validProperties.Length != 0) && (validProperties.Contains("DescTipoPgto") == false)) == false) ? _falseMetaCondition : _trueMetaCondition);
            // The identity Select wraps the sequence from OnSearchingReplacement. Its projection
            // only runs when the caller enumerates the result.
            IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro> result = Filtro.OnSearchingReplacement(entitySearchList1).Select<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro, Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro>(entity0 => entity0);
            // The caller receives the wrapped sequence rather than a materialized list.
            return result;
        }
        /// <summary>
        /// Authorizes with the ConferenciaTotais attribute, deserializes the search, and returns an
        /// empty ConferenciaTotais sequence.
        /// </summary>
        [ConferenciaTotaisQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaTotais> GetConferenciaTotaisByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The bypass requires both an AuthorizationContext and an operation named
            // "GetConferenciaTotaisByEntitySearchNoAssociations". A secure instance skips the
            // check regardless.
            if ((this.IsSecure == false && (this.AuthorizationContext != null && (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaTotaisByEntitySearchNoAssociations")) == false))
            {
                // The attribute receives this service, so its decision can depend on the service's
                // current contexts.
                System.ComponentModel.DataAnnotations.AuthorizationResult result1 = new ConferenciaTotaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result1 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result1.ErrorMessage);
                // This flag also lets later Filtro or Conferencia queries on this instance run
                // without their own checks.
                this.IsSecure = true;
            }
            // The search text is parsed even though the returned list is built independently of
            // it.
            List<EntitySearch> entitySearchList1 = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : (SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            // Produces an empty, non-null ConferenciaTotais list.
            IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaTotais> result = new List<ConferenciaTotais>();
            return result;
        }
        /// <summary>
        /// Authorizes with the ConferenciaCaixasLoja attribute, deserializes the search, and
        /// returns an empty ConferenciaCaixasLoja sequence.
        /// </summary>
        [ConferenciaCaixasLojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Only the exact name "GetConferenciaCaixasLojaByEntitySearchNoAssociations" triggers
            // the bypass. The name comparison is case-sensitive string equality.
            if ((this.IsSecure == false && (this.AuthorizationContext != null && (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaCaixasLojaByEntitySearchNoAssociations")) == false))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult result1 = new ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // When denied, the exception stops the method before IsSecure is touched.
                if ((result1 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result1.ErrorMessage);
                this.IsSecure = true;
            }
            // Null or empty input gives an empty search list.
            List<EntitySearch> entitySearchList1 = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : (SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            // Always empty, whatever the search contains.
            IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaCaixasLoja> result = new List<ConferenciaCaixasLoja>();
            return result;
        }
        /// <summary>
        /// Authorizes with the ConferenciaCaixaLancamentoLoja attribute and returns an empty
        /// ConferenciaCaixaLancamentoLoja sequence after parsing the search.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same skip rule as the other queries, keyed to
            // "GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations".
            if ((this.IsSecure == false && (this.AuthorizationContext != null && (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations")) == false))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult result1 = new ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result1 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result1.ErrorMessage);
                // Marks the instance secure for all following queries on it.
                this.IsSecure = true;
            }
            // Parsing happens after authorization, so a denied caller never reaches the
            // serializer.
            List<EntitySearch> entitySearchList1 = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : (SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaCaixaLancamentoLoja> result = new List<ConferenciaCaixaLancamentoLoja>();
            return result;
        }
        /// <summary>
        /// Differs from GetConferenciaVendasLojaByEntitySearch only in the operation name used for
        /// the bypass. Both return an empty ConferenciaVendasLoja sequence.
        /// </summary>
        [ConferenciaVendasLojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Because the bypass name is this method's own, calling it from inside the other
            // ConferenciaVendasLoja query does not match, and the manual check runs unless
            // IsSecure is already true.
            if ((this.IsSecure == false && (this.AuthorizationContext != null && (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaVendasLojaByEntitySearchNoAssociations")) == false))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult result1 = new ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result1 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result1.ErrorMessage);
                // After this, a follow-up call to the sibling ConferenciaVendasLoja query on the
                // same instance skips its check.
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList1 = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : (SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendasLoja> result = new List<ConferenciaVendasLoja>();
            return result;
        }
        /// <summary>
        /// Differs from GetConferenciaVendaAtendimentoLojaByEntitySearch only in the operation name
        /// checked for the bypass.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The bypass applies only when the dispatched operation is
            // "GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations".
            if ((this.IsSecure == false && (this.AuthorizationContext != null && (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations")) == false))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult result1 = new ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result1 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new DomainException(result1.ErrorMessage);
                this.IsSecure = true;
            }
            // Empty or null search text gives an empty list. Either way the result below is empty.
            List<EntitySearch> entitySearchList1 = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : (SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch)));
            IEnumerable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.ConferenciaVendaAtendimentoLoja> result = new List<ConferenciaVendaAtendimentoLoja>();
            return result;
        }
        /// <summary>
        /// Narrows a Filtro query from the Filtro searches. It handles DataFinal, DataInicial,
        /// IdBandeiraRede, IdLoja and IndicaDivergencia. Each accepted triple adds one Where, so
        /// all conditions combine with AND, and the composed query is written back through the ref
        /// parameter. Nothing runs against data until the caller enumerates it.
        /// </summary>
        [IgnoreAttribute()]
        private void SetFiltroBusinessFilter(ref System.Linq.IQueryable<Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged.
            if ((entitySearchList.Count > 0))
            {
                // Searches for other entity names are ignored. Two Filtro searches each add their
                // conditions, so both apply.
                foreach (EntitySearch entitySearch1 in entitySearchList.Where(e => e.EntityName == "Filtro"))
                {
                    // A filter is read as three consecutive expressions: a Field entry, then an
                    // Operator entry, then a Value entry. Each matching Field entry is handled on
                    // its own, so repeating a field adds another condition.
                    foreach (EntitySearchExpression entitySearchExpression1 in entitySearch1.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataFinal" || e.Value.ToString() == "null")))
                    {
                        // The Field's position locates its Operator and Value neighbours.
                        int expressionIndex1 = entitySearch1.Expressions.IndexOf(entitySearchExpression1);
                        // Both neighbours must exist. For [Field DataFinal, Operator ==, Value d]
                        // the index is 0 and 2 < 3 passes. A list of only [Field, Operator] gives
                        // 2 < 2, and the field is ignored.
                        if (((expressionIndex1 + 2) < entitySearch1.Expressions.Count))
                        {
                            // A neighbour with an unexpected name drops this field silently rather
                            // than failing.
                            if ((entitySearch1.Expressions[(expressionIndex1 + 1)].Name == "Operator"))
                            {
                                if ((entitySearch1.Expressions[(expressionIndex1 + 2)].Name == "Value"))
                                {
                                    // The operator text selects the case in the switch below.
                                    string Operator = entitySearch1.Expressions[(expressionIndex1 + 1)].
                                                                Value.ToString();
                                    object Value = entitySearch1.Expressions[(expressionIndex1 + 2)].Value;
                                    // An empty or null value skips only this Field entry and moves
                                    // on to the next one.
                                    if (Value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // Dates support only == and !=. Any other operator text
                                        // leaves the query unchanged for this entry.
                                        switch (Operator)
                                        {
                                            case "==":
                                                // Unboxing to DateTime? accepts a boxed DateTime. A
                                                // value of another type, such as a string, throws
                                                // InvalidCastException.
                                                System.DateTime? tmpDataFinal1 = (System.DateTime?)Value;
                                                // The case-local copy is what the lambda captures,
                                                // so each Where keeps its own date.
                                                query = query.Where(r => r.DataFinal == tmpDataFinal1);
                                                break;
                                            case "!=":
                                                System.DateTime? tmpDataFinal2 = (System.DateTime?)Value;
                                                query = query.Where(r => r.DataFinal != tmpDataFinal2);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // DataInicial uses the same triple layout and the same two operators as
                    // DataFinal.
                    foreach (EntitySearchExpression entitySearchExpression1 in entitySearch1.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataInicial" || e.Value.ToString() == "null")))
                    {
                        int expressionIndex1 = entitySearch1.Expressions.IndexOf(entitySearchExpression1);
                        if (((expressionIndex1 + 2) < entitySearch1.Expressions.Count))
                        {
                            if ((entitySearch1.Expressions[(expressionIndex1 + 1)].Name == "Operator"))
                            {
                                if ((entitySearch1.Expressions[(expressionIndex1 + 2)].Name == "Value"))
                                {
                                    string Operator = entitySearch1.Expressions[(expressionIndex1 + 1)].
                                                                Value.ToString();
                                    object Value = entitySearch1.Expressions[(expressionIndex1 + 2)].Value;
                                    if (Value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // Unknown operators fall through without adding a
                                        // condition.
                                        switch (Operator)
                                        {
                                            case "==":
                                                // The value must already be a boxed DateTime. No
                                                // parsing from text happens here.
                                                System.DateTime? tmpDataInicial1 = (System.DateTime?)Value;
                                                query = query.Where(r => r.DataInicial == tmpDataInicial1);
                                                break;
                                            case "!=":
                                                System.DateTime? tmpDataInicial2 = (System.DateTime?)Value;
                                                query = query.Where(r => r.DataInicial != tmpDataInicial2);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Integer fields accept the six comparison operators below.
                    foreach (EntitySearchExpression entitySearchExpression1 in entitySearch1.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBandeiraRede" || e.Value.ToString() == "0")))
                    {
                        int expressionIndex1 = entitySearch1.Expressions.IndexOf(entitySearchExpression1);
                        if (((expressionIndex1 + 2) < entitySearch1.Expressions.Count))
                        {
                            if ((entitySearch1.Expressions[(expressionIndex1 + 1)].Name == "Operator"))
                            {
                                if ((entitySearch1.Expressions[(expressionIndex1 + 2)].Name == "Value"))
                                {
                                    string Operator = entitySearch1.Expressions[(expressionIndex1 + 1)].
                                                                Value.ToString();
                                    object Value = entitySearch1.Expressions[(expressionIndex1 + 2)].Value;
                                    if (Value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // Each case adds one Where. For example, two triples
                                        // IdBandeiraRede >= 3 and IdBandeiraRede < 7 keep only
                                        // values 3 through 6.
                                        switch (Operator)
                                        {
                                            case "==":
                                                // The cast requires a boxed int exactly. A boxed
                                                // long or a string throws InvalidCastException.
                                                int tmpIdBandeiraRede1 = (int)Value;
                                                query = query.Where(r => r.IdBandeiraRede == tmpIdBandeiraRede1);
                                                break;
                                            case "!=":
                                                int tmpIdBandeiraRede2 = (int)Value;
                                                query = query.Where(r => r.IdBandeiraRede != tmpIdBandeiraRede2);
                                                break;
                                            case "<":
                                                int tmpIdBandeiraRede3 = (int)Value;
                                                query = query.Where(r => r.IdBandeiraRede < tmpIdBandeiraRede3);
                                                break;
                                            case "<=":
                                                int tmpIdBandeiraRede4 = (int)Value;
                                                query = query.Where(r => r.IdBandeiraRede <= tmpIdBandeiraRede4);
                                                break;
                                            case ">":
                                                int tmpIdBandeiraRede5 = (int)Value;
                                                query = query.Where(r => r.IdBandeiraRede > tmpIdBandeiraRede5);
                                                break;
                                            case ">=":
                                                int tmpIdBandeiraRede6 = (int)Value;
                                                query = query.Where(r => r.IdBandeiraRede >= tmpIdBandeiraRede6);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // IdLoja follows the same integer pattern as IdBandeiraRede.
                    foreach (EntitySearchExpression entitySearchExpression1 in entitySearch1.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
                    {
                        int expressionIndex1 = entitySearch1.Expressions.IndexOf(entitySearchExpression1);
                        if (((expressionIndex1 + 2) < entitySearch1.Expressions.Count))
                        {
                            if ((entitySearch1.Expressions[(expressionIndex1 + 1)].Name == "Operator"))
                            {
                                if ((entitySearch1.Expressions[(expressionIndex1 + 2)].Name == "Value"))
                                {
                                    string Operator = entitySearch1.Expressions[(expressionIndex1 + 1)].
                                                                Value.ToString();
                                    object Value = entitySearch1.Expressions[(expressionIndex1 + 2)].Value;
                                    if (Value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // With the triples IdLoja > 10 and IdLoja != 15, the query
                                        // keeps stores 11–14 and 16 upward.
                                        switch (Operator)
                                        {
                                            case "==":
                                                // As above, the value must be a boxed int for the
                                                // unboxing cast.
                                                int tmpIdLoja1 = (int)Value;
                                                query = query.Where(r => r.IdLoja == tmpIdLoja1);
                                                break;
                                            case "!=":
                                                int tmpIdLoja2 = (int)Value;
                                                query = query.Where(r => r.IdLoja != tmpIdLoja2);
                                                break;
                                            case "<":
                                                int tmpIdLoja3 = (int)Value;
                                                query = query.Where(r => r.IdLoja < tmpIdLoja3);
                                                break;
                                            case "<=":
                                                int tmpIdLoja4 = (int)Value;
                                                query = query.Where(r => r.IdLoja <= tmpIdLoja4);
                                                break;
                                            case ">":
                                                int tmpIdLoja5 = (int)Value;
                                                query = query.Where(r => r.IdLoja > tmpIdLoja5);
                                                break;
                                            case ">=":
                                                int tmpIdLoja6 = (int)Value;
                                                query = query.Where(r => r.IdLoja >= tmpIdLoja6);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The boolean field supports only equality and inequality.
                    foreach (EntitySearchExpression entitySearchExpression1 in entitySearch1.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaDivergencia" || e.Value.ToString() == "false")))
                    {
                        int expressionIndex1 = entitySearch1.Expressions.IndexOf(entitySearchExpression1);
                        if (((expressionIndex1 + 2) < entitySearch1.Expressions.Count))
                        {
                            if ((entitySearch1.Expressions[(expressionIndex1 + 1)].Name == "Operator"))
                            {
                                if ((entitySearch1.Expressions[(expressionIndex1 + 2)].Name == "Value"))
                                {
                                    string Operator = entitySearch1.Expressions[(expressionIndex1 + 1)].
                                                                Value.ToString();
                                    object Value = entitySearch1.Expressions[(expressionIndex1 + 2)].Value;
                                    if (Value.IsNullOrEmpty())
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // An operator such as "<" is ignored for
                                        // IndicaDivergencia.
                                        switch (Operator)
                                        {
                                            case "==":
                                                // The value must be a boxed bool. IndicaDivergencia
                                                // == true keeps only items whose flag is true.
                                                bool tmpIndicaDivergencia1 = (bool)Value;
                                                query = query.Where(r => r.IndicaDivergencia == tmpIndicaDivergencia1);
                                                break;
                                            case "!=":
                                                bool tmpIndicaDivergencia2 = (bool)Value;
                                                query = query.Where(r => r.IndicaDivergencia != tmpIndicaDivergencia2);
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
}
