/*
 * Turns an NF-e invoice XML into an inbound invoice entity with its item, billing, payment and XML
 * child lists, and updates stored inbound invoices. The constructors wire the invoice and party
 * repositories, usually over one administrative context. The Adiciona methods store the branch and
 * caches in fields for later steps to read. Conversion parses under the en-US culture and then
 * switches to pt-BR. It then links supplier orders or related notes and returns the validated
 * entity paired with a message string.
 */
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Globalization;
using System.Threading;
using System.Transactions;
using System.Xml;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        #region Propriedades

        /// <summary>
        /// Swallows any exception from reading the parameter and yields an empty string, so callers
        /// never see a failure from this lookup.
        /// </summary>
        private string ConsultaCodImpostoAdicionalNfEntradaTerceiro()
        {
            try
            {
                return BeltaroParameters.GetParameter<string>("COD_IMPOSTO_ADICIONAL_NF_ENTRADA_TERCEIRO");
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Set by every constructor, and its context is also handed to RegraNotaRelacionada during
        /// conversion.
        /// </summary>
        private RepositorioNotaFiscal repositorioNotaFiscal = null;
        private RepositorioPFJ repositorioPFJ = null;
        /// <summary>
        /// Stays null when the instance is built from a BeltaroAdministrativo context; the other
        /// constructors create a new one.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional contextoOperacional = null;
        private List<PRD_ITEM_FISCAL_CACHE> lstItemFiscal = new List<PRD_ITEM_FISCAL_CACHE>();
        private readonly object deleteLock = new object();
        private CacheSku cacheSku = null;
        private CacheFornecedores cacheFornecedores = null;
        /// <summary>
        /// Only AdicionaFilial assigns this, so it is null until that method is called.
        /// </summary>
        private TBC_PFJ filial = null;
        private decimal pesoBrutoNF = decimal.Zero;
        private decimal pesoLiquidoNF = decimal.Zero;
        private bool erroAoBaixarPedido = false;
        /// <summary>
        /// Written only by the first ToLNF_NOTA_FISCAL_ENTRADA overload; the other overload keeps
        /// whatever value an earlier call on this instance stored.
        /// </summary>
        private int entradaViaTransferencia = 0;
        private Dictionary<string, long> regrasImpostosCustoNotasImportacaoDireta = new Dictionary<string, long>();
        private Dictionary<int, int?> itemFiscalIdCest = new Dictionary<int, int?>();
        private List<short> listaIDsImpostosAdicionaisNfEntradaTerceiro = new List<short>();
        private HeaderNF headerNF = null;

        #endregion

        #region Contrutores

        /// <summary>
        /// Uses both repositories as given, so they may sit on different contexts.
        /// </summary>
        public RegraNotaFiscalEntrada(RepositorioNotaFiscal repositorio, RepositorioPFJ repositorioPFJ)
        {
            this.repositorioNotaFiscal = repositorio;
            this.repositorioPFJ = repositorioPFJ;
            this.contextoOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();
        }

        /// <summary>
        /// One administrative context backs both repositories, so their tracked changes are saved
        /// together.
        /// </summary>
        public RegraNotaFiscalEntrada()
        {
            BeltaroAdministrativo contexto = new BeltaroAdministrativo();
            this.contextoOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();

            repositorioNotaFiscal = new RepositorioNotaFiscal(contexto);
            repositorioPFJ = new RepositorioPFJ(contexto);
        }

        /// <summary>
        /// Leaves contextoOperacional null, unlike the other constructors.
        /// </summary>
        public RegraNotaFiscalEntrada(BeltaroAdministrativo contextoAdm)
        {
            repositorioNotaFiscal = new RepositorioNotaFiscal(contextoAdm);
            repositorioPFJ = new RepositorioPFJ(contextoAdm);
        }

        /// <summary>
        /// Builds the party repository on the invoice repository's context so both share it.
        /// </summary>
        public RegraNotaFiscalEntrada(RepositorioNotaFiscal repositorio)
        {
            this.repositorioNotaFiscal = repositorio;
            this.repositorioPFJ = new RepositorioPFJ(repositorio.GetContexto());
            this.contextoOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();
        }

        #endregion

        public void AdicionaNotaAoRepositorio(LNF_NOTA_FISCAL_ENTRADA notaFiscalEntrada)
        {
            repositorioNotaFiscal.Add(notaFiscalEntrada);
        }

        /// <summary>
        /// Writes and saves only when the note exists and its payment condition differs. An unknown
        /// id or the same value does nothing and skips SaveChanges.
        /// </summary>
        public void AtualizaCondicaoPagamentoNF(long idNotaFiscalEntrada, int idCondicaoPagamento)
        {
            var nota = repositorioNotaFiscal.GetNotaFiscalEntrada(idNotaFiscalEntrada);
            if (nota != null && nota.ID_CONDICAO_PAGAMENTO != idCondicaoPagamento)
            {
                nota.ID_CONDICAO_PAGAMENTO = idCondicaoPagamento;
                repositorioNotaFiscal.Alter(nota);
                repositorioNotaFiscal.SaveChanges();
            }
        }

        public void AdicionaFilial(TBC_PFJ filial)
        {
            this.filial = filial;
        }

        public void AdicionaCacheFinalidadeItemFiscal(CacheSku cacheSku)
        {
            this.cacheSku = cacheSku;
        }

        public void AdicionaCacheFornecedores(CacheFornecedores cacheFornecedores)
        {
            this.cacheFornecedores = cacheFornecedores;
        }

        /// <summary>
        /// Stores the transfer flag, then delegates with indicaGera set to false.
        /// </summary>
        public Tuple<LNF_NOTA_FISCAL_ENTRADA, string> ToLNF_NOTA_FISCAL_ENTRADA(XmlNF xmlNf, bool xmlIntegro, long? idNotaMid = null, bool? notaPropria = false, short? lxorigemnf = null, int entradaViaTransf = 0, XmlNF xmlNfComItens = null, int? idOperacaoFinalidade = null)
        {
            this.entradaViaTransferencia = entradaViaTransf;
            return ToLNF_NOTA_FISCAL_ENTRADA(xmlNf, xmlIntegro, false, idNotaMid, notaPropria, lxorigemnf, xmlNfComItens, idOperacaoFinalidade);
        }

        public Tuple<LNF_NOTA_FISCAL_ENTRADA, string> ToLNF_NOTA_FISCAL_ENTRADA(XmlNF xmlNf, bool xmlIntegro, bool indicaGera, long? idNotaMid = null, bool? notaPropria = false, short? lxorigemnf = null, XmlNF xmlNfComItens = null, int? idOperacaoFinalidadeOpcional = null)
        {
            // The NF-e XML writes decimals with a dot, so parsing runs under en-US. An exception
            // before the switch back to pt-BR leaves the thread in en-US.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            XmlDocument doc = GetDocument(xmlNf.xml);
            // Reads the versao attribute of the first infNFe element. With no such element, the
            // indexer gives null and this line throws.
            string versaoNF = doc.GetElementsByTagName("infNFe")[0].Attributes["versao"].Value;
            LNF_NOTA_FISCAL_ENTRADA notaFiscalEntrada;

            // The header is built first because the item, billing, payment and XML builders all
            // receive the note.
            notaFiscalEntrada = CriaLNF_NOTA_FISCAL_ENTRADA(doc, xmlIntegro, indicaGera, idNotaMid, notaPropria, lxorigemnf);

            notaFiscalEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA = CriaLNF_NOTA_FISCAL_ITEM_LISTA(notaFiscalEntrada, doc, versaoNF, notaPropria, xmlNfComItens);
            notaFiscalEntrada.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA = CriaLNF_NOTA_FISCAL_FATURA_LISTA(notaFiscalEntrada, doc);
            notaFiscalEntrada.LNF_NOTA_FISCAL_PAGAMENTO_LISTA = CriaLNF_NOTA_FISCAL_PAGAMENTO_LISTA(notaFiscalEntrada, doc);

            notaFiscalEntrada.LNF_NOTA_FISCAL_XML_LISTA = CriaLNF_NOTA_FISCAL_XML_LISTA(notaFiscalEntrada, doc, xmlNf);

            // Weight apportioning runs after the items exist, since it works on the filled entity.
            notaFiscalEntrada = RatearPesoNF(notaFiscalEntrada);

            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR", false);
            
            // notaPropria is nullable; only an explicit false links supplier orders, while null
            // skips it.
            if (notaPropria == false) RelacionaPedidoFornecedor(notaFiscalEntrada);

            // && binds tighter than ||. Related-note resolution runs for an own note with no
            // coupon list, or for any note whose coupon list exists but is empty.
            if (notaPropria == true && notaFiscalEntrada.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA == null || notaFiscalEntrada.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA != null && notaFiscalEntrada.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.Count == 0)
            {
                notaFiscalEntrada = new RegraNotaRelacionada
                    (repositorioNotaFiscal.GetContexto()).ResolveNotaFiscalEntradaRelacionada(notaFiscalEntrada, doc);
            }

            // A null notaPropria is passed to validation as false.
            return ValidaNotaFiscalEntrada(notaFiscalEntrada, notaPropria == true ? true : false, false, true, false, true, idOperacaoFinalidadeOpcional);

        }

        /// <summary>
        /// Builds at most one referenced-coupon entry, from the first NFref and first refECF
        /// elements, and sets it as the note's coupon list. If either element is absent, the note
        /// comes back unchanged.
        /// </summary>
        private LNF_NOTA_FISCAL_ENTRADA CriaLNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA(LNF_NOTA_FISCAL_ENTRADA notaEntrada, XmlDocument doc)
        {
            List<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO> listaModeloFiscal = new List<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO>();

            var ide = doc.GetElementsByTagName("ide")[0];
            var NFref = doc.GetElementsByTagName("NFref")[0];
            var refECF = doc.GetElementsByTagName("refECF")[0];

            if (NFref != null && refECF != null)
            {
                // DATA_EMISSAO.Value throws when the note has no issue date. The relation type is
                // fixed to Devolucao, and each coupon number field takes the tag content or null
                // when it is empty.
                var novaNotaCupom = new LNF_NOTA_FISCAL_CUPOM_REFERENCIADO
                {
                    DATA_EMISSAO_CUPOM = notaEntrada.DATA_EMISSAO.Value,
                    ID_NOTA_FISCAL_ENTRADA = notaEntrada.ID_NOTA_FISCAL_ENTRADA,
                    LX_TIPO_NF_RELACAO = Convert.ToByte((Beltaro.Administrativo.BM.Domains.LX_TIPO_NF_RELACAO.Devolucao).Value),
                    NUMERO_CUPOM = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refECF.OuterXml, "nECF")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refECF.OuterXml, "nECF") : null,
                    NUMERO_COO = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refECF.OuterXml, "nCOO")) ? Beltaro.Business.Common.Xml.GetConteudoTag(refECF.OuterXml, "nCOO") : null,
                    EX_ID_ATENDIMENTO = default(long?)
                    
                };

                // ID_MODELO_FISCAL is set only when a mod tag has content and the repository finds
                // a matching model; otherwise it keeps its default.
                if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(refECF.OuterXml, "mod")))
                {
                    var modeloFiscal = repositorioNotaFiscal.GetModeloFiscal(Beltaro.Business.Common.Xml.GetConteudoTag(refECF.OuterXml, "mod"));
                    if (modeloFiscal != null) novaNotaCupom.ID_MODELO_FISCAL = modeloFiscal.ID_MODELO_FISCAL;
                }

                listaModeloFiscal.Add(novaNotaCupom);
                // Replaces any coupon list the note already had, instead of appending to it.
                notaEntrada.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA = listaModeloFiscal;

            }
            return notaEntrada;
        }

    }

}
