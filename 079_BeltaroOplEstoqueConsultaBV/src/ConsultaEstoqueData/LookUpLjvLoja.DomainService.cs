namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData
{
    using Beltaro.Framework.BV.SeedWork;
}
