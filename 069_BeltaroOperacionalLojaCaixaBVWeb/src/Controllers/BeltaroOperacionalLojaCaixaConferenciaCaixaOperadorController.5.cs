/*
 * Rebuilds single-line allocation ("rateio") records for many kinds of financial documents by
 * sending one T-SQL batch through an Entity Framework context. For each kind of document it first
 * deletes allocation sets whose 100% rows do not add up to the document's value. It then inserts
 * one 100% row, tied to the results center of the document's branch, for each document left
 * without an allocation. A final step fills in the results center on account movements whose
 * current center is not found. Nothing is passed in or returned, and each run covers every
 * qualifying row in the tables.
 */
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Routing;

using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Common;
using System.Linq.Expressions;

using Breeze.WebApi2;
using Breeze.ContextProvider;
using System.Runtime.Caching;
using System.Security.Claims;
using System.Security.Principal;
using System.Web;
using System.Web.Hosting;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : ApiController
    {
        /// <summary>
        /// Each section of the batch pairs one document table with its allocation table, keyed by
        /// document id, so the sections do not depend on one another. An inserted row takes the
        /// branch's results center, the document value, 100 as its percentage, the reference date
        /// or else the issue date, and the document's revenue, expense or financial account. Only
        /// documents whose branch has a non-null results center are touched. The closing UPDATE
        /// copies the branch's results center onto account movements whose center matches no row in
        /// the results-center table. It only touches movements that have a document summary and an
        /// account of type 3 or 4.
        /// </summary>
        public void ScriptConferenciaCaixa()
        {
            // A new context is created on each call, and only its Database property is used. No
            // entities are loaded or tracked, and the whole batch runs as a single command on this
            // context's connection.
            BeltaroOperacional db = new BeltaroOperacional();
            // Within each section the deletes run before the insert. A document whose allocations
            // were just removed then has none left, so the insert's LEFT JOIN ... IS NULL gives it
            // a fresh 100% row in the same pass. The mismatch check adds up the rounded 100% rows
            // per document and compares the total with the document's value. One row on a 150.00
            // document sums to 150.00 and stays, while two such rows sum to 300.00 and every
            // allocation row of that document is deleted. An invoice's value is the sum of its
            // installments, so an invoice with no installment gets no row. Each PRINT reports the
            // row count of the statement just above it.
            db.Database.ExecuteSqlCommand(@"
                SET NOCOUNT ON

                -- CARTÕES

                ---- DELETAR CARTÕES

                DELETE FROM LX_FIN.FIN_RECEBER_CARTAO_RATEIO
                WHERE ID_RECEBER_CARTAO IN(
                SELECT CR.ID_RECEBER_CARTAO
		                FROM LX_FIN.FIN_RECEBER_CARTAO C
			                JOIN LX_FIN.FIN_RECEBER_CARTAO_RATEIO CR
				                ON C.ID_RECEBER_CARTAO = CR.ID_RECEBER_CARTAO
			                JOIN LX_TBC.TBC_FILIAL F
				                ON	C.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
		                WHERE CR.PERCENTUAL = 100.00 AND F.ID_CENTRO_RESULTADO IS NOT NULL
                GROUP BY CR.ID_RECEBER_CARTAO, C.VALOR_ORIGINAL
			HAVING SUM (CONVERT(NUMERIC(14,2),C.VALOR_ORIGINAL * CR.PERCENTUAL / 100) ) <> C.VALOR_ORIGINAL
                );

                DELETE FROM LX_FIN.FIN_RECEBER_CARTAO_RATEIO
                WHERE ID_RECEBER_CARTAO IN(
	                SELECT RC.ID_RECEBER_CARTAO
	                FROM		LX_FIN.FIN_RECEBER_CARTAO RC
	                JOIN		LX_TBC.TBC_FILIAL F
					                ON	RC.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
	                LEFT JOIN	LX_FIN.FIN_RECEBER_CARTAO_RATEIO CR
					                ON	RC.ID_RECEBER_CARTAO = CR.ID_RECEBER_CARTAO
	                WHERE       CR.ID_FIN_RECEBER_CARTAO_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL);

                ---- INSERIR CARTÕES
                INSERT INTO LX_FIN.FIN_RECEBER_CARTAO_RATEIO	(
				                ID_BELTARO, ID_RECEBER_CARTAO, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO, ID_CONTA_FINANCEIRA, DATA_REFERENCIA, VALOR, PERCENTUAL
			                )
                SELECT		RC.ID_BELTARO, RC.ID_RECEBER_CARTAO, RC.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO, RC.ID_CONTA_RECEITA, ISNULL(RC.DATA_REFERENCIA, RC.EMISSAO), RC.VALOR_ORIGINAL, PERCENTUAL = 100
                FROM		LX_FIN.FIN_RECEBER_CARTAO RC
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	RC.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_RECEBER_CARTAO_RATEIO CR
					                ON	RC.ID_RECEBER_CARTAO = CR.ID_RECEBER_CARTAO
                WHERE		CR.ID_FIN_RECEBER_CARTAO_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL

                PRINT ('INCLUSÃO DE RATEIO CARTÃO					' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                ----------------------------------------------

                --CARTÕES PARCELA

                ---- DELETAR CARTÕES PARCELA
                DELETE FROM LX_FIN.FIN_RECEBER_CARTAO_PARCELA_RATEIO
                WHERE ID_FIN_RECEBER_CARTAO_PARCELA IN(
	                SELECT PR.ID_FIN_RECEBER_CARTAO_PARCELA
	                FROM LX_FIN.FIN_RECEBER_CARTAO_PARCELA DP
	                JOIN LX_FIN.FIN_RECEBER_CARTAO_PARCELA_RATEIO PR
	                   ON DP.ID_FIN_RECEBER_CARTAO_PARCELA = PR.ID_FIN_RECEBER_CARTAO_PARCELA
	                JOIN LX_TBC.TBC_FILIAL F
		                ON PR.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
	                WHERE PR.PERCENTUAL = 100.00 AND F.ID_CENTRO_RESULTADO IS NOT NULL
	                GROUP BY PR.ID_FIN_RECEBER_CARTAO_PARCELA, DP.VALOR_ORIGINAL
	                HAVING SUM (CONVERT(NUMERIC(14,2),DP.VALOR_ORIGINAL * PR.PERCENTUAL / 100) ) <> DP.VALOR_ORIGINAL);

                DELETE FROM LX_FIN.FIN_RECEBER_CARTAO_PARCELA_RATEIO
                WHERE ID_FIN_RECEBER_CARTAO_PARCELA IN(
	                SELECT CP.ID_FIN_RECEBER_CARTAO_PARCELA
	                FROM         LX_FIN.FIN_RECEBER_CARTAO RC
	                JOIN         LX_FIN.FIN_RECEBER_CARTAO_PARCELA CP
						                   ON     RC.ID_RECEBER_CARTAO = CP.ID_RECEBER_CARTAO
	                JOIN         LX_TBC.TBC_FILIAL F
						                   ON     RC.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
	                LEFT JOIN    LX_FIN.FIN_RECEBER_CARTAO_PARCELA_RATEIO PR
						                   ON     CP.ID_FIN_RECEBER_CARTAO_PARCELA = PR.ID_FIN_RECEBER_CARTAO_PARCELA
	                WHERE        PR.ID_FIN_RECEBER_CARTAO_PARCELA_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL);


                ---- INSERIR CARTÕES PARCELA
                INSERT INTO LX_FIN.FIN_RECEBER_CARTAO_PARCELA_RATEIO	(
						                ID_BELTARO, ID_FIN_RECEBER_CARTAO_PARCELA, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO, ID_CONTA_FINANCEIRA, DATA_REFERENCIA, VALOR, PERCENTUAL
					                )
                SELECT		CP.ID_BELTARO, CP.ID_FIN_RECEBER_CARTAO_PARCELA, RC.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO, RC.ID_CONTA_RECEITA, ISNULL(RC.DATA_REFERENCIA,RC.EMISSAO), CP.VALOR_ORIGINAL, PERCENTUAL = 100
                FROM		LX_FIN.FIN_RECEBER_CARTAO RC
                JOIN		LX_FIN.FIN_RECEBER_CARTAO_PARCELA CP
					                ON	RC.ID_RECEBER_CARTAO = CP.ID_RECEBER_CARTAO
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	RC.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_RECEBER_CARTAO_PARCELA_RATEIO PR
					                ON	CP.ID_FIN_RECEBER_CARTAO_PARCELA = PR.ID_FIN_RECEBER_CARTAO_PARCELA
                WHERE		PR.ID_FIN_RECEBER_CARTAO_PARCELA_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL

                PRINT ('INCLUSÃO DE RATEIO CARTÃO PARCELA			' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                ----------------------------------------------

                -- TITULOS A RECEBER
                ---- DELETAR TITULOS A RECEBER

                DELETE FROM LX_FIN.FIN_RECEBER_FATURA_RATEIO
                WHERE ID_RECEBER_FATURA IN(
                SELECT CR.ID_RECEBER_FATURA             
		                FROM LX_FIN.FIN_RECEBER_FATURA C
			                JOIN LX_TBC.TBC_FILIAL FL
				                ON	C.ID_FILIAL_PFJ = FL.ID_FILIAL_PFJ
			                JOIN LX_FIN.FIN_RECEBER_FATURA_RATEIO CR
				                ON C.ID_RECEBER_FATURA = CR.ID_RECEBER_FATURA
			                join
						                (
				                SELECT		F.ID_RECEBER_FATURA, VALOR_ORIGINAL = SUM(VALOR_ORIGINAL)
				                FROM		LX_FIN.FIN_RECEBER_FATURA F
				                JOIN		LX_FIN.FIN_RECEBER_PARCELA P
								                ON	F.ID_RECEBER_FATURA = P.ID_RECEBER_FATURA

			
				                GROUP BY	F.ID_RECEBER_FATURA
			                ) FP on fp.id_receber_fatura = c.id_receber_fatura

			                WHERE CR.PERCENTUAL = 100.00 AND FL.ID_CENTRO_RESULTADO IS NOT NULL
		                GROUP BY CR.ID_RECEBER_FATURA, FP.VALOR_ORIGINAL
			                having SUM (CONVERT(NUMERIC(14,2),FP.VALOR_ORIGINAL * CR.PERCENTUAL / 100) ) <> FP.VALOR_ORIGINAL);

                DELETE FROM LX_FIN.FIN_RECEBER_FATURA_RATEIO
                WHERE ID_RECEBER_FATURA IN(
	                SELECT RF.ID_RECEBER_FATURA
	                FROM		LX_FIN.FIN_RECEBER_FATURA RF
	                JOIN		LX_TBC.TBC_FILIAL F
					                ON	RF.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
	                JOIN		(
					                SELECT		F.ID_RECEBER_FATURA, VALOR_ORIGINAL = SUM(VALOR_ORIGINAL)
					                FROM		LX_FIN.FIN_RECEBER_FATURA F
					                JOIN		LX_FIN.FIN_RECEBER_PARCELA P
									                ON	F.ID_RECEBER_FATURA = P.ID_RECEBER_FATURA
					                GROUP BY	F.ID_RECEBER_FATURA
				                ) FP
					                ON	RF.ID_RECEBER_FATURA = FP.ID_RECEBER_FATURA
	                LEFT JOIN	LX_FIN.FIN_RECEBER_FATURA_RATEIO FR
					                ON	RF.ID_RECEBER_FATURA = FR.ID_RECEBER_FATURA
	                WHERE		FR.ID_FIN_RECEBER_FATURA_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL);

                ---- INSERIR TITULOS A RECEBER
                INSERT INTO LX_FIN.FIN_RECEBER_FATURA_RATEIO	(
						                ID_BELTARO, ID_RECEBER_FATURA, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO, ID_CONTA_FINANCEIRA, DATA_REFERENCIA, VALOR, PERCENTUAL
					                )
                SELECT		RF.ID_BELTARO, RF.ID_RECEBER_FATURA, RF.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO, RF.ID_CONTA_RECEITA, ISNULL(RF.DATA_REFERENCIA, RF.EMISSAO), FP.VALOR_ORIGINAL, PERCENTUAL = 100
                FROM		LX_FIN.FIN_RECEBER_FATURA RF
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	RF.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                JOIN		(
					                SELECT		F.ID_RECEBER_FATURA, VALOR_ORIGINAL = SUM(VALOR_ORIGINAL)
					                FROM		LX_FIN.FIN_RECEBER_FATURA F
					                JOIN		LX_FIN.FIN_RECEBER_PARCELA P
									                ON	F.ID_RECEBER_FATURA = P.ID_RECEBER_FATURA
					                GROUP BY	F.ID_RECEBER_FATURA
				                ) FP
					                ON	RF.ID_RECEBER_FATURA = FP.ID_RECEBER_FATURA
                LEFT JOIN	LX_FIN.FIN_RECEBER_FATURA_RATEIO FR
					                ON	RF.ID_RECEBER_FATURA = FR.ID_RECEBER_FATURA
                WHERE		FR.ID_FIN_RECEBER_FATURA_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL

                PRINT ('INCLUSÃO DE RATEIO TÍTULO RECEBER			' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                ----------------------------------------------

                -- TITULOS A RECEBER PARCELA
                ---- DELETAR TITULOS A RECEBER PARCELA
                DELETE FROM LX_FIN.FIN_RECEBER_PARCELA_RATEIO
                WHERE ID_RECEBER_PARCELA IN(
                SELECT
                        CR.ID_RECEBER_PARCELA
		                FROM LX_FIN.FIN_RECEBER_PARCELA C
			                JOIN LX_FIN.FIN_RECEBER_PARCELA_RATEIO CR
				                ON C.ID_RECEBER_PARCELA = CR.ID_RECEBER_PARCELA
			                JOIN LX_TBC.TBC_FILIAL F
				                ON	CR.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
				                WHERE CR.PERCENTUAL = 100.00 AND F.ID_CENTRO_RESULTADO IS NOT NULL	
		                GROUP BY CR.ID_RECEBER_PARCELA, C.VALOR_ORIGINAL
			                having SUM (CONVERT(NUMERIC(14,2),C.VALOR_ORIGINAL * CR.PERCENTUAL / 100) ) <> C.VALOR_ORIGINAL);

                DELETE FROM LX_FIN.FIN_RECEBER_PARCELA_RATEIO
                WHERE ID_RECEBER_PARCELA IN(
	                SELECT RP.ID_RECEBER_PARCELA
	                FROM		LX_FIN.FIN_RECEBER_FATURA RF
	                JOIN		LX_FIN.FIN_RECEBER_PARCELA RP
					                ON	RF.ID_RECEBER_FATURA = RP.ID_RECEBER_FATURA
	                JOIN		LX_TBC.TBC_FILIAL F
					                ON	RF.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
	                LEFT JOIN	LX_FIN.FIN_RECEBER_PARCELA_RATEIO PR
					                ON	RP.ID_RECEBER_PARCELA = PR.ID_RECEBER_PARCELA
	                WHERE		PR.ID_FIN_RECEBER_PARCELA_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL);

                ---- INSERIR TITULOS A RECEBER PARCELA
                INSERT INTO LX_FIN.FIN_RECEBER_PARCELA_RATEIO	(
						                ID_BELTARO, ID_RECEBER_PARCELA, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO, ID_CONTA_FINANCEIRA, DATA_REFERENCIA, VALOR, PERCENTUAL
					                )
                SELECT		RF.ID_BELTARO, RP.ID_RECEBER_PARCELA, RF.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO, RF.ID_CONTA_RECEITA, ISNULL(RF.DATA_REFERENCIA,RF.EMISSAO), RP.VALOR_ORIGINAL, PERCENTUAL = 100
                FROM		LX_FIN.FIN_RECEBER_FATURA RF
                JOIN		LX_FIN.FIN_RECEBER_PARCELA RP
					                ON	RF.ID_RECEBER_FATURA = RP.ID_RECEBER_FATURA
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	RF.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_RECEBER_PARCELA_RATEIO PR
					                ON	RP.ID_RECEBER_PARCELA = PR.ID_RECEBER_PARCELA
                WHERE		PR.ID_FIN_RECEBER_PARCELA_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL

                PRINT ('INCLUSÃO DE RATEIO TÍTULO RECEBER PARCELA	' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                ----------------------------------------------

                --TITULOS A PAGAR
                ---- DELETAR TITULOS A PAGAR
                DELETE FROM LX_FIN.FIN_PAGAR_FATURA_RATEIO
                WHERE ID_PAGAR_FATURA IN(
                SELECT 
                        CR.ID_PAGAR_FATURA
		                FROM LX_FIN.FIN_PAGAR_FATURA C
			                JOIN LX_FIN.FIN_PAGAR_FATURA_RATEIO CR
				                ON C.ID_PAGAR_FATURA = CR.ID_PAGAR_FATURA
			                JOIN LX_TBC.TBC_FILIAL F
				                ON	CR.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
			                join
						                (
				                SELECT		F.ID_PAGAR_FATURA, VALOR_ORIGINAL = SUM(VALOR_ORIGINAL)
				                FROM		LX_FIN.FIN_PAGAR_FATURA F
				                JOIN		LX_FIN.FIN_PAGAR_PARCELA P
								                ON	F.ID_PAGAR_FATURA = P.ID_PAGAR_FATURA
				                GROUP BY	F.ID_PAGAR_FATURA
			                ) FP on fp.ID_PAGAR_FATURA = c.ID_PAGAR_FATURA
			                WHERE CR.PERCENTUAL = 100.00 AND F.ID_CENTRO_RESULTADO IS NOT NULL
		                GROUP BY CR.ID_PAGAR_FATURA, FP.VALOR_ORIGINAL
			                having SUM (CONVERT(NUMERIC(14,2),FP.VALOR_ORIGINAL * CR.PERCENTUAL / 100) ) <> FP.VALOR_ORIGINAL);

                DELETE FROM LX_FIN.FIN_PAGAR_FATURA_RATEIO
                WHERE ID_PAGAR_FATURA IN(
	                SELECT PF.ID_PAGAR_FATURA
                FROM		LX_FIN.FIN_PAGAR_FATURA PF
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	PF.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                JOIN		(
					                SELECT		F.ID_PAGAR_FATURA, VALOR_ORIGINAL = SUM(VALOR_ORIGINAL)
					                FROM		LX_FIN.FIN_PAGAR_FATURA F
					                JOIN		LX_FIN.FIN_PAGAR_PARCELA P
									                ON	F.ID_PAGAR_FATURA = P.ID_PAGAR_FATURA
					                GROUP BY	F.ID_PAGAR_FATURA
				                ) FP
					                ON	PF.ID_PAGAR_FATURA = FP.ID_PAGAR_FATURA
                LEFT JOIN	LX_FIN.FIN_PAGAR_FATURA_RATEIO PR
					                ON	PF.ID_PAGAR_FATURA = PR.ID_PAGAR_FATURA
                WHERE		PR.ID_FIN_PAGAR_FATURA_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL);

                ---- INSERIR TITULOS A PAGAR
                INSERT INTO LX_FIN.FIN_PAGAR_FATURA_RATEIO	(
						                ID_BELTARO, ID_PAGAR_FATURA, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO, ID_CONTA_FINANCEIRA, VALOR, PERCENTUAL, DATA_REFERENCIA
					                )
                SELECT		PF.ID_BELTARO, PF.ID_PAGAR_FATURA, PF.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO, PF.ID_CONTA_DESPESA, FP.VALOR_ORIGINAL, PERCENTUAL = 100, ISNULL(PF.DATA_REFERENCIA, PF.EMISSAO)
                FROM		LX_FIN.FIN_PAGAR_FATURA PF
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	PF.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                JOIN		(
					                SELECT		F.ID_PAGAR_FATURA, VALOR_ORIGINAL = SUM(VALOR_ORIGINAL)
					                FROM		LX_FIN.FIN_PAGAR_FATURA F
					                JOIN		LX_FIN.FIN_PAGAR_PARCELA P
									                ON	F.ID_PAGAR_FATURA = P.ID_PAGAR_FATURA
					                GROUP BY	F.ID_PAGAR_FATURA
				                ) FP
					                ON	PF.ID_PAGAR_FATURA = FP.ID_PAGAR_FATURA
                LEFT JOIN	LX_FIN.FIN_PAGAR_FATURA_RATEIO PR
					                ON	PF.ID_PAGAR_FATURA = PR.ID_PAGAR_FATURA
                WHERE		PR.ID_FIN_PAGAR_FATURA_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL

                PRINT ('INCLUSÃO DE RATEIO TÍTULO PAGAR				' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                ----------------------------------------------

                -- TITULOS A PAGAR PARCELA

                ---- DELETAR TITULOS A PAGAR PARCELA

                DELETE FROM LX_FIN.FIN_PAGAR_PARCELA_RATEIO
                WHERE ID_PAGAR_PARCELA IN(
                SELECT
                        CR.ID_PAGAR_PARCELA
		                FROM LX_FIN.FIN_PAGAR_PARCELA C
			                JOIN LX_FIN.FIN_PAGAR_PARCELA_RATEIO CR
				                ON C.ID_PAGAR_PARCELA = CR.ID_PAGAR_PARCELA
			                JOIN LX_TBC.TBC_FILIAL F
				                ON	CR.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
				                WHERE CR.PERCENTUAL = 100.00 AND F.ID_CENTRO_RESULTADO IS NOT NULL	

		                GROUP BY CR.ID_PAGAR_PARCELA, C.VALOR_ORIGINAL
			                HAVING SUM (CONVERT(NUMERIC(14,2),C.VALOR_ORIGINAL * CR.PERCENTUAL / 100) ) <> C.VALOR_ORIGINAL);

                DELETE FROM LX_FIN.FIN_PAGAR_PARCELA_RATEIO
                WHERE ID_PAGAR_PARCELA IN(
	                SELECT PP.ID_PAGAR_PARCELA
                FROM		LX_FIN.FIN_PAGAR_FATURA PF
                JOIN		LX_FIN.FIN_PAGAR_PARCELA PP
					                ON	PF.ID_PAGAR_FATURA = PP.ID_PAGAR_FATURA
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	PF.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_PAGAR_PARCELA_RATEIO PR
					                ON	PP.ID_PAGAR_PARCELA = PR.ID_PAGAR_PARCELA
                WHERE		PR.ID_FIN_PAGAR_PARCELA_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL);

                ---- INSERIR TITULOS A PAGAR PARCELA PARCELA
                INSERT INTO LX_FIN.FIN_PAGAR_PARCELA_RATEIO	(
						                ID_BELTARO, ID_PAGAR_PARCELA, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO, ID_CONTA_FINANCEIRA, VALOR, PERCENTUAL, DATA_REFERENCIA
					                )
                SELECT		PP.ID_BELTARO, PP.ID_PAGAR_PARCELA, PF.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO, PF.ID_CONTA_DESPESA, PP.VALOR_ORIGINAL, PERCENTUAL = 100, ISNULL(PF.DATA_REFERENCIA, PF.EMISSAO)
                FROM		LX_FIN.FIN_PAGAR_FATURA PF
                JOIN		LX_FIN.FIN_PAGAR_PARCELA PP
					                ON	PF.ID_PAGAR_FATURA = PP.ID_PAGAR_FATURA
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	PF.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_PAGAR_PARCELA_RATEIO PR
					                ON	PP.ID_PAGAR_PARCELA = PR.ID_PAGAR_PARCELA
                WHERE		PR.ID_FIN_PAGAR_PARCELA_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL

                PRINT ('INCLUSÃO DE RATEIO TÍTULO PAGAR PARCELA		' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                ----------------------------------------------

                -- DOC TED TRANSFERENCIA
                ---- DELETAR DOC TED TRANSFERENCIA

                DELETE FROM LX_FIN.FIN_PAGAR_DOC_RATEIO
                WHERE ID_PAGAR_DOC IN(
                SELECT 
                        CR.ID_PAGAR_DOC                    
		                FROM LX_FIN.FIN_PAGAR_DOC C
			                JOIN LX_FIN.FIN_PAGAR_DOC_RATEIO CR
				                ON C.ID_PAGAR_DOC = CR.ID_PAGAR_DOC
			                JOIN LX_TBC.TBC_FILIAL F
				                ON CR.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
				                WHERE CR.PERCENTUAL = 100.00 AND F.ID_CENTRO_RESULTADO IS NOT NULL

		                GROUP BY CR.ID_PAGAR_DOC ,  C.VALOR_ORIGINAL
			                HAVING SUM (CONVERT(NUMERIC(14,2),C.VALOR_ORIGINAL * CR.PERCENTUAL / 100) ) <> C.VALOR_ORIGINAL);

                DELETE FROM LX_FIN.FIN_PAGAR_DOC_RATEIO
                WHERE ID_PAGAR_DOC IN(
	                SELECT PD.ID_PAGAR_DOC
	                FROM		LX_FIN.FIN_PAGAR_DOC PD
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	PD.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_PAGAR_DOC_RATEIO DR
					                ON	PD.ID_PAGAR_DOC = DR.ID_PAGAR_DOC
                WHERE		DR.ID_FIN_PAGAR_DOC_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL);

                ---- INSERIR DOC TED TRANSFERENCIA
                INSERT INTO LX_FIN.FIN_PAGAR_DOC_RATEIO	(
						                ID_BELTARO, ID_PAGAR_DOC, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO, ID_CONTA_FINANCEIRA, VALOR, PERCENTUAL, DATA_REFERENCIA
					                )
                SELECT		PD.ID_BELTARO, PD.ID_PAGAR_DOC, PD.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO, PD.ID_CONTA_FINANCEIRA, PD.VALOR_ORIGINAL, PERCENTUAL = 100, ISNULL(PD.DATA_REFERENCIA, PD.EMISSAO)
                FROM		LX_FIN.FIN_PAGAR_DOC PD
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	PD.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_PAGAR_DOC_RATEIO DR
					                ON	PD.ID_PAGAR_DOC = DR.ID_PAGAR_DOC
                WHERE		DR.ID_FIN_PAGAR_DOC_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL

                PRINT ('INCLUSÃO DE RATEIO DOC/TED/TRANSFERENCIA	' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                ----------------------------------------------

                -- CHEQUE A RECEBER
                ---- DELETAR CHEQUE A RECEBER

                DELETE FROM LX_FIN.FIN_RECEBER_CHEQUE_RATEIO
                WHERE ID_RECEBER_CHEQUE IN(
                select 
                        CR.ID_RECEBER_CHEQUE                    
		                FROM LX_FIN.FIN_RECEBER_CHEQUE C
			                JOIN LX_FIN.FIN_RECEBER_CHEQUE_RATEIO CR
				                ON C.ID_RECEBER_CHEQUE = CR.ID_RECEBER_CHEQUE
			                JOIN LX_TBC.TBC_FILIAL F
				                ON	CR.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
			                WHERE CR.PERCENTUAL = 100.00 AND F.ID_CENTRO_RESULTADO IS NOT NULL	

		                GROUP BY CR.ID_RECEBER_CHEQUE, C.VALOR_ORIGINAL
			                HAVING SUM (CONVERT(NUMERIC(14,2),C.VALOR_ORIGINAL * CR.PERCENTUAL / 100) ) <> C.VALOR_ORIGINAL);

                DELETE FROM LX_FIN.FIN_RECEBER_CHEQUE_RATEIO
                WHERE ID_RECEBER_CHEQUE IN(
	                SELECT RC.ID_RECEBER_CHEQUE
	                FROM		LX_FIN.FIN_RECEBER_CHEQUE RC
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	RC.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_RECEBER_CHEQUE_RATEIO CR
					                ON	RC.ID_RECEBER_CHEQUE = CR.ID_RECEBER_CHEQUE
                WHERE		CR.ID_FIN_RECEBER_CHEQUE_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL	);

                ---- INSERIR CHEQUE A RECEBER
                INSERT INTO LX_FIN.FIN_RECEBER_CHEQUE_RATEIO	(
						                ID_BELTARO, ID_RECEBER_CHEQUE, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO, ID_CONTA_FINANCEIRA, DATA_REFERENCIA, VALOR, PERCENTUAL
					                )
                SELECT		RC.ID_BELTARO, RC.ID_RECEBER_CHEQUE, RC.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO, RC.ID_CONTA_RECEITA, ISNULL(RC.DATA_REFERENCIA, RC.EMISSAO), RC.VALOR_ORIGINAL, PERCENTUAL = 100
                FROM		LX_FIN.FIN_RECEBER_CHEQUE RC
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	RC.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_RECEBER_CHEQUE_RATEIO CR
					                ON	RC.ID_RECEBER_CHEQUE = CR.ID_RECEBER_CHEQUE
                WHERE		CR.ID_FIN_RECEBER_CHEQUE_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL	

                PRINT ('INCLUSÃO DE RATEIO CHEQUE RECEBER			' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                ----------------------------------------------

                -- CHEQUE A PAGAR
                ---- DELETAR CHEQUE A PAGAR

                DELETE FROM LX_FIN.FIN_PAGAR_CHEQUE_RATEIO
                WHERE ID_PAGAR_CHEQUE IN(
                SELECT 
                        CR.ID_PAGAR_CHEQUE                    
		                FROM LX_FIN.FIN_PAGAR_CHEQUE C
			                JOIN LX_FIN.FIN_PAGAR_CHEQUE_RATEIO CR
				                ON C.ID_PAGAR_CHEQUE = CR.ID_PAGAR_CHEQUE
			                JOIN LX_TBC.TBC_FILIAL F
				                ON	CR.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
			                WHERE CR.PERCENTUAL = 100.00 AND F.ID_CENTRO_RESULTADO IS NOT NULL

		                GROUP BY CR.ID_PAGAR_CHEQUE, C.VALOR_ORIGINAL
			                HAVING SUM (CONVERT(NUMERIC(14,2),C.VALOR_ORIGINAL * CR.PERCENTUAL / 100) ) <> C.VALOR_ORIGINAL);

                DELETE FROM LX_FIN.FIN_PAGAR_CHEQUE_RATEIO
                WHERE ID_PAGAR_CHEQUE IN(
	                SELECT PC.ID_PAGAR_CHEQUE
	                FROM		LX_FIN.FIN_PAGAR_CHEQUE PC
	                JOIN		LX_TBC.TBC_FILIAL F
					                ON	PC.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
	                LEFT JOIN	LX_FIN.FIN_PAGAR_CHEQUE_RATEIO CR
					                ON	PC.ID_PAGAR_CHEQUE = CR.ID_PAGAR_CHEQUE
	                WHERE		CR.ID_FIN_PAGAR_CHEQUE_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL);

                ---- INSERIR CHEQUE A PAGAR
                INSERT INTO LX_FIN.FIN_PAGAR_CHEQUE_RATEIO	(
						                ID_BELTARO, ID_PAGAR_CHEQUE, ID_CONTA_FINANCEIRA, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO, VALOR, PERCENTUAL, DATA_REFERENCIA
					                )
                SELECT		PC.ID_BELTARO, PC.ID_PAGAR_CHEQUE, PC.ID_CONTA_DESPESA, PC.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO, PC.VALOR_ORIGINAL, PERCENTUAL = 100, ISNULL(PC.DATA_REFERENCIA, PC.EMISSAO)
                FROM		LX_FIN.FIN_PAGAR_CHEQUE PC
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	PC.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_PAGAR_CHEQUE_RATEIO CR
					                ON	PC.ID_PAGAR_CHEQUE = CR.ID_PAGAR_CHEQUE
                WHERE		CR.ID_FIN_PAGAR_CHEQUE_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL

                PRINT ('INCLUSÃO DE RATEIO CHEQUE PAGAR				' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                ----------------------------------------------

                -- AVISO DE CRÉDITO
                ---- DELETAR AVISO DE CRÉDITO
                DELETE FROM LX_FIN.FIN_AVISO_CREDITO_RATEIO
                WHERE ID_AVISO_CREDITO IN(
                SELECT
                        CR.ID_AVISO_CREDITO                    
		                FROM LX_FIN.FIN_AVISO_CREDITO C
			                JOIN LX_FIN.FIN_AVISO_CREDITO_RATEIO CR
				                ON C.ID_AVISO_CREDITO = CR.ID_AVISO_CREDITO
			                JOIN LX_TBC.TBC_FILIAL F
				                ON	CR.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ

			                WHERE CR.PERCENTUAL = 100.00 AND F.ID_CENTRO_RESULTADO IS NOT NULL

		                GROUP BY CR.ID_AVISO_CREDITO, C.VALOR_ORIGINAL
			                having SUM (CONVERT(NUMERIC(14,2),C.VALOR_ORIGINAL * CR.PERCENTUAL / 100) ) <> C.VALOR_ORIGINAL);

                DELETE FROM LX_FIN.FIN_AVISO_CREDITO_RATEIO
                WHERE ID_AVISO_CREDITO IN(
	                SELECT AC.ID_AVISO_CREDITO
	                FROM		LX_FIN.FIN_AVISO_CREDITO AC
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	AC.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_AVISO_CREDITO_RATEIO AR
					                ON	AC.ID_AVISO_CREDITO = AR.ID_AVISO_CREDITO
                WHERE		AR.ID_FIN_AVISO_CREDITO_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL);

                ---- INSERIR AVISO DE CRÉDITO

                INSERT INTO LX_FIN.FIN_AVISO_CREDITO_RATEIO	(
						                ID_AVISO_CREDITO, ID_CONTA_FINANCEIRA, VALOR, PERCENTUAL, ID_BELTARO, DATA_REFERENCIA, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO
					                )
                SELECT		AC.ID_AVISO_CREDITO, AC.ID_CONTA_DESPESA, AC.VALOR_ORIGINAL, PERCENTUAL = 100, AC.ID_BELTARO, ISNULL(AC.DATA_REFERENCIA, AC.EMISSAO), AC.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO
                FROM		LX_FIN.FIN_AVISO_CREDITO AC
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	AC.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_AVISO_CREDITO_RATEIO AR
					                ON	AC.ID_AVISO_CREDITO = AR.ID_AVISO_CREDITO
                WHERE		AR.ID_FIN_AVISO_CREDITO_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL

                PRINT ('INCLUSÃO DE RATEIO AVISO CRÉDITO			' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                ----------------------------------------------

                -- AVISO DE DÉBITO
                ---- DELETAR AVISO DE DÉBITO
                DELETE FROM LX_FIN.FIN_AVISO_DEBITO_RATEIO
                WHERE ID_AVISO_DEBITO IN(
                SELECT
                        CR.ID_AVISO_DEBITO
		                FROM LX_FIN.FIN_AVISO_DEBITO C
			                JOIN LX_FIN.FIN_AVISO_DEBITO_RATEIO CR
				                ON C.ID_AVISO_DEBITO = CR.ID_AVISO_DEBITO
			                JOIN LX_TBC.TBC_FILIAL F
				                ON	CR.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
			                WHERE CR.PERCENTUAL = 100.00 AND F.ID_CENTRO_RESULTADO IS NOT NULL

		                GROUP BY CR.ID_AVISO_DEBITO, C.VALOR_ORIGINAL
			                HAVING SUM (CONVERT(NUMERIC(14,2),C.VALOR_ORIGINAL * CR.PERCENTUAL / 100) ) <> C.VALOR_ORIGINAL);

                DELETE FROM LX_FIN.FIN_AVISO_DEBITO_RATEIO
                WHERE ID_AVISO_DEBITO IN(
	                SELECT AD.ID_AVISO_DEBITO
	                FROM		LX_FIN.FIN_AVISO_DEBITO AD
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	AD.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_AVISO_DEBITO_RATEIO AR
					                ON	AD.ID_AVISO_DEBITO = AR.ID_AVISO_DEBITO
                WHERE		AR.ID_FIN_AVISO_DEBITO_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL);

                ---- INSERIR AVISO DE DÉBITO

                INSERT INTO LX_FIN.FIN_AVISO_DEBITO_RATEIO	(
						                ID_BELTARO, ID_AVISO_DEBITO, ID_FILIAL_PFJ, ID_CENTRO_RESULTADO, ID_CONTA_FINANCEIRA, DATA_REFERENCIA, VALOR, PERCENTUAL
					                )
                SELECT		AD.ID_BELTARO, AD.ID_AVISO_DEBITO, AD.ID_FILIAL_PFJ, F.ID_CENTRO_RESULTADO, AD.ID_CONTA_RECEITA, ISNULL(AD.DATA_REFERENCIA, AD.EMISSAO), AD.VALOR_ORIGINAL, PERCENTUAL = 100
                FROM		LX_FIN.FIN_AVISO_DEBITO AD
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	AD.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_FIN.FIN_AVISO_DEBITO_RATEIO AR
					                ON	AD.ID_AVISO_DEBITO = AR.ID_AVISO_DEBITO
                WHERE		AR.ID_FIN_AVISO_DEBITO_RATEIO IS NULL AND F.ID_CENTRO_RESULTADO IS NOT NULL

                PRINT ('INCLUSÃO DE RATEIO AVISO DÉBITO				' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)');

                --MOVIMENTAÇÃO DE CONTA RECEITA OU DESPESA

                UPDATE		CM SET ID_CENTRO_RESULTADO = F.ID_CENTRO_RESULTADO
                FROM		LX_FIN.FIN_CONTA_MOV CM
                JOIN		LX_TBC.TBC_FILIAL F
					                ON	CM.ID_FILIAL_PFJ = F.ID_FILIAL_PFJ
                LEFT JOIN	LX_CTB.CTB_CENTRO_RESULTADO R
					                ON	CM.ID_CENTRO_RESULTADO = R.ID_CENTRO_RESULTADO
                LEFT JOIN	LX_TBC.TBC_PFJ T
					                ON	CM.ID_PFJ = T.ID_PFJ
                JOIN		LX_MVD.MVD_DOCUMENTO_MOV_RESUMO MR	
					                ON	CM.ID_DOC_MOV_RESUMO = MR.ID_DOC_MOV_RESUMO
                JOIN		LX_FIN.FIN_CONTA RECC
					                ON	CM.ID_CONTA_FINANCEIRA = RECC.ID_CONTA_FINANCEIRA
                JOIN		LX_FIN.FIN_CONTA_TIPO CTC
					                ON	RECC.ID_CONTA_TIPO_FINANCEIRA = CTC.ID_CONTA_TIPO_FINANCEIRA AND CTC.LX_CONTA_TIPO IN (3,4)
                WHERE		R.ID_CENTRO_RESULTADO IS NULL

                PRINT ('INCLUSÃO DE RATEIO CONTA RECEITA/DESPESA	' + CAST(@@ROWCOUNT AS VARCHAR(123)) + ' ROW(S)')

                SET NOCOUNT OFF
                ");
        }
    }
}
