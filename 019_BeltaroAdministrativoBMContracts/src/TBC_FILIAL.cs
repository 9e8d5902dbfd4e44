/*
 * Carries one filial's column values and related objects as plain settable properties with no
 * logic, so unset values keep the C# defaults: bools false, ints 0, strings, nullable ints and
 * references null.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's TBC_FILIAL (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class TBC_FILIAL
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        public int ID_GPECON { get; set; }
        public int ID_FILIAL_PFJ { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string NOME_FILIAL { get; set; }
        public bool INDICA_MATRIZ_CONTABIL { get; set; }
        /// <summary>
        /// Nothing in this class ties this id to INDICA_MATRIZ_CONTABIL or to MATRIZ_CONTABIL, so a
        /// caller that sets one keeps the others in step itself.
        /// </summary>
        public int? ID_MATRIZ_CONTABIL_PFJ { get; set; }
        public bool INDICA_LOJA { get; set; }
        public bool INATIVO { get; set; }
        public bool INDICA_HUBFISCAL { get; set; }
        public bool INDICA_HUBFISCAL_ATUALIZADO { get; set; }
        public int? ID_AGRUPADOR_REGRA_FILIAL { get; set; }
        public int? ID_CENTRO_RESULTADO { get; set; }

        #endregion

        #region Extra Properties

        /// <summary>
        /// Has the class's own type, so a filled graph can point back to filial objects already in
        /// it.
        /// </summary>
        public TBC_FILIAL MATRIZ_CONTABIL { get; set; }
        public TBC_PFJ TBC_PFJ { get; set; }
        public IEnumerable<LNF_NOTA_FISCAL_ENTRADA> LNF_NOTA_FISCAL_ENTRADA_LISTA { get; set; }
        public IEnumerable<LNF_NOTA_FISCAL_RATEIO> LNF_NOTA_FISCAL_RATEIO_LISTA { get; set; }
        public IEnumerable<LNF_NOTA_FISCAL_SAIDA> LNF_NOTA_FISCAL_SAIDA_LISTA { get; set; }
        /// <summary>
        /// Also of the class's own type; it is a separate list and is not derived from
        /// MATRIZ_CONTABIL.
        /// </summary>
        public IEnumerable<TBC_FILIAL> TBC_FILIAL_LISTA { get; set; }

        #endregion

    }
}
