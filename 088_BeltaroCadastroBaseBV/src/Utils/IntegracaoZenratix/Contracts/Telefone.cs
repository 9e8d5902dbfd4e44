/*
 * Phone entry of the client payload; Zenratix fills Ddd and Numero from the fixed line, leaving
 * Ddi unset.
 */
using System;

namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public class Telefone
    {
        public TipoTelefone TipoTelefone { get; set; }
        public String Ddi { get; set; }
        public String Ddd { get; set; }
        public String Numero { get; set; }
    }
}
