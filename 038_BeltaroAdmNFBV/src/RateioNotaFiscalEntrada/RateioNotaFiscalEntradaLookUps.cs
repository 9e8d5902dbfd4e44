using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
{
    // The inbound split screen's service selects its look-up rows alike the outbound one's: they are that screen's rows.

    /// <summary>Branches (TBC_FILIAL) with the branch's accounting parent.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcFilial : Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LookUpTbcFilial
    {
    }

    /// <summary>Financial accounts (FIN_CONTA) with their type and inactive flag.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpFinConta : Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LookUpFinConta
    {
    }

    /// <summary>Item shares (LNF_NOTA_FISCAL_ITEM_RATEIO) with their branch, account and result centre.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLnfNotaFiscalItemRateio : Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LookUpLnfNotaFiscalItemRateio
    {
    }
}
