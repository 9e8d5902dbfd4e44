/*
 * Builds the links between one incoming invoice item and the import declaration (DI) addition
 * items described in that item's XML, creating or reusing declarations, additions and addition
 * items along the way. Each det element's DI nodes are matched by number against known
 * declarations; each adi node is matched against the additions already gathered for that DI node
 * or already known for that declaration. A list of DI number, addition number and item sequence
 * keys records which addition items the XML names. After each DI node, every declaration gathered
 * so far is saved through repositorioNotaFiscal and turned into link records, one per addition
 * item ID. A missing required tag raises BusinessModelException.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Business.Common;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    /// <summary>
    /// Classe para Regras referente a Nota Fiscal de Entrada.
    /// </summary>
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Cria Lista de Itens adicionados na nota fiscal de entrada para declaração de importação.
        /// </summary>
        /// <param name="itemEntrada">Item da nota fiscal de entrada existente.</param>
        /// <param name="docItem">Xml Object da nota fiscal do item</param>
        /// <param name="idPfjExportador">id da pfj exportador</param>
        /// <param name="idPfjAdquirente">id da pfj adquirente</param>
        /// <param name="lDeclaracoesExistentes">lista de declaracoes existentes para validar se ja existe a declaração em questão</param>
        /// <param name="lAdicoesExistentes">lista de adições existentes para validar se existe</param>
        /// <param name="lUFs">lista de UFs</param>
        private ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM> CriaLNF_NOTA_FISCAL_ITEM_ENTRADA_DECLARACAO_IMPORTACAO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA itemEntrada, XmlNode docItem, int? idPfjExportador, int idPfjAdquirente, List<LNF_DI_DECLARACAO_IMPORTACAO> lDeclaracoesExistentes, List<LNF_DI_ADICAO> lAdicoesExistentes, List<GEO_UNIDADE_FEDERACAO> lUFs)
        {
            // Holds the result, one link per ID_DI_ADICAO_ITEM; repeated passes over the same
            // declaration never add a second link for an ID already present.
            List<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM> lNFItemAdicaoItem = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM>();
            LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM NFItemAdicaoItem = null;
            // Sets the culture of the whole thread for the en-US parsing used by the
            // Convert.ToDateTime and Convert.ToDecimal calls below. The previous culture is
            // restored when the method ends.
            System.Globalization.CultureInfo culturaAnterior = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {

            // Loading the node's OuterXml into its own document limits GetElementsByTagName to
            // this node's subtree, and it also matches docItem itself when that node is a det
            // element.
            var docItemXml = new XmlDocument();
            docItemXml.LoadXml(docItem.OuterXml);

            var tList = docItemXml.GetElementsByTagName("det");

            string xml;
            // Declared outside the det loop, so it keeps growing across every det and DI node, and
            // the save loop below visits earlier declarations again on each DI node.
            List<LNF_DI_DECLARACAO_IMPORTACAO> lDeclaracoes = new List<LNF_DI_DECLARACAO_IMPORTACAO>();
            LNF_DI_DECLARACAO_IMPORTACAO Declaracao = null;

            // Each entry pairs "DI number|addition number" with an item sequence; only items named
            // here are linked later.
            List<KeyValuePair<string, int>> lMapeamentoItensDecAdic = new List<KeyValuePair<string, int>>();
            
            foreach (XmlNode nDetItem in tList)
            {
                xml = nDetItem.OuterXml;
                var detItemXml = new XmlDocument();
                detItemXml.LoadXml(xml);
                XmlElement detItemElement = detItemXml.DocumentElement;
                // DI elements are found at any depth under the det element, so one det can carry
                // several declarations.
                XmlNodeList nodeDIList = detItemElement.GetElementsByTagName("DI");
                string xmldi = null;

                foreach (System.Xml.XmlNode nodeDI in nodeDIList)
                {
                    xmldi = nodeDI.OuterXml;
                    string numeroDI = Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "nDI");
                    if (!string.IsNullOrEmpty(numeroDI))
                    {
                        // Matching is by exact NUMERO_DI text; a declaration found here is used as
                        // it stands, and none of the XML fields below overwrite it.
                        Declaracao = lDeclaracoesExistentes.Where(dec => dec.NUMERO_DI == numeroDI).FirstOrDefault();
                        if (Declaracao == null)
                        {
                            Declaracao = new LNF_DI_DECLARACAO_IMPORTACAO();
                            Declaracao.NUMERO_DI = numeroDI;

                            // The desembaraço date is required only when a new declaration is
                            // built; string.Format with a date pattern returns a string argument
                            // unchanged, so the text is parsed as is under the en-US culture.
                            if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "dDesemb")))
                                Declaracao.DATA_DESEMBARACO = Convert.ToDateTime(string.Format("{0:MM/dd/yyyy}", Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "dDesemb")));
                            else
                                throw new BusinessModelException("Data do Desembaraço não informada na importação");

                            Declaracao.DATA_REGISTRO_DI = Convert.ToDateTime(string.Format("{0:MM/dd/yyyy}", Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "dDI")));

                            // Arrival and shipment dates are both given the registration date.
                            Declaracao.DATA_CHEGADA = Declaracao.DATA_REGISTRO_DI;
                            Declaracao.DATA_EMBARQUE = Declaracao.DATA_REGISTRO_DI;

                            Declaracao.LOCAL_DESEMBARACO = Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "xLocDesemb");

                            // The state is matched by exact SIGLA against lUFs; an unknown sigla
                            // leaves ID_UF_DESEMBARACO unset instead of failing.
                            if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "UFDesemb")))
                            {
                                GEO_UNIDADE_FEDERACAO objUf = lUFs.Where(uf => uf.SIGLA == Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "UFDesemb")).FirstOrDefault();
                                if (objUf != null)
                                {
                                    Declaracao.ID_UF_DESEMBARACO = objUf.ID_UF;
                                }
                            }
                            // The exporter id may be null, while the acquirer id is always set.
                            Declaracao.ID_PFJ_EXPORTADOR = idPfjExportador;
                            Declaracao.ID_PFJ_ADQUIRENTE = idPfjAdquirente;

                            // UFTerceiro fills the acquirer's state, with the same silent skip
                            // when the sigla has no match.
                            if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "UFTerceiro")))
                            {
                                GEO_UNIDADE_FEDERACAO objUf = lUFs.Where(uf => uf.SIGLA == Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "UFTerceiro")).FirstOrDefault();
                                if (objUf != null)
                                {
                                    Declaracao.ID_UF_ADQUIRENTE = objUf.ID_UF;
                                }
                            }

                            // An empty tag falls back to Maritima; otherwise the text must be a
                            // number from 0 to 255, or Convert.ToByte throws.
                            if (Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "tpViaTransp").IsNullOrEmpty())
                                Declaracao.LX_DI_TIPO_TRANSPORTE = Convert.ToByte(LX_DI_TIPO_TRANSPORTE.Maritima.Value);
                            else
                                Declaracao.LX_DI_TIPO_TRANSPORTE = Convert.ToByte(Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "tpViaTransp"));

                            // Same rule as the transport type, with ContaPropria as the fallback.
                            if (Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "tpIntermedio").IsNullOrEmpty())
                                Declaracao.LX_DI_TIPO_INTERMEDIO = Convert.ToByte(LX_DI_TIPO_INTERMEDIO.ContaPropria.Value);
                            else
                                Declaracao.LX_DI_TIPO_INTERMEDIO = Convert.ToByte(Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "tpIntermedio"));

                            Declaracao.LX_DI_TIPO_DECLARACAO = 1; //Tipo Normal
                            Declaracao.LX_DI_LOCAL_EXECUCAO = 1; //No Estabelecimento do Importador

                            // AFRMM is optional and stays unset when the tag is empty.
                            if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "vAFRMM")))
                                Declaracao.VALOR_AFRMM = Convert.ToDecimal(Beltaro.Business.Common.Util.FormataValor(Beltaro.Business.Common.Xml.GetConteudoTag(xmldi, "vAFRMM"), 2));
                        }
                    }
                    else
                        throw new BusinessModelException("Número da DI não informada no Xml");


                    // The DI node is reloaded alone so that only adi elements inside this
                    // declaration are read.
                    var adiXml = new XmlDocument();
                    adiXml.LoadXml(nodeDI.OuterXml);
                    XmlElement adiElement = adiXml.DocumentElement;
                    XmlNodeList nodeAdiList = adiElement.GetElementsByTagName("adi");

                    // Gathers, without repeats by number, the additions touched by this DI node.
                    List<LNF_DI_ADICAO> lDIAdicao = new List<LNF_DI_ADICAO>();
                    List<LNF_DI_ADICAO_ITEM> lDIAdicaoItem = new List<LNF_DI_ADICAO_ITEM>();

                    string xmlAdi = null;
                    // Set when this DI node creates at least one new addition item, which forces
                    // the declaration's addition list to be refreshed below.
                    bool configuraListaItemPrimaria = false;

                    foreach (System.Xml.XmlNode nodeAdi in nodeAdiList)
                    {
                        xmlAdi = nodeAdi.OuterXml;
                        string numeroAdicao = Beltaro.Business.Common.Xml.GetConteudoTag(xmlAdi, "nAdicao");
                        string numeroSeqAdicao = Beltaro.Business.Common.Xml.GetConteudoTag(xmlAdi, "nSeqAdic");
                        string siglaFabricante = Beltaro.Business.Common.Xml.GetConteudoTag(xmlAdi, "cFabricante");
                        string valorDescontoDi = Beltaro.Business.Common.Xml.GetConteudoTag(xmlAdi, "vDescDI");

                        LNF_DI_ADICAO Adicao = null;
                        if (!string.IsNullOrEmpty(numeroAdicao))
                        {
                            // The addition is looked up first among those gathered for this DI
                            // node, then among the existing additions of the same declaration,
                            // matched by addition number.
                            Adicao = lDIAdicao.Where(adi => adi.NUMERO_ADICAO == Convert.ToInt16(numeroAdicao)).FirstOrDefault();
                            if (Adicao == null)
                            {
                                Adicao = lAdicoesExistentes.Where(adi => adi.NUMERO_ADICAO == Convert.ToInt16(numeroAdicao) && adi.ID_DECLARACAO_IMPORTACAO == Declaracao.ID_DECLARACAO_IMPORTACAO).FirstOrDefault();
                                if (Adicao == null)
                                {
                                    // The new addition takes the declaration's current ID, which
                                    // is 0 for a declaration not yet saved, the value the save
                                    // loop treats as new.
                                    Adicao = new LNF_DI_ADICAO();
                                    Adicao.ID_DECLARACAO_IMPORTACAO = Declaracao.ID_DECLARACAO_IMPORTACAO;
                                    Adicao.NUMERO_ADICAO = Convert.ToInt16(numeroAdicao);

                                    if (!string.IsNullOrEmpty(valorDescontoDi))
                                        Adicao.VALOR_DESCONTO_ITEM_DI = Convert.ToDecimal(Util.FormataValor(valorDescontoDi, 2));

                                    if (!string.IsNullOrEmpty(siglaFabricante))
                                    {
                                        // The manufacturer is looked up by the cFabricante code;
                                        // no match leaves ID_PFJ_FABRICANTE unset.
                                        TBC_PFJ FabricantePFJ = repositorioPFJ.BuscaPFJ(null, siglaFabricante);
                                        if (FabricantePFJ != null)
                                            Adicao.ID_PFJ_FABRICANTE = FabricantePFJ.ID_PFJ;
                                    }

                                    // The item's fiscal classification is demanded only when a new
                                    // addition is built; reused additions keep their own.
                                    if (itemEntrada.ID_CLASSIF_FISCAL != null && itemEntrada.ID_CLASSIF_FISCAL > 0)
                                    {
                                        Adicao.ID_CLASSIF_FISCAL = itemEntrada.ID_CLASSIF_FISCAL.Value;
                                    }
                                    else
                                    {
                                        throw new BusinessModelException("Classificação fiscal não encontrada para item de importação");
                                    }
                                }

                            }

                            if (!string.IsNullOrEmpty(numeroSeqAdicao))
                            {
                                // An item is added only if the addition has no item with this
                                // sequence; for example, nSeqAdic "2" on an addition already
                                // holding sequence 2 adds nothing and leaves the flag false.
                                if (Adicao.LNF_DI_ADICAO_ITEM_LISTA == null || Adicao.LNF_DI_ADICAO_ITEM_LISTA.Where(adiit => adiit.SEQUENCIA_ITEM_ADICAO == Convert.ToInt16(numeroSeqAdicao)).Count() == 0)
                                {
                                    // ID_DI_ADICAO copies the addition's current ID, so it is 0
                                    // while the addition is unsaved.
                                    LNF_DI_ADICAO_ITEM AdiItem = new LNF_DI_ADICAO_ITEM()
                                    {
                                        ID_DI_ADICAO = Adicao.ID_DI_ADICAO,
                                        SEQUENCIA_ITEM_ADICAO = Convert.ToInt16(numeroSeqAdicao),
                                        NUMERO_ATO_DRAWBACK = null
                                    };

                                    if (Adicao.LNF_DI_ADICAO_ITEM_LISTA == null) Adicao.LNF_DI_ADICAO_ITEM_LISTA = new List<LNF_DI_ADICAO_ITEM>();

                                    Adicao.LNF_DI_ADICAO_ITEM_LISTA.Add(AdiItem);
                                    configuraListaItemPrimaria = true;
                                }

                                // The mapping is keyed by DI number, addition number and item
                                // sequence, so link creation below picks items with that
                                // sequence from the matching addition only.
                                KeyValuePair<string, int> mapeamento = new KeyValuePair<string, int>(string.Format("{0}|{1}", Declaracao.NUMERO_DI, Convert.ToInt16(numeroAdicao)), Convert.ToInt32(numeroSeqAdicao));
                                // Example: DI "1234", nAdicao "001" and nSeqAdic "3" give key
                                // "1234|1" and value 3; Convert.ToInt16 drops the leading zeros,
                                // so the key equals the one rebuilt later from the stored
                                // NUMERO_ADICAO. Repeated entries are harmless because they are
                                // only used through Contains.
                                lMapeamentoItensDecAdic.Add(mapeamento);
                            }
                            else
                            {
                                throw new BusinessModelException("Sequencial de item de adição não informado no xml.");
                            }

                            // An addition found in lDIAdicao earlier is already in it, so this
                            // check keeps one entry per addition number.
                            LNF_DI_ADICAO objAdicao = lDIAdicao.Where(adi => adi.NUMERO_ADICAO == Convert.ToInt16(numeroAdicao)).FirstOrDefault();
                            if (objAdicao == null)
                            {
                                lDIAdicao.Add(Adicao);
                            }
                        }
                        else
                            throw new BusinessModelException("Número da Adição não informada no Xml");
                    }
                    
                    //Baseado no parâmetro configuraListaItemPrimaria, verifica se será aplicado a listagem do item primeiramente (caso não exista dependências conhecidas sobre déclaração)
                    if(configuraListaItemPrimaria || (Declaracao.LNF_DI_ADICAO_LISTA == null && lDIAdicao.Count() > 0))
                    {
                        // Union keeps the declaration's current additions first, appends the new
                        // ones and drops entries equal under the type's default comparer, so an
                        // instance already in the list appears once.
                        if(Declaracao.LNF_DI_ADICAO_LISTA != null && Declaracao.LNF_DI_ADICAO_LISTA.Count() > 0)
                        {
                            List<LNF_DI_ADICAO> lUnidadeExistente = Declaracao.LNF_DI_ADICAO_LISTA.ToList();
                            lDIAdicao = lUnidadeExistente.Union(lDIAdicao.ToList()).ToList();
                        }
                        
                        Declaracao.LNF_DI_ADICAO_LISTA = lDIAdicao;
                    }
                    //Caso estiver desconfigurado da flag, configura a LISTA DE ADIÇÕES na DI caso ela esteja limpa.)
                    else if(!configuraListaItemPrimaria && Declaracao.LNF_DI_ADICAO_LISTA.Count() == 0 && lDIAdicao.Count() > 0)
                    {
                        Declaracao.LNF_DI_ADICAO_LISTA = lDIAdicao;
                    }

                    // The same declaration object is added once per DI node that names it, so it
                    // can appear several times in the list.
                    lDeclaracoes.Add(Declaracao);
                    
                    foreach (var dec in lDeclaracoes)
                    {
                        // ID 0 marks a declaration not yet stored: it is added to the repository
                        // before saving; otherwise saving only stores changes to the known one.
                        // The save runs before the links are built, so ID_DI_ADICAO_ITEM is read
                        // afterwards.
                        if (dec.ID_DECLARACAO_IMPORTACAO == 0)
                        {
                            repositorioNotaFiscal.Add(dec);
                            repositorioNotaFiscal.GetContexto().SaveChanges();
                        }
                        else
                            repositorioNotaFiscal.GetContexto().SaveChanges();

                        if (dec.LNF_DI_ADICAO_LISTA != null && dec.LNF_DI_ADICAO_LISTA.Count() > 0)
                        {
                            foreach (var adi in dec.LNF_DI_ADICAO_LISTA)
                            {
                                // Rebuilds the key from the saved declaration and addition, e.g.
                                // "1234|1", and collects every sequence recorded under it.
                                var sequenciais = lMapeamentoItensDecAdic.Where(x => x.Key == string.Format("{0}|{1}", dec.NUMERO_DI, adi.NUMERO_ADICAO)).Select(x => x.Value).ToList();
                                // Items on a reused addition whose sequence this XML did not name
                                // are left out of the links.
                                var lDIAdicaoItemLocal = adi.LNF_DI_ADICAO_ITEM_LISTA.Where(x => sequenciais.Contains(x.SEQUENCIA_ITEM_ADICAO)).ToList();

                                foreach (var adiitem in lDIAdicaoItemLocal)
                                {
                                    //Itens da nota fiscal por itens de declaração
                                    if (lNFItemAdicaoItem.Where(x => x.ID_DI_ADICAO_ITEM == adiitem.ID_DI_ADICAO_ITEM).Count() == 0)
                                    {
                                        // Every link points at the same invoice item, itemEntrada.
                                        NFItemAdicaoItem = new LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM()
                                        {
                                            ID_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada.ID_NOTA_FISCAL_ITEM_ENTRADA,
                                            ID_DI_ADICAO_ITEM = adiitem.ID_DI_ADICAO_ITEM
                                        };

                                        lNFItemAdicaoItem.Add(NFItemAdicaoItem);
                                    }
                                }
                            }
                        }
                        else
                            throw new BusinessModelException(string.Format("Declaração número {0} sem adições!", dec.NUMERO_DI));
                    }
                }
            }

            // Contains links for every declaration handled across all det and DI nodes, not only
            // the last one.
            return lNFItemAdicaoItem;
            }
            finally
            {
                // Runs on normal return and when a BusinessModelException or parse error leaves
                // the method.
                System.Threading.Thread.CurrentThread.CurrentCulture = culturaAnterior;
            }
        }
    }
}
