/*
 * Turns the import-declaration data of one inbound invoice item into link entities that tie the
 * item to addition items. The first method walks each det, DI and adi node of the item's XML,
 * reuses declarations and additions from preloaded lists or builds new ones, and gives unsaved
 * declarations to repositorioNotaFiscal. It then links the addition items whose sequences were
 * read from the XML. The second method takes an addition item ID already held by an order item and
 * builds a single link when the repository finds its declaration. Both return the links without
 * saving them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml;
using System.Threading;
using System.Globalization;
using System.Data.Entity;
using Beltaro.Business.Common;
using Beltaro.Administrativo.BM.Exceptions;
using System.Data.Entity.Core.Objects;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Tools;
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// The returned collection holds links made while walking the XML. lDeclaracoesExistentes
        /// is matched by NUMERO_DI, lAdicoesExistentes by addition number plus declaration ID, and
        /// lUFs by SIGLA. A BusinessModelException is thrown when a DI number, clearance date,
        /// addition number, sequence or fiscal classification is missing, or when a declaration
        /// ends with no additions.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM> CriaLNF_NOTA_FISCAL_ITEM_ENTRADA_DECLARACAO_IMPORTACAO_LISTA_new(LNF_NOTA_FISCAL_ITEM_ENTRADA itemEntrada, XmlNode docItem, int? idPfjExportador, int idPfjAdquirente,List<LNF_DI_DECLARACAO_IMPORTACAO> lDeclaracoesExistentes,List<LNF_DI_ADICAO> lAdicoesExistentes, List<GEO_UNIDADE_FEDERACAO> lUFs)
        {
            // Links from every DI node of every det node gather here. The result is empty when the
            // XML has no det or DI elements.
            ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM> lnfni_adicaoCollection = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM>();

            LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM lnfni_adicao = null;
            CultureInfo ci = new CultureInfo("en-US");
            // This sets the culture of the calling thread for the parsing below; the previous
            // culture is restored when the method ends.
            var culturaAnterior = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = ci;
            // Because the restore sits in a finally block, it also runs when a
            // BusinessModelException or a parse error leaves the method.
            try
            {

            XmlDocument xdDet = new XmlDocument();
            // Loading only docItem's markup into its own document keeps the det search inside this
            // item. GetElementsByTagName matches at any depth, including the root element itself.
            xdDet.LoadXml(docItem.OuterXml);
            XmlNodeList deList = xdDet.GetElementsByTagName("det");
            string xmldet = null;
            string xmldi = null;

            // This list lives outside the det loop, so it keeps every declaration handled so far
            // in this call. The same object is added again when a DI number repeats.
            List<LNF_DI_DECLARACAO_IMPORTACAO> lDIS = new List<LNF_DI_DECLARACAO_IMPORTACAO>();
            LNF_DI_DECLARACAO_IMPORTACAO importacao = null;


            // Each entry is (DI number, addition number, sequence) and is gathered across all DI
            // nodes. The linking loop below uses these entries as its filter.
            var listaAdicoesNovoS = new List<Tuple<string, short, int>>();

            foreach (XmlNode xnDet in deList)
            {
                xmldet = xnDet.OuterXml;

                XmlDocument xdAdi = new XmlDocument();
                xdAdi.LoadXml(xmldet);
                XmlElement root = xdAdi.DocumentElement;
                XmlNodeList diList = root.GetElementsByTagName("DI");
                foreach(XmlNode xnDI in diList)
                {
                    xmldi = xnDI.OuterXml;
                    string diNumero = Xml.GetConteudoTag(xmldi, "nDI");


                    if (!String.IsNullOrEmpty(diNumero))
                    {
                        // A declaration found here is used as it stands. Its fields are not
                        // updated from the XML, and only its additions are merged below.
                        importacao = lDeclaracoesExistentes.Where(x => x.NUMERO_DI.Equals(diNumero)).FirstOrDefault();
                       
                        if(importacao == null)
                        {
                            importacao = new LNF_DI_DECLARACAO_IMPORTACAO();
                            importacao.NUMERO_DI = diNumero;
                            // The clearance date is mandatory. The registration date on the next
                            // line is converted with no emptiness check, and both are parsed under
                            // the en-US culture set above.
                            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmldi, "dDesemb")))
                                importacao.DATA_DESEMBARACO = Convert.ToDateTime(string.Format("{0:MM/dd/yyyy}", Xml.GetConteudoTag(xmldi, "dDesemb")));
                            else
                                throw new BusinessModelException("Data do Desembaraço não informada na importação");
                            importacao.DATA_REGISTRO_DI = Convert.ToDateTime(string.Format("{0:MM/dd/yyyy}", Xml.GetConteudoTag(xmldi, "dDI")));
                            // Arrival and shipment dates are not read from the XML. Both copy the
                            // registration date.
                            importacao.DATA_CHEGADA = importacao.DATA_REGISTRO_DI;
                            importacao.DATA_EMBARQUE = importacao.DATA_REGISTRO_DI;
                            importacao.LOCAL_DESEMBARACO = Xml.GetConteudoTag(xmldi, "xLocDesemb");
                            importacao.LOCAL_DESEMBARACO = Xml.GetConteudoTag(xmldi, "xLocDesemb");
                            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmldi, "UFDesemb")))
                            {
                                // A state abbreviation with no match in lUFs leaves
                                // ID_UF_DESEMBARACO unset, with no error.
                                GEO_UNIDADE_FEDERACAO geo_uf = lUFs.Where(x => x.SIGLA.Equals(Xml.GetConteudoTag(xmldi, "UFDesemb"))).FirstOrDefault();
                                if (geo_uf != null)
                                    importacao.ID_UF_DESEMBARACO = geo_uf.ID_UF;
                            }
                                
                            importacao.ID_PFJ_EXPORTADOR = idPfjExportador;
                            importacao.ID_PFJ_ADQUIRENTE = idPfjAdquirente;


                            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmldi, "UFTerceiro")))
                            {
                                GEO_UNIDADE_FEDERACAO geo_ufT = lUFs.Where(x => x.SIGLA.Equals(Xml.GetConteudoTag(xmldi, "UFTerceiro"))).FirstOrDefault();
                                if (geo_ufT != null)
                                    importacao.ID_UF_ADQUIRENTE = geo_ufT.ID_UF;
                            }

                            // An absent tag falls back to Maritima. Otherwise the text goes
                            // through Convert.ToByte, which throws on non-numeric text or values
                            // above 255.
                            if (Xml.GetConteudoTag(xmldi, "tpViaTransp").IsNullOrEmpty())
                                importacao.LX_DI_TIPO_TRANSPORTE = Convert.ToByte(LX_DI_TIPO_TRANSPORTE.Maritima.Value);
                            else
                                importacao.LX_DI_TIPO_TRANSPORTE =  Convert.ToByte(Xml.GetConteudoTag(xmldi, "tpViaTransp"));


                            if (Xml.GetConteudoTag(xmldi, "tpIntermedio").IsNullOrEmpty())
                                importacao.LX_DI_TIPO_INTERMEDIO = Convert.ToByte(LX_DI_TIPO_INTERMEDIO.ContaPropria.Value);
                            else
                                importacao.LX_DI_TIPO_INTERMEDIO = Convert.ToByte(Xml.GetConteudoTag(xmldi, "tpIntermedio"));
                            // These two fields are set to 1 whatever the XML holds.
                            importacao.LX_DI_TIPO_DECLARACAO = Convert.ToByte(1);
                            importacao.LX_DI_LOCAL_EXECUCAO = Convert.ToByte(1);
                            // AFRMM is filled only when the tag has text. That text passes through
                            // Util.FormataValor with 2 before conversion.
                            if (!string.IsNullOrEmpty(Xml.GetConteudoTag(xmldi, "vAFRMM")))
                                importacao.VALOR_AFRMM = Convert.ToDecimal(Util.FormataValor(Xml.GetConteudoTag(xmldi, "vAFRMM"), 2));
                        }


                    }
                    else
                        throw new BusinessModelException("Número da DI não informada no Xml");


                    // The adi search runs on a copy of this DI node alone, so additions of other
                    // DI nodes are not mixed in.
                    XmlDocument xdAdicao = new XmlDocument();
                    xdAdicao.LoadXml(xnDI.OuterXml);
                    XmlElement xeAdicao = xdAdicao.DocumentElement;
                    XmlNodeList xnlAdiList = xeAdicao.GetElementsByTagName("adi");


                        // This list holds one addition object per addition number met under the
                        // current DI and is rebuilt for each DI.
                        List<LNF_DI_ADICAO> listDIAdicao = new List<LNF_DI_ADICAO>();
                        LNF_DI_ADICAO_ITEM diAdicao;
                        // This flag turns true once any new addition item is created under this
                        // DI. It decides below whether the declaration's addition list is
                        // replaced.
                        bool novaAdicao = false;
                        string numeroAdicao = null;
                        foreach (XmlNode xnAdi in xnlAdiList)
                        {
                            numeroAdicao = xnAdi.OuterXml;

                            string nAdicao = Xml.GetConteudoTag(numeroAdicao, "nAdicao");
                            string sequAdicao = Xml.GetConteudoTag(numeroAdicao, "nSeqAdic");
                            string cpfPfj = Xml.GetConteudoTag(numeroAdicao, "cFabricante");
                            string valorDesconto = Xml.GetConteudoTag(numeroAdicao, "vDescDI");

                            LNF_DI_ADICAO adicao=null;

                         
                            if (!String.IsNullOrEmpty(nAdicao))
                            {
                                

                                 // The current DI's own list is searched first, so repeated adi
                                 // nodes with the same nAdicao share one object. Convert.ToInt16
                                 // throws on text outside -32768..32767 or on non-numeric text.
                                 adicao = listDIAdicao.Where(x => x.NUMERO_ADICAO.Equals(Convert.ToInt16(nAdicao))).FirstOrDefault();
                                if(adicao == null)
                                {
                                    // This is searched only when no addition with that number was
                                    // seen under this DI yet.
                                    adicao = lAdicoesExistentes.Where(x => x.NUMERO_ADICAO == Convert.ToInt16(nAdicao) && x.ID_DECLARACAO_IMPORTACAO == importacao.ID_DECLARACAO_IMPORTACAO).FirstOrDefault();
                                    
                                    if (adicao == null)
                                    {
                                        adicao = new LNF_DI_ADICAO();
                                        adicao.NUMERO_ADICAO = Convert.ToInt16(nAdicao);
                                        adicao.ID_DECLARACAO_IMPORTACAO = importacao.ID_DECLARACAO_IMPORTACAO;

                                        if (!string.IsNullOrEmpty(valorDesconto))
                                            adicao.VALOR_DESCONTO_ITEM_DI = Convert.ToDecimal(Util.FormataValor(valorDesconto, 2));

                                        if (!String.IsNullOrEmpty(cpfPfj))
                                        {
                                            // The manufacturer is looked up through repositorioPFJ
                                            // by the cFabricante text. When nothing is found,
                                            // ID_PFJ_FABRICANTE stays unset.
                                            TBC_PFJ tbc = repositorioPFJ.BuscaPFJ(null, cpfPfj);
                                            if (tbc != null)
                                                adicao.ID_PFJ_FABRICANTE = tbc.ID_PFJ;
                                        }
                                        



                                        // Only newly built additions need the item's fiscal
                                        // classification. It must be above zero and is narrowed to
                                        // short.
                                        if (itemEntrada.ID_CLASSIF_FISCAL != null && itemEntrada.ID_CLASSIF_FISCAL != null && itemEntrada.ID_CLASSIF_FISCAL.GetValueOrDefault() > 0)
                                            adicao.ID_CLASSIF_FISCAL = (short)itemEntrada.ID_CLASSIF_FISCAL;
                                        else
                                            throw new BusinessModelException("Classificação fiscal não encontrada para item de importação");


                                    }



                                }

                                if (!string.IsNullOrEmpty(sequAdicao))
                                {
                                    // An item is created only when the sequence is not yet on the
                                    // addition. For example, an addition holding sequences 1 and 2
                                    // with nSeqAdic 2 gets no new item and leaves novaAdicao
                                    // unchanged, but the tuple below is still recorded.
                                    if (adicao.LNF_DI_ADICAO_ITEM_LISTA == null || adicao.LNF_DI_ADICAO_ITEM_LISTA.Where(x => x.SEQUENCIA_ITEM_ADICAO.Equals(Convert.ToInt16(sequAdicao))).Count() == 0)
                                    {
                                        diAdicao = new LNF_DI_ADICAO_ITEM();
                                        diAdicao.ID_DI_ADICAO = adicao.ID_DI_ADICAO;
                                        diAdicao.SEQUENCIA_ITEM_ADICAO = Convert.ToInt16(sequAdicao);
                                        diAdicao.NUMERO_ATO_DRAWBACK = null;
                                        diAdicao.LNF_DI_ADICAO = adicao;

                                        if (adicao.LNF_DI_ADICAO_ITEM_LISTA == null)
                                            adicao.LNF_DI_ADICAO_ITEM_LISTA = new List<LNF_DI_ADICAO_ITEM>();

                                        adicao.LNF_DI_ADICAO_ITEM_LISTA.Add(diAdicao);
                                        novaAdicao = true;
                                    }

                                    // The DI number, addition number and sequence are what later
                                    // select which addition items get linked to this invoice item.
                                    // Without them, an existing sequence would never be linked.
                                    var nadi = Tuple.Create(importacao.NUMERO_DI, Convert.ToInt16(nAdicao), Convert.ToInt32(sequAdicao));
                                    listaAdicoesNovoS.Add(nadi);

                                }
                                else
                                    throw new BusinessModelException("Sequencial de item de adição não informado no xml.");



                                // The addition is added to the per-DI list only on the first adi
                                // node with that number.
                                var adicaoItemListaTeste = listDIAdicao.Where(x => x.NUMERO_ADICAO.Equals(Convert.ToInt16(nAdicao))).FirstOrDefault();
                                if (adicaoItemListaTeste == null)
                                    listDIAdicao.Add(adicao);


                            }
                            else
                                throw new BusinessModelException("Número da Adição não informada no Xml");

                        }

                        // The declaration's list is replaced when a new item was created, or when
                        // it has no list yet and additions were read. Union keeps the existing
                        // additions first and appends the read ones, dropping duplicates under the
                        // entities' default equality. For example, existing [A1, A2] and read [A2,
                        // A3] give [A1, A2, A3] when A2 is the same object.
                        if (novaAdicao || (importacao.LNF_DI_ADICAO_LISTA == null && listDIAdicao.Count() > 0))
                        {
                            if (importacao.LNF_DI_ADICAO_LISTA != null && importacao.LNF_DI_ADICAO_LISTA.Count() > 0)
                            {
                                var adicoesDB = importacao.LNF_DI_ADICAO_LISTA.ToList();
                                listDIAdicao = adicoesDB.Union(listDIAdicao.ToList()).ToList();
                            }

                            importacao.LNF_DI_ADICAO_LISTA = listDIAdicao;
                        }
                        else if (!novaAdicao)
                        {
                            if (importacao.LNF_DI_ADICAO_LISTA.Count() == 0 && listDIAdicao.Count() > 0)
                                importacao.LNF_DI_ADICAO_LISTA = listDIAdicao;
                        }

                        // The declaration is added even if an earlier DI node already put it in
                        // lDIS.
                        lDIS.Add(importacao);



                        // Every declaration gathered so far is walked here, not only the current
                        // one. Earlier declarations are therefore walked again on each later DI
                        // node.
                        foreach (LNF_DI_DECLARACAO_IMPORTACAO importacaoAux in lDIS)
                        {
                            // An ID of 0 marks a declaration not yet stored, which is handed to
                            // repositorioNotaFiscal.Add. Declarations with an ID are not passed to
                            // it.
                            if(importacaoAux.ID_DECLARACAO_IMPORTACAO == 0)
                            {
                                repositorioNotaFiscal.Add(importacaoAux);
                            }

                            // A declaration reaching this point with a null or empty addition list
                            // stops the whole method with an exception.
                            if (importacaoAux.LNF_DI_ADICAO_LISTA != null && importacaoAux.LNF_DI_ADICAO_LISTA.Count() > 0)
                            {
                                foreach (LNF_DI_ADICAO adicaoLista in importacaoAux.LNF_DI_ADICAO_LISTA)
                                {
                                  
                                    // Only addition items whose sequence was read for the same DI
                                    // and addition number are linked. For example, entries
                                    // ("123",1,1) and ("123",1,3) select the sequences 1 and 3
                                    // from addition 1 of DI 123.
                                    var sequenciaisAdicoesNovas = listaAdicoesNovoS.Where(x => x.Item1.Equals(importacaoAux.NUMERO_DI) && x.Item2 == adicaoLista.NUMERO_ADICAO).Select(y => y.Item3).ToList();

                                    // Only items whose sequence appears in the gathered tuples for
                                    // this DI and addition are linked. Other items on an existing
                                    // addition are skipped.
                                    List<LNF_DI_ADICAO_ITEM> listAdicoesDI = adicaoLista.LNF_DI_ADICAO_ITEM_LISTA.Where(x => sequenciaisAdicoesNovas.Contains(x.SEQUENCIA_ITEM_ADICAO)).ToList();

                                    //Incluir LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM
                                    foreach (LNF_DI_ADICAO_ITEM adiitem in listAdicoesDI)
                                    {
                                        // Newly created addition items all have an
                                        // ID_DI_ADICAO_ITEM of 0, so they are compared by
                                        // reference. Navigation properties are set so
                                        // the entity framework can resolve the keys on save.
                                        if (lnfni_adicaoCollection.Where(x => x.LNF_DI_ADICAO_ITEM == adiitem || (adiitem.ID_DI_ADICAO_ITEM != 0 && x.ID_DI_ADICAO_ITEM.Equals(adiitem.ID_DI_ADICAO_ITEM))).Count() == 0)
                                        {
                                            // The link copies both IDs, and the addition item's ID
                                            // is 0 when the item was created in this call.
                                            lnfni_adicao = new LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM();
                                            lnfni_adicao.ID_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada.ID_NOTA_FISCAL_ITEM_ENTRADA;
                                            lnfni_adicao.ID_DI_ADICAO_ITEM = adiitem.ID_DI_ADICAO_ITEM;
                                            lnfni_adicao.LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada;
                                            lnfni_adicao.LNF_DI_ADICAO_ITEM = adiitem;
                                            lnfni_adicaoCollection.Add(lnfni_adicao);
                                        }

                                        
                                    }
                                }
                            }
                            else
                                throw new BusinessModelException("Declaração número " + importacaoAux.NUMERO_DI + " sem adições!");

                        }

                    }//foreach DI

                }// foreeach det

            // Links come back unsaved. The declarations passed to repositorioNotaFiscal.Add are
            // reachable from them through the addition items.
            return lnfni_adicaoCollection;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culturaAnterior;
            }
        }

        /// <summary>
        /// This returns an empty collection when the order item has no ID_DI_ADICAO_ITEM or no
        /// declaration is found, and otherwise exactly one link. Unlike the XML path, the link
        /// carries only key values and no navigation properties.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM> VinculaItemComDeclaracaoDeImportacaoExistente(LNF_NOTA_FISCAL_ITEM_ENTRADA itemEntrada, PedidoNFItem item, TBC_PFJ pfjEmissor, TBC_PFJ pfjDestinatario)
        {
            ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM> lnfni_adicaoCollection = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM>();

            LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM lnfni_adicao = null;
            LNF_DI_DECLARACAO_IMPORTACAO importacao = null;
            //Verifica se existe uma LNF_DI_ADICAO_ITEM da LNF_DI_DECLARACAO_IMPORTACAO
            if (item.ID_DI_ADICAO_ITEM.HasValue)
            {
                // The declaration found by the addition item ID confirms that the item exists and
                // supplies ID_BELTARO. Nothing in it is changed.
                importacao = repositorioNotaFiscal.GetDeclaracaoImportacaoByItemAdicao(item.ID_DI_ADICAO_ITEM.Value);

                if (importacao != null) //Se existir incluir linha na tabela de de/para
                {
                    //Incluir LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM
                    lnfni_adicao = new LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM();
                    lnfni_adicao.ID_DI_ADICAO_ITEM = item.ID_DI_ADICAO_ITEM.Value;
                    // ID_BELTARO is copied from the declaration that owns the addition item, so
                    // the new link carries the same value as that declaration.
                    lnfni_adicao.ID_BELTARO = importacao.ID_BELTARO;
                    lnfni_adicao.ID_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada.ID_NOTA_FISCAL_ITEM_ENTRADA;

                    lnfni_adicaoCollection.Add(lnfni_adicao);
                }

            }

            // The collection is never null, so callers can merge or iterate it without a check.
            return lnfni_adicaoCollection;
        }
    }
}
