/*
 * Plain property holder binding a note id, an exit flag, reason text and signed XML.
 */
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public class EnviaInutilizacao
	{
		public long idNotaFiscal { get; set; }
		public bool indicaSaida { get; set; }
		public string motivo { get; set; }
		public string xmlAssinado { get; set; }
	}
}
