/*
 * Tracks whether an integration run is in progress through the value of the parameter
 * INDICA_INTEGRACAO_ZENRATIX_EM_ANDAMENTO, using domain services built from UX environment
 * headers. The parameter id is found by title in the authorization service and its value row in
 * the parameter service. Reads require that value to be true or false in any letter case, and
 * writes update the row with SQL.
 */
using Beltaro.Business.Tools;
using Beltaro.Framework.BV;
using Beltaro.Framework.BV.Parametro;
using Beltaro.Framework.BV.ParametroAutorizacao;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Common
{
    /// <summary>
    /// Reads and writes the flag INDICA_INTEGRACAO_ZENRATIX_EM_ANDAMENTO through the parameter domain
    /// services, using UX environment headers.
    /// </summary>
    public class ParametrosUx
    {
        public bool ParametroExistente { get; }

        private readonly Dictionary<string, string> _headers = null;
        private readonly ParametroAutorizacaoDomainService _contextParametroAutorizacaoDS = null;
        private readonly ParametroDomainService _contextParametroDS = null;

        private readonly string parametroControleIntegracao = "INDICA_INTEGRACAO_ZENRATIX_EM_ANDAMENTO";

        public ParametrosUx()
        {
            _headers = BusinessUserServiceHelper.GetEnvironmentInfo(BeltaroOperationOrigem.Ux, null);
            _contextParametroAutorizacaoDS = new ParametroAutorizacaoDomainService(_headers);
            _contextParametroDS = new ParametroDomainService(_headers);

            // Evaluated once at construction, so this property does not follow later changes to
            // the parameter.
            ParametroExistente = VerificaExistenciaParametro();
        }

        /// <summary>
        /// Indica no parâmetro, que existe uma integração em andamento.
        /// </summary>
        /// <param name="ativar">Indica integração em andamento</param>
        public void IndicaIntegracaoEmAdamento(bool ativar)
        {
            var parametroAtivo = ConsultaParametroIntegracaoEmAndamento();

            if (!parametroAtivo.IsNullOrEmpty())
            {
                // The doubled braces leave {0}, {1} and {2} in the text, and ExecuteSqlCommand
                // binds them to the arguments that follow. ativar.ToString() writes True or False,
                // which the read check accepts.
                _contextParametroDS.Database.ExecuteSqlCommand($"UPDATE LX_TCS.TCS_PARAMETRO_VALOR SET VALOR_PARAMETRO = {{0}} WHERE ID_PARAMETRO_VALOR = {{1}} AND ID_PARAMETRO = {{2}}", ativar.ToString(), parametroAtivo.IdParametroValor, parametroAtivo.IdParametro);
            }
            else
            {
                throw new Exception($"O parâmetro {parametroControleIntegracao} não está cadastrado.");
            }
        }
        /// <summary>
        /// Pergunta se tem uma integração em andamento.
        /// </summary>
        /// <returns>Interação em andamento.</returns>
        public bool ConsultaSeIntegracaoEmAdamento()
        {
            var parametroAtivo = ConsultaParametroIntegracaoEmAndamento();

            if (parametroAtivo != null)
            {
                return parametroAtivo.ValorParametroBool;
            }
            else
            {
                // A missing value row reads as no integration in progress.
                return false;
            }
        }


        private TcsParametroValor ConsultaParametroIntegracaoEmAndamento()
        {
            // FirstOrDefault takes the first matching title, so if titles repeat, only one id is
            // used.
            var idParametro = _contextParametroAutorizacaoDS?.GetTcsParametroAutorizacao().Where(w => w.TituloParametro == parametroControleIntegracao).Select(s => s.IdParametro).FirstOrDefault();

            var parametroConfiguracaoAutomatica = _contextParametroDS?.GetTcsParametroValor().Where(w => w.IdParametro == idParametro).FirstOrDefault();
            if (!parametroConfiguracaoAutomatica.IsNullOrEmpty())
            {
                // Only true or false, in any case, pass: "True" is accepted, while "1" or "sim"
                // throws.
                if (parametroConfiguracaoAutomatica.ValorParametro.ToLower() != "false" && parametroConfiguracaoAutomatica.ValorParametro.ToLower() != "true")
                {
                    throw new Exception($"O parâmetro {parametroControleIntegracao} não está cadastrado no padrão binário de Verdadeiro ou Falso.");
                }
            }
            return parametroConfiguracaoAutomatica;
        }
        private bool VerificaExistenciaParametro()
        {
            // With a null service the count is null, and null > 0 is false, so the property reads
            // false.
            var existeParametro = _contextParametroAutorizacaoDS?.GetTcsParametroAutorizacao().Where(w => w.TituloParametro == parametroControleIntegracao).Count();

            return existeParametro > 0;
        }
    }
}
