using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Federado.BM;

namespace Beltaro.Financeiro.BM.Common
{
    /// <summary>
    /// Financial date helpers.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// The first business day on or after <paramref name="data"/>: Saturdays, Sundays and the holidays of
        /// FIN_FERIADO (BeltaroFederado) are skipped. A holiday counts when it falls on that date (or on that day and
        /// month, for holidays marked INDICA_TODO_ANO) and belongs to the given country (any country when
        /// <paramref name="idPais"/> is null or 0) and is national, or of the given state, or of the given
        /// municipality. The time of day of <paramref name="data"/> is kept.
        /// </summary>
        public DateTime GetProximoDiaUtilComFeriado(DateTime data, int? idPais, int? idUf, int? idMunicipio)
        {
            List<FIN_FERIADO> feriados;
            using (var federado = new BeltaroFederado())
            {
                IQueryable<FIN_FERIADO> query = federado.FIN_FERIADO;
                if (idPais.GetValueOrDefault() > 0)
                {
                    var pais = (short)idPais.Value;
                    query = query.Where(f => f.ID_PAIS == pais);
                }
                var uf = idUf.GetValueOrDefault() > 0 ? (short?)idUf.Value : null;
                var municipio = idMunicipio.GetValueOrDefault() > 0 ? idMunicipio : null;
                query = query.Where(f => (f.ID_UF == null && f.ID_MUNICIPIO == null)
                    || (uf != null && f.ID_UF == uf && f.ID_MUNICIPIO == null)
                    || (municipio != null && f.ID_MUNICIPIO == municipio));
                feriados = query.ToList();
            }

            var dia = data;
            while (dia.DayOfWeek == DayOfWeek.Saturday || dia.DayOfWeek == DayOfWeek.Sunday
                || feriados.Any(f => f.DATA_FERIADO.Date == dia.Date
                    || (f.INDICA_TODO_ANO && f.DATA_FERIADO.Month == dia.Month && f.DATA_FERIADO.Day == dia.Day)))
            {
                dia = dia.AddDays(1);
            }
            return dia;
        }
    }
}
