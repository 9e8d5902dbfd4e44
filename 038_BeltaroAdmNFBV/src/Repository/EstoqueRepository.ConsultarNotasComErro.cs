using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.Repository
{
    public partial class EstoqueRepository
    {
        /// <summary>
        /// The outbound invoice items related to items of the given inbound invoices (LNF_NOTA_FISCAL_ITEM_RELACIONADA with
        /// an outbound item and, as its related inbound item, one of theirs), whatever their NF-e status, which the caller
        /// filters: the related quantity, the outbound invoice and its status, and the fiscal item of the outbound item.
        /// An empty list gives none.
        /// </summary>
        public List<NotaFiscalSaidaComErro> ConsultarNotasComErro(List<long> idsNotas)
        {
            if (idsNotas == null || idsNotas.Count == 0) return new List<NotaFiscalSaidaComErro>();
            try
            {
                return (from r in DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA
                        where r.ID_NOTA_FISCAL_ITEM_SAIDA != null && r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA != null
                           && idsNotas.Contains(r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.ID_NOTA_FISCAL_ENTRADA)
                        select new NotaFiscalSaidaComErro
                        {
                            LxStatusNfe = r.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE ?? 0,
                            IdNotaFiscalSaida = r.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA,
                            IdNotaFiscalRelacionada = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.ID_NOTA_FISCAL_ENTRADA,
                            QtdeItem = r.QTDE_ITEM_RELACIONADA,
                            ExIdItemFiscal = r.LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL,
                            Gtin = r.LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN,
                            CodIttemFiscal = r.LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL,
                        }).ToList();
            }
            finally
            {
                DbContext = null;
            }
        }
    }
}
