/*
 * Reads the Ensemble inventory URL parameter and, only when it is set, runs a try block that
 * rethrows any exception as a new Exception whose message is prefixed with ERR_ENSEMBLE.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.Rules
{
    public class IntegracaoInventario
    {
        #region Envio

        #region Ensemble

        public void EnviaInventarioEnsemble(List<RomaneioStkSaldoViewView> listaRomaneios)
        {
            var urlIntegracaoEnsemble = BeltaroParameters.GetParameter<string>("URL_INTEGRACAO_INVENTARIO_ENSEMBLE");

            // A null parameter makes the call return without doing anything.
            if (urlIntegracaoEnsemble != null)
            {
                try
                {
                }
                catch (Exception ex)
                {
                    throw new Exception("ERR_ENSEMBLE - " + ex.Message);
                }
            }
        }

        #endregion

        #endregion
    }
}
