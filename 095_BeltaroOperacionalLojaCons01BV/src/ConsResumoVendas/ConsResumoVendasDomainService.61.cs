/*
 * Builds paged, filtered queries over two sales-summary views for a RIA Services domain service.
 * Each method runs its own authorization attribute when the framework has not, then merges a
 * serialized list of search entries and an optional JSON expression into one Entity SQL predicate
 * with parameters. Entries aimed at the shared VResumoVendasFiltro are first retargeted at the
 * view being queried. The predicate goes to the view's OnSearchingReplacement, and the result is
 * sorted and paged. IsSecure is shared instance state: once either method passes its check, later
 * calls on the same instance skip authorization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

// Implements application logic using the BeltaroOperacional context.
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns one page of VResumoVendas_Devolucao rows, ordered by CodCanalVenda and then
        /// IdMotivoDevolucao. [Ignore] keeps it from being exposed as a domain operation, so other
        /// code in the service calls it directly. skip and take page the result, and the query
        /// stays deferred until the caller enumerates it.
        /// </summary>
        [VResumoVendas_DevolucaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetPagedVResumoVendas_Devolucao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            // The framework only evaluates the attribute above when this method is the operation
            // being invoked. When it is reached without an authorization context, or from inside
            // another operation, the same attribute is evaluated here by hand. A call that has
            // already been authorized on this instance (IsSecure) skips the check.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedVResumoVendas_Devolucao"))) {

                // A fresh attribute instance is given this service so it can inspect the current
                // context. Any result other than Allowed stops the query with a DomainException
                // that carries the attribute's message.
                AuthorizationResult result = new VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Set only after a successful check. Both paged methods read this flag, so
                // authorizing one also lets later calls to the other through on this instance.
                IsSecure = true;

            }
            
            // A blank serializedEntitySearch gives an empty list instead of a deserialization
            // call, so the later steps always get a list to work with.
            var le = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            // Only the first entry naming this view serves as the template. If there is none,
            // generic VResumoVendasFiltro entries keep their name and metadata unchanged.
            var lef = le.FirstOrDefault(e => e.EntityName == "VResumoVendas_Devolucao");
            if (lef != null)
            {
                // Generic filter entries are rewritten to act as filters on this view, copying its
                // name, subquery info, EDM names and base entity names. The matches are
                // materialised with ToArray before being changed, so the set of rewritten entries
                // is fixed before any EntityName is altered.
                foreach (var ef in le.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    ef.EntityName = lef.EntityName;
                    ef.SubQueryInfo = lef.SubQueryInfo;
                    ef.EdmEntityName = lef.EdmEntityName;
                    ef.EdmParentEntityName = lef.EdmParentEntityName;
                    ef.BaseEntityNames = lef.BaseEntityNames;
                }
            }

            // The column names the caller asked for, taken from the search entries.
            var properties = Beltaro.Tools.EntitySearch.GetValidProperties(le);
            if (properties.Length == 0)
            {
                // With no requested columns, the view's own measure and reason columns are used as
                // the default set.
                properties = new string[] { "CodMotivoDevolucao", "DescMotivoDevolucao", "IdMotivoDevolucao", "QtdeCupons", "TicketMedio", "ValorLiquido" };
            }
            else
            {
				
                // The eight store, channel, date and chain columns are removed from the requested
                // list. For example, {"CodLoja","QtdeCupons"} becomes {"QtdeCupons"}, and
                // {"CodLoja"} alone becomes an empty array.
                var lp = new List<string>();
                var lbp = new string[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
                foreach (var p in properties) if (!lbp.Contains(p)) lp.Add(p);
                properties = lp.ToArray();
            }

            // For each column, the flag is true when the filtered list is empty or names that
            // column. The cond and notCond pair is then set to _trueMetaCondition and
            // _falseMetaCondition in opposite order. For example, under the default set
            // CodCanalVenda is absent, so its flag is false and condCodCanalVenda is
            // _falseMetaCondition.
            var flagCodCanalVenda = properties.Length == 0 || properties.Contains("CodCanalVenda");
            var condCodCanalVenda = flagCodCanalVenda ? _trueMetaCondition : _falseMetaCondition;
            var notCondCodCanalVenda = flagCodCanalVenda ? _falseMetaCondition : _trueMetaCondition;

            var flagCodLoja = properties.Length == 0 || properties.Contains("CodLoja");
            var condCodLoja = flagCodLoja ? _trueMetaCondition : _falseMetaCondition;
            var notCondCodLoja = flagCodLoja ? _falseMetaCondition : _trueMetaCondition;

            var flagCodMotivoDevolucao = properties.Length == 0 || properties.Contains("CodMotivoDevolucao");
            var condCodMotivoDevolucao = flagCodMotivoDevolucao ? _trueMetaCondition : _falseMetaCondition;
            var notCondCodMotivoDevolucao = flagCodMotivoDevolucao ? _falseMetaCondition : _trueMetaCondition;

            var flagDataAtendimento = properties.Length == 0 || properties.Contains("DataAtendimento");
            var condDataAtendimento = flagDataAtendimento ? _trueMetaCondition : _falseMetaCondition;
            var notCondDataAtendimento = flagDataAtendimento ? _falseMetaCondition : _trueMetaCondition;

            var flagDescCanalVenda = properties.Length == 0 || properties.Contains("DescCanalVenda");
            var condDescCanalVenda = flagDescCanalVenda ? _trueMetaCondition : _falseMetaCondition;
            var notCondDescCanalVenda = flagDescCanalVenda ? _falseMetaCondition : _trueMetaCondition;

            var flagDescLoja = properties.Length == 0 || properties.Contains("DescLoja");
            var condDescLoja = flagDescLoja ? _trueMetaCondition : _falseMetaCondition;
            var notCondDescLoja = flagDescLoja ? _falseMetaCondition : _trueMetaCondition;

            var flagDescMotivoDevolucao = properties.Length == 0 || properties.Contains("DescMotivoDevolucao");
            var condDescMotivoDevolucao = flagDescMotivoDevolucao ? _trueMetaCondition : _falseMetaCondition;
            var notCondDescMotivoDevolucao = flagDescMotivoDevolucao ? _falseMetaCondition : _trueMetaCondition;

            var flagIdBandeiraRede = properties.Length == 0 || properties.Contains("IdBandeiraRede");
            var condIdBandeiraRede = flagIdBandeiraRede ? _trueMetaCondition : _falseMetaCondition;
            var notCondIdBandeiraRede = flagIdBandeiraRede ? _falseMetaCondition : _trueMetaCondition;

            var flagIdLjvCanalVenda = properties.Length == 0 || properties.Contains("IdLjvCanalVenda");
            var condIdLjvCanalVenda = flagIdLjvCanalVenda ? _trueMetaCondition : _falseMetaCondition;
            var notCondIdLjvCanalVenda = flagIdLjvCanalVenda ? _falseMetaCondition : _trueMetaCondition;

            var flagIdLoja = properties.Length == 0 || properties.Contains("IdLoja");
            var condIdLoja = flagIdLoja ? _trueMetaCondition : _falseMetaCondition;
            var notCondIdLoja = flagIdLoja ? _falseMetaCondition : _trueMetaCondition;

            var flagIdMotivoDevolucao = properties.Length == 0 || properties.Contains("IdMotivoDevolucao");
            var condIdMotivoDevolucao = flagIdMotivoDevolucao ? _trueMetaCondition : _falseMetaCondition;
            var notCondIdMotivoDevolucao = flagIdMotivoDevolucao ? _falseMetaCondition : _trueMetaCondition;

            var flagQtdeCupons = properties.Length == 0 || properties.Contains("QtdeCupons");
            var condQtdeCupons = flagQtdeCupons ? _trueMetaCondition : _falseMetaCondition;
            var notCondQtdeCupons = flagQtdeCupons ? _falseMetaCondition : _trueMetaCondition;

            var flagTicketMedio = properties.Length == 0 || properties.Contains("TicketMedio");
            var condTicketMedio = flagTicketMedio ? _trueMetaCondition : _falseMetaCondition;
            var notCondTicketMedio = flagTicketMedio ? _falseMetaCondition : _trueMetaCondition;

            var flagValorLiquido = properties.Length == 0 || properties.Contains("ValorLiquido");
            var condValorLiquido = flagValorLiquido ? _trueMetaCondition : _falseMetaCondition;
            var notCondValorLiquido = flagValorLiquido ? _falseMetaCondition : _trueMetaCondition;

            // queryCommands holds the Entity SQL predicate text. Both the list-based filters and
            // the JSON expression add their parameters to the same queryCommandsParams list.
            var queryCommands = string.Empty;
            var queryCommandsParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            //Exclui os filtros correspondentes a colunas não necessárias na consulta
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(le, GetExcludedFilters());

            // The search list is mapped against the VResumoVendas_Devolucao type. The mapped
            // result, not le, is what the expression builder reads.
            var rep = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(le, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao), true);
            // Writes the predicate into queryCommands by reference, using "it" as the row alias,
            // the default alias Entity SQL gives the source of an ObjectQuery.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(rep, ref queryCommands, queryCommandsParams,"", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is translated against the model returned by GetEDM, and its
                // values are appended to the shared parameter list.
                string entitySearchSQL = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryCommandsParams);

                // The two predicates are joined with " And ". If the list filters produced text A
                // and the JSON produced B, the result is "A And B". If the list produced nothing,
                // the result is just B.
                if (!entitySearchSQL.IsNullOrEmpty())
                    queryCommands += (queryCommands.IsNullOrEmpty() ? "" : " And ") + entitySearchSQL;
            }

            // With no filters at all, the literal "true" gives a valid predicate that matches
            // every row.
            if (queryCommands.IsNullOrEmpty())
                queryCommands = "true";

            // OnSearchingReplacement receives the original list le along with the predicate and
            // parameters. LINQ to Entities requires an OrderBy before Skip. The second key breaks
            // ties within a channel so that pages stay stable between calls.
            return VResumoVendas_Devolucao.OnSearchingReplacement(DbContext, queryCommands, queryCommandsParams, le).Select(entity0 => entity0).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdMotivoDevolucao).Skip(skip).Take(take);
        }
        
        
        /// <summary>
        /// Same flow as the Devolucao query, but for VResumoVendas_OperacaoVenda. Its default
        /// column set is the operation and sales value columns, and rows are ordered by
        /// CodCanalVenda and then IdOperacaoVenda.
        /// </summary>
        [VResumoVendas_OperacaoVendaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetPagedVResumoVendas_OperacaoVenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            // Manual authorization is used when this method is not the operation the framework is
            // dispatching, and is skipped once IsSecure is set.
            if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedVResumoVendas_OperacaoVenda"))) {

                // Runs this view's own authorization attribute. A denial is raised as a
                // DomainException carrying the attribute's message.
                AuthorizationResult result = new VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Marks the instance as authorized for both paged methods.
                IsSecure = true;

            }
            
            // A blank string yields an empty search list.
            var le = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            // The first entry naming VResumoVendas_OperacaoVenda is the template for retargeting
            // the generic filter entries.
            var lef = le.FirstOrDefault(e => e.EntityName == "VResumoVendas_OperacaoVenda");
            if (lef != null)
            {
                // A snapshot is taken before renaming. Afterwards, these entries carry this view's
                // name and EDM metadata.
                foreach (var ef in le.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    ef.EntityName = lef.EntityName;
                    ef.SubQueryInfo = lef.SubQueryInfo;
                    ef.EdmEntityName = lef.EdmEntityName;
                    ef.EdmParentEntityName = lef.EdmParentEntityName;
                    ef.BaseEntityNames = lef.BaseEntityNames;
                }
            }

            // Requested columns, used as they are only when the list is non-empty.
            var properties = Beltaro.Tools.EntitySearch.GetValidProperties(le);
            if (properties.Length == 0)
            {
                // The default columns when none were requested: operation code, description and
                // id, plus quantity and value totals.
                properties = new string[] { "CodOperacao", "DescOperacao", "IdOperacaoVenda", "QtdeItemVendaMenosDevolucao", "ValorBruto", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao" };
            }
            else
            {
				
                // The same eight store, channel, date and chain columns are removed. If only those
                // were requested, the list ends up empty.
                var lp = new List<string>();
                var lbp = new string[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
                foreach (var p in properties) if (!lbp.Contains(p)) lp.Add(p);
                properties = lp.ToArray();
            }

            // The same flag and meta-condition pattern as above, covering this view's fourteen
            // columns. An empty list sets every flag to true.
            var flagCodCanalVenda = properties.Length == 0 || properties.Contains("CodCanalVenda");
            var condCodCanalVenda = flagCodCanalVenda ? _trueMetaCondition : _falseMetaCondition;
            var notCondCodCanalVenda = flagCodCanalVenda ? _falseMetaCondition : _trueMetaCondition;

            var flagCodLoja = properties.Length == 0 || properties.Contains("CodLoja");
            var condCodLoja = flagCodLoja ? _trueMetaCondition : _falseMetaCondition;
            var notCondCodLoja = flagCodLoja ? _falseMetaCondition : _trueMetaCondition;

            var flagCodOperacao = properties.Length == 0 || properties.Contains("CodOperacao");
            var condCodOperacao = flagCodOperacao ? _trueMetaCondition : _falseMetaCondition;
            var notCondCodOperacao = flagCodOperacao ? _falseMetaCondition : _trueMetaCondition;

            var flagDataAtendimento = properties.Length == 0 || properties.Contains("DataAtendimento");
            var condDataAtendimento = flagDataAtendimento ? _trueMetaCondition : _falseMetaCondition;
            var notCondDataAtendimento = flagDataAtendimento ? _falseMetaCondition : _trueMetaCondition;

            var flagDescCanalVenda = properties.Length == 0 || properties.Contains("DescCanalVenda");
            var condDescCanalVenda = flagDescCanalVenda ? _trueMetaCondition : _falseMetaCondition;
            var notCondDescCanalVenda = flagDescCanalVenda ? _falseMetaCondition : _trueMetaCondition;

            var flagDescLoja = properties.Length == 0 || properties.Contains("DescLoja");
            var condDescLoja = flagDescLoja ? _trueMetaCondition : _falseMetaCondition;
            var notCondDescLoja = flagDescLoja ? _falseMetaCondition : _trueMetaCondition;

            var flagDescOperacao = properties.Length == 0 || properties.Contains("DescOperacao");
            var condDescOperacao = flagDescOperacao ? _trueMetaCondition : _falseMetaCondition;
            var notCondDescOperacao = flagDescOperacao ? _falseMetaCondition : _trueMetaCondition;

            var flagIdBandeiraRede = properties.Length == 0 || properties.Contains("IdBandeiraRede");
            var condIdBandeiraRede = flagIdBandeiraRede ? _trueMetaCondition : _falseMetaCondition;
            var notCondIdBandeiraRede = flagIdBandeiraRede ? _falseMetaCondition : _trueMetaCondition;

            var flagIdLjvCanalVenda = properties.Length == 0 || properties.Contains("IdLjvCanalVenda");
            var condIdLjvCanalVenda = flagIdLjvCanalVenda ? _trueMetaCondition : _falseMetaCondition;
            var notCondIdLjvCanalVenda = flagIdLjvCanalVenda ? _falseMetaCondition : _trueMetaCondition;

            var flagIdLoja = properties.Length == 0 || properties.Contains("IdLoja");
            var condIdLoja = flagIdLoja ? _trueMetaCondition : _falseMetaCondition;
            var notCondIdLoja = flagIdLoja ? _falseMetaCondition : _trueMetaCondition;

            var flagIdOperacaoVenda = properties.Length == 0 || properties.Contains("IdOperacaoVenda");
            var condIdOperacaoVenda = flagIdOperacaoVenda ? _trueMetaCondition : _falseMetaCondition;
            var notCondIdOperacaoVenda = flagIdOperacaoVenda ? _falseMetaCondition : _trueMetaCondition;

            var flagQtdeItemVendaMenosDevolucao = properties.Length == 0 || properties.Contains("QtdeItemVendaMenosDevolucao");
            var condQtdeItemVendaMenosDevolucao = flagQtdeItemVendaMenosDevolucao ? _trueMetaCondition : _falseMetaCondition;
            var notCondQtdeItemVendaMenosDevolucao = flagQtdeItemVendaMenosDevolucao ? _falseMetaCondition : _trueMetaCondition;

            var flagValorBruto = properties.Length == 0 || properties.Contains("ValorBruto");
            var condValorBruto = flagValorBruto ? _trueMetaCondition : _falseMetaCondition;
            var notCondValorBruto = flagValorBruto ? _falseMetaCondition : _trueMetaCondition;

            var flagValorLiquidoVenda = properties.Length == 0 || properties.Contains("ValorLiquidoVenda");
            var condValorLiquidoVenda = flagValorLiquidoVenda ? _trueMetaCondition : _falseMetaCondition;
            var notCondValorLiquidoVenda = flagValorLiquidoVenda ? _falseMetaCondition : _trueMetaCondition;

            var flagValorLiquidoVendaMenosDevolucao = properties.Length == 0 || properties.Contains("ValorLiquidoVendaMenosDevolucao");
            var condValorLiquidoVendaMenosDevolucao = flagValorLiquidoVendaMenosDevolucao ? _trueMetaCondition : _falseMetaCondition;
            var notCondValorLiquidoVendaMenosDevolucao = flagValorLiquidoVendaMenosDevolucao ? _falseMetaCondition : _trueMetaCondition;

            // Predicate text and the parameter list shared by both filter sources.
            var queryCommands = string.Empty;
            var queryCommandsParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            //Exclui os filtros correspondentes a colunas não necessárias na consulta
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(le, GetExcludedFilters());

            // The search list is mapped against the VResumoVendas_OperacaoVenda type before the
            // expression is built.
            var rep = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(le, typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda), true);
            // Builds the predicate from the mapped list with the "it" alias, filling queryCommands
            // and the parameters.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(rep, ref queryCommands, queryCommandsParams,"", "it");
            // The optional JSON expression is only translated when supplied.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translation uses the model from GetEDM and adds its values to the same parameter
                // list.
                string entitySearchSQL = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryCommandsParams);

                // Appended with " And " only when a predicate already exists, so no leading
                // conjunction is produced.
                if (!entitySearchSQL.IsNullOrEmpty())
                    queryCommands += (queryCommands.IsNullOrEmpty() ? "" : " And ") + entitySearchSQL;
            }

            // "true" keeps the predicate valid when no filter applied, returning every row.
            if (queryCommands.IsNullOrEmpty())
                queryCommands = "true";

            // Ordering by channel and then IdOperacaoVenda comes before Skip and Take, as LINQ to
            // Entities requires for paging.
            return VResumoVendas_OperacaoVenda.OnSearchingReplacement(DbContext, queryCommands, queryCommandsParams, le).Select(entity0 => entity0).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdOperacaoVenda).Skip(skip).Take(take);
        }
    }
}
