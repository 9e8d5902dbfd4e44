/*
 * Holds one goal row keyed by period, store and seller, with amounts, ticket figures and fidelity
 * percentages. Members are public fields, not properties, so reflection that reads only properties
 * skips them.
 */
using System;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public class Metas
    {
      
        public int IdBeltaro;
        public int? IdLoja;

        public string Id;

        public string Periodo;

        public string CodLoja;

        public string Loja;

        public int? IdVendedor;

        public string CodVendedor;

        public string Vendedor;

        public DateTime Data;

        public decimal PercValor;

        public decimal Valor;

        public decimal ValorData;

        public decimal Volume;

        public decimal QtdeTickets;

        public decimal QtdeItensTickets;

        public decimal ValorMedioTickets;

        public decimal PercReceitaFidelidade;

        public decimal PercResgateFidelidade; 

        /// <summary>
        /// These bool flags default to false until set.
        /// </summary>
        public bool TemPerDupl;

        public bool NaoTemvendedor;

        public bool PercReceitaFidelidadeIsAlpha;

        public bool PercResgateFidelidadeIsAlpha;
    }
}
