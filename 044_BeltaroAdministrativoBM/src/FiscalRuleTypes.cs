// Small types that the fiscal rules of this part use and that no part declares.
using System;
using System.Linq;

namespace Beltaro.Administrativo.BM.Common
{
    /// <summary>Direction of an invoice, as HeaderNF.ParamNFEntradaSaida and the NF-e tag ide/tpNF hold it.</summary>
    public enum TipoNFE
    {
        Entrada = 0,
        Saida = 1
    }

    /// <summary>An error answer serialized in place of the requested JSON.</summary>
    public class Erro<T>
    {
        public Erro(T mensagem) { Mensagem = mensagem; Sucesso = false; }
        public bool Sucesso { get; set; }
        public T Mensagem { get; set; }
    }
}

namespace Beltaro.Administrativo.BM
{
    /// <summary>An invoice installment whose payment state is worked out (CalculaStatusPagamentoParcela).</summary>
    public class NfParcelas
    {
        public string COD_PARCELA { get; set; }
        public DateTime? DATA_VENCIMENTO { get; set; }
        public decimal? VALOR_PARCELA { get; set; }
        public byte? LX_STATUS_PAGAMENTO_PARCELA { get; set; }
    }
}

namespace Beltaro.Administrativo.BM.Rules.Produto
{
    public partial class RegraProduto
    {
        /// <summary>Whether the scanner's 2D codes (GS1 DataMatrix) are read: parameter HABILITA_LEITURA_COD_2D, off when not set.</summary>
        private static bool BuscaHabilitaLeituraCod2d()
        {
            return Beltaro.Business.Tools.BeltaroParameters.GetParameter<bool?>("HABILITA_LEITURA_COD_2D") == true;
        }
    }
}

namespace Beltaro.Operacional.BM.Rules.Produto
{
    using Beltaro.Administrativo.BM;

    /// <summary>
    /// The fiscal items (PRD_ITEM_FISCAL) that the product rules of the Operacional side update from an invoice; they live in
    /// the Administrativo base, so this rule is built with this part.
    /// </summary>
    public class RegraItemFiscal
    {
        public PRD_ITEM_FISCAL BuscaItemFiscalByID(int idItemFiscal)
        {
            using (var ctx = new BeltaroAdministrativo())
                return ctx.PRD_ITEM_FISCAL.AsNoTracking().FirstOrDefault(f => f.ID_ITEM_FISCAL == idItemFiscal);
        }

        public void AtualizaItemFiscal(PRD_ITEM_FISCAL itemFiscal)
        {
            using (var ctx = new BeltaroAdministrativo())
            {
                ctx.PRD_ITEM_FISCAL.Attach(itemFiscal);
                ctx.Entry(itemFiscal).State = System.Data.Entity.EntityState.Modified;
                ctx.SaveChanges();
            }
        }
    }
}
