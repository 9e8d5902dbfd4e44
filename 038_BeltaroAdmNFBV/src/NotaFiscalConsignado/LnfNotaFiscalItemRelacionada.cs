using System.Xml.Serialization;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    /// <summary>
    /// LnfNotaFiscalItemRelacionada
    /// </summary>
    public class LnfNotaFiscalItemRelacionada
    {
    }
}
