// OperacaoVendaDomainService members missing from the first commit (the views, controllers and the service's own ById/ByExample/paged
// methods call them), written in the generated shape of the module's services: the EntitySearch queries of LjvOperacaoVenda, LjvOperacaoVendaCondPgto, LjvOperacaoVendaLoja, LjvOperacaoVendaTipoCliente.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
    public partial class OperacaoVendaDomainService
    {
        /// <summary>
        /// LjvOperacaoVenda rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string skips deserialization and yields an empty list, which
            // later leaves the expression empty. A non-empty string has to deserialize to a
            // List<EntitySearch>.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty so the later checks can tell whether any condition was produced.
            // GetEntityQueryExpression fills it through ref.
            string queryExpression = string.Empty;
            // One list is shared by both expression builders, so every parameter either one adds
            // reaches the single array handed to Where.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The searches go in together with LjvOperacaoVenda, the projected type. The returned
            // list, not the raw one, is what feeds the expression builder.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvOperacaoVenda));
            // This must run before the script step, because the script part is joined onto
            // whatever this call leaves in queryExpression.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            // The script expression is optional; the default empty string skips this block.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // This call receives the service's EDM and the same parameter list, so any
                // parameters it adds join those already collected.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The parts are joined with " And " only when both exist. Search part A and script
                // part B give "A And B". No search part gives just "B". A script that translates
                // to empty leaves A untouched.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With no searches and no script there would be no predicate for the string Where, so
            // "true" is used and every row matches.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Returns a deferred query: nothing runs until the caller enumerates it, so callers
            // can still add ordering or paging. The flag id comes through TBC_BANDEIRA_REDE, and
            // both the price-table id and the price type come from the same related
            // PRD_TABELA_PRECO row. Only DataDesativar and IdGpecon are nullable, so the int and
            // byte casts need a non-null value in each result row.
            return this.DbContext.LJV_OPERACAO_VENDA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVenda
            {
                DataDesativar = (Nullable<DateTime>)entity0.DATA_DESATIVAR,
                IdBandeiraRede = (int)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdGpecon = (Nullable<int>)entity0.GPECON_FILTRO.ID_GPECON,
                IdOperacaoVenda = (int)entity0.ID_OPERACAO_VENDA,
                IdTabPreco = (int)entity0.PRD_TABELA_PRECO.ID_TAB_PRECO,
                LxTipoPreco = (byte)entity0.PRD_TABELA_PRECO.LX_TIPO_PRECO
            });
        }

        /// <summary>
        /// LjvOperacaoVenda rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same parse as GetLjvOperacaoVendaByEntitySearch. An empty search string with no
            // script also lists every operation row here.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Passes the same LjvOperacaoVenda type as the other variant, so a given search list
            // goes through the same conversion in both.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvOperacaoVenda));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Projects exactly the fields of GetLjvOperacaoVendaByEntitySearch, including those
            // reached through TBC_BANDEIRA_REDE, GPECON_FILTRO and PRD_TABELA_PRECO. A field added
            // to one projection has to be added to the other to keep the two results alike.
            return this.DbContext.LJV_OPERACAO_VENDA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVenda
            {
                DataDesativar = (Nullable<DateTime>)entity0.DATA_DESATIVAR,
                IdBandeiraRede = (int)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdGpecon = (Nullable<int>)entity0.GPECON_FILTRO.ID_GPECON,
                IdOperacaoVenda = (int)entity0.ID_OPERACAO_VENDA,
                IdTabPreco = (int)entity0.PRD_TABELA_PRECO.ID_TAB_PRECO,
                LxTipoPreco = (byte)entity0.PRD_TABELA_PRECO.LX_TIPO_PRECO
            });
        }

        /// <summary>
        /// LjvOperacaoVendaCondPgto rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Here the type is LjvOperacaoVendaCondPgto, matching the class projected below rather
            // than the operation.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvOperacaoVendaCondPgto));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Search part A plus script part B still gives "A And B", with both parts'
                // parameters in one array.
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Most fields come from the related LJV_CONDICAO_PAGAMENTO row: its code, description
            // and id, its group through GPECON_FILTRO, and its flag through TBC_BANDEIRA_REDE.
            // These are the same paths as the filter keys in LookUpLjvCondicaoPagamento.
            // IdCondicaoPagamentoKey reads this row's own ID_CONDICAO_PAGAMENTO column, while
            // IdCondicaoPagamento reads the id on the related row. Inativo and DescontoFormaPgto
            // come from this row, not from the condition.
            return this.DbContext.LJV_OPERACAO_VENDA_COND_PGTO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaCondPgto
            {
                CodigoCondPagto = (string)entity0.LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = (string)entity0.LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                DescontoFormaPgto = (Nullable<decimal>)entity0.DESCONTO_FORMA_PGTO,
                IdBandeiraRede = (int)entity0.LJV_CONDICAO_PAGAMENTO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdCondicaoPagamentoKey = (int)entity0.ID_CONDICAO_PAGAMENTO,
                IdGpeconCondicaoPagamento = (Nullable<int>)entity0.LJV_CONDICAO_PAGAMENTO.GPECON_FILTRO.ID_GPECON,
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
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvOperacaoVendaCondPgto));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With an empty search string and an empty script, the "true" fallback returns every
            // payment line of every operation.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Mirrors GetLjvOperacaoVendaCondPgtoByEntitySearch field for field, still following
            // LJV_CONDICAO_PAGAMENTO, GPECON_FILTRO and TBC_BANDEIRA_REDE. Inativo and
            // DescontoFormaPgto remain the line's own columns.
            return this.DbContext.LJV_OPERACAO_VENDA_COND_PGTO.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaCondPgto
            {
                CodigoCondPagto = (string)entity0.LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DescCondicaoPgto = (string)entity0.LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                DescontoFormaPgto = (Nullable<decimal>)entity0.DESCONTO_FORMA_PGTO,
                IdBandeiraRede = (int)entity0.LJV_CONDICAO_PAGAMENTO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCondicaoPagamento = (int)entity0.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdCondicaoPagamentoKey = (int)entity0.ID_CONDICAO_PAGAMENTO,
                IdGpeconCondicaoPagamento = (Nullable<int>)entity0.LJV_CONDICAO_PAGAMENTO.GPECON_FILTRO.ID_GPECON,
                IdLjvOperacaoVendaCondPgto = (int)entity0.ID_LJV_OPERACAO_VENDA_COND_PGTO,
                IdOperacaoVenda = (int)entity0.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA,
                Inativo = (bool)entity0.INATIVO
            });
        }

        /// <summary>
        /// LjvOperacaoVendaLoja rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvOperacaoVendaLoja));
            // Where runs on the DbContext set before Select, so the built expression refers to
            // LJV_OPERACAO_VENDA_LOJA's own columns and navigations, not to LjvOperacaoVendaLoja
            // property names.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The store fields (code, name, flag id, id, inactive flag) come through LJV_LOJA and
            // are cast to nullable types, so nulls there project as null. The group id and
            // description come from this row's own TBC_GRUPO_ECONOMICO, not the store's, and
            // IdGpecon is a non-nullable int. Inativo here is the store's flag, whereas in the
            // payment-line projection it is the line's own column. The three discount values are
            // read from this row.
            return this.DbContext.LJV_OPERACAO_VENDA_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaLoja
            {
                CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
                DescGrupoEconomico = (string)entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
                DescontoOperacao = (decimal?)entity0.DESCONTO_OPERACAO,
                IdBandeiraRede = (int?)entity0.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdGpecon = (int)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (int?)entity0.LJV_LOJA.ID_LOJA,
                IdOperacaoVenda = (int)entity0.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA,
                IdOperacaoVendaLoja = (int)entity0.ID_OPERACAO_VENDA_LOJA,
                Inativo = (bool?)entity0.LJV_LOJA.INATIVO,
                LimiteDesconto = (decimal?)entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = (decimal?)entity0.LIMITE_DESCONTO_GERENTE
            });
        }

        /// <summary>
        /// LjvOperacaoVendaLoja rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaLoja> GetLjvOperacaoVendaLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvOperacaoVendaLoja));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With no conditions, every store link of every operation is returned, so any limit
            // has to be applied to the returned query.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Same projection as GetLjvOperacaoVendaLojaByEntitySearch, including the LJV_LOJA and
            // TBC_GRUPO_ECONOMICO navigations, so this variant returns the same fields.
            return this.DbContext.LJV_OPERACAO_VENDA_LOJA.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaLoja
            {
                CodLoja = (string)entity0.LJV_LOJA.COD_LOJA,
                DescGrupoEconomico = (string)entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = (string)entity0.LJV_LOJA.DESC_LOJA,
                DescontoOperacao = (decimal?)entity0.DESCONTO_OPERACAO,
                IdBandeiraRede = (int?)entity0.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdGpecon = (int)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (int?)entity0.LJV_LOJA.ID_LOJA,
                IdOperacaoVenda = (int)entity0.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA,
                IdOperacaoVendaLoja = (int)entity0.ID_OPERACAO_VENDA_LOJA,
                Inativo = (bool?)entity0.LJV_LOJA.INATIVO,
                LimiteDesconto = (decimal?)entity0.LIMITE_DESCONTO,
                LimiteDescontoGerente = (decimal?)entity0.LIMITE_DESCONTO_GERENTE
            });
        }

        /// <summary>
        /// LjvOperacaoVendaTipoCliente rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Each method pairs its entity set with its own projected type; here that type is
            // LjvOperacaoVendaTipoCliente.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvOperacaoVendaTipoCliente));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The flag fields take two hops, through the parent LJV_OPERACAO_VENDA to its
            // TBC_BANDEIRA_REDE, so each client-type row shows its operation's flag. The
            // client-type id and description come from CRM_TIPO_CLIENTE, the same columns
            // LookUpCrmTipoCliente filters on. Every field is cast to a non-nullable int or to
            // string.
            return this.DbContext.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaTipoCliente
            {
                CodBandeiraRede = (string)entity0.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                DescBandeiraRede = (string)entity0.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                DescTipoCliente = (string)entity0.CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE,
                IdBandeiraRede = (int)entity0.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCrmTipoCliente = (int)entity0.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE,
                IdOperacaoVenda = (int)entity0.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA,
                IdOperacaoVendaTipoCliente = (int)entity0.ID_OPERACAO_VENDA_TIPO_CLIENTE
            });
        }

        /// <summary>
        /// LjvOperacaoVendaTipoCliente rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<LjvOperacaoVendaTipoCliente> GetLjvOperacaoVendaTipoClienteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvOperacaoVendaTipoCliente));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // In every method here, a script that translates to an empty string adds nothing
                // and no " And " is appended.
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Repeats the projection of GetLjvOperacaoVendaTipoClienteByEntitySearch, still
            // following LJV_OPERACAO_VENDA to TBC_BANDEIRA_REDE and to CRM_TIPO_CLIENTE. Keep both
            // in step when a field changes.
            return this.DbContext.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Where(queryExpression, parameters.ToArray()).Select(entity0 => new LjvOperacaoVendaTipoCliente
            {
                CodBandeiraRede = (string)entity0.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                DescBandeiraRede = (string)entity0.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                DescTipoCliente = (string)entity0.CRM_TIPO_CLIENTE.DESC_TIPO_CLIENTE,
                IdBandeiraRede = (int)entity0.LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCrmTipoCliente = (int)entity0.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE,
                IdOperacaoVenda = (int)entity0.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA,
                IdOperacaoVendaTipoCliente = (int)entity0.ID_OPERACAO_VENDA_TIPO_CLIENTE
            });
        }
    }
}
