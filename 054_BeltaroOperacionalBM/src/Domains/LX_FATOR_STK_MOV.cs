namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    /// <summary>
    /// Stock movement direction as the operational model's columns hold it (LX_FATOR_STK_MOV_QTDE, LX_FATOR_STK_MOV_VALOR):
    /// Entrada "1", Saida "-1", the same values as the other parts' LX_FATOR_STK_MOV domains.
    /// </summary>
    public class LX_FATOR_STK_MOV
    {
        private static readonly DomainKeyPair _Entrada = new DomainKeyPair { Value = "1", DisplayName = "Entrada" };
        private static readonly DomainKeyPair _Saida = new DomainKeyPair { Value = "-1", DisplayName = "Saída" };

        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string> { { _Entrada.Value, _Entrada.DisplayName }, { _Saida.Value, _Saida.DisplayName } };
        }

        [FunctionalPoint("Value[1];DisplayName[Entrada]")]
        public static DomainKeyPair Entrada { get { return _Entrada; } }

        [FunctionalPoint("Value[-1];DisplayName[Saída]")]
        public static DomainKeyPair Saida { get { return _Saida; } }
    }
}
