/*
 * Plain data model of an incoming order with snake_case Portuguese property names: store code,
 * order number, date, total, installments stored as a string, payment method, one customer and a
 * product list. The customer has separate billing and delivery addresses. None of the properties
 * carries JSON attributes, so with default serializer settings the JSON keys match the property
 * names exactly.
 */
using System;
using System.Collections.Generic;


namespace Beltaro.Operacional.PedidoLoja.BV.Rules.Models
{
    public class Pedido
    {
        public string codigo_loja { get; set; }
        public string numero_pedido { get; set; }
        public DateTime data { get; set; }
        public decimal valor_total { get; set; }
        public string parcelas { get; set; }
        public string metodo_pagamento { get; set; }
        public Cliente cliente { get; set; }
        public List<Produtos> produtos { get; set; }
    }

    public class Cliente
    {
        public string cpf { get; set; }
        public string rg { get; set; }
        public string nome { get; set; }
        public Endereco endereco_biling { get; set; }
        public Endereco endereco_delivery { get; set; }
    }

    public class Produtos
    {
        public string codigo { get; set; }
        public string codigoBarra { get; set; }
        public int qtd { get; set; }
        public decimal valor { get; set; }
    }
}
