using System.Xml.Serialization;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Framework.BV.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    /// <summary>
    /// LnfNotaFiscalItemRelacionada
    /// </summary>
    public class LnfNotaFiscalItemRelacionada
    {
    }
}
