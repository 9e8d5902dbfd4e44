/*
 * Converts a stored order into the item and customer objects of the PedidoOms model.
 * GetItemsPedido works on one delivery of an order: it enriches each matching item with a barcode
 * and weight read through bm and with an image pulled from stored JSON. getCustomer and
 * GetCustomer load the order's customer record through bm and assemble name, billing address,
 * gender, documents and phones, calling getDocumentos and getTelefones for the last two. None of
 * these entry points throws: a failure is written to an out string and whatever was built up to
 * that point is returned, so callers must check that string.
 */
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    public partial class PedidoOmsInsert
    {
        /// <summary>
        /// Returns the items of the given delivery, or a partial list if an exception stops the
        /// loop. On an exception, items added before it are kept, the rest are skipped and
        /// itemErrorMessage names the delivery's COD_PEDIDO_EXTERNO.
        /// </summary>
        public List<Item> GetItemsPedido(LJV_PEDIDO pedido, LJV_PEDIDO_ENTREGA entrega, BeltaroOperacional bm, out string itemErrorMessage)
        {
            itemErrorMessage = string.Empty;

            List<Item> lstItems = new List<Item>();

            try
            {
                var typeEntrega = Convert.ToByte(Domains.LX_TIPO_ITEM.ShowRooming.Value);
                // Only items of this delivery (same ID_SEQ_ENTREGA) whose LX_TIPO_ITEM equals the
                // ShowRooming domain value, converted to a byte, are sent; items of other types
                // are left out.
                List<LJV_PEDIDO_ITEM> t_items = pedido.LJV_PEDIDO_ITEM_LISTA.Where(f => f.ID_SEQ_ENTREGA == entrega.ID_SEQ_ENTREGA && f.LX_TIPO_ITEM == typeEntrega).ToList();

                foreach (var item in t_items)
                {
                    #region Consultas
                    // If no SKU row matches ID_SKU, skuProduto is null and the next line throws,
                    // which ends the whole list through the outer catch.
                    var skuProduto = bm.PRD_SKU_PRODUTO.Where(x => x.ID_SKU == item.ID_SKU).FirstOrDefault();

                    string gtinFiscal = "";
                    var lstCodigoBarras = skuProduto.PRD_SKU_CODIGO_BARRA_LISTA.ToList();
                    // Barcode choice: the first barcode flagged INDICA_GTIN_FISCAL wins; failing
                    // that, the first one not INATIVO; with neither, gtinFiscal stays empty and
                    // the item gets no gtin.
                    if (lstCodigoBarras.Count(f => f.INDICA_GTIN_FISCAL == true) > 0)
                    {
                        gtinFiscal = lstCodigoBarras.FirstOrDefault(f => f.INDICA_GTIN_FISCAL == true).CODIGO_BARRA;
                    }
                    else if (lstCodigoBarras.Count(f => f.INATIVO == false) > 0)
                    {
                        gtinFiscal = lstCodigoBarras.FirstOrDefault(f => f.INATIVO == false).CODIGO_BARRA;
                    }

                    if (!gtinFiscal.IsNullOrEmpty())
                    {
                        gtinFiscal = gtinFiscal.TrimStart().TrimEnd();
                    }


                    #endregion

                    #region ImagemItem

                    string imgItem = "";

                    // URL_IMAGEM may hold either a JSON object or a plain value; both forms are
                    // accepted.
                    if (item.URL_IMAGEM.IsNullOrEmpty())
                        imgItem = "";
                    else
                    {
                        try
                        {
                            // For a value such as {"image":"a.jpg"} the result is "a.jpg"; a JSON
                            // object without an image property yields null, so the ?? turns it
                            // into an empty string.
                            dynamic obj = JObject.Parse(item.URL_IMAGEM.Trim().ToString());
                            imgItem = obj.image ?? "";
                        }
                        catch
                        {
                            // Any value that is not a JSON object, such as a plain path like
                            // img/a.jpg, fails to parse and is used unchanged.
                            imgItem = item.URL_IMAGEM;
                        }
                    }
                    #endregion

                    // Name and SKU code come from the item's own PRD_SKU_PRODUTO, while weight
                    // comes from the skuProduto looked up above; price and basePrice both take
                    // PRECO_BRUTO_ITEM, and dimensions, brand, color and size are fixed
                    // placeholders.
                    Item objItem = new Item()
                    {
                        basePrice = item.PRECO_BRUTO_ITEM,
                        brand = "",
                        categories = new string[] { "" },
                        color = "",
                        discount = item.DESCONTO_ITEM,
                        image = imgItem,
                        length = 0,
                        name = item.PRD_SKU_PRODUTO.DESC_SKU,
                        price = item.PRECO_BRUTO_ITEM,
                        quantity = item.QTDE_LIQUIDA_ITEM,
                        size = "",
                        sku = item.PRD_SKU_PRODUTO.COD_SKU,
                        url = string.IsNullOrEmpty(item.URL_SITE) ? "" : item.URL_SITE,
                        weight = Convert.ToInt32(skuProduto.PESO_BRUTO),
                        width = 0,
                        height = 0
                    };

                    // gtin is assigned only when a barcode was found, so otherwise it keeps the
                    // default of the Item type.
                    if (gtinFiscal != "")
                        objItem.gtin = gtinFiscal;

                    lstItems.Add(objItem);
                }
            }
            catch (Exception ex)
            {
                itemErrorMessage = string.Format("Erro ao criar item do pedido! Pedido: {0}, - {1}", entrega.COD_PEDIDO_EXTERNO, ex.Message);

            }

            return lstItems;
        }

        /// <summary>
        /// Builds the Customer for the order's ID_CRM_PFJ. Any exception, including a missing
        /// customer row, leaves cli partly filled and sets clienteErrorMessage with the order and
        /// customer ids.
        /// </summary>
        public Customer getCustomer(LJV_PEDIDO pedido, LJV_PEDIDO_ENTREGA entrega, BeltaroOperacional bm, out string clienteErrorMessage)
        {
            clienteErrorMessage = string.Empty;
            #region Customer
            Customer cli = new Customer();

            try
            {
                var cliente = bm.CRM_PFJ.Where(x => x.ID_CRM_PFJ == pedido.ID_CRM_PFJ).FirstOrDefault();

                // Billing phone type is read from the order's CRM_PFJ navigation, not from the
                // cliente loaded above: CELULAR or COMERCIAL when the byte matches those domain
                // values, RESIDENCIAL for any other value.
                string tipoTelefone =
                    pedido.CRM_PFJ.LX_TIPO_TELEFONE == Convert.ToByte(Domains.LX_TIPO_TELEFONE.CELULAR.Value)
                    ? "CELULAR" : (pedido.CRM_PFJ.LX_TIPO_TELEFONE == Convert.ToByte(Domains.LX_TIPO_TELEFONE.COMERCIAL.Value)
                    ? "COMERCIAL" : "RESIDENCIAL");
                string sexo = string.Empty;

                // Gender is the Value of the first LX_SEXO entry whose Key equals the customer's
                // LX_SEXO as text; with no match it stays empty.
                var lstSexos = Beltaro.Operacional.BM.Domains.LX_SEXO.GetValues();

                foreach (var valor in lstSexos)
                {
                    if (cliente.LX_SEXO.ToString() == valor.Key)
                    {
                        sexo = valor.Value;
                        break;
                    }
                }

                // ToArray never yields null, so the later null check always passes; the length
                // test decides whether telephones is set.
                Telephone1[] rTelefones = getTelefones(cliente).Cast<Telephone1>().ToArray();
                Document[] rDocumentos = getDocumentos(cliente).Cast<Document>().ToArray();

                Addresses objAdd = new Addresses()
                {
                    billing = new Billing()
                    {
                        address1 = cliente.LOGRADOURO,
                        address2 = cliente.COMPLEMENTO,
                        city = cliente.CIDADE,
                        country = cliente.DESC_PAIS,
                        description = cliente.NOME_CLIENTE,
                        firstName = cliente.PF_NOME,
                        lastName = cliente.PF_SOBRENOME,
                        neighbourhood = cliente.BAIRRO,
                        number = cliente.NUMERO,
                        state = cliente.DESC_UF,
                        status = cliente.INATIVO ? "INACTIVE" : "ACTIVE",
                        zip = cliente.CEP,
                        telephone = new Telephone()
                        {
                            number = cliente.TELEFONE,
                            type = tipoTelefone
                        }
                    }
                };

                cli.id = cliente.ID_CRM_PFJ.ToString();
                cli.firstName = cliente.PF_NOME;
                cli.lastName = cliente.PF_SOBRENOME;
                cli.email = cliente.ENDERECO_ELETRONICO;
                // ToUniversalTime treats a local or unspecified date as local time; for example,
                // midnight of 1990-05-01 on a UTC-3 machine becomes "1990-05-01T03:00:00.000Z".
                if (cliente.DATA_NASCIMENTO.HasValue)
                    cli.birthdate = cliente.DATA_NASCIMENTO.Value.ToUniversalTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'");
                cli.gender = sexo;
                // LEGAL only when PF_PJ is false and the trimmed CNPJ_CPF is not 11 characters
                // long; this mirrors getDocumentos, so a LEGAL customer gets a "cnpj" document and
                // an INDIVIDUAL one a "cpf" document.
                cli.type = (!cliente.PF_PJ && ((cliente.CNPJ_CPF ?? "").Trim().Length != 11)) ? "LEGAL" : "INDIVIDUAL";
                cli.addresses = objAdd;
                cli.documents = rDocumentos;
                // With no phones found, telephones keeps the default of the Customer type instead
                // of an empty array.
                if ((rTelefones != null) && (rTelefones.Count() > 0))
                    cli.telephones = rTelefones;
            }
            catch (Exception ex)
            {
                clienteErrorMessage = string.Format("Cliente ou suas propriedades não encontrados! Pedido: {0}, Cliente: {1} - {2}", entrega.COD_PEDIDO_EXTERNO, pedido.ID_CRM_PFJ, ex.Message);
            }
            #endregion
            return cli;
        }

        /// <summary>
        /// Builds the same Customer as getCustomer, step for step, with the same error handling
        /// through clienteErrorMessage.
        /// </summary>
        public Customer GetCustomer(LJV_PEDIDO pedido, LJV_PEDIDO_ENTREGA entrega, BeltaroOperacional bm, out string clienteErrorMessage)
        {
            clienteErrorMessage = string.Empty;
            #region Customer
            Customer cli = new Customer();

            try
            {
                var cliente = bm.CRM_PFJ.Where(x => x.ID_CRM_PFJ == pedido.ID_CRM_PFJ).FirstOrDefault();

                string tipoTelefone =
                    pedido.CRM_PFJ.LX_TIPO_TELEFONE == Convert.ToByte(Domains.LX_TIPO_TELEFONE.CELULAR.Value)
                    ? "CELULAR" : (pedido.CRM_PFJ.LX_TIPO_TELEFONE == Convert.ToByte(Domains.LX_TIPO_TELEFONE.COMERCIAL.Value)
                    ? "COMERCIAL" : "RESIDENCIAL");
                string sexo = string.Empty;

                var lstSexos = Beltaro.Operacional.BM.Domains.LX_SEXO.GetValues();

                foreach (var valor in lstSexos)
                {
                    if (cliente.LX_SEXO.ToString() == valor.Key)
                    {
                        sexo = valor.Value;
                        break;
                    }
                }

                Telephone1[] rTelefones = getTelefones(cliente).Cast<Telephone1>().ToArray();
                Document[] rDocumentos = getDocumentos(cliente).Cast<Document>().ToArray();

                Addresses objAdd = new Addresses()
                {
                    billing = new Billing()
                    {
                        address1 = cliente.LOGRADOURO,
                        address2 = cliente.COMPLEMENTO,
                        city = cliente.CIDADE,
                        country = cliente.DESC_PAIS,
                        description = cliente.NOME_CLIENTE,
                        firstName = cliente.PF_NOME,
                        lastName = cliente.PF_SOBRENOME,
                        neighbourhood = cliente.BAIRRO,
                        number = cliente.NUMERO,
                        state = cliente.DESC_UF,
                        status = cliente.INATIVO ? "INACTIVE" : "ACTIVE",
                        zip = cliente.CEP,
                        telephone = new Telephone()
                        {
                            number = cliente.TELEFONE,
                            type = tipoTelefone
                        }
                    }
                };

                cli.id = cliente.ID_CRM_PFJ.ToString();
                cli.firstName = cliente.PF_NOME;
                cli.lastName = cliente.PF_SOBRENOME;
                cli.email = cliente.ENDERECO_ELETRONICO;
                if (cliente.DATA_NASCIMENTO.HasValue)
                    cli.birthdate = cliente.DATA_NASCIMENTO.Value.ToUniversalTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'");
                cli.gender = sexo;
                cli.type = (!cliente.PF_PJ && ((cliente.CNPJ_CPF ?? "").Trim().Length != 11)) ? "LEGAL" : "INDIVIDUAL";
                cli.addresses = objAdd;
                cli.documents = rDocumentos;
                if ((rTelefones != null) && (rTelefones.Count() > 0))
                    cli.telephones = rTelefones;
            }
            catch (Exception ex)
            {
                clienteErrorMessage = string.Format("Cliente ou suas propriedades não encontrados! Pedido: {0}, Cliente: {1} - {2}", entrega.COD_PEDIDO_EXTERNO, pedido.ID_CRM_PFJ, ex.Message);
            }
            #endregion
            return cli;
        }

        /// <summary>
        /// Returns zero, one or two documents, with the CNPJ_CPF entry always first when both
        /// exist; empty or null fields add nothing.
        /// </summary>
        public List<Document> getDocumentos(CRM_PFJ cliente)
        {
            var lstDocumentos = new List<Document>();
            if (!string.IsNullOrEmpty(cliente.CNPJ_CPF))
            {
                var doc = new Document();
                // Example: PF_PJ false and "12345678000199" (14 characters) gives "cnpj"; the same
                // with an 11-character value gives "cpf". The length is tested on the trimmed
                // text, but number keeps the untrimmed value.
                if (cliente.PF_PJ || ((cliente.CNPJ_CPF ?? "").Trim().Length == 11))
                    doc.type = "cpf";
                else
                    doc.type = "cnpj";

                doc.number = cliente.CNPJ_CPF;
                lstDocumentos.Add(doc);
            }
            // RG_IE is always typed "rg", whatever the person type.
            if (!string.IsNullOrEmpty(cliente.RG_IE))
            {
                var doc = new Document();
                doc.number = cliente.RG_IE;
                doc.type = "rg";
                lstDocumentos.Add(doc);
            }

            return lstDocumentos;
        }

        /// <summary>
        /// Collects every phone of the customer: first each CRM_PFJ_TELEFONE_LISTA entry, then the
        /// main phone and then the mobile from the record itself, without removing repeats.
        /// </summary>
        public List<Telephone1> getTelefones(CRM_PFJ cliente)
        {
            var lstTelefones = new List<Telephone1>();
            foreach (CRM_PFJ_TELEFONE tel in cliente.CRM_PFJ_TELEFONE_LISTA)
            {
                Telephone1 objTel = new Telephone1()
                {
                    type = tel.LX_TIPO_TELEFONE == Convert.ToByte(Domains.LX_TIPO_TELEFONE.CELULAR.Value) ? "CELULAR"
                    : (tel.LX_TIPO_TELEFONE == Convert.ToByte(Domains.LX_TIPO_TELEFONE.COMERCIAL.Value) ? "COMERCIAL" : "RESIDENCIAL"),
                    number = (tel.DDD.IsNullOrEmpty() ? "" : tel.DDD) + tel.TELEFONE
                };

                lstTelefones.Add(objTel);
            }

            // The main phone is typed only COMERCIAL or RESIDENCIAL, never CELULAR, even when
            // LX_TIPO_TELEFONE holds the mobile value.
            if (!cliente.TELEFONE.IsNullOrEmpty())
            {
                lstTelefones.Add(
                    new Telephone1()
                    {
                        type = cliente.LX_TIPO_TELEFONE == Convert.ToByte(Domains.LX_TIPO_TELEFONE.COMERCIAL.Value) ? "COMERCIAL" : "RESIDENCIAL",
                        number = (cliente.DDD.IsNullOrEmpty() ? "" : cliente.DDD) + cliente.TELEFONE
                    });
            }

            // CELULAR uses its own area code, DDD_CELULAR, not DDD.
            if (!cliente.CELULAR.IsNullOrEmpty())
            {
                lstTelefones.Add(
                    new Telephone1()
                    {
                        type = "CELULAR",
                        number = (cliente.DDD_CELULAR.IsNullOrEmpty() ? "" : cliente.DDD_CELULAR) + cliente.CELULAR
                    });
            }

            return lstTelefones;
        }
    }

}
