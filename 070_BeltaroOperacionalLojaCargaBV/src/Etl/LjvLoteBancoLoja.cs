// The store-load batches as the Etl screen publishes them (Etl.LjvLoteBancoLoja, named by its controller and route
// start): the same view as the other screens' copies, so it derives from the payment type screen's.
using System;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Etl
{
    [Serializable()]
    [DataContract(Name = "LjvLoteBancoLoja", IsReference = false)]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Etl.LjvLoteBancoLoja")]
    public class LjvLoteBancoLoja : TipoPgto.LjvLoteBancoLoja
    {
    }
}
