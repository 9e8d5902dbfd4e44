namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{

public partial class VResumoVendas_Data : global::Beltaro.Data.Entity
{
	#region Construtores Públicos e Sobrecargas
	/// <summary>
	/// Parameterless constructor; only defers to the base Beltaro.Data.Entity constructor.
	/// </summary>
	public VResumoVendas_Data()
        : base()
    {
    }
	#endregion

}

}
