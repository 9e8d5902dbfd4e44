// Beltaro framework (Beltaro.Business.Common), missing from the first commit: the weekday numbering that payment
// conditions use (DIA_FIXO_SEMANA_1/2: 1 = Sunday ... 7 = Saturday), as the instalment rules of 044 and 054 call it.
using System;

namespace Beltaro.Business.Common
{
    public class Calendario
    {
        /// <summary>The weekday of a payment-condition number (1 = Sunday ... 7 = Saturday).</summary>
        public DayOfWeek GetDiaDaSemana(int numero)
        {
            if (numero < 1 || numero > 7) throw new ArgumentOutOfRangeException(nameof(numero), numero, "Dia da semana deve estar entre 1 (domingo) e 7 (sábado).");
            return (DayOfWeek)(numero - 1);
        }

        /// <summary>The payment-condition number of a weekday (Sunday = 1 ... Saturday = 7).</summary>
        public int GetDiaDaSemanaNumero(DayOfWeek dia)
        {
            return (int)dia + 1;
        }
    }
}
