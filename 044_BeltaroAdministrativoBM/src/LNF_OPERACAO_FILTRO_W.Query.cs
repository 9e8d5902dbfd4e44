namespace Beltaro.Administrativo.BM
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.LinqExtensions.Dynamic;

    /// <summary>
    /// [ORIGEM] LNF_OPERACAO_FILTRO INNER JOIN LCF_OPERACAO_FINALIDADE INNER JOIN LCF_OPERACAO INNER JOIN LCF_FINALIDADE,
    /// with the document type of the operation (MVD_DOC_TIPO_OPERACAO, the first one) when it has one.
    /// </summary>
    public partial class LNF_OPERACAO_FILTRO_W
    {
        /// <summary>
        /// The operation/purpose pairs released to each economic group, filtered by <paramref name="predicate"/> (written
        /// against the view's property names, with its parameters); an empty predicate gives every row.
        /// </summary>
        public static IQueryable<LNF_OPERACAO_FILTRO_W> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            var contexto = ctx as BeltaroAdministrativo;
            var query = from filtro in contexto.LNF_OPERACAO_FILTRO
                        join opFin in contexto.LCF_OPERACAO_FINALIDADE on filtro.ID_OPERACAO_FINALIDADE equals opFin.ID_OPERACAO_FINALIDADE
                        join operacao in contexto.LCF_OPERACAO on opFin.ID_OPERACAO equals operacao.ID_OPERACAO
                        join finalidade in contexto.LCF_FINALIDADE on opFin.ID_FINALIDADE equals finalidade.ID_FINALIDADE
                        // The first document type by its id, read through aggregates (the SQLite stand-in has no APPLY joins).
                        let docTipoId = (from dto in contexto.MVD_DOC_TIPO_OPERACAO
                                         join tipo in contexto.MVD_DOCUMENTO_TIPO on dto.ID_DOCUMENTO_TIPO equals tipo.ID_DOCUMENTO_TIPO
                                         where dto.ID_OPERACAO == operacao.ID_OPERACAO
                                         select (short?)tipo.ID_DOCUMENTO_TIPO).Min()
                        select new LNF_OPERACAO_FILTRO_W
                        {
                            ID_GPECON = filtro.ID_GPECON,
                            ID_OPERACAO_FINALIDADE = filtro.ID_OPERACAO_FINALIDADE,
                            ID_OPERACAO = opFin.ID_OPERACAO,
                            ID_FINALIDADE = opFin.ID_FINALIDADE,
                            INDICA_COMPLEMENTAR = opFin.INDICA_COMPLEMENTAR,
                            LX_FATOR_STK_MOV_QTDE = opFin.LX_FATOR_STK_MOV_QTDE,
                            LX_FATOR_STK_MOV_VALOR = opFin.LX_FATOR_STK_MOV_VALOR,
                            INDICA_FINANCEIRO = opFin.INDICA_FINANCEIRO,
                            LX_TIPO_OPERACAO = opFin.LX_TIPO_OPERACAO,
                            INATIVO = opFin.INATIVO,
                            UI_CLASSE_NOME = operacao.UI_CLASSE_NOME,
                            DESC_OPERACAO_FINALIDADE = opFin.DESC_OPERACAO_FINALIDADE,
                            DESC_OPERACAO = operacao.DESC_OPERACAO,
                            INATIVO_OPERACAO = operacao.INATIVO,
                            DESC_OPERACAO_DETALHADA = operacao.DESC_OPERACAO_DETALHADA,
                            DESC_FINALIDADE = finalidade.DESC_FINALIDADE,
                            INATIVO_FINALIDADE = finalidade.INATIVO,
                            ID_DOCUMENTO_TIPO = docTipoId,
                            DESC_DOCUMENTO_TIPO = contexto.MVD_DOCUMENTO_TIPO.Where(t => t.ID_DOCUMENTO_TIPO == docTipoId).Select(t => t.DESC_DOCUMENTO_TIPO).Max(),
                            LX_FINALIDADE_EMISSAO_NF = opFin.LX_FINALIDADE_EMISSAO_NF,
                            INDICA_PRODUTO = finalidade.INDICA_PRODUTO,
                            INDICA_ITEM_FISCAL = finalidade.INDICA_ITEM_FISCAL
                        };

            var @params = new List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(LNF_OPERACAO_FILTRO_W), parameters, @params);
            return query.Where(predicate, @params.ToArray());
        }
    }
}
