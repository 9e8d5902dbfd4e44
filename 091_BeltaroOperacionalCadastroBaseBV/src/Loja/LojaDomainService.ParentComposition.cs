// Queries of the Loja screen's parent compositions (the child rows flattened with their store's columns), missing from
// the first commit; the Loja controller calls them. Same shape as the generated ...ByEntitySearchNoAssociations queries.
namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    public partial class LojaDomainService
    {
        /// <summary>
        /// Builds filtered queries for three child tables of a store: attribute values, opening
        /// hours and terminals. Each query flattens every child row, together with columns of its
        /// store and of the store's related records, into one parent-composition object. Each
        /// method runs the same pipeline: decode the serialized search list, apply the entity's
        /// excluded filters, map fields against the composition type, render a predicate with
        /// parameters, optionally append the predicate translated from jEntitySearch, then filter
        /// and project. The WCF RIA Services Ignore attribute keeps each method out of the
        /// operations the domain service exposes to clients. Nothing reaches the database here; the
        /// returned IQueryable runs when the caller enumerates it. This first query reads
        /// LJV_LOJA_ATRIBUTO and adds attribute and attribute-definition columns to the store
        /// columns.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLojaAtributoParentComposition> GetLjvLojaAtributoParentCompositionByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // A null or empty serializedEntitySearch gives an empty list, so the deserializer is
            // never called on it. Such a call still goes through every later step, and with an
            // empty jEntitySearch it ends at the "true" predicate and returns every attribute row.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty because GetEntityQueryExpression fills it through ref. Its emptiness
            // after the jEntitySearch step decides both whether the " And " separator is written
            // and whether the "true" fallback applies.
            string queryExpression = String.Empty;
            // Both predicate builders share this one list. The values of the structured filter and
            // of the jEntitySearch filter therefore end up in the same collection, which is turned
            // into the array handed to Where.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The return value is not kept, so whatever this does with the LJV_LOJA_ATRIBUTO
            // excluded filters acts on the entitySearches list object itself. It runs before the
            // field replacement, so the replacement sees the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLojaAtributo());
            // The composition type, not the table type, is passed, so search fields are resolved
            // against LjvLojaAtributoParentComposition. From here on only the returned value is
            // used, and entitySearches is not read again.
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLojaAtributoParentComposition));
            // Writes the structured predicate into queryExpression and adds its ObjectParameter
            // values to parameters. It has to run before the jEntitySearch step, because that step
            // tests queryExpression to decide on the separator.
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);
            // The additional expression is joined to the structured one with " And ", so both must hold.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // GetEDM supplies the model the expression is translated against, and the same
                // parameters list receives any values the translation adds. That is why the array
                // for Where is built only on the return line, after both builders have run.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // An empty translation leaves queryExpression as it was. When the structured part
                // is empty, for example queryExpression "" and translation "X", the result is just
                // "X", with no leading " And ".
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With no structured criteria and no usable jEntitySearch, the predicate would be an
            // empty string. "true" turns it into a filter that keeps every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Where applies the predicate string with the parameter array, and Select builds one
            // composition object per remaining LJV_LOJA_ATRIBUTO row, so the result has as many
            // items as filtered child rows. Store columns are read through entity.LJV_LOJA and its
            // navigations, which LINQ to Entities turns into joins. Nullable casts let a missing
            // related row or a null column come back as null, while int and bool casts expect a
            // value. Grupo econômico is read twice: from the store (DescGrupoEconomico, IdGpecon)
            // and from its filial (the Filial variants).
            return this.DbContext.LJV_LOJA_ATRIBUTO.Where(queryExpression, parameters.ToArray()).Select(entity => new LjvLojaAtributoParentComposition()
            {
                CodAtributo = (String)entity.TCS_ATRIBUTO.COD_ATRIBUTO,
                DescAtributoResumido = (String)entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO,
                DescResumidaAtributoDefinicao = (String)entity.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO,
                IdAtributo = (Nullable<int>)entity.TCS_ATRIBUTO.ID_ATRIBUTO,
                IdAtributoDefinicao = (int)entity.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
                IdLjvLojaAtributo = (int)entity.ID_LJV_LOJA_ATRIBUTO,
                IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
                ValorInformado = (String)entity.VALOR_INFORMADO,
                AreaM2 = (Nullable<int>)entity.LJV_LOJA.AREA_M2,
                Bairro = (String)entity.LJV_LOJA.BAIRRO,
                Cep = (String)entity.LJV_LOJA.CEP,
                Cidade = (String)entity.LJV_LOJA.CIDADE,
                CodBandeiraRede = (String)entity.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                CodCanalVenda = (String)entity.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA,
                CodDeposito = (String)entity.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO,
                CodigoCondPagto = (String)entity.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                CodigoPfj = (String)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
                CodLoja = (String)entity.LJV_LOJA.COD_LOJA,
                CodRegiaoComercial = (String)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
                CodTabelaPreco = (String)entity.LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                Complemento = (String)entity.LJV_LOJA.COMPLEMENTO,
                DataAbertura = (Nullable<DateTime>)entity.LJV_LOJA.DATA_ABERTURA,
                DataAtualizacao = (DateTime)entity.LJV_LOJA.DATA_ATUALIZACAO,
                DataCadastro = (DateTime)entity.LJV_LOJA.DATA_CADASTRO,
                DataFechamento = (Nullable<DateTime>)entity.LJV_LOJA.DATA_FECHAMENTO,
                DataInativacao = (Nullable<DateTime>)entity.LJV_LOJA.DATA_INATIVACAO,
                DataReativacao = (Nullable<DateTime>)entity.LJV_LOJA.DATA_REATIVACAO,
                Ddd = (String)entity.LJV_LOJA.DDD,
                DescBandeiraRede = (String)entity.LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                DescCanalVenda = (String)entity.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
                DescCondicaoPgto = (String)entity.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                DescDeposito = (String)entity.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO,
                DescGrupoEconomico = (String)entity.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescGrupoEconomicoFilial = (String)entity.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = (String)entity.LJV_LOJA.DESC_LOJA,
                DescLojaAgrupamento = (String)entity.LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO,
                DescLojaAgrupamentoSortimento = (String)entity.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO,
                DescOperacaoFinalidadePrincipal = (String)entity.LJV_LOJA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                DescPais = (String)entity.LJV_LOJA.DESC_PAIS,
                DescRegiaoComercial = (String)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
                DescTabelaPreco = (String)entity.LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                DescUf = (String)entity.LJV_LOJA.DESC_UF,
                FatorE = (Nullable<byte>)entity.LJV_LOJA.FATOR_E,
                FatorF = (Nullable<byte>)entity.LJV_LOJA.FATOR_F,
                FatorP = (Nullable<byte>)entity.LJV_LOJA.FATOR_P,
                FatorQ = (Nullable<byte>)entity.LJV_LOJA.FATOR_Q,
                FatorS = (Nullable<byte>)entity.LJV_LOJA.FATOR_S,
                FatorW = (Nullable<byte>)entity.LJV_LOJA.FATOR_W,
                IdBandeiraRede = (Nullable<int>)entity.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCep = (Nullable<int>)entity.LJV_LOJA.GEO_CEP.ID_CEP,
                IdCondicaoPagamento = (Nullable<int>)entity.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdFilialPfj = (int)entity.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ,
                IdFilialPfjDeposito = (Nullable<int>)entity.LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ,
                IdGpecon = (int)entity.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdGpeconFilial = (int)entity.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLjvCanalVenda = (int)entity.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
                IdLojaAgrupamento = (Nullable<int>)entity.LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO,
                IdLojaAgrupamentoSortimento = (Nullable<int>)entity.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO,
                IdMunicipio = (Nullable<int>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
                IdOperacaoFinalidadePrincipal = (Nullable<int>)entity.LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
                IdPais = (Nullable<short>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS,
                IdRegiaoComercial = (Nullable<int>)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
                IdRegimeTributario = (Nullable<short>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                IdStkDeposito = (Nullable<int>)entity.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO,
                IdTabPreco = (Nullable<int>)entity.LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO,
                IdUf = (Nullable<short>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
                InativoLoja = (bool)entity.LJV_LOJA.INATIVO,
                IndicaEcommerce = (bool)entity.LJV_LOJA.INDICA_ECOMMERCE,
                IndicaFranquia = (bool)entity.LJV_LOJA.INDICA_FRANQUIA,
                IndicaOperacaoLoja = (Nullable<bool>)entity.LJV_LOJA.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA,
                IndicaSomenteCrm = (bool)entity.LJV_LOJA.INDICA_SOMENTE_CRM,
                Latitude = (Nullable<decimal>)entity.LJV_LOJA.LATITUDE,
                Logradouro = (String)entity.LJV_LOJA.LOGRADOURO,
                Longitude = (Nullable<decimal>)entity.LJV_LOJA.LONGITUDE,
                NomeFantasiaApelido = (String)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
                Numero = (String)entity.LJV_LOJA.NUMERO,
                Telefone = (String)entity.LJV_LOJA.TELEFONE,
                TipoLogradouro = (String)entity.LJV_LOJA.TIPO_LOGRADOURO
            });
        }

        /// <summary>
        /// Same pipeline as the attribute query, run over LJV_LOJA_HORARIO with its own excluded
        /// filters and LjvLojaHorarioParentComposition as the target type. Only the child columns
        /// at the top of the projection differ; the store columns match the attribute query.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLojaHorarioParentComposition> GetLjvLojaHorarioParentCompositionByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // As in the attribute query, no search text gives an empty list. The call then ends,
            // at most, with the jEntitySearch predicate or with "true", which returns every
            // opening-hours row.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by reference in the next steps; it stays empty only when neither builder
            // produced text.
            string queryExpression = String.Empty;
            // Shared by the structured filter and the jEntitySearch translation; the array for
            // Where is taken from it only after both have added their values.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Uses the opening-hours excluded filters, not those of the store or of another child.
            // The list is changed through the call, since nothing is assigned from it.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvLojaHorario());
            // Field names are resolved against LjvLojaHorarioParentComposition, so a search can
            // name any field of the flattened composition, including store columns.
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLojaHorarioParentComposition));
            // Structured predicate first, so the separator test below sees what it wrote.
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);
            // The additional expression is joined to the structured one with " And ", so both must hold.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translates the extra expression with the model from GetEDM, adding any values it
                // needs to the same parameters list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Skips the concatenation when the translation is empty, so a jEntitySearch that
                // yields no text does not change the filter.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // Same fallback as the attribute query: an empty predicate becomes "true" and keeps
            // every LJV_LOJA_HORARIO row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Child columns come first: DiaFuncionamento as a byte, HoraInicio and HoraFim as
            // DateTime, and the IdLojaHorario key, all cast as non-nullable. IdLoja is read
            // through entity.LJV_LOJA, like every store column after it. InativoLoja carries the
            // store's INATIVO flag, since this child has no flag of its own in the projection.
            return this.DbContext.LJV_LOJA_HORARIO.Where(queryExpression, parameters.ToArray()).Select(entity => new LjvLojaHorarioParentComposition()
            {
                DiaFuncionamento = (byte)entity.DIA_FUNCIONAMENTO,
                HoraFim = (DateTime)entity.HORA_FIM,
                HoraInicio = (DateTime)entity.HORA_INICIO,
                IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
                IdLojaHorario = (int)entity.ID_LOJA_HORARIO,
                AreaM2 = (Nullable<int>)entity.LJV_LOJA.AREA_M2,
                Bairro = (string)entity.LJV_LOJA.BAIRRO,
                Cep = (string)entity.LJV_LOJA.CEP,
                Cidade = (string)entity.LJV_LOJA.CIDADE,
                CodBandeiraRede = (string)entity.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                CodCanalVenda = (string)entity.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA,
                CodDeposito = (string)entity.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO,
                CodigoCondPagto = (string)entity.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                CodigoPfj = (string)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
                CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
                CodRegiaoComercial = (string)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
                CodTabelaPreco = (string)entity.LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                Complemento = (string)entity.LJV_LOJA.COMPLEMENTO,
                DataAbertura = (Nullable<System.DateTime>)entity.LJV_LOJA.DATA_ABERTURA,
                DataAtualizacao = (System.DateTime)entity.LJV_LOJA.DATA_ATUALIZACAO,
                DataCadastro = (System.DateTime)entity.LJV_LOJA.DATA_CADASTRO,
                DataFechamento = (Nullable<System.DateTime>)entity.LJV_LOJA.DATA_FECHAMENTO,
                DataInativacao = (Nullable<System.DateTime>)entity.LJV_LOJA.DATA_INATIVACAO,
                DataReativacao = (Nullable<System.DateTime>)entity.LJV_LOJA.DATA_REATIVACAO,
                Ddd = (string)entity.LJV_LOJA.DDD,
                DescBandeiraRede = (string)entity.LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                DescCanalVenda = (string)entity.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
                DescCondicaoPgto = (string)entity.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                DescDeposito = (string)entity.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO,
                DescGrupoEconomico = (string)entity.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescGrupoEconomicoFilial = (string)entity.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
                DescLojaAgrupamento = (string)entity.LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO,
                DescLojaAgrupamentoSortimento = (string)entity.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO,
                DescOperacaoFinalidadePrincipal = (string)entity.LJV_LOJA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                DescPais = (string)entity.LJV_LOJA.DESC_PAIS,
                DescRegiaoComercial = (string)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
                DescTabelaPreco = (string)entity.LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                DescUf = (string)entity.LJV_LOJA.DESC_UF,
                FatorE = (Nullable<byte>)entity.LJV_LOJA.FATOR_E,
                FatorF = (Nullable<byte>)entity.LJV_LOJA.FATOR_F,
                FatorP = (Nullable<byte>)entity.LJV_LOJA.FATOR_P,
                FatorQ = (Nullable<byte>)entity.LJV_LOJA.FATOR_Q,
                FatorS = (Nullable<byte>)entity.LJV_LOJA.FATOR_S,
                FatorW = (Nullable<byte>)entity.LJV_LOJA.FATOR_W,
                IdBandeiraRede = (Nullable<int>)entity.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCep = (Nullable<int>)entity.LJV_LOJA.GEO_CEP.ID_CEP,
                IdCondicaoPagamento = (Nullable<int>)entity.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdFilialPfj = (int)entity.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ,
                IdFilialPfjDeposito = (Nullable<int>)entity.LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ,
                IdGpecon = (int)entity.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdGpeconFilial = (int)entity.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLjvCanalVenda = (int)entity.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
                IdLojaAgrupamento = (Nullable<int>)entity.LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO,
                IdLojaAgrupamentoSortimento = (Nullable<int>)entity.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO,
                IdMunicipio = (Nullable<int>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
                IdOperacaoFinalidadePrincipal = (Nullable<int>)entity.LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
                IdPais = (Nullable<short>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS,
                IdRegiaoComercial = (Nullable<int>)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
                IdRegimeTributario = (Nullable<short>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                IdStkDeposito = (Nullable<int>)entity.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO,
                IdTabPreco = (Nullable<int>)entity.LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO,
                IdUf = (Nullable<short>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
                InativoLoja = (bool)entity.LJV_LOJA.INATIVO,
                IndicaEcommerce = (bool)entity.LJV_LOJA.INDICA_ECOMMERCE,
                IndicaFranquia = (bool)entity.LJV_LOJA.INDICA_FRANQUIA,
                IndicaOperacaoLoja = (Nullable<bool>)entity.LJV_LOJA.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA,
                IndicaSomenteCrm = (bool)entity.LJV_LOJA.INDICA_SOMENTE_CRM,
                Latitude = (Nullable<decimal>)entity.LJV_LOJA.LATITUDE,
                Logradouro = (string)entity.LJV_LOJA.LOGRADOURO,
                Longitude = (Nullable<decimal>)entity.LJV_LOJA.LONGITUDE,
                NomeFantasiaApelido = (string)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
                Numero = (string)entity.LJV_LOJA.NUMERO,
                Telefone = (string)entity.LJV_LOJA.TELEFONE,
                TipoLogradouro = (string)entity.LJV_LOJA.TIPO_LOGRADOURO
            });
        }

        /// <summary>
        /// Same pipeline again, over LJV_TERMINAL with the terminal's excluded filters and
        /// LjvTerminalParentComposition as the target type.
        /// </summary>
        [Ignore]
        public IQueryable<LjvTerminalParentComposition> GetLjvTerminalParentCompositionByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // No search text gives an empty list. With no jEntitySearch, the query then returns
            // every terminal row.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty; the builders below append to it, and the "true" fallback replaces it
            // only if it is still empty.
            string queryExpression = String.Empty;
            // One collection for the values of both predicate builders, turned into the Where
            // argument on the return line.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The terminal excluded filters are applied to the list in place before field names
            // are mapped.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFiltersLjvTerminal());
            // Maps search fields onto LjvTerminalParentComposition; only this returned value feeds
            // the predicate builder.
            var entitySearchSecurityFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvTerminalParentComposition));
            // Fills queryExpression and parameters from the mapped searches; an empty search list
            // leaves queryExpression empty.
            DbContextExtensions.GetEntityQueryExpression(entitySearchSecurityFiltered, ref queryExpression, parameters);
            // The additional expression is joined to the structured one with " And ", so both must hold.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Uses the same model and the same parameters list as the other two queries, so
                // terminal filters written in jEntitySearch share the collection with the
                // structured ones.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // An empty translation adds nothing; otherwise the text is appended, with " And "
                // only when a structured part already exists.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // An empty predicate becomes "true", so the Where call always gets a non-empty filter.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The terminal has its own INATIVO, projected as Inativo, while InativoLoja comes from
            // the store, so the two flags can differ on one row. EcfVelocidade is nullable; the
            // terminal key, code fields and IndicaTerminalMestre come straight from LJV_TERMINAL.
            // The store columns are listed in a different order from the other two queries. Order
            // in an object initializer does not change the result, so compare the projections by
            // property name.
            return this.DbContext.LJV_TERMINAL.Where(queryExpression, parameters.ToArray()).Select(entity => new LjvTerminalParentComposition()
            {
                CodTerminal = (string)entity.COD_TERMINAL,
                DescTerminal = (string)entity.DESC_TERMINAL,
                EcfPorta = (string)entity.ECF_PORTA,
                EcfVelocidade = (int?)entity.ECF_VELOCIDADE,
                EnderecoIp = (string)entity.ENDERECO_IP,
                Hostname = (string)entity.HOSTNAME,
                IdLoja = (int)entity.LJV_LOJA.ID_LOJA,
                IdTerminal = (int)entity.ID_TERMINAL,
                Inativo = (bool)entity.INATIVO,
                IndicaTerminalMestre = (bool)entity.INDICA_TERMINAL_MESTRE,
                TefPortaPinpad = (string)entity.TEF_PORTA_PINPAD,
                TefTerminal = (string)entity.TEF_TERMINAL,
                CodigoCondPagto = (string)entity.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                CodigoPfj = (string)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
                CodLoja = (string)entity.LJV_LOJA.COD_LOJA,
                CodRegiaoComercial = (string)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL,
                CodTabelaPreco = (string)entity.LJV_LOJA.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                Complemento = (string)entity.LJV_LOJA.COMPLEMENTO,
                DataAbertura = (Nullable<DateTime>)entity.LJV_LOJA.DATA_ABERTURA,
                DataAtualizacao = (DateTime)entity.LJV_LOJA.DATA_ATUALIZACAO,
                DataCadastro = (DateTime)entity.LJV_LOJA.DATA_CADASTRO,
                DataFechamento = (DateTime?)entity.LJV_LOJA.DATA_FECHAMENTO,
                DataInativacao = (DateTime?)entity.LJV_LOJA.DATA_INATIVACAO,
                DataReativacao = (DateTime?)entity.LJV_LOJA.DATA_REATIVACAO,
                Ddd = (string)entity.LJV_LOJA.DDD,
                DescBandeiraRede = (string)entity.LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                DescCanalVenda = (string)entity.LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
                DescCondicaoPgto = (string)entity.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                DescDeposito = (string)entity.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO,
                DescGrupoEconomico = (string)entity.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescGrupoEconomicoFilial = (string)entity.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = (string)entity.LJV_LOJA.DESC_LOJA,
                IdLojaAgrupamentoSortimento = (System.Nullable<int>)entity.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.ID_LOJA_AGRUPAMENTO,
                IdMunicipio = (System.Nullable<int>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
                IdOperacaoFinalidadePrincipal = (System.Nullable<int>)entity.LJV_LOJA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
                IdPais = (System.Nullable<short>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS,
                IdRegiaoComercial = (System.Nullable<int>)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL,
                IdRegimeTributario = (System.Nullable<short>)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                IdFilialPfj = (int)entity.LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ,
                IdFilialPfjDeposito = (Nullable<int>)entity.LJV_LOJA.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ,
                IdGpecon = (int)entity.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdGpeconFilial = (int)entity.LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLjvCanalVenda = (int)entity.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
                IdLojaAgrupamento = (Nullable<int>)entity.LJV_LOJA.AGRUPAMENTO_COMERCIAL.ID_LOJA_AGRUPAMENTO,
                Logradouro = (string)entity.LJV_LOJA.LOGRADOURO,
                Longitude = (System.Nullable<decimal>)entity.LJV_LOJA.LONGITUDE,
                NomeFantasiaApelido = (string)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
                Numero = (string)entity.LJV_LOJA.NUMERO,
                Telefone = (string)entity.LJV_LOJA.TELEFONE,
                FatorE = (System.Nullable<System.Byte>)entity.LJV_LOJA.FATOR_E,
                FatorF = (System.Nullable<System.Byte>)entity.LJV_LOJA.FATOR_F,
                FatorP = (System.Nullable<System.Byte>)entity.LJV_LOJA.FATOR_P,
                FatorQ = (System.Nullable<System.Byte>)entity.LJV_LOJA.FATOR_Q,
                FatorS = (System.Nullable<System.Byte>)entity.LJV_LOJA.FATOR_S,
                FatorW = (System.Nullable<System.Byte>)entity.LJV_LOJA.FATOR_W,
                IdBandeiraRede = (System.Nullable<Int32>)entity.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCep = (System.Nullable<Int32>)entity.LJV_LOJA.GEO_CEP.ID_CEP,
                IdCondicaoPagamento = (System.Nullable<Int32>)entity.LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                TipoLogradouro = (string)entity.LJV_LOJA.TIPO_LOGRADOURO,
                Bairro = (string)entity.LJV_LOJA.BAIRRO,
                Cep = (string)entity.LJV_LOJA.CEP,
                Cidade = (string)entity.LJV_LOJA.CIDADE,
                CodBandeiraRede = (string)entity.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                CodCanalVenda = (string)entity.LJV_LOJA.LJV_CANAL_VENDA.COD_CANAL_VENDA,
                CodDeposito = (string)entity.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO,
                DescLojaAgrupamento = (System.String)entity.LJV_LOJA.AGRUPAMENTO_COMERCIAL.DESC_LOJA_AGRUPAMENTO,
                DescLojaAgrupamentoSortimento = (System.String)entity.LJV_LOJA.AGRUPAMENTO_SORTIMENTO.DESC_LOJA_AGRUPAMENTO,
                DescOperacaoFinalidadePrincipal = (System.String)entity.LJV_LOJA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                DescPais = (System.String)entity.LJV_LOJA.DESC_PAIS,
                DescRegiaoComercial = (System.String)entity.LJV_LOJA.TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL,
                DescTabelaPreco = (System.String)entity.LJV_LOJA.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                DescUf = (System.String)entity.LJV_LOJA.DESC_UF,
                AreaM2 = (System.Nullable<int>)entity.LJV_LOJA.AREA_M2,
                IdStkDeposito = (int?)entity.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO,
                IdTabPreco = (int?)entity.LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO,
                IdUf = (short?)entity.LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
                InativoLoja = (bool)entity.LJV_LOJA.INATIVO,
                IndicaEcommerce = (bool)entity.LJV_LOJA.INDICA_ECOMMERCE,
                IndicaFranquia = (bool)entity.LJV_LOJA.INDICA_FRANQUIA,
                IndicaOperacaoLoja = (bool?)entity.LJV_LOJA.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA,
                IndicaSomenteCrm = (bool)entity.LJV_LOJA.INDICA_SOMENTE_CRM,
                Latitude = (decimal?)entity.LJV_LOJA.LATITUDE
            });
        }

    }
}
