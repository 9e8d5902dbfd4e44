/*
 * Looks up report rows and builds CSV content for export reports. A request object is mapped to a
 * typed report request, and its report code picks a repository query. For the current-stock
 * report, the id lists in the request are first turned into comma-separated strings and sent with
 * the current user's ids. Those ids are fetched lazily from UserServiceHelper and kept in fields
 * for the life of the instance. BaixarRelatorio turns the rows into CSV bytes shaped by the chosen
 * response type, and both public methods rewrap any failure in a new exception.
 */
using Beltaro.Business.Tools;
using Beltaro.Opl.Estoque.Consulta.BV.Repository;
using Beltaro.Opl.Estoque.Consulta.BV.Repository.Contracts;
using Beltaro.Opl.Estoque.Consulta.BV.UseCase.ExportacaoRelatorio.Contracts;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Opl.Estoque.Consulta.BV.Common.ExportacaoRelatorio.Utils;
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Response;
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Request;
using Beltaro.Opl.Estoque.Consulta.BV.Entities;
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;

namespace Beltaro.Opl.Estoque.Consulta.BV.UseCase.ExportacaoRelatorio
{
    public class ExportaRelatorioUseCase : IExportaRelatorioUseCase
    {
        #region Repositories
        private IExportacaoRelatorioRepository _IExportacaoRelatorioRepository;
        #endregion

        #region Variables

        /// <summary>
        /// Zero means not yet loaded. Each property below refetches while its field is zero or
        /// negative, so a lookup that returns 0 is repeated on every read.
        /// </summary>
        private int _idBeltaro = 0;
        private int _idGpecon = 0;
        private int _userId = 0;
        private string _idsGpecons = string.Empty;

        private int IdBeltaro
        {
            get
            {
                if (_idBeltaro <= 0) _idBeltaro = (int)UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
                return _idBeltaro;
            }
        }

        private int IdGpecon
        {
            get
            {
                if (_idGpecon <= 0) _idGpecon = (int)UserServiceHelper.GetCurrentIdGpecon();
                return _idGpecon;
            }
        }

        private int UserId
        {
            get
            {
                if (_userId <= 0) _userId = (int)UserServiceHelper.GetCurrentUserId();
                return _userId;
            }
        }

        /// <summary>
        /// Built from the single current IdGpecon, so with IdGpecon 7 the value is "7". It stays
        /// empty while IdGpecon is not positive and is retried on the next read.
        /// </summary>
        private string IdsGpecons
        {
            get
            {
                if (string.IsNullOrEmpty(_idsGpecons) && IdGpecon > 0)
                {
                    List<int> ids = new List<int> { IdGpecon };
                    _idsGpecons = ConcatenarLista(ids, ",");
                }

                return _idsGpecons;
            }
        }

        #endregion

        /// <summary>
        /// Creates the default repository on first read unless one was assigned through the setter,
        /// which lets another implementation be used.
        /// </summary>
        public IExportacaoRelatorioRepository ExportacaoRelatorioRepository
        {
            get
            {
                if (_IExportacaoRelatorioRepository == null)
                    _IExportacaoRelatorioRepository = new ExportacaoRelatorioRepository();
                return _IExportacaoRelatorioRepository;
            }
            set { _IExportacaoRelatorioRepository = value; }
        }

        /// <summary>
        /// Consulta um relatório da exportação de arquivo e retorna a lista com os registros.
        /// </summary>
        public IEnumerable<object> ConsultarRelatorio(object req, int qtdeRegistros)
        {
            try
            {
                // Mapping decides the concrete request type. CodRelatorio then selects the query,
                // and the cast below relies on that type matching the code.
                AbstractReportRequest reqMapeada = RegrasDeMapeamento.MapearRequest(req);
                reqMapeada.QtdeRegistrosQuery = qtdeRegistros;

                string codSkus = null;
                string codLojas = null;
                string codArtigos = null;
                string codFiliais = null;
                string codTabelasPreco = null;

                // Only the current-stock report can be queried here. Any other code, including the
                // monthly billing reports that BaixarRelatorio accepts, reaches the default throw.
                switch (reqMapeada.CodRelatorio)
                {
                    case (byte)RelatorioNTipoRelatorio.RelEstoqueAtual:
                        PreencheParametrosDeLista(ref codSkus, ref codLojas, ref codArtigos, ref codFiliais, ref codTabelasPreco, reqMapeada as Relatorio0Request);

                        return ExportacaoRelatorioRepository.ConsultaRelatorio(reqMapeada as Relatorio0Request, IdBeltaro, IdGpecon, UserId, IdsGpecons, codSkus, codLojas, codArtigos, codFiliais, codTabelasPreco, true);

                    default:
                        throw new Exception("Não foi possível encontrar o relatório selecionado.");
                }
            }
            catch (Exception ex)
            {
                // Also catches the unknown-report exception above, appending the inner exception's
                // full text to the message instead of setting it as InnerException.
                throw new Exception("Não foi possível consultar o relatório. " + ex);
            }
        }

        /// <summary>
        /// Consulta os dados de um relatório e gera o arquivo conforme o tipo específicado.
        /// </summary>
        public object BaixarRelatorio(object req)
        {
            try
            {
                byte[] bytesExcel = null;
                Type tipoResponseArquivo = null;
                IEnumerable<object> listaRelatorio = null;
                // A decimal point and a ';' field separator are handed to the CSV generator below.
                char caracterSeparadorDecimais = char.Parse(".");
                string caracterSeparador = ";";

                string codSkus = null;
                string codLojas = null;
                string codArtigos = null;
                string codFiliais = null;
                string codTabelasPreco = null;

                AbstractReportRequest reqMapeada = RegrasDeMapeamento.MapearRequest(req);

                // Each case sets both the row list and the response type whose properties shape
                // the CSV columns. Only the stock report passes user ids and list filters; the
                // others send the typed request alone.
                switch (reqMapeada.CodRelatorio)
                {
                    case (byte)RelatorioNTipoRelatorio.RelEstoqueAtual:
                        PreencheParametrosDeLista(ref codSkus, ref codLojas, ref codArtigos, ref codFiliais, ref codTabelasPreco, reqMapeada as Relatorio0Request);

                        listaRelatorio = ExportacaoRelatorioRepository.ConsultaRelatorio(reqMapeada as Relatorio0Request, IdBeltaro, IdGpecon, UserId, IdsGpecons, codSkus, codLojas, codArtigos, codFiliais, codTabelasPreco, true);
                        tipoResponseArquivo = typeof(Relatorio0Response);

                        break;

                    case (byte)RelatorioNTipoRelatorio.RelFaturamentoMensal:
                        listaRelatorio = ExportacaoRelatorioRepository.ConsultaRelatorio(reqMapeada as Relatorio1Request);
                        tipoResponseArquivo = typeof(Relatorio1Response);

                        break;

                    case (byte)RelatorioNTipoRelatorio.RelFaturamentoMensal2:
                        Relatorio2Request reqRelatorio2 = reqMapeada as Relatorio2Request;

                        listaRelatorio = ExportacaoRelatorioRepository.ConsultaRelatorio(reqRelatorio2);
                        tipoResponseArquivo = typeof(Relatorio2Response);

                        break;

                    case (byte)RelatorioNTipoRelatorio.RelFaturamentoMensal3:
                        Relatorio3Request reqRelatorio3 = reqMapeada as Relatorio3Request;

                        listaRelatorio = ExportacaoRelatorioRepository.ConsultaRelatorio(reqRelatorio3);
                        tipoResponseArquivo = typeof(Relatorio3Response);

                        break;

                    default:
                        throw new Exception("Não foi possível encontrar o relatório selecionado.");
                }

                // Bytes are generated only when a response type was set and the query returned at
                // least one row. Otherwise bytesExcel stays null and the returned wrapper carries
                // null.
                if (!tipoResponseArquivo.IsNullOrEmpty())
                {
                    List<string> camposNaoExpandir = new List<string>();
                    // CodRelatorio is passed to the generator in its list of fields not to expand.
                    camposNaoExpandir.Add("CodRelatorio");

                    if (listaRelatorio != null && listaRelatorio.Count() > 0)
                        bytesExcel = Conversor.GeraBytesArquivoCsv(listaRelatorio, tipoResponseArquivo, caracterSeparador, camposNaoExpandir, caracterSeparadorDecimais);
                }

                return new BaseFault<byte[]>(bytesExcel);
            }
            catch (Exception ex)
            {
                // Same wrapping as in ConsultarRelatorio, so callers see only this message with
                // the inner text appended.
                throw new Exception("Não foi possível baixar o relatório. " + ex);
            }
        }

        /// <summary>
        /// Preenche os parâmetros de lista do relatório formatando no padrão separado por vírgula strings que poderão ser implementadas no 'In' da query.        
        /// </summary>
        private void PreencheParametrosDeLista(ref string codSkus, ref string codLojas, ref string codArtigos, ref string codFiliais, ref string codTabelasPreco, Relatorio0Request requestMapeada)
        {
            // Each filter string is set only when its list has items, so a null or empty list
            // leaves that argument null for the repository.
            if (requestMapeada.CodSkus != null && requestMapeada.CodSkus.Count() > 0) codSkus = ConcatenarLista(requestMapeada.CodSkus, ",");

            if (requestMapeada.CodLoja != null && requestMapeada.CodLoja.Count() > 0) codLojas = ConcatenarLista(requestMapeada.CodLoja, ",");

            if (requestMapeada.CodArtigo != null && requestMapeada.CodArtigo.Count() > 0) codArtigos = ConcatenarLista(requestMapeada.CodArtigo, ",");

            if (requestMapeada.CodFilial != null && requestMapeada.CodFilial.Count() > 0) codFiliais = ConcatenarLista(requestMapeada.CodFilial, ",");

            if (requestMapeada.CodTabelaPreco != null && requestMapeada.CodTabelaPreco.Count() > 0) codTabelasPreco = ConcatenarLista(requestMapeada.CodTabelaPreco, ",");
        }

        /// <summary>
        /// Joins distinct integers with the separator, e.g. {5, 5, 9} gives "5,9". An empty list
        /// gives an empty string.
        /// </summary>
        private string ConcatenarLista(List<int> ids, string separador = ",")
        {
            string listaUnica = string.Empty;

            foreach (int idLinha in ids.Distinct())
            {
                // The first item is written without a separator, and each later one is prefixed
                // with it.
                if (!string.IsNullOrEmpty(listaUnica))
                    listaUnica += separador + idLinha;
                else listaUnica += idLinha;
            }

            return listaUnica;
        }

        /// <summary>
        /// Wraps each distinct string in single quotes and doubles any embedded single quote, e.g.
        /// {"A", "O'B"} gives "'A','O''B'". A null element becomes ''.
        /// </summary>
        private string ConcatenarLista(string[] ids, string separador = ",")
        {
            string listaUnica = string.Empty;

            foreach (string idLinha in ids.Distinct())
            {
                string valorSeguro = (idLinha ?? string.Empty).Replace("'", "''");

                if (!string.IsNullOrEmpty(listaUnica))
                    listaUnica += separador + "'" + valorSeguro + "'";
                else listaUnica += "'" + valorSeguro + "'";
            }

            return listaUnica;
        }
    }
}
