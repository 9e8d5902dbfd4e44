/*
 * Answers the searches of the branch, supplier and carrier views, and of a branch's state
 * registrations and addresses, as EF projections into the view types. The three person-based views
 * all start from TBC_PFJ and keep only rows whose own list row (TBC_FILIAL_LISTA,
 * TBC_FORNECEDOR_LISTA or TBC_TRANSPORTADORA_LISTA) exists. Their private Search method
 * authorizes, filters, projects and then lets the view's OnSearching hook change the query. Every
 * public query passes its own operation name to AuthorizeQuery, and the first allowed check sets
 * IsSecure for the rest of the instance's life. BuildEntitySql turns the serialized criteria and
 * the JSON rule into one Entity SQL condition and returns its parameters through out. The
 * NoAssociations variants differ from their siblings only in the flag handed to OnSearching and in
 * the operation name.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.CadastroBase.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The searches of the branch, supplier and carrier views (all rooted at TBC_PFJ, with their own row in
    /// TBC_FILIAL/TBC_FORNECEDOR/TBC_TRANSPORTADORA) and of the branch's state registrations and addresses, which the
    /// service's forwarders (ById, ByExample, ByKey), the views' detail loads and the save path call and no piece
    /// holds; written like the service's other searches (GetTbcPfjTelefoneByEntitySearch, GetPagedTbcPfjTelefone).
    /// </summary>
    public partial class CadastroPfjDomainService
    {
        /// <summary>
        /// A service over a context that the caller opened for another environment (the branch's save path reads the
        /// branch of the operational and tax databases this way).
        /// </summary>
        public CadastroPfjDomainService(BeltaroCadastroBase dataContext)
            : this("", dataContext, null)
        {
        }

        /// <summary>Every branch (the controller and the branch's save path read them so).</summary>
        [TbcFilialQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilial()
        {
            // A null search means no criteria, so the condition is "true" and only the restriction
            // to persons with a branch row applies. The flag false goes to TbcFilial.OnSearching.
            return SearchTbcFilial(null, "", "GetTbcFilial", false);
        }

        [TbcFilialQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialNoAssociations()
        {
            // Same rows as GetTbcFilial; only the flag true for TbcFilial.OnSearching and the
            // operation name checked by AuthorizeQuery differ.
            return SearchTbcFilial(null, "", "GetTbcFilialNoAssociations", true);
        }

        /// <summary>Every supplier.</summary>
        [TbcFornecedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedor()
        {
            // With no criteria, this returns every TBC_PFJ row that has a supplier row.
            return SearchTbcFornecedor(null, "", "GetTbcFornecedor", false);
        }

        [TbcFornecedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorNoAssociations()
        {
            // Differs from GetTbcFornecedor only in the flag for TbcFornecedor.OnSearching and in
            // the operation name.
            return SearchTbcFornecedor(null, "", "GetTbcFornecedorNoAssociations", true);
        }

        /// <summary>Every carrier.</summary>
        [TbcTransportadoraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcTransportadora> GetTbcTransportadora()
        {
            // With no criteria, this returns every TBC_PFJ row that has a carrier row.
            return SearchTbcTransportadora(null, "", "GetTbcTransportadora", false);
        }

        [TbcTransportadoraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcTransportadora> GetTbcTransportadoraNoAssociations()
        {
            // Differs from GetTbcTransportadora only in the flag for TbcTransportadora.OnSearching
            // and in the operation name.
            return SearchTbcTransportadora(null, "", "GetTbcTransportadoraNoAssociations", true);
        }


        [TbcFilialQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The name passed must equal this method's name, because AuthorizeQuery skips the
            // attribute check only when the host's current operation has the same name.
            return SearchTbcFilial(serializedEntitySearch, jEntitySearch, "GetTbcFilialByEntitySearch", false);
        }

        [TbcFilialQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter as GetTbcFilialByEntitySearch; the flag true goes to OnSearching.
            return SearchTbcFilial(serializedEntitySearch, jEntitySearch, "GetTbcFilialByEntitySearchNoAssociations", true);
        }

        [TbcFornecedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The criteria are resolved against TbcFornecedor but applied to the TBC_PFJ rows,
            // before the restriction to persons with a supplier row.
            return SearchTbcFornecedor(serializedEntitySearch, jEntitySearch, "GetTbcFornecedorByEntitySearch", false);
        }

        [TbcFornecedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFornecedor> GetTbcFornecedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter as GetTbcFornecedorByEntitySearch, with the flag true for OnSearching.
            return SearchTbcFornecedor(serializedEntitySearch, jEntitySearch, "GetTbcFornecedorByEntitySearchNoAssociations", true);
        }

        [TbcTransportadoraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcTransportadora> GetTbcTransportadoraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The criteria are resolved against TbcTransportadora and applied to TBC_PFJ before
            // the carrier-row restriction.
            return SearchTbcTransportadora(serializedEntitySearch, jEntitySearch, "GetTbcTransportadoraByEntitySearch", false);
        }

        [TbcTransportadoraQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcTransportadora> GetTbcTransportadoraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter as GetTbcTransportadoraByEntitySearch, with the flag true for
            // OnSearching.
            return SearchTbcTransportadora(serializedEntitySearch, jEntitySearch, "GetTbcTransportadoraByEntitySearchNoAssociations", true);
        }

        [TbcFilialIestUfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilialIestUf> GetTbcFilialIestUfByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The registration and address queries have no Search method, so each one makes its
            // own check, under its own name.
            AuthorizeQuery(() => new TbcFilialIestUfQueryCustomAuthorizationAutoAttribute().Authorize(this), "GetTbcFilialIestUfByEntitySearch");
            // BuildEntitySql returns the condition and, through out, the parameter array that this
            // same Where call uses. A null search gives "true", which returns every registration.
            return SelectTbcFilialIestUf(DbContext.TBC_FILIAL_IEST_UF.Where(BuildEntitySql(typeof(TbcFilialIestUf), serializedEntitySearch, jEntitySearch, out var parameters), parameters));
        }

        [TbcFilialIestUfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilialIestUf> GetTbcFilialIestUfByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeQuery(() => new TbcFilialIestUfQueryCustomAuthorizationAutoAttribute().Authorize(this), "GetTbcFilialIestUfByEntitySearchNoAssociations");
            // Same result as GetTbcFilialIestUfByEntitySearch, exposed as a separate operation
            // with its own name for the check.
            return SelectTbcFilialIestUf(DbContext.TBC_FILIAL_IEST_UF.Where(BuildEntitySql(typeof(TbcFilialIestUf), serializedEntitySearch, jEntitySearch, out var parameters), parameters));
        }

        /// <summary>One page of state registrations in key order (Skip needs an order).</summary>
        [TbcFilialIestUfQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcFilialIestUf> GetPagedTbcFilialIestUf(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Checked under the paged operation's own name, so a host call to this operation skips
            // the attribute when the names match.
            AuthorizeQuery(() => new TbcFilialIestUfQueryCustomAuthorizationAutoAttribute().Authorize(this), "GetPagedTbcFilialIestUf");
            // The filter applies to the table rows, before the ordering, paging and projection.
            var rows = DbContext.TBC_FILIAL_IEST_UF.Where(BuildEntitySql(typeof(TbcFilialIestUf), serializedEntitySearch, jEntitySearch, out var parameters), parameters);
            // Ordering, skipping and taking happen on the table rows before the projection. With
            // skip 40 and take 20, the page holds the 41st to 60th matching registrations by
            // ID_FILIAL_IEST_UF.
            return SelectTbcFilialIestUf(rows.OrderBy(e => e.ID_FILIAL_IEST_UF).Skip(skip).Take(take));
        }

        [TbcPfjEnderecoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfjEndereco> GetTbcPfjEnderecoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Uses the address view's attribute, not the branch's.
            AuthorizeQuery(() => new TbcPfjEnderecoQueryCustomAuthorizationAutoAttribute().Authorize(this), "GetTbcPfjEnderecoByEntitySearch");
            // A null search gives "true" and so every address row, projected by
            // SelectTbcPfjEndereco.
            return SelectTbcPfjEndereco(DbContext.TBC_PFJ_ENDERECO.Where(BuildEntitySql(typeof(TbcPfjEndereco), serializedEntitySearch, jEntitySearch, out var parameters), parameters));
        }

        [TbcPfjEnderecoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfjEndereco> GetTbcPfjEnderecoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same result as GetTbcPfjEnderecoByEntitySearch, under its own operation name.
            AuthorizeQuery(() => new TbcPfjEnderecoQueryCustomAuthorizationAutoAttribute().Authorize(this), "GetTbcPfjEnderecoByEntitySearchNoAssociations");
            return SelectTbcPfjEndereco(DbContext.TBC_PFJ_ENDERECO.Where(BuildEntitySql(typeof(TbcPfjEndereco), serializedEntitySearch, jEntitySearch, out var parameters), parameters));
        }

        /// <summary>One page of addresses in key order.</summary>
        [TbcPfjEnderecoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TbcPfjEndereco> GetPagedTbcPfjEndereco(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizeQuery(() => new TbcPfjEnderecoQueryCustomAuthorizationAutoAttribute().Authorize(this), "GetPagedTbcPfjEndereco");
            // The filter applies to TBC_PFJ_ENDERECO rows before they are paged.
            var rows = DbContext.TBC_PFJ_ENDERECO.Where(BuildEntitySql(typeof(TbcPfjEndereco), serializedEntitySearch, jEntitySearch, out var parameters), parameters);
            // ID_PFJ_ENDERECO gives the order that Skip needs. With skip 0 and take 10, the first
            // ten matching addresses by that key come back.
            return SelectTbcPfjEndereco(rows.OrderBy(e => e.ID_PFJ_ENDERECO).Skip(skip).Take(take));
        }

        /// <summary>
        /// Checks the view's query permission unless the service is already secure or the call arrived as this
        /// operation (whose attribute the host already checked).
        /// </summary>
        private void AuthorizeQuery(Func<AuthorizationResult> authorize, string operation)
        {
            // Example: when the host runs GetPagedTbcPfjEndereco with an authorization context and
            // the operation name is the same, no check is made here. A call from the save path,
            // where the current operation has another name or no ServiceContext, runs authorize().
            // Once IsSecure is set, nothing is checked again.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operation))
            {
                // Runs only when the condition above holds, so the attribute's Authorize is not
                // evaluated twice for the same operation.
                var result = authorize();
                // A refusal throws DomainException with the result's message and leaves IsSecure
                // false.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // After this, every later query on the instance, for any view, skips its check.
                IsSecure = true;
            }
        }

        /// <summary>
        /// The criteria (field names turned into the view's data keys) and the rule expression as one Entity SQL
        /// condition, "true" when there is none.
        /// </summary>
        private string BuildEntitySql(Type view, string serializedEntitySearch, string jEntitySearch, out ObjectParameter[] parameters)
        {
            // Deserialized here separately from the list that the Search methods hand to
            // OnSearching. A null or empty string gives an empty list.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            var parameterList = new List<ObjectParameter>();
            // The excluded filters adjust the list before the field names are mapped to the view's
            // data keys, so the mapping sees the adjusted criteria.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // Writes the criteria's condition into where by ref and their parameters into
            // parameterList.
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, view, true).GetEntityQueryExpression(ref where, parameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON rule appends its parameters to the same parameterList, after those of
                // the criteria.
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
                // If the criteria give A and the rule gives B, where becomes "A And B". With no
                // criteria it is just B, and an empty B leaves A as it is.
                if (!jExpression.IsNullOrEmpty()) where += (where.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // Built only after the JSON rule has added its parameters, so the array covers both
            // parts of the condition.
            parameters = parameterList.ToArray();
            // An empty condition becomes "true", so the dynamic Where keeps every row.
            return where.IsNullOrEmpty() ? "true" : where;
        }

        private IQueryable<TbcFilial> SearchTbcFilial(string serializedEntitySearch, string jEntitySearch, string operation, bool noAssociations)
        {
            // The check runs at the call, before the query is built, so a refusal throws here and
            // not at enumeration.
            AuthorizeQuery(() => new TbcFilialQueryCustomAuthorizationAutoAttribute().Authorize(this), operation);
            // This list does not go through AdjustExcludedFilters or the data-key mapping. It
            // reaches OnSearching as the deserialized criteria.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Kept as a separate source for the left join on the branch's ID_CENTRO_RESULTADO
            // below.
            var centros = DbContext.CTB_CENTRO_RESULTADO;
            // The result centre is read through a left join: a first-row sub-query in the projection needs an APPLY join, which SQLite's provider does not write.
            var query = from e in DbContext.TBC_PFJ.Where(BuildEntitySql(typeof(TbcFilial), serializedEntitySearch, jEntitySearch, out var parameters), parameters)
                .Where(e => e.TBC_FILIAL_LISTA != null)
                join c in centros on e.TBC_FILIAL_LISTA.ID_CENTRO_RESULTADO equals (int?)c.ID_CENTRO_RESULTADO into centrosFilial
                from centro in centrosFilial.DefaultIfEmpty()
                select new TbcFilial
            {
                // The branch columns come through the TBC_FILIAL_LISTA navigation, and
                // TBC_GRUPO_ECONOMICO, MATRIZ_CONTABIL and LCF_AGRUPADOR_REGRA_FILIAL through
                // further navigations, all joined in one query. A branch with no centre, or with
                // an id that matches no centre, gets a null CodCentroResultado and
                // DescCentroResultado, while IdCentroResultado keeps the branch's value.
                IdPfj = e.ID_PFJ, CodigoPfj = e.CODIGO_PFJ, RazaoSocialNomeCompleto = e.RAZAO_SOCIAL_NOME_COMPLETO, NomeFantasiaApelido = e.NOME_FANTASIA_APELIDO,
                LxPfjFisicaJuridica = e.LX_PFJ_FISICA_JURIDICA, CnpjCpf = e.CNPJ_CPF, InscrEstadual = e.INSCR_ESTADUAL, InscrMunicipal = e.INSCR_MUNICIPAL, InscricaoSuframa = e.INSCRICAO_SUFRAMA,
                IdIndicadorFiscalPfj = e.ID_INDICADOR_FISCAL_PFJ, IdRegimeTributario = e.ID_REGIME_TRIBUTARIO, IdAgrupadorRegraPfj = e.ID_AGRUPADOR_REGRA_PFJ,
                DataCadastro = e.DATA_CADASTRO, DataAlteracao = e.DATA_ALTERACAO, IndicaClienteLoja = e.INDICA_CLIENTE_LOJA, IndicaFornecedor = e.INDICA_FORNECEDOR,
                IndicaTransportadora = e.INDICA_TRANSPORTADORA, IndicaFilial = e.INDICA_FILIAL, IndicaEstrangeiro = e.INDICA_ESTRANGEIRO, LxTipoLogradouro = e.LX_TIPO_LOGRADOURO,
                Logradouro = e.LOGRADOURO, Numero = e.NUMERO, Complemento = e.COMPLEMENTO, Bairro = e.BAIRRO, IdMunicipio = e.ID_MUNICIPIO, Municipio = e.MUNICIPIO, IdUf = e.ID_UF,
                Uf = e.UF, IdCep = e.ID_CEP, Cep = e.CEP, IdPais = e.ID_PAIS, Pais = e.PAIS, ObsEndereco = e.OBS_ENDERECO, DdiCelular = e.DDI_CELULAR, DddCelular = e.DDD_CELULAR,
                FoneCelular = e.FONE_CELULAR, DdiFixo = e.DDI_FIXO, DddFixo = e.DDD_FIXO, FoneFixo = e.FONE_FIXO, Ramal = e.RAMAL, Email = e.EMAIL, IdUsuario = e.ID_USUARIO,
                IdFilialPfj = e.TBC_FILIAL_LISTA.ID_FILIAL_PFJ, CodigoFilial = e.TBC_FILIAL_LISTA.CODIGO_FILIAL, NomeFilial = e.TBC_FILIAL_LISTA.NOME_FILIAL,
                Inativo = e.TBC_FILIAL_LISTA.INATIVO, IndicaLoja = e.TBC_FILIAL_LISTA.INDICA_LOJA, IndicaMatrizContabil = e.TBC_FILIAL_LISTA.INDICA_MATRIZ_CONTABIL,
                IndicaHubfiscal = e.TBC_FILIAL_LISTA.INDICA_HUBFISCAL, IndicaHubfiscalAtualizado = e.TBC_FILIAL_LISTA.INDICA_HUBFISCAL_ATUALIZADO,
                IdGpecon = e.TBC_FILIAL_LISTA.ID_GPECON, DescGrupoEconomico = e.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                IdMatrizContabil = e.TBC_FILIAL_LISTA.ID_MATRIZ_CONTABIL_PFJ, CodigoMatrizContabil = e.TBC_FILIAL_LISTA.MATRIZ_CONTABIL.CODIGO_FILIAL,
                NomeMatrizContabil = e.TBC_FILIAL_LISTA.MATRIZ_CONTABIL.NOME_FILIAL,
                IdAgrupadorRegraFilial = e.TBC_FILIAL_LISTA.ID_AGRUPADOR_REGRA_FILIAL, CodAgrupadorRegraFilial = e.TBC_FILIAL_LISTA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA,
                DescAgrupadorRegraFilial = e.TBC_FILIAL_LISTA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA,
                IdCentroResultado = e.TBC_FILIAL_LISTA.ID_CENTRO_RESULTADO,
                CodCentroResultado = centro.COD_CENTRO_RESULTADO,
                DescCentroResultado = centro.DESC_CENTRO_RESULTADO
            };
            // The query is passed by ref, so OnSearching may return a different query than the one
            // built here. It gets the caller's noAssociations flag and the unadjusted criteria.
            TbcFilial.OnSearching(ref query, noAssociations, entitySearchList);
            return query;
        }

        private IQueryable<TbcFornecedor> SearchTbcFornecedor(string serializedEntitySearch, string jEntitySearch, string operation, bool noAssociations)
        {
            // Checked under the operation name given by the public forwarder, such as
            // GetTbcFornecedorByEntitySearch.
            AuthorizeQuery(() => new TbcFornecedorQueryCustomAuthorizationAutoAttribute().Authorize(this), operation);
            // A separate deserialized copy of the criteria, used only by
            // TbcFornecedor.OnSearching.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The source for the left join on the person's own ID_GPECON_FILTRO.
            var grupos = DbContext.TBC_GRUPO_ECONOMICO;
            // The filter group is read through a left join: a first-row sub-query in the projection needs an APPLY join, which SQLite's provider does not write.
            var query = from e in DbContext.TBC_PFJ.Where(BuildEntitySql(typeof(TbcFornecedor), serializedEntitySearch, jEntitySearch, out var parameters), parameters)
                .Where(e => e.TBC_FORNECEDOR_LISTA != null)
                join g in grupos on e.ID_GPECON_FILTRO equals (int?)g.ID_GPECON into gruposFiltro
                from grupo in gruposFiltro.DefaultIfEmpty()
                select new TbcFornecedor
            {
                // The group joined comes from the TBC_PFJ row's ID_GPECON_FILTRO, not from the
                // supplier row. A null id, or one with no group, gives a null
                // DescGrupoEconomicoFiltro while IdGpeconFiltro keeps the raw value. The
                // supplier's payment condition, currency and document class come through
                // navigations of TBC_FORNECEDOR_LISTA.
                IdPfj = e.ID_PFJ, CodigoPfj = e.CODIGO_PFJ, RazaoSocialNomeCompleto = e.RAZAO_SOCIAL_NOME_COMPLETO, NomeFantasiaApelido = e.NOME_FANTASIA_APELIDO,
                LxPfjFisicaJuridica = e.LX_PFJ_FISICA_JURIDICA, CnpjCpf = e.CNPJ_CPF, InscrEstadual = e.INSCR_ESTADUAL, InscrMunicipal = e.INSCR_MUNICIPAL, InscricaoSuframa = e.INSCRICAO_SUFRAMA,
                IdIndicadorFiscalPfj = e.ID_INDICADOR_FISCAL_PFJ, IdRegimeTributario = e.ID_REGIME_TRIBUTARIO, IdAgrupadorRegraPfj = e.ID_AGRUPADOR_REGRA_PFJ,
                DataCadastro = e.DATA_CADASTRO, DataAlteracao = e.DATA_ALTERACAO, IndicaClienteLoja = e.INDICA_CLIENTE_LOJA, IndicaFornecedor = e.INDICA_FORNECEDOR,
                IndicaTransportadora = e.INDICA_TRANSPORTADORA, IndicaFilial = e.INDICA_FILIAL, IndicaEstrangeiro = e.INDICA_ESTRANGEIRO, LxTipoLogradouro = e.LX_TIPO_LOGRADOURO,
                Logradouro = e.LOGRADOURO, Numero = e.NUMERO, Complemento = e.COMPLEMENTO, Bairro = e.BAIRRO, IdMunicipio = e.ID_MUNICIPIO, Municipio = e.MUNICIPIO, IdUf = e.ID_UF,
                Uf = e.UF, IdCep = e.ID_CEP, Cep = e.CEP, IdPais = e.ID_PAIS, Pais = e.PAIS, ObsEndereco = e.OBS_ENDERECO, DdiCelular = e.DDI_CELULAR, DddCelular = e.DDD_CELULAR,
                FoneCelular = e.FONE_CELULAR, DdiFixo = e.DDI_FIXO, DddFixo = e.DDD_FIXO, FoneFixo = e.FONE_FIXO, Ramal = e.RAMAL, Email = e.EMAIL, IdUsuario = e.ID_USUARIO,
                IdFornecedor = e.TBC_FORNECEDOR_LISTA.ID_FORNECEDOR, CodigoFornecedor = e.TBC_FORNECEDOR_LISTA.CODIGO_FORNECEDOR, NomeFornecedor = e.TBC_FORNECEDOR_LISTA.NOME_FORNECEDOR,
                Inativo = e.TBC_FORNECEDOR_LISTA.INATIVO, IndicaFornecedorProdutos = e.TBC_FORNECEDOR_LISTA.INDICA_FORNECEDOR_PRODUTOS, IdTabPreco = e.TBC_FORNECEDOR_LISTA.ID_TAB_PRECO,
                IdCondicaoPagamento = e.TBC_FORNECEDOR_LISTA.ID_CONDICAO_PAGAMENTO, CodigoCondPagto = e.TBC_FORNECEDOR_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = e.TBC_FORNECEDOR_LISTA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                IdMoedaIndicador = e.TBC_FORNECEDOR_LISTA.ID_MOEDA_INDICADOR, NomeMoeda = e.TBC_FORNECEDOR_LISTA.TCS_MOEDA_INDICADOR.NOME_MOEDA,
                SiglaMoedaIndicador = e.TBC_FORNECEDOR_LISTA.TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR,
                IdDocumentoClasse = e.TBC_FORNECEDOR_LISTA.ID_DOCUMENTO_CLASSE, CodDocumentoClasse = e.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.COD_DOCUMENTO_CLASSE,
                DescDocumentoClasse = e.TBC_FORNECEDOR_LISTA.MVD_DOCUMENTO_CLASSE.DESC_DOCUMENTO_CLASSE,
                IdGpeconFiltro = e.ID_GPECON_FILTRO,
                DescGrupoEconomicoFiltro = grupo.DESC_GRUPO_ECONOMICO
            };
            // The query is passed by ref, so TbcFornecedor.OnSearching may replace it, using the
            // flag and the unadjusted criteria.
            TbcFornecedor.OnSearching(ref query, noAssociations, entitySearchList);
            return query;
        }

        private IQueryable<TbcTransportadora> SearchTbcTransportadora(string serializedEntitySearch, string jEntitySearch, string operation, bool noAssociations)
        {
            // Checked under the operation name given by the public forwarder.
            AuthorizeQuery(() => new TbcTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this), operation);
            // A separate deserialized copy of the criteria, used only by
            // TbcTransportadora.OnSearching.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The source for the left join on the person's ID_GPECON_FILTRO, as in the supplier
            // search.
            var grupos = DbContext.TBC_GRUPO_ECONOMICO;
            // The filter group is read through a left join: a first-row sub-query in the projection needs an APPLY join, which SQLite's provider does not write.
            var query = from e in DbContext.TBC_PFJ.Where(BuildEntitySql(typeof(TbcTransportadora), serializedEntitySearch, jEntitySearch, out var parameters), parameters)
                .Where(e => e.TBC_TRANSPORTADORA_LISTA != null)
                join g in grupos on e.ID_GPECON_FILTRO equals (int?)g.ID_GPECON into gruposFiltro
                from grupo in gruposFiltro.DefaultIfEmpty()
                select new TbcTransportadora
            {
                // The carrier columns come through the TBC_TRANSPORTADORA_LISTA navigation. A null
                // or unmatched ID_GPECON_FILTRO leaves DescGrupoEconomicoFiltro null and
                // IdGpeconFiltro as stored.
                IdPfj = e.ID_PFJ, CodigoPfj = e.CODIGO_PFJ, RazaoSocialNomeCompleto = e.RAZAO_SOCIAL_NOME_COMPLETO, NomeFantasiaApelido = e.NOME_FANTASIA_APELIDO,
                LxPfjFisicaJuridica = e.LX_PFJ_FISICA_JURIDICA, CnpjCpf = e.CNPJ_CPF, InscrEstadual = e.INSCR_ESTADUAL, InscrMunicipal = e.INSCR_MUNICIPAL, InscricaoSuframa = e.INSCRICAO_SUFRAMA,
                IdIndicadorFiscalPfj = e.ID_INDICADOR_FISCAL_PFJ, IdRegimeTributario = e.ID_REGIME_TRIBUTARIO, IdAgrupadorRegraPfj = e.ID_AGRUPADOR_REGRA_PFJ,
                DataCadastro = e.DATA_CADASTRO, DataAlteracao = e.DATA_ALTERACAO, IndicaClienteLoja = e.INDICA_CLIENTE_LOJA, IndicaFornecedor = e.INDICA_FORNECEDOR,
                IndicaTransportadora = e.INDICA_TRANSPORTADORA, IndicaFilial = e.INDICA_FILIAL, IndicaEstrangeiro = e.INDICA_ESTRANGEIRO, LxTipoLogradouro = e.LX_TIPO_LOGRADOURO,
                Logradouro = e.LOGRADOURO, Numero = e.NUMERO, Complemento = e.COMPLEMENTO, Bairro = e.BAIRRO, IdMunicipio = e.ID_MUNICIPIO, Municipio = e.MUNICIPIO, IdUf = e.ID_UF,
                Uf = e.UF, IdCep = e.ID_CEP, Cep = e.CEP, IdPais = e.ID_PAIS, Pais = e.PAIS, ObsEndereco = e.OBS_ENDERECO, DdiCelular = e.DDI_CELULAR, DddCelular = e.DDD_CELULAR,
                FoneCelular = e.FONE_CELULAR, DdiFixo = e.DDI_FIXO, DddFixo = e.DDD_FIXO, FoneFixo = e.FONE_FIXO, Ramal = e.RAMAL, Email = e.EMAIL, IdUsuario = e.ID_USUARIO,
                IdTransportadora = e.TBC_TRANSPORTADORA_LISTA.ID_TRANSPORTADORA, CodigoTransportadora = e.TBC_TRANSPORTADORA_LISTA.CODIGO_TRANSPORTADORA,
                NomeTransportadora = e.TBC_TRANSPORTADORA_LISTA.NOME_TRANSPORTADORA, Inativo = e.TBC_TRANSPORTADORA_LISTA.INATIVO,
                LxViaTransporte = e.TBC_TRANSPORTADORA_LISTA.LX_VIA_TRANSPORTE, RntcTransportadora = e.TBC_TRANSPORTADORA_LISTA.RNTC_TRANSPORTADORA,
                IdGpeconFiltro = e.ID_GPECON_FILTRO,
                DescGrupoEconomicoFiltro = grupo.DESC_GRUPO_ECONOMICO
            };
            // The query is passed by ref, so TbcTransportadora.OnSearching may replace it.
            TbcTransportadora.OnSearching(ref query, noAssociations, entitySearchList);
            return query;
        }

        /// <summary>
        /// Used by the three registration queries, so all of them return the same columns.
        /// </summary>
        private static IQueryable<TbcFilialIestUf> SelectTbcFilialIestUf(IQueryable<TBC_FILIAL_IEST_UF> rows)
        {
            // SiglaUf comes through the GEO_UNIDADE_FEDERACAO navigation, read as a join in the
            // same query.
            return rows.Select(e => new TbcFilialIestUf
            {
                IdFilialIestUf = e.ID_FILIAL_IEST_UF, IdFilialPfj = e.ID_FILIAL_PFJ, IdUf = e.ID_UF, InscrEstadual = e.INSCR_ESTADUAL, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF
            });
        }

        /// <summary>
        /// Used by the three address queries, so all of them return the same columns.
        /// </summary>
        private static IQueryable<TbcPfjEndereco> SelectTbcPfjEndereco(IQueryable<TBC_PFJ_ENDERECO> rows)
        {
            // IdPfj is read through the TBC_PFJ navigation rather than from a column of the
            // address row.
            return rows.Select(e => new TbcPfjEndereco
            {
                IdPfjEndereco = e.ID_PFJ_ENDERECO,
                IdPfj = e.TBC_PFJ.ID_PFJ,
                LxTipoEndereco = e.LX_TIPO_ENDERECO,
                NomeEndereco = e.NOME_ENDERECO,
                CnpjCpfColetaEntrega = e.CNPJ_CPF_COLETA_ENTREGA,
                InscrEstadual = e.INSCR_ESTADUAL,
                InscrMunicipal = e.INSCR_MUNICIPAL,
                LxTipoLogradouro = e.LX_TIPO_LOGRADOURO,
                Logradouro = e.LOGRADOURO,
                Numero = e.NUMERO,
                Complemento = e.COMPLEMENTO,
                Bairro = e.BAIRRO,
                Municipio = e.MUNICIPIO,
                Uf = e.UF,
                Cep = e.CEP,
                Pais = e.PAIS,
                ObsEndereco = e.OBS_ENDERECO,
                IndicaPrincipal = e.INDICA_PRINCIPAL,
                Inativo = e.INATIVO,
                ExIdPfjEndereco = e.EX_ID_PFJ_ENDERECO,
                IndicaEnderecoUltilizado = e.INDICA_ENDERECO_ULTILIZADO
            });
        }
    }
}
