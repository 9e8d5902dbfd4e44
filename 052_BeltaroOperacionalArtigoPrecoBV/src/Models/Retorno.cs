/*
 * Result wrapper holding a success flag, a message and an untyped object payload.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.Models
{
    public class Retorno
    {
        public bool Sucesso { get; set; }

        public string Mensagem { get; set; }

        public object Data { get; set; }
    }
}
