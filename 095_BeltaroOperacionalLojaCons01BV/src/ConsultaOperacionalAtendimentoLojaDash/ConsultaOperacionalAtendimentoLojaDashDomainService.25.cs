/*
 * Builds a paged, aggregated query over LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W rows and shapes
 * each group into an AtendimentoVendedor. The flow runs in a fixed order: authorize the caller,
 * read the serialized searches, pick which properties were asked for, build an Entity SQL filter,
 * group and aggregate, apply the business-filter hooks, then sort and page. Every property that
 * was not requested is collapsed to a constant in the group key, so the rows merge into fewer,
 * wider groups. The IsSecure flag on the service instance is shared state that lets repeated calls
 * skip the manual authorization.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    
    
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns one page of aggregated AtendimentoVendedor rows as a deferred IQueryable, so
        /// nothing runs against the database until the caller enumerates it. serializedEntitySearch
        /// carries the search list, and jEntitySearch is an optional extra filter expression that
        /// is ANDed in. skip and take are applied only after the fixed ordering at the end. Because
        /// of [Ignore], the RIA domain service framework does not publish this method as an
        /// operation, so it is reached by direct calls.
        /// </summary>
        [AtendimentoVendedorQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<AtendimentoVendedor> GetPagedAtendimentoVendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // When the current operation is GetPagedAtendimentoVendedor itself, the framework has
            // already evaluated the authorization attribute, so the check is skipped. For any
            // other entry point, or when there is no service or authorization context, the
            // attribute is run by hand. A missing context therefore forces the manual check rather
            // than bypassing it.
            if (!this.IsSecure && ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "GetPagedAtendimentoVendedor")))
            {
                var authorizationResult = new AtendimentoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call before a query is built. The
                // attribute's error message is raised to the client as a DomainException.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the instance as authorized so later calls on the same service instance
                // skip this block.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty list, and later steps then fall back to the
            // default property list and an unfiltered query.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first search named AtendimentoVendedor is used as the template. If there is
            // none, the LjvAtendimentoDash searches below are left as they are.
            var entitySearch = entitySearches.FirstOrDefault(e => e.EntityName == "AtendimentoVendedor");
            if (entitySearch != null)
            {
                // Each search named LjvAtendimentoDash is renamed and given the template's
                // sub-query and EDM metadata, so later steps treat it as a search on
                // AtendimentoVendedor. ToArray snapshots the matches before they are changed.
                foreach (var item in entitySearches.Where(e => e.EntityName == "LjvAtendimentoDash").ToArray())
                {
                    item.EntityName = entitySearch.EntityName;
                    item.SubQueryInfo = entitySearch.SubQueryInfo;
                    item.EdmEntityName = entitySearch.EdmEntityName;
                    item.EdmParentEntityName = entitySearch.EdmParentEntityName;
                    item.BaseEntityNames = entitySearch.BaseEntityNames;
                }
            }

            // Gives the property names the searches ask for. An empty result means the caller
            // named none.
            var properties = EntitySearch.GetValidProperties(entitySearches);
            if (properties.Length == 0)
            {
                // Only seller and measure columns are listed here, so every other key column
                // collapses to its constant. With no properties requested, the groups therefore
                // split only by CodVendedor, NomeVendedor and AtendimentoCancelado.
                properties = new string[] { "CodVendedor", "ContagemDias", "NomeVendedor", "NumeroCuponsVenda", "PrecoBrutoItem", "QtdeItem", "QtdeItensValePresente", "QtdeMercadoriaServico", "QtdeMercadoriaServicoDevolucao", "QtdeMercadoriaServicoSemDevolucao", "ValorBrutoVenda", "ValorDescontoItemBruto", "ValorDescontoSubtotalBruto", "ValorItensValePresente", "ValorTotal", "ValorTotalDevolucao", "ValorTotalSemDevolucao", "KtdCancelado", "Participacao", "PrecoMedio", "AtendimentoCancelado", "ValorDescontoBruto", "TicketMedio", "PA" };
            }
            else
            {
                var temp = new List<string>();
                // Names in this list are removed from the requested properties.
                var exclude = new string[] { "CodCanalVenda", "CodigoFilial", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdFilialPfj", "IdLjvCanalVenda", "IdLoja", "IdVendedor", "NomeFilial" };
                foreach (var item in properties)
                {
                    if (!exclude.Contains(item)) temp.Add(item);
                }
                // If every requested name was in the exclude list, properties ends up empty, and
                // the flags below then treat every column as requested.
                properties = temp.ToArray();
            }
            // Each has/hasNo pair holds opposite meta conditions. The group key and the projection
            // keep a column when the has field contains true or the hasNo field does not. Because
            // the names in the exclude list were removed above, their flags are set only when
            // properties is empty. For example, requesting just CodVendedor and CodLoja leaves
            // ["CodVendedor"], so the CodLoja flag goes false.
            var hasCodCanalVenda = (properties.Length == 0 || properties.Contains("CodCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodCanalVenda = (properties.Length == 0 || properties.Contains("CodCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var hasCodigoFilial = (properties.Length == 0 || properties.Contains("CodigoFilial")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodigoFilial = (properties.Length == 0 || properties.Contains("CodigoFilial")) ? _falseMetaCondition : _trueMetaCondition;
            var hasCodLoja = (properties.Length == 0 || properties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodLoja = (properties.Length == 0 || properties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var hasCodVendedor = (properties.Length == 0 || properties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodVendedor = (properties.Length == 0 || properties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var hasContagemDias = (properties.Length == 0 || properties.Contains("ContagemDias")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoContagemDias = (properties.Length == 0 || properties.Contains("ContagemDias")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDataAtendimento = (properties.Length == 0 || properties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataAtendimento = (properties.Length == 0 || properties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDescCanalVenda = (properties.Length == 0 || properties.Contains("DescCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescCanalVenda = (properties.Length == 0 || properties.Contains("DescCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var hasDescLoja = (properties.Length == 0 || properties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescLoja = (properties.Length == 0 || properties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdBandeiraRede = (properties.Length == 0 || properties.Contains("IdBandeiraRede")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdBandeiraRede = (properties.Length == 0 || properties.Contains("IdBandeiraRede")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdFilialPfj = (properties.Length == 0 || properties.Contains("IdFilialPfj")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdFilialPfj = (properties.Length == 0 || properties.Contains("IdFilialPfj")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdLjvCanalVenda = (properties.Length == 0 || properties.Contains("IdLjvCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdLjvCanalVenda = (properties.Length == 0 || properties.Contains("IdLjvCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdLoja = (properties.Length == 0 || properties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdLoja = (properties.Length == 0 || properties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var hasIdVendedor = (properties.Length == 0 || properties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdVendedor = (properties.Length == 0 || properties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var hasNomeFilial = (properties.Length == 0 || properties.Contains("NomeFilial")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNomeFilial = (properties.Length == 0 || properties.Contains("NomeFilial")) ? _falseMetaCondition : _trueMetaCondition;
            var hasNomeVendedor = (properties.Length == 0 || properties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNomeVendedor = (properties.Length == 0 || properties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var hasNumeroCuponsVenda = (properties.Length == 0 || properties.Contains("NumeroCuponsVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNumeroCuponsVenda = (properties.Length == 0 || properties.Contains("NumeroCuponsVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var hasPrecoBrutoItem = (properties.Length == 0 || properties.Contains("PrecoBrutoItem")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoPrecoBrutoItem = (properties.Length == 0 || properties.Contains("PrecoBrutoItem")) ? _falseMetaCondition : _trueMetaCondition;
            var hasQtdeItem = (properties.Length == 0 || properties.Contains("QtdeItem")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoQtdeItem = (properties.Length == 0 || properties.Contains("QtdeItem")) ? _falseMetaCondition : _trueMetaCondition;
            var hasQtdeItensValePresente = (properties.Length == 0 || properties.Contains("QtdeItensValePresente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoQtdeItensValePresente = (properties.Length == 0 || properties.Contains("QtdeItensValePresente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasQtdeMercadoriaServico = (properties.Length == 0 || properties.Contains("QtdeMercadoriaServico")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoQtdeMercadoriaServico = (properties.Length == 0 || properties.Contains("QtdeMercadoriaServico")) ? _falseMetaCondition : _trueMetaCondition;
            var hasQtdeMercadoriaServicoDevolucao = (properties.Length == 0 || properties.Contains("QtdeMercadoriaServicoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoQtdeMercadoriaServicoDevolucao = (properties.Length == 0 || properties.Contains("QtdeMercadoriaServicoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var hasQtdeMercadoriaServicoSemDevolucao = (properties.Length == 0 || properties.Contains("QtdeMercadoriaServicoSemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoQtdeMercadoriaServicoSemDevolucao = (properties.Length == 0 || properties.Contains("QtdeMercadoriaServicoSemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var hasValorBrutoVenda = (properties.Length == 0 || properties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorBrutoVenda = (properties.Length == 0 || properties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var hasValorDescontoItemBruto = (properties.Length == 0 || properties.Contains("ValorDescontoItemBruto")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorDescontoItemBruto = (properties.Length == 0 || properties.Contains("ValorDescontoItemBruto")) ? _falseMetaCondition : _trueMetaCondition;
            var hasValorDescontoSubtotalBruto = (properties.Length == 0 || properties.Contains("ValorDescontoSubtotalBruto")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorDescontoSubtotalBruto = (properties.Length == 0 || properties.Contains("ValorDescontoSubtotalBruto")) ? _falseMetaCondition : _trueMetaCondition;
            var hasValorItensValePresente = (properties.Length == 0 || properties.Contains("ValorItensValePresente")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorItensValePresente = (properties.Length == 0 || properties.Contains("ValorItensValePresente")) ? _falseMetaCondition : _trueMetaCondition;
            var hasValorTotal = (properties.Length == 0 || properties.Contains("ValorTotal")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorTotal = (properties.Length == 0 || properties.Contains("ValorTotal")) ? _falseMetaCondition : _trueMetaCondition;
            var hasValorTotalDevolucao = (properties.Length == 0 || properties.Contains("ValorTotalDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorTotalDevolucao = (properties.Length == 0 || properties.Contains("ValorTotalDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var hasValorTotalSemDevolucao = (properties.Length == 0 || properties.Contains("ValorTotalSemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorTotalSemDevolucao = (properties.Length == 0 || properties.Contains("ValorTotalSemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var hasKtdCancelado = (properties.Length == 0 || properties.Contains("KtdCancelado")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoKtdCancelado = (properties.Length == 0 || properties.Contains("KtdCancelado")) ? _falseMetaCondition : _trueMetaCondition;
            var hasParticipacao = (properties.Length == 0 || properties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoParticipacao = (properties.Length == 0 || properties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
            var hasPrecoMedio = (properties.Length == 0 || properties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoPrecoMedio = (properties.Length == 0 || properties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
            var hasAtendimentoCancelado = (properties.Length == 0 || properties.Contains("AtendimentoCancelado")) ? _trueMetaCondition : _falseMetaCondition;
            var hasNoAtendimentoCancelado = (properties.Length == 0 || properties.Contains("AtendimentoCancelado")) ? _falseMetaCondition : _trueMetaCondition;

            // filter collects an Entity SQL predicate text and queryParameters holds its
            // ObjectParameter values. The two are filled together and passed together to Where.
            var filter = string.Empty;
            var queryParameters = new List<ObjectParameter>();

            // Excluded filters are adjusted first, so that ReplaceFieldToFilterDataKey maps only
            // the searches that remain onto AtendimentoVendedor's data keys.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            var newSearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(AtendimentoVendedor), true);

            // Appends the searches' conditions to filter using the alias "it", which is the name
            // the string Where expects for the current row.
            newSearches.GetEntityQueryExpression(ref filter, queryParameters, "", "it", 0);

            // The extra expression is turned into Entity SQL against this service's EDM context.
            // It adds its own entries to the shared queryParameters, so parameter names stay
            // consistent with those from the searches.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var edm = this.GetEDM();
                var jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)edm, jEntitySearch, queryParameters);
                // The join only adds " And " when a predicate is already there, so an empty first
                // part does not leave a dangling operator.
                if (!jExpressionFilter.IsNullOrEmpty()) filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }

            // With no conditions at all, the literal "true" keeps the Where call valid and returns
            // every row.
            if (filter.IsNullOrEmpty()) filter = "true";

            // The string filter runs on the view's rows first, so grouping only sees the matching
            // rows. The ordering here is replaced later by the final OrderBy.
            IOrderedQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W> query = this.DbContext.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.Where(filter, queryParameters.ToArray()).OrderBy((Beltaro.Operacional.BM.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W entity0) => entity0.COD_CANAL_VENDA);
            // The key holds one member per dimension column. An unrequested column becomes "",
            // DateTime.MinValue, null, 0 or false, so rows that differ only in that column fall
            // into the same group. For example, with only CodVendedor requested, two rows from
            // different stores for the same seller form one group.
            var groups = query.GroupBy((Beltaro.Operacional.BM.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W entity0) => new { CodCanalVenda = (hasCodCanalVenda.Contains(true) || !hasNoCodCanalVenda.Contains(true)) ? entity0.COD_CANAL_VENDA : "", CodigoFilial = (hasCodigoFilial.Contains(true) || !hasNoCodigoFilial.Contains(true)) ? entity0.CODIGO_FILIAL : "", CodLoja = (hasCodLoja.Contains(true) || !hasNoCodLoja.Contains(true)) ? entity0.COD_LOJA : "", CodVendedor = (hasCodVendedor.Contains(true) || !hasNoCodVendedor.Contains(true)) ? entity0.COD_VENDEDOR : "", DataAtendimento = (hasDataAtendimento.Contains(true) || !hasNoDataAtendimento.Contains(true)) ? entity0.DATA_ATENDIMENTO : DateTime.MinValue, DescCanalVenda = (hasDescCanalVenda.Contains(true) || !hasNoDescCanalVenda.Contains(true)) ? entity0.DESC_CANAL_VENDA : "", DescLoja = (hasDescLoja.Contains(true) || !hasNoDescLoja.Contains(true)) ? entity0.DESC_LOJA : "", IdBandeiraRede = (hasIdBandeiraRede.Contains(true) || !hasNoIdBandeiraRede.Contains(true)) ? entity0.ID_BANDEIRA_REDE : default(int?), IdFilialPfj = (hasIdFilialPfj.Contains(true) || !hasNoIdFilialPfj.Contains(true)) ? entity0.ID_FILIAL_PFJ : default(int?), IdLjvCanalVenda = (hasIdLjvCanalVenda.Contains(true) || !hasNoIdLjvCanalVenda.Contains(true)) ? entity0.ID_LJV_CANAL_VENDA : 0, IdLoja = (hasIdLoja.Contains(true) || !hasNoIdLoja.Contains(true)) ? entity0.ID_LOJA : 0, IdVendedor = (hasIdVendedor.Contains(true) || !hasNoIdVendedor.Contains(true)) ? entity0.ID_VENDEDOR : 0, NomeFilial = (hasNomeFilial.Contains(true) || !hasNoNomeFilial.Contains(true)) ? entity0.NOME_FILIAL : "", NomeVendedor = (hasNomeVendedor.Contains(true) || !hasNoNomeVendedor.Contains(true)) ? entity0.NOME_VENDEDOR : "", AtendimentoCancelado = (hasAtendimentoCancelado.Contains(true) || !hasNoAtendimentoCancelado.Contains(true)) ? entity0.ATENDIMENTO_CANCELADO : false }
            );
            // Each measure is computed only when it is requested; otherwise it gets null or 0.
            // ContagemDias counts distinct DATA_ATENDIMENTO values and NumeroCuponsVenda counts
            // distinct ID_ATENDIMENTO values. Rows with LX_TIPO_ATENDIMENTO 2 are subtracted in
            // ValorTotal and QtdeMercadoriaServico and counted by KtdCancelado. Rows with
            // LX_TIPO_ITEM 4 are kept apart in the ValePresente sums. Example with
            // VALOR_LIQUIDO_PAGO 100 at type 1 and 30 at type 2: ValorTotal is 70,
            // ValorTotalDevolucao 30, ValorTotalSemDevolucao 100 and KtdCancelado 1. Participacao
            // and PrecoMedio sum a constant 0.
            var p = groups.Select(rg0 => new AtendimentoVendedor { CodCanalVenda = rg0.Key.CodCanalVenda, CodigoFilial = rg0.Key.CodigoFilial, CodLoja = rg0.Key.CodLoja, CodVendedor = rg0.Key.CodVendedor, ContagemDias = (hasContagemDias.Contains(true) || !hasNoContagemDias.Contains(true)) ? rg0.Select(e => e.DATA_ATENDIMENTO).Distinct().Count() : default(int?), DataAtendimento = rg0.Key.DataAtendimento, DescCanalVenda = rg0.Key.DescCanalVenda, DescLoja = rg0.Key.DescLoja, IdBandeiraRede = rg0.Key.IdBandeiraRede, IdFilialPfj = rg0.Key.IdFilialPfj, IdLjvCanalVenda = rg0.Key.IdLjvCanalVenda, IdLoja = rg0.Key.IdLoja, IdVendedor = rg0.Key.IdVendedor, NomeFilial = rg0.Key.NomeFilial, NomeVendedor = rg0.Key.NomeVendedor, NumeroCuponsVenda = (hasNumeroCuponsVenda.Contains(true) || !hasNoNumeroCuponsVenda.Contains(true)) ? rg0.Select(e => e.ID_ATENDIMENTO).Distinct().Count() : 0, PrecoBrutoItem = (hasPrecoBrutoItem.Contains(true) || !hasNoPrecoBrutoItem.Contains(true)) ? rg0.Sum(e => e.PRECO_BRUTO_ITEM) : default(decimal?), QtdeItem = (hasQtdeItem.Contains(true) || !hasNoQtdeItem.Contains(true)) ? rg0.Sum(e => e.QTDE_ITEM) : 0m, QtdeItensValePresente = (hasQtdeItensValePresente.Contains(true) || !hasNoQtdeItensValePresente.Contains(true)) ? rg0.Sum(e => (e.LX_TIPO_ITEM == 4) ? e.QTDE_ITEM : 0m) : default(decimal?), QtdeMercadoriaServico = (hasQtdeMercadoriaServico.Contains(true) || !hasNoQtdeMercadoriaServico.Contains(true)) ? rg0.Sum(e => (e.LX_TIPO_ITEM != 4) ? ((e.LX_TIPO_ATENDIMENTO == 2) ? (e.QTDE_ITEM * -1m) : e.QTDE_ITEM) : 0m) : default(decimal?), QtdeMercadoriaServicoDevolucao = (hasQtdeMercadoriaServicoDevolucao.Contains(true) || !hasNoQtdeMercadoriaServicoDevolucao.Contains(true)) ? rg0.Sum(e => (e.LX_TIPO_ITEM != 4) ? ((e.LX_TIPO_ATENDIMENTO == 2) ? e.QTDE_ITEM : 0m) : 0m) : default(decimal?), QtdeMercadoriaServicoSemDevolucao = (hasQtdeMercadoriaServicoSemDevolucao.Contains(true) || !hasNoQtdeMercadoriaServicoSemDevolucao.Contains(true)) ? rg0.Sum(e => ((e.LX_TIPO_ATENDIMENTO == 1) && (e.LX_TIPO_ITEM != 4)) ? e.QTDE_ITEM : 0m) : default(decimal?), ValorBrutoVenda = (hasValorBrutoVenda.Contains(true) || !hasNoValorBrutoVenda.Contains(true)) ? rg0.Sum(e => ((e.LX_TIPO_ATENDIMENTO == 1) && (e.LX_TIPO_ITEM != 4)) ? e.PRECO_BRUTO_ITEM : 0) : default(decimal?), ValorDescontoItemBruto = (hasValorDescontoItemBruto.Contains(true) || !hasNoValorDescontoItemBruto.Contains(true)) ? rg0.Sum(e => ((e.DESCONTO_ITEM != default(decimal?)) && (e.LX_TIPO_ATENDIMENTO == 1)) ? e.DESCONTO_ITEM : 0) : default(decimal?), ValorDescontoSubtotalBruto = (hasValorDescontoSubtotalBruto.Contains(true) || !hasNoValorDescontoSubtotalBruto.Contains(true)) ? rg0.Sum(e => (((e.VALOR_DESCONTO != 0) && (e.LX_TIPO_ATENDIMENTO == 1)) && (e.VALOR_DESCONTO != default(decimal?))) ? e.VALOR_DESCONTO : 0) : default(decimal?), ValorItensValePresente = (hasValorItensValePresente.Contains(true) || !hasNoValorItensValePresente.Contains(true)) ? rg0.Sum(e => (e.LX_TIPO_ITEM == 4) ? e.VALOR_ITEM : 0) : default(decimal?), ValorTotal = (hasValorTotal.Contains(true) || !hasNoValorTotal.Contains(true)) ? rg0.Sum(e => (e.LX_TIPO_ATENDIMENTO == 2) ? (e.VALOR_LIQUIDO_PAGO * -1) : e.VALOR_LIQUIDO_PAGO) : default(decimal?), ValorTotalDevolucao = (hasValorTotalDevolucao.Contains(true) || !hasNoValorTotalDevolucao.Contains(true)) ? rg0.Sum(e => (e.LX_TIPO_ATENDIMENTO == 2) ? e.VALOR_LIQUIDO_PAGO : 0) : default(decimal?), ValorTotalSemDevolucao = (hasValorTotalSemDevolucao.Contains(true) || !hasNoValorTotalSemDevolucao.Contains(true)) ? rg0.Sum(e => (e.LX_TIPO_ATENDIMENTO == 1) ? e.VALOR_LIQUIDO_PAGO : 0) : default(decimal?), KtdCancelado = (hasKtdCancelado.Contains(true) || !hasNoKtdCancelado.Contains(true)) ? (decimal)rg0.Sum(e => (e.LX_TIPO_ATENDIMENTO == 2) ? 1 : 0) : 0m, Participacao = (hasParticipacao.Contains(true) || !hasNoParticipacao.Contains(true)) ? (decimal?)(decimal)rg0.Sum(e => 0) : default(decimal?), PrecoMedio = (hasPrecoMedio.Contains(true) || !hasNoPrecoMedio.Contains(true)) ? (decimal?)(decimal)rg0.Sum(e => 0) : default(decimal?), AtendimentoCancelado = rg0.Key.AtendimentoCancelado }
            );
            // The business filter and the OnSearching hook each receive p by reference, so either
            // one may replace the query with a narrowed version before ordering and paging.
            this.SetAtendimentoVendedorBusinessFilter(ref p, entitySearches);
            AtendimentoVendedor.OnSearching(ref p, true, entitySearches);
            // The ordering covers every key column, so pages come out in a stable order across
            // calls. Skip and Take then cut the page from that ordered sequence. The string is
            // parsed by the dynamic LINQ helper, so every name in it must match an
            // AtendimentoVendedor property.
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.OrderBy(p, "CodCanalVenda, CodigoFilial, CodLoja, CodVendedor, DataAtendimento, DescCanalVenda, DescLoja, IdBandeiraRede, IdFilialPfj, IdLjvCanalVenda, IdLoja, IdVendedor, NomeFilial, NomeVendedor").Skip(skip).Take(take);
        }
    }
}
