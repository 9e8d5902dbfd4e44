namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Métodos manuais referentes ao Contexto ConsultaSaldoEstoqueData para a entidade SaldoEstoqueData
    /// </summary>
    public class SaldoEstoqueData
    {
        /// <summary>
        /// Pairs an SKU id with its stock quantity.
        /// </summary>
        public int IdSku { get; set; }
        public decimal QtdeEstoque { get; set; }
    }
}
