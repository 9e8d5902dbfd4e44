/*
 * Get asks a RegraSequencial, built for execution environment 3 and that environment's info, for
 * the next sequence number for an economic group and document type, and returns it as text.
 */
using Beltaro.Business.Tools;
using Beltaro.Documento.BM.Rules.Sequencial;

namespace Beltaro.Operacional.CadastroBase.BV.Rules
{
    public class NumeroSequencial
    {
        public static string Get(int idGpecon, short idDocumentoTipo)
        {
            const byte executionEnv = 3;
            var envInfo = new SecurityHelper().GetEnvironmentInfo(executionEnv);
            var rule = new RegraSequencial(executionEnv, envInfo);
            var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", executionEnv) ?? 0;
            const int newDocument = 0;

            var sequencial = rule.GerarSequencial(idGpecon, idDocumentoTipo, newDocument);

            // For a numeric result, the 0000 pattern pads to four digits, so 7 becomes "0007",
            // while 12345 keeps all five digits.
            return $"{sequencial:0000}";
        }
    }
}
