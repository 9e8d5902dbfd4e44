/*
 * Maps a JSON payload to a concrete report request or response class chosen by its CodRelatorio
 * value. Mapear reads that code and checks it against the registered report keys. It then builds a
 * class name from a fixed namespace plus Relatorio{code}Request or Relatorio{code}Response and
 * deserializes the JSON into that type with Json.NET. A missing type, or a result not derived from
 * the expected abstract base, ends in an exception, so callers get either a mapped object or a
 * throw.
 */
using Beltaro.Opl.Estoque.Consulta.BV.Domains;
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;
using Beltaro.Opl.Estoque.Consulta.BV.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace Beltaro.Opl.Estoque.Consulta.BV.Common.ExportacaoRelatorio.Utils
{
    public class RegrasDeMapeamento
    {
        /// <summary>
        /// These namespace prefixes are joined with Relatorio{code}Request or
        /// Relatorio{code}Response to form the type name looked up by reflection.
        /// </summary>
        private static readonly string _defaultRequestPath = "Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Request";
        private static readonly string _defaultResponsePath = "Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Response";
        private static readonly string _defaultReportProperty = "CodRelatorio";

        public static AbstractReportRequest MapearRequest(object request)
        {
            return Mapear(request, TipoMapeamentoIO.Request) as AbstractReportRequest;
        }

        public static AbstractReportResponse MapearResponse(object response)
        {
            return Mapear(response, TipoMapeamentoIO.Response) as AbstractReportResponse;
        }

        private static object Mapear(object data, TipoMapeamentoIO tipo)
        {
            object result = null;
            int codReport = 0;

            // data.ToString() must be a JSON object. A CodRelatorio that does not parse as an int
            // leaves codReport at 0, so 0 would then have to be a registered key.
            int.TryParse(JObject.Parse(data.ToString())[_defaultReportProperty].ToString(), out codReport);

            // Keys are compared as strings, so code 12 must be registered as "12".
            if (!LX_NOME_RELATORIO.GetValues().Keys.Contains(codReport.ToString()))
                throw new Exception("Não foi possível encontrar o cadastro do relatório selecionado.");

            switch (tipo)
            {
                case TipoMapeamentoIO.Request:
                    //Verifica se a classe com padrão de nomenclatura xRequest é existente
                    var requestType = string.Format("{0}.Relatorio{1}Request", _defaultRequestPath, codReport);
                    if (Type.GetType(requestType) != null)
                    {
                        result = AplicaRegraRequest(data, requestType);
                    }
                    break;
                case TipoMapeamentoIO.Response:
                    //Verifica se a classe com padrão de nomenclatura xResponse é existente
                    var responseType = string.Format("{0}.Relatorio{1}Response", _defaultResponsePath, codReport);
                    if (Type.GetType(responseType) != null)
                    {
                        result = AplicaRegraResponse(data, responseType);
                    }
                    break;
            }

            if (result == null)
            {
                // The lower-cased enum name, "request" or "response", fills both slots of the
                // message.
                string sufixo = Enum.GetName(typeof(TipoMapeamentoIO), (int)tipo).ToLower();
                throw new Exception("A " + sufixo + " informada não corresponde a uma " + sufixo + " válida.");
            }

            return result;
        }

        private static AbstractReportRequest AplicaRegraRequest(object request, string nomeClasse)
        {
            AbstractReportRequest requestMapeado = null;
            try
            {
                Type requestType = Type.GetType(nomeClasse);
                object requestObject = JsonConvert.DeserializeObject(request.ToString(), requestType);
                // The as cast returns null when the deserialized type does not derive from
                // AbstractReportRequest, and Mapear turns that null into an exception.
                // Deserialization errors reach the caller.
                requestMapeado = requestObject as AbstractReportRequest;
            }
            catch (Exception e)
            {
                throw e;
            }

            return requestMapeado;
        }

        private static AbstractReportResponse AplicaRegraResponse(object request, string nomeClasse)
        {
            AbstractReportResponse responseMapeado = null;
            try
            {
                Type requestType = Type.GetType(nomeClasse);
                object requestObject = JsonConvert.DeserializeObject(request.ToString(), requestType);
                responseMapeado = requestObject as AbstractReportResponse;
            }
            catch (Exception e)
            {
                throw e;
            }

            return responseMapeado;
        }
    }
}
