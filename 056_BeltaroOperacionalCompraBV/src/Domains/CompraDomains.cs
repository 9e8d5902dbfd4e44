/*
 * Three fixed code lists, each a class with two static methods that build a new dictionary on
 * every call. GetValues maps a string code to its Portuguese label, and GetNames maps the same
 * code to an identifier-style name. In each class both methods add the same codes in the same
 * order, so a code found in one is found in the other. Codes are text and not always in numeric
 * order; the freight list, for example, runs "100", "1", "2", "9", "3", "4". DomainHelper finds
 * these classes by name in this namespace and calls their GetValues.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.Domains
{
    /// <summary>Freight responsibility codes of GALRALIO_PEDIDO.LX_MODALIDADE_FRETE (same list as the other modules' LX_MODALIDADE_FRETE).</summary>
    public class LX_MODALIDADE_FRETE
    {
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so a duplicated code here would make every call
        /// fail rather than overwrite.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("100", "Contratação do Frete por conta do Remetente (CIF)");
            retorno.Add("1", "Contratação do Frete por conta do Destinatário (FOB)");
            retorno.Add("2", "Contratação do Frete por conta de Terceiros");
            retorno.Add("9", "Sem Ocorrência de Transporte");
            retorno.Add("3", "Transporte Próprio por conta do Remetente");
            retorno.Add("4", "Transporte Próprio por conta do Destinatário");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            var retorno = new Dictionary<string, string>();
            // Code "100" is named PorContaEmitente while its label says Remetente, so match on the
            // code rather than on the text.
            retorno.Add("100", "PorContaEmitente");
            retorno.Add("1", "PorContaDestinatário");
            retorno.Add("2", "PorContaTerceiros");
            retorno.Add("9", "SemFrete");
            retorno.Add("3", "TranspPropPorContaTerceiro");
            retorno.Add("4", "TranspPropPorContaDestinatario");
            return retorno;
        }
    }

    /// <summary>Article status codes of PRD_STATUS.LX_STATUS (same list as the other modules' LX_STATUS_ARTIGO).</summary>
    public class LX_STATUS_ARTIGO
    {
        public static Dictionary<string, string> GetValues()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("3", "Aguardando Liberação");
            retorno.Add("2", "Em Desenvolvimento");
            retorno.Add("1", "Inativo");
            retorno.Add("4", "Liberado");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("3", "AguardandoLiberacao");
            retorno.Add("2", "EmDesenvolvimento");
            retorno.Add("1", "Inativo");
            retorno.Add("4", "Liberado");
            return retorno;
        }
    }
}

namespace Beltaro.Operacional.Compra.BV.Domains
{
    /// <summary>Replenishment calculation methods of the purchase suggestion (MetodoCalculo). Inferred: codes and
    /// names from the suggestion's MetodoCalculoReposicao (1 sales of the period, 2 minimum stock, 3 ideal stock,
    /// 4 calculated ideal stock); the texts are inferred.</summary>
    public class LX_METODO_CALCULO
    {
        /// <summary>
        /// Same shape as the lists above; a calculation-method code outside 1 to 4 has no entry and
        /// gets no label.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("1", "Vendas do Período");
            retorno.Add("2", "Estoque Mínimo");
            retorno.Add("3", "Estoque Ideal");
            retorno.Add("4", "Estoque Ideal Calculado");
            return retorno;
        }

        public static Dictionary<string, string> GetNames()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("1", "VendasPeriodo");
            retorno.Add("2", "EstoqueMinimo");
            retorno.Add("3", "EstoqueIdeal");
            retorno.Add("4", "EstoqueIdealCalculado");
            return retorno;
        }
    }
}
