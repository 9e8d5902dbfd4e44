/*
 * Declares a class whose single parameterless method has an empty body, so calling it changes
 * nothing.
 */
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Rules
{
    public class AcertaTransporte
    {
        public void AcertaTransporteParaVazioCasoSejaModalidadeSemFrete()
        {

        }
    }
}
