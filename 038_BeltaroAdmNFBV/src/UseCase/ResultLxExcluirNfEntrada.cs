/*
 * Deserialized service reply, whose Result strings are read as "name = value".
 */
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class ResultLxExcluirNfEntrada
    {
        public bool Sucesso { get; set; }
        public List<string> Result { get; set; }
    }
}
