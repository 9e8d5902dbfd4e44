/*
 * Builds an outbound invoice record (LNF_NOTA_FISCAL_SAIDA) from an NF-e XML document.
 * CriaLNF_NOTA_FISCAL_SAIDA reads the ide, dest, transp, total and related nodes. It finds or
 * creates the recipient and its pickup and delivery addresses through repositorioPFJ. It stops
 * with a BusinessModelException when the series is unknown, the filial lacks a UF or country, or
 * an equal note already exists. It relies on the class's shared filial and repositories, and
 * stores the summed gross and net weights in pesoBrutoNF and pesoLiquidoNF. The XML version
 * attribute decides which tags supply the dates and the payment indicator.
 */
using Beltaro.Documento.BM;
using Beltaro.Adm.Proxy;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.CFOP;
using Beltaro.Business.Common;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Xml;
using Newtonsoft.Json;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    public partial class RegraNotaFiscalSaida : IDisposable

    {
        /// <summary>
        /// Returns an unsaved note filled from the XML; it only reads the repositories, except when
        /// it creates a missing recipient or its addresses. idNotaMid is copied to EX_ID_MID_NF as
        /// given, and lxorigemnf replaces the default origin when it is not null. indicaGera is
        /// copied to INDICA_NF_GERA. The steps run in a set order: the recipient must be resolved
        /// before the duplicate check, because that check compares ID_PFJ_DESTINATARIO.
        /// </summary>
        private LNF_NOTA_FISCAL_SAIDA CriaLNF_NOTA_FISCAL_SAIDA(XmlDocument doc, bool xmlIntegro, bool indicaGera,
         int? idNotaMid = null, short? lxorigemnf = null)
        {
            LNF_NOTA_FISCAL_SAIDA notaSaida = new LNF_NOTA_FISCAL_SAIDA();

            // The whole serialized document is kept as a string, because most tag reads search it
            // with GetConteudoTag rather than walking a specific node.
            string txtXML = doc.OuterXml;
            // The versao attribute of the first infNFe element is compared later with the
            // LX_VERSAO_XML values to pick the emission date, exit date and payment indicator
            // tags.
            string xversao = doc.GetElementsByTagName("infNFe")[0].Attributes["versao"].Value;
            XmlNode infNfeIde = doc.GetElementsByTagName("ide")[0];
            XmlNode infNfeEmit = doc.GetElementsByTagName("emit")[0];
            XmlNode infNfeTransp = doc.GetElementsByTagName("transp")[0];
            // A recipient counts as foreign only when the UF tag inside dest is exactly "EX". That
            // flag changes how the recipient is looked up and how a new one is built.
            bool indEstrangeiro = Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("dest")[0].OuterXml, "UF") == "EX";

            // The protocol number and authorization time are filled only when a protNFe element
            // exists and its infProt reports cStat "100". Otherwise both fields stay unset.
            if (doc.GetElementsByTagName("protNFe")[0] != null)
            {
                XmlNode nPInfProt = doc.GetElementsByTagName("infProt")[0];
                if (!string.IsNullOrEmpty(nPInfProt.OuterXml) && Beltaro.Business.Common.Xml.GetConteudoTag(nPInfProt.OuterXml, "cStat") == "100")
                {
                    notaSaida.PROTOCOLO_AUTORIZACAO = Beltaro.Business.Common.Xml.GetConteudoTag(nPInfProt.OuterXml, "nProt");
                    notaSaida.DATA_HORA_AUTORIZACAO_NFE = Convert.ToDateTime(Beltaro.Business.Common.Xml.GetConteudoTag(nPInfProt.OuterXml, "dhRecbto"));
                }
            }
            // Number and series come from the first nNF and serie tags found anywhere in the
            // document text.
            notaSaida.NF_NUMERO = Convert.ToInt64(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "nNF"));
            notaSaida.NF_SERIE = Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "serie");
            notaSaida.EMISSOR = filial;
            notaSaida.ID_PFJ_EMISSOR = filial.ID_PFJ;
            // An empty natOp is stored as null rather than as an empty string.
            notaSaida.NATUREZA_OPERACAO = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeIde.OuterXml, "natOp")) ? Beltaro.Business.Common.Xml.GetConteudoTag(infNfeIde.OuterXml, "natOp") : null;

            XmlNode infNfeIntermed = doc.GetElementsByTagName("infIntermed")[0];
            short? _indIntermed = string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "indIntermed")) ? (short?)null : (short)Convert.ToInt64(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "indIntermed"));

            string infCNPJ = null;
            string infidCadIntTran = null;

            // indPres is optional: when the tag is absent or empty, LX_INDICADOR_PRESENCA keeps
            // its default.
            if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "indPres")))
                notaSaida.LX_INDICADOR_PRESENCA = Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "indPres"));

            // The intermediary CNPJ and registration id are read only when an infIntermed node
            // exists; empty tags become null.
            if (infNfeIntermed != null)
            {
                infCNPJ = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeIntermed.OuterXml, "CNPJ")) ? Beltaro.Business.Common.Xml.GetConteudoTag(infNfeIntermed.OuterXml, "CNPJ") : null;
                infidCadIntTran = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeIntermed.OuterXml, "idCadIntTran")) ? Beltaro.Business.Common.Xml.GetConteudoTag(infNfeIntermed.OuterXml, "idCadIntTran") : null;
            }

            // The series must be found for the emitter's CNPJ_CPF. A result of 0 is treated as not
            // registered, and a missing series or emitter fails at once, before any recipient
            // lookup.
            if (!string.IsNullOrEmpty(notaSaida.NF_SERIE) && notaSaida.EMISSOR != null)
            {
                notaSaida.ID_DOC_SERIE = repositorioNotaFiscal.GetDocSerieNFe(notaSaida.EMISSOR.CNPJ_CPF, notaSaida.NF_SERIE);
                if (notaSaida.ID_DOC_SERIE == 0)
                    throw new BusinessModelException("Série não cadastrada para o emissor.");
            }
            else
                throw new BusinessModelException("Não foi possível encontrar a série para o emissor.");


            #region buscar UF e Pais Destinatario
            // The filial must carry both a UF and a country id, or the import stops here.
            if (filial.ID_UF.IsNullOrEmpty())
                throw new BusinessModelException("A Filial não possui UF informada.");

            if (filial.ID_PAIS.IsNullOrEmpty())
                throw new BusinessModelException("A Filial não possui País informado.");
            #endregion

            notaSaida.ID_FILIAL_PFJ = filial.ID_PFJ;

            XmlNode infNfeDest = doc.GetElementsByTagName("dest")[0];
            TBC_PFJ _pfjDest = null;

            // A foreign recipient is searched by its xNome razão social. A domestic one is
            // searched by document, with CNPJ taking priority over CPF. A domestic dest with
            // neither tag skips the search and leaves _pfjDest null.
            if (indEstrangeiro && !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "xNome")))
                _pfjDest = repositorioPFJ.BuscaPFJByRazao(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "xNome"));
            else if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CNPJ")) || !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CPF")))
                _pfjDest = repositorioPFJ.BuscaPFJ(!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CNPJ")) ? Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CNPJ") : Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CPF"));

            // When no existing PFJ matched, a new one is built from dest and enderDest and passed
            // to ResolvePfj with true.
            if (_pfjDest == null)
            {
                XmlNode infNfeEnderDest = doc.GetElementsByTagName("enderDest")[0];
                string codigoPFJ = string.Empty;

                // A foreign recipient has no CPF/CNPJ, so a code is generated: "EX" plus the first
                // 11 characters of a new GUID with its hyphen removed. The GUID's first 11
                // characters are 8 hex digits, a hyphen and 2 more, so the code is "EX" followed
                // by 10 hex digits, 12 characters in all.
                if (indEstrangeiro)
                    codigoPFJ = "EX" + Guid.NewGuid().ToString().Substring(0, 11).Replace("-", "");
                else
                    codigoPFJ = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CPF")) ? Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CPF") :
                               !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CNPJ")) ? Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CNPJ") : string.Empty;

                _pfjDest = repositorioPFJ.ResolvePfj(
                   new TBC_PFJ
                   {
                       CODIGO_PFJ = codigoPFJ,
                       CNPJ_CPF = codigoPFJ,
                       INDICA_ESTRANGEIRO = indEstrangeiro,
                       LX_PFJ_FISICA_JURIDICA = 1,
                       NOME_FANTASIA_APELIDO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "xNome"),
                       RAZAO_SOCIAL_NOME_COMPLETO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "xNome"),
                       LOGRADOURO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEnderDest.OuterXml, "xLgr"),
                       NUMERO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEnderDest.OuterXml, "nro"),
                       CEP = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEnderDest.OuterXml, "CEP"),
                       UF = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEnderDest.OuterXml, "UF"),
                       PAIS = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEnderDest.OuterXml, "xPais"),
                       BAIRRO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEnderDest.OuterXml, "xBairro"),
                       MUNICIPIO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEnderDest.OuterXml, "xMun"),
                       ID_INDICADOR_FISCAL_PFJ = !indEstrangeiro ? (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CNPJ")) ? 11 : !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CPF")) ? 99 : (short?)null) : (short?)null,
                       ID_REGIME_TRIBUTARIO = !indEstrangeiro ? (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CNPJ")) ? 999 : !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDest.OuterXml, "CPF")) ? 99 : (short?)null) : (short?)null
                   }, true);
            }

            //Se o pfj for diferente de nulo, coloca o id do pfj na classe de nota de saida.
            if (_pfjDest != null)
            {
                notaSaida.ID_PFJ_DESTINATARIO = _pfjDest.ID_PFJ;
                notaSaida.DESTINATARIO = _pfjDest;
            }
            else
                throw new BusinessModelException("Não foi possível verificar o destinatário da nota.");

            // BuscaLojaOperacional receives the note only after the emitter, filial and recipient
            // have been set on it.
            notaSaida.TBC_FILIAL = filial.TBC_FILIAL_LISTA;
            notaSaida.EX_ID_LOJA = BuscaLojaOperacional(notaSaida);


            #region Verifica se a nota já foi importada
            // The access key is the infNFe Id attribute with the "NFe" prefix removed. For
            // example, "NFe" followed by 44 digits leaves only the 44 digits.
            string chave = doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value.Replace("NFe", "");

            if (!chave.IsNullOrEmpty())
            {
                // A note whose stored NF_DANFE_CHAVE equals this key is rejected as already
                // imported.
                if (repositorioNotaFiscal.GetNotaFiscalSaida().Where(f => f.NF_DANFE_CHAVE == chave).Count() > 0)
                    throw new BusinessModelException("Essa Nota de Saida já existe.");
            }

            // Even with a new key, a note with the same number, series, recipient and emitter is
            // rejected with the same message.
            if (repositorioNotaFiscal.GetNotaFiscalSaida().Where(
                      f => (f.NF_NUMERO == notaSaida.NF_NUMERO
                        && f.NF_SERIE == notaSaida.NF_SERIE
                        && f.ID_PFJ_DESTINATARIO == notaSaida.ID_PFJ_DESTINATARIO
                        && f.ID_PFJ_EMISSOR == notaSaida.ID_PFJ_EMISSOR)).Count() > 0)
                throw new BusinessModelException("Essa Nota de Saida já existe.");
            #endregion

            //Criação de Endereço de Coleta
            XmlNode infNfeRetirada = doc.GetElementsByTagName("retirada")[0];
            // A pickup address is recorded only when a retirada node exists and a recipient is
            // known. It is saved as a Coleta-type address of the recipient, with street type Rua
            // and not principal.
            if (infNfeRetirada != null && !string.IsNullOrEmpty(infNfeRetirada.OuterXml) & _pfjDest != null)
            {
                var endColeta = repositorioPFJ.ResolvePfjEnderecoAdministrativo(
                    new TBC_PFJ_ENDERECO
                    {
                        LX_TIPO_ENDERECO = Convert.ToByte(LX_TIPO_ENDERECO.Coleta.Value),
                        LX_TIPO_LOGRADOURO = Convert.ToByte(LxTipoLogradouro.Rua.Value),
                        LOGRADOURO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeRetirada.OuterXml, "xLgr"),
                        NUMERO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeRetirada.OuterXml, "nro"),
                        BAIRRO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeRetirada.OuterXml, "xBairro"),
                        COMPLEMENTO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeRetirada.OuterXml, "xCpl"),
                        MUNICIPIO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeRetirada.OuterXml, "xMun"),
                        UF = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeRetirada.OuterXml, "UF"),
                        INDICA_ENDERECO_ULTILIZADO = false,
                        INDICA_PRINCIPAL = false,
                        INATIVO = false,
                        ID_PFJ = _pfjDest.ID_PFJ
                    });

                // The note links to the pickup address only when ResolvePfjEnderecoAdministrativo
                // returns a record with a positive id; otherwise ID_PFJ_ENDERECO_COLETA stays
                // unset.
                if (endColeta != null)
                    if (endColeta.ID_PFJ_ENDERECO > 0)
                        notaSaida.ID_PFJ_ENDERECO_COLETA = endColeta.ID_PFJ_ENDERECO;
            }

            //Criação de Endereço de Entrega
            XmlNode infNfeEntrega = doc.GetElementsByTagName("entrega")[0];
            // The delivery address follows the same rules as pickup, but uses the entrega node and
            // the Entrega address type.
            if (infNfeEntrega != null && !string.IsNullOrEmpty(infNfeEntrega.OuterXml) && _pfjDest != null)
            {
                var endEntrega = repositorioPFJ.ResolvePfjEnderecoAdministrativo(
                    new TBC_PFJ_ENDERECO
                    {
                        LX_TIPO_ENDERECO = Convert.ToByte(LX_TIPO_ENDERECO.Entrega.Value),
                        LX_TIPO_LOGRADOURO = Convert.ToByte(LxTipoLogradouro.Rua.Value),
                        LOGRADOURO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEntrega.OuterXml, "xLgr"),
                        NUMERO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEntrega.OuterXml, "nro"),
                        BAIRRO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEntrega.OuterXml, "xBairro"),
                        COMPLEMENTO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEntrega.OuterXml, "xCpl"),
                        MUNICIPIO = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEntrega.OuterXml, "xMun"),
                        UF = Beltaro.Business.Common.Xml.GetConteudoTag(infNfeEntrega.OuterXml, "UF"),
                        INDICA_ENDERECO_ULTILIZADO = false,
                        INDICA_PRINCIPAL = false,
                        INATIVO = false,
                        ID_PFJ = _pfjDest.ID_PFJ
                    });

                // As with pickup, only a returned address with a positive id is linked to the
                // note.
                if (endEntrega != null)
                    if (endEntrega.ID_PFJ_ENDERECO > 0)
                        notaSaida.ID_PFJ_ENDERECO_ENTREGA = endEntrega.ID_PFJ_ENDERECO;
            }

            //Nota com Frete
            if (infNfeTransp != null && !string.IsNullOrEmpty(infNfeTransp.OuterXml))
            {
                // A missing transporta node is passed as null, and ResolveTransportadoraByXml
                // decides what to do with it. The carrier id is set only when a carrier comes
                // back.
                XmlNode transporta = doc.GetElementsByTagName("transporta").Count > 0 ? doc.GetElementsByTagName("transporta")[0] : null;
                TBC_TRANSPORTADORA transportadora = new RegraNotaFiscal(repositorioNotaFiscal).ResolveTransportadoraByXml(transporta, null, notaSaida);

                if (transportadora != null)
                    notaSaida.ID_TRANSPORTADORA = transportadora.ID_TRANSPORTADORA;

                // Every vol element in the document is aggregated into a single set of volume
                // fields on the note.
                XmlNodeList infNFeTranspVol = doc.GetElementsByTagName("vol");

                int qtdVolume = 0;
                decimal pesoB = 0;
                decimal pesoL = 0;

                StringBuilder numVolume = new StringBuilder();
                StringBuilder especieVolume = new StringBuilder();
                StringBuilder marcaVolume = new StringBuilder();
                if (infNFeTranspVol != null && infNFeTranspVol.Count > 0)
                {
                    // Text fields are joined with "/" and numeric ones are summed. For example,
                    // two vol nodes with esp "CAIXA" and "PALETE" and qVol 2 and 3 give
                    // ESPECIE_VOLUMES "CAIXA/PALETE" and QTDE_VOLUMES 5. Empty tags are skipped,
                    // so they add neither a separator nor a value.
                    foreach (XmlNode infNfeTranspVol in infNFeTranspVol)
                    {
                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "esp")))
                            especieVolume.Append((!string.IsNullOrEmpty(especieVolume.ToString()) ? "/" : string.Empty) + Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "esp"));

                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "marca")))
                            marcaVolume.Append((!string.IsNullOrEmpty(marcaVolume.ToString()) ? "/" : string.Empty) + Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "marca"));

                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "nVol")))
                            numVolume.Append((!string.IsNullOrEmpty(numVolume.ToString()) ? "/" : string.Empty) + Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "nVol"));

                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "qVol")))
                            qtdVolume += Convert.ToInt32(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "qVol"));

                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "pesoB")))
                            pesoB += Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "pesoB"));

                        if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "pesoL")))
                            pesoL += Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeTranspVol.OuterXml, "pesoL"));
                    }
                }

                notaSaida.QTDE_VOLUMES = qtdVolume;
                // Joined text shorter than 60 characters is kept whole. Text of 60 or more
                // characters is cut to its first 59 characters and trimmed, and an empty builder
                // gives an empty string. The same rule applies to NUMERO_VOLUMES and
                // MARCA_VOLUMES.
                notaSaida.ESPECIE_VOLUMES = (!string.IsNullOrEmpty(especieVolume.ToString()) && especieVolume.ToString().Length < 60) ? especieVolume.ToString() : (!string.IsNullOrEmpty(especieVolume.ToString()) && especieVolume.ToString().Length >= 60) ? especieVolume.ToString().Substring(0, 59).Trim() : string.Empty;
                notaSaida.NUMERO_VOLUMES = (!string.IsNullOrEmpty(numVolume.ToString()) && numVolume.ToString().Length < 60) ? numVolume.ToString() : (!string.IsNullOrEmpty(numVolume.ToString()) && numVolume.ToString().Length >= 60) ? numVolume.ToString().Substring(0, 59).Trim() : string.Empty;
                notaSaida.MARCA_VOLUMES = (!string.IsNullOrEmpty(marcaVolume.ToString()) && marcaVolume.ToString().Length < 60) ? marcaVolume.ToString() : (!string.IsNullOrEmpty(marcaVolume.ToString()) && marcaVolume.ToString().Length >= 60) ? marcaVolume.ToString().Substring(0, 59).Trim() : string.Empty;
                // These class fields change only when a transp node exists. Otherwise they keep
                // whatever value they held before this call.
                pesoBrutoNF = pesoB;
                pesoLiquidoNF = pesoL;
            }

            // Without an explicit origin, the note is marked as imported from XML. Its NF-e status
            // is set to Autorizado in every case, whatever cStat was read above.
            notaSaida.LX_ORIGEM_NF = (lxorigemnf == null) ? Convert.ToByte(LX_ORIGEM_NF.ImportadoXML.Value) : lxorigemnf.Value;
            notaSaida.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value);

            // Version 2 documents carry the emission date in dEmi; any other version is read from
            // dhEmi.
            if (xversao == LX_VERSAO_XML.XMLVersao2.Value)
                notaSaida.DATA_EMISSAO = Convert.ToDateTime(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "dEmi"));
            else
                notaSaida.DATA_EMISSAO = Convert.ToDateTime(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "dhEmi"));

            try
            {
                // For version 2 the exit moment is built from the dSaiEnt date plus the hours,
                // minutes and seconds of hSaiEnt. An empty hSaiEnt counts as midnight; for
                // example, hSaiEnt "14:30:15" adds 14 h, 30 min and 15 s to that date.
                if (xversao == LX_VERSAO_XML.XMLVersao2.Value)
                {
                    DateTime dthSaida = Convert.ToDateTime(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "dSaiEnt"));
                    DateTime timSaida = Convert.ToDateTime("00:00:00");
                    if (Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "hSaiEnt") != "")
                    {
                        timSaida = Convert.ToDateTime(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "hSaiEnt"));
                    }
                    DateTime datSaida = dthSaida.AddHours(timSaida.Hour);
                    datSaida = datSaida.AddMinutes(timSaida.Minute);
                    DateTime secSaida = datSaida.AddSeconds(timSaida.Second);
                    notaSaida.DATA_ENTRADA_SAIDA = secSaida;
                }
                else
                    notaSaida.DATA_ENTRADA_SAIDA = Convert.ToDateTime(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "dhSaiEnt"));
            }
            catch
            {
                // Any failure while reading or converting the exit date or time falls back to the
                // emission date instead of aborting the import.
                notaSaida.DATA_ENTRADA_SAIDA = notaSaida.DATA_EMISSAO;
            }

            // The fiscal date is always the emission date.
            notaSaida.DATA_FISCAL = notaSaida.DATA_EMISSAO;
            notaSaida.ID_CONDICAO_PAGAMENTO = null;
            notaSaida.ID_DOCUMENTO_TIPO = 2011;
            notaSaida.ID_PFJ_A_ORDEM = null;
            notaSaida.ID_PFJ_SACADO = null;
            notaSaida.ID_REDESPACHO = null;
            notaSaida.INDICA_NF_INTEGRADA = true;
            // finNFe decides ID_OPERACAO_FINALIDADE. Devolução/retorno and complementar notes get
            // fixed values, and normal notes are classified by CFOP. Any other finalidade leaves
            // the field unset.
            notaSaida.LX_FINALIDADE_EMISSAO_NF = Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "finNFe"));
            if (notaSaida.LX_FINALIDADE_EMISSAO_NF == Convert.ToInt16(LX_FINALIDADE_EMISSAO_NF.Devolucao_Retorno.Value))
                notaSaida.ID_OPERACAO_FINALIDADE = 2500990;
            else if (notaSaida.LX_FINALIDADE_EMISSAO_NF == Convert.ToInt16(LX_FINALIDADE_EMISSAO_NF.Normal.Value))
            {
                /* Doação Tem Notas de Saida com Finalidade Normal, porém o CFOP é especifico da Doação*/
                RegraCFOPRepositorio regraCFOPRepositorio = new RegraCFOPRepositorio(new BeltaroAdministrativo());

                // Only the CFOP of the first det item is used to classify the whole note.
                XmlNodeList infNfeDet = doc.GetElementsByTagName("det");

                short _cfop = 0;
                // The CFOP is prefixed with "1" before conversion; for example, CFOP "5102"
                // becomes 15102. A four-digit CFOP therefore stays within the range of short, and
                // 0 means no CFOP was found.
                if (infNfeDet != null && infNfeDet.Count > 0 && !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDet[0].OuterXml, "CFOP")))
                    _cfop = (short)Convert.ToInt32("1" + Beltaro.Business.Common.Xml.GetConteudoTag(infNfeDet[0].OuterXml, "CFOP"));

                if (_cfop > 0)
                {
                    var regraCFOPDoacao = regraCFOPRepositorio.GetRegraCFOPDoacaoByCFOP(_cfop);

                    /*Caso tenha algum CFOP da regra de doação, a finalidade já não será 0, que é a finalidade da nota de devolução*/
                    var regraCFOPNormal = regraCFOPRepositorio.GetRegraCFOPByCFOP(_cfop);

                    // A doação rule takes priority over a normal rule. Its value joins the digits
                    // of ID_OPERACAO and ID_FINALIDADE as text: for example, ID_OPERACAO 2100 and
                    // ID_FINALIDADE 5 give 21005.
                    if (regraCFOPDoacao != null)
                        notaSaida.ID_OPERACAO_FINALIDADE = Convert.ToInt32(regraCFOPDoacao.ID_OPERACAO.ToString() + regraCFOPDoacao.ID_FINALIDADE.ToString());
                    else if (regraCFOPNormal != null)
                        notaSaida.ID_OPERACAO_FINALIDADE = Convert.ToInt32(regraCFOPNormal.ID_OPERACAO.ToString() + "990");
                    else if (regraCFOPNormal == null && _cfop > 0)
                    {
                        // With no rule found, the prefixed CFOP is compared against these four
                        // prefixed values: CFOP 5408 becomes 15408 and matches, while 5102 becomes
                        // 15102 and gets 2000990.
                        List<short> cfopSimplesRemessa = new List<short>
                                {
                                    15408,
                                    15409,
                                    16408,
                                    16409
                                };

                        var contains = cfopSimplesRemessa.Contains(_cfop);

                        if (contains)
                            notaSaida.ID_OPERACAO_FINALIDADE = 2200990;
                        else
                            notaSaida.ID_OPERACAO_FINALIDADE = 2000990;
                    }
                    else
                        notaSaida.ID_OPERACAO_FINALIDADE = 2000990;
                }
                else
                    notaSaida.ID_OPERACAO_FINALIDADE = 2000990;
            }
            else if (notaSaida.LX_FINALIDADE_EMISSAO_NF == Convert.ToInt16(LX_FINALIDADE_EMISSAO_NF.Complementar.Value))
                notaSaida.ID_OPERACAO_FINALIDADE = 20009901;

            // Tipo de Atendimento
            if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "indPres")))
                notaSaida.LX_INDICADOR_PRESENCA = Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "indPres"));

            // Version 4 reads indPag from the first pag node, and version 3 reads it from ide. In
            // both cases 0 is stored as 100 and other values are kept. Other versions leave
            // LX_INDICADOR_FORMA_PGTO unset.
            if (xversao == LX_VERSAO_XML.XMLVersao4.Value)
            {
                XmlNode detPagamento = doc.GetElementsByTagName("pag")[0];
                if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(detPagamento.OuterXml, "indPag")))
                    notaSaida.LX_INDICADOR_FORMA_PGTO = Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(detPagamento.OuterXml, "indPag")) == 0 ? (short)100 : Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(detPagamento.OuterXml, "indPag"));
            }
            else if(xversao == LX_VERSAO_XML.XMLVersao3.Value)
            {
                if (infNfeIde != null && !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeIde.OuterXml, "indPag")))
                    notaSaida.LX_INDICADOR_FORMA_PGTO = Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeIde.OuterXml, "indPag")) == 0 ? (short)100 : Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(infNfeIde.OuterXml, "indPag"));
            }

            //Modo Frete
            byte ModFrete = Convert.ToByte(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "modFrete"));
            // A freight mode of 0 is stored as 100; every other modFrete value is kept as read.
            notaSaida.LX_MODALIDADE_FRETE = ModFrete == 0 ? (byte)100 : ModFrete;
            // The key stored on the note is derived the same way as the key used in the duplicate
            // check.
            notaSaida.NF_DANFE_CHAVE = doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value.Replace("NFe", "");

            //Observação
            if (doc.GetElementsByTagName("infAdic").Count > 0)
                notaSaida.OBS_NOTA_FISCAL = Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("infAdic")[0].OuterXml, "infCpl");

            // vOutro, vFrete and vSeg are read from the first total node, and vNF from the whole
            // document. An empty tag becomes 0.00; the other note-level additions, discounts and
            // expenses always start at 0.00.
            notaSaida.VALOR_ACRESCIMO_ITEM = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vOutro")) ? Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vOutro")) : 0.00M;
            notaSaida.VALOR_ACRESCIMO_NF = 0.00M;
            notaSaida.VALOR_DESCONTO_NF = 0.00M;
            notaSaida.VALOR_DESPESA = 0.00M;
            notaSaida.VALOR_FRETE = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vFrete")) ? Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vFrete")) : 0.00M;
            notaSaida.VALOR_SEGURO = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vSeg")) ? Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(doc.GetElementsByTagName("total")[0].OuterXml, "vSeg")) : 0.00M;
            notaSaida.VALOR_TOTAL_NF = !string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "vNF")) ? Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "vNF")) : 0.00M;

            notaSaida.EX_ID_MID_NF = idNotaMid;

            // The note returned by CriaLNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA replaces the local
            // reference, so later assignments apply to that returned object.
            notaSaida = CriaLNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA(notaSaida, doc);

            notaSaida.INDICA_NF_GERA = indicaGera;

            DateTime dtPrevEntrega;
            // TryParse lets a missing or malformed dPrevEntrega leave DATA_PREV_ENTREGA untouched
            // instead of throwing.
            if (DateTime.TryParse(Beltaro.Business.Common.Xml.GetConteudoTag(txtXML, "dPrevEntrega"), out dtPrevEntrega))
            {
                notaSaida.DATA_PREV_ENTREGA = dtPrevEntrega;
            }

            return notaSaida;
        }
    }
}
