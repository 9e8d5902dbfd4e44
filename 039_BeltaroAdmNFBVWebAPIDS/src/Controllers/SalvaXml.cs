/*
 * Plain property holder pairing an XML record id with its signed XML text.
 */
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public class SalvaXML
	{
		public long idNotaFiscalXML { get; set; }
		public string xmlAssinado { get; set; }
	}
}
