/*
 * Builds the series lookup from the database instead of from fixed entries. GetCustomValues runs
 * the query, and GetValues keeps its first result in a static field, so later calls reuse it
 * without querying again. An empty first result is also kept. GetNames returns an empty
 * dictionary.
 */
namespace Beltaro.Adm.NF.BV.Domains {
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Administrativo.BM;
    using Beltaro.Tools;

    public class LX_SERIES {

        private static Dictionary<string, string> domainValues;

        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            {
                domainValues = GetCustomValues();
            }

            return domainValues;

        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dicVal = new Dictionary<string, string>();

            return dicVal;
        }

        public static Dictionary<string, string> GetCustomValues()
        {
            var contextAdm = new BeltaroAdministrativo();

            // Joins each series to its per-filial links, keeping only links with INATIVO false and
            // series with model 55; a series with several such links yields one row per link.
            var results = from d in contextAdm.MVD_DOCUMENTO_SERIE
                          join filiais in contextAdm.MVD_DOCUMENTO_SERIE_FILIAL on d.ID_DOC_SERIE equals filiais.ID_DOC_SERIE
                          where filiais.INATIVO == false && d.ID_MODELO_FISCAL == 55
                          select new
                          {
                              CodSerie = d.COD_SERIE,
                              IdDocSerie = d.ID_DOC_SERIE,
                              DescSerie = d.DESC_SERIE,
                              IdFilial = filiais.ID_FILIAL_PFJ
                          };

            // IdFilial is dropped before Distinct, so per-link rows collapse to one per series;
            // otherwise ToDictionary would throw on the repeated key. For example, IdDocSerie 10,
            // CodSerie "1" and DescSerie "A" give key "10" and value "1 - (A)".
            var listaDescSerieDocumentoFiscal = results.Select(r => new { r.CodSerie, r.DescSerie, r.IdDocSerie }).Distinct().ToDictionary(r => r.IdDocSerie.ToString(), r => string.Format($"{r.CodSerie} - ({r.DescSerie})"));

            // The dictionary is rebuilt after sorting by display text; no matching rows yields a
            // new empty dictionary.
            if (!listaDescSerieDocumentoFiscal.IsNullOrEmpty())
                return listaDescSerieDocumentoFiscal.OrderBy(rs => rs.Value)
                                                    .ToDictionary(d => d.Key, d => d.Value);
            else
                return new Dictionary<string, string>();
        }
    }
}
