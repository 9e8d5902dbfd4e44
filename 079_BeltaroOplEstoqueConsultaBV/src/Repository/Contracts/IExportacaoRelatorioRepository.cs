/*
 * Data-access contract for report exports, with one ConsultaRelatorio overload per request type,
 * each returning the matching response rows as a sequence.
 */
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Response;
using System.Collections.Generic;
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Request;

namespace Beltaro.Opl.Estoque.Consulta.BV.Repository.Contracts
{
    public interface IExportacaoRelatorioRepository
    {
        IEnumerable<Relatorio0Response> ConsultaRelatorio(Relatorio0Request req, int idBeltaro, int idGpecon, int userId, string idsGpeconString, string CodSkus, string CodLoja, string CodArtigo, string CodFilial, string CodTabelaPreco);

        /// <summary>
        /// A call with exactly the ten leading arguments binds to the previous overload, because C#
        /// prefers the candidate needing no default argument, so semQtdeIniFim takes effect only
        /// when passed explicitly.
        /// </summary>
        IEnumerable<Relatorio0Response> ConsultaRelatorio(Relatorio0Request req, int idBeltaro, int idGpecon, int userId, string idsGpeconString, string CodSkus, string CodLoja, string CodArtigo, string CodFilial, string CodTabelaPreco, bool semQtdeIniFim = true);

        IEnumerable<Relatorio1Response> ConsultaRelatorio(Relatorio1Request req);

        IEnumerable<Relatorio2Response> ConsultaRelatorio(Relatorio2Request req);

        IEnumerable<Relatorio3Response> ConsultaRelatorio(Relatorio3Request req);


    }
}
