/*
 * Builds outgoing invoice records (LNF_NOTA_FISCAL_SAIDA) from two sources and fills parts of the
 * electronic-invoice header. The PedidoNF path takes an order plus the resolved parties, series
 * and operation purpose. It assembles header, items, carriers, faturas, payments and XML requests,
 * then computes totals and resolves referenced notes. The XmlNF path parses an NF-e document under
 * an en-US culture, builds the same lists from it and validates the note using the XML's version
 * attribute. Private helpers map contributor and tax-authority observations and per-transport
 * volumes onto the NFe header classes, cutting text to fixed lengths.
 */
using Beltaro.Administrativo.BM.Domains;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Beltaro.Tools;
using System.Threading;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida
{
    /// <summary>
    ///  Conjunto de métodos que serão utilizados apenas por Notas de Saída (LNF_NOTA_FISCAL_SAIDA).
    /// </summary>
    public partial class RegraNotaFiscalSaida : IDisposable
    {
        /// <summary>
        /// Turns the note's contributor observations into ObsCont entries for the NFe header.
        /// </summary>
        private List<ObsCont> PopulaObsCont(LNF_NOTA_FISCAL_SAIDA nota)
        {
            // Only observations whose type equals the contributor code are kept, and at most the
            // first ten of them; entries with a null type fail the comparison. The ten-item cap
            // comes before the empty-field check below, so fewer than ten may reach the result.
            var listaObs = nota.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA.Where(x => x.LX_TIPO_OBS_FISCO_CONT == Convert.ToByte(LX_TIPO_OBS_FISCO_CONT.Contribuinte.Value)).Take(10).ToList();
            var listaCont = new List<ObsCont>();

            if (listaObs != null && listaObs.Count > 0)
            {
                foreach (LNF_NOTA_FISCAL_OBS_FISCO_CONT obs in listaObs)
                {
                    // An entry needs a type, a field name and a text; one with a null or empty
                    // X_CAMPO or X_TEXTO is skipped without error.
                    if (obs.LX_TIPO_OBS_FISCO_CONT.HasValue && !string.IsNullOrEmpty(obs.X_CAMPO) && !string.IsNullOrEmpty(obs.X_TEXTO))
                    {
                        // After trimming, inner spaces in the field name become underscores, e.g.
                        // "  Cod pedido " becomes "Cod_pedido". The name is then cut to 20
                        // characters and the text to 60.
                        var xCampo = obs.X_CAMPO.Trim().Replace(" ", "_");
                        var xTexto = obs.X_TEXTO.Trim();

                        listaCont.Add(new ObsCont
                        {
                            IdNotaFiscalObsFiscoCont = obs.ID_NOTA_FISCAL_OBS_FISCO_CONT,
                            IndicaNotaFiscalSaida = obs.INDICA_NOTA_FISCAL_SAIDA,
                            LxTipoObsFiscoCont = obs.LX_TIPO_OBS_FISCO_CONT,
                            XCampo = xCampo.Length > 20 ? xCampo.Substring(0, 20) : xCampo,
                            XTexto = xTexto.Length > 60 ? xTexto.Substring(0, 60) : xTexto
                        });
                    }
                }
            }

            // Returns null instead of an empty list when nothing qualifies, so callers must read
            // null as no observations.
            return listaCont.Any() ? listaCont : null;
        }

        /// <summary>
        /// Same mapping as PopulaObsCont, but it selects the tax-authority (Fisco) observation type
        /// and produces ObsFisco objects.
        /// </summary>
        private List<ObsFisco> PopulaObsFisco(LNF_NOTA_FISCAL_SAIDA nota)
        {
            // Same ten-item cap as above, applied before the empty-field check.
            var listaObs = nota.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA.Where(x => x.LX_TIPO_OBS_FISCO_CONT == Convert.ToByte(LX_TIPO_OBS_FISCO_CONT.Fisco.Value)).Take(10).ToList();
            var listaCont = new List<ObsFisco>();

            if (listaObs != null && listaObs.Count > 0)
            {
                foreach (LNF_NOTA_FISCAL_OBS_FISCO_CONT obs in listaObs)
                {
                    if (obs.LX_TIPO_OBS_FISCO_CONT.HasValue && !string.IsNullOrEmpty(obs.X_CAMPO) && !string.IsNullOrEmpty(obs.X_TEXTO))
                    {
                        var xCampo = obs.X_CAMPO.Trim().Replace(" ", "_");
                        var xTexto = obs.X_TEXTO.Trim();

                        listaCont.Add(new ObsFisco
                        {
                            IdNotaFiscalObsFiscoCont = obs.ID_NOTA_FISCAL_OBS_FISCO_CONT,
                            IndicaNotaFiscalSaida = obs.INDICA_NOTA_FISCAL_SAIDA,
                            LxTipoObsFiscoCont = obs.LX_TIPO_OBS_FISCO_CONT,
                            XCampo = xCampo.Length > 20 ? xCampo.Substring(0, 20) : xCampo,
                            XTexto = xTexto.Length > 60 ? xTexto.Substring(0, 60) : xTexto
                        });
                    }                    
                }
            }

            return listaCont.Any() ? listaCont : null;
        }

        /// <summary>
        /// Gives each transport in the header a new volume list holding one volume built from the
        /// note's volume fields and item weights. Any volume list the transport already had is
        /// replaced. With no transport list the header is returned unchanged; either way the same
        /// instance comes back.
        /// </summary>
        private HeaderNF PopulaListaVolumes(HeaderNF novaHeaderNF, LNF_NOTA_FISCAL_SAIDA nota)
        {
            if (novaHeaderNF.Transporte_LISTA != null)
            {
                foreach (var transporte in novaHeaderNF.Transporte_LISTA)
                {
                    var volume = new Volume();
                    transporte.Volume_LISTA = new List<Volume>();
                    volume.EspecieVolume = nota.ESPECIE_VOLUMES;
                    volume.QtdeVolume = nota.QTDE_VOLUMES;
                    volume.MarcaVolume = nota.MARCA_VOLUMES;
                    volume.NumeroVolume = nota.NUMERO_VOLUMES;

                    // Recupera o peso líquido
                    decimal pesoLiquido = 0;
                    // Gross weight is the sum of the positive item weights, falling back to the
                    // note's PESO_BRUTO (or 0) when that sum is zero. For example, items with 2.5,
                    // null and 1.5 give 4.0, while items that are all null or zero use the
                    // note-level value.
                    decimal pesoBruto = 0;
                    // The sums are recomputed for every transport over all items, so each
                    // transport's volume carries the same totals.
                    foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                    {
                        if (item.PESO_LIQUIDO > 0 && item.PESO_LIQUIDO.HasValue)
                            pesoLiquido += item.PESO_LIQUIDO.Value;

                        if (item.PESO_BRUTO > 0 && item.PESO_BRUTO.HasValue)
                            pesoBruto += item.PESO_BRUTO.Value;
                    }


                    // Preenche os parametros de peso do volume da nota fiscal.
                    volume.PesoBruto = pesoBruto > 0 ? pesoBruto : (nota.PESO_BRUTO ?? 0);
                    // Net weight has no note-level fallback: items with only null or zero net
                    // weight give 0.
                    volume.PesoLiquido = pesoLiquido;
                    // Seals start as an empty list rather than null.
                    volume.VolumeLacre_LISTA = new List<VolumeLacre>();

                    // Adiciona o volume na transporte.
                    transporte.Volume_LISTA.Add(volume);
                }
            }

            return novaHeaderNF;
        }

        /// <summary>
        ///  Converte a classe da NFe (PedidoNF) para a classe de Nota fiscal de saída (LNF_NOTA_FISCAL_SAIDA).
        /// </summary>
        /// <param name="nf">PedidoNF Recebido. Classe da NFe.</param>
        /// <param name="emissor">TBC_PFJ Emissor.</param>
        /// <param name="destinatario">TBC_PFJ Destinatário.</param>
        /// <param name="filial">TBC_PFJ Filial.</param>
        /// <param name="idDocSerie">int Id do Documento e Série da Filial.</param>
        /// <param name="opFinalidade">LCF_OPERACAO_FINALIDADE Operação Finalidade encontrada.</param>
        /// <param name="jsonRecebido">Json recebido na chamada de uma função de transmissão Beltaro/SEFAZ.</param>
        public LNF_NOTA_FISCAL_SAIDA ToLNF_NOTA_FISCAL_SAIDA(PedidoNF nf, TBC_PFJ emissor, TBC_PFJ destinatario, TBC_PFJ filial, int idDocSerie, LCF_OPERACAO_FINALIDADE opFinalidade, List<LNF_NOTA_FISCAL_ATENDIMENTO> atendimentos, string jsonRecebido)
        {
            // Delegates with indicaGera set to false.
            return ToLNF_NOTA_FISCAL_SAIDA(nf, emissor, destinatario, filial, idDocSerie, opFinalidade, atendimentos, jsonRecebido, false);
        }

        /// <summary>
        /// Order matters here. The header comes first, and fatura generation and XML requests read
        /// header fields such as ID_CONDICAO_PAGAMENTO, LX_ORIGEM_NF and LX_STATUS_NFE. Totals are
        /// computed only once the lists exist, and the received JSON is attached only after an XML
        /// list may have been created.
        /// </summary>
        public LNF_NOTA_FISCAL_SAIDA ToLNF_NOTA_FISCAL_SAIDA(PedidoNF nf, TBC_PFJ emissor, TBC_PFJ destinatario, TBC_PFJ filial, int idDocSerie, LCF_OPERACAO_FINALIDADE opFinalidade, List<LNF_NOTA_FISCAL_ATENDIMENTO> atendimentos, string jsonRecebido, bool indicaGera)
        {
            LNF_NOTA_FISCAL_SAIDA nota = CriaCabecalhoNFSaida(nf, emissor, destinatario, filial, idDocSerie, opFinalidade, indicaGera);
            nota.LNF_NOTA_FISCAL_ATENDIMENTO_LISTA = atendimentos;

            // Romaneios are set only when the order brings some; otherwise this method leaves the
            // note's list as the header set it.
            if (nf.PedidoNFRomaneio_LISTA != null && nf.PedidoNFRomaneio_LISTA.Count > 0)
                nota.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA = CriaRomaneiosNFSaida(nf);

            // Each element is cast one by one; an element of another type would throw
            // InvalidCastException.
            nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA = CriaItensNFSaida(nf).Cast<LNF_NOTA_FISCAL_ITEM_SAIDA>().ToList();

            if (!string.IsNullOrEmpty(nf.CNPJ_TRANSPORTADORA))
            {
                var transportadora = CriaTransportadora(nf);
                TBC_TRANSPORTADORA transportadoraNoOperacional = CriaTransportadoraNoOperacional(nf);
                // Only a non-null carrier result sets ID_TRANSPORTADORA; otherwise the field keeps
                // its header value.
                if (transportadora != null) nota.ID_TRANSPORTADORA = transportadora.ID_TRANSPORTADORA;
            }

            if (!string.IsNullOrEmpty(nf.CNPJ_REDESPACHO))
            {
                var redespacho = CriaRedespacho(nf);
                if (redespacho != null) nota.ID_REDESPACHO = redespacho.ID_TRANSPORTADORA;
            }

            if (nf.PedidoNFFatura_LISTA != null && nf.PedidoNFFatura_LISTA.Count > 0)
                nota.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA = CriaFaturaNFSaida(nf);

            if (nf.PedidoNFPagamento_LISTA != null && nf.PedidoNFPagamento_LISTA.Count > 0)
            {
                nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA = RegraNotaFiscal.CriaPagamentosNF(nf);
                // Each payment gets the note's ID as it stands at this point in the build.
                nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA.Foreach(f => f.ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA);
            }

            // A fatura is generated from the note only when the order brought none, the note has a
            // payment condition and its origin is ImportadoViaPedidoNF.
            if (nota.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA == null && !nota.ID_CONDICAO_PAGAMENTO.IsNullOrEmpty() && nota.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value))
                    nota.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA = GerarFaturaNotaSaida(nota);

            if (!nf.ID_MODELO_FISCAL.IsNullOrEmpty() || !nf.COD_MODELO_FISCAL.IsNullOrEmpty())
            {
                string codigoModelo = "";

                // When both are given, ID_MODELO_FISCAL takes precedence over COD_MODELO_FISCAL.
                if (!nf.ID_MODELO_FISCAL.IsNullOrEmpty())
                    codigoModelo = repositorioNotaFiscal.GetModeloFiscal(nf.ID_MODELO_FISCAL.Value).COD_MODELO_FISCAL;
                else
                    codigoModelo = repositorioNotaFiscal.GetModeloFiscal(nf.COD_MODELO_FISCAL).COD_MODELO_FISCAL;

                if(codigoModelo != null)
                {
                    // Any model other than 55 is marked as non-electronic and gets an XML request
                    // entry built with that status.
                    if(codigoModelo != "55")
                    {
                        nota.LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.NfNaoEletronica.Value);//Nota não eletrônica
                        nota.LNF_NOTA_FISCAL_XML_LISTA = RegraNotaFiscal.CriaSolicitacaoXmlSaida(nf, nota.NF_NUMERO.Value, nota.NF_SERIE, nota.LX_STATUS_NFE.Value);
                    }

                    // For model 55, an XML request is created only when the header status is
                    // SolicitarXML or NotaEspelho; other statuses leave the XML list untouched
                    // here.
                    if (codigoModelo == "55"
                        && (nota.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.SolicitarXML.Value)
                        || nota.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.NotaEspelho.Value)))
                        nota.LNF_NOTA_FISCAL_XML_LISTA = RegraNotaFiscal.CriaSolicitacaoXmlSaida(nf, nota.NF_NUMERO.Value, nota.NF_SERIE, nota.LX_STATUS_NFE.Value);
                }
            }

            nota = this.CalculaValoresNotaFiscalSaida(nota);


            // The raw JSON is stored on the first XML entry only.
            if (nota.LNF_NOTA_FISCAL_XML_LISTA != null && nota.LNF_NOTA_FISCAL_XML_LISTA.Count > 0)
                nota.LNF_NOTA_FISCAL_XML_LISTA.ToList()[0].JSON_RECEBIDO = jsonRecebido;

            // Referenced notes are applied first; related-note resolution runs only when that step
            // left no referenced cupom.
            nota = new RegraNotaRelacionada(repositorioNotaFiscal.GetContexto()).NotaFiscalSaidaReferenciada(nota, nf);
            if (nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA == null || nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.Count == 0)
                nota = new RegraNotaRelacionada(repositorioNotaFiscal.GetContexto()).ResolveNotaFiscalSaidaRelacionada(nota, nf);

            // Final pass over the finished note before it is returned.
            nota = UnitTestIdBeltaro.IdBeltaroSaida(nota, nf);

            return nota;
        }

        /// <summary>
        ///  Converte a classe de comunicação do XML (XmlNF) para a classe de Nota fiscal de saída (LNF_NOTA_FISCAL_SAIDA)
        ///  e valida a integridade do XML, emitindo uma mensagem de erro caso a chave seja diferente da calculada.
        /// </summary>
        /// <param name="xmlNf">XmlNF. Classe de comunicação de Xml.</param>
        /// <param name="xmlIntegro">bool. Flag para verificação de integridade de XML.</param>
        public LNF_NOTA_FISCAL_SAIDA ToLNF_NOTA_FISCAL_SAIDA(XmlNF xmlNf, bool xmlIntegro, int? idNotaMid = null, short? lxorigemnf = null)
        {
            // Delegates with indicaGera set to false, passing the optional ID and origin through.
            return ToLNF_NOTA_FISCAL_SAIDA(xmlNf, xmlIntegro, false, idNotaMid, lxorigemnf);
        }

        public LNF_NOTA_FISCAL_SAIDA ToLNF_NOTA_FISCAL_SAIDA(XmlNF xmlNf, bool xmlIntegro, bool indicaGera, int? idNotaMid = null, short? lxorigemnf = null)
        {
            // Parsing runs under en-US so that numbers written with a dot as decimal separator
            // convert correctly. The culture is set to pt-BR before validation, so the thread ends
            // in pt-BR whatever culture it had before.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var doc = GetDocument(xmlNf.xml);
            // The version attribute of the first infNFe element is read once and passed to item
            // creation and to validation.
            var versao = doc.GetElementsByTagName("infNFe")[0].Attributes["versao"].Value;

            // The header is built first because each list builder below receives the note.
            LNF_NOTA_FISCAL_SAIDA nota = this.CriaLNF_NOTA_FISCAL_SAIDA(doc, xmlIntegro, indicaGera, idNotaMid, lxorigemnf);
            nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA = this.CriaLNF_NOTA_FISCAL_ITEM_LISTA(nota, doc, versao );
            nota.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA = CriaLNF_NOTA_FISCAL_FATURA_LISTA(nota, doc);
            nota.LNF_NOTA_FISCAL_PAGAMENTO_LISTA = CriaLNF_NOTA_FISCAL_PAGAMENTO_LISTA(nota, doc);
            nota.LNF_NOTA_FISCAL_XML_LISTA = CriaLNF_NOTA_FISCAL_XML_LISTA(nota, doc, xmlNf);

            // Weight handling runs after the items are attached, since it works on the finished
            // note.
            nota = RatearPesoNF(nota);

            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR", false);

            ValidaNotaFiscalSaida(nota, versao);

            // Related-note resolution from the XML document runs only when the note has no
            // referenced cupom.
            if (nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA == null || (nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA != null && nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA.Count == 0))
                nota = new RegraNotaRelacionada(repositorioNotaFiscal.GetContexto()).ResolveNotaFiscalSaidaRelacionada(nota, doc);

            return nota;
        }

        /// <summary>
        ///  Adiciona Instancia da Filial à classe.
        /// </summary>
        /// <param name="filial">TBC_PFJ.</param>
        public void AdicionaFilial(TBC_PFJ filial)
        {
            // Replaces the instance's filial; later calls on this same instance see the new value.
            this.filial = filial;
        }

        /// <summary>
        /// Reports a transfer only when the note has an operation-purpose ID and that ID appears in
        /// the local transfer list; a note without the ID is never a transfer.
        /// </summary>
        private bool ENotaTransferencia(LNF_NOTA_FISCAL_SAIDA notaSaida)
        {
            bool transferencia = false;

            if (!notaSaida.ID_OPERACAO_FINALIDADE.IsNullOrEmpty())
            {
                List<int> CFOPsTransferencia = new List<int>();

                if (CFOPsTransferencia.Contains(notaSaida.ID_OPERACAO_FINALIDADE))
                    transferencia = true;
            }

            return transferencia;
        }
    }
}
