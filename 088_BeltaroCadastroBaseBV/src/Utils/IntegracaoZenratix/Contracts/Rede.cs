/*
 * Network contact entry; Zenratix sends one of type Email holding the client's email.
 */
using System;

namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public class Rede
    {
        public TipoRede TipoRede { get; set; }
        public String Endereco { get; set; }
    }
}
