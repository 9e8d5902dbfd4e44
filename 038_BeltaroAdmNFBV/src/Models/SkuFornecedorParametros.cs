/*
 * Holds a SKU's supplier settings: conversion factor, SKU, supplier and unit IDs, and the
 * supplier's reference and description.
 */
using System;

namespace Beltaro.Adm.NF.BV.Models
{
    public class SkuFornecedorParametros
    {
        public decimal fatorConversao { get; set; }
        public Int32 idSku { get; set; }
        public Int32 idFornecedor { get; set; }
        public System.String refFornecedor { get; set; }
        public System.String descFornecedor { get; set; }
        public Int16 idUnidade { get; set; }
    }
}
