// OperacaoVendaDomainService queries of its views that the first commit lacks (its controller, its metadata and its own ByKey/ByExample/ByEntitySearchId methods call them), written like the service's LjvLoteBancoLoja queries.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda
{
    public partial class OperacaoVendaDomainService
    {
        /// <summary>
        /// Exposed to the client as a side-effect-free RIA Services query operation, which allows
        /// it to be invoked over GET; the methods marked [Ignore] are kept out of the exposed
        /// domain operations.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVenda()
        {

            // Left outer join from each sales operation to PRD_TABELA_PRECO on ID_TAB_PRECO.
            // GroupJoin gathers the matching price tables, and SelectMany over DefaultIfEmpty
            // keeps an operation with no match, paired with a null tabela, so it is returned
            // without price-table values instead of being dropped. An operation whose ID_TAB_PRECO
            // matches two price-table rows comes back once per match. IdGpecon is filled from
            // ID_GPECON_FILTRO.
            return DbContext.LJV_OPERACAO_VENDA.GroupJoin(DbContext.PRD_TABELA_PRECO, entity0 => entity0.ID_TAB_PRECO, tabela => tabela.ID_TAB_PRECO, (entity0, tabelas) => new { entity0, tabelas }).SelectMany(row => row.tabelas.DefaultIfEmpty(), (row, tabela) => new { row.entity0, tabela }).Select(row => new LjvOperacaoVenda()
            {
                ClienteObrigatorio = row.entity0.CLIENTE_OBRIGATORIO,
                CodOperacao = row.entity0.COD_OPERACAO,
                DataAtivar = row.entity0.DATA_ATIVAR,
                DataDesativar = row.entity0.DATA_DESATIVAR,
                DescNaturezaOperacao = row.entity0.DESC_NATUREZA_OPERACAO,
                DescontoOperacao = row.entity0.DESCONTO_OPERACAO,
                DescOperacao = row.entity0.DESC_OPERACAO,
                IdBandeiraRede = row.entity0.ID_BANDEIRA_REDE,
                IdGpecon = row.entity0.ID_GPECON_FILTRO,
                IdOperacaoVenda = row.entity0.ID_OPERACAO_VENDA,
                IdTabPreco = row.entity0.ID_TAB_PRECO,
                LimiteDesconto = row.entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = row.entity0.LIMITE_DESCONTO_GERENTE,
                PgtoPersonalizado = row.entity0.PGTO_PERSONALIZADO,
                CodTabelaPreco = row.tabela.COD_TABELA_PRECO,
                DescTabelaPreco = row.tabela.DESC_TABELA_PRECO
            });
        }

        /// <summary>
        /// Builds exactly the same joined projection as GetLjvOperacaoVenda and differs only by
        /// [Ignore]. A change to the field list has to be repeated here and in the three filtered
        /// methods below.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaNoAssociations()
        {

            return DbContext.LJV_OPERACAO_VENDA.GroupJoin(DbContext.PRD_TABELA_PRECO, entity0 => entity0.ID_TAB_PRECO, tabela => tabela.ID_TAB_PRECO, (entity0, tabelas) => new { entity0, tabelas }).SelectMany(row => row.tabelas.DefaultIfEmpty(), (row, tabela) => new { row.entity0, tabela }).Select(row => new LjvOperacaoVenda()
            {
                ClienteObrigatorio = row.entity0.CLIENTE_OBRIGATORIO,
                CodOperacao = row.entity0.COD_OPERACAO,
                DataAtivar = row.entity0.DATA_ATIVAR,
                DataDesativar = row.entity0.DATA_DESATIVAR,
                DescNaturezaOperacao = row.entity0.DESC_NATUREZA_OPERACAO,
                DescontoOperacao = row.entity0.DESCONTO_OPERACAO,
                DescOperacao = row.entity0.DESC_OPERACAO,
                IdBandeiraRede = row.entity0.ID_BANDEIRA_REDE,
                IdGpecon = row.entity0.ID_GPECON_FILTRO,
                IdOperacaoVenda = row.entity0.ID_OPERACAO_VENDA,
                IdTabPreco = row.entity0.ID_TAB_PRECO,
                LimiteDesconto = row.entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = row.entity0.LIMITE_DESCONTO_GERENTE,
                PgtoPersonalizado = row.entity0.PGTO_PERSONALIZADO,
                CodTabelaPreco = row.tabela.COD_TABELA_PRECO,
                DescTabelaPreco = row.tabela.DESC_TABELA_PRECO
            });
        }

        /// <summary>
        /// Filtered form of the same query. The filter is assembled as predicate text plus
        /// parameters and applied to LJV_OPERACAO_VENDA before the price-table join, so it narrows
        /// the operation rows before they are joined.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            // A null or empty string gives an empty search list without any deserialization; any
            // other value must deserialize to List<EntitySearch> through SerializationManager.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            // One parameter list is shared by both filter builders below and then passed whole to
            // Where, so the parameters each builder adds end up in the same array as the
            // placeholders in the combined text.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters from GetExcludedFilters are applied to the list as it was received,
            // before field names are rewritten on the next line.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // The view type given here is the class whose field metadata the rewrite consults; a
            // copy of this method for another view must pass that view's type.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVenda), true);
            // Writes the predicate text into rawQueryExpression through the ref argument and adds
            // its parameters to the shared list.
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is converted against the model returned by GetEDM, adding its
                // own parameters to the same list.
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joins the two parts with " And ". With A from the search list and B from the
                // JSON filter the text becomes "A And B"; if the search list produced nothing, B
                // stands alone with no leading And, and an empty conversion leaves the text as it
                // was.
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // With no filter at all the predicate becomes the literal true, so Where still
            // receives a valid expression and every operation is returned.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Where takes the predicate text and the parameter array; the join and projection
            // after it match GetLjvOperacaoVenda field for field.
            return DbContext.LJV_OPERACAO_VENDA.Where(rawQueryExpression, parameters.ToArray()).GroupJoin(DbContext.PRD_TABELA_PRECO, entity0 => entity0.ID_TAB_PRECO, tabela => tabela.ID_TAB_PRECO, (entity0, tabelas) => new { entity0, tabelas }).SelectMany(row => row.tabelas.DefaultIfEmpty(), (row, tabela) => new { row.entity0, tabela }).Select(row => new LjvOperacaoVenda()
            {
                ClienteObrigatorio = row.entity0.CLIENTE_OBRIGATORIO,
                CodOperacao = row.entity0.COD_OPERACAO,
                DataAtivar = row.entity0.DATA_ATIVAR,
                DataDesativar = row.entity0.DATA_DESATIVAR,
                DescNaturezaOperacao = row.entity0.DESC_NATUREZA_OPERACAO,
                DescontoOperacao = row.entity0.DESCONTO_OPERACAO,
                DescOperacao = row.entity0.DESC_OPERACAO,
                IdBandeiraRede = row.entity0.ID_BANDEIRA_REDE,
                IdGpecon = row.entity0.ID_GPECON_FILTRO,
                IdOperacaoVenda = row.entity0.ID_OPERACAO_VENDA,
                IdTabPreco = row.entity0.ID_TAB_PRECO,
                LimiteDesconto = row.entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = row.entity0.LIMITE_DESCONTO_GERENTE,
                PgtoPersonalizado = row.entity0.PGTO_PERSONALIZADO,
                CodTabelaPreco = row.tabela.COD_TABELA_PRECO,
                DescTabelaPreco = row.tabela.DESC_TABELA_PRECO
            });
        }

        /// <summary>
        /// Same filter pipeline, join and projection as GetLjvOperacaoVendaByEntitySearch; only the
        /// method name differs.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVenda), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            return DbContext.LJV_OPERACAO_VENDA.Where(rawQueryExpression, parameters.ToArray()).GroupJoin(DbContext.PRD_TABELA_PRECO, entity0 => entity0.ID_TAB_PRECO, tabela => tabela.ID_TAB_PRECO, (entity0, tabelas) => new { entity0, tabelas }).SelectMany(row => row.tabelas.DefaultIfEmpty(), (row, tabela) => new { row.entity0, tabela }).Select(row => new LjvOperacaoVenda()
            {
                ClienteObrigatorio = row.entity0.CLIENTE_OBRIGATORIO,
                CodOperacao = row.entity0.COD_OPERACAO,
                DataAtivar = row.entity0.DATA_ATIVAR,
                DataDesativar = row.entity0.DATA_DESATIVAR,
                DescNaturezaOperacao = row.entity0.DESC_NATUREZA_OPERACAO,
                DescontoOperacao = row.entity0.DESCONTO_OPERACAO,
                DescOperacao = row.entity0.DESC_OPERACAO,
                IdBandeiraRede = row.entity0.ID_BANDEIRA_REDE,
                IdGpecon = row.entity0.ID_GPECON_FILTRO,
                IdOperacaoVenda = row.entity0.ID_OPERACAO_VENDA,
                IdTabPreco = row.entity0.ID_TAB_PRECO,
                LimiteDesconto = row.entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = row.entity0.LIMITE_DESCONTO_GERENTE,
                PgtoPersonalizado = row.entity0.PGTO_PERSONALIZADO,
                CodTabelaPreco = row.tabela.COD_TABELA_PRECO,
                DescTabelaPreco = row.tabela.DESC_TABELA_PRECO
            });
        }

        /// <summary>
        /// Paged form of the filtered query: the same filter pipeline, then a fixed sort and a
        /// Skip/Take window.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVenda> GetPagedLjvOperacaoVenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVenda), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The OrderBy on ID_OPERACAO_VENDA comes before Skip and Take because LINQ to Entities
            // accepts Skip only on sorted input, and a fixed order keeps page boundaries
            // repeatable between calls. With skip 40 and take 20 the caller gets the 41st to 60th
            // joined rows in ascending operation id.
            return DbContext.LJV_OPERACAO_VENDA.Where(rawQueryExpression, parameters.ToArray()).GroupJoin(DbContext.PRD_TABELA_PRECO, entity0 => entity0.ID_TAB_PRECO, tabela => tabela.ID_TAB_PRECO, (entity0, tabelas) => new { entity0, tabelas }).SelectMany(row => row.tabelas.DefaultIfEmpty(), (row, tabela) => new { row.entity0, tabela }).OrderBy(row => row.entity0.ID_OPERACAO_VENDA).Select(row => new LjvOperacaoVenda()
            {
                ClienteObrigatorio = row.entity0.CLIENTE_OBRIGATORIO,
                CodOperacao = row.entity0.COD_OPERACAO,
                DataAtivar = row.entity0.DATA_ATIVAR,
                DataDesativar = row.entity0.DATA_DESATIVAR,
                DescNaturezaOperacao = row.entity0.DESC_NATUREZA_OPERACAO,
                DescontoOperacao = row.entity0.DESCONTO_OPERACAO,
                DescOperacao = row.entity0.DESC_OPERACAO,
                IdBandeiraRede = row.entity0.ID_BANDEIRA_REDE,
                IdGpecon = row.entity0.ID_GPECON_FILTRO,
                IdOperacaoVenda = row.entity0.ID_OPERACAO_VENDA,
                IdTabPreco = row.entity0.ID_TAB_PRECO,
                LimiteDesconto = row.entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = row.entity0.LIMITE_DESCONTO_GERENTE,
                PgtoPersonalizado = row.entity0.PGTO_PERSONALIZADO,
                CodTabelaPreco = row.tabela.COD_TABELA_PRECO,
                DescTabelaPreco = row.tabela.DESC_TABELA_PRECO
            })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Takes no JSON filter, so the count reflects only serializedEntitySearch, built through
        /// the same deserialize, exclude and rewrite steps as the other methods.
        /// </summary>
        [Ignore]
        public int GetLjvOperacaoVendaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVenda), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Counts rows of LJV_OPERACAO_VENDA alone, without the price-table join, and projects
            // each row to the constant 1 so that only a count is asked of the database.
            return DbContext.LJV_OPERACAO_VENDA.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Exposed query over payment conditions; the companion methods below share its projection.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgto()
        {

            // IdBandeiraRede and IdGpecon are read through the LJV_OPERACAO_VENDA navigation
            // rather than from this table, which the query provider turns into a join, so each row
            // carries its parent operation's values. IdGpecon again comes from ID_GPECON_FILTRO.
            return DbContext.LJV_OPERACAO_VENDA_COND_PGTO.Select(entity0 => new LjvOperacaoVendaCondPgto()
            {
                IdBandeiraRede = entity0.LJV_OPERACAO_VENDA.ID_BANDEIRA_REDE,
                IdCondicaoPagamento = entity0.ID_CONDICAO_PAGAMENTO,
                IdGpecon = entity0.LJV_OPERACAO_VENDA.ID_GPECON_FILTRO,
                IdLjvOperacaoVendaCondPgto = entity0.ID_LJV_OPERACAO_VENDA_COND_PGTO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                Inativo = entity0.INATIVO
            });
        }

        /// <summary>
        /// Same projection as GetLjvOperacaoVendaCondPgto, kept out of the exposed operations by
        /// [Ignore].
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoNoAssociations()
        {

            return DbContext.LJV_OPERACAO_VENDA_COND_PGTO.Select(entity0 => new LjvOperacaoVendaCondPgto()
            {
                IdBandeiraRede = entity0.LJV_OPERACAO_VENDA.ID_BANDEIRA_REDE,
                IdCondicaoPagamento = entity0.ID_CONDICAO_PAGAMENTO,
                IdGpecon = entity0.LJV_OPERACAO_VENDA.ID_GPECON_FILTRO,
                IdLjvOperacaoVendaCondPgto = entity0.ID_LJV_OPERACAO_VENDA_COND_PGTO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                Inativo = entity0.INATIVO
            });
        }

        /// <summary>
        /// Filtered payment-condition query; the steps match GetLjvOperacaoVendaByEntitySearch,
        /// with LjvOperacaoVendaCondPgto as the view type for field rewriting.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaCondPgto), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The predicate filters LJV_OPERACAO_VENDA_COND_PGTO rows first; the parent-operation
            // values are read afterwards in the projection.
            return DbContext.LJV_OPERACAO_VENDA_COND_PGTO.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaCondPgto()
            {
                IdBandeiraRede = entity0.LJV_OPERACAO_VENDA.ID_BANDEIRA_REDE,
                IdCondicaoPagamento = entity0.ID_CONDICAO_PAGAMENTO,
                IdGpecon = entity0.LJV_OPERACAO_VENDA.ID_GPECON_FILTRO,
                IdLjvOperacaoVendaCondPgto = entity0.ID_LJV_OPERACAO_VENDA_COND_PGTO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                Inativo = entity0.INATIVO
            });
        }

        /// <summary>
        /// Identical in filter and projection to GetLjvOperacaoVendaCondPgtoByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaCondPgto), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            return DbContext.LJV_OPERACAO_VENDA_COND_PGTO.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaCondPgto()
            {
                IdBandeiraRede = entity0.LJV_OPERACAO_VENDA.ID_BANDEIRA_REDE,
                IdCondicaoPagamento = entity0.ID_CONDICAO_PAGAMENTO,
                IdGpecon = entity0.LJV_OPERACAO_VENDA.ID_GPECON_FILTRO,
                IdLjvOperacaoVendaCondPgto = entity0.ID_LJV_OPERACAO_VENDA_COND_PGTO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                Inativo = entity0.INATIVO
            });
        }

        /// <summary>
        /// Paged payment conditions: the shared filter steps followed by a sort and a Skip/Take
        /// window.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetPagedLjvOperacaoVendaCondPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaCondPgto), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Sorted on the row key ID_LJV_OPERACAO_VENDA_COND_PGTO before the projection, so Skip
            // is applied to ordered input and the same skip and take return the same rows while
            // the data is unchanged.
            return DbContext.LJV_OPERACAO_VENDA_COND_PGTO.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LJV_OPERACAO_VENDA_COND_PGTO).Select(entity0 => new LjvOperacaoVendaCondPgto()
            {
                IdBandeiraRede = entity0.LJV_OPERACAO_VENDA.ID_BANDEIRA_REDE,
                IdCondicaoPagamento = entity0.ID_CONDICAO_PAGAMENTO,
                IdGpecon = entity0.LJV_OPERACAO_VENDA.ID_GPECON_FILTRO,
                IdLjvOperacaoVendaCondPgto = entity0.ID_LJV_OPERACAO_VENDA_COND_PGTO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                Inativo = entity0.INATIVO
            })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Counts payment-condition rows matching the serialized search only; there is no JSON
        /// filter argument.
        /// </summary>
        [Ignore]
        public int GetLjvOperacaoVendaCondPgtoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaCondPgto), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The count needs no navigation, so no join to the parent operation is made here.
            return DbContext.LJV_OPERACAO_VENDA_COND_PGTO.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Exposed per-store query; it is the source that fills LjvOperacaoVendaLoja instances.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLoja()
        {

            // Reads every field straight from LJV_OPERACAO_VENDA_LOJA with no join or navigation.
            // IdGpecon comes from the row's own ID_GPECON, not from the operation's
            // ID_GPECON_FILTRO. TemporaryIdOperacaoVendaLoja is not assigned, so it takes the key
            // value when first read.
            return DbContext.LJV_OPERACAO_VENDA_LOJA.Select(entity0 => new LjvOperacaoVendaLoja()
            {
                DescontoOperacao = entity0.DESCONTO_OPERACAO,
                IdGpecon = entity0.ID_GPECON,
                IdLoja = entity0.ID_LOJA,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdOperacaoVendaLoja = entity0.ID_OPERACAO_VENDA_LOJA,
                LimiteDesconto = entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE
            });
        }

        /// <summary>
        /// Same projection as GetLjvOperacaoVendaLoja, marked [Ignore].
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaNoAssociations()
        {

            return DbContext.LJV_OPERACAO_VENDA_LOJA.Select(entity0 => new LjvOperacaoVendaLoja()
            {
                DescontoOperacao = entity0.DESCONTO_OPERACAO,
                IdGpecon = entity0.ID_GPECON,
                IdLoja = entity0.ID_LOJA,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdOperacaoVendaLoja = entity0.ID_OPERACAO_VENDA_LOJA,
                LimiteDesconto = entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE
            });
        }

        /// <summary>
        /// Filtered per-store query built with the shared steps: deserialize, apply excluded
        /// filters, rewrite fields, add the optional JSON filter, default to true.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // LjvOperacaoVendaLoja is the type consulted for the rewrite; its properties carry
            // FilterDataKey entries such as LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.ID_LOJA for IdLoja.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaLoja), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The predicate is applied to the table before projection, so filters act on table
            // rows rather than on constructed view objects.
            return DbContext.LJV_OPERACAO_VENDA_LOJA.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaLoja()
            {
                DescontoOperacao = entity0.DESCONTO_OPERACAO,
                IdGpecon = entity0.ID_GPECON,
                IdLoja = entity0.ID_LOJA,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdOperacaoVendaLoja = entity0.ID_OPERACAO_VENDA_LOJA,
                LimiteDesconto = entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE
            });
        }

        /// <summary>
        /// Identical in filter and projection to GetLjvOperacaoVendaLojaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaLoja), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            return DbContext.LJV_OPERACAO_VENDA_LOJA.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaLoja()
            {
                DescontoOperacao = entity0.DESCONTO_OPERACAO,
                IdGpecon = entity0.ID_GPECON,
                IdLoja = entity0.ID_LOJA,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdOperacaoVendaLoja = entity0.ID_OPERACAO_VENDA_LOJA,
                LimiteDesconto = entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE
            });
        }

        /// <summary>
        /// Paged per-store rows: the shared filter steps, then a sort on the key and a Skip/Take
        /// window.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaLoja> GetPagedLjvOperacaoVendaLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaLoja), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Ordering by ID_OPERACAO_VENDA_LOJA, the key marked in the view class, gives Skip
            // sorted input and one position per row. With skip 0 and take 10, the ten rows with
            // the lowest keys that pass the filter come back.
            return DbContext.LJV_OPERACAO_VENDA_LOJA.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_OPERACAO_VENDA_LOJA).Select(entity0 => new LjvOperacaoVendaLoja()
            {
                DescontoOperacao = entity0.DESCONTO_OPERACAO,
                IdGpecon = entity0.ID_GPECON,
                IdLoja = entity0.ID_LOJA,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdOperacaoVendaLoja = entity0.ID_OPERACAO_VENDA_LOJA,
                LimiteDesconto = entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE
            })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Counts per-store rows matching only the serialized search.
        /// </summary>
        [Ignore]
        public int GetLjvOperacaoVendaLojaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaLoja), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Projects each filtered row to 1 before Count, so no view objects are built.
            return DbContext.LJV_OPERACAO_VENDA_LOJA.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Exposed query over LJV_OPERACAO_VENDA_TIPO_CLIENTE rows.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoCliente()
        {

            // As with payment conditions, IdBandeiraRede and IdGpecon come from the parent
            // operation through the LJV_OPERACAO_VENDA navigation, and IdGpecon is taken from
            // ID_GPECON_FILTRO.
            return DbContext.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Select(entity0 => new LjvOperacaoVendaTipoCliente()
            {
                IdBandeiraRede = entity0.LJV_OPERACAO_VENDA.ID_BANDEIRA_REDE,
                IdCrmTipoCliente = entity0.ID_CRM_TIPO_CLIENTE,
                IdGpecon = entity0.LJV_OPERACAO_VENDA.ID_GPECON_FILTRO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdOperacaoVendaTipoCliente = entity0.ID_OPERACAO_VENDA_TIPO_CLIENTE
            });
        }

        /// <summary>
        /// Same projection as GetLjvOperacaoVendaTipoCliente, marked [Ignore].
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteNoAssociations()
        {

            return DbContext.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Select(entity0 => new LjvOperacaoVendaTipoCliente()
            {
                IdBandeiraRede = entity0.LJV_OPERACAO_VENDA.ID_BANDEIRA_REDE,
                IdCrmTipoCliente = entity0.ID_CRM_TIPO_CLIENTE,
                IdGpecon = entity0.LJV_OPERACAO_VENDA.ID_GPECON_FILTRO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdOperacaoVendaTipoCliente = entity0.ID_OPERACAO_VENDA_TIPO_CLIENTE
            });
        }

        /// <summary>
        /// Filtered client-type query built with the shared steps.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // Uses LjvOperacaoVendaTipoCliente as the type for field rewriting.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaTipoCliente), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Filters the table rows first, then reads the parent-operation values during
            // projection.
            return DbContext.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaTipoCliente()
            {
                IdBandeiraRede = entity0.LJV_OPERACAO_VENDA.ID_BANDEIRA_REDE,
                IdCrmTipoCliente = entity0.ID_CRM_TIPO_CLIENTE,
                IdGpecon = entity0.LJV_OPERACAO_VENDA.ID_GPECON_FILTRO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdOperacaoVendaTipoCliente = entity0.ID_OPERACAO_VENDA_TIPO_CLIENTE
            });
        }

        /// <summary>
        /// Identical in filter and projection to GetLjvOperacaoVendaTipoClienteByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaTipoCliente), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            return DbContext.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaTipoCliente()
            {
                IdBandeiraRede = entity0.LJV_OPERACAO_VENDA.ID_BANDEIRA_REDE,
                IdCrmTipoCliente = entity0.ID_CRM_TIPO_CLIENTE,
                IdGpecon = entity0.LJV_OPERACAO_VENDA.ID_GPECON_FILTRO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdOperacaoVendaTipoCliente = entity0.ID_OPERACAO_VENDA_TIPO_CLIENTE
            });
        }

        /// <summary>
        /// Paged client-type rows after the shared filter steps.
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetPagedLjvOperacaoVendaTipoCliente(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaTipoCliente), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Sorted on ID_OPERACAO_VENDA_TIPO_CLIENTE before Skip and Take, as LINQ to Entities
            // requires; skip 20 with take 10 yields the 21st to 30th matching rows in key order.
            return DbContext.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_OPERACAO_VENDA_TIPO_CLIENTE).Select(entity0 => new LjvOperacaoVendaTipoCliente()
            {
                IdBandeiraRede = entity0.LJV_OPERACAO_VENDA.ID_BANDEIRA_REDE,
                IdCrmTipoCliente = entity0.ID_CRM_TIPO_CLIENTE,
                IdGpecon = entity0.LJV_OPERACAO_VENDA.ID_GPECON_FILTRO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdOperacaoVendaTipoCliente = entity0.ID_OPERACAO_VENDA_TIPO_CLIENTE
            })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Counts client-type rows matching only the serialized search; no JSON filter is accepted.
        /// </summary>
        [Ignore]
        public int GetLjvOperacaoVendaTipoClienteCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvOperacaoVendaTipoCliente), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Counts filtered rows of the table alone; the parent-operation navigation is not used
            // for counting.
            return DbContext.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

    }
}
