/*
 * Validates a deserialized order with multiple fulfillments and returns one error message, or an
 * empty string when nothing is missing. It also splits a phone number string by its length into a
 * two-character prefix and the rest.
 */
using System.Web;
using Beltaro.Tools;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Utils
{
    public class BaseUtil
    {
        /// <summary>
        /// Checks run in sequence, and a later failing check overwrites an earlier message. A
        /// missing root, customer or fulfillments returns at once. Missing addresses and missing
        /// items together give the items message.
        /// </summary>
        public string verificaJsonConteudo(RootOmsMultiplosFulfillments root)
        {
            string erro = string.Empty;

            if (root.IsNullOrEmpty())
            {
                erro = "Json do pedido está inválido!!";

                return erro;
            }

            // A null customer also counts as missing addresses, because the null-conditional
            // yields null, which is not false.
            if (root.billingAddress.IsNullOrEmpty() || root.customer?.addresses.IsNullOrEmpty() != false)
                erro = "Não há endereço do cliente!!";
            
            if (root.customer.IsNullOrEmpty())
            {
                erro = "Não há cliente!!";
                return erro;
            }

            if (root.customer.documents.IsNullOrEmpty() || root.customer.documents.Length < 1)
                erro = "Não há documento do cliente!!";
            
            if (root.items.IsNullOrEmpty() || root.items.Length < 1)
                erro = "Não há itens para o pedido!!";

            if (root.fulfillments.IsNullOrEmpty())
            {
                erro = "Não há fulfillments para o pedido!!";
                return erro;
            }

            return erro;
        }

        public string[] GetDddTelefone(string telefone)
        {
            string[] retorno = new string[2];

            // Ten digits split 2+8 and eleven split 2+9, so 11987654321 gives 11 and 987654321.
            // Any other length leaves the first element null and returns the whole input as the
            // second. A null telefone throws on Length.
            if (telefone.Length == 10)
            {
                retorno[0] = telefone.Substring(0,2);
                retorno[1] = telefone.Substring(2, 8);

            }
            else if (telefone.Length == 11)
            {
                retorno[0] = telefone.Substring(0, 2);
                retorno[1] = telefone.Substring(2, 9);
            }
            else
                retorno[1] = telefone;

            return retorno;


        }
    }
}
