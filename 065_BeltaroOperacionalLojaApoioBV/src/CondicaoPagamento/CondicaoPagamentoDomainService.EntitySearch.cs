// CondicaoPagamentoDomainService members missing from the first commit (the views, controllers and the service's own ById/ByExample/paged
// methods call them), written in the generated shape of the module's services: the EntitySearch queries of LjvCondicaoPagamento, LjvCondicaoPagamentoLimiteLoja, LjvCondicaoPagamentoParcela, LjvOperacaoVendaCondPgto.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    public partial class CondicaoPagamentoDomainService
    {
        /// <summary>
        /// LjvCondicaoPagamento rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Deserializes the client's criteria list. When IsNullOrEmpty reports no text, an
            // empty list stands in, so no criteria are generated and the query can fall through to
            // the unfiltered case below.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty so the emptiness checks further down can tell whether any step produced
            // a predicate. GetEntityQueryExpression fills it through the ref argument.
            string queryExpression = string.Empty;
            // One parameter list is shared by both predicate builders and then handed to Where.
            // Every named value that either part of the expression refers to therefore reaches the
            // query together.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The criteria are rewritten against the LjvCondicaoPagamento type before the
            // expression is built. The next call reads only this rewritten list, never the raw
            // one.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamento));
            // Writes the predicate text into queryExpression and appends its values to parameters.
            // It runs before the JavaScript step, so that step's values follow these in the shared
            // list.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translates the JavaScript expression into an Entity SQL fragment, using the
                // model returned by GetEDM. Its values go into the same parameters list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The fragment gets an " And " prefix only when criteria text already exists. For
                // example, criteria A plus fragment B gives "A And B", while fragment B alone
                // gives just "B", with no dangling operator in front.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // When neither input yields any text, the predicate becomes the literal true. Where
            // still gets a valid expression, and every row is returned.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Filters the LJV_CONDICAO_PAGAMENTO set and projects each row into the
            // LjvCondicaoPagamento shape. Because an IQueryable is returned, nothing runs until
            // the caller enumerates it, and any ordering or paging the caller adds joins the same
            // database query. IdAdmCartao, IdGpecon and LxIdTipoPgto are read through navigations
            // and cast to nullable types, so a row lacking that relation yields null instead of
            // failing.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamento
            {
                CodigoCondPagto = (string)entity0.CODIGO_COND_PAGTO,
                DataAtivar = (DateTime?)entity0.DATA_ATIVAR,
                DataCriacao = (DateTime?)entity0.DATA_CRIACAO,
                DataDesativar = (DateTime?)entity0.DATA_DESATIVAR,
                DescCondicaoPgto = (string)entity0.DESC_CONDICAO_PGTO,
                DiasEntreParcelas = (int?)entity0.DIAS_ENTRE_PARCELAS,
                DiasVencimento = (int?)entity0.DIAS_VENCIMENTO,
                DiaVencimentoFixo = (byte?)entity0.DIA_VENCIMENTO_FIXO,
                IdAdmCartao = (short?)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdCondicaoPagamento = (int)entity0.ID_CONDICAO_PAGAMENTO,
                IdGpecon = (int?)entity0.GPECON_FILTRO.ID_GPECON,
                LxIdTipoPgto = (byte?)entity0.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                ParcelasMaximo = (short?)entity0.PARCELAS_MAXIMO,
                ParcelasMinimo = (short?)entity0.PARCELAS_MINIMO,
                ParcelasSugestao = (short?)entity0.PARCELAS_SUGESTAO,
                PorcDescontoTotal = (decimal?)entity0.PORC_DESCONTO_TOTAL,
                ToleranciaPorcentagem = (decimal?)entity0.TOLERANCIA_PORCENTAGEM,
                ToleranciaVencimento = (int?)entity0.TOLERANCIA_VENCIMENTO,
                ValorMaximo = (decimal?)entity0.VALOR_MAXIMO,
                ValorMinimo = (decimal?)entity0.VALOR_MINIMO
            });
        }

        /// <summary>
        /// LjvCondicaoPagamento rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Each call builds a fresh criteria list, parameter list and expression string. No
            // filter state carries over between queries on the service.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The type passed to the rewrite is the projected type built below, not the type of
            // the DbContext set being queried.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamento));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // GetEDM is reached only when a non-empty JavaScript expression was supplied. A
                // request with criteria alone never asks for the model.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // For example, an empty serialized list and an empty JavaScript expression leave
            // queryExpression empty. It then becomes true, and the whole LJV_CONDICAO_PAGAMENTO
            // set is returned.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The projection matches GetLjvCondicaoPagamentoByEntitySearch field for field,
            // including the navigation-based keys. Callers receive the same LjvCondicaoPagamento
            // columns from either method.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamento
            {
                CodigoCondPagto = (string)entity0.CODIGO_COND_PAGTO,
                DataAtivar = (DateTime?)entity0.DATA_ATIVAR,
                DataCriacao = (DateTime?)entity0.DATA_CRIACAO,
                DataDesativar = (DateTime?)entity0.DATA_DESATIVAR,
                DescCondicaoPgto = (string)entity0.DESC_CONDICAO_PGTO,
                DiasEntreParcelas = (int?)entity0.DIAS_ENTRE_PARCELAS,
                DiasVencimento = (int?)entity0.DIAS_VENCIMENTO,
                DiaVencimentoFixo = (byte?)entity0.DIA_VENCIMENTO_FIXO,
                IdAdmCartao = (short?)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdCondicaoPagamento = (int)entity0.ID_CONDICAO_PAGAMENTO,
                IdGpecon = (int?)entity0.GPECON_FILTRO.ID_GPECON,
                LxIdTipoPgto = (byte?)entity0.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                ParcelasMaximo = (short?)entity0.PARCELAS_MAXIMO,
                ParcelasMinimo = (short?)entity0.PARCELAS_MINIMO,
                ParcelasSugestao = (short?)entity0.PARCELAS_SUGESTAO,
                PorcDescontoTotal = (decimal?)entity0.PORC_DESCONTO_TOTAL,
                ToleranciaPorcentagem = (decimal?)entity0.TOLERANCIA_PORCENTAGEM,
                ToleranciaVencimento = (int?)entity0.TOLERANCIA_VENCIMENTO,
                ValorMaximo = (decimal?)entity0.VALOR_MAXIMO,
                ValorMinimo = (decimal?)entity0.VALOR_MINIMO
            });
        }

        /// <summary>
        /// LjvCondicaoPagamentoLimiteLoja rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Begins the same three-stage build (criteria, JavaScript fragment, fallback) for
            // LjvCondicaoPagamentoLimiteLoja rows. Only the rewrite type and the queried set
            // differ.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The rewrite is keyed to LjvCondicaoPagamentoLimiteLoja, matching the shape projected
            // below.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamentoLimiteLoja));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Any parameters this fragment adds follow those already produced by the criteria
                // step.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // The predicate falls back to true only when both the criteria and the fragment
            // produced nothing.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // CodLoja, DescLoja and IdLoja come through LJV_LOJA, DescGrupoEconomico and IdGpecon
            // through TBC_GRUPO_ECONOMICO, and IdCondicaoPagamento through LJV_CONDICAO_PAGAMENTO.
            // IdLoja is cast to int?, so a row with no store relation gives null. IdGpecon and
            // IdCondicaoPagamento are cast to int, so a row needs those relations present to
            // materialize.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamentoLimiteLoja
            {
                CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
                DescGrupoEconomico = (string)entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdGpecon = (int)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLjvCondicaoPagamentoLimiteLoja = (int)entity0.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA,
                IdLoja = (int?)entity0.LJV_LOJA.ID_LOJA,
                Inativo = (bool)entity0.INATIVO,
                ParcelasMaximo = (short?)entity0.PARCELAS_MAXIMO,
                ParcelasMinimo = (short?)entity0.PARCELAS_MINIMO,
                ValorMaximo = (decimal?)entity0.VALOR_MAXIMO,
                ValorMinimo = (decimal?)entity0.VALOR_MINIMO
            });
        }

        /// <summary>
        /// LjvCondicaoPagamentoLimiteLoja rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same deserialization and fallback rules as the associated LimiteLoja query. A caller
            // can switch between the two without changing its inputs.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamentoLimiteLoja));
            // The criteria text must be in place before the fragment is appended. The join check
            // that follows depends on whether this call wrote anything.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The " And " joiner is added only between two non-empty parts.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // When both parts are empty, the result is every LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA
            // row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Produces the same twelve LjvCondicaoPagamentoLimiteLoja fields as the associated
            // variant. Inativo and the id columns are non-nullable casts, while the limits stay
            // nullable.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamentoLimiteLoja
            {
                CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
                DescGrupoEconomico = (string)entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdGpecon = (int)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLjvCondicaoPagamentoLimiteLoja = (int)entity0.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA,
                IdLoja = (int?)entity0.LJV_LOJA.ID_LOJA,
                Inativo = (bool)entity0.INATIVO,
                ParcelasMaximo = (short?)entity0.PARCELAS_MAXIMO,
                ParcelasMinimo = (short?)entity0.PARCELAS_MINIMO,
                ValorMaximo = (decimal?)entity0.VALOR_MAXIMO,
                ValorMinimo = (decimal?)entity0.VALOR_MINIMO
            });
        }

        /// <summary>
        /// LjvCondicaoPagamentoParcela rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Starts the filtered query over installment rows, keyed to the
            // LjvCondicaoPagamentoParcela shape.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The rewrite uses LjvCondicaoPagamentoParcela, the type built by the projection at
            // the end of this method.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamentoParcela));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The translated fragment and its parameters join the criteria already built. Both
                // reach Where through the one shared list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // Empty criteria and an empty fragment turn into the literal true here.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // DescAdmCartao and IdAdmCartao are both read through LJV_ADM_CARTAO, and DescTipoPgto
            // and LxIdTipoPgto through LJV_TIPO_PGTO. The ids are cast to Nullable so a missing
            // relation gives null. Porcentagem and both ids of this row and its parent are
            // non-nullable casts, so those values must be present.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO_PARCELA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamentoParcela
            {
                DescAdmCartao = (string)entity0.LJV_ADM_CARTAO.DESC_ADM_CARTAO,
                DescTipoPgto = (string)entity0.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                DiasDaData = (Nullable<int>)entity0.DIAS_DA_DATA,
                IdAdmCartao = (Nullable<short>)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdCondicaoPagamentoParcela = (int)entity0.ID_CONDICAO_PAGAMENTO_PARCELA,
                LxIdTipoPgto = (Nullable<byte>)entity0.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                Parcela = (Nullable<short>)entity0.PARCELA,
                Porcentagem = (decimal)entity0.PORCENTAGEM
            });
        }

        /// <summary>
        /// LjvCondicaoPagamentoParcela rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Builds a new criteria list per call. An absent serialized list means no criteria,
            // not an error.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Criteria are rewritten against LjvCondicaoPagamentoParcela before any expression
            // text exists.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamentoParcela));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Runs only for a non-empty JavaScript expression and appends to the same
                // parameters list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With nothing to filter on, the query keeps every LJV_CONDICAO_PAGAMENTO_PARCELA row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The field list and casts are the same as in
            // GetLjvCondicaoPagamentoParcelaByEntitySearch, so both methods return identical
            // LjvCondicaoPagamentoParcela columns.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO_PARCELA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamentoParcela
            {
                DescAdmCartao = (string)entity0.LJV_ADM_CARTAO.DESC_ADM_CARTAO,
                DescTipoPgto = (string)entity0.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                DiasDaData = (Nullable<int>)entity0.DIAS_DA_DATA,
                IdAdmCartao = (Nullable<short>)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdCondicaoPagamentoParcela = (int)entity0.ID_CONDICAO_PAGAMENTO_PARCELA,
                LxIdTipoPgto = (Nullable<byte>)entity0.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                Parcela = (Nullable<short>)entity0.PARCELA,
                Porcentagem = (decimal)entity0.PORCENTAGEM
            });
        }

        /// <summary>
        /// LjvOperacaoVendaCondPgto rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Begins the filtered query over the rows linking sale operations to payment
            // conditions, projected as LjvOperacaoVendaCondPgto.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The rewrite is keyed to LjvOperacaoVendaCondPgto, the shape returned below.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvOperacaoVendaCondPgto));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The fragment is converted with the model from GetEDM. Its parameters land after
                // the criteria's in the shared list.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // Falling back to true keeps Where valid when no predicate text was produced.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Most fields come through LJV_OPERACAO_VENDA. IdBandeiraRede goes two relations deep
            // through TBC_BANDEIRA_REDE and is cast to int, so that chain must exist for a row to
            // materialize. IdGpecon, reached through GPECON_FILTRO, is Nullable<int> and gives
            // null when the relation is absent.
            return this.DbContext.LJV_OPERACAO_VENDA_COND_PGTO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaCondPgto
            {
                CodOperacao = (string)entity0.LJV_OPERACAO_VENDA.COD_OPERACAO,
                DescOperacao = (string)entity0.LJV_OPERACAO_VENDA.DESC_OPERACAO,
                IdBandeiraRede = (int)entity0.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdGpecon = (Nullable<int>)entity0.LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON,
                IdLjvOperacaoVendaCondPgto = (int)entity0.ID_LJV_OPERACAO_VENDA_COND_PGTO,
                IdOperacaoVenda = (int)entity0.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA,
                Inativo = (bool)entity0.INATIVO
            });
        }

        /// <summary>
        /// LjvOperacaoVendaCondPgto rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same per-call setup as the other queries. Criteria, parameters and expression start
            // fresh.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvOperacaoVendaCondPgto));
            // Fills queryExpression before the fragment step, which decides whether an " And "
            // joiner is needed.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // For example, criteria A with an empty translated fragment leave queryExpression
                // as just A.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // Only a fully empty predicate is replaced with true.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Returns the same eight LjvOperacaoVendaCondPgto fields as
            // GetLjvOperacaoVendaCondPgtoByEntitySearch, with identical casts. The query stays
            // deferred until the caller enumerates it.
            return this.DbContext.LJV_OPERACAO_VENDA_COND_PGTO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaCondPgto
            {
                CodOperacao = (string)entity0.LJV_OPERACAO_VENDA.COD_OPERACAO,
                DescOperacao = (string)entity0.LJV_OPERACAO_VENDA.DESC_OPERACAO,
                IdBandeiraRede = (int)entity0.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdGpecon = (Nullable<int>)entity0.LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON,
                IdLjvOperacaoVendaCondPgto = (int)entity0.ID_LJV_OPERACAO_VENDA_COND_PGTO,
                IdOperacaoVenda = (int)entity0.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA,
                Inativo = (bool)entity0.INATIVO
            });
        }
    }
}
