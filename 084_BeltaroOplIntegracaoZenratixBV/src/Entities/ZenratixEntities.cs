/*
 * Keeps nullable per-area integration flags and an in-memory trace of method, action and object
 * entries. The trace records entries and returns them only when a configuration parameter, parsed
 * as a boolean, enables tracing.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Tools;
using Newtonsoft.Json;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Entities
{
    public class IndicadoresIntegracao
    {
        public bool? IntegraFidelidade { get; set; }
        public bool? IntegraLojas { get; set; }
        public bool? IntegraVendedores { get; set; }
        public bool? IntegraProdutos { get; set; }
        public bool? IntegraPrecos { get; set; }
        public bool? IntegraCampanhas { get; set; }
        public bool? IntegraClientes { get; set; }
        public bool? IntegraVendas { get; set; }
    }

    public class LogTrace
    {
        /// <summary>
        /// Grows for the life of the instance unless ClearTrace is called; only the tail is ever
        /// handed out.
        /// </summary>
        List<LogObject> Logs = new List<LogObject>();
        public bool ativaTrace { get; set; }

        public LogTrace()
        {
            ClearTrace();
            AtivaTrace();
        }

        public void AddTrace(string metodo, string acao, object obj = null)
        {
            if (ativaTrace)
            {
                this.Logs.Add(new LogObject { Metodo = metodo, Acao = acao, Objeto = obj });
            }
        }

        /// <summary>
        /// Função que retorna os último 10 logs registrados
        /// </summary>
        /// <returns>List<LogObject></returns>
        public object ReturnTrace()
        {
            var count = this.Logs.Count;
            // For example, with 25 entries GetRange(15, 10) returns entries 15 to 24; with 7
            // entries the whole list is returned. Null comes back when tracing is off.
            return ativaTrace ? (count - 10 < 0 ? Logs : Logs.GetRange(count - 10, 10)) : null;
        }

        public void ClearTrace()
        {
            this.Logs.Clear();
        }

        public void AtivaTrace()
        {
            bool b = false;
            // If the parameter is missing or is not "true" or "false", TryParse fails, b stays
            // false and tracing is disabled.
            bool.TryParse(BeltaroParameters.GetParameter<string>("HABILITA_TRACE_INTEGRACAO_ZENRATIX", (Dictionary<string, string>)null, 3), out b);
            this.ativaTrace = b;
        }

        class LogObject
        {
            public string Metodo { get; set; }
            public string Acao { get; set; }
            public object Objeto { get; set; }
        }
    }
}
