/*
 * Reads stock shipment data (STK_ROMANEIO headers and items) and the records around it: branch,
 * store, calculation process, document type and operation purpose. Most methods open their own
 * EstoqueCalculoDomainService inside a using block. They run the query with ToList or
 * FirstOrDefault before that service is disposed. RetornaTodosRomaneiosDivergentes and
 * RetornarDocumentoTipo instead use a context supplied by the caller, who owns its lifetime.
 * RetornaTodosRomaneiosDivergentes runs raw SQL to find shipment items whose quantity differs from
 * the summed quantities of the service items linked to them. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo;
using Beltaro.Operacional.Estoque.Calculo.BV.Model;
using Beltaro.Operacional.BM;
using Beltaro.Tools;


namespace Beltaro.Operacional.Estoque.Calculo.BV.DAO
{

    public partial class RomaneioDAO : IRomaneioDAO
    {
        /// <summary>
        /// Consulta Romaneio por data
        /// </summary>
        public List<STK_ROMANEIO> ConsultaRomaneioPorData(DateTime data, FilialLojaModel filialLoja, int finalidadeSaida)
        {
            // filialLoja itself must not be null; a missing Loja or Filial, or an id of 0, turns
            // that filter off. Here any nonzero id filters, while RetornaTodosRomaneiosDivergentes
            // only filters on ids above 0.
            var temLoja = filialLoja.Loja != null && filialLoja.Loja.IdLoja.GetValueOrDefault() != 0;
            var temFilial = filialLoja.Filial != null && filialLoja.Filial.IdFilial.GetValueOrDefault() != 0;
            // Falls back to 0 so the captured value is defined even when the filter is off; it is
            // only compared when temLoja is true.
            var idLoja = filialLoja.Loja != null ? filialLoja.Loja.IdLoja.GetValueOrDefault() : 0;
            var idFilial = filialLoja.Filial != null ? filialLoja.Filial.IdFilial.GetValueOrDefault() : 0;

            using (var estoqueCalculoDomainService = new EstoqueCalculoDomainService())
            {
                var beltaroOperacionalEdm = estoqueCalculoDomainService.GetEDM();

                // When a filter is off, the column is compared with itself instead of with the id.
                // TruncateTime drops the time of DATA_STK_MOV and data.Date drops it from the
                // argument. A movement at 14:30 on the requested day therefore matches. Only
                // shipments with status value 3 and the given purpose are returned.
                var romaneios = beltaroOperacionalEdm.STK_ROMANEIO.Where(romaneioQ =>
                                                DbFunctions.TruncateTime(romaneioQ.DATA_STK_MOV) == data.Date &&
                                                romaneioQ.ID_LOJA == (temLoja ? idLoja : romaneioQ.ID_LOJA) &&
                                                romaneioQ.ID_FILIAL_PFJ == (temFilial ? idFilial : romaneioQ.ID_FILIAL_PFJ) &&
                                                romaneioQ.LX_STATUS_ROMANEIO == 3 &&
                                                romaneioQ.ID_OPERACAO_FINALIDADE == finalidadeSaida).ToList();

                // The query ran with ToList inside the using block, so the caller gets a
                // materialized list, which is empty when nothing matches.
                return romaneios;
            }
        }

        /// <summary>
        /// Consulta Romaneio Item
        /// </summary>
        public List<STK_ROMANEIO_ITEM> ConsultaRomaneioItem(long idStkRomaneio)
        {
            using (var estoqueCalculoDomainService = new EstoqueCalculoDomainService())
            {
                var beltaroOperacionalEdm = estoqueCalculoDomainService.GetEDM();

                // Returns every item of the given shipment, or an empty list for an unknown id.
                var romaneios = beltaroOperacionalEdm.STK_ROMANEIO_ITEM.Where(romaneioQ => romaneioQ.ID_STK_ROMANEIO == idStkRomaneio).ToList();

                return romaneios;
            }
        }

        /// <summary>
        /// Metodo para retornar todos os romaneios divergentes
        /// </summary>
        public List<RomaneiosDivergentesDAOModel> RetornaTodosRomaneiosDivergentes(BeltaroOperacional beltaroOperacionalContext, FilialLojaModel filialLoja)
        {
            try
            {
                // A null or non-positive id leaves the store or branch clause out of the SQL
                // entirely.
                var temLoja = filialLoja.Loja != null && filialLoja.Loja.IdLoja.GetValueOrDefault() > 0;
                var temFilial = filialLoja.Filial != null && filialLoja.Filial.IdFilial.GetValueOrDefault() > 0;

                // Kept nullable so that a null value later means both "clause not appended" and
                // "parameter not sent".
                var filialPfj = temFilial ? (int?)filialLoja.Filial.IdFilial.GetValueOrDefault() : null;
                var loja = temLoja ? (int?)filialLoja.Loja.IdLoja.GetValueOrDefault() : null;

                var listaRomaneiosDivergentes = new List<RomaneiosDivergentesDAOModel>();
                var sqlConsultaRomaneiosDivergentes = new StringBuilder();
                // Each row is one shipment item. Its own quantity is set beside the sums of the
                // service items that point to it. The INNER JOINs drop shipment items with no
                // linked service item. The column aliases are the names SqlQuery uses to fill
                // RomaneiosDivergentesDAOModel. CONVERT(INT, …) truncates fractional quantities.
                sqlConsultaRomaneiosDivergentes.AppendLine(@"SELECT    L.ID_LOJA AS IdLoja,
                                                                       L.COD_LOJA AS CodLoja,
                                                                       P.ID_SKU AS IdSku,
                                                                       P.COD_SKU AS CodSku,
                                                                       R.DATA_STK_MOV AS DataStkMov,
                                                                       RI.ID_STK_ROMANEIO_ITEM AS IdStkRomaneioItem,
                                                                       CONVERT(INT, RI.QTDE_ROMANEIO_ITEM) AS QtdeRomaneioItem,
                                                                       CONVERT(INT, SUM(I.QTDE_ITEM)) AS QtdeItem,
                                                                       SUM(I.VALOR_LIQUIDO_PAGO) AS ValorLiquidoPago,
                                                                       SUM(I.VALOR_ACRESCIMO_SUBTOTAL_RATEIO) AS ValorAcrescimoSubtotalRateio,
                                                                       SUM(I.VALOR_DESCONTO_SUBTOTAL_RATEIO) AS ValorDescontoSubtotalRateio
                                                               FROM    LX_STK.STK_ROMANEIO_ITEM RI
                                                                       INNER JOIN LX_STK.STK_ROMANEIO R ON R.ID_STK_ROMANEIO = RI.ID_STK_ROMANEIO
                                                                       INNER JOIN LX_LJV.LJV_ATENDIMENTO_ITEM I ON I.ID_STK_ROMANEIO_ITEM = RI.ID_STK_ROMANEIO_ITEM
                                                                       INNER JOIN LX_LJV.LJV_ATENDIMENTO A ON A.ID_ATENDIMENTO = I.ID_ATENDIMENTO
                                                                       INNER JOIN LX_LJV.LJV_LOJA L ON L.ID_LOJA = R.ID_LOJA
                                                                       INNER JOIN LX_PRD.PRD_SKU_PRODUTO P ON P.ID_SKU = RI.ID_SKU
                                                               WHERE   R.ID_BELTARO = @ID_BELTARO
                                                                       AND RI.ID_BELTARO = @ID_BELTARO
                                                                       AND I.ID_BELTARO = @ID_BELTARO
                                                                       AND L.ID_BELTARO = @ID_BELTARO
                                                                       AND P.ID_BELTARO = @ID_BELTARO
                                                                       AND L.ID_GPECON = @ID_GPECON
                                                                       AND R.LX_STATUS_ROMANEIO = 3
                                                                       AND R.ID_OPERACAO_FINALIDADE = 2199990");

                // The optional clauses start with AND, so they must be appended after the base
                // WHERE and before the GROUP BY fragment below.
                if (temLoja)
                    sqlConsultaRomaneiosDivergentes.AppendLine(@"                              AND L.ID_LOJA = @ID_LOJA");

                if (temFilial)
                    sqlConsultaRomaneiosDivergentes.AppendLine(@"                              AND L.ID_FILIAL_PFJ = @ID_FILIAL_PFJ");

                // The NOT EXISTS skips a SKU whose balance in the store's deposit was adjusted
                // after the service date. The HAVING keeps only groups where the counts differ.
                // For example, a shipment item of 5 linked to service items of 2 and 2 sums to 4
                // and is returned, while one of 4 with the same links is not.
                sqlConsultaRomaneiosDivergentes.AppendLine(@"                              AND (NOT EXISTS (SELECT     1 AS [C1]
                                                                                                FROM    LX_STK.STK_SALDO_SKU SLD
                                                                                                WHERE   (SLD.ID_BELTARO = @ID_BELTARO)
                                                                                                        AND (SLD.ID_SKU = P.ID_SKU)
                                                                                                        AND (SLD.DATA_AJUSTE > A.DATA_ATENDIMENTO)
                                                                                                        AND (SLD.ID_STK_DEPOSITO = L.ID_STK_DEPOSITO)
                                                                                            )
                                                                                )
                                                               GROUP BY    L.ID_LOJA,
                                                                           L.COD_LOJA,
                                                                           P.ID_SKU,
                                                                           P.COD_SKU,
                                                                           R.DATA_STK_MOV,
                                                                           RI.ID_STK_ROMANEIO_ITEM,
                                                                           RI.QTDE_ROMANEIO_ITEM
                                                               HAVING  QTDE_ROMANEIO_ITEM <> SUM(I.QTDE_ITEM)");

                // A parameter is built only when its placeholder was appended, because loja and
                // filialPfj are non-null exactly when temLoja and temFilial are true. The Where
                // drops the null slots before the array is passed on.
                var parameters = new SqlParameter[]
                {
                    new SqlParameter("@ID_BELTARO", beltaroOperacionalContext.IdBeltaro),
                    new SqlParameter("@ID_GPECON", beltaroOperacionalContext.IdGpecon),
                    loja != null ? new SqlParameter("@ID_LOJA", loja) : null,
                    filialPfj != null ? new SqlParameter("@ID_FILIAL_PFJ", filialPfj) : null,
                }.Where(qr => qr != null).ToArray();


                // Runs on the caller's context, which this method does not dispose.
                listaRomaneiosDivergentes = beltaroOperacionalContext.Database.SqlQuery<RomaneiosDivergentesDAOModel>(sqlConsultaRomaneiosDivergentes.ToString(), parameters).ToList();

                return listaRomaneiosDivergentes;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new Exception whose message is the method name plus
                // the text from GetCompleteMessage. The caught exception is not attached as the
                // inner exception.
                throw new Exception(string.Format("RetornaTodosRomaneiosDivergentes =>  Erro: {0}", ex.GetCompleteMessage()));
            }
        }

        /// <summary>
        /// Consulta Filial
        /// </summary>
        public TbcFilial ConsultaFilial(string codFilial, int? idFilial)
        {
            using (var estoqueCalculoDomainService = new EstoqueCalculoDomainService())
            {
                // An empty or null code, or an id that is null or not above 0, switches that
                // criterion off. For example, codFilial null with idFilial 7 matches on
                // IdFilialPfj 7 alone. With both off, the first branch returned by the query comes
                // back. FirstOrDefault yields null when nothing matches.
                var retornoFilial = estoqueCalculoDomainService.GetTbcFilialNoAssociations().Where(filialQ => filialQ.CodigoFilial == (string.IsNullOrEmpty(codFilial) ? filialQ.CodigoFilial : codFilial) &&
                                                                                                               filialQ.IdFilialPfj == (idFilial > 0 ? idFilial : filialQ.IdFilialPfj))
                                                                                                   .FirstOrDefault();
                return retornoFilial;
            }
        }

        /// <summary>
        /// Consulta Loja
        /// </summary>
        public LjvLoja Consultaloja(string codLoja, int? idloja)
        {
            using (var estoqueCalculoDomainService = new EstoqueCalculoDomainService())
            {
                // Same rules as ConsultaFilial. An empty code or a missing or non-positive id
                // ignores that criterion, and null is returned when no store matches.
                var retornoLoja = estoqueCalculoDomainService.GetLjvLojaNoAssociations().Where(lojaQ => lojaQ.CodLoja == (string.IsNullOrEmpty(codLoja) ? lojaQ.CodLoja : codLoja) &&
                                                                                                         lojaQ.IdLoja == (idloja > 0 ? idloja : lojaQ.IdLoja))
                                                                                                   .FirstOrDefault();
                return retornoLoja;
            }
        }

        /// <summary>
        /// Consulta Processo Calcula Estoque
        /// </summary>
        public LjEtlProcessoCalculaEstoque ConsultaProcessoCalculaEstoque(long idEtlProcessoCalculaEstoque)
        {
            using (var estoqueCalculoDomainService = new EstoqueCalculoDomainService())
            {
                // Looks up a single process by its id and returns null when none exists.
                var ConsultaProcessoCalculaEstoque = estoqueCalculoDomainService.GetLjEtlProcessoCalculaEstoqueNoAssociations()
                                                                                            .Where(entity0 => entity0.IdEtlProcessoCalculaEstoque == idEtlProcessoCalculaEstoque)
                                                                                 .FirstOrDefault();

                return ConsultaProcessoCalculaEstoque;
            }
        }

        /// <summary>
        /// Consulta documento tipo
        /// </summary>
        public MvdDocumentoTipo RetornarDocumentoTipo(BeltaroOperacional beltaroOperacionalEdm, string sigla)
        {
            // Unlike the other lookups, a missing sigla yields this empty instance rather than
            // null, so callers must check its fields, not null.
            var documentoTipo = new MvdDocumentoTipo();
            // Only the description, id and sigla are projected into the result. If several rows
            // share the sigla, FirstOrDefault keeps one of them.
            var consultaDocumentoTipo = beltaroOperacionalEdm.MVD_DOCUMENTO_TIPO.Where(entity0 => entity0.SIGLA_DOCUMENTO_TIPO == sigla)
                                                                              .Select(entity0 => new MvdDocumentoTipo
                                                                              {
                                                                                  DescDocumentoTipo = entity0.DESC_DOCUMENTO_TIPO,
                                                                                  IdDocumentoTipo = entity0.ID_DOCUMENTO_TIPO,
                                                                                  SiglaDocumentoTipo = entity0.SIGLA_DOCUMENTO_TIPO
                                                                              }).FirstOrDefault();

            if (consultaDocumentoTipo != null)
                documentoTipo = consultaDocumentoTipo;

            return documentoTipo;
        }

        /// <summary>
        /// Consulta operação finalidade
        /// </summary>
        public LcfOperacaoFinalidade RetornarOperacaoFinalidade(int idFinalidade)
        {
            // As in RetornarDocumentoTipo, an unknown id yields a default-constructed instance
            // instead of null.
            var operacaoFinalidade = new LcfOperacaoFinalidade();
            using (var estoqueCalculoDomainService = new EstoqueCalculoDomainService())
            {
                var consultaOperacaoFinalidade = estoqueCalculoDomainService.GetLcfOperacaoFinalidadeNoAssociations()
                                                                                        .Where(finalidadeQ => finalidadeQ.IdOperacaoFinalidade == idFinalidade)
                                                                                  .FirstOrDefault();
                if (consultaOperacaoFinalidade != null)
                    operacaoFinalidade = consultaOperacaoFinalidade;
            }
            // Returned after the using block ends; the query already ran inside it through
            // FirstOrDefault.
            return operacaoFinalidade;
        }
    }
}
