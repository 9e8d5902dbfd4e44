// Value domains of Adm.NF that the inbound-invoice use case names as Beltaro.Adm.NF.BV.Domains.X (Domains.X), joined
// with the same domains that the module's global aliases name (Domains.Joined.cs).
namespace Beltaro.Adm.NF.BV.Domains
{
    public class LX_STATUS_NFE : Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE { }
    public class LX_ORIGEM_NF : Beltaro.Administrativo.BM.Domains.LX_ORIGEM_NF { }
}
