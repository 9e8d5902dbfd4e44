/*
 * Loads CFOP rules for a branch and an operation, optionally narrowed by operation purpose,
 * through the repository on the context it was built with.
 */
using Beltaro.Administrativo.BM.Rules.CFOP.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.CFOP
{
    public class RegraCFOPLoja
    {


        private BeltaroAdministrativo contexto = null;
        private LCF_REGRA_CFOP regraCFOP = null;

        public RegraCFOPLoja(BeltaroAdministrativo contexto){
            this.contexto = contexto;
        }

        /// <summary>
        /// Each call creates a fresh repository and runs the query at once, returning a list. A
        /// null idFinalidadeOperacao is passed to the repository as is.
        /// </summary>
        public IList<LCF_REGRA_CFOP> CarregaRegras(TBC_PFJ filial, int idOperacao, short? idFinalidadeOperacao = null)
        {
            RegraCFOPRepositorio regraCFOPRepositorio = new RegraCFOPRepositorio(contexto);
            return regraCFOPRepositorio.GetQueryRegraCFOPLoja(filial, idOperacao, idFinalidadeOperacao).ToList();
        }
    }
}
