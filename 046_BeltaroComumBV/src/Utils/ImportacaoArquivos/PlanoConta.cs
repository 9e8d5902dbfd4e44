/*
 * Holds one chart-of-accounts line from an import. Only Ordem and Nivel are properties; the rest
 * are public fields.
 */
namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public class PlanoConta
    {
      public  int IdBeltaro;

      public string CodVisaoConta;

      public string  DescVisaoConta;

      public int Ordem { get; set; }

      public decimal PercValorConta;

      public string TotalizaComo;

      public int IdContaFinanceira;

      public int Nivel{ get; set; }

      public string CodVisaoContaSuperior;

      public string Analitica;

      public string TipoConta;

      public string CodGrupoConta;

      public string GrupoConta;

    }
}
