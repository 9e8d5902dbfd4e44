/*
 * Serves TBC_PFJ rows as TbcPfj views. Each public query authorizes through AuthorizeQuery, turns
 * its serialized search (plus an optional JSON filter) into one Entity SQL predicate with
 * BuildEntitySql, and projects the rows with SelectTbcPfj. The results stay IQueryable, so the
 * database runs the filter, order and paging. The IsSecure flag that AuthorizeQuery sets lets
 * later queries skip the explicit check. GetTbcPfjCounting builds the same predicate and returns a
 * count instead of rows.
 */
namespace Beltaro.CadastroBase.BV.CadastroClienteSimplificado
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.CadastroBase.BM;

    /// <summary>
    /// The person queries that the screen's metadata names (GetPagedTbcPfj, GetTbcPfjCounting) and that the service's
    /// key, example and cached searches call, in the form of the module's other services.
    /// </summary>
    public partial class CadastroClienteSimplificadoDomainService
    {
        [TbcPfjQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<TbcPfj> GetTbcPfj()
        {
            // Passes its own operation name, so AuthorizeQuery checks explicitly unless the
            // service context's current operation already is GetTbcPfj.
            AuthorizeQuery("GetTbcPfj");
            // The query is deferred: nothing reaches the database until the caller enumerates or
            // composes it further.
            return SelectTbcPfj(DbContext.TBC_PFJ);
        }

        [TbcPfjQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjNoAssociations()
        {
            // Returns the same rows as GetTbcPfj. Only the name given to AuthorizeQuery differs,
            // so the explicit check is skipped only while this operation itself is running.
            AuthorizeQuery("GetTbcPfjNoAssociations");
            return SelectTbcPfj(DbContext.TBC_PFJ);
        }

        [TbcPfjQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Forwards both strings unchanged. Authorization happens in the callee under its own
            // operation name.
            return GetTbcPfjByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [TbcPfjQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeQuery("GetTbcPfjByEntitySearchNoAssociations");
            // BuildEntitySql fills this list with the values its predicate refers to.
            var parameters = new List<ObjectParameter>();
            // C# evaluates arguments left to right, so ToArray runs after BuildEntitySql and the
            // array holds every parameter the predicate added.
            return SelectTbcPfj(DbContext.TBC_PFJ.Where(BuildEntitySql(serializedEntitySearch, jEntitySearch, parameters), parameters.ToArray()));
        }

        [TbcPfjQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfj> GetPagedTbcPfj(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizeQuery("GetPagedTbcPfj");
            // Skip and Take apply after the projection, on the key order. For example, skip 20 and
            // take 10 return the 21st to 30th matching rows by ID_PFJ.
            var parameters = new List<ObjectParameter>();
            // Ordered by the key so the pages are stable (EF needs an order before Skip).
            return SelectTbcPfj(DbContext.TBC_PFJ.Where(BuildEntitySql(serializedEntitySearch, jEntitySearch, parameters), parameters.ToArray()).OrderBy(e => e.ID_PFJ)).Skip(skip).Take(take);
        }

        [Ignore]
        public int GetTbcPfjCounting(string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            // Counts on the raw table with no JSON filter. The count matches the rows
            // GetPagedTbcPfj pages through only when that call also passes no jEntitySearch.
            return DbContext.TBC_PFJ.Where(BuildEntitySql(serializedEntitySearch, "", parameters), parameters.ToArray()).Count();
        }

        /// <summary>Checks the query rights once per service instance, unless the call is the operation itself.</summary>
        private void AuthorizeQuery(string operationName)
        {
            // The explicit check runs only while IsSecure is false and one of these holds: there
            // is no authorization or service context, no current operation, or the current
            // operation's name differs from operationName.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                // The attribute is built here and given the service, so the same rule applies
                // whichever query calls in.
                var result = new TbcPfjQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query with a DomainException carrying
                // the result's message. IsSecure is not set, so the next call checks again.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>The Entity SQL filter of a serialized search (and the screen's JSON filter); "true" when there is none.</summary>
        private string BuildEntitySql(string serializedEntitySearch, string jEntitySearch, List<ObjectParameter> parameters)
        {
            // Null or empty input gives an empty search list instead of being deserialized.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            // Excluded filters are adjusted before the fields are mapped, so the written
            // expression reflects the adjusted list.
            entitySearch.AdjustExcludedFilters(GetExcludedFilters());
            // Field names are replaced by the TbcPfj filter data keys, then the Entity SQL is
            // written into entitySql by reference and its values are added to parameters.
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfj), true).GetEntityQueryExpression(ref entitySql, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is translated against the model returned by GetEDM and appends
                // its values to the same parameter list, so both parts share one set of
                // parameters.
                var jeql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The JSON predicate is joined with And, or it stands alone when the serialized
                // search produced nothing.
                if (!jeql.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + jeql;
            }
            // Returning "true" keeps Where valid when no filter applies, so every row matches.
            return entitySql.IsNullOrEmpty() ? "true" : entitySql;
        }

        private static IQueryable<TbcPfj> SelectTbcPfj(IQueryable<TBC_PFJ> source)
        {
            // Each projected TbcPfj runs the parameterless constructor, which presets
            // IndicaClienteLoja to true, before the initializer overwrites it with
            // INDICA_CLIENTE_LOJA. Every assignment goes through the property setters.
            return source.Select(e => new TbcPfj
            {
                IdPfj = e.ID_PFJ, CodigoPfj = e.CODIGO_PFJ, RazaoSocialNomeCompleto = e.RAZAO_SOCIAL_NOME_COMPLETO, NomeFantasiaApelido = e.NOME_FANTASIA_APELIDO,
                LxPfjFisicaJuridica = e.LX_PFJ_FISICA_JURIDICA, CnpjCpf = e.CNPJ_CPF, InscrEstadual = e.INSCR_ESTADUAL, InscrMunicipal = e.INSCR_MUNICIPAL, InscricaoSuframa = e.INSCRICAO_SUFRAMA,
                DataCadastro = e.DATA_CADASTRO, DataAlteracao = e.DATA_ALTERACAO, IndicaClienteLoja = e.INDICA_CLIENTE_LOJA, IndicaFornecedor = e.INDICA_FORNECEDOR,
                IndicaTransportadora = e.INDICA_TRANSPORTADORA, IndicaFilial = e.INDICA_FILIAL, IndicaEstrangeiro = e.INDICA_ESTRANGEIRO, LxTipoLogradouro = e.LX_TIPO_LOGRADOURO,
                Logradouro = e.LOGRADOURO, Numero = e.NUMERO, Complemento = e.COMPLEMENTO, Bairro = e.BAIRRO, Municipio = e.MUNICIPIO, Uf = e.UF, Cep = e.CEP, Pais = e.PAIS,
                ObsEndereco = e.OBS_ENDERECO, DdiCelular = e.DDI_CELULAR, DddCelular = e.DDD_CELULAR, FoneCelular = e.FONE_CELULAR, DdiFixo = e.DDI_FIXO, DddFixo = e.DDD_FIXO,
                FoneFixo = e.FONE_FIXO, Ramal = e.RAMAL, Email = e.EMAIL, IdUsuario = e.ID_USUARIO
            });
        }
    }
}
