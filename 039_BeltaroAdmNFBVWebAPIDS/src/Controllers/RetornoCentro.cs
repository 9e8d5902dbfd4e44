/*
 * Plain data holder with ID_CENTRO_RESULTADO, a code and a description, and no behavior.
 */
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public class RetornoCentro
    {
        public int ID_CENTRO_RESULTADO { get; set; }
        public string COD_CENTRO_RESULTADO { get; set; }
        public string DESC_CENTRO_RESULTADO { get; set; }
    }
}
