/*
 * Runs the person search on the server. Both public entry points hand their own operation name to
 * SearchTbcPfj. SearchTbcPfj authorizes at most once per service instance, then merges the
 * serialized criteria list and the optional expression into one Entity SQL condition over TBC_PFJ.
 * It projects each matching row into TbcPfj and returns a deferred query, so nothing reaches the
 * database until the caller enumerates it.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.CadastroBase.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The person's searches that the service's forwarders (ById, ByExample, ByKey) and the derived views call and no
    /// piece holds, written like the service's other searches (GetCaixaClienteInfoByEntitySearch).
    /// </summary>
    public partial class CadastroPfjDomainService
    {
        [TbcPfjQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Passes its own name so the authorization test in SearchTbcPfj recognises a call
            // dispatched as this operation.
            return SearchTbcPfj(serializedEntitySearch, jEntitySearch, "GetTbcPfjByEntitySearch");
        }

        [TbcPfjQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Runs the same search as GetTbcPfjByEntitySearch; only the operation name differs,
            // and that name decides when the explicit authorization runs.
            return SearchTbcPfj(serializedEntitySearch, jEntitySearch, "GetTbcPfjByEntitySearchNoAssociations");
        }

        /// <summary>
        /// Authorizes (unless secure or dispatched as this operation), turns the criteria and the rule expression into
        /// one Entity SQL condition on TBC_PFJ, projects the person and applies the street filter of the screen.
        /// </summary>
        private IQueryable<TbcPfj> SearchTbcPfj(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // The check is skipped once IsSecure is set, or when the current operation name equals
            // the one passed in. A null authorization context, service context or operation forces
            // the check. Example: arriving from GetTbcPfjByEntitySearchNoAssociations while the
            // operation is named GetTbcPfjByEntitySearch compares unequal, so it authorizes.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operation))
            {
                // Runs the same authorization attribute the entry points carry against this
                // service; any result other than Allowed throws with its message before any query
                // is built.
                var result = new TbcPfjQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // IsSecure stays set on this service instance, so later searches through the same
                // instance skip the check.
                IsSecure = true;
            }
            // A null or empty string yields an empty list; with no expression either, the search
            // then matches every row.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Appends the criteria condition to where and its values to parameters; the expression
            // conversion below adds to the same parameter list, so one array feeds the Where.
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcPfj), true).GetEntityQueryExpression(ref where, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joins with " And " only when both parts exist: conditions A and B give "A And
                // B", while an empty criteria condition leaves just B.
                if (!jExpression.IsNullOrEmpty()) where += (where.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // "true" keeps the Entity SQL Where valid when no condition was produced and lets it
            // match every row.
            if (where.IsNullOrEmpty()) where = "true";
            // The projection fills all 42 column properties of TbcPfj through its parameterless
            // constructor; ChangeState is not projected and keeps its "N" initial value.
            var query = DbContext.TBC_PFJ.Where(where, parameters.ToArray()).Select(e => new TbcPfj
            {
                IdPfj = e.ID_PFJ, CodigoPfj = e.CODIGO_PFJ, RazaoSocialNomeCompleto = e.RAZAO_SOCIAL_NOME_COMPLETO, NomeFantasiaApelido = e.NOME_FANTASIA_APELIDO,
                LxPfjFisicaJuridica = e.LX_PFJ_FISICA_JURIDICA, CnpjCpf = e.CNPJ_CPF, InscrEstadual = e.INSCR_ESTADUAL, InscrMunicipal = e.INSCR_MUNICIPAL, InscricaoSuframa = e.INSCRICAO_SUFRAMA,
                IdIndicadorFiscalPfj = e.ID_INDICADOR_FISCAL_PFJ, IdRegimeTributario = e.ID_REGIME_TRIBUTARIO, IdAgrupadorRegraPfj = e.ID_AGRUPADOR_REGRA_PFJ,
                DataCadastro = e.DATA_CADASTRO, DataAlteracao = e.DATA_ALTERACAO, IndicaClienteLoja = e.INDICA_CLIENTE_LOJA, IndicaFornecedor = e.INDICA_FORNECEDOR,
                IndicaTransportadora = e.INDICA_TRANSPORTADORA, IndicaFilial = e.INDICA_FILIAL, IndicaEstrangeiro = e.INDICA_ESTRANGEIRO, LxTipoLogradouro = e.LX_TIPO_LOGRADOURO,
                Logradouro = e.LOGRADOURO, Numero = e.NUMERO, Complemento = e.COMPLEMENTO, Bairro = e.BAIRRO, IdMunicipio = e.ID_MUNICIPIO, Municipio = e.MUNICIPIO, IdUf = e.ID_UF,
                Uf = e.UF, IdCep = e.ID_CEP, Cep = e.CEP, IdPais = e.ID_PAIS, Pais = e.PAIS, ObsEndereco = e.OBS_ENDERECO, DdiCelular = e.DDI_CELULAR, DddCelular = e.DDD_CELULAR,
                FoneCelular = e.FONE_CELULAR, DdiFixo = e.DDI_FIXO, DddFixo = e.DDD_FIXO, FoneFixo = e.FONE_FIXO, Ramal = e.RAMAL, Email = e.EMAIL, IdUsuario = e.ID_USUARIO
            });
            // Passed by ref so the filter can replace the query with a narrowed one before it is
            // returned.
            SetTbcPfjBusinessFilter(ref query, entitySearchList);
            return query;
        }
    }
}
