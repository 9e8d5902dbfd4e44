/*
 * Returns one page of the VResumoVendas_Loja view through a domain service query driven by
 * serialized search criteria. The method first authorizes the caller, unless this instance already
 * passed the check. It then deserializes the EntitySearch list, folds filter entries into the
 * view's own entry, and works out which view properties count as requested. From that set it
 * builds a pair of true/false meta-condition arrays for each known column. It then merges the
 * search list and the optional jEntitySearch text into one Entity SQL predicate with a shared
 * ObjectParameter list, and hands both to VResumoVendas_Loja.OnSearchingReplacement before
 * appending skip/take paging to the deferred query.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Collections.Generic;

    public partial class ConsResumoVendasUpsellDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Paged query over VResumoVendas_Loja. serializedEntitySearch carries the structured
        /// filters, jEntitySearch carries an extra expression that is ANDed on, and skip/take
        /// select the page. The result is an IQueryable, so the database work happens only when the
        /// caller enumerates it. The authorization attribute is also created by hand inside the
        /// body, so the same check runs when the method is reached without the operation context
        /// described below.
        /// </summary>
        [VResumoVendas_LojaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<VResumoVendas_Loja> GetPagedVResumoVendas_Loja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Because == binds tighter than &&, this reads as "not yet secure AND NOT (the current
            // operation context exists and names this very method)". So the manual check runs when
            // IsSecure is false and the call did not come in as the GetPagedVResumoVendas_Loja
            // operation, for example a direct call from other server code on this service. If any
            // of AuthorizationContext, ServiceContext or Operation is null, the inner test is
            // false, so the manual check runs.
            if (!IsSecure && (base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && base.ServiceContext.Operation.Name == "GetPagedVResumoVendas_Loja") == false)
            {
                // Builds the same authorization attribute that decorates the method and evaluates
                // it against this service instance, so direct callers meet the same rule as
                // framework-dispatched ones.
                AuthorizationResult result = new VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query before any search text is parsed.
                // The attribute's ErrorMessage becomes the DomainException message sent back to
                // the caller.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Marks the instance as authorized, so later calls on the same service object skip
                // the manual check entirely. Keep this line after the throw: moving it earlier
                // would let a failed check still mark the instance as secure.
                IsSecure = true;
            }

            // A null or empty serialized string yields an empty list rather than an error. The
            // rest of the method then runs with no filters, and the predicate falls back to "true"
            // further down. A non-empty string must deserialize into List<EntitySearch>; how
            // malformed text behaves depends on SerializationManager.
            List<Beltaro.Tools.EntitySearch> EntitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch) : new List<Beltaro.Tools.EntitySearch>();

            // Only the first entry named VResumoVendas_Loja is taken as the template. Further
            // entries with that name are left as they are.
            Beltaro.Tools.EntitySearch VResumoVendas_LojaEntitySearch = EntitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Loja");
            // Without a VResumoVendas_Loja entry, the VResumoVendasFiltro entries keep their own
            // names and metadata and pass through unchanged.
            if (VResumoVendas_LojaEntitySearch != null)
            {
                // Each VResumoVendasFiltro entry is retargeted onto the view, so its conditions
                // are applied to VResumoVendas_Loja when the query expression is built. ToArray
                // takes the matching set before the loop renames anything. Example: a list
                // [VResumoVendas_Loja, VResumoVendasFiltro, VResumoVendasFiltro] ends as three
                // entries all named VResumoVendas_Loja.
                foreach (Beltaro.Tools.EntitySearch i in EntitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Renaming is what makes the later steps, which work by entity name, treat
                    // this entry as part of the view's search.
                    i.EntityName = VResumoVendas_LojaEntitySearch.EntityName;
                    // The subquery info and the EDM names are copied along with the name. A
                    // renamed entry that still carried its old EDM names would describe a
                    // different entity from the one it now claims to be.
                    i.SubQueryInfo = VResumoVendas_LojaEntitySearch.SubQueryInfo;
                    i.EdmEntityName = VResumoVendas_LojaEntitySearch.EdmEntityName;
                    i.EdmParentEntityName = VResumoVendas_LojaEntitySearch.EdmParentEntityName;
                    i.BaseEntityNames = VResumoVendas_LojaEntitySearch.BaseEntityNames;
                }
            }

            // Collects the property names the search list refers to. This set decides every
            // Condition/NegativeCondition pair computed below.
            String[] validProperties = Beltaro.Tools.EntitySearch.GetValidProperties(EntitySearch);
            // With no properties named in the search, the method falls back to the fixed list of
            // the view's 42 store-level columns, so every one of those counts as requested.
            if (validProperties.Length == 0)
            {
                // None of the 42 default names appears in EntityPropertiesResume. On this path,
                // therefore, the 14 operator, seller, SKU, channel, catalog, banner and date
                // conditions all come out false and their negatives true.
                validProperties = new string[]
                {
                    "CodLoja",
                    "CustoMercadoriaVendida",
                    "DescLoja",
                    "DiasVendas",
                    "IdLoja",
                    "Markup",
                    "OutrosValores",
                    "Participacao",
                    "PecaAtendimentoTotal",
                    "PecasPorAtendimento",
                    "PrecoMedio",
                    "PrecoMedioTotal",
                    "QtdeCupomDevolucao",
                    "QtdeCupomVenda",
                    "QtdeItemCartaoPresente",
                    "QtdeItemDevolucao",
                    "QtdeItemDevolucaoVolume",
                    "QtdeItemValeOmni",
                    "QtdeItemVenda",
                    "QtdeItemVendaMenosDevolucao",
                    "QtdeItemVendaVolume",
                    "QtdeItemVendaVolumeMenosDevolucaoVolume",
                    "QtdeItensTotal",
                    "QtdeShowrooming",
                    "QtdeTicketMedioTotal",
                    "QtdeTickets",
                    "QtdeUpSell",
                    "TicketMedio",
                    "ValorBrutoShowrooming",
                    "ValorBrutoTotal",
                    "ValorBrutoVenda",
                    "ValorCartaoPresente",
                    "ValorDescontoItem",
                    "ValorDescontoSubtotalRateio",
                    "ValorDescShowrooming",
                    "ValorDevolucao",
                    "ValorFrete",
                    "ValorLiquidoTotal",
                    "ValorLiquidoVenda",
                    "ValorLiquidoVendaMenosDevolucao",
                    "ValorShowrooming",
                    "ValorValeOmni"
                };
            }
            else
            {
                // Receives the requested names that survive the filter below, keeping the order in
                // which GetValidProperties returned them.
                List<string> validBasePropertiesList = new List<string>();
                // Fourteen detail-level names that are stripped from an explicit property set.
                // Whenever a caller names properties, none of these can stay requested.
                string[] EntityPropertiesResume = new string[]
                {
                    "CodOperador",
                    "CodSku",
                    "CodVendedor",
                    "DataAtendimento",
                    "DescCanalVenda",
                    "DescSku",
                    "IdBandeiraRede",
                    "IdCatalogo",
                    "IdLjvCanalVenda",
                    "IdOperador",
                    "IdSku",
                    "IdVendedor",
                    "NomeOperador",
                    "NomeVendedor"
                };
                // Each requested name is kept unless it matches an entry in
                // EntityPropertiesResume. Duplicates in validProperties are kept as duplicates.
                foreach (string item in validProperties)
                {
                    // The lambda compares with string ==, which is ordinal and case-sensitive.
                    // Example: "CodSku" is removed, but "codsku" would pass through unchanged.
                    if (Array.FindIndex(EntityPropertiesResume, ep => ep == item) == -1) validBasePropertiesList.Add(item);
                }
                // This can leave the array empty. Example: requested ["CodSku", "DataAtendimento"]
                // filters down to [], and the Length == 0 branch below then makes every Condition
                // true and every NegativeCondition false. Requested ["Markup", "CodSku"] becomes
                // ["Markup"] instead.
                validProperties = validBasePropertiesList.ToArray();
            }

            // The ternary covers the whole || expression, which reduces to "no properties at all,
            // or CodLoja among them". A true result picks _trueMetaCondition, a false one
            // _falseMetaCondition. Example: validProperties = ["Markup"] gives CodLojaCondition =
            // _falseMetaCondition.
            bool[] CodLojaCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            // Always the opposite choice of the line above: when CodLojaCondition holds
            // _trueMetaCondition, this one holds _falseMetaCondition, and the reverse. The same
            // pairing holds for every column below.
            bool[] CodLojaNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;

            // CodOperador is in EntityPropertiesResume. After an explicit property set it can
            // never be in validProperties, so this pair is true only when validProperties ended up
            // empty. The same applies to CodSku, CodVendedor, DataAtendimento, DescCanalVenda,
            // DescSku, IdBandeiraRede, IdCatalogo, IdLjvCanalVenda, IdOperador, IdSku, IdVendedor,
            // NomeOperador and NomeVendedor.
            bool[] CodOperadorCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodOperadorNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] CodSkuCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodSkuNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] CodVendedorCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodVendedorNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;

            // From here on, each pair follows one column of the default list. On the fallback path
            // every one of them is true. On the explicit path a pair is true only if the caller
            // named that exact column, or if filtering emptied the set.
            bool[] CustoMercadoriaVendidaCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("CustoMercadoriaVendida")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] CustoMercadoriaVendidaNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("CustoMercadoriaVendida")) ? _falseMetaCondition : _trueMetaCondition;

            // A detail-level column again: on the default path this pair is false/true, because
            // DataAtendimento is not one of the 42 defaults.
            bool[] DataAtendimentoCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] DataAtendimentoNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] DescCanalVendaCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("DescCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescCanalVendaNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("DescCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] DescLojaCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescLojaNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] DescSkuCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescSkuNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] DiasVendasCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("DiasVendas")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] DiasVendasNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("DiasVendas")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] IdBandeiraRedeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdBandeiraRede")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdBandeiraRedeNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdBandeiraRede")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] IdCatalogoCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdCatalogoNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] IdLjvCanalVendaCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdLjvCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdLjvCanalVendaNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdLjvCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;

            // Contains is LINQ's Enumerable.Contains on the string array, so matching is exact. A
            // requested "IdLojas" would not switch this pair on.
            bool[] IdLojaCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdLojaNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] IdOperadorCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdOperadorNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] IdSkuCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdSkuNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] IdVendedorCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdVendedorNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;

            // Same rule applied to Markup. Requesting only ["Markup"] makes this the only true
            // pair among the 42 default columns.
            bool[] MarkupCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("Markup")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] MarkupNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("Markup")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] NomeOperadorCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] NomeOperadorNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] NomeVendedorCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] NomeVendedorNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] OutrosValoresCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("OutrosValores")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] OutrosValoresNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("OutrosValores")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ParticipacaoCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ParticipacaoNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] PecaAtendimentoTotalCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("PecaAtendimentoTotal")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] PecaAtendimentoTotalNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("PecaAtendimentoTotal")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] PecasPorAtendimentoCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] PecasPorAtendimentoNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] PrecoMedioCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] PrecoMedioNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] PrecoMedioTotalCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("PrecoMedioTotal")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] PrecoMedioTotalNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("PrecoMedioTotal")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeCupomDevolucaoCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeCupomDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeCupomDevolucaoNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeCupomDevolucao")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeCupomVendaCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeCupomVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeCupomVendaNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeCupomVenda")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeItemCartaoPresenteCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemCartaoPresenteNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeItemDevolucaoCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemDevolucaoNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeItemDevolucaoVolumeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemDevolucaoVolumeNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeItemValeOmniCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemValeOmniNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemValeOmni")) ? _falseMetaCondition : _trueMetaCondition;

            // Contains matches whole strings, so requesting "QtdeItemVendaVolume" switches only
            // its own pair. It leaves QtdeItemVenda and QtdeItemVendaMenosDevolucao untouched,
            // even though their names overlap as text.
            bool[] QtdeItemVendaCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeItemVendaMenosDevolucaoCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaMenosDevolucaoNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeItemVendaVolumeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaVolumeNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeItemVendaVolumeMenosDevolucaoVolumeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaVolumeMenosDevolucaoVolumeNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeItensTotalCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItensTotal")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItensTotalNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeItensTotal")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeShowroomingCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeShowroomingNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeShowrooming")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeTicketMedioTotalCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeTicketMedioTotal")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeTicketMedioTotalNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeTicketMedioTotal")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeTicketsCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeTickets")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeTicketsNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeTickets")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] QtdeUpSellCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeUpSell")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeUpSellNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("QtdeUpSell")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] TicketMedioCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] TicketMedioNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorBrutoShowroomingCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorBrutoShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorBrutoShowroomingNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorBrutoShowrooming")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorBrutoTotalCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorBrutoTotal")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorBrutoTotalNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorBrutoTotal")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorBrutoVendaCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorBrutoVendaNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorCartaoPresenteCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorCartaoPresenteNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorDescontoItemCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDescontoItemNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorDescontoSubtotalRateioCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDescontoSubtotalRateioNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorDescShowroomingCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorDescShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDescShowroomingNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorDescShowrooming")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorDevolucaoCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDevolucaoNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorFreteCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorFrete")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorFreteNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorFrete")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorLiquidoTotalCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorLiquidoTotal")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorLiquidoTotalNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorLiquidoTotal")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorLiquidoVendaCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorLiquidoVendaNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorLiquidoVendaMenosDevolucaoCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorLiquidoVendaMenosDevolucaoNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;

            bool[] ValorShowroomingCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorShowroomingNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorShowrooming")) ? _falseMetaCondition : _trueMetaCondition;

            // Last pair. Every column in the default list and in EntityPropertiesResume now has
            // one Condition and one NegativeCondition, each holding one of the two shared
            // meta-condition arrays.
            bool[] ValorValeOmniCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorValeOmniNegativeCondition = validProperties.Length == 0 || (validProperties.Length > 0 && validProperties.Contains("ValorValeOmni")) ? _falseMetaCondition : _trueMetaCondition;

            // Starts empty. GetEntityQueryExpression appends to it by reference, and the
            // jEntitySearch clause may be ANDed on afterwards.
            string entitySqlSearch = string.Empty;
            // One parameter list shared by both the structured search and the jEntitySearch
            // translation, so every placeholder in the final Entity SQL has its value in a single
            // collection.
            List<ObjectParameter> @params = new List<ObjectParameter>();
            // The return value is not used, so any adjustment for the excluded filters from
            // GetExcludedFilters has to take effect on the EntitySearch list itself. It must run
            // before the field replacement and expression building below so those steps see the
            // adjusted entries.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(EntitySearch, GetExcludedFilters());
            // Produces the list that is actually turned into Entity SQL, mapped onto the
            // VResumoVendas_Loja type. The untouched EntitySearch list is the one handed to
            // OnSearchingReplacement later.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(EntitySearch, typeof(VResumoVendas_Loja), true);
            // "it" is the alias the generated predicate uses for the current row, matching the
            // alias Entity Framework's ObjectQuery gives its source by default. Empty prefix and
            // depth 0 mark this as the top-level expression.
            entitySearch.GetEntityQueryExpression(ref entitySqlSearch, @params, "", "it", 0);
            
            // The optional jEntitySearch text adds further conditions. With the default "" or null
            // it is skipped and only the structured filters apply.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translated through the EDM, appending its parameters to the same @params list,
                // so their values reach the query next to those from the structured search.
                string jEntitySql = GetEDM().JExpressionToEntitySql(jEntitySearch, @params);
                // Joined with " And ", with no extra parentheses added here. Example: structured
                // part A plus extra part B gives "A And B". If the structured part was empty, the
                // result is just B, with no leading "And".
                if (!jEntitySql.IsNullOrEmpty()) entitySqlSearch += (entitySqlSearch.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }
            // When neither source produced a condition, the Entity SQL literal true stands in so
            // the predicate selects every row instead of being an empty string.
            if (entitySqlSearch.IsNullOrEmpty()) entitySqlSearch = "true";
            
            // The view's own search hook receives the DbContext, the predicate, its parameters and
            // the original search list, and returns the base query. The identity Select leaves
            // rows as they are, then Skip/Take cut the page. Example: skip 20, take 10 keeps rows
            // 21 to 30 of the sequence the hook returns.
            IQueryable<VResumoVendas_Loja> filteredQueryResult_VResumoVendas_Loja = VResumoVendas_Loja.OnSearchingReplacement(DbContext, entitySqlSearch, @params, EntitySearch).Select(entity0 => entity0).Skip(skip).Take(take);
            // Returned unexecuted. Filtering, paging and any further operators the caller composes
            // all run together when the query is enumerated.
            return filteredQueryResult_VResumoVendas_Loja;
        }
    }
}
