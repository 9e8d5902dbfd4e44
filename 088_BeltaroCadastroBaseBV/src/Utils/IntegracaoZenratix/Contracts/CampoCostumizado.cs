/*
 * One custom field of the client payload; Zenratix sends a single entry with valor zero.
 */
using System;

namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public class CampoCostumizado
    {
        public String Campo { get; set; }
        public String Produto { get; set; }
        public Int32 valor { get; set; }
    }
}
