/*
 * Turns an OMS order payload into Beltaro CRM and delivery records. createCustomer resolves the
 * buyer by CPF or CNPJ within a bandeira rede, falling back to a record with no bandeira, inserts
 * a CRM_PFJ when none exists, and then refreshes its fields, billing address and telephones.
 * CadastraEnderecoCRM finds or inserts the shipping address for that customer in its own
 * BeltaroOperacional context. getPedidosEntrega builds the LJV_PEDIDO_ENTREGA row for one
 * fulfillment from the customer's addresses, the fulfillment type and the summed item weight,
 * while getDocument pulls a document number by type for the other methods.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.PedidoLoja.BV.Domains;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM.Rules;
    using Beltaro.Tools;
    using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;
    public partial class PedidoOmsInsert
    {

        /// <summary>
        /// Returns the number of the last document whose type contains the given text or its
        /// upper-case form, so "cpf" matches both "cpf" and "CPF". It returns an empty string when
        /// nothing matches or the array is empty, and callers test for that to try another type.
        /// </summary>
        public string getDocument(Document[] documents, string type)
        {
            var document = string.Empty;

            foreach (var doc in documents)
            {
                if (doc.type.Contains(type) || doc.type.Contains(type.ToUpper()))
                    document = doc.number;
            }
            return document;
        }



        /// <summary>
        /// Wraps the single delivery row for the given fulfillment in a list, so each call yields
        /// exactly one entry.
        /// </summary>
        public List<LJV_PEDIDO_ENTREGA> getPedidosEntrega(RootOmsMultiplosFulfillments pedido, CRM_PFJ customer,
                    long idPedido, F1 fulfillment)
        {
            List<LJV_PEDIDO_ENTREGA> pedidoEntrega = new List<LJV_PEDIDO_ENTREGA>();
            try
            {
                pedidoEntrega.Add(this.getPedidoEntrega(pedido, customer, idPedido, fulfillment));
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception carrying only the message, so callers see the text
                // but not the original exception type or stack.
                throw new Exception(e.Message);
            }
            return pedidoEntrega;
        }
        private LJV_PEDIDO_ENTREGA getPedidoEntrega(RootOmsMultiplosFulfillments pedido,
                  CRM_PFJ customer, long idPedido, F1 currentFulfillment)
        {
            // Maps the fulfillment type to an LX_TIPO_ENTREGA key by comparing against each value
            // case-insensitively. A null type is treated as an empty string before the comparison.
            var avaliableDeliveryOptions = LX_TIPO_ENTREGA.GetValues().FirstOrDefault(f => f.Value.ToUpper() == (currentFulfillment.type ?? "").ToUpper()).Key;
            CRM_PFJ_ENDERECO shippingAdress = null;
            // A shipping address is looked up only for shipment deliveries. Any other type leaves
            // it null, and the delivery then falls back to the customer's first stored address.
            if (Convert.ToByte(avaliableDeliveryOptions) == Convert.ToByte(LX_TIPO_ENTREGA.Shipment.Value))
                shippingAdress = getShippingAdress(pedido, customer, new BeltaroOperacional());

            LJV_PEDIDO_ENTREGA ljv_pedido_entrega = new LJV_PEDIDO_ENTREGA()
            {
                CRM_PFJ_ENDERECO = customer.CRM_PFJ_ENDERECO_LISTA.FirstOrDefault(),
                //Endereco de entrega.
                ID_PEDIDO_ENTREGA = KeyBigInt.GetBigIntFromGuid("LX_LJV.LJV_PEDIDO_ENTREGA", "ID_PEDIDO_ENTREGA", Guid.NewGuid()),
                ID_ENDERECO_ENTREGA = shippingAdress?.ID_ENDERECO ?? customer.CRM_PFJ_ENDERECO_LISTA.FirstOrDefault().ID_ENDERECO,
                PERIODO_ENTREGA = "",
                PESO = getProdutosPesoTotal(pedido),
                ID_SEQ_ENTREGA = 1,
                ID_FULFILLMENT = currentFulfillment.id,
                LX_TIPO_ENTREGA = (Convert.ToByte(LX_TIPO_ENTREGA.GetValues().FirstOrDefault(f => f.Value.ToUpper() == (currentFulfillment.type ?? "").ToUpper()).Key)),
                ID_PEDIDO = idPedido,
                COD_PEDIDO_EXTERNO = currentFulfillment.orderId,
                OPCAO_ENTREGA = "",
                ID_LOCATION = currentFulfillment.locationId,
                TAXA_MANUSEIO = null,
                VALOR_FRETE = currentFulfillment.totals?.shippingAmount,
                ID_TRANSPORTADORA_EXTERNO = currentFulfillment.shipment?.carrierId
            };

            return ljv_pedido_entrega;
        }

        /// <summary>
        /// Sums weight times quantity over all items using nullable arithmetic. For example, items
        /// of 0.5 × 2 and 1.2 × 1 give 2.2, and an empty item list gives 0.
        /// </summary>
        public decimal? getProdutosPesoTotal(RootOmsMultiplosFulfillments pedido)
        {
            decimal? pesoTotal = 0;

            foreach (var item in pedido.items)
            {
                // If any item has a null weight or quantity, the product is null, and the total
                // stays null from then on.
                pesoTotal = pesoTotal + (item.weight * item.quantity);
            }

            return pesoTotal;
        }

        public CRM_PFJ createCustomer(Customer customer, BeltaroOperacional bm, int? idBandeiraRede)
        {
            // The CPF is tried first and marks the customer as a person (PF_PJ true). Only when it
            // is absent is the CNPJ used, with PF_PJ false.
            string duc = getDocument(customer.documents, "cpf");
            Boolean Pf_PJ = true;
            if(ObjectExtension.IsNullOrEmpty(duc))
            {
                duc = getDocument(customer.documents, "cnpj");
                Pf_PJ = false;
            }

            CRM_PFJ crm = new CRM_PFJ();
            try
            {
                //Existe o cliente CRM?
                CRM_PFJ crmEx = (from f in bm.CRM_PFJ
                                 where f.CNPJ_CPF == duc
                                    && f.ID_BANDEIRA_REDE == idBandeiraRede
                                 select f).FirstOrDefault();
                if (crmEx == null)
                {
                    crmEx = (from f in bm.CRM_PFJ
                                     where f.CNPJ_CPF == duc
                                        && f.ID_BANDEIRA_REDE == null
                                     select f).FirstOrDefault();
                }

                // A new customer can only be created under a known bandeira, so a missing record
                // with no bandeira id ends here.
                if (crmEx == null && !idBandeiraRede.HasValue)
                    throw new Exception("Bandeira rede não encontrada");

                
                if (crmEx == null)
                {
                    crm = new CRM_PFJ()
                    {
                        ID_BANDEIRA_REDE = idBandeiraRede,
                        NOME_CLIENTE = string.Format("{0} {1}", customer.firstName, customer.lastName),
                        ENDERECO_ELETRONICO = customer.email,
                        CNPJ_CPF = duc,
                        RG_IE = getDocument(customer.documents, "rg"),
                        CODIGO_PFJ = duc,
                        DATA_ALTERACAO = DateTime.Now,
                        DATA_CADASTRO = DateTime.Now,

                        BAIRRO = customer.addresses.billing.neighbourhood,
                        CEP = customer.addresses.billing.zip,
                        CIDADE = customer.addresses.billing.city,
                        COMPLEMENTO = customer.addresses.billing.address2,
                        DESC_UF = customer.addresses.billing.state,                        
                        LOGRADOURO = customer.addresses.billing.address1,
                        NUMERO = customer.addresses.billing.number,
                        PF_NOME = customer.firstName,
                        PF_SOBRENOME = customer.lastName,
                        RAZAO_SOCIAL_NOME_COMPLETO = string.Format("{0} {1}", customer.firstName, customer.lastName),
                        PF_PJ = Pf_PJ
                    };

                    if (!ObjectExtension.IsNullOrEmpty(customer.birthdate))
                    {
                        DateTime dataLocal;
                        DateTime.TryParse(customer.birthdate, out dataLocal);
                        crm.DATA_NASCIMENTO = dataLocal;
                    }
                    // The new customer is saved immediately, before the shared field updates below
                    // run on it.
                    bm.CRM_PFJ.Add(crm);
                    bm.SaveChanges();
                }
                else
                    crm = crmEx;                

                    // Empty or null child lists are replaced with fresh lists so the address and
                    // telephone steps can add to them.
                    if (crm.CRM_PFJ_ENDERECO_LISTA == null
                        || crm.CRM_PFJ_ENDERECO_LISTA.Count() < 1)
                        crm.CRM_PFJ_ENDERECO_LISTA = new List<CRM_PFJ_ENDERECO>();

                    if (crm.CRM_PFJ_TELEFONE_LISTA == null
                       || crm.CRM_PFJ_TELEFONE_LISTA.Count() < 1)
                        crm.CRM_PFJ_TELEFONE_LISTA = new List<CRM_PFJ_TELEFONE>();

                    crm.NOME_CLIENTE = string.Format("{0} {1}", customer.firstName, customer.lastName);


                    if (!ObjectExtension.IsNullOrEmpty(customer.birthdate))
                    {
                        DateTime dataLocal;
                        // When the birthdate does not parse, TryParse leaves dataLocal at
                        // DateTime.MinValue, and that value is stored.
                        DateTime.TryParse(customer.birthdate, out dataLocal);
                        crm.DATA_NASCIMENTO = dataLocal;
                    }
                    crm.ENDERECO_ELETRONICO = customer.email;
                    crm.CNPJ_CPF = duc;
                    crm.RG_IE = getDocument(customer.documents, "rg");
                    crm.CODIGO_PFJ = duc;

                    crm.DATA_ALTERACAO = DateTime.Now;

                    // Billing fields are cut to fixed lengths: neighbourhood 40, city 100,
                    // complement 20, street 60 and number 10 characters. A null value is kept as
                    // null.
                    crm.BAIRRO = (customer?.addresses?.billing?.neighbourhood?.Length ?? 0) <= 40 ? customer?.addresses?.billing?.neighbourhood : customer.addresses.billing.neighbourhood.Substring(0, 40);
                    crm.CEP = customer.addresses.billing.zip;
                    crm.CIDADE = (customer?.addresses?.billing?.city?.Length ?? 0) <= 100 ? customer?.addresses?.billing?.city : customer.addresses.billing.city.Substring(0, 100);
                    crm.COMPLEMENTO = (customer?.addresses?.billing?.address2?.Length ?? 0) <= 20 ? customer?.addresses?.billing?.address2 : customer.addresses.billing.address2.Substring(0, 20);
                    crm.DESC_UF = customer.addresses.billing.state;
                    crm.PF_NOME = customer.firstName;
                    crm.PF_SOBRENOME = customer.lastName;
                    crm.NOME_CLIENTE = string.Format("{0} {1}", customer.firstName, customer.lastName);
                    crm.RAZAO_SOCIAL_NOME_COMPLETO = string.Format("{0} {1}", customer.firstName, customer.lastName);
                    crm.LOGRADOURO = (customer?.addresses?.billing?.address1?.Length ?? 0) <= 60 ? customer?.addresses?.billing?.address1 : customer.addresses.billing.address1.Substring(0, 60);
                    crm.NUMERO = (customer?.addresses?.billing?.number?.Length ?? 0) <= 10 ? customer?.addresses?.billing?.number : customer.addresses.billing.number.Substring(0, 10);


                    //Endereço de cobrança        
                    this.preencheAddress(bm, customer.addresses, crm);

                    /*Update telefone*/
                    if (customer.telephones != null
                        && customer.telephones.Count() > 0)
                    {
                        // Each incoming telephone is applied to the customer one at a time.
                        foreach (Telephone1 telephone in customer.telephones)
                        {
                            this.preencheTelefone(telephone, crm);
                        }
                    }
                
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return crm;
        }

        /// <summary>
        /// Resolves the delivery address for an order. It matches the incoming shipping address
        /// against the customer's in-memory list by CEP, number and complement, inserts a new
        /// CRM_PFJ_ENDERECO when no stored match exists, and returns the stored row.
        /// </summary>
        public CRM_PFJ_ENDERECO CadastraEnderecoCRM(Customer customer,
            CRM_PFJ crm, Addresses cobranca, Shipment shipment, int? idBandeiraRede, bool pickup)
        {
            string ret = string.Empty;
            // The current user id is read from the named connection and stamped as ID_BELTARO on
            // any address inserted here.
            var idUser = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            // This method opens its own context, and the finally block closes the connection on
            // every exit path.
            var lo = new BeltaroOperacional();
            CRM_PFJ_ENDERECO endereco = new CRM_PFJ_ENDERECO();
            CRM_PFJ_ENDERECO CrmPfjEnderecoOut = new CRM_PFJ_ENDERECO();
            CRM_PFJ_ENDERECO enderecoX = new CRM_PFJ_ENDERECO();
            try
            {
                //Existe o endereço do cliente?
                var cep = shipment.address.zip.Replace("-", "");
                CRM_PFJ_ENDERECO customerAddressUx = crm.CRM_PFJ_ENDERECO_LISTA
                    .Where(tabelaX => tabelaX.CEP == cep
                        && tabelaX.NUMERO == shipment.address.number
                        && tabelaX.COMPLEMENTO == shipment.address.address2).FirstOrDefault();
                if (!ObjectExtension.IsNullOrEmpty(customerAddressUx))
                    enderecoX = lo.CRM_PFJ_ENDERECO.Where(x => x.ID_ENDERECO == customerAddressUx.ID_ENDERECO).FirstOrDefault();

                //Existe o cliente CRM?
                var cpf = getDocument(customer.documents, "cpf");
                CRM_PFJ crmEx = (from f in lo.CRM_PFJ
                                 where f.CNPJ_CPF == cpf
                                    && f.ID_BANDEIRA_REDE == idBandeiraRede
                                 select f).FirstOrDefault();
                if (crmEx == null)
                {
                    crmEx = (from f in lo.CRM_PFJ
                             where f.CNPJ_CPF == cpf
                                && f.ID_BANDEIRA_REDE == null
                             select f).FirstOrDefault();
                }

                if (crmEx == null)
                    throw new Exception("Não foi possivel cadastrar um novo customer");


                // enderecoX keeps an ID of zero unless a stored match was reloaded, so a zero or
                // empty ID means the address must be inserted.
                if (crmEx != null && (enderecoX.ID_ENDERECO == 0 || ObjectExtension.IsNullOrEmpty(enderecoX.ID_ENDERECO)))
                {
                    endereco = new CRM_PFJ_ENDERECO()
                    {
                        ID_BELTARO = idUser.Value,
                        CIDADE = (shipment?.address?.city?.Length ?? 0) > 100 ? shipment.address.city.Substring(0, 100) : shipment?.address?.city,
                        CEP = shipment.address.zip.Replace("-", ""),
                        LOGRADOURO = (shipment.address.address1?.Length ?? 0) > 60 ? shipment.address.address1.Substring(0, 60) : shipment?.address?.address1,
                        NUMERO = (shipment.address.number?.ToString()?.Length ?? 0) > 10 ? shipment.address.number.ToString().Substring(0, 10) : shipment?.address?.number?.ToString(),
                        DESC_UF = shipment?.address?.state,
                        DESC_PAIS = shipment?.address?.country,
                        BAIRRO = (shipment.address.neighbourhood?.Length ?? 0) > 40 ? shipment.address.neighbourhood.Substring(0, 40) : shipment?.address?.neighbourhood,
                        COMPLEMENTO = (shipment.address.address2?.Length ?? 0) > 20 ? shipment.address.address2.Substring(0, 20) : shipment?.address?.address2,
                        LX_TIPO_ENDERECO = !pickup ? (Convert.ToByte(LX_TIPO_ENDERECO.Entrega.Value)) : (Convert.ToByte(LX_TIPO_ENDERECO.Residencial.Value)),
                        ID_CRM_PFJ = crmEx.ID_CRM_PFJ
                    };
                    CrmPfjEnderecoOut = endereco;
                    // The entity is marked Added explicitly on this context before saving, which
                    // assigns its ID_ENDERECO.
                    lo.Entry(CrmPfjEnderecoOut).State = System.Data.Entity.EntityState.Added;
                    lo.SaveChanges();
                    ret = "Sucesso";
                }

                CRM_PFJ_ENDERECO CrmPfjEnderecoReturn;
                if (customerAddressUx != null)
                {
                    // For a matched address, the row is searched by CEP and number only. When the
                    // database has none, the in-memory entry is returned.
                    CrmPfjEnderecoReturn = lo.CRM_PFJ_ENDERECO.Where(ed => ed.CEP == customerAddressUx.CEP && ed.NUMERO == customerAddressUx.NUMERO).FirstOrDefault();

                    if (CrmPfjEnderecoReturn == null)
                        CrmPfjEnderecoReturn = customerAddressUx;
                }
                else
                {
                    // After an insert, the new ID is used. Without an ID, the search falls back to
                    // CEP and number.
                    if (!ObjectExtension.IsNullOrEmpty(CrmPfjEnderecoOut.ID_ENDERECO))
                        CrmPfjEnderecoReturn = lo.CRM_PFJ_ENDERECO.Where(ed => ed.ID_ENDERECO == CrmPfjEnderecoOut.ID_ENDERECO).FirstOrDefault();
                    else
                        CrmPfjEnderecoReturn = lo.CRM_PFJ_ENDERECO.Where(ed => ed.CEP == CrmPfjEnderecoOut.CEP && ed.NUMERO == CrmPfjEnderecoOut.NUMERO).FirstOrDefault();
                }

                return CrmPfjEnderecoReturn;

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                if (!ObjectExtension.IsNullOrEmpty(lo))
                    lo.Database.Connection.Close();
                lo = null;
            }
        }
    }
}
