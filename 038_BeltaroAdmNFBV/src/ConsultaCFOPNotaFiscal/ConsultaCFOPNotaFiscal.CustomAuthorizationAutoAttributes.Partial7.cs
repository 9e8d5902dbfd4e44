/*
 * Declares an empty public class with no members or behavior.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    public class LnfNotaFiscalItemAnalitco
    {
    }
}
