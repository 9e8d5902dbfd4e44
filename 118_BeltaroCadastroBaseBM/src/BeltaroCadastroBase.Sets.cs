/*
 * Gives each context instance a lazily built ExtendedDbSet for each base-register table and a
 * read-only address view, and adds the entity types to the model when it is built. Most getters
 * create their set on first read, adding a predicate on ID_BELTARO if IdBeltaro is positive at
 * that moment. GEO_CEP and the five LCF sets are created without a predicate. Each set is cached
 * in its backing field, so later reads return the same object and the filter decision is not
 * revisited unless the setter replaces the set.
 */
using Beltaro.LinqExtensions;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// The base-register tables beside the geography ones (persons, branches, suppliers, carriers, units,
    /// currencies, stores, sales channels, marketplace intermediaries), in the same lazy style as the GEO sets; tenant rows filtered by ID_BELTARO when IdBeltaro is positive.
    /// </summary>
    public partial class BeltaroCadastroBase
    {
        /// <summary>
        /// Null until the first read of the property below; each context instance keeps its own.
        /// </summary>
        private ExtendedDbSet<CTB_CENTRO_RESULTADO> _CTB_CENTRO_RESULTADO;
        /// <summary>
        /// Example: if IdBeltaro is 7 at first read, the set gets the predicate ID_BELTARO ==
        /// _idBeltaro, which keeps rows of 7. If IdBeltaro is 0 or negative, no predicate is set
        /// and rows of every ID_BELTARO are included. The lambda reads the field _idBeltaro through
        /// this whenever it is evaluated, not as a copy taken here. The positive check, by
        /// contrast, reads IdBeltaro only once.
        /// </summary>
        public ExtendedDbSet<CTB_CENTRO_RESULTADO> CTB_CENTRO_RESULTADO { get { if (_CTB_CENTRO_RESULTADO == null) { _CTB_CENTRO_RESULTADO = new ExtendedDbSet<CTB_CENTRO_RESULTADO>(this); if (IdBeltaro > 0) _CTB_CENTRO_RESULTADO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _CTB_CENTRO_RESULTADO; } set { _CTB_CENTRO_RESULTADO = value; } }
        private ExtendedDbSet<GEO_CEP> _GEO_CEP;
        /// <summary>
        /// Built with ?? and no predicate, so IdBeltaro is never read and this set is not narrowed,
        /// whatever value it holds.
        /// </summary>
        public ExtendedDbSet<GEO_CEP> GEO_CEP { get { return _GEO_CEP ?? (_GEO_CEP = new ExtendedDbSet<GEO_CEP>(this)); } set { _GEO_CEP = value; } }
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA> _LCF_AGRUPADOR_REGRA;
        /// <summary>
        /// Unfiltered like GEO_CEP, as are the _FILIAL and _PFJ sets below. TBC_FILIAL and TBC_PFJ,
        /// by contrast, get the ID_BELTARO predicate.
        /// </summary>
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA> LCF_AGRUPADOR_REGRA { get { return _LCF_AGRUPADOR_REGRA ?? (_LCF_AGRUPADOR_REGRA = new ExtendedDbSet<LCF_AGRUPADOR_REGRA>(this)); } set { _LCF_AGRUPADOR_REGRA = value; } }
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL> _LCF_AGRUPADOR_REGRA_FILIAL;
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL> LCF_AGRUPADOR_REGRA_FILIAL { get { return _LCF_AGRUPADOR_REGRA_FILIAL ?? (_LCF_AGRUPADOR_REGRA_FILIAL = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL>(this)); } set { _LCF_AGRUPADOR_REGRA_FILIAL = value; } }
        private ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ> _LCF_AGRUPADOR_REGRA_PFJ;
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ> LCF_AGRUPADOR_REGRA_PFJ { get { return _LCF_AGRUPADOR_REGRA_PFJ ?? (_LCF_AGRUPADOR_REGRA_PFJ = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ>(this)); } set { _LCF_AGRUPADOR_REGRA_PFJ = value; } }
        private ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ> _LCF_INDICADOR_FISCAL_PFJ;
        /// <summary>
        /// LCF_INDICADOR_FISCAL_PFJ and LCF_REGIME_TRIBUTARIO also skip the check. Giving them a
        /// predicate means switching to the if-block form used by the sets further down.
        /// </summary>
        public ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ> LCF_INDICADOR_FISCAL_PFJ { get { return _LCF_INDICADOR_FISCAL_PFJ ?? (_LCF_INDICADOR_FISCAL_PFJ = new ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ>(this)); } set { _LCF_INDICADOR_FISCAL_PFJ = value; } }
        private ExtendedDbSet<LCF_REGIME_TRIBUTARIO> _LCF_REGIME_TRIBUTARIO;
        public ExtendedDbSet<LCF_REGIME_TRIBUTARIO> LCF_REGIME_TRIBUTARIO { get { return _LCF_REGIME_TRIBUTARIO ?? (_LCF_REGIME_TRIBUTARIO = new ExtendedDbSet<LCF_REGIME_TRIBUTARIO>(this)); } set { _LCF_REGIME_TRIBUTARIO = value; } }
        private ExtendedDbSet<LJV_CANAL_VENDA> _LJV_CANAL_VENDA;
        /// <summary>
        /// Assigning this property replaces the cached set as it is. The getter adds the predicate
        /// only when it creates the set itself, so an assigned set keeps whatever filter it was
        /// built with.
        /// </summary>
        public ExtendedDbSet<LJV_CANAL_VENDA> LJV_CANAL_VENDA { get { if (_LJV_CANAL_VENDA == null) { _LJV_CANAL_VENDA = new ExtendedDbSet<LJV_CANAL_VENDA>(this); if (IdBeltaro > 0) _LJV_CANAL_VENDA.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _LJV_CANAL_VENDA; } set { _LJV_CANAL_VENDA = value; } }
        private ExtendedDbSet<LJV_CANAL_VENDA_LOJA> _LJV_CANAL_VENDA_LOJA;
        /// <summary>
        /// Assigning null clears the cache, so the next read builds a new set and checks IdBeltaro
        /// again. That is how a changed value gets picked up.
        /// </summary>
        public ExtendedDbSet<LJV_CANAL_VENDA_LOJA> LJV_CANAL_VENDA_LOJA { get { if (_LJV_CANAL_VENDA_LOJA == null) { _LJV_CANAL_VENDA_LOJA = new ExtendedDbSet<LJV_CANAL_VENDA_LOJA>(this); if (IdBeltaro > 0) _LJV_CANAL_VENDA_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _LJV_CANAL_VENDA_LOJA; } set { _LJV_CANAL_VENDA_LOJA = value; } }
        private ExtendedDbSet<LJV_LOJA> _LJV_LOJA;
        /// <summary>
        /// The positive check happens only at first read. If IdBeltaro is still 0 when LJV_LOJA is
        /// first touched, the context keeps an unfiltered set even if IdBeltaro turns positive
        /// later.
        /// </summary>
        public ExtendedDbSet<LJV_LOJA> LJV_LOJA { get { if (_LJV_LOJA == null) { _LJV_LOJA = new ExtendedDbSet<LJV_LOJA>(this); if (IdBeltaro > 0) _LJV_LOJA.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _LJV_LOJA; } set { _LJV_LOJA = value; } }
        private ExtendedDbSet<LNF_CONDICAO_PAGAMENTO> _LNF_CONDICAO_PAGAMENTO;
        /// <summary>
        /// Reading the property again returns the same object, so the predicate is set at most once
        /// per created set.
        /// </summary>
        public ExtendedDbSet<LNF_CONDICAO_PAGAMENTO> LNF_CONDICAO_PAGAMENTO { get { if (_LNF_CONDICAO_PAGAMENTO == null) { _LNF_CONDICAO_PAGAMENTO = new ExtendedDbSet<LNF_CONDICAO_PAGAMENTO>(this); if (IdBeltaro > 0) _LNF_CONDICAO_PAGAMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _LNF_CONDICAO_PAGAMENTO; } set { _LNF_CONDICAO_PAGAMENTO = value; } }
        private ExtendedDbSet<MVD_DOCUMENTO_CLASSE> _MVD_DOCUMENTO_CLASSE;
        public ExtendedDbSet<MVD_DOCUMENTO_CLASSE> MVD_DOCUMENTO_CLASSE { get { if (_MVD_DOCUMENTO_CLASSE == null) { _MVD_DOCUMENTO_CLASSE = new ExtendedDbSet<MVD_DOCUMENTO_CLASSE>(this); if (IdBeltaro > 0) _MVD_DOCUMENTO_CLASSE.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _MVD_DOCUMENTO_CLASSE; } set { _MVD_DOCUMENTO_CLASSE = value; } }
        private ExtendedDbSet<PRD_TABELA_PRECO> _PRD_TABELA_PRECO;
        public ExtendedDbSet<PRD_TABELA_PRECO> PRD_TABELA_PRECO { get { if (_PRD_TABELA_PRECO == null) { _PRD_TABELA_PRECO = new ExtendedDbSet<PRD_TABELA_PRECO>(this); if (IdBeltaro > 0) _PRD_TABELA_PRECO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _PRD_TABELA_PRECO; } set { _PRD_TABELA_PRECO = value; } }
        private ExtendedDbSet<STK_DEPOSITO> _STK_DEPOSITO;
        public ExtendedDbSet<STK_DEPOSITO> STK_DEPOSITO { get { if (_STK_DEPOSITO == null) { _STK_DEPOSITO = new ExtendedDbSet<STK_DEPOSITO>(this); if (IdBeltaro > 0) _STK_DEPOSITO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _STK_DEPOSITO; } set { _STK_DEPOSITO = value; } }
        private ExtendedDbSet<TBC_BANDEIRA_REDE> _TBC_BANDEIRA_REDE;
        public ExtendedDbSet<TBC_BANDEIRA_REDE> TBC_BANDEIRA_REDE { get { if (_TBC_BANDEIRA_REDE == null) { _TBC_BANDEIRA_REDE = new ExtendedDbSet<TBC_BANDEIRA_REDE>(this); if (IdBeltaro > 0) _TBC_BANDEIRA_REDE.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_BANDEIRA_REDE; } set { _TBC_BANDEIRA_REDE = value; } }
        private ExtendedDbSet<TBC_CLIENTE_ATACADO> _TBC_CLIENTE_ATACADO;
        public ExtendedDbSet<TBC_CLIENTE_ATACADO> TBC_CLIENTE_ATACADO { get { if (_TBC_CLIENTE_ATACADO == null) { _TBC_CLIENTE_ATACADO = new ExtendedDbSet<TBC_CLIENTE_ATACADO>(this); if (IdBeltaro > 0) _TBC_CLIENTE_ATACADO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_CLIENTE_ATACADO; } set { _TBC_CLIENTE_ATACADO = value; } }
        private ExtendedDbSet<TBC_FILIAL> _TBC_FILIAL;
        /// <summary>
        /// A branch row stored with ID_BELTARO 4 is outside a set created while IdBeltaro is 3. It
        /// is inside a set created while IdBeltaro is 0.
        /// </summary>
        public ExtendedDbSet<TBC_FILIAL> TBC_FILIAL { get { if (_TBC_FILIAL == null) { _TBC_FILIAL = new ExtendedDbSet<TBC_FILIAL>(this); if (IdBeltaro > 0) _TBC_FILIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_FILIAL; } set { _TBC_FILIAL = value; } }
        private ExtendedDbSet<TBC_FILIAL_IEST_UF> _TBC_FILIAL_IEST_UF;
        public ExtendedDbSet<TBC_FILIAL_IEST_UF> TBC_FILIAL_IEST_UF { get { if (_TBC_FILIAL_IEST_UF == null) { _TBC_FILIAL_IEST_UF = new ExtendedDbSet<TBC_FILIAL_IEST_UF>(this); if (IdBeltaro > 0) _TBC_FILIAL_IEST_UF.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_FILIAL_IEST_UF; } set { _TBC_FILIAL_IEST_UF = value; } }
        private ExtendedDbSet<TBC_FORNECEDOR> _TBC_FORNECEDOR;
        public ExtendedDbSet<TBC_FORNECEDOR> TBC_FORNECEDOR { get { if (_TBC_FORNECEDOR == null) { _TBC_FORNECEDOR = new ExtendedDbSet<TBC_FORNECEDOR>(this); if (IdBeltaro > 0) _TBC_FORNECEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_FORNECEDOR; } set { _TBC_FORNECEDOR = value; } }
        private ExtendedDbSet<TBC_GRUPO_ECONOMICO> _TBC_GRUPO_ECONOMICO;
        public ExtendedDbSet<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICO { get { if (_TBC_GRUPO_ECONOMICO == null) { _TBC_GRUPO_ECONOMICO = new ExtendedDbSet<TBC_GRUPO_ECONOMICO>(this); if (IdBeltaro > 0) _TBC_GRUPO_ECONOMICO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_GRUPO_ECONOMICO; } set { _TBC_GRUPO_ECONOMICO = value; } }
        private ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO> _TBC_INTERMEDIADOR_TRANSACAO;
        /// <summary>
        /// The intermediary set and its per-branch set each test and filter on their own
        /// ID_BELTARO. A pair of rows shows in both sets only when both carry the context's value.
        /// </summary>
        public ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO> TBC_INTERMEDIADOR_TRANSACAO { get { if (_TBC_INTERMEDIADOR_TRANSACAO == null) { _TBC_INTERMEDIADOR_TRANSACAO = new ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO>(this); if (IdBeltaro > 0) _TBC_INTERMEDIADOR_TRANSACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_INTERMEDIADOR_TRANSACAO; } set { _TBC_INTERMEDIADOR_TRANSACAO = value; } }
        private ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> _TBC_INTERMEDIADOR_TRANSACAO_FILIAL;
        public ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> TBC_INTERMEDIADOR_TRANSACAO_FILIAL { get { if (_TBC_INTERMEDIADOR_TRANSACAO_FILIAL == null) { _TBC_INTERMEDIADOR_TRANSACAO_FILIAL = new ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>(this); if (IdBeltaro > 0) _TBC_INTERMEDIADOR_TRANSACAO_FILIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_INTERMEDIADOR_TRANSACAO_FILIAL; } set { _TBC_INTERMEDIADOR_TRANSACAO_FILIAL = value; } }
        private ExtendedDbSet<TBC_PFJ> _TBC_PFJ;
        /// <summary>
        /// The person set and its electronic-address and telephone sets each test IdBeltaro on
        /// their own first read. Within one context they can therefore differ if IdBeltaro changes
        /// between those reads.
        /// </summary>
        public ExtendedDbSet<TBC_PFJ> TBC_PFJ { get { if (_TBC_PFJ == null) { _TBC_PFJ = new ExtendedDbSet<TBC_PFJ>(this); if (IdBeltaro > 0) _TBC_PFJ.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_PFJ; } set { _TBC_PFJ = value; } }
        private ExtendedDbSet<TBC_PFJ_END_ELETRONICO> _TBC_PFJ_END_ELETRONICO;
        public ExtendedDbSet<TBC_PFJ_END_ELETRONICO> TBC_PFJ_END_ELETRONICO { get { if (_TBC_PFJ_END_ELETRONICO == null) { _TBC_PFJ_END_ELETRONICO = new ExtendedDbSet<TBC_PFJ_END_ELETRONICO>(this); if (IdBeltaro > 0) _TBC_PFJ_END_ELETRONICO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_PFJ_END_ELETRONICO; } set { _TBC_PFJ_END_ELETRONICO = value; } }
        private ExtendedDbSet<TBC_PFJ_TELEFONE> _TBC_PFJ_TELEFONE;
        public ExtendedDbSet<TBC_PFJ_TELEFONE> TBC_PFJ_TELEFONE { get { if (_TBC_PFJ_TELEFONE == null) { _TBC_PFJ_TELEFONE = new ExtendedDbSet<TBC_PFJ_TELEFONE>(this); if (IdBeltaro > 0) _TBC_PFJ_TELEFONE.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_PFJ_TELEFONE; } set { _TBC_PFJ_TELEFONE = value; } }
        private ExtendedDbSet<TBC_REGIAO_COMERCIAL> _TBC_REGIAO_COMERCIAL;
        public ExtendedDbSet<TBC_REGIAO_COMERCIAL> TBC_REGIAO_COMERCIAL { get { if (_TBC_REGIAO_COMERCIAL == null) { _TBC_REGIAO_COMERCIAL = new ExtendedDbSet<TBC_REGIAO_COMERCIAL>(this); if (IdBeltaro > 0) _TBC_REGIAO_COMERCIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_REGIAO_COMERCIAL; } set { _TBC_REGIAO_COMERCIAL = value; } }
        private ExtendedDbSet<TBC_TRANSPORTADORA> _TBC_TRANSPORTADORA;
        public ExtendedDbSet<TBC_TRANSPORTADORA> TBC_TRANSPORTADORA { get { if (_TBC_TRANSPORTADORA == null) { _TBC_TRANSPORTADORA = new ExtendedDbSet<TBC_TRANSPORTADORA>(this); if (IdBeltaro > 0) _TBC_TRANSPORTADORA.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_TRANSPORTADORA; } set { _TBC_TRANSPORTADORA = value; } }
        private ExtendedDbSet<TBC_UNIDADE_MEDIDA> _TBC_UNIDADE_MEDIDA;
        public ExtendedDbSet<TBC_UNIDADE_MEDIDA> TBC_UNIDADE_MEDIDA { get { if (_TBC_UNIDADE_MEDIDA == null) { _TBC_UNIDADE_MEDIDA = new ExtendedDbSet<TBC_UNIDADE_MEDIDA>(this); if (IdBeltaro > 0) _TBC_UNIDADE_MEDIDA.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TBC_UNIDADE_MEDIDA; } set { _TBC_UNIDADE_MEDIDA = value; } }
        private ExtendedDbSet<TCS_MOEDA_INDICADOR> _TCS_MOEDA_INDICADOR;
        public ExtendedDbSet<TCS_MOEDA_INDICADOR> TCS_MOEDA_INDICADOR { get { if (_TCS_MOEDA_INDICADOR == null) { _TCS_MOEDA_INDICADOR = new ExtendedDbSet<TCS_MOEDA_INDICADOR>(this); if (IdBeltaro > 0) _TCS_MOEDA_INDICADOR.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TCS_MOEDA_INDICADOR; } set { _TCS_MOEDA_INDICADOR = value; } }
        private ExtendedDbSet<TCS_MOEDA_INDICADOR_COTACAO> _TCS_MOEDA_INDICADOR_COTACAO;
        /// <summary>
        /// Filtered on its own ID_BELTARO column, with the check made separately from
        /// TCS_MOEDA_INDICADOR above.
        /// </summary>
        public ExtendedDbSet<TCS_MOEDA_INDICADOR_COTACAO> TCS_MOEDA_INDICADOR_COTACAO { get { if (_TCS_MOEDA_INDICADOR_COTACAO == null) { _TCS_MOEDA_INDICADOR_COTACAO = new ExtendedDbSet<TCS_MOEDA_INDICADOR_COTACAO>(this); if (IdBeltaro > 0) _TCS_MOEDA_INDICADOR_COTACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _TCS_MOEDA_INDICADOR_COTACAO; } set { _TCS_MOEDA_INDICADOR_COTACAO = value; } }
        // The address view is a query over the geography tables, not a table: the model leaves it out.
        private DbSetView<W_GEO_ENDERECO> _W_GEO_ENDERECO;
        /// <summary>
        /// Getter only: GetQuery(this) is called once, at first read, and the resulting view is
        /// cached. GetQueryByParam is passed as a method and is not called here.
        /// </summary>
        public DbSetView<W_GEO_ENDERECO> W_GEO_ENDERECO { get { return _W_GEO_ENDERECO ?? (_W_GEO_ENDERECO = new DbSetView<W_GEO_ENDERECO>(this, Beltaro.CadastroBase.BM.W_GEO_ENDERECO.GetQuery(this), Beltaro.CadastroBase.BM.W_GEO_ENDERECO.GetQueryByParam)); } }

        /// <summary>
        /// Partial method body: it runs only if the other part of the class declares and calls it,
        /// and it receives the model builder.
        /// </summary>
        partial void OnModelCreatingAdded(System.Data.Entity.DbModelBuilder modelBuilder)
        {
            modelBuilder.Ignore<W_GEO_ENDERECO>();
            // Each Entity call adds its class to the model, where the class's Table and Column
            // attributes give the mapping. The calls name the same thirty classes as the sets
            // above, in the same order.
            modelBuilder.Entity<CTB_CENTRO_RESULTADO>();
            modelBuilder.Entity<GEO_CEP>();
            modelBuilder.Entity<LCF_AGRUPADOR_REGRA>();
            modelBuilder.Entity<LCF_AGRUPADOR_REGRA_FILIAL>();
            modelBuilder.Entity<LCF_AGRUPADOR_REGRA_PFJ>();
            modelBuilder.Entity<LCF_INDICADOR_FISCAL_PFJ>();
            modelBuilder.Entity<LCF_REGIME_TRIBUTARIO>();
            modelBuilder.Entity<LJV_CANAL_VENDA>();
            modelBuilder.Entity<LJV_CANAL_VENDA_LOJA>();
            modelBuilder.Entity<LJV_LOJA>();
            modelBuilder.Entity<LNF_CONDICAO_PAGAMENTO>();
            modelBuilder.Entity<MVD_DOCUMENTO_CLASSE>();
            modelBuilder.Entity<PRD_TABELA_PRECO>();
            modelBuilder.Entity<STK_DEPOSITO>();
            modelBuilder.Entity<TBC_BANDEIRA_REDE>();
            modelBuilder.Entity<TBC_CLIENTE_ATACADO>();
            modelBuilder.Entity<TBC_FILIAL>();
            modelBuilder.Entity<TBC_FILIAL_IEST_UF>();
            modelBuilder.Entity<TBC_FORNECEDOR>();
            modelBuilder.Entity<TBC_GRUPO_ECONOMICO>();
            modelBuilder.Entity<TBC_INTERMEDIADOR_TRANSACAO>();
            modelBuilder.Entity<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>();
            modelBuilder.Entity<TBC_PFJ>();
            modelBuilder.Entity<TBC_PFJ_END_ELETRONICO>();
            modelBuilder.Entity<TBC_PFJ_TELEFONE>();
            modelBuilder.Entity<TBC_REGIAO_COMERCIAL>();
            modelBuilder.Entity<TBC_TRANSPORTADORA>();
            modelBuilder.Entity<TBC_UNIDADE_MEDIDA>();
            modelBuilder.Entity<TCS_MOEDA_INDICADOR>();
            modelBuilder.Entity<TCS_MOEDA_INDICADOR_COTACAO>();
        }
    }
}
