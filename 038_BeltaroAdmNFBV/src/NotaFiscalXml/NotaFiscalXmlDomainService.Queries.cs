/*
 * Serves the root rows of the XML view. The six public entry points all funnel into
 * QueryLnfNotaFiscalXml, each passing its own name as the operation. They differ only in the
 * searches they pass and in what they do with the returned query: hand it on, page it, or count
 * it. QueryLnfNotaFiscalXml authorizes once per service instance and builds one where clause from
 * the serialized and JSON searches. It then projects LNF_NOTA_FISCAL_XML rows into the view,
 * leaving the three fields read from the XML null, and gives the query to the business filter,
 * which may replace it.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalXml
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The XML screen's queries of its root view that its generated pieces, controllers, feed and report call, over
    /// LNF_NOTA_FISCAL_XML: the searches (minus the filters the model disables) and the JSON search filter the rows,
    /// then the service's business filter applies the fields read from the XML.
    /// </summary>
    public partial class NotaFiscalXmlDomainService
    {
        [LnfNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXml()
        {
            // With no search, the where clause becomes "true", so every row is returned, subject
            // only to the business filter.
            return QueryLnfNotaFiscalXml("GetLnfNotaFiscalXml", null, "");
        }

        [LnfNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlNoAssociations()
        {
            return QueryLnfNotaFiscalXml("GetLnfNotaFiscalXmlNoAssociations", null, "");
        }

        [LnfNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalXml("GetLnfNotaFiscalXmlByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfNotaFiscalXml("GetLnfNotaFiscalXmlByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalXml> GetPagedLnfNotaFiscalXml(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The query is ordered by key before Skip because LINQ to Entities requires a sorted
            // query in order to skip. With skip 20 and take 10, the result is rows 21 to 30 by
            // IdNotaFiscalXml.
            return QueryLnfNotaFiscalXml("GetPagedLnfNotaFiscalXml", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalXml).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetLnfNotaFiscalXmlCounting(string serializedEntitySearch)
        {
            // The JSON search is not passed here, so the count covers rows that match the
            // serialized search alone.
            return QueryLnfNotaFiscalXml("GetLnfNotaFiscalXmlCounting", serializedEntitySearch, "").Count();
        }

        private IQueryable<LnfNotaFiscalXml> QueryLnfNotaFiscalXml(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The check runs here unless an earlier call set IsSecure or the current service
            // operation has the same name as operation. A public method reached directly carries
            // the same authorization attribute, while an inner call made under another operation's
            // name is checked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                AuthorizationResult authorization = new LnfNotaFiscalXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                // IsSecure stays true for the rest of this service instance, so later queries skip
                // the check.
                this.IsSecure = true;
            }
            // A null or empty search becomes an empty list, so it adds no filter.
            List<EntitySearch> es = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Filters that the service reports as excluded are adjusted out of the list before the
            // where clause is built.
            EntitySearch.AdjustExcludedFilters(es, this.GetExcludedFilters());
            // Fields are replaced by their filter data keys so the clause names columns, and "it"
            // is used as the row alias.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(LnfNotaFiscalXml), true), ref where, parameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON search adds its parameters to the same list, and its clause is joined
                // to any existing one with And.
                string jEsWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jEsWhere.IsNullOrEmpty())
                    where += (where.IsNullOrEmpty() ? "" : " And ") + jEsWhere;
            }
            // An empty clause becomes "true" so that Where still receives a valid predicate.
            if (where.IsNullOrEmpty())
                where = "true";
            // Inferred: the DANFE and the XML's notes are read from the XML by the screen's client; the rows carry none.
            IQueryable<LnfNotaFiscalXml> result = this.DbContext.LNF_NOTA_FISCAL_XML.Where(where, parameters.ToArray()).Select(e => new LnfNotaFiscalXml
            {
                IdNotaFiscalXml = e.ID_NOTA_FISCAL_XML,
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                LxStatusNfe = e.LX_STATUS_NFE,
                DataEnvio = e.DATA_ENVIO,
                DataRetorno = e.DATA_RETORNO,
                NfNumero = e.NF_NUMERO,
                NfSerie = e.NF_SERIE,
                NfDanfeChave = e.NF_DANFE_CHAVE,
                DataHoraAutorizacaoNfe = e.DATA_HORA_AUTORIZACAO_NFE,
                ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO,
                DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO,
                ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO,
                IndicaCancInut = e.INDICA_CANC_INUT,
                Erro = e.ERRO,
                XmlGerado = e.XML_GERADO,
                XmlDistribuicao = e.XML_DISTRIBUICAO,
                JsonEnvio = e.JSON_ENVIO,
                Danfe = null,
                InfAdFisco = null,
                InfCpl = null
            });
            // The query is passed by ref because the business filter can replace it; the filter
            // also receives the parsed searches.
            this.SetLnfNotaFiscalXmlBusinessFilter(ref result, es);
            return result;
        }
    }
}
