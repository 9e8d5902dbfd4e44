/*
 * Exposes tax-rule authorization rows as a queryable projection, lists which search filter
 * properties are excluded, and runs searches from definitions cached under a GUID. Each query
 * method checks authorization itself unless the framework is invoking it as the current operation,
 * and it records success in the shared IsSecure flag so later calls on the same instance skip the
 * check. Searches work in two steps: AddEntitySearchId stores a definition string in the web
 * cache, and a ByEntitySearchId method reads it back under the same GUID and hands it to the
 * matching ByEntitySearch method. RemoveEntitySearchId drops the cached entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    public partial class WizardSelecaoRegraImpostoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns every LCF_IMPOSTO_REGRA_AUTORIZA row as a LcfImpostoRegraAutoriza, with
        /// authorization applied either by the attribute or by the manual check in the body.
        /// </summary>
        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza()
        {
            // The manual check runs only while IsSecure is false and the call is not the
            // framework's own invocation of this operation. That covers a missing context, or a
            // call from inside another operation: under an operation named "X", Name !=
            // "GetLcfImpostoRegaAutoriza" is true, so the attribute is evaluated here.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLcfImpostoRegraAutoriza"))
            {
                var authResult = new LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denial throws with the attribute's message and leaves IsSecure false, so the
                // next call checks again.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                // IsSecure is shared by every query method on this instance, so one successful
                // check lets all later guarded calls skip authorization.
                this.IsSecure = true;
            }
            // The projection is deferred and runs only when the caller enumerates it.
            // IdImpostoRegra is read through the LCF_IMPOSTO_REGRA navigation rather than a local
            // column, so the parent rule is joined in the generated query.
            return from entity0 in this.DbContext.LCF_IMPOSTO_REGRA_AUTORIZA select new LcfImpostoRegraAutoriza {IdImpostoRegra = entity0.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA, IdLcfImpostoRegraAutoriza = entity0.ID_LCF_IMPOSTO_REGRA_AUTORIZA, LxTipoAceite = entity0.LX_TIPO_ACEITE, IdUsuario = entity0.ID_USUARIO};
        }

        /// <summary>
        /// [Ignore] keeps this method off the service's public operations, so it is meant to be
        /// called in code. It builds the same projection as GetLcfImpostoRegraAutoriza, and its
        /// guard compares the operation name with its own name.
        /// </summary>
        [LcfImpostoRegraAutorizaQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaNoAssociations()
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLcfImpostoRegraAutorizaNoAssociations"))
            {
                var authResult = new LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in this.DbContext.LCF_IMPOSTO_REGRA_AUTORIZA select new LcfImpostoRegraAutoriza {IdImpostoRegra = entity0.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA, IdLcfImpostoRegraAutoriza = entity0.ID_LCF_IMPOSTO_REGRA_AUTORIZA, LxTipoAceite = entity0.LX_TIPO_ACEITE, IdUsuario = entity0.ID_USUARIO};
        }

        #region Pesquisas

        /// <summary>
        /// Builds a list of "Type|Property" strings naming properties that must not be offered as
        /// search filters. Most properties appear twice, once by client property name and once by
        /// data-model path, so both forms are matched. Fixed entries are always present.
        /// Conditional entries are added only when the entity model's filtering-disabled list for
        /// the table contains the column.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> propertiesExcluidas = new List<string>();
            propertiesExcluidas.Add("LcfImpostoRegra|CodClassifFiscal");
            propertiesExcluidas.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL");
            propertiesExcluidas.Add("LcfImpostoRegra|DescClassifFiscal");
            propertiesExcluidas.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL");
            propertiesExcluidas.Add("LcfImpostoRegra|ID");
            propertiesExcluidas.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA");
            propertiesExcluidas.Add("LcfImpostoRegra|IdClassifFiscal");
            propertiesExcluidas.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL");
            // An empty disabled list skips the conditional block, leaving only the fixed entries
            // for LcfImpostoRegra.
            var arrayDisabledEDM = this.GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA");
            if (arrayDisabledEDM.Length != 0)
            {
                // For example, if the list holds "LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA", both the
                // DescImpostoRegra name and its path are excluded for LcfImpostoRegra.
                if (arrayDisabledEDM.Contains("LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA"))
                {
                    propertiesExcluidas.Add("LcfImpostoRegra|DescImpostoRegra");
                    propertiesExcluidas.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA");
                }
                if (arrayDisabledEDM.Contains("LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF"))
                {
                    propertiesExcluidas.Add("LcfImpostoRegra|TextoLegalComplementarNf");
                    propertiesExcluidas.Add("LcfImpostoRegra|LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF");
                }
            }
            // From here the fixed entries use the LcfImpostoRegraResult prefix. In a few pairs the
            // second entry is a literal (false, 0, '') instead of a column path, and it is added
            // exactly as written.
            propertiesExcluidas.Add("LcfImpostoRegraResult|Selecionado");
            propertiesExcluidas.Add("LcfImpostoRegraResult|false");
            propertiesExcluidas.Add("LcfImpostoRegraResult|CodAgrupadorRegraFilial");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA");
            propertiesExcluidas.Add("LcfImpostoRegraResult|CodAgrupadorRegraPfj");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA");
            propertiesExcluidas.Add("LcfImpostoRegraResult|CodAgrupadorRegraProduto");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA");
            propertiesExcluidas.Add("LcfImpostoRegraResult|CodClassifFiscalFinal");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL");
            propertiesExcluidas.Add("LcfImpostoRegraResult|CodClassifFiscalInicial");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL");
            propertiesExcluidas.Add("LcfImpostoRegraResult|CodOrigemMercadoria");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA");
            propertiesExcluidas.Add("LcfImpostoRegraResult|CodRegimeTributacaoFilial");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO");
            propertiesExcluidas.Add("LcfImpostoRegraResult|CodRegimeTributacaoTerceiro");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescAgrupadorRegraFilial");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescAgrupadorRegraPfj");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescAgrupadorRegraProduto");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescFinalidade");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_FINALIDADE.DESC_FINALIDADE");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescFinalidadeItem");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.DESC_FINALIDADE");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescFinalidadeStk");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.DESC_FINALIDADE");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescOperacao");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescOrigemMercadoria");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescPais");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescPaisDestino");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescPaisOrigem");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescRegimeTributacaoFilial");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescRegimeTributacaoTerceiro");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescUfDestino");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescUfOrigem");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF");
            propertiesExcluidas.Add("LcfImpostoRegraResult|ID");
            propertiesExcluidas.Add("LcfImpostoRegraResult|0");
            propertiesExcluidas.Add("LcfImpostoRegraResult|SiglaPais");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS");
            propertiesExcluidas.Add("LcfImpostoRegraResult|SiglaPaisDestino");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS");
            propertiesExcluidas.Add("LcfImpostoRegraResult|SiglaPaisOrigem");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.GEO_PAIS1.SIGLA_PAIS");
            propertiesExcluidas.Add("LcfImpostoRegraResult|SiglaUfDestino");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF");
            propertiesExcluidas.Add("LcfImpostoRegraResult|SiglaUfOrigem");
            propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescClassifFiscalInicial");
            // The same "LcfImpostoRegraResult|''" string is added twice here and below, and the
            // list keeps both copies because a List allows duplicates.
            propertiesExcluidas.Add("LcfImpostoRegraResult|''");
            propertiesExcluidas.Add("LcfImpostoRegraResult|DescClassifFiscalFinal");
            propertiesExcluidas.Add("LcfImpostoRegraResult|''");
            // The disabled list for LCF_IMPOSTO_REGRA is fetched again. This time its columns are
            // checked under the LcfImpostoRegraResult prefix, including ID_IMPOSTO_REGRA, which
            // the first block does not test.
            var arrayDisabledEDM2 = this.GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA");
            if (arrayDisabledEDM2.Length != 0)
            {
                if (arrayDisabledEDM2.Contains("LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA"))
                {
                    propertiesExcluidas.Add("LcfImpostoRegraResult|IdImpostoRegra");
                    propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA");
                }
                if (arrayDisabledEDM2.Contains("LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA"))
                {
                    propertiesExcluidas.Add("LcfImpostoRegraResult|DescImpostoRegra");
                    propertiesExcluidas.Add("LcfImpostoRegraResult|LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA");
                }
            }
            // The authorization table has its own disabled list, and each of its three columns
            // adds a pair under the LcfImpostoRegraAutoriza prefix.
            var arrayDisabledEDM3 = this.GetEDM().GetFilteringDisabledList("LCF_IMPOSTO_REGRA_AUTORIZA");
            if (arrayDisabledEDM3.Length != 0)
            {
                if (arrayDisabledEDM3.Contains("LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA"))
                {
                    propertiesExcluidas.Add("LcfImpostoRegraAutoriza|IdLcfImpostoRegraAutoriza");
                    propertiesExcluidas.Add("LcfImpostoRegraAutoriza|LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA");
                }
                if (arrayDisabledEDM3.Contains("LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE"))
                {
                    propertiesExcluidas.Add("LcfImpostoRegraAutoriza|LxTipoAceite");
                    propertiesExcluidas.Add("LcfImpostoRegraAutoriza|LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE");
                }
                if (arrayDisabledEDM3.Contains("LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO"))
                {
                    propertiesExcluidas.Add("LcfImpostoRegraAutoriza|IdUsuario");
                    propertiesExcluidas.Add("LcfImpostoRegraAutoriza|LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO");
                }
            }
            // Entries follow insertion order and are not deduplicated.
            return propertiesExcluidas;
        }

        /// <summary>
        /// Caches the search definition under the GUID's string form, with 8 and null passed
        /// through to the helper as given. It must be called before a ByEntitySearchId method for
        /// that GUID can find a definition.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        /// <summary>
        /// Drops the cached definition for the GUID. Calling a ByEntitySearchId method afterwards
        /// with the same GUID no longer retrieves the stored string.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        /// <summary>
        /// Runs a stored LcfImpostoRegra search by GUID, so the caller sends only the key and not
        /// the full definition text.
        /// </summary>
        [Ignore]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchId(Guid entitySearchId)
        {
            // The `as string` cast turns any cached value that is not a string into null, and that
            // null is passed on as the search definition.
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // An empty mapping configuration is always passed, so the stored definition alone
            // drives the search.
            string mappingConfiguration = "";
            return GetLcfImpostoRegraByEntitySearch(searchDefinition, mappingConfiguration);
        }

        /// <summary>
        /// This is the LcfImpostoRegraResult counterpart of the method above. It shares the same
        /// cache key space, so one GUID can serve either result type.
        /// </summary>
        [Ignore]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResultByEntitySearchId(Guid entitySearchId)
        {
            // The definition is read the same way as for LcfImpostoRegra: a cached value that is
            // not a string becomes null before the search is called.
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            string mappingConfiguration = "";
            return GetLcfImpostoRegraResultByEntitySearch(searchDefinition, mappingConfiguration);
        }
        #endregion
    }
}
