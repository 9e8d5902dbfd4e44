namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    /// <summary>
    /// Holder of the filter values of ConsultaMetaLojaDomainService's business filter on PercAtingimentoReceita: the
    /// query lambdas read them as member accesses, which LINQ to Entities turns into query parameters.
    /// </summary>
    internal class ds
    {
        public decimal? tmpPercAtingimentoReceita1;
        public decimal? tmpPercAtingimentoReceita2;
        public decimal? tmpPercAtingimentoReceita3;
        public decimal? tmpPercAtingimentoReceita4;
        public decimal? tmpPercAtingimentoReceita5;
        public decimal? tmpPercAtingimentoReceita6;
    }
}
