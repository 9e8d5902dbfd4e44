/*
 * Runs read-only queries for invoices through the class's contexto field. It groups XML records in
 * error statuses for reporting, lists XML records and packing lists flagged as not updated, and
 * fetches the authorized XML record of an invoice. Each pair that GetRomaneiosNaoAtualizados
 * returns (invoice id, true for outgoing) has the same shape as the parameters of
 * GetNotasAutorizada, so a caller can pass each pair straight into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection.Emit;
using System.Xml.Serialization;
using System.Data.Entity;
using System.Data.Common;

using Beltaro.Administrativo.BM.Domains;
using Beltaro.LinqExtensions;
using Newtonsoft.Json;
using Beltaro.Tools;
using System.Security.Cryptography;
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RepositorioNotaFiscal
    {
        /// <summary>
        /// Keeps only XML records in the three error statuses and groups them by status and error
        /// text. Each group becomes an anonymous object with the status display name, the record
        /// count and the invoice number, series and emission date of each record. The return type
        /// is object because the projection is anonymous.
        /// </summary>
        public object GetNotasXmlComErro()
        {
            // The status values are converted to byte and held in locals, together with their
            // display names, so the query compares the byte status column against captured
            // constants.
            var statusErroSolicitarXml = Convert.ToByte(LX_STATUS_NFE.ErroSolicitarXML.Value);
            var descStatusErroSolicitarXml = LX_STATUS_NFE.ErroSolicitarXML.DisplayName;

            var statusErroSEFAZ = Convert.ToByte(LX_STATUS_NFE.ErroSEFAZ.Value);
            var descStatusErroSEFAZ = LX_STATUS_NFE.ErroSEFAZ.DisplayName;

            var statusErroComunicacaoMid = Convert.ToByte(LX_STATUS_NFE.ErroComunicacaoMID.Value);
            var descErroComunicacaoMid = LX_STATUS_NFE.ErroComunicacaoMID.DisplayName;

            return
                (from f in contexto.LNF_NOTA_FISCAL_XML
                 where f.LX_STATUS_NFE == statusErroSEFAZ ||
                       f.LX_STATUS_NFE == statusErroSolicitarXml ||
                       f.LX_STATUS_NFE == statusErroComunicacaoMid
                 group f by new
                 {
                     LX_STATUS_NFE = f.LX_STATUS_NFE,
                     ERRO = f.LX_STATUS_NFE == statusErroSolicitarXml ? string.Empty : f.ERRO
                 } into g
                 select new
                 {
                     LX_STATUS_NFE = g.Key.LX_STATUS_NFE,
                     LX_STATUS_NFE_NAME = g.Key.LX_STATUS_NFE == statusErroSolicitarXml ? descStatusErroSolicitarXml : g.Key.LX_STATUS_NFE == statusErroSEFAZ ? descStatusErroSEFAZ : descErroComunicacaoMid,
                     ERRO = g.Key.ERRO,
                     COUNT = g.Count(),
                     Lista = from s in g
                             select new
                             {
                                 NF_NUMERO = s.NF_NUMERO,
                                 NF_SERIE = s.NF_SERIE,
                                 DATA_EMISSAO = s.LNF_NOTA_FISCAL_SAIDA != null ? s.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO : s.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO
                             }
                 }).ToList();
        }

        /// <summary>
        /// Recupera documentos fiscais que não foram atualizados nos pontos de atendimento
        /// </summary>
        /// <returns>Lista de documentos fiscais</returns>
        public List<LNF_NOTA_FISCAL_XML> GetDocumentosFiscaisAtendimentoNaoAtualizado()
        {
            // Only records of the current Beltaro administrative id are returned. The related
            // incoming and outgoing invoices are loaded eagerly.
            var idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();
            var listaNotaFiscalXml =
                contexto.LNF_NOTA_FISCAL_XML
                .Include(nameof(LNF_NOTA_FISCAL_XML.LNF_NOTA_FISCAL_ENTRADA))
                .Include(nameof(LNF_NOTA_FISCAL_XML.LNF_NOTA_FISCAL_SAIDA))
                .Where(f => f.ID_BELTARO == idBeltaro &&
                f.INDICA_ATENDIMENTO_NAO_ATUALIZADO == true).ToList();

            return listaNotaFiscalXml;
        }

        public List<LNF_NOTA_FISCAL_ENTRADA_ROMANEIO> GetRomaneioEntrada(long? idNotaFiscalEntrada)
        {
            // A null id returns null rather than an empty list, so callers must check for null.
            // Each packing list comes with its item list loaded.
            if (idNotaFiscalEntrada != null)
                return contexto.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO
                       .Include(nameof(LNF_NOTA_FISCAL_ENTRADA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA))
                       .Where(w => w.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).ToList();
            return null;
        }

        public List<LNF_NOTA_FISCAL_SAIDA_ROMANEIO> GetRomaneioSaida(long? idNotaFiscalSaida)
        {
            // Mirrors GetRomaneioEntrada for outgoing invoices: a null id returns null.
            if (idNotaFiscalSaida != null)
                return contexto.LNF_NOTA_FISCAL_SAIDA_ROMANEIO
                       .Include(nameof(LNF_NOTA_FISCAL_SAIDA_ROMANEIO.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA))
                       .Where(w => w.ID_NOTA_FISCAL_SAIDA == idNotaFiscalSaida).ToList();
            return null;
        }

        public List<KeyValuePair<long, bool>> GetRomaneiosNaoAtualizados()
        {
            // Incoming pairs are added first and outgoing pairs after them. A pair's value is
            // false for an incoming invoice and true for an outgoing one.
            var lRetorno = new List<KeyValuePair<long, bool>>();
            var lNulos =
            contexto.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO
            .Where(w => w.INDICA_ROMANEIO_NAO_ATUALIZADO == true)
            .Select(s => new
            {
                idNota = s.ID_NOTA_FISCAL_ENTRADA,
                indicaSaida = false,
            }).ToList();

            var lSaida =
            contexto.LNF_NOTA_FISCAL_SAIDA_ROMANEIO
            .Where(w => w.INDICA_ROMANEIO_NAO_ATUALIZADO == true)
            .Select(s => new
            {
                idNota = s.ID_NOTA_FISCAL_SAIDA,
                indicaSaida = true,
            }).ToList();

            // One pair is added per flagged packing-list row, so an invoice with several flagged
            // rows appears more than once.
            lNulos.ForEach(f => lRetorno.Add(new KeyValuePair<long, bool>(f.idNota, f.indicaSaida)));
            lSaida.ForEach(f => lRetorno.Add(new KeyValuePair<long, bool>(f.idNota, f.indicaSaida)));

            return lRetorno;
        }
        /// <summary>
        /// The flag picks which invoice-id column to match: outgoing when true, incoming when
        /// false. The method returns null when no authorized XML record exists for that invoice.
        /// </summary>
        public LNF_NOTA_FISCAL_XML GetNotasAutorizada(long idNota, bool indicaSaida)
        {
            byte statusAutorizada = Convert.ToByte(LX_STATUS_NFE.Autorizado.Value);
            var query =
                contexto.LNF_NOTA_FISCAL_XML
                        .Where(f => f.LX_STATUS_NFE == statusAutorizada);
            if (indicaSaida)
                return query.Where(f => f.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();
            else
                return query.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNota).FirstOrDefault();
        }
    }
}
