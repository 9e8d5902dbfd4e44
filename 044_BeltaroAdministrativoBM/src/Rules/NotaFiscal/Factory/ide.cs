/*
 * Builds the NF-e identification element from a HeaderNF, the access key, the environment, the
 * fiscal model and the state code. Getide fills an XmlEntities.ide entity field by field and
 * branches on nf.VersaoXml: versions 3 and 4 get offset timestamps and an idDest decision, and
 * version 2 gets split date and time fields. It then turns the header's referenced documents into
 * NFref groups, dropping repeated access keys and, for states listed in a system parameter, the
 * ECF references. Two BeltaroParameters lookups can change the output, and any exception they
 * throw is swallowed. The entity is serialized as ideV200 for version 2 and as the full ide type
 * otherwise.
 */
using Beltaro.Administrativo.Proxy;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    /// <summary>
    /// Stateless factory whose only member is the static Getide, which callers invoke once per
    /// note.
    /// </summary>
    public class ide
    {
        //Crio a tag <ide>
        public static XElement Getide(HeaderNF nf, String chave, String tpAmb, Byte codModeloFiscal, Byte UfFilialIBGE)
        {
            // Takes the 8 characters starting at index 35 and the single character at index 43, so
            // chave must have at least 44 characters or Substring throws; in the 44-digit access
            // key layout these are the cNF code and the check digit, assigned to cNF and cDV
            // below.
            String c = chave.Substring(35, 8);  //N° de NF e serie
            String DV = chave.Substring(43, 1); // DV

            // Preenchendo dados do indentificador.
            XmlEntities.ide entidadeIde = new XmlEntities.ide();
            entidadeIde.cUF = UfFilialIBGE;
#pragma warning disable CS0618 // 'ide.cMunFG' is obsolete: 'O Código do Município foi removido do XML a partir de janeiro de 2012. Devem ser apresentados sempre zeros.'
            entidadeIde.cMunFG = Convert.ToInt32(nf.FilialEndCodMunicipioIBGE);
#pragma warning restore CS0618 // 'ide.cMunFG' is obsolete: 'O Código do Município foi removido do XML a partir de janeiro de 2012. Devem ser apresentados sempre zeros.'
            entidadeIde.cNF = c;
            entidadeIde.natOp = nf.DescNatOperacao;
            if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao3.Value || nf.VersaoXml == LX_VERSAO_XML.XMLVersao2.Value)
            {
                // Maps the payment indicator down to two outcomes: the à vista value or 0 yields
                // "0", and any other value yields the a prazo value. The resulting string is then
                // parsed back to a byte, so the a prazo value must be numeric and fit in a byte.
                entidadeIde.indPag = Convert.ToByte(nf.IndicadorFormaPagto == Convert.ToByte(LX_INDICADOR_FORMA_PGTO.PagamentoAVista.Value) || nf.IndicadorFormaPagto == 0 ? "0" : Convert.ToString(LX_INDICADOR_FORMA_PGTO.PagamentoAPrazo.Value));//0 = Pagamento à vista/ 1 = Pagamento à prazo.
            }
            entidadeIde.mod = codModeloFiscal;
            entidadeIde.nNF = nf.NumeroNf.Value;//<nNF>
            entidadeIde.serie = Convert.ToInt32(nf.SerieNf);
            entidadeIde.tpNF = nf.ParamNFEntradaSaida;//0 - Entrada, 1 - Saída
            if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao3.Value || nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
            {
                if (nf.IndicaConsumidorFinal != null)
                {
                    // A nullable bool is "1" only when true; false and null both give "0".
                    entidadeIde.indFinal = nf.IndicaConsumidorFinal == true ? Convert.ToString(1) : Convert.ToString(0);
                }
                else
                {
                    entidadeIde.indFinal = Convert.ToString(0);
                }

                // A null presence indicator defaults to 100, and 100 is sent as "0"; any other
                // value is sent as its own number, so a value of 9 becomes "9".
                entidadeIde.indPres = nf.LxPresencaComprador.GetValueOrDefault(100) == 100 ? "0" : nf.LxPresencaComprador.ToString();
                // The "zzz" specifier appends the UTC offset of the DateTime (for example
                // "-03:00"), which versions 3 and 4 need in place of the separate date and time
                // fields used by version 2.
                entidadeIde.dhEmi = nf.DataEmissao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                //pega o outro campo da data de saída

                if (nf.DataSaida != null)
                    entidadeIde.dhSaiEnt = nf.DataSaida.Value.ToString("yyyy-MM-ddTHH:mm:sszzz");

                if (nf.DataPrevEntrega != null)
                    entidadeIde.dPrevEntrega = nf.DataPrevEntrega.Value.ToString("yyyy-MM-dd");

                // The outer branch covers a final consumer whose counterparty state is "EX", or
                // presence 1 or 5. Inside it, "3" is possible only in the "EX" case when the
                // countries differ and the origin is set and is not 5; every other path in this
                // branch gives "1".
                if ((nf.IndicaConsumidorFinal == true && nf.TerceiroEndSiglaUF == "EX") || nf.LxPresencaComprador == 1 || nf.LxPresencaComprador == 5)
                {
                    if (nf.LxPresencaComprador != 1 && nf.LxPresencaComprador != 5 && nf.ParamIdPaisFilial != nf.ParamIdPaisTerceiro)
                    {
                        if (nf.LxOrigemNf != null && nf.LxOrigemNf != 5)
                            entidadeIde.idDest = "3";
                        else entidadeIde.idDest = "1";
                    }
                    else
                    {
                        entidadeIde.idDest = "1";
                    }
                }
                else if (nf.ParamIdUfFilial == nf.ParamIdUfTerceiro)
                {
                    entidadeIde.idDest = "1";
                }
                else if (nf.ParamIdPaisTerceiro != null && nf.ParamIdPaisTerceiro != nf.ParamIdPaisFilial)
                {
                    entidadeIde.idDest = "3";
                }
                else
                {
                    entidadeIde.idDest = "2";
                }
            }
            else if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao2.Value)
            {
                // É necessário ordenar corretamente os atributos que são enviados na mensagem XML - Manual do Orientador (Macro: Padrões XML)
                //pega os outros campos de data e hora de emissão e entrada/saída
                entidadeIde.dEmi = nf.DataEmissao.ToString("yyyy-MM-dd");

                if (nf.DataSaida != null)
                {
                    entidadeIde.dSaiEnt = nf.DataSaida.Value.ToString("yyyy-MM-dd");
                    entidadeIde.hSaiEnt = nf.DataSaida.Value.ToString("HH:mm:ss");
                }
            }

            // Convert.ToByte throws if any of these source values is non-numeric or outside 0–255,
            // and that aborts the whole element.
            entidadeIde.tpImp = Convert.ToByte(nf.FormatoImprDanfe);//1 - Formulario de segurança ou 2 - danfe retrato
            entidadeIde.tpEmis = Convert.ToByte(nf.TipoEmissaoNfe);//1 - normal
            entidadeIde.cDV = Convert.ToByte(DV);
            entidadeIde.tpAmb = Convert.ToByte(tpAmb);//1 - Produção, 2 - homologação

            // Only version 2 caps the purpose code: any value above 3 becomes 1, so a credit-note
            // purpose of 5 is sent as 1. Other versions pass the value through unchanged.
            if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao2.Value)
                entidadeIde.finNFe = nf.FinalidadeEmissao > 3 ? (byte)1 : Convert.ToByte(nf.FinalidadeEmissao);                 //1 - NF-e normal/ 2 - NF-e complementar/ 3 - NF-e de ajuste
            else
                entidadeIde.finNFe = Convert.ToByte(nf.FinalidadeEmissao);                 //1 - NF-e normal/ 2 - NF-e complementar/ 3 - NF-e de ajuste

            if (nf.FinalidadeEmissao == 6)
            {
                // The "00" format pads the debit note type to two digits, so 1 becomes "01"; a
                // null value formats as an empty string.
                entidadeIde.tpNFDebito = string.Format("{0:00}", nf.LxTipoNotaDebito);
            }
            if (nf.FinalidadeEmissao == 5)
            {
                entidadeIde.tpNFCredito = string.Format("{0:00}", nf.LxTipoNotaCredito);
            }

            // The header value is copied as is. The block below may null it, and a null value is
            // then left out of the serialized element.
            entidadeIde.indIntermed = nf.LxIndicadorIntermediador; //  Indicador de intermediador/marketplace e

            // Checked after indPres is set, so it can only match for versions 3 and 4. For version
            // 2 indPres is never assigned and the indicator is always kept.
            if (entidadeIde.indIntermed == 0 && entidadeIde.indPres == "1")// Quando a informação não é conhecida, deve omitir esta tag. //Quando a operação for Nota de saída presencial ou não estabelecido, a indicacao da UF para retirar o indicar de intermediador. 
            {

                // The issuer state takes precedence over the filial state; if both are empty the
                // check below cannot match.
                var uf = string.IsNullOrEmpty(nf.EmissorEndSiglaUf) ? (string.IsNullOrEmpty(nf.FilialEndSiglaUf) ? String.Empty : nf.FilialEndSiglaUf) : nf.EmissorEndSiglaUf;
                var uf_omitir_intermediador = "";
                try
                {
                    // A failing lookup is treated like an unset parameter and leaves the indicator
                    // in place. Contains is a substring test, so a value such as "SP,RJ" matches
                    // the state "SP".
                    uf_omitir_intermediador = BeltaroParameters.GetParameter<string>("UF_RETIRA_INTERMEDIADOR_OP_PRESENCIAL_XML_NFE");
                }
                catch
                {
                    uf_omitir_intermediador = null;
                }
                if (!string.IsNullOrEmpty(uf_omitir_intermediador) && !string.IsNullOrEmpty(uf) && uf_omitir_intermediador.Contains(uf))
                    entidadeIde.indIntermed = null;
            }

            entidadeIde.procEmi = 0; //aplicativo do contribuinte
            entidadeIde.verProc = "Beltaro";//Versão do aplicativo que processou a NF-e
            if (nf.DataHoraContingencia != null)
            {
                // Both versions write the same dhCont property: versions 3 and 4 get a full
                // timestamp with offset, and version 2 gets only the date.
                if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao3.Value || nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)   // dhCont
                    entidadeIde.dhCont = nf.DataHoraContingencia.Value.ToString("yyyy-MM-ddTHH:mm:sszzz");
                else if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao2.Value)   // dCont
                    entidadeIde.dhCont = nf.DataHoraContingencia.Value.ToString("yyyy-MM-dd");
            }

            // Emission type 4 always gets this fixed justification text; other emission types
            // leave xJust unset.
            if (nf.TipoEmissaoNfe == 4)
            {
                entidadeIde.xJust = "NF-e emitida em contingencia devido a falhas tecnicas";
            }



            #region referenciado

            // Builds one NFref per referenced record. A record can carry both an access key and a
            // model-specific group, because the key is copied before the switch on the document
            // model.
            if (nf.Referenciado_LISTA != null && nf.Referenciado_LISTA.Count() > 0)
            {
                List<NFref> referenciados = new List<NFref>();
                NFref nfref = null;
                foreach (var referenciado in nf.Referenciado_LISTA)
                {
                    nfref = new NFref();

                    //Se o registro tem a chave referenciada, usa apenas ela.
                    if (!string.IsNullOrEmpty(referenciado.ChaveAcessoNfeReferenciada))
                        nfref.refNFe = referenciado.ChaveAcessoNfeReferenciada;

                    // Unlisted models go to the default case, so the entry keeps only its access
                    // key, if it has one.
                    switch (referenciado.ModeloDocumentoFiscal)
                    {
                        case "01":
                        case "1":
                        case "1A":
                            var refNF = new refNF();

                            if (referenciado.CodigoUfIBGENfRelacionada != null)
                                refNF.cUF = referenciado.CodigoUfIBGENfRelacionada.Value;

                            if (referenciado.DataEmissaoNfRelacionada != null)
                                refNF.AAMM = string.Format("{0:yy}", referenciado.DataEmissaoNfRelacionada) + string.Format("{0:MM}", referenciado.DataEmissaoNfRelacionada);

                            refNF.CNPJ = referenciado.CnpjNfRelacionada;
                            refNF.mod = referenciado.ModeloDocumentoFiscal;
                            refNF.serie = referenciado.SerieNfRelacionada;
                            refNF.nNF = referenciado.NumeroNfRelacionada;

                            nfref.refNF = refNF;
                            break;
                        case "04":
                            var refNFP = new refNFP();

                            if (referenciado.CodigoUfIBGENfRelacionada != null)
                                refNFP.cUF = referenciado.CodigoUfIBGENfRelacionada.Value;

                            if (referenciado.DataEmissaoNfRelacionada != null)
                                refNFP.AAMM = string.Format("{0:yy}", referenciado.DataEmissaoNfRelacionada) + string.Format("{0:MM}", referenciado.DataEmissaoNfRelacionada);

                            refNFP.CNPJ = referenciado.CnpjNfRelacionada;
                            refNFP.CPF = referenciado.CpfNfRelacionada;
                            refNFP.IE = referenciado.InscEstadualNfRelacionada;
                            refNFP.mod = referenciado.ModeloDocumentoFiscal;
                            refNFP.serie = referenciado.SerieNfRelacionada;
                            refNFP.nNF = referenciado.NumeroNfRelacionada;
                            // For model 04 the referenced access key is also copied into refCTe,
                            // besides refNFe set above.
                            refNFP.refCTe = referenciado.ChaveAcessoNfeReferenciada;

                            nfref.refNFP = refNFP;

                            break;
                        case "2B":
                        case "2C":
                        case "2D":
                            var refECF = new refECF();

                            refECF.mod = referenciado.ModeloDocumentoFiscal;

                            if (referenciado.ECFNumeroDeOrdem != null)
                                refECF.nECF = Convert.ToInt32(referenciado.ECFNumeroDeOrdem.ToString().PadLeft(3, '0').Substring(0, 3));

                            if (referenciado.ECFNumeroContadorOrdemOperacao != null && !string.IsNullOrEmpty(referenciado.ECFNumeroContadorOrdemOperacao.ToString()))
                            {
                                // Pads the number to 6 digits and keeps the last six: 42 becomes
                                // "000042" and then 42, while 1234567 becomes "234567".
                                refECF.nCOO = Convert.ToInt32(referenciado.ECFNumeroContadorOrdemOperacao.ToString().PadLeft(6, '0')
                                                            .Substring(referenciado.ECFNumeroContadorOrdemOperacao.ToString().PadLeft(6, '0').Length - 6, 6));
                            }

                            nfref.refECF = refECF;
                            break;
                        default:
                            break;
                    }

                    // Skips records that produced neither a key nor any group.
                    if (!(string.IsNullOrEmpty(nfref.refNFe) && nfref.refNF == null && nfref.refNFP == null && nfref.refECF == null))
                    {
                        // A key already in the list is not added again unless the same record also
                        // carries a refNF, refNFP or refECF group, in which case the else branch
                        // adds it, repeated key included.
                        if (!(string.IsNullOrEmpty(nfref.refNFe)) && (referenciados.Count() == 0 || referenciados == null || referenciados.Where(w => w.refNFe == nfref.refNFe).Count() == 0))
                            referenciados.Add(nfref);
                        else if (nfref.refNF != null || nfref.refNFP != null || nfref.refECF != null)
                            referenciados.Add(nfref);
                    }
                }

                if (referenciados != null && referenciados.Count() > 0)
                {
                    // Starts empty and stays empty if the lookup throws, so by default no ECF
                    // references are removed.
                    var uf_retirar_grupo_refecf = string.Empty;
                    var uf = string.IsNullOrEmpty(nf.EmissorEndSiglaUf) ? (string.IsNullOrEmpty(nf.FilialEndSiglaUf) ? String.Empty : nf.FilialEndSiglaUf) : nf.EmissorEndSiglaUf;

                    try
                    {
                        uf_retirar_grupo_refecf = BeltaroParameters.GetParameter<string>("UF_RETIRA_GRUPO_REFECF_XML_NFE");
                    }
                    catch { }

                    // Substring match as above. When it matches and any ECF reference exists, the
                    // ECF entries are removed, and NFref is set to null when every entry was an
                    // ECF one.
                    if (!string.IsNullOrEmpty(uf_retirar_grupo_refecf) && !string.IsNullOrEmpty(uf) && uf_retirar_grupo_refecf.Contains(uf)
                        && referenciados.Where(w => w.refECF != null).Count() > 0)
                    {
                        if (referenciados.Where(w => w.refECF != null).Count() == referenciados.Count())
                            entidadeIde.NFref = null;
                        else
                            entidadeIde.NFref = referenciados.Where(w => w.refECF == null).ToList();
                    }
                    else
                        entidadeIde.NFref = referenciados;
                }
            }

            #endregion

            XElement identNfe = null;

            if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao2.Value)
            {
                #region Removendo itens não comuns entre ide v2.00 e v3.10

                // Version 2 copies the filled entity into ideV200 and serializes that type, so
                // fields not in that type do not reach the XML.
                var entidadeIde200 = new ideV200();
                entidadeIde200.CopyFrom(entidadeIde);

                //Serializa a entidade
                identNfe = Xml.SerializarEntidade(typeof(ideV200), entidadeIde200);
                #endregion
            }
            else
            {
                //Serializa a entidade
                identNfe = Xml.SerializarEntidade(typeof(XmlEntities.ide), entidadeIde);
            }

            //Intermediador V4
            entidadeIde.indIntermed = nf.LxIndicadorIntermediador;

            // The element returned is the serialized form of the entity as it stood at
            // serialization.
            return identNfe;
        }
    }
}
