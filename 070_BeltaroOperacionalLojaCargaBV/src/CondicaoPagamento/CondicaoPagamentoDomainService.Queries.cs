// CondicaoPagamentoDomainService members missing from the first commit (the module's controllers and the service's own methods call them), written
// in the generated shape of the module's services: the EntitySearch queries of its views.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento
{
    public partial class CondicaoPagamentoDomainService
    {
        /// <summary>
        /// LjvCondicaoPagamento rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list; any other value must deserialize
            // into a List<EntitySearch>.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty. GetEntityQueryExpression writes the search predicate into it through
            // ref, and it stays empty when the list yields no filter.
            string queryExpression = string.Empty;
            // Shared by the EntitySearch predicate and the JavaScript conversion, so every
            // placeholder in the combined string has a matching entry in the array passed to
            // Where.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Field names in the searches are rewritten to the filter data keys of the
            // LjvCondicaoPagamento type. The predicate then names the mapped columns rather than
            // the view's property names.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamento));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            // The JavaScript expression is converted only when given, using the same context and
            // parameter list, so its placeholders are added after those of the search.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Joined with " And " only when a predicate already exists. Search P plus
                // converted Q gives "P And Q"; Q alone stays "Q"; an empty conversion leaves P
                // unchanged.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With neither part present, the predicate becomes "true", so Where keeps every row
            // rather than getting an empty expression.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The query is deferred: nothing is read until enumeration, and operators the caller
            // adds to this IQueryable join the same query. Related ids such as ID_ADM_CARTAO,
            // ID_GPECON and LX_ID_TIPO_PGTO come through navigation properties. Their nullable
            // casts let a row without that related record project null, while IdCondicaoPagamento
            // is cast to int.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamento
            {
                CodigoCondPagto = entity0.CODIGO_COND_PAGTO,
                DataAtivar = (System.Nullable<System.DateTime>)entity0.DATA_ATIVAR,
                DataCriacao = (System.Nullable<System.DateTime>)entity0.DATA_CRIACAO,
                DataDesativar = (System.Nullable<System.DateTime>)entity0.DATA_DESATIVAR,
                DescCondicaoPgto = entity0.DESC_CONDICAO_PGTO,
                DiasEntreParcelas = (System.Nullable<int>)entity0.DIAS_ENTRE_PARCELAS,
                DiasVencimento = (System.Nullable<int>)entity0.DIAS_VENCIMENTO,
                DiaVencimentoFixo = (System.Nullable<byte>)entity0.DIA_VENCIMENTO_FIXO,
                IdAdmCartao = (System.Nullable<short>)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdCondicaoPagamento = (int)entity0.ID_CONDICAO_PAGAMENTO,
                IdGpecon = (System.Nullable<int>)entity0.GPECON_FILTRO.ID_GPECON,
                LxIdTipoPgto = (System.Nullable<byte>)entity0.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                ParcelasMaximo = (System.Nullable<short>)entity0.PARCELAS_MAXIMO,
                ParcelasMinimo = (System.Nullable<short>)entity0.PARCELAS_MINIMO,
                ParcelasSugestao = (System.Nullable<short>)entity0.PARCELAS_SUGESTAO,
                PorcDescontoTotal = (System.Nullable<decimal>)entity0.PORC_DESCONTO_TOTAL,
                ToleranciaPorcentagem = (System.Nullable<decimal>)entity0.TOLERANCIA_PORCENTAGEM,
                ToleranciaVencimento = (System.Nullable<int>)entity0.TOLERANCIA_VENCIMENTO,
                ValorMaximo = (System.Nullable<decimal>)entity0.VALOR_MAXIMO,
                ValorMinimo = (System.Nullable<decimal>)entity0.VALOR_MINIMO
            });
        }

        /// <summary>
        /// LjvCondicaoPagamento rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter assembly and projection as GetLjvCondicaoPagamentoByEntitySearch, so
            // both return the same rows and the same fields for the same arguments.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamento));
            // Fills queryExpression and parameters exactly as in the associated variant; the later
            // steps depend on both being set here.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // "true" fallback: with no search and no expression, every LjvCondicaoPagamento row is
            // returned.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Related ids are still read through navigation properties, so a row missing
            // LJV_ADM_CARTAO, GPECON_FILTRO or LJV_TIPO_PGTO projects null in that field.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamento
            {
                CodigoCondPagto = entity0.CODIGO_COND_PAGTO,
                DataAtivar = (System.Nullable<System.DateTime>)entity0.DATA_ATIVAR,
                DataCriacao = (System.Nullable<System.DateTime>)entity0.DATA_CRIACAO,
                DataDesativar = (System.Nullable<System.DateTime>)entity0.DATA_DESATIVAR,
                DescCondicaoPgto = entity0.DESC_CONDICAO_PGTO,
                DiasEntreParcelas = (System.Nullable<int>)entity0.DIAS_ENTRE_PARCELAS,
                DiasVencimento = (System.Nullable<int>)entity0.DIAS_VENCIMENTO,
                DiaVencimentoFixo = (System.Nullable<byte>)entity0.DIA_VENCIMENTO_FIXO,
                IdAdmCartao = (System.Nullable<short>)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdCondicaoPagamento = (int)entity0.ID_CONDICAO_PAGAMENTO,
                IdGpecon = (System.Nullable<int>)entity0.GPECON_FILTRO.ID_GPECON,
                LxIdTipoPgto = (System.Nullable<byte>)entity0.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                ParcelasMaximo = (System.Nullable<short>)entity0.PARCELAS_MAXIMO,
                ParcelasMinimo = (System.Nullable<short>)entity0.PARCELAS_MINIMO,
                ParcelasSugestao = (System.Nullable<short>)entity0.PARCELAS_SUGESTAO,
                PorcDescontoTotal = (System.Nullable<decimal>)entity0.PORC_DESCONTO_TOTAL,
                ToleranciaPorcentagem = (System.Nullable<decimal>)entity0.TOLERANCIA_PORCENTAGEM,
                ToleranciaVencimento = (System.Nullable<int>)entity0.TOLERANCIA_VENCIMENTO,
                ValorMaximo = (System.Nullable<decimal>)entity0.VALOR_MAXIMO,
                ValorMinimo = (System.Nullable<decimal>)entity0.VALOR_MINIMO
            });
        }

        /// <summary>All LjvCondicaoPagamento rows (the query the screen and its controller read).</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamento()
        {
            // Passing null and "" reaches the "true" predicate, so every LjvCondicaoPagamento row
            // is returned without filtering.
            return GetLjvCondicaoPagamentoByEntitySearch(null, "");
        }

        /// <summary>
        /// [Ignore] keeps this method out of the exposed domain operations.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoNoAssociations()
        {
            // Like GetLjvCondicaoPagamento, this returns every row through the "true" predicate.
            return GetLjvCondicaoPagamentoByEntitySearchNoAssociations(null, "");
        }

        /// <summary>
        /// LjvCondicaoPagamentoParcela rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter assembly as the LjvCondicaoPagamento query. Here the data keys come from
            // the LjvCondicaoPagamentoParcela type.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The data keys of LjvCondicaoPagamentoParcela decide which columns the search fields
            // map to.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamentoParcela));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares the parameter list with the search predicate, so both parts end up in one
                // array.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // No search and no expression gives "true", so all parcela rows are kept.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // IdCondicaoPagamento and Porcentagem are cast to non-nullable types, so each row is
            // expected to have a parent LJV_CONDICAO_PAGAMENTO and a PORCENTAGEM value.
            // IdAdmCartao, LxIdTipoPgto, DiasDaData and Parcela may come back null.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO_PARCELA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamentoParcela
            {
                DiasDaData = (System.Nullable<int>)entity0.DIAS_DA_DATA,
                IdAdmCartao = (System.Nullable<short>)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdCondicaoPagamentoParcela = (int)entity0.ID_CONDICAO_PAGAMENTO_PARCELA,
                LxIdTipoPgto = (System.Nullable<byte>)entity0.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                Parcela = (System.Nullable<short>)entity0.PARCELA,
                Porcentagem = (decimal)entity0.PORCENTAGEM
            });
        }

        /// <summary>
        /// LjvCondicaoPagamentoParcela rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter assembly and projection as GetLjvCondicaoPagamentoParcelaByEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamentoParcela));
            // Writes the search predicate and its parameters, which the " And " join below
            // extends.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Same projection as the associated variant: the parent condition id is still read
            // through LJV_CONDICAO_PAGAMENTO.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO_PARCELA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamentoParcela
            {
                DiasDaData = (System.Nullable<int>)entity0.DIAS_DA_DATA,
                IdAdmCartao = (System.Nullable<short>)entity0.LJV_ADM_CARTAO.ID_ADM_CARTAO,
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdCondicaoPagamentoParcela = (int)entity0.ID_CONDICAO_PAGAMENTO_PARCELA,
                LxIdTipoPgto = (System.Nullable<byte>)entity0.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                Parcela = (System.Nullable<short>)entity0.PARCELA,
                Porcentagem = (decimal)entity0.PORCENTAGEM
            });
        }

        /// <summary>All LjvCondicaoPagamentoParcela rows (the query the screen and its controller read).</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcela()
        {
            // null and "" fall through to the "true" predicate, so every
            // LjvCondicaoPagamentoParcela row is returned.
            return GetLjvCondicaoPagamentoParcelaByEntitySearch(null, "");
        }

        [Ignore]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaNoAssociations()
        {
            // Returns every row, like GetLjvCondicaoPagamentoParcela. [Ignore] keeps it off the
            // exposed operations.
            return GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(null, "");
        }

        /// <summary>
        /// LjvCondicaoPagamentoLimiteLoja rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter assembly as the other queries here. The data keys come from the
            // LjvCondicaoPagamentoLimiteLoja type.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Search fields are mapped to the data keys of LjvCondicaoPagamentoLimiteLoja.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamentoLimiteLoja));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converted JavaScript expression adds its parameters to the same list as the
                // search predicate.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // No search and no expression gives "true", so every limit row is kept.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // IdCondicaoPagamento, IdGpecon and Inativo are cast to non-nullable types, so each
            // row is expected to reference LJV_CONDICAO_PAGAMENTO and TBC_GRUPO_ECONOMICO and to
            // have INATIVO set. IdLoja is nullable, so a row without LJV_LOJA projects null.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamentoLimiteLoja
            {
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdGpecon = (int)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLjvCondicaoPagamentoLimiteLoja = (int)entity0.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA,
                IdLoja = (System.Nullable<int>)entity0.LJV_LOJA.ID_LOJA,
                Inativo = (bool)entity0.INATIVO,
                ParcelasMaximo = (System.Nullable<short>)entity0.PARCELAS_MAXIMO,
                ParcelasMinimo = (System.Nullable<short>)entity0.PARCELAS_MINIMO,
                ValorMaximo = (System.Nullable<decimal>)entity0.VALOR_MAXIMO,
                ValorMinimo = (System.Nullable<decimal>)entity0.VALOR_MINIMO
            });
        }

        /// <summary>
        /// LjvCondicaoPagamentoLimiteLoja rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter assembly and projection as
            // GetLjvCondicaoPagamentoLimiteLojaByEntitySearch.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvCondicaoPagamentoLimiteLoja));
            // Fills queryExpression through ref; the join and fallback below depend on it.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Same projection as the associated variant; IdLoja stays nullable for rows with no
            // LJV_LOJA.
            return this.DbContext.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvCondicaoPagamentoLimiteLoja
            {
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdGpecon = (int)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLjvCondicaoPagamentoLimiteLoja = (int)entity0.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA,
                IdLoja = (System.Nullable<int>)entity0.LJV_LOJA.ID_LOJA,
                Inativo = (bool)entity0.INATIVO,
                ParcelasMaximo = (System.Nullable<short>)entity0.PARCELAS_MAXIMO,
                ParcelasMinimo = (System.Nullable<short>)entity0.PARCELAS_MINIMO,
                ValorMaximo = (System.Nullable<decimal>)entity0.VALOR_MAXIMO,
                ValorMinimo = (System.Nullable<decimal>)entity0.VALOR_MINIMO
            });
        }

        /// <summary>All LjvCondicaoPagamentoLimiteLoja rows (the query the screen and its controller read).</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLoja()
        {
            // null and "" reach the "true" predicate, so every LjvCondicaoPagamentoLimiteLoja row
            // is returned.
            return GetLjvCondicaoPagamentoLimiteLojaByEntitySearch(null, "");
        }

        [Ignore]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaNoAssociations()
        {
            // Returns every row, like GetLjvCondicaoPagamentoLimiteLoja. [Ignore] keeps it off the
            // exposed operations.
            return GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(null, "");
        }
    }
}
