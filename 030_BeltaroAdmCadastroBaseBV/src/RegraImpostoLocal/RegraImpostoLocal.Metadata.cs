/*
 * Adds lookup and status helpers to the local tax rule entity, plus hooks that the domain service
 * calls during lookups and change processing. The private helpers resolve display values from
 * dictionaries the caller builds in advance, keyed by related id. When the id is null or not in
 * the dictionary, they return an empty string or null instead of throwing. The lookup hooks take
 * the search query by ref and either narrow it or replace it with a projection from another data
 * context. The change hooks refresh the entity keys.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {

    public partial class LcfImpostoRegra : Beltaro.Data.Entity {

        /// <summary>
        /// Status comes from the first authorization stored under the rule id, so the list order
        /// set by whoever built the dictionary decides the result. For example, a first entry with
        /// LxTipoAceite 2 gives 2. A null or unknown tipo, an empty list or a missing key all give
        /// 99.
        /// </summary>
        private static short GetLxSituacaoRegra(LcfImpostoRegra regra, Dictionary<long, List<LcfImpostoRegraAutoriza>> dict) {
            List<LcfImpostoRegraAutoriza> autorizacoes;
            if (dict.TryGetValue(regra.IdImpostoRegra, out autorizacoes)) {
                if (autorizacoes.Count == 0) return 99;
                short? tipoAceite = autorizacoes.First().LxTipoAceite;
                if (tipoAceite == 1) return 1;
                if (tipoAceite == 2) return 2;
                if (tipoAceite == 3) return 3;
            }
            return 99;
        }

        /// <summary>
        /// Text twin of GetLxSituacaoRegra with the same mapping: 1 is "Aprovada", 2 is
        /// "Rejeitada", 3 is "Desativada" and every other case is "Não Autorizada". A new tipo must
        /// be added to both methods for code and text to stay in sync.
        /// </summary>
        private static string GetLxSituacaoRegraName(LcfImpostoRegra regra, Dictionary<long, List<LcfImpostoRegraAutoriza>> dict) {
            List<LcfImpostoRegraAutoriza> autorizacoes;
            if (dict.TryGetValue(regra.IdImpostoRegra, out autorizacoes)) {
                if (autorizacoes.Count == 0) return "Não Autorizada";
                short? tipoAceite = autorizacoes.First().LxTipoAceite;
                if (tipoAceite == 1) return "Aprovada";
                if (tipoAceite == 2) return "Rejeitada";
                if (tipoAceite == 3) return "Desativada";
            }
            return "Não Autorizada";
        }

        /// <summary>
        /// Same mapping as GetLxSituacaoRegra, but for a list already grouped by rule, so no
        /// dictionary lookup happens. An empty group gives 99.
        /// </summary>
        private static short GetLxSituacaoRegraFromGroup(List<LcfImpostoRegraAutoriza> autorizacoes) {
            if (autorizacoes.Count == 0) return 99;
            short? tipoAceite = autorizacoes.First().LxTipoAceite;
            if (tipoAceite == 1) return 1;
            if (tipoAceite == 2) return 2;
            if (tipoAceite == 3) return 3;
            return 99;
        }

        /// <summary>
        /// Instance overload keyed by long, unlike the static int-keyed overload below; the
        /// argument types pick which one runs. A null id or an unknown key gives an empty string.
        /// </summary>
        private string GetCodFornecedor(long? id, Dictionary<long, FornecedorInfo> dict) {
            FornecedorInfo info;
            return (id.HasValue && dict.TryGetValue(id.Value, out info)) ? info.Codigo : string.Empty;
        }

        private string GetNomeFornecedor(long? id, Dictionary<long, FornecedorInfo> dict) {
            FornecedorInfo info;
            return (id.HasValue && dict.TryGetValue(id.Value, out info)) ? info.Nome : string.Empty;
        }

        private static string GetCodItemFiscalProdutivo(int? id, Dictionary<int, ItemFiscalInfo> dict) {
            ItemFiscalInfo info;
            if (id.HasValue && dict.TryGetValue(id.Value, out info)) {
                return info.Codigo;
            }
            return string.Empty;
        }

        /// <summary>
        /// Int-keyed overload; the result is an empty string when the supplier is not found.
        /// </summary>
        private static string GetCodFornecedor(int? id, Dictionary<int, FornecedorInfo> dict) {
            FornecedorInfo info;
            if (id.HasValue && dict.TryGetValue(id.Value, out info)) {
                return info.Codigo;
            }
            return string.Empty;
        }

        /// <summary>
        /// The long id is cast to int before the lookup because this dictionary is keyed by int.
        /// Unlike the supplier helpers, a miss returns null, not an empty string.
        /// </summary>
        private static string GetCodBandeiraRede(long? id, Dictionary<int, BandeiraRedeInfo> dict) {
            BandeiraRedeInfo info;
            if (id.HasValue && dict.TryGetValue((int)id.Value, out info)) {
                return info.Codigo;
            }
            return null;
        }

        private static string GetDescBandeiraRede(long? id, Dictionary<int, BandeiraRedeInfo> dict) {
            BandeiraRedeInfo info;
            if (id.HasValue && dict.TryGetValue((int)id.Value, out info)) {
                return info.Descricao;
            }
            return null;
        }

        /// <summary>
        /// Returns the external rule id from the federated record, or null when the rule is not in
        /// the dictionary. The value is also null when the record holds no external id.
        /// </summary>
        private static int? GetIdImpostoRegraExterno(long idImpostoRegra, Dictionary<long, Beltaro.Federado.BM.LCF_IMPOSTO_REGRA> impostoRegrasDict) {
            Beltaro.Federado.BM.LCF_IMPOSTO_REGRA impostoRegra;
            if (impostoRegrasDict.TryGetValue(idImpostoRegra, out impostoRegra)) {
                return impostoRegra.ID_IMPOSTO_REGRA_EXTERNO;
            }
            return null;
        }

        /// <summary>
        /// Returns an empty string on a miss, like GetCodItemFiscalProdutivo.
        /// </summary>
        private static string GetDescItemFiscalProdutivo(int? id, Dictionary<int, ItemFiscalInfo> dict) {
            ItemFiscalInfo info;
            if (id.HasValue && dict.TryGetValue(id.Value, out info)) {
                return info.Descricao;
            }
            return string.Empty;
        }

        private static string GetNomeFornecedor(int? id, Dictionary<int, FornecedorInfo> dict) {
            FornecedorInfo info;
            if (id.HasValue && dict.TryGetValue(id.Value, out info)) {
                return info.Nome;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns null when the CEST id is null or has no description in the dictionary.
        /// </summary>
        private static string GetDescCest(int? idCest, Dictionary<int, string> cestDict) {
            string descricao;
            if (idCest.HasValue && cestDict.TryGetValue(idCest.Value, out descricao)) {
                return descricao;
            }
            return null;
        }

        private static string GetDescSistemaIntegracao(int? idSistemaIntegracao, Dictionary<int, string> sistemaIntegracaoDict) {
            string descricao;
            if (idSistemaIntegracao.HasValue && sistemaIntegracaoDict.TryGetValue(idSistemaIntegracao.Value, out descricao)) {
                return descricao;
            }
            return null;
        }

        /// <summary>
        /// Finds the DbContext behind a query by reflection. It reads the provider's non-public
        /// _internalContext field, then that object's public Owner property. A missing member, a
        /// null value or any exception gives null, so callers must handle null.
        /// </summary>
        private static DbContext GetDbContextFromQuery(IQueryable query) {
            try {
                Type providerType = query.Provider.GetType();
                FieldInfo internalContextField = providerType.GetField("_internalContext", BindingFlags.Instance | BindingFlags.NonPublic);
                if (internalContextField == null) return null;
                object internalContext = internalContextField.GetValue(query.Provider);
                if (internalContext == null) return null;
                PropertyInfo ownerProperty = internalContext.GetType().GetProperty("Owner", BindingFlags.Instance | BindingFlags.Public);
                if (ownerProperty == null) return null;
                return ownerProperty.GetValue(internalContext) as DbContext;
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Drops tipo 2 items from this lookup. Tipo 2 is the only kind that
        /// OnLookingUpLookUpPrdItemFiscalProdutivo keeps.
        /// </summary>
        public static void OnLookingUpLookUpPrdItemFiscalRegraLocal(ref IQueryable<LookUpPrdItemFiscalRegraLocal> searchDefinition, string propertyName, EntitySearch entitySearch) {
            searchDefinition = searchDefinition.Where(w => w.LxTipoItemFiscal != 2);
        }

        public static void OnLookingUpLookUpPrdItemFiscalProdutivo(ref IQueryable<LookUpPrdItemFiscalProdutivo> searchDefinition, string propertyName, EntitySearch entitySearch) {
            // The query returned below stays bound to this new context and runs only when
            // enumerated, so the context must stay usable until then.
            Beltaro.Adm.Configuracao.BM.BeltaroAdmConfiguracao contexto = new Beltaro.Adm.Configuracao.BM.BeltaroAdmConfiguracao();
            string filtro = string.Empty;
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            // A filter string is built only when the search has expressions. Otherwise filtro
            // stays empty.
            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> buscas = new List<EntitySearch>();
                buscas.Add(entitySearch);
                // Swaps the search's field names for the filter data keys of the lookup type, so
                // the filter string refers to the source columns.
                List<EntitySearch> buscasConvertidas = EntitySearch.ReplaceFieldToFilterDataKey(buscas, typeof(LookUpPrdItemFiscalProdutivo), true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(buscasConvertidas, ref filtro, parametros, "", "it", 0);
            }
            // With no filter, the predicate becomes "true" so that every row matches instead of
            // the Where failing on an empty string.
            if (ObjectExtension.IsNullOrEmpty((object)filtro)) filtro = "true";
            // Replaces the incoming searchDefinition entirely with a projection of
            // PRD_ITEM_FISCAL. The string predicate uses "it" as its row alias, matching the alias
            // passed when the filter was built.
            searchDefinition = contexto.PRD_ITEM_FISCAL.Where(filtro, parametros.ToArray())
                .Select(a => new LookUpPrdItemFiscalProdutivo() {
                    IdItemFiscal = a.ID_ITEM_FISCAL,
                    CodItemFiscal = a.COD_ITEM_FISCAL,
                    DescItemFiscal = a.DESC_ITEM_FISCAL,
                    ExIdBeltaroOrigem = a.EX_ID_BELTARO_ORIGEM,
                    LxTipoItemFiscal = a.LX_TIPO_ITEM_FISCAL
                });
            // Applied after the user's filter and the projection, so only tipo 2 items reach the
            // lookup whatever the search asked for.
            searchDefinition = searchDefinition.Where(w => w.LxTipoItemFiscal == 2);
        }

        /// <summary>
        /// Keys are refreshed at the transacting, transacted and saved stages, so they reflect the
        /// latest database state after each step.
        /// </summary>
        public void OnTransactedChanges(RegraImpostoLocalDomainService context, ChangeOperation changeOperation) {
            base.RefreshKeys();
        }

        public void OnSavedChanges(RegraImpostoLocalDomainService context, ChangeOperation changeOperation) {
            base.RefreshKeys();
        }

        public void OnTransactingChanges(RegraImpostoLocalDomainService context, ChangeOperation changeOperation) {
            base.RefreshKeys();
        }

        /// <summary>
        /// Same pattern as the item fiscal lookup, against the operational context and with no
        /// extra tipo filter. ID_BANDEIRA_REDE is exposed as ExIdBandeiraRede.
        /// </summary>
        public static void OnLookingUpLookUpTbcBandeiraRede(ref IQueryable<LookUpTbcBandeiraRede> searchDefinition, string propertyName, EntitySearch entitySearch) {
            Beltaro.Operacional.BM.BeltaroOperacional contexto = new Beltaro.Operacional.BM.BeltaroOperacional();
            string filtro = string.Empty;
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                List<EntitySearch> buscas = new List<EntitySearch>();
                buscas.Add(entitySearch);
                List<EntitySearch> buscasConvertidas = EntitySearch.ReplaceFieldToFilterDataKey(buscas, typeof(LookUpTbcBandeiraRede), true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(buscasConvertidas, ref filtro, parametros, "", "it", 0);
            }
            if (ObjectExtension.IsNullOrEmpty((object)filtro)) filtro = "true";
            searchDefinition = contexto.TBC_BANDEIRA_REDE.Where(filtro, parametros.ToArray())
                .Select(r => new LookUpTbcBandeiraRede() {
                    CodBandeiraRede = r.COD_BANDEIRA_REDE,
                    DescBandeiraRede = r.DESC_BANDEIRA_REDE,
                    ExIdBandeiraRede = r.ID_BANDEIRA_REDE
                });
        }

        /// <summary>
        /// The empty body leaves searchDefinition as received, so this lookup is neither narrowed
        /// nor replaced.
        /// </summary>
        public static void OnLookingUpLookUpTcsSistemaIntegracao(ref IQueryable<LookUpTcsSistemaIntegracao> searchDefinition, string propertyName, EntitySearch entitySearch) {
        }
    }
}
