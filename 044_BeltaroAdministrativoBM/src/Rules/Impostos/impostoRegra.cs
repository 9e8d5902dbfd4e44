/*
 * Holds two integer ids, IdImposto and IdRegra, as plain get/set properties with no validation;
 * both default to zero.
 */
using Beltaro.Administrativo.BM.Rules.Impostos;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public class impostoRegra
    {
        private int idimposto;
        private int idregra;

        public int IdImposto { get => idimposto; set => idimposto = value; }
        public int IdRegra { get => idregra; set => idregra = value; }
    }
}
