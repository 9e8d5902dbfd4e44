/*
 * Declares four empty public classes in the same namespace as the artigo domain service, each
 * inside its own region; none has fields, methods or behavior.
 */
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    #region CatArtigoAplicacao

    public class CatArtigoAplicacao
    {
    }

    #endregion

	#region CatArtigoAtributo

	public class CatArtigoAtributo
	{
	}

	#endregion

	#region CatArtigoVarianteValorAplicacao

	public class CatArtigoVarianteValorAplicacao
	{
	}

	#endregion

	#region CatArtigoAtributoMercadologicoAplicacao

	public class CatArtigoAtributoMercadologicoAplicacao
	{
	}
	#endregion
}
