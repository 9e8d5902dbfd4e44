/*
 * Serves two filtered read queries, one over VResumoVendas_DevolucaoPorDia and one over
 * VResumoVendas_DevolucaoPorTerminal, as part of a domain service declared across partial files.
 * Each query runs its authorization attribute by hand when the framework will not. On success it
 * sets the instance's IsSecure flag, so later calls on the same instance skip the check. It then
 * deserializes the client's search entries, folds generic filter entries into the view's own entry
 * and works out which properties were requested. The entries and an optional second expression
 * become one Entity SQL predicate with a shared parameter list, which goes with the DbContext to
 * the view type's OnSearchingReplacement, whose result is returned.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    // Implements application logic using the BeltaroOperacional context.
#pragma warning disable 612,618
    public partial class ConsResumoVendasUpsellDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// Builds the query for VResumoVendas_DevolucaoPorDia from a serialized list of search
        /// entries and an optional second filter expression; both may be empty. The Ignore
        /// attribute keeps the method from being exposed as a domain operation of its own.
        /// </summary>
        [VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs unless this method is the operation being invoked, matched by its
            // exact name, in which case the attribute applies. When another operation of the same
            // service calls it, this block runs. Renaming the method without updating this string
            // would make invoked calls run the check twice.
            if (!IsSecure &&
                (this.AuthorizationContext == null ||
                !(this.ServiceContext != null &&
                this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations")) &&
                true)
            {
                // Runs the same attribute that decorates the method, passing this service so it
                // can read the current context. Any result other than Allowed ends the call with a
                // DomainException carrying the attribute's message, before any search text is
                // parsed.
                VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute authorizationAttribute = new VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authorizationAttribute.Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                // Set only after a successful check. A later call on this instance skips
                // authorization, including a call to the terminal query, which tests the same
                // flag.
                IsSecure = true;
            }

            // An empty serialized string gives an empty list. That leads to the default property
            // list below and, unless jEntitySearch adds a condition, to the predicate "true".
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // FirstOrDefault yields null when no entry names this view. The synchronization below
            // is then skipped, leaving any VResumoVendasFiltro entries under their own name.
            EntitySearch baseEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorDia");

            //Sincroniza os atributos da entidade principal com os atributos da entidade de filtro
            if (baseEntity != null)
            {
                // Each VResumoVendasFiltro entry is renamed to this view and given its sub-query
                // and EDM names, so the later steps treat it as a criterion on this view. ToArray
                // collects the matches before any entry's name is changed.
                foreach (EntitySearch searchFilter in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    searchFilter.EntityName = baseEntity.EntityName;
                    searchFilter.SubQueryInfo = baseEntity.SubQueryInfo;
                    searchFilter.EdmEntityName = baseEntity.EdmEntityName;
                    searchFilter.EdmParentEntityName = baseEntity.EdmParentEntityName;
                    searchFilter.BaseEntityNames = baseEntity.BaseEntityNames;
                }

            }
            // The requested property names come from the entries. An empty result selects the
            // default list, otherwise the list is filtered.
            string[] properties = EntitySearch.GetValidProperties(entitySearch);
            if (properties.Length == 0)
            {
                // This default list of ten fields holds none of the eight names removed below, so
                // in this case all eight of their plain meta_ flags take the false condition.
                properties = new string[] { "CodMotivoDevolucao", "CodSku", "DescMotivoDevolucao", "DescSku", "IdMotivoDevolucao", "PrecoBruto", "QtdeItens", "ValorBruto", "ValorLiquido", "Volume" };
            }
            else
            {
                var localProperties = new List<string>();
                // Requested names found here are dropped. Example: a request for CodLoja and
                // ValorBruto leaves only ValorBruto, while a request naming just CodLoja leaves an
                // empty array.
                var replacementProperties = new string[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
                foreach (var p in properties)
                {
                    if (!(replacementProperties.Contains(p)))
                        localProperties.Add(p);
                }
                properties = localProperties.ToArray();
            }
            // Each property gets a pair of complementary flags. The plain one takes
            // _trueMetaCondition when the property survived the steps above or when the list ended
            // up empty, and the Not one takes the opposite. Tracing the examples above: with only
            // ValorBruto left, meta_ValorBruto is true and meta_CodLoja false; with an empty list,
            // every plain flag is true and every Not flag false.
            bool[] meta_CodCanalVenda = (properties.Length == 0 || properties.Contains("CodCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotCodCanalVenda = (properties.Length == 0 || properties.Contains("CodCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_CodLoja = (properties.Length == 0 || properties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotCodLoja = (properties.Length == 0 || properties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_CodMotivoDevolucao = (properties.Length == 0 || properties.Contains("CodMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotCodMotivoDevolucao = (properties.Length == 0 || properties.Contains("CodMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_CodSku = (properties.Length == 0 || properties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotCodSku = (properties.Length == 0 || properties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DataAtendimento = (properties.Length == 0 || properties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDataAtendimento = (properties.Length == 0 || properties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DescCanalVenda = (properties.Length == 0 || properties.Contains("DescCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDescCanalVenda = (properties.Length == 0 || properties.Contains("DescCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DescLoja = (properties.Length == 0 || properties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDescLoja = (properties.Length == 0 || properties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DescMotivoDevolucao = (properties.Length == 0 || properties.Contains("DescMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDescMotivoDevolucao = (properties.Length == 0 || properties.Contains("DescMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DescSku = (properties.Length == 0 || properties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDescSku = (properties.Length == 0 || properties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_IdBandeiraRede = (properties.Length == 0 || properties.Contains("IdBandeiraRede")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotIdBandeiraRede = (properties.Length == 0 || properties.Contains("IdBandeiraRede")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_IdLjvCanalVenda = (properties.Length == 0 || properties.Contains("IdLjvCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotIdLjvCanalVenda = (properties.Length == 0 || properties.Contains("IdLjvCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_IdLoja = (properties.Length == 0 || properties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotIdLoja = (properties.Length == 0 || properties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_IdMotivoDevolucao = (properties.Length == 0 || properties.Contains("IdMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotIdMotivoDevolucao = (properties.Length == 0 || properties.Contains("IdMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_PrecoBruto = (properties.Length == 0 || properties.Contains("PrecoBruto")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotPrecoBruto = (properties.Length == 0 || properties.Contains("PrecoBruto")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_QtdeItens = (properties.Length == 0 || properties.Contains("QtdeItens")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotQtdeItens = (properties.Length == 0 || properties.Contains("QtdeItens")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_ValorBruto = (properties.Length == 0 || properties.Contains("ValorBruto")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotValorBruto = (properties.Length == 0 || properties.Contains("ValorBruto")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_ValorLiquido = (properties.Length == 0 || properties.Contains("ValorLiquido")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotValorLiquido = (properties.Length == 0 || properties.Contains("ValorLiquido")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_Volume = (properties.Length == 0 || properties.Contains("Volume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotVolume = (properties.Length == 0 || properties.Contains("Volume")) ? _falseMetaCondition : _trueMetaCondition;

            // Both the search entries and the second expression write into these two values.
            // Parameters from both sources therefore end up in one list, referenced by one
            // predicate string.
            string eFilter = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> eParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are adjusted on entitySearch before the filter text is built, so
            // their effect reaches the predicate.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Rewrites the entries against the VResumoVendas_DevolucaoPorDia type into a separate
            // list used only for the predicate. The unrewritten entitySearch is what
            // OnSearchingReplacement receives later.
            List<EntitySearch> eFilterSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_DevolucaoPorDia));
            // Appends the condition text to eFilter and its parameters to eParameters. The
            // condition uses "it" as the alias for the current row.
            eFilterSearch.GetEntityQueryExpression(ref eFilter, eParameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second expression is translated against the model returned by GetEDM, and
                // its parameters are added to the same eParameters list.
                string jfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eParameters);
                // A non-empty translation is joined with " And ": conditions X and Y give "X And
                // Y". If the entries produced nothing, the translation stands alone.
                if (!jfilter.IsNullOrEmpty())
                    eFilter += ((eFilter.IsNullOrEmpty()) ? "" : " And ") + jfilter;
            }
            // When neither source produced a condition, the literal "true" is used, so a predicate
            // string is always passed on.
            if (eFilter.IsNullOrEmpty())
                eFilter = "true";
            // The view type's OnSearchingReplacement receives the context, predicate, parameters
            // and original entries. The Select is an identity projection over its result.
            var resultVResumoVendas_DevolucaoPorDia = VResumoVendas_DevolucaoPorDia.OnSearchingReplacement(this.DbContext, eFilter, eParameters, entitySearch).Select(entity0 => entity0);

            return resultVResumoVendas_DevolucaoPorDia;
        }

        /// <summary>
        /// Same flow as the by-day query, but for VResumoVendas_DevolucaoPorTerminal. The base
        /// entry it looks for, the default property list and the type used to rewrite entries are
        /// the terminal view's.
        /// </summary>
        [VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The same rule as the by-day query applies: the check runs unless this exact
            // operation name is being invoked, and it is skipped once IsSecure is set on this
            // instance.
            if (!IsSecure &&
                (this.AuthorizationContext == null ||
                !(this.ServiceContext != null &&
                this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations")) &&
                true)
            {
                // As in the by-day query, a failed check throws a DomainException with the
                // attribute's message before the search text is parsed.
                VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute authorizationAttribute = new VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult authResult = authorizationAttribute.Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                // IsSecure is shared with the by-day query, so a check passed by either query lets
                // both skip it on this instance.
                IsSecure = true;
            }

            // An empty serialized string again yields no entries, the default properties and,
            // without jEntitySearch, the predicate "true".
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only an entry named for the terminal view counts as the base here; an entry named
            // for the by-day view is not matched.
            EntitySearch baseEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal");

            //Sincroniza os atributos da entidade principal com os atributos da entidade de filtro
            if (baseEntity != null)
            {
                // Filter entries take this view's names. The same VResumoVendasFiltro entries can
                // thus serve either query, depending on which one is called.
                foreach (EntitySearch searchFilter in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    searchFilter.EntityName = baseEntity.EntityName;
                    searchFilter.SubQueryInfo = baseEntity.SubQueryInfo;
                    searchFilter.EdmEntityName = baseEntity.EdmEntityName;
                    searchFilter.EdmParentEntityName = baseEntity.EdmParentEntityName;
                    searchFilter.BaseEntityNames = baseEntity.BaseEntityNames;
                }

            }
            string[] properties = EntitySearch.GetValidProperties(entitySearch);
            if (properties.Length == 0)
            {
                // Twelve defaults: the by-day query's ten plus CodTerminal and DescTerminal.
                properties = new string[] { "CodMotivoDevolucao", "CodSku", "CodTerminal", "DescMotivoDevolucao", "DescSku", "DescTerminal", "IdMotivoDevolucao", "PrecoBruto", "QtdeItens", "ValorBruto", "ValorLiquido", "Volume" };
            }
            else
            {
                var localProperties = new List<string>();
                // The same eight names are removed. CodTerminal and DescTerminal are not among
                // them, so a request for CodTerminal and IdLoja keeps only CodTerminal.
                var replacementProperties = new string[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
                foreach (var p in properties)
                {
                    if (!(replacementProperties.Contains(p)))
                        localProperties.Add(p);
                }
                properties = localProperties.ToArray();
            }
            // Flags are paired as in the by-day query. With the default list, meta_CodTerminal and
            // meta_DescTerminal are true and meta_IdLoja is false.
            bool[] meta_CodCanalVenda = (properties.Length == 0 || properties.Contains("CodCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotCodCanalVenda = (properties.Length == 0 || properties.Contains("CodCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_CodLoja = (properties.Length == 0 || properties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotCodLoja = (properties.Length == 0 || properties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_CodMotivoDevolucao = (properties.Length == 0 || properties.Contains("CodMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotCodMotivoDevolucao = (properties.Length == 0 || properties.Contains("CodMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_CodSku = (properties.Length == 0 || properties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotCodSku = (properties.Length == 0 || properties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_CodTerminal = (properties.Length == 0 || properties.Contains("CodTerminal")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotCodTerminal = (properties.Length == 0 || properties.Contains("CodTerminal")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DataAtendimento = (properties.Length == 0 || properties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDataAtendimento = (properties.Length == 0 || properties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DescCanalVenda = (properties.Length == 0 || properties.Contains("DescCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDescCanalVenda = (properties.Length == 0 || properties.Contains("DescCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DescLoja = (properties.Length == 0 || properties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDescLoja = (properties.Length == 0 || properties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DescMotivoDevolucao = (properties.Length == 0 || properties.Contains("DescMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDescMotivoDevolucao = (properties.Length == 0 || properties.Contains("DescMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DescSku = (properties.Length == 0 || properties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDescSku = (properties.Length == 0 || properties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_DescTerminal = (properties.Length == 0 || properties.Contains("DescTerminal")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotDescTerminal = (properties.Length == 0 || properties.Contains("DescTerminal")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_IdBandeiraRede = (properties.Length == 0 || properties.Contains("IdBandeiraRede")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotIdBandeiraRede = (properties.Length == 0 || properties.Contains("IdBandeiraRede")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_IdLjvCanalVenda = (properties.Length == 0 || properties.Contains("IdLjvCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotIdLjvCanalVenda = (properties.Length == 0 || properties.Contains("IdLjvCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_IdLoja = (properties.Length == 0 || properties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotIdLoja = (properties.Length == 0 || properties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_IdMotivoDevolucao = (properties.Length == 0 || properties.Contains("IdMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotIdMotivoDevolucao = (properties.Length == 0 || properties.Contains("IdMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_PrecoBruto = (properties.Length == 0 || properties.Contains("PrecoBruto")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotPrecoBruto = (properties.Length == 0 || properties.Contains("PrecoBruto")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_QtdeItens = (properties.Length == 0 || properties.Contains("QtdeItens")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotQtdeItens = (properties.Length == 0 || properties.Contains("QtdeItens")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_ValorBruto = (properties.Length == 0 || properties.Contains("ValorBruto")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotValorBruto = (properties.Length == 0 || properties.Contains("ValorBruto")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_ValorLiquido = (properties.Length == 0 || properties.Contains("ValorLiquido")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotValorLiquido = (properties.Length == 0 || properties.Contains("ValorLiquido")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] meta_Volume = (properties.Length == 0 || properties.Contains("Volume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] meta_NotVolume = (properties.Length == 0 || properties.Contains("Volume")) ? _falseMetaCondition : _trueMetaCondition;

            // One predicate string and one parameter list collect conditions from both the entries
            // and jEntitySearch.
            string eFilter = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> eParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are applied to the entries before the predicate is built from them.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Entries are rewritten against the terminal view's type for the predicate only; the
            // originals still go to OnSearchingReplacement.
            List<EntitySearch> eFilterSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_DevolucaoPorTerminal));
            // Writes the condition, with "it" as the row alias, into eFilter and its parameters
            // into eParameters.
            eFilterSearch.GetEntityQueryExpression(ref eFilter, eParameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second expression's translation shares eParameters with the entries'
                // condition.
                string jfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eParameters);
                // A non-empty translation is joined with " And ", or stands alone when the entries
                // produced nothing.
                if (!jfilter.IsNullOrEmpty())
                    eFilter += ((eFilter.IsNullOrEmpty()) ? "" : " And ") + jfilter;
            }
            // "true" stands in for an empty predicate, so OnSearchingReplacement always receives a
            // condition string.
            if (eFilter.IsNullOrEmpty())
                eFilter = "true";
            // The terminal view's OnSearchingReplacement produces the rows; the Select passes each
            // one through unchanged.
            var resultVResumoVendas_DevolucaoPorTerminal = VResumoVendas_DevolucaoPorTerminal.OnSearchingReplacement(this.DbContext, eFilter, eParameters, entitySearch).Select(entity0 => entity0);

            return resultVResumoVendas_DevolucaoPorTerminal;
        }
        #endregion
    }
#pragma warning restore 612,618
}
