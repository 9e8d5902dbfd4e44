namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData
{
}
