/*
 * Builds the billing address sent with an order to the OMS from the customer's CRM_PFJ record, and
 * loads one order's attended items through raw SQL. getBillingAddress finds the customer in the
 * database and falls back to the order's own customer record. It derives a phone type label and
 * logs both failure and success through GravaLogPedidosOMS, rethrowing on failure.
 * GetBillingAddress builds the same address fields without phone or logging and reports failure
 * only through its out string, returning null. getAtendimentoItemSHW joins delivery, item, SKU and
 * attendance-item rows for one order id.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert
    {
        /// <summary>
        /// Throws when neither the query nor pedido.CRM_PFJ gives a customer. Any exception while
        /// building the address is logged and rethrown as a new Exception whose text holds the
        /// order's external code, the customer id and the original message, so callers get only
        /// that text.
        /// </summary>
        public Billingaddress getBillingAddress(LJV_PEDIDO pedido, LJV_PEDIDO_ENTREGA entrega, BeltaroOperacional bm, out string billingAddressErrorMessage, string codigoRandomico)
        {
            string jsonBilling = String.Empty;

            billingAddressErrorMessage = string.Empty;
            Billingaddress billingaddress = null;
            Telephone2 telephone = null;
            try
            {

                var CadastroCrmPFJ = bm.CRM_PFJ.Where(s => s.ID_CRM_PFJ == pedido.ID_CRM_PFJ).FirstOrDefault();

                // The database record wins; pedido.CRM_PFJ is used only when IsNullOrEmpty reports
                // the query result empty, and the method throws only when both are empty.
                if (CadastroCrmPFJ.IsNullOrEmpty() && pedido.CRM_PFJ.IsNullOrEmpty())
                    throw new Exception("Cliente não localizado no UX");

                if (CadastroCrmPFJ.IsNullOrEmpty() && !pedido.CRM_PFJ.IsNullOrEmpty())
                    CadastroCrmPFJ = pedido.CRM_PFJ;

                string tipoTelefone = "";
                string numeroTelefone = "";

                if (!pedido.IsNullOrEmpty())
                {
                    // Reads the phone from CadastroCrmPFJ, the customer resolved above from the
                    // database lookup or the order's navigation record.
                    int? tmpTipoTelefonePedido = CadastroCrmPFJ.LX_TIPO_TELEFONE;
                    // A null int? never equals the byte values, so a missing phone type falls
                    // through to "RESIDENCIAL", as does any value other than CELULAR or COMERCIAL.
                    // For example, a value equal to LX_TIPO_TELEFONE.COMERCIAL gives "COMERCIAL".
                    tipoTelefone = tmpTipoTelefonePedido == Convert.ToByte(LX_TIPO_TELEFONE.CELULAR.Value) ? "CELULAR" : tmpTipoTelefonePedido == Convert.ToByte(LX_TIPO_TELEFONE.COMERCIAL.Value) ? "COMERCIAL" : "RESIDENCIAL";
                    numeroTelefone = CadastroCrmPFJ.TELEFONE;
                }

                // Empty strings become null, so the serialized phone carries null members instead
                // of "".
                telephone = new Telephone2()
                {
                    number = (!numeroTelefone.IsNullOrEmpty()) ? numeroTelefone : null,
                    type = (!tipoTelefone.IsNullOrEmpty()) ? tipoTelefone : null,
                };

                billingaddress = new Billingaddress()
                {
                    address1 = CadastroCrmPFJ.LOGRADOURO,
                    address2 = CadastroCrmPFJ.COMPLEMENTO,
                    city = CadastroCrmPFJ.CIDADE,
                    country = CadastroCrmPFJ.DESC_PAIS,
                    number = CadastroCrmPFJ.NUMERO,
                    neighbourhood = CadastroCrmPFJ.BAIRRO,
                    state = CadastroCrmPFJ.DESC_UF,
                    zip = CadastroCrmPFJ.CEP,
                    firstName = CadastroCrmPFJ.PF_NOME,
                    lastName = CadastroCrmPFJ.PF_SOBRENOME,
                    telephone = (!telephone.IsNullOrEmpty()) ? telephone : null
                };

            }
            catch (Exception err)
            {
                billingAddressErrorMessage = string.Format("Pedido: {0} - Endereço não encontrado! " +
                    "Cliente: {1} - {2}", entrega.COD_PEDIDO_EXTERNO, pedido.ID_CRM_PFJ, err.Message);

                // jsonBilling is still empty at this point, because serialization happens only
                // after the address is built.
                GravaLogPedidosOMS(bm, pedido.ID_PEDIDO, entrega.COD_PEDIDO_EXTERNO, DateTime.Now, jsonBilling, "EnviaPedidosPDVParaOMS", "Erro: Endereço", "Erro no endereço");
                throw new Exception(billingAddressErrorMessage);
            }

            // Serialization and the success log sit in their own try, which swallows exceptions,
            // so a logging failure does not stop the built address from being returned.
            try
            {
                jsonBilling = JsonConvert.SerializeObject(billingaddress);

                GravaLogPedidosOMS(bm, pedido.ID_PEDIDO, entrega.COD_PEDIDO_EXTERNO, DateTime.Now, jsonBilling, "EnviaPedidosPDVParaOMS", "002: Endereço", "Montando a parte do endereço");

            }
            catch (Exception){ }

            return billingaddress;
        }
        /// <summary>
        /// Has no fallback to pedido.CRM_PFJ. When the query returns null, reading its fields
        /// throws, the out message is set and null is returned, so callers must check the message
        /// or the null result.
        /// </summary>
        public Billingaddress GetBillingAddress(LJV_PEDIDO pedido, LJV_PEDIDO_ENTREGA entrega, BeltaroOperacional bm, out string billingAddressErrorMessage)
        {
            billingAddressErrorMessage = string.Empty;
            Billingaddress billingaddress = null;
            try
            {
                var CadastroCrmPFJ = bm.CRM_PFJ.Where(s => s.ID_CRM_PFJ == pedido.ID_CRM_PFJ).FirstOrDefault();

                billingaddress = new Billingaddress()
                {
                    address1 = CadastroCrmPFJ.LOGRADOURO,
                    address2 = CadastroCrmPFJ.COMPLEMENTO,
                    city = CadastroCrmPFJ.CIDADE, country = CadastroCrmPFJ.DESC_PAIS,
                    number = CadastroCrmPFJ.NUMERO, neighbourhood = CadastroCrmPFJ.BAIRRO,
                    state = CadastroCrmPFJ.DESC_UF, zip = CadastroCrmPFJ.CEP, firstName = CadastroCrmPFJ.PF_NOME,
                    lastName = CadastroCrmPFJ.PF_SOBRENOME
                };

            }
            catch (Exception err)
            { billingAddressErrorMessage = string.Format("Pedido: {0} - Endereço não encontrado! " +
                    "Cliente: {1} - {2}", entrega.COD_PEDIDO_EXTERNO, pedido.ID_CRM_PFJ, err.Message); }

            return billingaddress;
        }
        public List<ItemAtendimentoSHW> getAtendimentoItemSHW(long idPedido, BeltaroOperacional bm)
        {
            // The catch keeps only err.InnerException, so the rethrown text can omit the original
            // message when the exception has no inner one.
            try
            {
                // ID_SEQ_ENTREGA ties each item to its own delivery row. The inner joins drop
                // items that have no SKU or attendance row, and COALESCE turns a missing
                // fulfillment freight into 0.
                string sql = $@"
                                SELECT 
                                    P.COD_SKU, 
                                    E.COD_PEDIDO_EXTERNO,
                                    AI.CODIGO_BARRA, 
                                    AI.QTDE_ITEM, 
                                    AI.PRECO_BRUTO_ITEM, 
                                    AI.VALOR_ITEM, 
                                    AI.DESCONTO_ITEM, 
                                    AI.VALOR_DESCONTO_SUBTOTAL_RATEIO,
                                    AI.VALOR_LIQUIDO_PAGO, 
                                    AI.LX_TIPO_ITEM,
                                    COALESCE(AI.VALOR_FRETE_FULFILLMENT, 0) AS VALOR_FRETE_FULFILLMENT
                                FROM 
                                    LX_LJV.LJV_PEDIDO_ENTREGA E
                                INNER JOIN LX_LJV.LJV_PEDIDO_ITEM I 
                                    ON E.ID_PEDIDO = I.ID_PEDIDO AND I.ID_SEQ_ENTREGA = E.ID_SEQ_ENTREGA
                                INNER JOIN LX_PRD.PRD_SKU_PRODUTO P 
                                    ON I.ID_SKU = P.ID_SKU
                                INNER JOIN LX_LJV.LJV_ATENDIMENTO_ITEM AI 
                                    ON E.ID_PEDIDO = AI.ID_PEDIDO AND I.ID_PEDIDO_ITEM = AI.ID_PEDIDO_ITEM
                                WHERE E.ID_PEDIDO = {idPedido}
                            ";

                // SqlQuery maps each result column by name onto an ItemAtendimentoSHW property, so
                // the column aliases must match those property names.
                return bm.Database.SqlQuery<ItemAtendimentoSHW>(sql).ToList();

            }
            catch (Exception err)
            { throw new Exception($"Problema no metodo getAtendimentoItemSHW: {err.InnerException}"); }
        }
    }
}
