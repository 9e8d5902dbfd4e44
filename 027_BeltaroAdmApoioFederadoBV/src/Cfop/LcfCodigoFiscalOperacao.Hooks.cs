using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Adm.Apoio.Federado.BV.Cfop
{
    public partial class LcfCodigoFiscalOperacao
    {
        /// <summary>
        /// Called for each CFOP of a change set before it is saved: an inserted CFOP takes the next key (the largest id
        /// plus one) and its level follows its superior CFOP (one below it; 1 without a superior).
        /// </summary>
        public void OnSavingChanges(CfopDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation != ChangeOperation.Insert && changeOperation != ChangeOperation.Update) return;
            var model = context.GetEDM();
            if (changeOperation == ChangeOperation.Insert && IdCfop == 0)
                IdCfop = (short)((model.LCF_CODIGO_FISCAL_OPERACAO.Select(c => (int?)c.ID_CFOP).Max() ?? 0) + 1);
            if (IdCfopSuperior.HasValue)
            {
                var superior = model.LCF_CODIGO_FISCAL_OPERACAO.Where(c => c.ID_CFOP == IdCfopSuperior.Value).Select(c => (byte?)c.NIVEL_CFOP).FirstOrDefault();
                if (superior.HasValue) NivelCfop = (byte)(superior.Value + 1);
            }
            else if (NivelCfop == 0)
                NivelCfop = 1;
        }
    }
}
