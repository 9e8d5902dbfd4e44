/*
 * Holds data only, with no logic. AtendimentoItemModel gathers one item's ids, quantity, date,
 * status and type codes with its product, economic group, filial and loja models, plus raw
 * LjvAtendimentoItem and StkRomaneioItem objects. AtendimentoItemDAOModel sets those raw objects
 * beside LjvAtendimento and LjvLoja.
 */
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo;
using System;

namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class AtendimentoItemModel
    {
        public Guid idAtendimento { get; set; }

        public Guid idAtendimentoItem { get; set; }

        public decimal qtditem { get; set; }

        public ProdutoModel produto { get; set; }

        public DateTime dataAtendimento { get; set; }

        public GrupoEconomicoModel grupoEconomico { get; set; }

        public FilialModel filial { get; set; }

        public LojaModel loja { get; set; }

        public int lxStatusAtendimento { get; set; }

        public int lxTipoAtendimento { get; set; }

        public StkRomaneioItem romaneioItem { get; set; }

        public LjvAtendimentoItem atendimentoItem { get; set; }
    }

    /// <summary>
    /// Unlike AtendimentoItemModel, this holds only the entity objects, with no flattened fields.
    /// </summary>
    public class AtendimentoItemDAOModel
    {
        public LjvAtendimento Atendimento { get; set; }
        public LjvAtendimentoItem AtendimentoItem { get; set; }
        public LjvLoja Loja { get; set; }
        public StkRomaneioItem RomaneioItem { get; set; }
    }
}
