namespace Beltaro.Operacional.ClienteVarejo.BV.Utils
{
    using System.Diagnostics;

    /// <summary>
    /// Logs an outside integration's failure for a person (CadastroBase's Zenratix logs a customer send that the
    /// outside service refused). The namespace is inferred from Zenratix.cs's using lines.
    /// </summary>
    public class GeraLog
    {
        /// <summary>Writes a warning to the application's trace: which system refused which person, sent from where.</summary>
        public void GerarLog(string sistema, int idPfj, string origem)
        {
            Trace.TraceWarning("Integração {0}: o envio da pessoa {1} ({2}) falhou.", sistema, idPfj, origem);
        }
    }
}
