/*
 * Plain data holder for one integer ID and two strings, with no behavior.
 */
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public class Conta
    {
        public int ID_CONTA_FINANCEIRA { get; set; }
        public string CONTA_FINANCEIRA { get; set; }
        public string DESC_CONTA_FINANCEIRA { get; set; }
    }
}
