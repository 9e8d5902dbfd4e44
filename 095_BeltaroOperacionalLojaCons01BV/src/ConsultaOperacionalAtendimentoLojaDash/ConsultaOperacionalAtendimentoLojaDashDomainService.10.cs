/*
 * Builds the deferred query behind the AtendimentoVendedor dashboard. It first authorizes the
 * caller. It then turns a serialized list of EntitySearch filters, plus an optional second search
 * expression (jEntitySearch), into an Entity SQL WHERE string with parameters and applies it to
 * DbContext.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W. The requested property names decide, through
 * paired has/hasNo flag sequences, which columns form the group key and which measures are
 * aggregated; unrequested key columns are replaced with constants. The projected
 * AtendimentoVendedor query then passes by ref through a business-filter hook and the entity's
 * OnSearching hook. The IsSecure field is shared instance state: once set here, later calls on the
 * same service instance skip the authorization block.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash {
    
    
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : System.ServiceModel.DomainServices.Server.DomainService , Beltaro.Data.IDataServiceContext {


        /// <summary>
        /// The same authorization attribute is also instantiated and run by hand inside the body.
        /// IgnoreAttribute keeps WCF RIA Services from exposing this method as a domain operation.
        /// </summary>
        [AtendimentoVendedorQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<AtendimentoVendedor> GetAtendimentoVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            
            #region Variáveis de Condição de MetaData
            
            // Each result property gets a has/hasNo pair of bool sequences. They start null and
            // are all assigned after validProperties is final. The query tests each pair as "has
            // contains true, or hasNo does not", so the two members of a pair must always be given
            // opposite fields.
            System.Collections.Generic.IEnumerable<bool> hasCodCanalVenda = null;
            System.Collections.Generic.IEnumerable<bool> hasNoCodCanalVenda = null;
            System.Collections.Generic.IEnumerable<bool> hasCodigoFilial = null;
            System.Collections.Generic.IEnumerable<bool> hasNoCodigoFilial = null;
            System.Collections.Generic.IEnumerable<bool> hasCodLoja = null;
            System.Collections.Generic.IEnumerable<bool> hasNoCodLoja = null;
            System.Collections.Generic.IEnumerable<bool> hasCodVendedor = null;
            System.Collections.Generic.IEnumerable<bool> hasNoCodVendedor = null;
            System.Collections.Generic.IEnumerable<bool> hasContagemDias = null;
            System.Collections.Generic.IEnumerable<bool> hasNoContagemDias = null;
            System.Collections.Generic.IEnumerable<bool> hasDataAtendimento = null;
            System.Collections.Generic.IEnumerable<bool> hasNoDataAtendimento = null;
            System.Collections.Generic.IEnumerable<bool> hasDescCanalVenda = null;
            System.Collections.Generic.IEnumerable<bool> hasNoDescCanalVenda = null;
            System.Collections.Generic.IEnumerable<bool> hasDescLoja = null;
            System.Collections.Generic.IEnumerable<bool> hasNoDescLoja = null;
            System.Collections.Generic.IEnumerable<bool> hasIdBandeiraRede = null;
            System.Collections.Generic.IEnumerable<bool> hasNoIdBandeiraRede = null;
            System.Collections.Generic.IEnumerable<bool> hasIdFilialPfj = null;
            System.Collections.Generic.IEnumerable<bool> hasNoIdFilialPfj = null;
            System.Collections.Generic.IEnumerable<bool> hasIdLjvCanalVenda = null;
            System.Collections.Generic.IEnumerable<bool> hasNoIdLjvCanalVenda = null;
            System.Collections.Generic.IEnumerable<bool> hasIdLoja = null;
            System.Collections.Generic.IEnumerable<bool> hasNoIdLoja = null;
            System.Collections.Generic.IEnumerable<bool> hasIdVendedor = null;
            System.Collections.Generic.IEnumerable<bool> hasNoIdVendedor = null;
            System.Collections.Generic.IEnumerable<bool> hasNomeFilial = null;
            System.Collections.Generic.IEnumerable<bool> hasNoNomeFilial = null;
            System.Collections.Generic.IEnumerable<bool> hasNomeVendedor = null;
            System.Collections.Generic.IEnumerable<bool> hasNoNomeVendedor = null;
            System.Collections.Generic.IEnumerable<bool> hasNumeroCuponsVenda = null;
            System.Collections.Generic.IEnumerable<bool> hasNoNumeroCuponsVenda = null;
            System.Collections.Generic.IEnumerable<bool> hasPrecoBrutoItem = null;
            System.Collections.Generic.IEnumerable<bool> hasNoPrecoBrutoItem = null;
            System.Collections.Generic.IEnumerable<bool> hasQtdeItem = null;
            System.Collections.Generic.IEnumerable<bool> hasNoQtdeItem = null;
            System.Collections.Generic.IEnumerable<bool> hasQtdeItensValePresente = null;
            System.Collections.Generic.IEnumerable<bool> hasNoQtdeItensValePresente = null;
            System.Collections.Generic.IEnumerable<bool> hasQtdeMercadoriaServico = null;
            System.Collections.Generic.IEnumerable<bool> hasNoQtdeMercadoriaServico = null;
            System.Collections.Generic.IEnumerable<bool> hasQtdeMercadoriaServicoDevolucao = null;
            System.Collections.Generic.IEnumerable<bool> hasNoQtdeMercadoriaServicoDevolucao = null;
            System.Collections.Generic.IEnumerable<bool> hasQtdeMercadoriaServicoSemDevolucao = null;
            System.Collections.Generic.IEnumerable<bool> hasNoQtdeMercadoriaServicoSemDevolucao = null;
            System.Collections.Generic.IEnumerable<bool> hasValorBrutoVenda = null;
            System.Collections.Generic.IEnumerable<bool> hasNoValorBrutoVenda = null;
            System.Collections.Generic.IEnumerable<bool> hasValorDescontoItemBruto = null;
            System.Collections.Generic.IEnumerable<bool> hasNoValorDescontoItemBruto = null;
            System.Collections.Generic.IEnumerable<bool> hasValorDescontoSubtotalBruto = null;
            System.Collections.Generic.IEnumerable<bool> hasNoValorDescontoSubtotalBruto = null;
            System.Collections.Generic.IEnumerable<bool> hasValorItensValePresente = null;
            System.Collections.Generic.IEnumerable<bool> hasNoValorItensValePresente = null;
            System.Collections.Generic.IEnumerable<bool> hasValorTotal = null;
            System.Collections.Generic.IEnumerable<bool> hasNoValorTotal = null;
            System.Collections.Generic.IEnumerable<bool> hasValorTotalDevolucao = null;
            System.Collections.Generic.IEnumerable<bool> hasNoValorTotalDevolucao = null;
            System.Collections.Generic.IEnumerable<bool> hasValorTotalSemDevolucao = null;
            System.Collections.Generic.IEnumerable<bool> hasNoValorTotalSemDevolucao = null;
            System.Collections.Generic.IEnumerable<bool> hasKtdCancelado = null;
            System.Collections.Generic.IEnumerable<bool> hasNoKtdCancelado = null;
            System.Collections.Generic.IEnumerable<bool> hasParticipacao = null;
            System.Collections.Generic.IEnumerable<bool> hasNoParticipacao = null;
            System.Collections.Generic.IEnumerable<bool> hasPrecoMedio = null;
            System.Collections.Generic.IEnumerable<bool> hasNoPrecoMedio = null;
            // AtendimentoCancelado is the only flag pair that belongs to a group-key column and
            // also to the default property set, so by default the result is split into cancelled
            // and non-cancelled rows.
            System.Collections.Generic.IEnumerable<bool> hasAtendimentoCancelado = null;
            System.Collections.Generic.IEnumerable<bool> hasNoAtendimentoCancelado = null;
            
            #endregion
            
            #region Hooks de Inicio e Validação de Acesso a novos métodos de negócio
            
            // The manual check runs only while IsSecure is still false and either there is no
            // AuthorizationContext or the current ServiceContext operation is not this method by
            // name. For example, a call from another query method, with an AuthorizationContext
            // whose operation name is that other method, still runs the attribute here.
            if ((!(IsSecure) && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null) 
                        && (this.ServiceContext.Operation.Name == "GetAtendimentoVendedorByEntitySearch"))))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult;
                authorizationResult = new AtendimentoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts with a DomainException carrying the
                // attribute's message, before any filter is parsed or query built.
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                // Marks the instance as authorized, so repeated or nested calls on the same
                // service skip this block; nothing in this method resets the flag.
                IsSecure = true;
            }
            
            #endregion
            
            #region Define entitySearch e extrai informações dos campos pesquisados em memória
            
            // A null or empty serializedEntitySearch yields an empty filter list, which leads to
            // no WHERE terms and the default property set; otherwise the string is deserialized
            // into a List<EntitySearch>.
            var entitySearch = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) 
                        ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            // Only the first entry named AtendimentoVendedor acts as parent. Entries sent under
            // the name LjvAtendimentoDash are rewritten in place to carry the parent's name,
            // subquery and EDM metadata, so later filter processing treats them as
            // AtendimentoVendedor filters. Without a parent entry they are left unchanged.
            var parentEntitySearch = entitySearch.FirstOrDefault(e => (e.EntityName == "AtendimentoVendedor"));
            if ((parentEntitySearch != null)) {
                // ToArray collects the matching entries first, so the loop works on a fixed set
                // while it renames them.
                foreach (EntitySearch entitySearchItem in entitySearch.Where(e => (e.EntityName == "LjvAtendimentoDash")).ToArray()) {
                    entitySearchItem.EntityName = parentEntitySearch.EntityName;
                    entitySearchItem.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    entitySearchItem.EdmEntityName = parentEntitySearch.EdmEntityName;
                    entitySearchItem.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    entitySearchItem.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
            }
            // validProperties holds the property names the search asks for; it drives every
            // has/hasNo flag below.
            var validProperties = EntitySearch.GetValidProperties(entitySearch);
            if ((validProperties.Length == 0)) {
                // Used when nothing is requested: the vendor code and name, the cancellation flag
                // and the measures. None of the twelve store, branch, channel and date columns is
                // in it, so a default search groups by CodVendedor, NomeVendedor and
                // AtendimentoCancelado only.
                validProperties = new string[] {
                        "CodVendedor",
                        "ContagemDias",
                        "NomeVendedor",
                        "NumeroCuponsVenda",
                        "PrecoBrutoItem",
                        "QtdeItem",
                        "QtdeItensValePresente",
                        "QtdeMercadoriaServico",
                        "QtdeMercadoriaServicoDevolucao",
                        "QtdeMercadoriaServicoSemDevolucao",
                        "ValorBrutoVenda",
                        "ValorDescontoItemBruto",
                        "ValorDescontoSubtotalBruto",
                        "ValorItensValePresente",
                        "ValorTotal",
                        "ValorTotalDevolucao",
                        "ValorTotalSemDevolucao",
                        "KtdCancelado",
                        "Participacao",
                        "PrecoMedio",
                        "AtendimentoCancelado",
                        "ValorDescontoBruto",
                        "TicketMedio",
                        "PA"};
            }
            else {
                var tempValidProperties = new System.Collections.Generic.List<string>();
                // These twelve parent-level columns are stripped from an explicit request, so
                // while any other name remains they never become group keys.
                var parentProperties = new string[] {
                        "CodCanalVenda",
                        "CodigoFilial",
	                    "CodLoja",
	                    "DataAtendimento",
	                    "DescCanalVenda",
	                    "DescLoja",
	                    "IdBandeiraRede",
	                    "IdFilialPfj",
	                    "IdLjvCanalVenda",
	                    "IdLoja",
	                    "IdVendedor",
	                    "NomeFilial"};
                // The filtered list keeps the request's order and any duplicates; duplicates do no
                // harm, since the flags only test membership.
                foreach (var validProperty in validProperties) {
                    if (!(parentProperties.Contains(validProperty))) {
                        tempValidProperties.Add(validProperty);
                    }
                }
                // If every requested name was a parent column, the array is now empty. Length > 0
                // then fails in each test below and every flag takes the true branch, so all
                // fifteen key columns go into the group key. Example: a request for only CodLoja
                // and IdLoja groups by store, branch, channel, date, vendor and cancellation
                // together, not by store alone.
                validProperties = tempValidProperties.ToArray();
            }
            // Each has flag gets _falseMetaCondition only when some names were requested and this
            // one is not among them, and _trueMetaCondition otherwise; hasNo gets the other field.
            // Because the parent columns were removed above, their has flags take the false branch
            // whenever validProperties is non-empty.
            hasCodCanalVenda = (((validProperties.Length > 0) && !(validProperties.Contains("CodCanalVenda"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoCodCanalVenda = (((validProperties.Length > 0) && !(validProperties.Contains("CodCanalVenda"))) ? _trueMetaCondition : _falseMetaCondition);
            hasCodigoFilial = (((validProperties.Length > 0) && !(validProperties.Contains("CodigoFilial"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoCodigoFilial = (((validProperties.Length > 0) && !(validProperties.Contains("CodigoFilial"))) ? _trueMetaCondition : _falseMetaCondition);
            hasCodLoja = (((validProperties.Length > 0) && !(validProperties.Contains("CodLoja"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoCodLoja = (((validProperties.Length > 0) && !(validProperties.Contains("CodLoja"))) ? _trueMetaCondition : _falseMetaCondition);
            // With the default set, CodVendedor is on, so a search naming no properties yields one
            // row per vendor code, name and cancellation value.
            hasCodVendedor = (((validProperties.Length > 0) && !(validProperties.Contains("CodVendedor"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoCodVendedor = (((validProperties.Length > 0) && !(validProperties.Contains("CodVendedor"))) ? _trueMetaCondition : _falseMetaCondition);
            // ContagemDias counts distinct DATA_ATENDIMENTO values within each group. For example,
            // six rows spread over three dates give 3. When the flag is off, the value is null.
            hasContagemDias = (((validProperties.Length > 0) && !(validProperties.Contains("ContagemDias"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoContagemDias = (((validProperties.Length > 0) && !(validProperties.Contains("ContagemDias"))) ? _trueMetaCondition : _falseMetaCondition);
            // When DataAtendimento is off, the key uses DateTime.MinValue for every row, so all
            // dates fall into one group and the projected DataAtendimento is MinValue, not a real
            // date.
            hasDataAtendimento = (((validProperties.Length > 0) && !(validProperties.Contains("DataAtendimento"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoDataAtendimento = (((validProperties.Length > 0) && !(validProperties.Contains("DataAtendimento"))) ? _trueMetaCondition : _falseMetaCondition);
            hasDescCanalVenda = (((validProperties.Length > 0) && !(validProperties.Contains("DescCanalVenda"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoDescCanalVenda = (((validProperties.Length > 0) && !(validProperties.Contains("DescCanalVenda"))) ? _trueMetaCondition : _falseMetaCondition);
            hasDescLoja = (((validProperties.Length > 0) && !(validProperties.Contains("DescLoja"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoDescLoja = (((validProperties.Length > 0) && !(validProperties.Contains("DescLoja"))) ? _trueMetaCondition : _falseMetaCondition);
            // When off, nullable int keys (IdBandeiraRede, IdFilialPfj) fall back to null, plain
            // int keys (IdLjvCanalVenda, IdLoja, IdVendedor) fall back to 0, and text keys fall
            // back to the empty string.
            hasIdBandeiraRede = (((validProperties.Length > 0) && !(validProperties.Contains("IdBandeiraRede"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoIdBandeiraRede = (((validProperties.Length > 0) && !(validProperties.Contains("IdBandeiraRede"))) ? _trueMetaCondition : _falseMetaCondition);
            hasIdFilialPfj = (((validProperties.Length > 0) && !(validProperties.Contains("IdFilialPfj"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoIdFilialPfj = (((validProperties.Length > 0) && !(validProperties.Contains("IdFilialPfj"))) ? _trueMetaCondition : _falseMetaCondition);
            hasIdLjvCanalVenda = (((validProperties.Length > 0) && !(validProperties.Contains("IdLjvCanalVenda"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoIdLjvCanalVenda = (((validProperties.Length > 0) && !(validProperties.Contains("IdLjvCanalVenda"))) ? _trueMetaCondition : _falseMetaCondition);
            hasIdLoja = (((validProperties.Length > 0) && !(validProperties.Contains("IdLoja"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoIdLoja = (((validProperties.Length > 0) && !(validProperties.Contains("IdLoja"))) ? _trueMetaCondition : _falseMetaCondition);
            hasIdVendedor = (((validProperties.Length > 0) && !(validProperties.Contains("IdVendedor"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoIdVendedor = (((validProperties.Length > 0) && !(validProperties.Contains("IdVendedor"))) ? _trueMetaCondition : _falseMetaCondition);
            hasNomeFilial = (((validProperties.Length > 0) && !(validProperties.Contains("NomeFilial"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoNomeFilial = (((validProperties.Length > 0) && !(validProperties.Contains("NomeFilial"))) ? _trueMetaCondition : _falseMetaCondition);
            hasNomeVendedor = (((validProperties.Length > 0) && !(validProperties.Contains("NomeVendedor"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoNomeVendedor = (((validProperties.Length > 0) && !(validProperties.Contains("NomeVendedor"))) ? _trueMetaCondition : _falseMetaCondition);
            // NumeroCuponsVenda counts distinct ID_ATENDIMENTO values, so several item rows of one
            // attendance count once. Its fallback is default(int), 0, rather than null.
            hasNumeroCuponsVenda = (((validProperties.Length > 0) && !(validProperties.Contains("NumeroCuponsVenda"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoNumeroCuponsVenda = (((validProperties.Length > 0) && !(validProperties.Contains("NumeroCuponsVenda"))) ? _trueMetaCondition : _falseMetaCondition);
            // PrecoBrutoItem sums PRECO_BRUTO_ITEM over every row in the group, with no filter on
            // attendance or item type, unlike ValorBrutoVenda.
            hasPrecoBrutoItem = (((validProperties.Length > 0) && !(validProperties.Contains("PrecoBrutoItem"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoPrecoBrutoItem = (((validProperties.Length > 0) && !(validProperties.Contains("PrecoBrutoItem"))) ? _trueMetaCondition : _falseMetaCondition);
            // QtdeItem sums QTDE_ITEM over all rows, including item type 4 and type-2 attendances,
            // and falls back to 0 rather than null.
            hasQtdeItem = (((validProperties.Length > 0) && !(validProperties.Contains("QtdeItem"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoQtdeItem = (((validProperties.Length > 0) && !(validProperties.Contains("QtdeItem"))) ? _trueMetaCondition : _falseMetaCondition);
            // Item type 4 is the only type both vale-presente measures keep, whatever the
            // attendance type: QtdeItensValePresente sums QTDE_ITEM and ValorItensValePresente
            // sums VALOR_ITEM. Every merchandise measure excludes it.
            hasQtdeItensValePresente = (((validProperties.Length > 0) && !(validProperties.Contains("QtdeItensValePresente"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoQtdeItensValePresente = (((validProperties.Length > 0) && !(validProperties.Contains("QtdeItensValePresente"))) ? _trueMetaCondition : _falseMetaCondition);
            // QtdeMercadoriaServico skips item type 4 and negates quantities of attendance type 2.
            // Example rows: (attendance 1, qty 3), (attendance 2, qty 1), (item type 4, qty 5)
            // give 3 - 1 + 0 = 2. Attendance types other than 1 and 2 are added as positive.
            hasQtdeMercadoriaServico = (((validProperties.Length > 0) && !(validProperties.Contains("QtdeMercadoriaServico"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoQtdeMercadoriaServico = (((validProperties.Length > 0) && !(validProperties.Contains("QtdeMercadoriaServico"))) ? _trueMetaCondition : _falseMetaCondition);
            // Devolucao sums non-type-4 quantity for attendance type 2 as a positive number. With
            // the rows above it is 1, while SemDevolucao is 3.
            hasQtdeMercadoriaServicoDevolucao = (((validProperties.Length > 0) && !(validProperties.Contains("QtdeMercadoriaServicoDevolucao"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoQtdeMercadoriaServicoDevolucao = (((validProperties.Length > 0) && !(validProperties.Contains("QtdeMercadoriaServicoDevolucao"))) ? _trueMetaCondition : _falseMetaCondition);
            // SemDevolucao keeps only attendance type 1. It therefore equals QtdeMercadoriaServico
            // plus Devolucao only when no other attendance type occurs in the group.
            hasQtdeMercadoriaServicoSemDevolucao = (((validProperties.Length > 0) && !(validProperties.Contains("QtdeMercadoriaServicoSemDevolucao"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoQtdeMercadoriaServicoSemDevolucao = (((validProperties.Length > 0) && !(validProperties.Contains("QtdeMercadoriaServicoSemDevolucao"))) ? _trueMetaCondition : _falseMetaCondition);
            // ValorBrutoVenda sums PRECO_BRUTO_ITEM only for attendance type 1 and item types
            // other than 4. For example, gross prices 50 (type 1), 20 (type 2) and 10 (item type
            // 4) give 50.
            hasValorBrutoVenda = (((validProperties.Length > 0) && !(validProperties.Contains("ValorBrutoVenda"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoValorBrutoVenda = (((validProperties.Length > 0) && !(validProperties.Contains("ValorBrutoVenda"))) ? _trueMetaCondition : _falseMetaCondition);
            // ValorDescontoItemBruto sums DESCONTO_ITEM for attendance type 1, treating a null
            // discount as 0.
            hasValorDescontoItemBruto = (((validProperties.Length > 0) && !(validProperties.Contains("ValorDescontoItemBruto"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoValorDescontoItemBruto = (((validProperties.Length > 0) && !(validProperties.Contains("ValorDescontoItemBruto"))) ? _trueMetaCondition : _falseMetaCondition);
            // ValorDescontoSubtotalBruto sums VALOR_DESCONTO for attendance type 1, skipping zero
            // and null values, so a group with no such discount yields 0.
            hasValorDescontoSubtotalBruto = (((validProperties.Length > 0) && !(validProperties.Contains("ValorDescontoSubtotalBruto"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoValorDescontoSubtotalBruto = (((validProperties.Length > 0) && !(validProperties.Contains("ValorDescontoSubtotalBruto"))) ? _trueMetaCondition : _falseMetaCondition);
            hasValorItensValePresente = (((validProperties.Length > 0) && !(validProperties.Contains("ValorItensValePresente"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoValorItensValePresente = (((validProperties.Length > 0) && !(validProperties.Contains("ValorItensValePresente"))) ? _trueMetaCondition : _falseMetaCondition);
            // ValorTotal sums VALOR_LIQUIDO_PAGO, negated for attendance type 2. Example: 100 paid
            // on a type-1 row and 30 on a type-2 row give 70, with ValorTotalDevolucao 30 and
            // ValorTotalSemDevolucao 100.
            hasValorTotal = (((validProperties.Length > 0) && !(validProperties.Contains("ValorTotal"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoValorTotal = (((validProperties.Length > 0) && !(validProperties.Contains("ValorTotal"))) ? _trueMetaCondition : _falseMetaCondition);
            hasValorTotalDevolucao = (((validProperties.Length > 0) && !(validProperties.Contains("ValorTotalDevolucao"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoValorTotalDevolucao = (((validProperties.Length > 0) && !(validProperties.Contains("ValorTotalDevolucao"))) ? _trueMetaCondition : _falseMetaCondition);
            hasValorTotalSemDevolucao = (((validProperties.Length > 0) && !(validProperties.Contains("ValorTotalSemDevolucao"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoValorTotalSemDevolucao = (((validProperties.Length > 0) && !(validProperties.Contains("ValorTotalSemDevolucao"))) ? _trueMetaCondition : _falseMetaCondition);
            // KtdCancelado counts rows, not distinct attendances, with attendance type 2. A type-2
            // attendance spread over three item rows adds 3. Its fallback is 0m.
            hasKtdCancelado = (((validProperties.Length > 0) && !(validProperties.Contains("KtdCancelado"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoKtdCancelado = (((validProperties.Length > 0) && !(validProperties.Contains("KtdCancelado"))) ? _trueMetaCondition : _falseMetaCondition);
            // Participacao and PrecoMedio both sum a constant 0, so this query yields 0 when they
            // are requested and null when they are not.
            hasParticipacao = (((validProperties.Length > 0) && !(validProperties.Contains("Participacao"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoParticipacao = (((validProperties.Length > 0) && !(validProperties.Contains("Participacao"))) ? _trueMetaCondition : _falseMetaCondition);
            hasPrecoMedio = (((validProperties.Length > 0) && !(validProperties.Contains("PrecoMedio"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoPrecoMedio = (((validProperties.Length > 0) && !(validProperties.Contains("PrecoMedio"))) ? _trueMetaCondition : _falseMetaCondition);
            // AtendimentoCancelado is a group key, so when on, cancelled and non-cancelled rows of
            // the same vendor come out as separate results; when off, the key is false for every
            // row.
            hasAtendimentoCancelado = (((validProperties.Length > 0) && !(validProperties.Contains("AtendimentoCancelado"))) ? _falseMetaCondition : _trueMetaCondition);
            hasNoAtendimentoCancelado = (((validProperties.Length > 0) && !(validProperties.Contains("AtendimentoCancelado"))) ? _trueMetaCondition : _falseMetaCondition);
            
            #endregion
            
            #region Definindo pesquisa via Linq de implementação de domínio
            
            // queryEntityWhere and queryParams are filled by reference. The EntitySearch step
            // writes the first terms and parameters, and the jEntitySearch step appends to both,
            // so parameters from both sources reach Where in one array.
            var queryEntityWhere = string.Empty;
            var queryParams = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Runs before field replacement and expression generation, which both read the
            // adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Maps the filters' field names against the AtendimentoVendedor type into a new list
            // that is translated to Entity SQL. The end hooks still receive entitySearch itself.
            var entitySearchReplacedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,
                        typeof(AtendimentoVendedor),
                        true);
            // Generates terms that refer to the row as it, the alias the string predicate given to
            // Where must use.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchReplacedFields, ref queryEntityWhere, queryParams, "", "it", 0);
            
            #region Hooks de expressão WHERE para processar pesquisa definida e pela chave
            
            // A non-empty jEntitySearch is converted, using the EDM metadata, into one more Entity
            // SQL condition, and its parameters are added to the same queryParams list.
            if (!(Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))) {
                var jExpressionEntitySearch = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!(Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jExpressionEntitySearch))) {
                    // The new condition is joined with And, so rows must satisfy both filters;
                    // with no earlier terms it stands alone, without a leading And.
                    queryEntityWhere = (queryEntityWhere 
                                + ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryEntityWhere) ? "" : " And ") 
                                + jExpressionEntitySearch));
                }
            }
            // With no filter at all the predicate becomes the literal true, so Where still
            // receives a valid expression and every row qualifies.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryEntityWhere)) {
                queryEntityWhere = "true";
            }
            
            #endregion
            
            // Applies the string predicate and parameters to
            // LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W. Only the query is composed here; nothing
            // runs against the database yet.
            var queryEntity = DbContext.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.Where(queryEntityWhere, queryParams.ToArray());            
            // Groups by all fifteen key columns at once. An unrequested column is replaced by a
            // constant that is the same for every row, so it does not split groups. Example: with
            // only CodVendedor requested, one vendor's rows from different stores and dates all
            // share CodLoja "" and DataAtendimento MinValue and land in a single group.
            var TResult = (from entity0 in queryEntity
                            group entity0 by new {
                                CodCanalVenda = 
                                    (((hasCodCanalVenda.Contains(true) 
                                            || !(hasNoCodCanalVenda.Contains(true))) ? entity0.COD_CANAL_VENDA 
                                            : "")),
                                CodigoFilial = 
                                    (((hasCodigoFilial.Contains(true) 
                                            || !(hasNoCodigoFilial.Contains(true))) ? entity0.CODIGO_FILIAL 
                                            : "")),
                                CodLoja = 
                                    (((hasCodLoja.Contains(true) 
                                            || !(hasNoCodLoja.Contains(true))) ? entity0.COD_LOJA 
                                            : "")),
                                CodVendedor = 
                                    (((hasCodVendedor.Contains(true) 
                                            || !(hasNoCodVendedor.Contains(true))) ? entity0.COD_VENDEDOR 
                                            : "")),
                                DataAtendimento = 
                                    (((hasDataAtendimento.Contains(true) 
                                            || !(hasNoDataAtendimento.Contains(true))) ? entity0.DATA_ATENDIMENTO 
                                            : System.DateTime.MinValue)),
                                DescCanalVenda = 
                                    (((hasDescCanalVenda.Contains(true) 
                                            || !(hasNoDescCanalVenda.Contains(true))) ? entity0.DESC_CANAL_VENDA 
                                            : "")),
                                DescLoja = 
                                    (((hasDescLoja.Contains(true) 
                                            || !(hasNoDescLoja.Contains(true))) ? entity0.DESC_LOJA 
                                            : "")),
                                IdBandeiraRede = 
                                    (((hasIdBandeiraRede.Contains(true) 
                                            || !(hasNoIdBandeiraRede.Contains(true))) ? entity0.ID_BANDEIRA_REDE 
                                            : default(int?))),
                                IdFilialPfj = 
                                    (((hasIdFilialPfj.Contains(true) 
                                            || !(hasNoIdFilialPfj.Contains(true))) ? entity0.ID_FILIAL_PFJ 
                                            : default(int?))),
                                IdLjvCanalVenda = 
                                    (((hasIdLjvCanalVenda.Contains(true) 
                                            || !(hasNoIdLjvCanalVenda.Contains(true))) ? entity0.ID_LJV_CANAL_VENDA 
                                            : 0)),
                                IdLoja = 
                                    (((hasIdLoja.Contains(true) 
                                            || !(hasNoIdLoja.Contains(true))) ? entity0.ID_LOJA 
                                            : 0)),
                                IdVendedor = 
                                    (((hasIdVendedor.Contains(true) 
                                            || !(hasNoIdVendedor.Contains(true))) ? entity0.ID_VENDEDOR 
                                            : 0)),
                                NomeFilial = 
                                    (((hasNomeFilial.Contains(true) 
                                            || !(hasNoNomeFilial.Contains(true))) ? entity0.NOME_FILIAL 
                                            : "")),
                                NomeVendedor = 
                                    (((hasNomeVendedor.Contains(true) 
                                            || !(hasNoNomeVendedor.Contains(true))) ? entity0.NOME_VENDEDOR 
                                            : "")),
                                AtendimentoCancelado = 
                                    (((hasAtendimentoCancelado.Contains(true) 
                                            || !(hasNoAtendimentoCancelado.Contains(true))) ? entity0.ATENDIMENTO_CANCELADO 
                                            : false)),
                            } into rg0
                            select new AtendimentoVendedor() {
                                    // Key columns are copied from the group key, so unrequested
                                    // ones carry their placeholder constants. The measures that
                                    // follow are aggregated over the rows in rg0 and take a null
                                    // or zero fallback when their flag is off.
                                    CodCanalVenda = rg0.Key.CodCanalVenda,
                                    CodigoFilial = rg0.Key.CodigoFilial,
                                    CodLoja = rg0.Key.CodLoja,
                                    CodVendedor = rg0.Key.CodVendedor,
                                    ContagemDias = (((hasContagemDias.Contains(true) 
                                                || !(hasNoContagemDias.Contains(true))) ? rg0.Select(e => e.DATA_ATENDIMENTO).Distinct().Count() 
                                                : default(int?))),
                                    DataAtendimento = rg0.Key.DataAtendimento,
                                    DescCanalVenda = rg0.Key.DescCanalVenda,
                                    DescLoja = rg0.Key.DescLoja,
                                    IdBandeiraRede = rg0.Key.IdBandeiraRede,
                                    IdFilialPfj = rg0.Key.IdFilialPfj,
                                    IdLjvCanalVenda = rg0.Key.IdLjvCanalVenda,
                                    IdLoja = rg0.Key.IdLoja,
                                    IdVendedor = rg0.Key.IdVendedor,
                                    NomeFilial = rg0.Key.NomeFilial,
                                    NomeVendedor = rg0.Key.NomeVendedor,
                                    NumeroCuponsVenda = (((hasNumeroCuponsVenda.Contains(true) 
                                                || !(hasNoNumeroCuponsVenda.Contains(true))) ? rg0.Select(e => e.ID_ATENDIMENTO).Distinct().Count() 
                                                : default(int))),
                                    PrecoBrutoItem = (((hasPrecoBrutoItem.Contains(true) 
                                                || !(hasNoPrecoBrutoItem.Contains(true))) ? rg0.Sum(e => e.PRECO_BRUTO_ITEM) 
                                                : default(decimal?))),
                                    QtdeItem = (((hasQtdeItem.Contains(true) 
                                                || !(hasNoQtdeItem.Contains(true))) ? rg0.Sum(e => e.QTDE_ITEM) 
                                                : 0)),
                                    QtdeItensValePresente = (((hasQtdeItensValePresente.Contains(true) 
                                                || !(hasNoQtdeItensValePresente.Contains(true))) ? rg0.Sum(((e) => 
                                                (e.LX_TIPO_ITEM == 4) ? e.QTDE_ITEM : 0)) 
                                                : default(decimal?))),
                                    QtdeMercadoriaServico = (((hasQtdeMercadoriaServico.Contains(true) 
                                                || !(hasNoQtdeMercadoriaServico.Contains(true))) ? rg0.Sum(((e) => 
                                                (e.LX_TIPO_ITEM != 4) ? ((e.LX_TIPO_ATENDIMENTO == 2) ? (e.QTDE_ITEM * -1) : e.QTDE_ITEM) : 0)) 
                                                : default(decimal?))),
                                    QtdeMercadoriaServicoDevolucao = (((hasQtdeMercadoriaServicoDevolucao.Contains(true) 
                                                || !(hasNoQtdeMercadoriaServicoDevolucao.Contains(true))) ? rg0.Sum(((e) => 
                                                ((e.LX_TIPO_ITEM != 4) 
                                                            && (e.LX_TIPO_ATENDIMENTO == 2)) ? e.QTDE_ITEM : 0)) 
                                                : default(decimal?))),
                                    QtdeMercadoriaServicoSemDevolucao = (((hasQtdeMercadoriaServicoSemDevolucao.Contains(true) 
                                                || !(hasNoQtdeMercadoriaServicoSemDevolucao.Contains(true))) ? rg0.Sum(((e) => 
                                                ((e.LX_TIPO_ATENDIMENTO == 1) 
                                                            && (e.LX_TIPO_ITEM != 4)) ? e.QTDE_ITEM : 0)) 
                                                : default(decimal?))),
                                    ValorBrutoVenda = (((hasValorBrutoVenda.Contains(true) 
                                                || !(hasNoValorBrutoVenda.Contains(true))) ? rg0.Sum(((e) => 
                                                ((e.LX_TIPO_ATENDIMENTO == 1) 
                                                            && (e.LX_TIPO_ITEM != 4)) ? e.PRECO_BRUTO_ITEM : 0)) 
                                                : default(decimal?))),
                                    ValorDescontoItemBruto = (((hasValorDescontoItemBruto.Contains(true) 
                                                || !(hasNoValorDescontoItemBruto.Contains(true))) ? rg0.Sum(((e) => 
                                                ((e.DESCONTO_ITEM != null) 
                                                            && (e.LX_TIPO_ATENDIMENTO == 1)) ? e.DESCONTO_ITEM : 0)) 
                                                : default(decimal?))),
                                    ValorDescontoSubtotalBruto = (((hasValorDescontoSubtotalBruto.Contains(true) 
                                                || !(hasNoValorDescontoSubtotalBruto.Contains(true))) ? rg0.Sum(((e) => 
                                                (((e.VALOR_DESCONTO != 0) 
                                                            && (e.LX_TIPO_ATENDIMENTO == 1)) 
                                                            && (e.VALOR_DESCONTO != null)) ? e.VALOR_DESCONTO : 0)) 
                                                : default(decimal?))),
                                    ValorItensValePresente = (((hasValorItensValePresente.Contains(true) 
                                                || !(hasNoValorItensValePresente.Contains(true))) ? rg0.Sum(((e) => 
                                                (e.LX_TIPO_ITEM == 4) ? e.VALOR_ITEM : 0)) 
                                                : default(decimal?))),
                                    ValorTotal = (((hasValorTotal.Contains(true) 
                                                || !(hasNoValorTotal.Contains(true))) ? rg0.Sum(((e) => 
                                                (e.LX_TIPO_ATENDIMENTO == 2) ? (e.VALOR_LIQUIDO_PAGO * -1) : e.VALOR_LIQUIDO_PAGO)) 
                                                : default(decimal?))),
                                    ValorTotalDevolucao = (((hasValorTotalDevolucao.Contains(true) 
                                                || !(hasNoValorTotalDevolucao.Contains(true))) ? rg0.Sum(((e) => 
                                                (e.LX_TIPO_ATENDIMENTO == 2) ? e.VALOR_LIQUIDO_PAGO : 0)) 
                                                : default(decimal?))),
                                    ValorTotalSemDevolucao = (((hasValorTotalSemDevolucao.Contains(true) 
                                                || !(hasNoValorTotalSemDevolucao.Contains(true))) ? rg0.Sum(((e) => 
                                                (e.LX_TIPO_ATENDIMENTO == 1) ? e.VALOR_LIQUIDO_PAGO : 0)) 
                                                : default(decimal?))),
                                    KtdCancelado = (((hasKtdCancelado.Contains(true) 
                                                || !(hasNoKtdCancelado.Contains(true))) ? rg0.Sum(e => ((e.LX_TIPO_ATENDIMENTO == 2) ? 1 
                                                        : 0)) 
                                        : 0m)),
                                    Participacao = (((hasParticipacao.Contains(true) 
                                                || !(hasNoParticipacao.Contains(true))) ? rg0.Sum(e => 0) 
                                                : default(decimal?))),
                                    PrecoMedio = (((hasPrecoMedio.Contains(true) 
                                                || !(hasNoPrecoMedio.Contains(true))) ? rg0.Sum(e => 0) 
                                                : default(decimal?))),
                                    AtendimentoCancelado = rg0.Key.AtendimentoCancelado,
                                });
            
            #endregion
                        
            #region Hooks de fim
            
            // The business-filter hook receives the finished grouped query by ref and may replace
            // it. It runs before OnSearching, which therefore sees any change it makes.
            SetAtendimentoVendedorBusinessFilter(ref TResult, entitySearch);
            // OnSearching also gets the query by ref, together with false and the original search
            // list, and can swap the query before it is returned.
            AtendimentoVendedor.OnSearching(ref TResult, false, entitySearch);
            // The caller receives an unexecuted IQueryable. The database query, including any
            // ordering or paging the caller adds, runs only when it is enumerated.
            return TResult;
            
            #endregion
        }
    }
}
