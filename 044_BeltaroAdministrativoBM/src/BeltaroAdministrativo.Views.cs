using Beltaro.LinqExtensions;

namespace Beltaro.Administrativo.BM
{
    /// <summary>The read-only views of the general invoice query and the grouped invoice and tax queries (Adm.NF ConsultaGeralNotasFiscais, ConsultaAgrupadaNotaFiscal, ConsultaAgrupadaNotaFiscalImposto), beside the context's other views.</summary>
    public partial class BeltaroAdministrativo
    {
        private DbSetView<W_GERAL_NOTAS_E_INUTILIZACOES> _w_GERAL_NOTAS_E_INUTILIZACOES;
        private DbSetView<W_CARTA_CORRECAO> _w_CARTA_CORRECAO;
        private DbSetView<W_LNF_NOTA_FISCAL_IMPOSTO> _w_LNF_NOTA_FISCAL_IMPOSTO;
        private DbSetView<W_LNF_NOTA_FISCAL> _w_LNF_NOTA_FISCAL;

        /// <summary>Read-only view built by W_GERAL_NOTAS_E_INUTILIZACOES.GetQuery (filters through GetQueryByParam).</summary>
        public DbSetView<W_GERAL_NOTAS_E_INUTILIZACOES> W_GERAL_NOTAS_E_INUTILIZACOES
        {
            get { if (_w_GERAL_NOTAS_E_INUTILIZACOES == null) _w_GERAL_NOTAS_E_INUTILIZACOES = new DbSetView<W_GERAL_NOTAS_E_INUTILIZACOES>(this, Beltaro.Administrativo.BM.W_GERAL_NOTAS_E_INUTILIZACOES.GetQuery(this), Beltaro.Administrativo.BM.W_GERAL_NOTAS_E_INUTILIZACOES.GetQueryByParam); return _w_GERAL_NOTAS_E_INUTILIZACOES; }
            set { if (_w_GERAL_NOTAS_E_INUTILIZACOES != value) _w_GERAL_NOTAS_E_INUTILIZACOES = value; }
        }

        /// <summary>Read-only view built by W_CARTA_CORRECAO.GetQuery (filters through GetQueryByParam).</summary>
        public DbSetView<W_CARTA_CORRECAO> W_CARTA_CORRECAO
        {
            get { if (_w_CARTA_CORRECAO == null) _w_CARTA_CORRECAO = new DbSetView<W_CARTA_CORRECAO>(this, Beltaro.Administrativo.BM.W_CARTA_CORRECAO.GetQuery(this), Beltaro.Administrativo.BM.W_CARTA_CORRECAO.GetQueryByParam); return _w_CARTA_CORRECAO; }
            set { if (_w_CARTA_CORRECAO != value) _w_CARTA_CORRECAO = value; }
        }

        /// <summary>Read-only view built by W_LNF_NOTA_FISCAL_IMPOSTO.GetQuery (filters through GetQueryByParam).</summary>
        public DbSetView<W_LNF_NOTA_FISCAL_IMPOSTO> W_LNF_NOTA_FISCAL_IMPOSTO
        {
            get { if (_w_LNF_NOTA_FISCAL_IMPOSTO == null) _w_LNF_NOTA_FISCAL_IMPOSTO = new DbSetView<W_LNF_NOTA_FISCAL_IMPOSTO>(this, Beltaro.Administrativo.BM.W_LNF_NOTA_FISCAL_IMPOSTO.GetQuery(this), Beltaro.Administrativo.BM.W_LNF_NOTA_FISCAL_IMPOSTO.GetQueryByParam); return _w_LNF_NOTA_FISCAL_IMPOSTO; }
            set { if (_w_LNF_NOTA_FISCAL_IMPOSTO != value) _w_LNF_NOTA_FISCAL_IMPOSTO = value; }
        }

        /// <summary>Read-only view built by W_LNF_NOTA_FISCAL.GetQuery (filters through GetQueryByParam).</summary>
        public DbSetView<W_LNF_NOTA_FISCAL> W_LNF_NOTA_FISCAL
        {
            get { if (_w_LNF_NOTA_FISCAL == null) _w_LNF_NOTA_FISCAL = new DbSetView<W_LNF_NOTA_FISCAL>(this, Beltaro.Administrativo.BM.W_LNF_NOTA_FISCAL.GetQuery(this), Beltaro.Administrativo.BM.W_LNF_NOTA_FISCAL.GetQueryByParam); return _w_LNF_NOTA_FISCAL; }
            set { if (_w_LNF_NOTA_FISCAL != value) _w_LNF_NOTA_FISCAL = value; }
        }
    }
}
