// The correction letter screen's queries that its controller, feed, report and pieces call and none of its pieces
// holds, written like the module's generated services: the letters projected on the view LnfNotaFiscalCc, filtered
// by the search (its excluded fields through SetLnfNotaFiscalCcBusinessFilter) and handed to the view's
// OnSearching hook; and the invoice look-up.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    public partial class CartaCorrecaoSaidaDomainService
    {
        // Checks the query permission unless this call is the operation the framework already authorized.
        private void AuthorizeLnfNotaFiscalCcQuery(string operationName)
        {
            // IsSecure, once true, skips every later check on this service instance. For example,
            // GetLnfNotaFiscalCc served as its own operation passes "GetLnfNotaFiscalCc" and skips
            // the check. Reached from an operation with another name, or with no authorization or
            // service context, it checks.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operationName))
            {
                // Authorize hands this service to the attribute, which then reads IsSecure and
                // Headers from the service instead of from an authorization context.
                var authResult = new LnfNotaFiscalCcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call with the result's message as a
                // DomainException, before any query is built.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                // Set only after a passed check. From here on, the attribute answers Allowed for
                // this service without asking BeltaroAutorization again. The branch that trusts
                // the framework's own check never sets it.
                IsSecure = true;
            }
        }

        // The letters that match the Entity SQL filter, on the view: the invoice's columns come from the outgoing
        // invoice when the letter names no incoming one (the view's keys say so).
        private IQueryable<LnfNotaFiscalCc> LnfNotaFiscalCcQuery(string filter, List<ObjectParameter> parameters)
        {
            // The stored XML of an invoice is read with Max (one row per invoice): SQLite has no APPLY for a first row.
            return DbContext.LNF_NOTA_FISCAL_CC.Where(filter, parameters.ToArray()).Select(e => new LnfNotaFiscalCc
            {
                IdNotaFiscalCc = e.ID_NOTA_FISCAL_CC,
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                Emissao = e.EMISSAO,
                ItemEvento = e.ITEM_EVENTO,
                Correcao = e.CORRECAO,
                ProtocoloEvento = e.PROTOCOLO_EVENTO,
                DataEvento = e.DATA_EVENTO,
                LxStatusCc = e.LX_STATUS_CC,
                TipoNF = e.ID_NOTA_FISCAL_ENTRADA != null ? "Entrada" : "Saida",
                NfNumero = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO : e.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO,
                NfSerie = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.NF_SERIE : e.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE,
                NfDanfeChave = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE : e.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE,
                DataEmissao = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO : e.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO,
                LxStatusNfe = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE : e.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE,
                IndicaA3 = e.ID_NOTA_FISCAL_ENTRADA == null ? (bool?)e.LNF_NOTA_FISCAL_SAIDA.INDICA_CERTIFICADO_A3 : (bool?)e.LNF_NOTA_FISCAL_ENTRADA.INDICA_CERTIFICADO_A3,
                IdPfj = e.ID_NOTA_FISCAL_ENTRADA == null ? (int?)e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ : (int?)e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ,
                CodigoPfj = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ,
                CnpjCpf = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF,
                NomeFantasiaApelido = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompleto = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO,
                LxTipoLogradouro = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LX_TIPO_LOGRADOURO : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LX_TIPO_LOGRADOURO,
                Logradouro = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LOGRADOURO : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LOGRADOURO,
                Numero = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NUMERO : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NUMERO,
                Complemento = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.COMPLEMENTO : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.COMPLEMENTO,
                Bairro = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.BAIRRO : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.BAIRRO,
                Municipio = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.MUNICIPIO : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.MUNICIPIO,
                Uf = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF,
                Cep = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CEP : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CEP,
                DescMunicipio = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_MUNICIPIO.DESC_MUNICIPIO : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaUf = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                CodigoPfjDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CODIGO_PFJ,
                CnpjCpfDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF,
                NomeFantasiaApelidoDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompletoDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO,
                InscrEstadualDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.INSCR_ESTADUAL : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.INSCR_ESTADUAL,
                LxTipoLogradouroDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LX_TIPO_LOGRADOURO : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LX_TIPO_LOGRADOURO,
                LogradouroDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LOGRADOURO : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LOGRADOURO,
                NumeroDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NUMERO : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NUMERO,
                ComplementoDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.COMPLEMENTO : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.COMPLEMENTO,
                BairroDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.BAIRRO : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.BAIRRO,
                MunicipioDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.MUNICIPIO : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.MUNICIPIO,
                UfDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.UF : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.UF,
                CepDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CEP : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CEP,
                PaisDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.PAIS : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.PAIS,
                EmailDestinatario = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.EMAIL : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.EMAIL,
                CnpjCpfDestinatarioNF = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF,
                CodigoPfjDestinatarioNF = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CODIGO_PFJ,
                NomeFantasiaApelidoDestinatarioNF = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompletoDestinatarioNF = e.ID_NOTA_FISCAL_ENTRADA == null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO : e.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO,
                XmlGerado = e.ID_NOTA_FISCAL_SAIDA != null ? e.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA.Max(x => x.XML_GERADO) : e.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA.Max(x => x.XML_GERADO),
                XmlDistribuicao = e.ID_NOTA_FISCAL_SAIDA != null ? e.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA.Max(x => x.XML_DISTRIBUICAO) : e.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA.Max(x => x.XML_DISTRIBUICAO)
            });
        }

        /// <summary>
        /// Combines two filters: serializedEntitySearch, a serialized List&lt;EntitySearch&gt;, and
        /// jEntitySearch, a JSON expression; with both empty it returns every letter.
        /// noAssociations is not used for filtering and only travels on to OnSearching.
        /// </summary>
        private IQueryable<LnfNotaFiscalCc> SearchLnfNotaFiscalCc(string serializedEntitySearch, string jEntitySearch, bool noAssociations)
        {
            // Null or empty gives an empty list, so the steps below run with no conditions instead
            // of deserializing nothing.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Runs on the list before any Entity SQL is built, so the fields named by
            // GetExcludedFilters are adjusted first; this same list is what the business filter
            // and the hook receive below.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Swaps the view's property names for the FilterDataKey paths declared on
            // LnfNotaFiscalCc, so the text can filter the LNF_NOTA_FISCAL_CC table before the
            // projection. Only this result feeds the SQL, while the later steps get
            // entitySearchList.
            var filterEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalCc), true);
            // Writes the Entity SQL into filter and appends its placeholders to parameters. The
            // JSON step below adds to the same list, so both parts share one parameter array.
            DbContextExtensions.GetEntityQueryExpression(filterEntitySearchList, ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converts the JSON against this service's EDM, adding its parameters to the
                // shared list. A non-empty result X joined to an existing filter F gives "F And
                // X"; with no search filter, X stands alone.
                string filterJson = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!filterJson.IsNullOrEmpty())
                    filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + filterJson;
            }
            // Where needs a predicate, so an empty filter becomes "true" and every letter matches.
            if (filter.IsNullOrEmpty()) filter = "true";

            // Nothing runs yet: the projection stays an IQueryable, and the steps below compose on
            // it until the caller enumerates.
            var query = LnfNotaFiscalCcQuery(filter, parameters);
            // Passed by ref, so the business filter can replace the query; it receives
            // entitySearchList rather than the FilterDataKey list used for the SQL.
            SetLnfNotaFiscalCcBusinessFilter(ref query, entitySearchList);
            // The hook runs last, on the already filtered query, and receives noAssociations.
            LnfNotaFiscalCc.OnSearching(ref query, noAssociations, entitySearchList);
            return query;
        }

        //Recupera uma query de LnfNotaFiscalCc alterada para associações e manipula as seguranças customizadas e de BM
        [LnfNotaFiscalCcQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCc()
        {
            // Passes its own method name, so when the framework serves this exact operation the
            // permission check is not repeated; a null search and empty JSON return every letter.
            AuthorizeLnfNotaFiscalCcQuery("GetLnfNotaFiscalCc");
            return SearchLnfNotaFiscalCc(null, "", false);
        }

        [LnfNotaFiscalCcQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCcNoAssociations()
        {
            // [Ignore] keeps this method out of the exposed operations; the check here is skipped
            // only when the current operation bears this name or IsSecure is already true.
            AuthorizeLnfNotaFiscalCcQuery("GetLnfNotaFiscalCcNoAssociations");
            return SearchLnfNotaFiscalCc(null, "", true);
        }

        //Recebe uma query e a executa com as propriedades pré-carregadas
        [LnfNotaFiscalCcQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCcByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same path as GetLnfNotaFiscalCc but with the caller's search; jEntitySearch defaults
            // to empty, so only the serialized list filters unless JSON is given.
            AuthorizeLnfNotaFiscalCcQuery("GetLnfNotaFiscalCcByEntitySearch");
            return SearchLnfNotaFiscalCc(serializedEntitySearch, jEntitySearch, false);
        }

        [LnfNotaFiscalCcQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalCc> GetLnfNotaFiscalCcByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Filtered exactly like GetLnfNotaFiscalCcByEntitySearch; only the true handed to
            // OnSearching differs.
            AuthorizeLnfNotaFiscalCcQuery("GetLnfNotaFiscalCcByEntitySearchNoAssociations");
            return SearchLnfNotaFiscalCc(serializedEntitySearch, jEntitySearch, true);
        }

        /// <summary>
        /// Look-up over outgoing invoices only, each with its issuer and addressee. Unlike
        /// GetLookUpLnfNotaFiscalSaida, the search filters the table before the projection, so
        /// field names are mapped to columns first.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLnfNotaFiscal> GetLookUpLnfNotaFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh one is made whose EdmEntityName names the
            // outgoing invoice table.
            EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch
            {
                EdmEntityName = "LNF_NOTA_FISCAL_SAIDA"
            });
            // Overwrites any deserialized EntityName, so the search is tied to the look-up type
            // whatever the caller sent.
            entitySearch.EntityName = "LookUpLnfNotaFiscal";
            // A value counts only when propertyName is given too; if either is missing, the search
            // stays as deserialized.
            object propertyValue = ((!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the property condition to existing ones with &&; an empty search gets it
                // with no leading condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is used only for a string holding %: "35%" matches by pattern, while "35"
                // or the number 35 use ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue is string) && propertyValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string beltaroExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // An empty search skips building altogether and falls to "true" below.
            if (entitySearch.Expressions.Count > 0)
            {
                // Maps LookUpLnfNotaFiscal's property names to their FilterDataKey paths, so the
                // Entity SQL can run on LNF_NOTA_FISCAL_SAIDA rows under the alias "it".
                List<EntitySearch> filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLnfNotaFiscal), true);
                filteredEntitySearches.GetEntityQueryExpression(ref beltaroExpression, parameters, String.Empty, "it", 0);
            }
            // An empty expression becomes "true", returning every outgoing invoice.
            if (beltaroExpression.IsNullOrEmpty())
                beltaroExpression = "true";
            // The filter runs on the table before Select, so its conditions see entity columns,
            // not look-up properties.
            return DbContext.LNF_NOTA_FISCAL_SAIDA.Where(beltaroExpression, parameters.ToArray()).Select(entity => new LookUpLnfNotaFiscal
            {
                NfNumero = entity.NF_NUMERO,
                NfSerie = entity.NF_SERIE,
                DataEmissao = entity.DATA_EMISSAO,
                LxStatusNfe = entity.LX_STATUS_NFE,
                IdNotaFiscalSaida = entity.ID_NOTA_FISCAL_SAIDA,
                NfDanfeChave = entity.NF_DANFE_CHAVE,
                IndicaCertificadoA3 = entity.INDICA_CERTIFICADO_A3,
                IdPfj = entity.EMISSOR.ID_PFJ,
                CodigoPfj = entity.EMISSOR.CODIGO_PFJ,
                CnpjCpf = entity.EMISSOR.CNPJ_CPF,
                NomeFantasiaApelido = entity.EMISSOR.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompleto = entity.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO,
                DescMunicipio = entity.EMISSOR.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaUf = entity.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                CodigoPfjDestinatario = entity.DESTINATARIO.CODIGO_PFJ,
                CnpjCpfDestinatario = entity.DESTINATARIO.CNPJ_CPF,
                NomeFantasiaApelidoDestinatario = entity.DESTINATARIO.NOME_FANTASIA_APELIDO,
                RazaoSocialNomeCompletoDestinatario = entity.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO
            });
        }
    }

    /// <summary>
    /// Authorizes the letters' queries both as a domain service attribute, where the framework
    /// supplies the context, and directly through Authorize from the service.
    /// </summary>
    public class LnfNotaFiscalCcQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize just before IsAuthorized runs; read only when no authorization context
        /// is given.
        /// </summary>
        private CartaCorrecaoSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context means the Authorize path, so the stored service is used. Otherwise
            // the service comes from the context and is null when the context yields no
            // CartaCorrecaoSaidaDomainService.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CartaCorrecaoSaidaDomainService)) as CartaCorrecaoSaidaDomainService;
            // A service already marked IsSecure passes without another call to
            // BeltaroAutorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Checks the Query permission on a key of three #-separated parts ending with the view
            // type. It uses the service's headers or, with no service, the current HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#Beltaro.Adm.NF.BV.CartaCorrecaoSaida.LnfNotaFiscalCc", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for checks outside the framework: with a service, that service's IsSecure
        /// and Headers decide; with none, the HTTP headers do.
        /// </summary>
        public AuthorizationResult Authorize(CartaCorrecaoSaidaDomainService domainService = null)
        {
            // Stored in this attribute instance, so the IsAuthorized call below must run on the
            // same instance right after.
            _domainService = domainService;
            // Both arguments are null, which makes IsAuthorized take the stored service.
            return IsAuthorized(null, null);
        }
    }
}
