/*
 * Holds one currency or index row, with ID_BELTARO, a short ID_MOEDA_INDICADOR, and singular and
 * plural names for the unit and its fraction.
 */
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    public class TCS_MOEDA_INDICADOR
    {

        public int ID_BELTARO { get; set; }
        public short ID_MOEDA_INDICADOR { get; set; }

        public string SIGLA_MOEDA_INDICADOR { get; set; }

        public string NOME_MOEDA { get; set; }

        public string NOME_FRACAO_MOEDA { get; set; }

        public string NOME_MOEDA_PLURAL { get; set; }

        public string NOME_FRACAO_MOEDA_PLURAL { get; set; }

        public bool INDICA_INDICE { get; set; }

        /// <summary>
        /// These related payment and price-table collections are typed as IEnumerable, so callers
        /// should not assume a materialized or non-null list.
        /// </summary>
        public IEnumerable<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO_LISTA { get; set; }

        public IEnumerable<PRD_TABELA_PRECO> PRD_TABELA_PRECO_LISTA { get; set; }
    }
}
