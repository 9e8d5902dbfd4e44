using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public partial class ImportacaoGenerica
    {
        /// <summary>
        /// The generic imports only include rows: nothing is changed.
        /// </summary>
        public List<object> GetRegistrosAlteracao()
        {
            return new List<object>();
        }

        /// <summary>
        /// The generic imports only include rows: nothing is deleted.
        /// </summary>
        public List<object> GetRegistrosExclusao()
        {
            return new List<object>();
        }

        /// <summary>
        /// SetoresInventario: one STK_INVENTARIO_SETOR row per sector, for the inventory (romaneio de ajuste) given by
        /// the form field IdStkRomaneioAjuste, waiting for collection (LX_STATUS_INVENTARIO_SETOR 1). CustoInicial is
        /// converted and shown but has no table to be written to here.
        /// </summary>
        public string GetComandoInclusao(List<object> dados)
        {
            switch (_tipoArquivo)
            {
                case ArquivoGenerico.SetoresInventario:
                    var idBeltaro = UserServiceHelper.GetCurrentIdBeltaroEnvironment();
                    var idStkRomaneioAjuste = long.Parse(_formData.GetValue("IdStkRomaneioAjuste").AttemptedValue.ToString());
                    var linhas = dados.Cast<DadosSetor>().Select(s => "("
                        + (idBeltaro.IsNullOrEmpty() ? "NULL" : idBeltaro.Value.ToString(CultureInfo.InvariantCulture)) + ", "
                        + idStkRomaneioAjuste.ToString(CultureInfo.InvariantCulture) + ", "
                        + (s.NumeroSetor.HasValue ? s.NumeroSetor.Value.ToString(CultureInfo.InvariantCulture) : "NULL") + ", "
                        + Texto(s.DescSetor) + ", "
                        + Texto(s.ObsSetor) + ", 1)");
                    return "INSERT INTO LX_STK.STK_INVENTARIO_SETOR (ID_BELTARO, ID_STK_ROMANEIO, NUMERO_SETOR, DESC_SETOR, OBS_SETOR, LX_STATUS_INVENTARIO_SETOR) VALUES \n "
                        + string.Join(", \n ", linhas);
                default:
                    throw new NotSupportedException("A importação genérica de custo inicial não grava dados no servidor.");
            }
        }

        public string GetComandoAlteracao(List<object> dados)
        {
            return "";
        }

        public string GetComandoExclusao(List<object> dados)
        {
            return "";
        }

        /// <summary>A SQL text literal ('' for each quote), or NULL.</summary>
        private static string Texto(string valor)
        {
            return valor == null ? "NULL" : "'" + valor.Replace("'", "''") + "'";
        }
    }
}
