using Beltaro.Administrativo.BM.Rules;
using Beltaro.Operacional.BM.Rules;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using static Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlFactory;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public partial class RegraImposto
    {
    }
}
