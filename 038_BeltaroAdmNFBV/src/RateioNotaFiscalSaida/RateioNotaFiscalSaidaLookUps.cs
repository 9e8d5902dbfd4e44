using System;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.RateioNotaFiscalSaida
{
    /// <summary>Result centres (CTB_CENTRO_RESULTADO) to choose from: the inbound split screen's look-up row, which this screen's service selects alike.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Centro de Resultado];DisplayName[Centro de Resultado];Height[0];Width[0];Entities[CTB_CENTRO_RESULTADO:IdCentroResultado];EdmEntityName[CTB_CENTRO_RESULTADO]")]
    public class LookUpCtbCentroResultado : Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada.LookUpCtbCentroResultado
    {
    }
}
