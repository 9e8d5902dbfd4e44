/*
 * Reads fiscal-note XML records (LNF_NOTA_FISCAL_XML) and integrated entry and exit notes through
 * the Entity Framework context held in contexto. One direction flag picks between the exit (SAIDA)
 * and entry (ENTRADA) side of each record: it chooses both the foreign key to filter on and the
 * navigation graph to eager-load. GetLNF_NOTA_FISCAL_XMLs builds the full graph, and the
 * status-based queries layer a status filter on top of it. GetLNF_NOTA_FISCAL_XMLs_Light loads far
 * less. The Get methods that take an id run their query at once with FirstOrDefault and return
 * null when nothing matches; the IQueryable methods stay open for callers to compose further.
 */
using Beltaro.Administrativo.BM.Domains;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Transactions;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.LinqExtensions;


namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RepositorioNotaFiscal
    {
        /// <summary>
        /// Finds the XML record of note idNota that is in an error state or still waiting for its
        /// XML, and that already has a note number. The record is matched on the exit or entry
        /// foreign key depending on indicaSaida. No related data is eager-loaded here, and null is
        /// returned when nothing qualifies.
        /// </summary>
        public LNF_NOTA_FISCAL_XML GetNotasPodeInutilizar(Int64 idNota, Boolean indicaSaida)
        {
            // The list is typed Int16? so that Contains can take the record's status column as its
            // argument; the query provider turns it into an IN test over the four values below.
            var lstStatus = new List<Int16?>();
            lstStatus.Add(Convert.ToInt16(LX_STATUS_NFE.ErroComunicacaoMID.Value));
            lstStatus.Add(Convert.ToInt16(LX_STATUS_NFE.ErroSEFAZ.Value));
            lstStatus.Add(Convert.ToInt16(LX_STATUS_NFE.ErroSolicitarXML.Value));
            lstStatus.Add(Convert.ToInt16(LX_STATUS_NFE.SolicitarXML.Value));
            // A null or zero NF_NUMERO excludes the record, so a note that never received a number
            // is never returned even if its status matches.
            var query = this.contexto.LNF_NOTA_FISCAL_XML.Where(f => lstStatus.Contains(f.LX_STATUS_NFE) && f.NF_NUMERO != null && f.NF_NUMERO != 0);
            // FirstOrDefault has no ordering, so if several XML records of the same note match,
            // which one comes back is not fixed.
            if (indicaSaida)
                return (query.Where(f => f.ID_NOTA_FISCAL_SAIDA == idNota)).FirstOrDefault();
            else
                return (query.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNota)).FirstOrDefault();
        }

        /// <summary>
        /// Returns the XML record of note idNota that has printable content, or null. A record
        /// qualifies if XML_DISTRIBUICAO is filled in, whatever its status. It also qualifies if it
        /// only has XML_GERADO, but only when its status is NfNaoEletronica or NotaEspelho.
        /// </summary>
        public LNF_NOTA_FISCAL_XML GetNotasParaDANFE(Int64 idNota, Boolean indicaSaida)
        {
            // Both statuses are converted into locals before the lambda, so the expression
            // compares against plain captured values that become query parameters.
            Byte statusNaoEletronica = Convert.ToByte(LX_STATUS_NFE.NfNaoEletronica.Value);
            Byte statusNotaEspelho = Convert.ToByte(LX_STATUS_NFE.NotaEspelho.Value);
            // Example: a record with XML_GERADO set, XML_DISTRIBUICAO null and status SolicitarXML
            // fails all three branches and is not returned.
            var query = this.contexto.LNF_NOTA_FISCAL_XML.Where(f =>
                f.XML_DISTRIBUICAO != null
                || (f.XML_GERADO != null && f.LX_STATUS_NFE == statusNaoEletronica)
                || (f.XML_GERADO != null && f.LX_STATUS_NFE == statusNotaEspelho)
                );
            if (indicaSaida)
                return (query.Where(f => f.ID_NOTA_FISCAL_SAIDA == idNota)).FirstOrDefault();
            else
                return (query.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNota)).FirstOrDefault();
        }

        /// <summary>
        /// Recupera um objeto LNF_NOTA_FISCAL_XML através de seus parâmetros.
        /// </summary>
        /// <param name="idNota">Código identificador da nota a ser buscada.</param>
        /// <param name="indicaSaida">True para Nota de Saída, False para Nota de Entrada.</param>
        /// <returns>LNF_NOTA_FISCAL_XML contendo as informações da nota desejada.</returns>
        public LNF_NOTA_FISCAL_XML GetLNF_NOTA_FISCAL_XML(Int64 idNota, Boolean indicaSaida)
        {
            // Both branches rebuild the full eager-load graph, with incluiRelacionada left null,
            // and only then filter by id, so the single record comes back with its whole note tree
            // loaded.
            if (indicaSaida)
                return (GetLNF_NOTA_FISCAL_XMLs(indicaSaida).Where(f => f.ID_NOTA_FISCAL_SAIDA == idNota)).FirstOrDefault();
            else
                return (GetLNF_NOTA_FISCAL_XMLs(indicaSaida).Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNota)).FirstOrDefault();

        }

        /// <summary>
        /// Same lookup as GetLNF_NOTA_FISCAL_XML, but over the light query, so only the note
        /// itself, its items' fiscal item and its items' taxes are loaded.
        /// </summary>
        public LNF_NOTA_FISCAL_XML GetLNF_NOTA_FISCAL_XMLLight(Int64 idNota, Boolean indicaSaida)
        {
            if (indicaSaida)
                return (GetLNF_NOTA_FISCAL_XMLs_Light(indicaSaida).Where(f => f.ID_NOTA_FISCAL_SAIDA == idNota)).FirstOrDefault();
            else
                return (GetLNF_NOTA_FISCAL_XMLs_Light(indicaSaida).Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNota)).FirstOrDefault();

        }

        public LNF_NOTA_FISCAL_XML GetLNF_NOTA_FISCAL_XML_Romaneio(Int64 idNota, Boolean indicaSaida)
        {
            // Loads both the exit and the entry side together with their romaneio lists and
            // operation purpose, whatever the direction; only the filter below depends on
            // indicaSaida.
            DbQuery<LNF_NOTA_FISCAL_XML> select = contexto.LNF_NOTA_FISCAL_XML.Include("LNF_NOTA_FISCAL_SAIDA")
                                                    .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA")
                                                    .Include("LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE")
                                                    .Include("LNF_NOTA_FISCAL_ENTRADA")
                                                    .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA")
                                                    .Include("LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE");
            if (indicaSaida)
                return (select.Where(f => f.ID_NOTA_FISCAL_SAIDA == idNota)).FirstOrDefault();
            else
                return (select.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNota)).FirstOrDefault();
        }

        /// <summary>
        /// Query de recuperação de LNF_NOTA_FISCAL_XMLs assumindo o carregamento das nota saida.
        /// </summary>
        /// <param name="indicaSaida">True para Nota de Saída, False para Nota de Entrada.</param>
        private IQueryable<LNF_NOTA_FISCAL_XML> GetLNF_NOTA_FISCAL_XMLsDetalheRelacionada(Boolean indicaSaida, IQueryable<LNF_NOTA_FISCAL_XML> query)
        {
            // An Include path with dots also loads every navigation along the path, so these two
            // strings load the whole chain from the note down to the related item taxes.
            if (indicaSaida)
                return query.Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.NFS_Relacionada_Lista.LNF_NOTA_FISCAL_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA1")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.NFS_Relacionada_Lista.LNF_NOTA_FISCAL_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA1.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA");
            else
                return query;
        }


        /// <summary>
        /// Query de recuperação de LNF_NOTA_FISCAL_XMLs.
        /// </summary>
        /// <param name="indicaSaida">True para Nota de Saída, False para Nota de Entrada.</param>
        /// <returns>IQueryable*LNF_NOTA_FISCAL_XML* contendo as informações da nota desejada.</returns>
        public IQueryable<LNF_NOTA_FISCAL_XML> GetLNF_NOTA_FISCAL_XMLs(Boolean indicaSaida, Boolean? incluiRelacionada = null)
        {
            // The two branches are mirror images: each Include string names the same kind of
            // relation under either LNF_NOTA_FISCAL_SAIDA or LNF_NOTA_FISCAL_ENTRADA. A relation
            // added to one side has to be added to the other by hand.
            if (indicaSaida)
            {
                IQueryable<LNF_NOTA_FISCAL_XML> query = contexto.LNF_NOTA_FISCAL_XML.Include("LNF_NOTA_FISCAL_SAIDA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.DESTINATARIO")
                            .Include("LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL")
                            .Include("LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ")
                            .Include("LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_FILIAL_IEST_UF_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ")
                            .Include("LNF_NOTA_FISCAL_SAIDA.REDESPACHO")
                            .Include("LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_RATEIO_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.PRD_ITEM_FISCAL")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LCF_CLASSIF_FISCAL")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LCF_CLASSIF_FISCAL.LCF_CLASSIFICACAO_UNIDADE_EX_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LCF_OPERACAO_FINALIDADE")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LCF_ORIGEM_MERCADORIA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LCF_COD_ESPECIFICADOR_ST")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.PRD_ITEM_FISCAL.LCF_COD_ESPECIFICADOR_ST")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.NFS_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.NFS_LISTA.LNF_NOTA_FISCAL_RELACIONADA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.NFS_Relacionada_Lista")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.NFS_Relacionada_Lista.LNF_NOTA_FISCAL_RELACIONADA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA");
                // Only an explicit true adds the related-note detail; null, the default, and false
                // both skip it. The entry branch has no such step, so incluiRelacionada has no
                // effect when indicaSaida is false.
                if (incluiRelacionada == true)
                    query = GetLNF_NOTA_FISCAL_XMLsDetalheRelacionada(indicaSaida, query);
                // The query is returned unexecuted, so callers can still add Where clauses that
                // run in the database before the eager-loaded data is fetched.
                return query;
            }
            else
                return contexto.LNF_NOTA_FISCAL_XML.Include("LNF_NOTA_FISCAL_ENTRADA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_FILIAL_IEST_UF_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.REDESPACHO")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.REDESPACHO.TBC_PFJ")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_RATEIO_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.PRD_ITEM_FISCAL")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LCF_CLASSIF_FISCAL")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LCF_CLASSIF_FISCAL.LCF_CLASSIFICACAO_UNIDADE_EX_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LCF_OPERACAO_FINALIDADE")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LCF_ORIGEM_MERCADORIA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LCF_COD_ESPECIFICADOR_ST")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.PRD_ITEM_FISCAL.LCF_COD_ESPECIFICADOR_ST")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.NFE_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.NFE_LISTA.LNF_NOTA_FISCAL_RELACIONADA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.NFE_Relacionada_Lista")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.NFE_Relacionada_Lista.LNF_NOTA_FISCAL_RELACIONADA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA");

        }

        /// <summary>
        /// Trimmed version of GetLNF_NOTA_FISCAL_XMLs: it loads only the note, its item list, each
        /// item's fiscal item and each item's tax list. The item list itself comes in as part of
        /// the dotted paths.
        /// </summary>
        public IQueryable<LNF_NOTA_FISCAL_XML> GetLNF_NOTA_FISCAL_XMLs_Light(Boolean indicaSaida)
        {
            if (indicaSaida)
            {
                return contexto.LNF_NOTA_FISCAL_XML.Include("LNF_NOTA_FISCAL_SAIDA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.PRD_ITEM_FISCAL")
                            .Include("LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA");

            }
            else
                return contexto.LNF_NOTA_FISCAL_XML.Include("LNF_NOTA_FISCAL_ENTRADA")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.PRD_ITEM_FISCAL")
                            .Include("LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA");
        }

        /// <summary>
        /// Query de recuperação de LNF_NOTA_FISCAL_XMLs assumindo os status de SolicitarXML.
        /// </summary>
        /// <param name="indicaSaida">True para Nota de Saída, False para Nota de Entrada.</param>
        /// <returns>IQueryable*LNF_NOTA_FISCAL_XML* contendo as informações da nota desejada.</returns>
        public IQueryable<LNF_NOTA_FISCAL_XML> GetNotasSolicitarXml(Boolean indicaSaida, Boolean? incluiRelacionada = null)
        {
            Byte statusSolicitarXml = Convert.ToByte(LX_STATUS_NFE.SolicitarXML.Value);
            Byte statusErroSolicitarXml = Convert.ToByte(LX_STATUS_NFE.ErroSolicitarXML.Value);
            Byte statusErroSEFAZ = Convert.ToByte(LX_STATUS_NFE.ErroSEFAZ.Value);

            // The status filter is applied after the Include chain; the result stays an
            // IQueryable, so nothing runs until the caller enumerates it.
            return GetLNF_NOTA_FISCAL_XMLs(indicaSaida, incluiRelacionada)
                .Where(f => f.LX_STATUS_NFE == statusSolicitarXml
                || f.LX_STATUS_NFE == statusErroSolicitarXml
                || f.LX_STATUS_NFE == statusErroSEFAZ);

        }

        /// <summary>
        /// Query de recuperação de LNF_NOTA_FISCAL_XMLs assumindo os status de NotaEspelho.
        /// </summary>
        /// <param name="indicaSaida">True para Nota de Saída, False para Nota de Entrada.</param>
        public IQueryable<LNF_NOTA_FISCAL_XML> GetNotasEspelhoXml(Boolean indicaSaida, Boolean? incluiRelacionada = null)
        {
            Byte statusNotaEspelho = Convert.ToByte(LX_STATUS_NFE.NotaEspelho.Value);
            // incluiRelacionada is passed straight through, so for exit notes a true value also
            // loads the related-note detail for mirror notes.
            return GetLNF_NOTA_FISCAL_XMLs(indicaSaida, incluiRelacionada)
                .Where(f => f.LX_STATUS_NFE == statusNotaEspelho);

        }
        /// <summary>
        /// Records flagged NfNaoEletronica, with the full graph but never the related-note detail,
        /// because no incluiRelacionada is passed.
        /// </summary>
        public IQueryable<LNF_NOTA_FISCAL_XML> GetNotasNaoEletronica(Boolean indicaSaida)
        {
            Byte statusNfNaoEletronica = Convert.ToByte(LX_STATUS_NFE.NfNaoEletronica.Value);
            return GetLNF_NOTA_FISCAL_XMLs(indicaSaida)
                .Where(f => f.LX_STATUS_NFE == statusNfNaoEletronica);

        }

        /// <summary>
        /// Recupera uma nota fiscal de entrada por chave 
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA GetLNF_NOTA_FISCAL_ENTRADAIntegrada(String cnpjEmissor, String cnpjDestinatario, Int64 nfNumero, String nfSerie, int idModeloFiscal)
        {
            // Only notes whose origin is ImportadoViaPedidoNF are matched, so a note with the same
            // key that was entered another way is not found.
            Byte status = Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value);
            // The key is issuer document, recipient document, number and series. idModeloFiscal
            // takes no part in the filter. EMISSOR and DESTINATARIO are loaded with the result,
            // and null is returned when no note matches.
            return contexto.LNF_NOTA_FISCAL_ENTRADA.Include(e => e.EMISSOR).Include(i => i.DESTINATARIO).Where(f =>
                f.LX_ORIGEM_NF == status &&
                f.DESTINATARIO.CNPJ_CPF == cnpjDestinatario &&
                f.EMISSOR.CNPJ_CPF == cnpjEmissor &&
                f.NF_NUMERO == nfNumero &&
                f.NF_SERIE == nfSerie).FirstOrDefault();
        }
        /// <summary>
        /// Recupera uma nota fiscal de saida por chave 
        /// </summary>
        public LNF_NOTA_FISCAL_SAIDA GetLNF_NOTA_FISCAL_SAIDAIntegrada(String cnpjEmissor, String cnpjDestinatario, Int64 nfNumero, String nfSerie, int idDocSerie)
        {
            Byte status = Convert.ToByte(LX_ORIGEM_NF.ImportadoViaPedidoNF.Value);
            // Same key and origin rule as the entry lookup, applied to exit notes. idDocSerie
            // takes no part in the filter.
            return contexto.LNF_NOTA_FISCAL_SAIDA.Include(e => e.EMISSOR).Include(i => i.DESTINATARIO).Where(f =>
                f.LX_ORIGEM_NF == status &&
                f.DESTINATARIO.CNPJ_CPF == cnpjDestinatario &&
                f.EMISSOR.CNPJ_CPF == cnpjEmissor &&
                f.NF_NUMERO == nfNumero &&
                f.NF_SERIE == nfSerie).FirstOrDefault();
        }

        /// <summary>
        /// Recupera as notas com o indicador de Cancelar/Inutilizar S5_PPD_21215
        /// </summary>
        public List<LNF_NOTA_FISCAL_XML> GetNotasCancelarInutilizar()
        {
            // Runs both direction queries with the INDICA_CANC_INUT flag and merges them with
            // Union, which drops duplicate records. The result is materialised at once, so the
            // caller gets a list that no longer depends on the context.
            return (GetLNF_NOTA_FISCAL_XMLs(true).Where(f => f.INDICA_CANC_INUT == true)).Union(GetLNF_NOTA_FISCAL_XMLs(false).Where(f => f.INDICA_CANC_INUT == true)).ToList();
        }

    }
}
