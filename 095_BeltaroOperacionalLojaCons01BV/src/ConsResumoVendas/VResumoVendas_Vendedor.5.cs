namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class VResumoVendas_Vendedor : global::Beltaro.Data.Entity
    {
    }
}
