/*
 * Deletes movement document rows tied to the card receivables of one store origin document, using
 * a raw SQL statement run through the operational Entity Framework context.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using System.Data.Entity;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Query.Validators;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : ApiController
    {
        /// <summary>
        /// The argument is compared with EX_ID_DOCUMENTO_LOJA_ORIGEM of the card receivable, and
        /// when nothing matches, no rows are deleted.
        /// </summary>
        public void ScriptExcluirBaixasPix(long ID_ATENDIMENTO_PGTO)
        {
            var context = new BeltaroOperacional();
            // The subquery goes from receivable to installment, movement and movement summary to
            // reach ID_DOC_MOV, and keeps only card administrators whose LX_TIPO_CARTAO is 4.
            // Entity Framework sends {0} as a SQL parameter rather than putting the value into the
            // text.
            context.Database.ExecuteSqlCommand("DELETE FROM LX_MVD.MVD_DOCUMENTO_MOV WHERE ID_DOC_MOV IN(SELECT DMR.ID_DOC_MOV FROM LX_FIN.FIN_RECEBER_CARTAO C JOIN LX_FIN.FIN_RECEBER_CARTAO_PARCELA CP ON C.ID_RECEBER_CARTAO = CP.ID_RECEBER_CARTAO JOIN LX_FIN.FIN_ADM_CARTAO ADM ON C.ID_ADM_CARTAO = ADM.ID_ADM_CARTAO JOIN LX_FIN.FIN_RECEBER_CARTAO_MOV CM ON CP.ID_FIN_RECEBER_CARTAO_PARCELA = CM.ID_FIN_RECEBER_CARTAO_PARCELA JOIN LX_MVD.MVD_DOCUMENTO_MOV_RESUMO DMR ON DMR.ID_DOC_MOV_RESUMO = CM.ID_DOC_MOV_RESUMO WHERE ADM.LX_TIPO_CARTAO = 4 AND C.EX_ID_DOCUMENTO_LOJA_ORIGEM = {0})", ID_ATENDIMENTO_PGTO);
        }
    }
}
