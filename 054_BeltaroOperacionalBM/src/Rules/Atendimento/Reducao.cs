using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Rules.Atendimento
{
    /// <summary>
    /// The Z reports (CRZ) missing for one store terminal, as ReducaoZ.BuscarReducoesPendentes finds them.
    /// </summary>
    public class Reducao
    {
        public int IdLoja { get; set; }
        public int IdTerminal { get; set; }
        public List<ReducaoZPendente> ReducaoZPendente { get; set; }
    }

    /// <summary>One missing report number with the dates of the reports before and after the gap.</summary>
    public class ReducaoZPendente
    {
        public DateTime? DataInicial { get; set; }
        public DateTime? DataFinal { get; set; }
        public int Crz { get; set; }
    }

    /// <summary>A row of ReducaoZ's report query (columns Crz, DataMovimento, Numeroserie).</summary>
    public class EcfReducao
    {
        public int Crz { get; set; }
        public DateTime DataMovimento { get; set; }
        public string Numeroserie { get; set; }
    }
}
