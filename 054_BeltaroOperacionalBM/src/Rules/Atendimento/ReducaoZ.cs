/*
 * Lists CRZ numbers that are missing from the stored reduction records of one store, terminal and
 * ECF serial number. BuscarReducoesPendentes picks a start date from its argument or from a
 * configured day count, then passes the window to ConsultarReducoesPendentesPorPeriodo. That
 * method reads the rows ordered by terminal, serial, date and CRZ and walks them in that order.
 * For each row, proximoNumero gives the expected CRZ, using the Contador property as running
 * state, and the walk resets Contador after each gap. Because Contador is shared instance state,
 * two walks running at once on one instance would interfere. The gaps found are returned inside a
 * Reducao together with the store and terminal.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.Operacional.BM.Rules.Atendimento
{
    public class ReducaoZ
    {
        /// <summary>
        /// Holds the last CRZ that was expected or seen; proximoNumero writes it, and so does the
        /// gap handling in ConsultarReducoesPendentesPorPeriodo.
        /// </summary>
        public int Contador { get; set; }
        public Reducao BuscarReducoesPendentes(int idLoja, int idTerminal, int? diasConsulta, string numeroSerie)
        {
            try
            {
                int pendenteConsultaDias;
                try
                {
                    // The configured look-back in days defaults to 3; if reading the parameter
                    // throws, 5 is used instead.
                    pendenteConsultaDias = BeltaroParameters.GetParameter<int>("REDUCAO_Z_PENDENTE_QUANTIDADE_DIAS_CONSULTA", null, 3);
                }
                catch (Exception)
                {
                    pendenteConsultaDias = 5;
                }

                // A non-negative diasConsulta decides the start, otherwise the configured days do,
                // and with diasConsulta null and a setting of 0 or less the start is 5 days back.
                // Example: diasConsulta 10 gives now minus 10 days, and null with setting 3 gives
                // now minus 3 days. Comparisons against a null diasConsulta are false.
                DateTime? dataInicial = null;
                if (pendenteConsultaDias > 0)
                    dataInicial = DateTime.Now.AddDays(-pendenteConsultaDias);

                if(diasConsulta == null && pendenteConsultaDias > 0)
                    dataInicial = DateTime.Now.AddDays(-pendenteConsultaDias);
                // A negative diasConsulta uses the configured days even when that value is 0 or
                // below; a setting of -2 puts the start 2 days after now.
                if (diasConsulta < 0)
                    dataInicial = DateTime.Now.AddDays(-pendenteConsultaDias);

                if (diasConsulta >= 0)
                    dataInicial = DateTime.Now.AddDays(-(int)diasConsulta);
                if (dataInicial == null)
                        dataInicial = DateTime.Now.AddDays(-5);
                

                // Only the date part of this moment reaches the query.
                DateTime? dataFinal = DateTime.Now;
                
                var pendentes = ConsultarReducoesPendentesPorPeriodo(idLoja, idTerminal, dataInicial, dataFinal, numeroSerie);

                var pendente = new Reducao
                {
                    IdLoja = idLoja,
                    IdTerminal = idTerminal,
                    ReducaoZPendente = pendentes
                };

                var jsonPesquisa = JsonConvert.SerializeObject(pendente);
                var pesquisaSerializada = JsonConvert.DeserializeObject<ReducaoZ>(jsonPesquisa);
                return pendente;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the expected CRZ for the current row and stores it in Contador. It restarts at
        /// the row's own numeroCrz when contador is null or either flag is set, otherwise it
        /// returns Contador + 1. The contador argument is only tested for null; the increment uses
        /// the property.
        /// </summary>
        public int proximoNumero(int numeroCrz, int? contador, bool novoPeriodo, bool mudouImpressora)
        {
            if (contador == null || novoPeriodo || mudouImpressora)
                return Contador = numeroCrz;
            else
                return Contador = Contador + 1;
        }

        public List<ReducaoZPendente> ConsultarReducoesPendentesPorPeriodo(int idLoja, int idTerminal,
            DateTime? dataInicial, DateTime? dataFinal, string numeroSerie)
        {
            try
            {
                // Only the date parts are sent; a null bound converts to DateTime.MinValue, which
                // formats as 0001-01-01.
                string dataInicio = Convert.ToDateTime(dataInicial).ToString("yyyy-MM-dd");
                string dataFim = Convert.ToDateTime(dataFinal).ToString("yyyy-MM-dd");
                
                var strConsultar = new System.Text.StringBuilder();
                // Dates, store and terminal are formatted into the text, while the serial goes
                // through @numeroSerie. CRZ > 0 drops rows with CRZ 0 or below, and the ORDER BY
                // gives the sequence the walk below relies on.
                strConsultar.Append(string.Format(@"     		SELECT 										
					                                        ECF_OPERACAO.CRZ Crz,
                                            ECF_REDUCAO.DATA_MOVIMENTO DataMovimento,
                                            ECF.NUMERO_SERIE Numeroserie                    
				                        FROM      [LX_LJV].[LJV_ECF_REDUCAO] AS ECF_REDUCAO
			                            INNER JOIN [LX_LJV].[LJV_ECF_OPERACAO] AS ECF_OPERACAO ON ECF_REDUCAO.[ID_ECF_REDUCAO] = ECF_OPERACAO.[ID_ECF_OPERACAO]
			                            INNER JOIN [LX_LJV].[LJV_ECF] AS ECF ON ECF_OPERACAO.[ID_ECF] = ECF.[ID_ECF]
			                            INNER JOIN [LX_LJV].[LJV_LOJA] AS LOJA ON ECF.[ID_LOJA] = LOJA.[ID_LOJA]
			                            LEFT OUTER JOIN [LX_LJV].[LJV_CAIXA_CTRL] AS CAIXA_CTRL ON ECF_OPERACAO.[ID_CAIXA_CTRL] = CAIXA_CTRL.[ID_CAIXA_CTRL]
			                            LEFT OUTER JOIN [LX_LJV].[LJV_TERMINAL] AS TERMINAL ON CAIXA_CTRL.[ID_TERMINAL] = TERMINAL.[ID_TERMINAL]
			                            WHERE (ECF_REDUCAO.DATA_MOVIMENTO >= '{0}' 
                                            AND ECF_REDUCAO.DATA_MOVIMENTO <= '{1}')
										    --WHERE (ECF_REDUCAO.DATA_MOVIMENTO >= '2017-03-01' AND ECF_REDUCAO.DATA_MOVIMENTO <= '2020-06-22')
			                                and LOJA.id_loja = {2} and CAIXA_CTRL.ID_TERMINAL = {3} and CRZ > 0
                                            and ECF.NUMERO_SERIE = @numeroSerie
			                            order by CAIXA_CTRL.ID_TERMINAL, NUMERO_SERIE, ECF_REDUCAO.DATA_MOVIMENTO, CRZ"
                                            ,dataInicio, dataFim, idLoja, idTerminal));

                var Oper = new BeltaroOperacional();
                ((IObjectContextAdapter)Oper).ObjectContext.CommandTimeout = Int32.MaxValue;
                // A null serial is sent as an empty string.
                var reducoes = Oper.Database.SqlQuery<EcfReducao>(strConsultar.ToString(),
                    new SqlParameter("@numeroSerie", (object)numeroSerie ?? string.Empty)).ToList();
                var reducoesPendentes = new List<ReducaoZPendente>();
                EcfReducao reducAnterior = null;
                // Both flags are false for the first row, and after that they are recomputed from
                // each pair of neighbouring rows.
                bool mudouDia = false;
                bool mudouPeriodo = false;
                var numeroCrz = (int?)null;

                for (int i = 0; i < reducoes.Count(); i++)
                {
                    var crz = reducoes[i].Crz;
                    if (i > 0) reducAnterior = reducoes[i-1];
                    if (reducAnterior != null)
                    {
                        // This is true when the month or the year differs from the previous row,
                        // so days within the same month count as unchanged.
                        mudouDia = reducAnterior.DataMovimento.Month == reducoes[i].DataMovimento.Month && reducAnterior.DataMovimento.Year == reducoes[i].DataMovimento.Year ? false : true;
                        mudouPeriodo = reducAnterior.Numeroserie == reducoes[i].Numeroserie ? false : true;
                    }

                    
                    // numeroCrz is null only before the first row, so the first row always
                    // restarts the count at its own CRZ.
                    numeroCrz = proximoNumero(crz, numeroCrz, mudouDia, mudouPeriodo);

                    // A gap is listed only within one month and one serial, because a change of
                    // either restarts the expected value at crz. reducAnterior is set here because
                    // the first row always matches its expected value. Example: CRZ 10, 11, 14 in
                    // one month expects 12 at the row for 14 and lists 12 and 13, dated between
                    // the rows for 11 and 14.
                    if (numeroCrz != crz && !mudouDia)
                    {
                        // When the expected number is above crz, as with 11 repeated after 11,
                        // this loop runs zero times but Contador still moves back to crz.
                        for (int j = (int)numeroCrz; j < crz; j++)
                        {
                            var reducPend = new ReducaoZPendente()
                            {
                                DataInicial = (DateTime?)reducAnterior.DataMovimento,
                                DataFinal = (DateTime?)reducoes[i].DataMovimento,
                                Crz = j
                            };
                            reducoesPendentes.Add(reducPend);
                        }
                        // Setting Contador to the row's real CRZ makes the next row expected at
                        // crz + 1.
                        Contador = crz;
                    }

                }
                return reducoesPendentes;
               
            }
            catch (Exception)
            {
                throw;
            }
        }
  }
       
}
