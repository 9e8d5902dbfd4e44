// Beltaro.Documento.BM, missing from the first commit: the error of a number that is already taken, which the
// purchase processes (Operacional.Compra GerarPedidosSugestao) catch to ask for the next number.
using System;

namespace Beltaro.Documento.BM.Rules.Sequencial
{
    /// <summary>A document number that another document already holds.</summary>
    public class SequencialJaExistenteException : Exception
    {
        public SequencialJaExistenteException(string message) : base(message) { }
    }
}
