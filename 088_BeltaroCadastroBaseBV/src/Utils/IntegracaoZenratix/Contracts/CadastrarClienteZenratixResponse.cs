/*
 * Registration reply; Zenratix logs a failure when it is null or Resultado is false.
 */
using System;

namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public class CadastrarClienteZenratixResponse
    {
        public Boolean Resultado { get; set; }
        public String mensagem { get; set; }
        public DateTime DataCriacao { get; set; }
    }
}
