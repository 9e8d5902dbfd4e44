/*
 * Request body sent as JSON: a command name plus its parameter list.
 */
namespace Beltaro.Adm.NF.BV.UseCase
{
    using System.Collections.Generic;

    public class LxExcluirNfEntrada
    {
        public string CommandText { get; set; }
        public List<ParameterMaps> ParameterMaps { get; set; }
    }
}
