#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
}
