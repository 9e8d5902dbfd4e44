/*
 * Reads the documents referenced by one fiscal note through the class's contexto and returns them
 * as lists of NFRelacionadas or NFCupom. ObterReferenciada gathers related notes, and
 * ObterCuponsRelacionados gathers referenced coupons. Each method takes a note id and a flag: true
 * reads the outgoing-note (SAIDA) tables and false reads the incoming-note (ENTRADA) tables. Both
 * run a LINQ query and turn it into a list with ToList. Nothing here writes to the context.
 */
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RepositorioNotaFiscal
    {
            /// <summary>
            /// Returns the related notes tied to note idNota. Each result row is a related note
            /// paired with an item relation whose outgoing or incoming item belongs to idNota.
            /// Because joins multiply rows, a related note linked by several items of the same note
            /// appears once per item. The same happens when several TBC_PFJ rows share its emitter
            /// CNPJ.
            /// </summary>
            public List<NFRelacionadas> ObterReferenciada(long idNota, bool indicaSaida)
            {
                // The flag picks the navigation the filter and IDNFOrigem read:
                // LNF_NOTA_FISCAL_ITEM_SAIDA when true, LNF_NOTA_FISCAL_ITEM_ENTRADA when false.
                // The two branches are otherwise identical, so a change to one must be made in
                // both.
                if (indicaSaida)
                {
                    // Three left joins hang off each related-note row: item relations by
                    // related-note id, people/companies by matching the emitter CNPJ against
                    // CNPJ_CPF, and fiscal models by id. The model key is cast to int? so it
                    // matches the related note's nullable ID_MODELO_FISCAL. The where clause then
                    // reads through the item relation, so only rows whose item reaches note idNota
                    // survive.
                    return (from relacionada in contexto.LNF_NOTA_FISCAL_RELACIONADA
                            join itemrelacionada in contexto.LNF_NOTA_FISCAL_ITEM_RELACIONADA on relacionada.ID_NOTA_FISCAL_RELACIONADA equals itemrelacionada.ID_NOTA_FISCAL_RELACIONADA into loj_Item
                            from itemrelacionada in loj_Item.DefaultIfEmpty()
                            join pfj in contexto.TBC_PFJ on relacionada.CNPJ_EMITENTE_NF equals pfj.CNPJ_CPF into loj_Pfj
                            from pfj in loj_Pfj.DefaultIfEmpty()
                            join modeloFiscal in contexto.LCF_MODELO_FISCAL on relacionada.ID_MODELO_FISCAL equals (int?)modeloFiscal.ID_MODELO_FISCAL into loj_ModeloFiscal
                            from modeloFiscal in loj_ModeloFiscal.DefaultIfEmpty()
                            where itemrelacionada.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA == idNota
                            select new NFRelacionadas
                            {
                                // The related-note fields are copied straight across. The model
                                // and PFJ fields come from the left-joined rows, which may be
                                // absent. IDNFOrigem is the outgoing note id reached through the
                                // item, or 0 when the item or its outgoing-item navigation is
                                // null.
                                IDNFRelacionada = relacionada.ID_NOTA_FISCAL_RELACIONADA,
                                NumeroNf = relacionada.NUMERO_NF,
                                SerieNf = relacionada.SERIE_NF,
                                DataEmissaoNf = relacionada.DATA_EMISSAO_NF,
                                ChaveAcessoNf = relacionada.CHAVE_ACESSO_NF,
                                CnpjEmitenteNf = relacionada.CNPJ_EMITENTE_NF,
                                IdModeloFiscal = modeloFiscal.ID_MODELO_FISCAL,
                                CodModeloFiscal = modeloFiscal.COD_MODELO_FISCAL,
                                DescModeloFiscal = modeloFiscal.DESC_MODELO_FISCAL,
                                IdPfj = pfj.ID_PFJ,
                                IDAtendimento = relacionada.EX_ID_ATENDIMENTO,
                                IDNFOrigem = itemrelacionada != null && itemrelacionada.LNF_NOTA_FISCAL_ITEM_SAIDA != null ? itemrelacionada.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA : 0
                            }).ToList();
                }
                else
                {
                    // Incoming-note variant of the query above. It uses the same joins and filters
                    // on LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA instead.
                    return (from relacionada in contexto.LNF_NOTA_FISCAL_RELACIONADA
                            join itemrelacionada in contexto.LNF_NOTA_FISCAL_ITEM_RELACIONADA on relacionada.ID_NOTA_FISCAL_RELACIONADA equals itemrelacionada.ID_NOTA_FISCAL_RELACIONADA into loj_Item
                            from itemrelacionada in loj_Item.DefaultIfEmpty()
                            join pfj in contexto.TBC_PFJ on relacionada.CNPJ_EMITENTE_NF equals pfj.CNPJ_CPF into loj_Pfj
                            from pfj in loj_Pfj.DefaultIfEmpty()
                            join modeloFiscal in contexto.LCF_MODELO_FISCAL on relacionada.ID_MODELO_FISCAL equals (int?)modeloFiscal.ID_MODELO_FISCAL into loj_ModeloFiscal
                            from modeloFiscal in loj_ModeloFiscal.DefaultIfEmpty()
                            where itemrelacionada.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA == idNota
                            select new NFRelacionadas
                            {
                                // Fills the same properties as the outgoing branch, in a different
                                // order. IDNFOrigem falls back to 0 when the item or its
                                // incoming-item navigation is null.
                                IDNFRelacionada = relacionada.ID_NOTA_FISCAL_RELACIONADA,
                                NumeroNf = relacionada.NUMERO_NF,
                                SerieNf = relacionada.SERIE_NF,
                                DataEmissaoNf = relacionada.DATA_EMISSAO_NF,
                                ChaveAcessoNf = relacionada.CHAVE_ACESSO_NF,
                                CnpjEmitenteNf = relacionada.CNPJ_EMITENTE_NF,
                                IdModeloFiscal = modeloFiscal.ID_MODELO_FISCAL,
                                CodModeloFiscal = modeloFiscal.COD_MODELO_FISCAL,
                                DescModeloFiscal = modeloFiscal.DESC_MODELO_FISCAL,
                                IdPfj = pfj.ID_PFJ,
                                IDNFOrigem = itemrelacionada != null && itemrelacionada.LNF_NOTA_FISCAL_ITEM_ENTRADA != null ? itemrelacionada.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA : 0,
                                IDAtendimento = relacionada.EX_ID_ATENDIMENTO
                            }).ToList();
                }
            }

            /// <summary>
            /// Returns the coupon references attached to note idNota, with their fiscal model and a
            /// text label for the relation type. Unlike ObterReferenciada, every join here is an
            /// inner join. A reference row is left out when its fiscal model id or note id has no
            /// matching row.
            /// </summary>
            public List<NFCupom> ObterCuponsRelacionados(long idNota, bool indicaSaida)
            {
                // True reads references by ID_NOTA_FISCAL_SAIDA joined to LNF_NOTA_FISCAL_SAIDA.
                // False uses the ENTRADA column and table.
                if (indicaSaida)
                {
                    // The reference is joined to the outgoing-note table and filtered on that
                    // note's id. Only references whose ID_NOTA_FISCAL_SAIDA equals idNota and
                    // points at an existing note are returned.
                    List<NFCupom> listaCupomRelacionado = (from referenciada in contexto.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO
                                                           join modeloFiscal in contexto.LCF_MODELO_FISCAL on referenciada.ID_MODELO_FISCAL equals modeloFiscal.ID_MODELO_FISCAL
                                                           join notaSaida in contexto.LNF_NOTA_FISCAL_SAIDA on referenciada.ID_NOTA_FISCAL_SAIDA equals notaSaida.ID_NOTA_FISCAL_SAIDA
                                                           where notaSaida.ID_NOTA_FISCAL_SAIDA == idNota
                                                           select new NFCupom
                                                           {
                                                               // LxTipoNfRelacao turns the numeric relation code
                                                               // into a label through a chain of comparisons tried
                                                               // in order; any code not listed yields an empty
                                                               // string. For example, 20 yields "Devolução", 31
                                                               // yields "Retorno Simbólico", and an unlisted 45
                                                               // yields "". IDNFOrigem unwraps the nullable
                                                               // outgoing-note id and uses 0 when it is null.
                                                               CodModeloFiscal = modeloFiscal.COD_MODELO_FISCAL,
                                                               DataEmissaoCupom = referenciada.DATA_EMISSAO_CUPOM,
                                                               DescModeloFiscal = modeloFiscal.DESC_MODELO_FISCAL,
                                                               IdModeloFiscal = referenciada.ID_MODELO_FISCAL,
                                                               IDNFOrigem = referenciada.ID_NOTA_FISCAL_SAIDA != null ? referenciada.ID_NOTA_FISCAL_SAIDA.Value : 0,
                                                               IDNFCupomReferenciado = referenciada.ID_NOTA_FISCAL_CUPOM_REFERENCIADO,
                                                               LxTipoNfRelacao =
                                                                referenciada.LX_TIPO_NF_RELACAO == 60 ? "À Ordem" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 91 ? "À Retornar" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 99 ? "Complementar" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 70 ? "CTRC de NF" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 20 ? "Devolução" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 51 ? "Devolução de Transferência" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 81 ? "Entrega Futura" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 71 ? "Fatura Frete" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 10 ? "Não Relacionada" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 90 ? "NF de Cupom Fiscal" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 82 ? "Recebimento Futuro" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 30 ? "Retorno Físico" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 31 ? "Retorno Simbólico" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 80 ? "Simples Faturamento" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 50 ? "Transferência" : string.Empty,
                                                               NumeroCoo = referenciada.NUMERO_COO,
                                                               NumeroCupom = referenciada.NUMERO_CUPOM,
                                                               IDAtendimento = referenciada.EX_ID_ATENDIMENTO
                                                           }).ToList();

                    // ToList has already run the query, so the caller gets a materialized list.
                    // The list is empty, not null, when no reference matches.
                    return listaCupomRelacionado;
                }
                else
                {
                    // Incoming-note variant. It joins references to LNF_NOTA_FISCAL_ENTRADA on
                    // ID_NOTA_FISCAL_ENTRADA and keeps those belonging to idNota.
                    List<NFCupom> listaCupomRelacionado = (from referenciada in contexto.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO
                                                           join modeloFiscal in contexto.LCF_MODELO_FISCAL on referenciada.ID_MODELO_FISCAL equals modeloFiscal.ID_MODELO_FISCAL
                                                           join notaEntrada in contexto.LNF_NOTA_FISCAL_ENTRADA on referenciada.ID_NOTA_FISCAL_ENTRADA equals notaEntrada.ID_NOTA_FISCAL_ENTRADA
                                                           where notaEntrada.ID_NOTA_FISCAL_ENTRADA == idNota
                                                           select new NFCupom
                                                           {
                                                               // This code-to-label chain copies the one in the
                                                               // outgoing branch, so adding or renaming a relation
                                                               // type means editing both. IDNFOrigem unwraps the
                                                               // nullable incoming-note id, with 0 when it is null.
                                                               CodModeloFiscal = modeloFiscal.COD_MODELO_FISCAL,
                                                               DataEmissaoCupom = referenciada.DATA_EMISSAO_CUPOM,
                                                               DescModeloFiscal = modeloFiscal.DESC_MODELO_FISCAL,
                                                               IdModeloFiscal = referenciada.ID_MODELO_FISCAL,
                                                               IDNFOrigem = referenciada.ID_NOTA_FISCAL_ENTRADA != null ? referenciada.ID_NOTA_FISCAL_ENTRADA.Value : 0,
                                                               IDNFCupomReferenciado = referenciada.ID_NOTA_FISCAL_CUPOM_REFERENCIADO,
                                                               IDAtendimento = referenciada.EX_ID_ATENDIMENTO,
                                                               LxTipoNfRelacao =
                                                                referenciada.LX_TIPO_NF_RELACAO == 60 ? "À Ordem" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 91 ? "À Retornar" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 99 ? "Complementar" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 70 ? "CTRC de NF" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 20 ? "Devolução" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 51 ? "Devolução de Transferência" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 81 ? "Entrega Futura" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 71 ? "Fatura Frete" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 10 ? "Não Relacionada" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 90 ? "NF de Cupom Fiscal" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 82 ? "Recebimento Futuro" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 30 ? "Retorno Físico" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 31 ? "Retorno Simbólico" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 80 ? "Simples Faturamento" :
                                                                referenciada.LX_TIPO_NF_RELACAO == 50 ? "Transferência" : string.Empty,
                                                               NumeroCoo = referenciada.NUMERO_COO,
                                                               NumeroCupom = referenciada.NUMERO_CUPOM
                                                           }).ToList();

                    // Returns the materialized incoming-note list, which is empty when the note
                    // has no coupon references.
                    return listaCupomRelacionado;
                }
            }
    }
}
