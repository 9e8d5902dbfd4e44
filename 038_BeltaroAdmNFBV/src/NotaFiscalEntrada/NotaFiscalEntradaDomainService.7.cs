/*
 * Serves three kinds of request for the entrada nota fiscal: named embedded-resource texts for
 * building ERP or Mobile client artifacts, placeholder entity graphs, and one query over
 * LnfNotaFiscalItemEntradaRomaneio. Each placeholder builder returns a one-element list whose
 * element has every child collection it sets filled with exactly one default instance, nested down
 * to the leaves. These builders share no state. The resource and builder methods carry [Ignore],
 * so the domain service does not expose them as operations. The query alone touches shared
 * instance state: it reads and sets IsSecure, checks AuthorizationContext and ServiceContext, and
 * builds its result from DbContext.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// DomainService para a entidade LnfNotaFiscalEntrada.
    /// </summary>
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        #region Operação CRUD

        #region IgnoreAttribute.
        /// <summary>
        /// Retorna os arquivos de métodos cliente que serão usados na geração de artefatos comum e em específico para o cliente ERP e Mobile.
        /// </summary>
        /// <param name="erp">Identificação de cliente ERP 'true' ou Mobile 'false'.</param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Both branches return a two-element array. Index 0 is a fixed identifier and index 1
            // is the text of an embedded resource read from the executing assembly. Callers can
            // rely on the length being 2 and must read the pair by position.
            if(erp == true)
            {
                // The ERP pair pairs the identifier with the ClientErpDataDomainsFactory resource.
                // Renaming either string breaks the match between the identifier handed out and
                // the resource content behind it.
                return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Retorna os arquivos de métodos cliente que serão usados na geração de artefatos comum e em específico para o cliente ERP e Mobile.
        /// </summary>
        /// <param name="erp">Identificação de cliente ERP 'true' ou Mobile 'false'.</param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Has the same shape as GetClientDomains: a two-element array holding an identifier
            // and the resource text, picked by the erp flag.
            if (erp == true)
            {
                return new string[] { "AdmNF_NotaFiscalEntradaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.NotaFiscalEntradaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                // Both strings in the Mobile pair begin "notaFiscal" in lower case, unlike the ERP
                // pair. Any rename must keep the identifier and the embedded resource name spelled
                // exactly as they are used here.
                return new string[] { "AdmNF_notaFiscalEntradaService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.notaFiscalEntradaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Retorna os arquivos de métodos cliente que serão usados na geração de artefatos comum e em específico para o cliente Mobile.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <param name="erp">Identificação de cliente ERP 'true' ou Mobile 'false'.</param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return a new zero-length array, so neither entityName nor erp changes
            // the result. Callers get an empty array, never null, and can loop over it without a
            // null check.
            if (erp == true)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Recupera eventos cliente que serão usados na geração dos artefatos comuns e específicos para o cliente Mobile.
        /// </summary>
        /// <param name="entityName">Nome da entidade.</param>
        /// <param name="erp">Identificação de cliente ERP 'true' ou Mobile 'false'.</param>
        /// <returns></returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // As in GetClientFactory, every input gives an empty, non-null array. No custom events
            // are supplied for any entity or client kind.
            if (erp == true)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        #endregion

        #region Clear Entity

        /// <summary>
        /// Builds a template of the full LnfNotaFiscalEntrada graph: one header, and under each
        /// collection it assigns, exactly one default child. The item gets five nested lists and
        /// the related nota gets one nested list. A consumer walking the result therefore finds
        /// every collection set here present and non-empty.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalEntrada> ClearLnfNotaFiscalEntrada()
        {
            // The header and LnfNotaFiscalItemRateio/LnfNotaFiscalRateio are built with the
            // false-argument constructor, and the other children with the parameterless one. The
            // item template in ClearLnfNotaFiscalItemEntrada follows the same choice.
            List<LnfNotaFiscalEntrada> listaRetorno = new List<LnfNotaFiscalEntrada>();
            listaRetorno.Add(new LnfNotaFiscalEntrada(false));
            // Each cast to List<T> that follows works only because the getter returns the very
            // List assigned on the line before. If a property ever wrapped or copied the value,
            // the cast would throw InvalidCastException.
            listaRetorno[0].LnfNotaFiscalItemEntradaList = new List<LnfNotaFiscalItemEntrada>();
            ((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList).Add(new LnfNotaFiscalItemEntrada(false));
            ((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList)[0].LnfNotaFiscalItemEntradaImpostoPorItemList = new List<LnfNotaFiscalItemEntradaImpostoPorItem>();
            ((List<LnfNotaFiscalItemEntradaImpostoPorItem>)((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList)[0].LnfNotaFiscalItemEntradaImpostoPorItemList).Add(new LnfNotaFiscalItemEntradaImpostoPorItem());
            ((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList)[0].LnfNotaFiscalItemEntradaRomaneioList = new List<LnfNotaFiscalItemEntradaRomaneio>();
            ((List<LnfNotaFiscalItemEntradaRomaneio>)((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList)[0].LnfNotaFiscalItemEntradaRomaneioList).Add(new LnfNotaFiscalItemEntradaRomaneio());
            ((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList)[0].LnfNotaFiscalItemEntradaVeiculoList = new List<LnfNotaFiscalItemEntradaVeiculo>();
            ((List<LnfNotaFiscalItemEntradaVeiculo>)((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList)[0].LnfNotaFiscalItemEntradaVeiculoList).Add(new LnfNotaFiscalItemEntradaVeiculo());
            ((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList)[0].LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>();
            ((List<LnfNotaFiscalItemRateio>)((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList)[0].LnfNotaFiscalItemRateioList).Add(new LnfNotaFiscalItemRateio(false));
            ((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList)[0].LnfNotaFiscalItemObsFiscoContList = new List<LnfNotaFiscalItemObsFiscoCont>();
            ((List<LnfNotaFiscalItemObsFiscoCont>)((List<LnfNotaFiscalItemEntrada>)listaRetorno[0].LnfNotaFiscalItemEntradaList)[0].LnfNotaFiscalItemObsFiscoContList).Add(new LnfNotaFiscalItemObsFiscoCont());
            // From here the builder fills the header's own collections. Each is assigned a new
            // list and given a single blank element, in the same assign-then-add order as the
            // item's children above.
            listaRetorno[0].LnfNotaFiscalItemRelacionadaList = new List<LnfNotaFiscalItemRelacionada>();
            ((List<LnfNotaFiscalItemRelacionada>)listaRetorno[0].LnfNotaFiscalItemRelacionadaList).Add(new LnfNotaFiscalItemRelacionada());
            // The related nota gets its own nested items list, mirroring what
            // ClearLnfNotaFiscalRelacionada builds on its own.
            listaRetorno[0].LnfNotaFiscalRelacionadaList = new List<LnfNotaFiscalRelacionada>();
            ((List<LnfNotaFiscalRelacionada>)listaRetorno[0].LnfNotaFiscalRelacionadaList).Add(new LnfNotaFiscalRelacionada());
            ((List<LnfNotaFiscalRelacionada>)listaRetorno[0].LnfNotaFiscalRelacionadaList)[0].LnfNotaFiscalRelacionadaItensList = new List<LnfNotaFiscalRelacionadaItens>();
            ((List<LnfNotaFiscalRelacionadaItens>)((List<LnfNotaFiscalRelacionada>)listaRetorno[0].LnfNotaFiscalRelacionadaList)[0].LnfNotaFiscalRelacionadaItensList).Add(new LnfNotaFiscalRelacionadaItens());
            // The tax, original tax and grouped tax lists sit on the header, not on the item. This
            // is unlike LnfNotaFiscalItemEntradaImpostoPorItemList, which is built under the item.
            listaRetorno[0].LnfNotaFiscalItemEntradaImpostoList = new List<LnfNotaFiscalItemEntradaImposto>();
            ((List<LnfNotaFiscalItemEntradaImposto>)listaRetorno[0].LnfNotaFiscalItemEntradaImpostoList).Add(new LnfNotaFiscalItemEntradaImposto());
            listaRetorno[0].LnfNotaFiscalItemEntradaImpostoOrigList = new List<LnfNotaFiscalItemEntradaImpostoOrig>();
            ((List<LnfNotaFiscalItemEntradaImpostoOrig>)listaRetorno[0].LnfNotaFiscalItemEntradaImpostoOrigList).Add(new LnfNotaFiscalItemEntradaImpostoOrig());
            listaRetorno[0].LnfNotaFiscalCupomReferenciadoList = new List<LnfNotaFiscalCupomReferenciado>();
            ((List<LnfNotaFiscalCupomReferenciado>)listaRetorno[0].LnfNotaFiscalCupomReferenciadoList).Add(new LnfNotaFiscalCupomReferenciado());
            listaRetorno[0].LnfNotaFiscalItemEntradaImpostoAgrupadoList = new List<LnfNotaFiscalItemEntradaImpostoAgrupado>();
            ((List<LnfNotaFiscalItemEntradaImpostoAgrupado>)listaRetorno[0].LnfNotaFiscalItemEntradaImpostoAgrupadoList).Add(new LnfNotaFiscalItemEntradaImpostoAgrupado());
            // Installments, apportionment, payment and fiscal notes close the header template.
            // Each holds one default element. LnfNotaFiscalRateio again uses its false-argument
            // constructor.
            listaRetorno[0].LnfNotaFiscalEntradaParcelaList = new List<LnfNotaFiscalEntradaParcela>();
            ((List<LnfNotaFiscalEntradaParcela>)listaRetorno[0].LnfNotaFiscalEntradaParcelaList).Add(new LnfNotaFiscalEntradaParcela());
            listaRetorno[0].LnfNotaFiscalRateioList = new List<LnfNotaFiscalRateio>();
            ((List<LnfNotaFiscalRateio>)listaRetorno[0].LnfNotaFiscalRateioList).Add(new LnfNotaFiscalRateio(false));
            listaRetorno[0].LnfNotaFiscalPagamentoList = new List<LnfNotaFiscalPagamento>();
            ((List<LnfNotaFiscalPagamento>)listaRetorno[0].LnfNotaFiscalPagamentoList).Add(new LnfNotaFiscalPagamento());
            listaRetorno[0].LnfNotaFiscalObsFiscoContList = new List<LnfNotaFiscalObsFiscoCont>();
            ((List<LnfNotaFiscalObsFiscoCont>)listaRetorno[0].LnfNotaFiscalObsFiscoContList).Add(new LnfNotaFiscalObsFiscoCont());
            // The returned list always holds exactly one header.
            return listaRetorno;
        }

        /// <summary>
        /// Builds an item template with the same five child collections, in the same order, that
        /// ClearLnfNotaFiscalEntrada builds under its item. A change to an item's child collections
        /// has to be made in both places to keep the two templates alike.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntrada> ClearLnfNotaFiscalItemEntrada()
        {
            List<LnfNotaFiscalItemEntrada> listaRetorno = new List<LnfNotaFiscalItemEntrada>();
            listaRetorno.Add(new LnfNotaFiscalItemEntrada(false));
            // The same assign-then-cast pattern applies here. Each Add relies on the list just
            // assigned being returned unchanged by the getter.
            listaRetorno[0].LnfNotaFiscalItemEntradaImpostoPorItemList = new List<LnfNotaFiscalItemEntradaImpostoPorItem>();
            ((List<LnfNotaFiscalItemEntradaImpostoPorItem>)listaRetorno[0].LnfNotaFiscalItemEntradaImpostoPorItemList).Add(new LnfNotaFiscalItemEntradaImpostoPorItem());
            listaRetorno[0].LnfNotaFiscalItemEntradaRomaneioList = new List<LnfNotaFiscalItemEntradaRomaneio>();
            ((List<LnfNotaFiscalItemEntradaRomaneio>)listaRetorno[0].LnfNotaFiscalItemEntradaRomaneioList).Add(new LnfNotaFiscalItemEntradaRomaneio());
            listaRetorno[0].LnfNotaFiscalItemEntradaVeiculoList = new List<LnfNotaFiscalItemEntradaVeiculo>();
            ((List<LnfNotaFiscalItemEntradaVeiculo>)listaRetorno[0].LnfNotaFiscalItemEntradaVeiculoList).Add(new LnfNotaFiscalItemEntradaVeiculo());
            listaRetorno[0].LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>();
            ((List<LnfNotaFiscalItemRateio>)listaRetorno[0].LnfNotaFiscalItemRateioList).Add(new LnfNotaFiscalItemRateio(false));
            listaRetorno[0].LnfNotaFiscalItemObsFiscoContList = new List<LnfNotaFiscalItemObsFiscoCont>();
            ((List<LnfNotaFiscalItemObsFiscoCont>)listaRetorno[0].LnfNotaFiscalItemObsFiscoContList).Add(new LnfNotaFiscalItemObsFiscoCont());
            // The result is a single item. Each of its five lists holds one default element.
            return listaRetorno;
        }

        /// <summary>
        /// This is a leaf template: one default instance in a one-element list. None of the
        /// instance's properties are touched, so any collections it has stay as its constructor
        /// leaves them.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaImpostoPorItem> ClearLnfNotaFiscalItemEntradaImpostoPorItem()
        {
            List<LnfNotaFiscalItemEntradaImpostoPorItem> listaRetorno = new List<LnfNotaFiscalItemEntradaImpostoPorItem>();
            listaRetorno.Add(new LnfNotaFiscalItemEntradaImpostoPorItem());
            return listaRetorno;
        }

        /// <summary>
        /// This leaf template follows the same rule: one default romaneio, no nested lists set.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaRomaneio> ClearLnfNotaFiscalItemEntradaRomaneio()
        {
            List<LnfNotaFiscalItemEntradaRomaneio> listaRetorno = new List<LnfNotaFiscalItemEntradaRomaneio>();
            listaRetorno.Add(new LnfNotaFiscalItemEntradaRomaneio());
            return listaRetorno;
        }

        /// <summary>
        /// This leaf template follows the same rule: one default vehicle entry and nothing nested.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaVeiculo> ClearLnfNotaFiscalItemEntradaVeiculo()
        {
            List<LnfNotaFiscalItemEntradaVeiculo> listaRetorno = new List<LnfNotaFiscalItemEntradaVeiculo>();
            listaRetorno.Add(new LnfNotaFiscalItemEntradaVeiculo());
            return listaRetorno;
        }

        /// <summary>
        /// Uses the false-argument constructor, matching the nested LnfNotaFiscalItemRateio in both
        /// the header and item templates. The standalone template therefore equals the nested one.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemRateio> ClearLnfNotaFiscalItemRateio()
        {
            List<LnfNotaFiscalItemRateio> listaRetorno = new List<LnfNotaFiscalItemRateio>();
            listaRetorno.Add(new LnfNotaFiscalItemRateio(false));
            return listaRetorno;
        }

        /// <summary>
        /// This leaf template holds one default item-level fiscal observation.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemObsFiscoCont> ClearLnfNotaFiscalItemObsFiscoCont()
        {
            List<LnfNotaFiscalItemObsFiscoCont> listaRetorno = new List<LnfNotaFiscalItemObsFiscoCont>();
            listaRetorno.Add(new LnfNotaFiscalItemObsFiscoCont());
            return listaRetorno;
        }

        /// <summary>
        /// This leaf template holds one default related item entry.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemRelacionada> ClearLnfNotaFiscalItemRelacionada()
        {
            List<LnfNotaFiscalItemRelacionada> listaRetorno = new List<LnfNotaFiscalItemRelacionada>();
            listaRetorno.Add(new LnfNotaFiscalItemRelacionada());
            return listaRetorno;
        }

        /// <summary>
        /// The related nota keeps its one nested level: its items list gets one default element,
        /// the same structure built inside the header template.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalRelacionada> ClearLnfNotaFiscalRelacionada()
        {
            List<LnfNotaFiscalRelacionada> listaRetorno = new List<LnfNotaFiscalRelacionada>();
            listaRetorno.Add(new LnfNotaFiscalRelacionada());
            listaRetorno[0].LnfNotaFiscalRelacionadaItensList = new List<LnfNotaFiscalRelacionadaItens>();
            ((List<LnfNotaFiscalRelacionadaItens>)listaRetorno[0].LnfNotaFiscalRelacionadaItensList).Add(new LnfNotaFiscalRelacionadaItens());
            return listaRetorno;
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalRelacionadaItens> ClearLnfNotaFiscalRelacionadaItens()
        {
            // This leaf template holds one default related-nota item.
            List<LnfNotaFiscalRelacionadaItens> listaRetorno = new List<LnfNotaFiscalRelacionadaItens>();
            listaRetorno.Add(new LnfNotaFiscalRelacionadaItens());
            return listaRetorno;
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaImposto> ClearLnfNotaFiscalItemEntradaImposto()
        {
            // These header-level tax templates (this one and the two below) each return one
            // default instance and set no children.
            List<LnfNotaFiscalItemEntradaImposto> listaRetorno = new List<LnfNotaFiscalItemEntradaImposto>();
            listaRetorno.Add(new LnfNotaFiscalItemEntradaImposto());
            return listaRetorno;
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaImpostoOrig> ClearLnfNotaFiscalItemEntradaImpostoOrig()
        {
            List<LnfNotaFiscalItemEntradaImpostoOrig> listaRetorno = new List<LnfNotaFiscalItemEntradaImpostoOrig>();
            listaRetorno.Add(new LnfNotaFiscalItemEntradaImpostoOrig());
            return listaRetorno;
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalCupomReferenciado> ClearLnfNotaFiscalCupomReferenciado()
        {
            // This leaf template holds one default referenced receipt.
            List<LnfNotaFiscalCupomReferenciado> listaRetorno = new List<LnfNotaFiscalCupomReferenciado>();
            listaRetorno.Add(new LnfNotaFiscalCupomReferenciado());
            return listaRetorno;
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaImpostoAgrupado> ClearLnfNotaFiscalItemEntradaImpostoAgrupado()
        {
            List<LnfNotaFiscalItemEntradaImpostoAgrupado> listaRetorno = new List<LnfNotaFiscalItemEntradaImpostoAgrupado>();
            listaRetorno.Add(new LnfNotaFiscalItemEntradaImpostoAgrupado());
            return listaRetorno;
        }

        /// <summary>
        /// This leaf template holds one default installment.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalEntradaParcela> ClearLnfNotaFiscalEntradaParcela()
        {
            List<LnfNotaFiscalEntradaParcela> listaRetorno = new List<LnfNotaFiscalEntradaParcela>();
            listaRetorno.Add(new LnfNotaFiscalEntradaParcela());
            return listaRetorno;
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalRateio> ClearLnfNotaFiscalRateio()
        {
            // The false-argument constructor matches the header template's LnfNotaFiscalRateio
            // entry.
            List<LnfNotaFiscalRateio> listaRetorno = new List<LnfNotaFiscalRateio>();
            listaRetorno.Add(new LnfNotaFiscalRateio(false));
            return listaRetorno;
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalPagamento> ClearLnfNotaFiscalPagamento()
        {
            // This leaf template holds one default payment.
            List<LnfNotaFiscalPagamento> listaRetorno = new List<LnfNotaFiscalPagamento>();
            listaRetorno.Add(new LnfNotaFiscalPagamento());
            return listaRetorno;
        }

        [Ignore]
        public IEnumerable<LnfNotaFiscalObsFiscoCont> ClearLnfNotaFiscalObsFiscoCont()
        {
            // This leaf template holds one default header-level fiscal observation.
            List<LnfNotaFiscalObsFiscoCont> listaRetorno = new List<LnfNotaFiscalObsFiscoCont>();
            listaRetorno.Add(new LnfNotaFiscalObsFiscoCont());
            return listaRetorno;
        }

        /// <summary>
        /// OperacaoFinalidade, CondicaoPgto and CodigoFiscalOperacao are not children in the header
        /// template. They get the same one-element treatment through their parameterless
        /// constructors.
        /// </summary>
        [Ignore]
        public IEnumerable<OperacaoFinalidade> ClearOperacaoFinalidade()
        {
            List<OperacaoFinalidade> listaRetorno = new List<OperacaoFinalidade>();
            listaRetorno.Add(new OperacaoFinalidade());
            return listaRetorno;
        }
        [Ignore]
        public IEnumerable<CondicaoPgto> ClearCondicaoPgto()
        {
            List<CondicaoPgto> listaRetorno = new List<CondicaoPgto>();
            listaRetorno.Add(new CondicaoPgto());
            return listaRetorno;
        }
        [Ignore]
        public IEnumerable<CodigoFiscalOperacao> ClearCodigoFiscalOperacao()
        {
            List<CodigoFiscalOperacao> listaRetorno = new List<CodigoFiscalOperacao>();
            listaRetorno.Add(new CodigoFiscalOperacao());
            return listaRetorno;
        }
        #endregion

        #region OnSearching
        
        /// <summary>
        /// The attribute applies when the domain service pipeline dispatches this method as a query
        /// operation. HasSideEffects = false marks the query as read-only for the framework.
        /// </summary>
        [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneio()
        {
            // The result is assigned only after the security block passes. A failed authorization
            // leaves by exception and never reaches the data source.
            IQueryable<LnfNotaFiscalItemEntradaRomaneio> retorno;
            #region Security.
            // The manual check runs only when IsSecure is false and the call is not this exact
            // operation arriving with a full context. That means AuthorizationContext is null,
            // ServiceContext or its Operation is null, or the operation name differs. Example:
            // called from inside an operation named "SubmitX", the name differs, so the
            // attribute's Authorize runs here.
            if(!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaRomaneio"))
            {
                // A fresh attribute instance is authorized against this service instance. The
                // check uses the same rule the method's attribute declares, but is triggered by
                // hand.
                AuthorizationResult result = new LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed becomes a DomainException carrying that result's
                // ErrorMessage.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Once authorized, IsSecure stays true for this service instance. Later calls skip
                // the check, because nothing here resets it.
                IsSecure = true;
            }
            #endregion
            // The three null arguments go straight to OnSearchingReplacement along with DbContext.
            // The identity Select keeps the result an IQueryable without changing its elements.
            // Nothing runs against the data source until the caller enumerates it.
            retorno = LnfNotaFiscalItemEntradaRomaneio.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
            // Returns the deferred query. Filtering, paging or ordering the caller adds is
            // composed onto it before execution.
            return retorno;
        }

        #endregion

        #endregion
    }
}
