/*
 * Holds a byte identifier and two strings, Critica and Detalhe, each exposed through a get/set
 * property backed by a private field.
 */
namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public class CriticaImposto
    {
        private byte idCritica;

        public byte IdCritica
        {
            get { return idCritica; }
            set { idCritica = value; }
        }
        private string critica;

        public string Critica
        {
            get { return critica; }
            set { critica = value; }
        }
        private string detalhe;

        public string Detalhe
        {
            get { return detalhe; }
            set { detalhe = value; }
        }
    }
}
