using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.UseCase
{
    /// <summary>
    /// Regra de imposto Use Case
    /// </summary>
    public class RegraImpostoUseCase : Contracts.IRegraImpostoUseCase
    {
        #region Variables
        /// <summary>
        /// Repositório da regra de imposto
        /// </summary>
        private Repository.Contracts.IRegraImpostoRepository _IRegraImpostoRepository;
        #endregion

        #region Properties
        /// <summary>
        /// Repositório da regra de imposto
        /// </summary>
        /// <returns>Repositório da regra de imposto</returns>
        private Repository.Contracts.IRegraImpostoRepository RegraImpostoRepository
        {
            // The repository is created lazily on first use unless one was assigned through the
            // setter.
            get
            {
                if (_IRegraImpostoRepository == null)
                    _IRegraImpostoRepository = new Repository.RegraImpostoRepository();
                return _IRegraImpostoRepository;
            }
            set { _IRegraImpostoRepository = value; }
        }

        #endregion

        #region Métodos públicos
        /// <summary>
        /// Retorna o texto do campo TEXTO_LEGAL_COMPLEMENTAR_NF filtrando pela lista de idImpostoRegraList separado por ,
        /// </summary>
        /// <param name="idImpostoRegraList">Lista com ids das regras</param>
        /// <param name="idBeltaro">idBeltaro</param>
        /// <returns>
        /// Textos complementares entre aspas, separados por vírgula
        /// </returns>
        public string RetornaTextoComplementarByIdImpostoRegraList(List<long?> idImpostoRegraList, int? idBeltaro)
        {
            // Null ids are dropped first, so a list holding only nulls counts as empty below and
            // returns an empty string without querying.
            if (idImpostoRegraList != null && idImpostoRegraList.Count > 0)
                idImpostoRegraList = idImpostoRegraList.Where(x => x != null).ToList();
            if (idImpostoRegraList != null && idImpostoRegraList.Count > 0)
            {
                // The repository receives the ids as one comma-separated string, for example 3 and
                // 7 become "3, 7", not as a list.
                string impostoRegraString = string.Join(", ", idImpostoRegraList.Select(x => x.ToString()).ToList());
                List<LCF_IMPOSTO_REGRA> listRegraImposto = RegraImpostoRepository.getImpostoRegraByIdImpostoRegraList(impostoRegraString, idBeltaro);
                if (listRegraImposto != null)
                {
                    List<string> textoFiscalList = listRegraImposto.Select(s => s.TEXTO_LEGAL_COMPLEMENTAR_NF).ToList();
                    // Each text is wrapped in single quotes without escaping, so an embedded quote
                    // stays as is. A null text becomes '' because concatenating null yields an
                    // empty string. Example: texts A and B give "'A', 'B'".
                    string textoFiscal = string.Join(", ", textoFiscalList.Select(x => "'" + x + "'").ToList());
                    // An empty string is returned when nothing was joined.
                    if (!textoFiscal.IsNullOrEmpty()) return textoFiscal;
                }
                return string.Empty;
            }
            else
                return string.Empty;
            
        }
        #endregion
    }
}
