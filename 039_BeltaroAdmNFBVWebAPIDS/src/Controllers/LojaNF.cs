/*
 * Plain property holder pairing a store's numeric id with its code and description.
 */
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public  class LojaNF
	{
		public string CodigoLoja { get; set; }
		public int IdLoja { get; set; }
		public string DescricaoLoja { get; set; }
	}
}
