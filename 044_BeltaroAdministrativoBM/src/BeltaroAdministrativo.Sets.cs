/*
 * Gives callers one cached set per table: the getter builds it on the first read and keeps it in a
 * backing field until a setter replaces it or sets it to null. The tenant filter is decided only
 * at that first read, so a set created while IdBeltaro is 0 or negative stays unfiltered for the
 * rest of the instance's life, even if IdBeltaro later turns positive. Sets built without
 * SetFilter return every tenant's rows; the GEO_ sets are among them. The last three properties
 * wrap composed queries in DbSetView instead of mapping a table, and
 * W_GEO_ENDERECO.GetQueryByParam reads GEO_PAIS, GEO_UNIDADE_FEDERACAO and GEO_MUNICIPIO from
 * whichever BeltaroAdministrativo it is handed.
 */
namespace Beltaro.Administrativo.BM
{
    using Beltaro.LinqExtensions;

    /// <summary>
    /// Table sets whose backing fields BeltaroAdministrativo.cs declares and no other piece exposes; created on first
    /// use, like the other sets, and for tenant entities filtered by ID_BELTARO when IdBeltaro is positive.
    /// </summary>
    public partial class BeltaroAdministrativo
    {
        /// <summary>
        /// Built without SetFilter, so queries on it reach every row of the table whatever
        /// IdBeltaro holds.
        /// </summary>
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA> LCF_AGRUPADOR_REGRA
        {
            // The first read stores a new ExtendedDbSet bound to this context, and every later
            // read returns that same instance.
            get { if (_lCF_AGRUPADOR_REGRA == null) _lCF_AGRUPADOR_REGRA = new ExtendedDbSet<LCF_AGRUPADOR_REGRA>(this); return _lCF_AGRUPADOR_REGRA; }
            // Assigning the instance already held does nothing. Assigning another set makes it the
            // one every later read returns, with no filter added here, and assigning null makes
            // the next read build a fresh set.
            set { if (_lCF_AGRUPADOR_REGRA != value) _lCF_AGRUPADOR_REGRA = value; }
        }

        /// <summary>
        /// Another set without SetFilter; IdBeltaro is not read by this getter at all, so its value
        /// has no effect here.
        /// </summary>
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL> LCF_AGRUPADOR_REGRA_FILIAL
        {
            get { if (_lCF_AGRUPADOR_REGRA_FILIAL == null) _lCF_AGRUPADOR_REGRA_FILIAL = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL>(this); return _lCF_AGRUPADOR_REGRA_FILIAL; }
            set { if (_lCF_AGRUPADOR_REGRA_FILIAL != value) _lCF_AGRUPADOR_REGRA_FILIAL = value; }
        }

        /// <summary>
        /// A Where on this set runs over the whole table, since the getter never attaches a tenant
        /// restriction.
        /// </summary>
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_ITEM_FISCAL> LCF_AGRUPADOR_REGRA_ITEM_FISCAL
        {
            get { if (_lCF_AGRUPADOR_REGRA_ITEM_FISCAL == null) _lCF_AGRUPADOR_REGRA_ITEM_FISCAL = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_ITEM_FISCAL>(this); return _lCF_AGRUPADOR_REGRA_ITEM_FISCAL; }
            set { if (_lCF_AGRUPADOR_REGRA_ITEM_FISCAL != value) _lCF_AGRUPADOR_REGRA_ITEM_FISCAL = value; }
        }

        /// <summary>
        /// Created on demand with no tenant restriction, in the same way as the other
        /// LCF_AGRUPADOR_REGRA sets.
        /// </summary>
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ> LCF_AGRUPADOR_REGRA_PFJ
        {
            get { if (_lCF_AGRUPADOR_REGRA_PFJ == null) _lCF_AGRUPADOR_REGRA_PFJ = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_PFJ>(this); return _lCF_AGRUPADOR_REGRA_PFJ; }
            set { if (_lCF_AGRUPADOR_REGRA_PFJ != value) _lCF_AGRUPADOR_REGRA_PFJ = value; }
        }

        /// <summary>
        /// The last of the five LCF_AGRUPADOR_REGRA sets; all of them use the same
        /// null-check-and-store getter with no filter.
        /// </summary>
        public ExtendedDbSet<LCF_AGRUPADOR_REGRA_PRODUTO> LCF_AGRUPADOR_REGRA_PRODUTO
        {
            get { if (_lCF_AGRUPADOR_REGRA_PRODUTO == null) _lCF_AGRUPADOR_REGRA_PRODUTO = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_PRODUTO>(this); return _lCF_AGRUPADOR_REGRA_PRODUTO; }
            set { if (_lCF_AGRUPADOR_REGRA_PRODUTO != value) _lCF_AGRUPADOR_REGRA_PRODUTO = value; }
        }

        /// <summary>
        /// The first of the tenant-filtered sets: here the creation and the optional SetFilter
        /// share one braced null branch.
        /// </summary>
        public ExtendedDbSet<MVD_AGENDADOR_ARQ_DIGITAL> MVD_AGENDADOR_ARQ_DIGITAL
        {
            // Worked case: if IdBeltaro is 5 on the first read, the set is created and SetFilter
            // restricts it to rows whose ID_BELTARO equals _idBeltaro. If IdBeltaro is 0, the
            // SetFilter call is skipped and every row is visible.
            get { if (_mVD_AGENDADOR_ARQ_DIGITAL == null) { _mVD_AGENDADOR_ARQ_DIGITAL = new ExtendedDbSet<MVD_AGENDADOR_ARQ_DIGITAL>(this); if (IdBeltaro > 0) _mVD_AGENDADOR_ARQ_DIGITAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_AGENDADOR_ARQ_DIGITAL; }
            // A set assigned here is stored as given and keeps whatever filter it was built with;
            // the getter's IdBeltaro check does not run on it.
            set { if (_mVD_AGENDADOR_ARQ_DIGITAL != value) _mVD_AGENDADOR_ARQ_DIGITAL = value; }
        }

        public ExtendedDbSet<MVD_INFORMACAO_COMPLEMENTAR> MVD_INFORMACAO_COMPLEMENTAR
        {
            // Because the filter is attached inside the same null branch that creates the set,
            // later reads return the already filtered instance without testing IdBeltaro again.
            get { if (_mVD_INFORMACAO_COMPLEMENTAR == null) { _mVD_INFORMACAO_COMPLEMENTAR = new ExtendedDbSet<MVD_INFORMACAO_COMPLEMENTAR>(this); if (IdBeltaro > 0) _mVD_INFORMACAO_COMPLEMENTAR.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_INFORMACAO_COMPLEMENTAR; }
            set { if (_mVD_INFORMACAO_COMPLEMENTAR != value) _mVD_INFORMACAO_COMPLEMENTAR = value; }
        }

        /// <summary>
        /// A negative IdBeltaro fails the &gt; 0 test just as 0 does, so the set is left unfiltered
        /// in both cases.
        /// </summary>
        public ExtendedDbSet<LNF_CONTROLE_PRAZO_NFE> LNF_CONTROLE_PRAZO_NFE
        {
            get { if (_lNF_CONTROLE_PRAZO_NFE == null) { _lNF_CONTROLE_PRAZO_NFE = new ExtendedDbSet<LNF_CONTROLE_PRAZO_NFE>(this); if (IdBeltaro > 0) _lNF_CONTROLE_PRAZO_NFE.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_CONTROLE_PRAZO_NFE; }
            set { if (_lNF_CONTROLE_PRAZO_NFE != value) _lNF_CONTROLE_PRAZO_NFE = value; }
        }

        /// <summary>
        /// Since the filter is chosen at the first read, reading this set before IdBeltaro turns
        /// positive leaves it unfiltered; assigning null to the property makes the next read decide
        /// again.
        /// </summary>
        public ExtendedDbSet<LNF_DECLARACAO_EXPORTACAO> LNF_DECLARACAO_EXPORTACAO
        {
            get { if (_lNF_DECLARACAO_EXPORTACAO == null) { _lNF_DECLARACAO_EXPORTACAO = new ExtendedDbSet<LNF_DECLARACAO_EXPORTACAO>(this); if (IdBeltaro > 0) _lNF_DECLARACAO_EXPORTACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_DECLARACAO_EXPORTACAO; }
            set { if (_lNF_DECLARACAO_EXPORTACAO != value) _lNF_DECLARACAO_EXPORTACAO = value; }
        }

        /// <summary>
        /// The entity's ID_BELTARO is compared with the _idBeltaro field, while the guard tests the
        /// IdBeltaro property.
        /// </summary>
        public ExtendedDbSet<LNF_REGISTRO_EXPORTACAO> LNF_REGISTRO_EXPORTACAO
        {
            get { if (_lNF_REGISTRO_EXPORTACAO == null) { _lNF_REGISTRO_EXPORTACAO = new ExtendedDbSet<LNF_REGISTRO_EXPORTACAO>(this); if (IdBeltaro > 0) _lNF_REGISTRO_EXPORTACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_REGISTRO_EXPORTACAO; }
            set { if (_lNF_REGISTRO_EXPORTACAO != value) _lNF_REGISTRO_EXPORTACAO = value; }
        }

        /// <summary>
        /// Each LNF_DI_ set here filters on its own ID_BELTARO column rather than through a related
        /// row.
        /// </summary>
        public ExtendedDbSet<LNF_DI_DECLARACAO_IMPORTACAO> LNF_DI_DECLARACAO_IMPORTACAO
        {
            get { if (_lNF_DI_DECLARACAO_IMPORTACAO == null) { _lNF_DI_DECLARACAO_IMPORTACAO = new ExtendedDbSet<LNF_DI_DECLARACAO_IMPORTACAO>(this); if (IdBeltaro > 0) _lNF_DI_DECLARACAO_IMPORTACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_DI_DECLARACAO_IMPORTACAO; }
            set { if (_lNF_DI_DECLARACAO_IMPORTACAO != value) _lNF_DI_DECLARACAO_IMPORTACAO = value; }
        }

        /// <summary>
        /// Tenant-filtered on creation whenever IdBeltaro is positive, like the
        /// LNF_DI_DECLARACAO_IMPORTACAO set above.
        /// </summary>
        public ExtendedDbSet<LNF_DI_ADICAO> LNF_DI_ADICAO
        {
            get { if (_lNF_DI_ADICAO == null) { _lNF_DI_ADICAO = new ExtendedDbSet<LNF_DI_ADICAO>(this); if (IdBeltaro > 0) _lNF_DI_ADICAO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_DI_ADICAO; }
            set { if (_lNF_DI_ADICAO != value) _lNF_DI_ADICAO = value; }
        }

        /// <summary>
        /// Filtered by the same rule, so adição item rows of other tenants stay out of queries once
        /// a positive IdBeltaro was seen at the first read.
        /// </summary>
        public ExtendedDbSet<LNF_DI_ADICAO_ITEM> LNF_DI_ADICAO_ITEM
        {
            get { if (_lNF_DI_ADICAO_ITEM == null) { _lNF_DI_ADICAO_ITEM = new ExtendedDbSet<LNF_DI_ADICAO_ITEM>(this); if (IdBeltaro > 0) _lNF_DI_ADICAO_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_DI_ADICAO_ITEM; }
            set { if (_lNF_DI_ADICAO_ITEM != value) _lNF_DI_ADICAO_ITEM = value; }
        }

        /// <summary>
        /// Filtered by its own ID_BELTARO when IdBeltaro is positive at the first read; otherwise
        /// every row is returned.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM> LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM
        {
            get { if (_lNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM == null) { _lNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM = new ExtendedDbSet<LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM>(this); if (IdBeltaro > 0) _lNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM; }
            set { if (_lNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM != value) _lNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM = value; }
        }

        /// <summary>
        /// Follows the same pattern as the other LNF_DI_ADICAO sets: one SetFilter call, made only
        /// in the creating branch.
        /// </summary>
        public ExtendedDbSet<LNF_DI_ADICAO_IMPOSTO> LNF_DI_ADICAO_IMPOSTO
        {
            get { if (_lNF_DI_ADICAO_IMPOSTO == null) { _lNF_DI_ADICAO_IMPOSTO = new ExtendedDbSet<LNF_DI_ADICAO_IMPOSTO>(this); if (IdBeltaro > 0) _lNF_DI_ADICAO_IMPOSTO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_DI_ADICAO_IMPOSTO; }
            set { if (_lNF_DI_ADICAO_IMPOSTO != value) _lNF_DI_ADICAO_IMPOSTO = value; }
        }

        /// <summary>
        /// Referenced item rows are restricted by tenant, with the same first-read decision as the
        /// other filtered sets.
        /// </summary>
        public ExtendedDbSet<LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO> LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO
        {
            get { if (_lNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO == null) { _lNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO = new ExtendedDbSet<LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO>(this); if (IdBeltaro > 0) _lNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO; }
            set { if (_lNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO != value) _lNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO = value; }
        }

        /// <summary>
        /// Its filter is set up separately from LNF_DOCUMENTO_FISCAL_ITEM_REFERENCIADO's; each set
        /// decides on its own first read.
        /// </summary>
        public ExtendedDbSet<LNF_DOCUMENTO_FISCAL_REFERENCIADO> LNF_DOCUMENTO_FISCAL_REFERENCIADO
        {
            get { if (_lNF_DOCUMENTO_FISCAL_REFERENCIADO == null) { _lNF_DOCUMENTO_FISCAL_REFERENCIADO = new ExtendedDbSet<LNF_DOCUMENTO_FISCAL_REFERENCIADO>(this); if (IdBeltaro > 0) _lNF_DOCUMENTO_FISCAL_REFERENCIADO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_DOCUMENTO_FISCAL_REFERENCIADO; }
            set { if (_lNF_DOCUMENTO_FISCAL_REFERENCIADO != value) _lNF_DOCUMENTO_FISCAL_REFERENCIADO = value; }
        }

        /// <summary>
        /// Tenant-filtered when IdBeltaro is positive at creation.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL> LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL
        {
            get { if (_lNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL == null) { _lNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL = new ExtendedDbSet<LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL>(this); if (IdBeltaro > 0) _lNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL; }
            set { if (_lNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL != value) _lNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL = value; }
        }

        /// <summary>
        /// Filtered by tenant, while the next set, LNF_NOTA_FISCAL_ST_SALDO_ENTRADA, is not.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ST_MOV> LNF_NOTA_FISCAL_ST_MOV
        {
            get { if (_lNF_NOTA_FISCAL_ST_MOV == null) { _lNF_NOTA_FISCAL_ST_MOV = new ExtendedDbSet<LNF_NOTA_FISCAL_ST_MOV>(this); if (IdBeltaro > 0) _lNF_NOTA_FISCAL_ST_MOV.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_NOTA_FISCAL_ST_MOV; }
            set { if (_lNF_NOTA_FISCAL_ST_MOV != value) _lNF_NOTA_FISCAL_ST_MOV = value; }
        }

        /// <summary>
        /// Unlike LNF_NOTA_FISCAL_ST_MOV just above, this getter has no SetFilter call, so rows of
        /// every tenant are returned.
        /// </summary>
        public ExtendedDbSet<LNF_NOTA_FISCAL_ST_SALDO_ENTRADA> LNF_NOTA_FISCAL_ST_SALDO_ENTRADA
        {
            get { if (_lNF_NOTA_FISCAL_ST_SALDO_ENTRADA == null) _lNF_NOTA_FISCAL_ST_SALDO_ENTRADA = new ExtendedDbSet<LNF_NOTA_FISCAL_ST_SALDO_ENTRADA>(this); return _lNF_NOTA_FISCAL_ST_SALDO_ENTRADA; }
            set { if (_lNF_NOTA_FISCAL_ST_SALDO_ENTRADA != value) _lNF_NOTA_FISCAL_ST_SALDO_ENTRADA = value; }
        }

        /// <summary>
        /// Filtered by tenant. The LNF_OPERACAO_FILTRO_W view near the end is a separate property
        /// with its own backing field, so resetting one leaves the other cached.
        /// </summary>
        public ExtendedDbSet<LNF_OPERACAO_FILTRO> LNF_OPERACAO_FILTRO
        {
            get { if (_lNF_OPERACAO_FILTRO == null) { _lNF_OPERACAO_FILTRO = new ExtendedDbSet<LNF_OPERACAO_FILTRO>(this); if (IdBeltaro > 0) _lNF_OPERACAO_FILTRO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_OPERACAO_FILTRO; }
            set { if (_lNF_OPERACAO_FILTRO != value) _lNF_OPERACAO_FILTRO = value; }
        }

        /// <summary>
        /// Gets the tenant filter when IdBeltaro is positive, unlike LCF_IMPOSTO_REGRA further
        /// down, which has no filter.
        /// </summary>
        public ExtendedDbSet<LCF_IMPOSTO_REGRA_AUTORIZA> LCF_IMPOSTO_REGRA_AUTORIZA
        {
            get { if (_lCF_IMPOSTO_REGRA_AUTORIZA == null) { _lCF_IMPOSTO_REGRA_AUTORIZA = new ExtendedDbSet<LCF_IMPOSTO_REGRA_AUTORIZA>(this); if (IdBeltaro > 0) _lCF_IMPOSTO_REGRA_AUTORIZA.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lCF_IMPOSTO_REGRA_AUTORIZA; }
            set { if (_lCF_IMPOSTO_REGRA_AUTORIZA != value) _lCF_IMPOSTO_REGRA_AUTORIZA = value; }
        }

        /// <summary>
        /// Filtered in the same way as LCF_IMPOSTO_REGRA_AUTORIZA.
        /// </summary>
        public ExtendedDbSet<LCF_IMPOSTO_REGRA_LOCAL> LCF_IMPOSTO_REGRA_LOCAL
        {
            get { if (_lCF_IMPOSTO_REGRA_LOCAL == null) { _lCF_IMPOSTO_REGRA_LOCAL = new ExtendedDbSet<LCF_IMPOSTO_REGRA_LOCAL>(this); if (IdBeltaro > 0) _lCF_IMPOSTO_REGRA_LOCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lCF_IMPOSTO_REGRA_LOCAL; }
            set { if (_lCF_IMPOSTO_REGRA_LOCAL != value) _lCF_IMPOSTO_REGRA_LOCAL = value; }
        }

        /// <summary>
        /// Filtered by tenant at creation when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_SERIE_FILIAL> MVD_DOCUMENTO_SERIE_FILIAL
        {
            get { if (_mVD_DOCUMENTO_SERIE_FILIAL == null) { _mVD_DOCUMENTO_SERIE_FILIAL = new ExtendedDbSet<MVD_DOCUMENTO_SERIE_FILIAL>(this); if (IdBeltaro > 0) _mVD_DOCUMENTO_SERIE_FILIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_DOCUMENTO_SERIE_FILIAL; }
            set { if (_mVD_DOCUMENTO_SERIE_FILIAL != value) _mVD_DOCUMENTO_SERIE_FILIAL = value; }
        }

        /// <summary>
        /// Restricted by ID_BELTARO, while MVD_DOCUMENTO_TIPO below is read without any filter.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_SERIE> MVD_DOCUMENTO_SERIE
        {
            get { if (_mVD_DOCUMENTO_SERIE == null) { _mVD_DOCUMENTO_SERIE = new ExtendedDbSet<MVD_DOCUMENTO_SERIE>(this); if (IdBeltaro > 0) _mVD_DOCUMENTO_SERIE.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_DOCUMENTO_SERIE; }
            set { if (_mVD_DOCUMENTO_SERIE != value) _mVD_DOCUMENTO_SERIE = value; }
        }

        public ExtendedDbSet<TBC_FILIAL> TBC_FILIAL
        {
            // Worked case: a first read with IdBeltaro 0 caches an unfiltered set; reads made
            // after IdBeltaro becomes positive still get that same unfiltered instance.
            get { if (_tBC_FILIAL == null) { _tBC_FILIAL = new ExtendedDbSet<TBC_FILIAL>(this); if (IdBeltaro > 0) _tBC_FILIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _tBC_FILIAL; }
            set { if (_tBC_FILIAL != value) _tBC_FILIAL = value; }
        }

        /// <summary>
        /// Tenant-filtered at creation when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<TBC_PFJ> TBC_PFJ
        {
            get { if (_tBC_PFJ == null) { _tBC_PFJ = new ExtendedDbSet<TBC_PFJ>(this); if (IdBeltaro > 0) _tBC_PFJ.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _tBC_PFJ; }
            set { if (_tBC_PFJ != value) _tBC_PFJ = value; }
        }

        /// <summary>
        /// LNF_CONDICAO_PAGAMENTO and the _PARCELA set below each filter on their own ID_BELTARO,
        /// each decided at its own first read.
        /// </summary>
        public ExtendedDbSet<LNF_CONDICAO_PAGAMENTO> LNF_CONDICAO_PAGAMENTO
        {
            get { if (_lNF_CONDICAO_PAGAMENTO == null) { _lNF_CONDICAO_PAGAMENTO = new ExtendedDbSet<LNF_CONDICAO_PAGAMENTO>(this); if (IdBeltaro > 0) _lNF_CONDICAO_PAGAMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_CONDICAO_PAGAMENTO; }
            set { if (_lNF_CONDICAO_PAGAMENTO != value) _lNF_CONDICAO_PAGAMENTO = value; }
        }

        /// <summary>
        /// Its filter does not depend on whether LNF_CONDICAO_PAGAMENTO was read first.
        /// </summary>
        public ExtendedDbSet<LNF_CONDICAO_PAGAMENTO_PARCELA> LNF_CONDICAO_PAGAMENTO_PARCELA
        {
            get { if (_lNF_CONDICAO_PAGAMENTO_PARCELA == null) { _lNF_CONDICAO_PAGAMENTO_PARCELA = new ExtendedDbSet<LNF_CONDICAO_PAGAMENTO_PARCELA>(this); if (IdBeltaro > 0) _lNF_CONDICAO_PAGAMENTO_PARCELA.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _lNF_CONDICAO_PAGAMENTO_PARCELA; }
            set { if (_lNF_CONDICAO_PAGAMENTO_PARCELA != value) _lNF_CONDICAO_PAGAMENTO_PARCELA = value; }
        }

        /// <summary>
        /// No SetFilter call, so every row is returned whatever IdBeltaro holds.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_TIPO> MVD_DOCUMENTO_TIPO
        {
            get { if (_mVD_DOCUMENTO_TIPO == null) _mVD_DOCUMENTO_TIPO = new ExtendedDbSet<MVD_DOCUMENTO_TIPO>(this); return _mVD_DOCUMENTO_TIPO; }
            set { if (_mVD_DOCUMENTO_TIPO != value) _mVD_DOCUMENTO_TIPO = value; }
        }

        /// <summary>
        /// Filtered by tenant when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<TCS_MOEDA_INDICADOR> TCS_MOEDA_INDICADOR
        {
            get { if (_tCS_MOEDA_INDICADOR == null) { _tCS_MOEDA_INDICADOR = new ExtendedDbSet<TCS_MOEDA_INDICADOR>(this); if (IdBeltaro > 0) _tCS_MOEDA_INDICADOR.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _tCS_MOEDA_INDICADOR; }
            set { if (_tCS_MOEDA_INDICADOR != value) _tCS_MOEDA_INDICADOR = value; }
        }

        /// <summary>
        /// LCF_OPERACAO_FINALIDADE, LCF_FINALIDADE and LCF_OPERACAO are all created without a
        /// tenant filter.
        /// </summary>
        public ExtendedDbSet<LCF_OPERACAO_FINALIDADE> LCF_OPERACAO_FINALIDADE
        {
            get { if (_lCF_OPERACAO_FINALIDADE == null) _lCF_OPERACAO_FINALIDADE = new ExtendedDbSet<LCF_OPERACAO_FINALIDADE>(this); return _lCF_OPERACAO_FINALIDADE; }
            set { if (_lCF_OPERACAO_FINALIDADE != value) _lCF_OPERACAO_FINALIDADE = value; }
        }

        public ExtendedDbSet<LCF_FINALIDADE> LCF_FINALIDADE
        {
            get { if (_lCF_FINALIDADE == null) _lCF_FINALIDADE = new ExtendedDbSet<LCF_FINALIDADE>(this); return _lCF_FINALIDADE; }
            set { if (_lCF_FINALIDADE != value) _lCF_FINALIDADE = value; }
        }

        /// <summary>
        /// Read without a filter, so every tenant sees the same LCF_OPERACAO rows through this set.
        /// </summary>
        public ExtendedDbSet<LCF_OPERACAO> LCF_OPERACAO
        {
            get { if (_lCF_OPERACAO == null) _lCF_OPERACAO = new ExtendedDbSet<LCF_OPERACAO>(this); return _lCF_OPERACAO; }
            set { if (_lCF_OPERACAO != value) _lCF_OPERACAO = value; }
        }

        /// <summary>
        /// Filtered by tenant at creation when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<TBC_FORNECEDOR> TBC_FORNECEDOR
        {
            get { if (_tBC_FORNECEDOR == null) { _tBC_FORNECEDOR = new ExtendedDbSet<TBC_FORNECEDOR>(this); if (IdBeltaro > 0) _tBC_FORNECEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _tBC_FORNECEDOR; }
            set { if (_tBC_FORNECEDOR != value) _tBC_FORNECEDOR = value; }
        }

        /// <summary>
        /// Restricted by its own ID_BELTARO column, in the same way as TBC_PFJ.
        /// </summary>
        public ExtendedDbSet<TBC_PFJ_ENDERECO> TBC_PFJ_ENDERECO
        {
            get { if (_tBC_PFJ_ENDERECO == null) { _tBC_PFJ_ENDERECO = new ExtendedDbSet<TBC_PFJ_ENDERECO>(this); if (IdBeltaro > 0) _tBC_PFJ_ENDERECO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _tBC_PFJ_ENDERECO; }
            set { if (_tBC_PFJ_ENDERECO != value) _tBC_PFJ_ENDERECO = value; }
        }

        /// <summary>
        /// Built without a filter, and read by W_GEO_ENDERECO.GetQueryByParam as the root of its
        /// joins, so every country appears in the address view.
        /// </summary>
        public ExtendedDbSet<GEO_PAIS> GEO_PAIS
        {
            get { if (_gEO_PAIS == null) _gEO_PAIS = new ExtendedDbSet<GEO_PAIS>(this); return _gEO_PAIS; }
            set { if (_gEO_PAIS != value) _gEO_PAIS = value; }
        }

        /// <summary>
        /// Built without a filter; the address view left-joins these rows to GEO_PAIS on ID_PAIS.
        /// </summary>
        public ExtendedDbSet<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAO
        {
            get { if (_gEO_UNIDADE_FEDERACAO == null) _gEO_UNIDADE_FEDERACAO = new ExtendedDbSet<GEO_UNIDADE_FEDERACAO>(this); return _gEO_UNIDADE_FEDERACAO; }
            set { if (_gEO_UNIDADE_FEDERACAO != value) _gEO_UNIDADE_FEDERACAO = value; }
        }

        /// <summary>
        /// Another set without SetFilter; its getter never reads IdBeltaro.
        /// </summary>
        public ExtendedDbSet<LCF_CLASSIFICACAO_FISCAL> LCF_CLASSIFICACAO_FISCAL
        {
            get { if (_lCF_CLASSIFICACAO_FISCAL == null) _lCF_CLASSIFICACAO_FISCAL = new ExtendedDbSet<LCF_CLASSIFICACAO_FISCAL>(this); return _lCF_CLASSIFICACAO_FISCAL; }
            set { if (_lCF_CLASSIFICACAO_FISCAL != value) _lCF_CLASSIFICACAO_FISCAL = value; }
        }

        /// <summary>
        /// Built without a filter, so queries on it return every row.
        /// </summary>
        public ExtendedDbSet<LCF_IMPOSTO> LCF_IMPOSTO
        {
            get { if (_lCF_IMPOSTO == null) _lCF_IMPOSTO = new ExtendedDbSet<LCF_IMPOSTO>(this); return _lCF_IMPOSTO; }
            set { if (_lCF_IMPOSTO != value) _lCF_IMPOSTO = value; }
        }

        /// <summary>
        /// Filtered by tenant when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_SEQUENCIAL> MVD_DOCUMENTO_SEQUENCIAL
        {
            get { if (_mVD_DOCUMENTO_SEQUENCIAL == null) { _mVD_DOCUMENTO_SEQUENCIAL = new ExtendedDbSet<MVD_DOCUMENTO_SEQUENCIAL>(this); if (IdBeltaro > 0) _mVD_DOCUMENTO_SEQUENCIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_DOCUMENTO_SEQUENCIAL; }
            set { if (_mVD_DOCUMENTO_SEQUENCIAL != value) _mVD_DOCUMENTO_SEQUENCIAL = value; }
        }

        /// <summary>
        /// The only set whose SetFilter call passes a second argument, true; otherwise the getter
        /// follows the same first-read pattern as the others.
        /// </summary>
        public ExtendedDbSet<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICO
        {
            // The caller's tenant only, as the operational context's set of the same table (054) filters it.
            get { if (_tBC_GRUPO_ECONOMICO == null) { _tBC_GRUPO_ECONOMICO = new ExtendedDbSet<TBC_GRUPO_ECONOMICO>(this); if (IdBeltaro > 0) _tBC_GRUPO_ECONOMICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true); } return _tBC_GRUPO_ECONOMICO; }
            // Replacing the cached set here bypasses the two-argument SetFilter call in the
            // getter.
            set { if (_tBC_GRUPO_ECONOMICO != value) _tBC_GRUPO_ECONOMICO = value; }
        }

        /// <summary>
        /// Filtered by ID_BELTARO only; this getter tests no economic group column.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_SEQUENCIAL_GPECON> MVD_DOCUMENTO_SEQUENCIAL_GPECON
        {
            get { if (_mVD_DOCUMENTO_SEQUENCIAL_GPECON == null) { _mVD_DOCUMENTO_SEQUENCIAL_GPECON = new ExtendedDbSet<MVD_DOCUMENTO_SEQUENCIAL_GPECON>(this); if (IdBeltaro > 0) _mVD_DOCUMENTO_SEQUENCIAL_GPECON.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_DOCUMENTO_SEQUENCIAL_GPECON; }
            set { if (_mVD_DOCUMENTO_SEQUENCIAL_GPECON != value) _mVD_DOCUMENTO_SEQUENCIAL_GPECON = value; }
        }

        /// <summary>
        /// Tenant-filtered at creation when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_CLASSE> MVD_DOCUMENTO_CLASSE
        {
            get { if (_mVD_DOCUMENTO_CLASSE == null) { _mVD_DOCUMENTO_CLASSE = new ExtendedDbSet<MVD_DOCUMENTO_CLASSE>(this); if (IdBeltaro > 0) _mVD_DOCUMENTO_CLASSE.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_DOCUMENTO_CLASSE; }
            set { if (_mVD_DOCUMENTO_CLASSE != value) _mVD_DOCUMENTO_CLASSE = value; }
        }

        /// <summary>
        /// Decides its filter independently of MVD_DOCUMENTO_CLASSE, at its own first read.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_SUBCLASSE> MVD_DOCUMENTO_SUBCLASSE
        {
            get { if (_mVD_DOCUMENTO_SUBCLASSE == null) { _mVD_DOCUMENTO_SUBCLASSE = new ExtendedDbSet<MVD_DOCUMENTO_SUBCLASSE>(this); if (IdBeltaro > 0) _mVD_DOCUMENTO_SUBCLASSE.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_DOCUMENTO_SUBCLASSE; }
            set { if (_mVD_DOCUMENTO_SUBCLASSE != value) _mVD_DOCUMENTO_SUBCLASSE = value; }
        }

        /// <summary>
        /// Filtered by tenant when IdBeltaro is positive.
        /// </summary>
        public ExtendedDbSet<MVD_PONTEIRO_CONTROLE> MVD_PONTEIRO_CONTROLE
        {
            get { if (_mVD_PONTEIRO_CONTROLE == null) { _mVD_PONTEIRO_CONTROLE = new ExtendedDbSet<MVD_PONTEIRO_CONTROLE>(this); if (IdBeltaro > 0) _mVD_PONTEIRO_CONTROLE.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_PONTEIRO_CONTROLE; }
            set { if (_mVD_PONTEIRO_CONTROLE != value) _mVD_PONTEIRO_CONTROLE = value; }
        }

        /// <summary>
        /// Built without a filter; W_GEO_ENDERECO.GetQueryByParam left-joins it to the
        /// GEO_UNIDADE_FEDERACAO rows on ID_UF.
        /// </summary>
        public ExtendedDbSet<GEO_MUNICIPIO> GEO_MUNICIPIO
        {
            get { if (_gEO_MUNICIPIO == null) _gEO_MUNICIPIO = new ExtendedDbSet<GEO_MUNICIPIO>(this); return _gEO_MUNICIPIO; }
            set { if (_gEO_MUNICIPIO != value) _gEO_MUNICIPIO = value; }
        }

        /// <summary>
        /// Every set from here through LCF_NCM_IPI is built without SetFilter, so IdBeltaro has no
        /// effect on any of them.
        /// </summary>
        public ExtendedDbSet<LCF_CLASSIF_FISCAL> LCF_CLASSIF_FISCAL
        {
            get { if (_lCF_CLASSIF_FISCAL == null) _lCF_CLASSIF_FISCAL = new ExtendedDbSet<LCF_CLASSIF_FISCAL>(this); return _lCF_CLASSIF_FISCAL; }
            set { if (_lCF_CLASSIF_FISCAL != value) _lCF_CLASSIF_FISCAL = value; }
        }

        public ExtendedDbSet<LCF_CLASSIF_FISCAL_SERVICO> LCF_CLASSIF_FISCAL_SERVICO
        {
            get { if (_lCF_CLASSIF_FISCAL_SERVICO == null) _lCF_CLASSIF_FISCAL_SERVICO = new ExtendedDbSet<LCF_CLASSIF_FISCAL_SERVICO>(this); return _lCF_CLASSIF_FISCAL_SERVICO; }
            set { if (_lCF_CLASSIF_FISCAL_SERVICO != value) _lCF_CLASSIF_FISCAL_SERVICO = value; }
        }

        public ExtendedDbSet<LCF_CLASSIFICACAO_SERVICO> LCF_CLASSIFICACAO_SERVICO
        {
            get { if (_lCF_CLASSIFICACAO_SERVICO == null) _lCF_CLASSIFICACAO_SERVICO = new ExtendedDbSet<LCF_CLASSIFICACAO_SERVICO>(this); return _lCF_CLASSIFICACAO_SERVICO; }
            set { if (_lCF_CLASSIFICACAO_SERVICO != value) _lCF_CLASSIFICACAO_SERVICO = value; }
        }

        public ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ> LCF_INDICADOR_FISCAL_PFJ
        {
            get { if (_lCF_INDICADOR_FISCAL_PFJ == null) _lCF_INDICADOR_FISCAL_PFJ = new ExtendedDbSet<LCF_INDICADOR_FISCAL_PFJ>(this); return _lCF_INDICADOR_FISCAL_PFJ; }
            set { if (_lCF_INDICADOR_FISCAL_PFJ != value) _lCF_INDICADOR_FISCAL_PFJ = value; }
        }

        /// <summary>
        /// Returns every row, since no filter is attached at creation.
        /// </summary>
        public ExtendedDbSet<LCF_MODELO_FISCAL> LCF_MODELO_FISCAL
        {
            get { if (_lCF_MODELO_FISCAL == null) _lCF_MODELO_FISCAL = new ExtendedDbSet<LCF_MODELO_FISCAL>(this); return _lCF_MODELO_FISCAL; }
            set { if (_lCF_MODELO_FISCAL != value) _lCF_MODELO_FISCAL = value; }
        }

        public ExtendedDbSet<LCF_ORIGEM_MERCADORIA> LCF_ORIGEM_MERCADORIA
        {
            get { if (_lCF_ORIGEM_MERCADORIA == null) _lCF_ORIGEM_MERCADORIA = new ExtendedDbSet<LCF_ORIGEM_MERCADORIA>(this); return _lCF_ORIGEM_MERCADORIA; }
            set { if (_lCF_ORIGEM_MERCADORIA != value) _lCF_ORIGEM_MERCADORIA = value; }
        }

        public ExtendedDbSet<LCF_REGIME_TRIBUTARIO> LCF_REGIME_TRIBUTARIO
        {
            get { if (_lCF_REGIME_TRIBUTARIO == null) _lCF_REGIME_TRIBUTARIO = new ExtendedDbSet<LCF_REGIME_TRIBUTARIO>(this); return _lCF_REGIME_TRIBUTARIO; }
            set { if (_lCF_REGIME_TRIBUTARIO != value) _lCF_REGIME_TRIBUTARIO = value; }
        }

        /// <summary>
        /// Read without a tenant filter, so queries on it reach rows of every tenant.
        /// </summary>
        public ExtendedDbSet<MVD_DOC_TIPO_OPERACAO> MVD_DOC_TIPO_OPERACAO
        {
            get { if (_mVD_DOC_TIPO_OPERACAO == null) _mVD_DOC_TIPO_OPERACAO = new ExtendedDbSet<MVD_DOC_TIPO_OPERACAO>(this); return _mVD_DOC_TIPO_OPERACAO; }
            set { if (_mVD_DOC_TIPO_OPERACAO != value) _mVD_DOC_TIPO_OPERACAO = value; }
        }

        public ExtendedDbSet<LCF_CODIGO_FISCAL_OPERACAO> LCF_CODIGO_FISCAL_OPERACAO
        {
            get { if (_lCF_CODIGO_FISCAL_OPERACAO == null) _lCF_CODIGO_FISCAL_OPERACAO = new ExtendedDbSet<LCF_CODIGO_FISCAL_OPERACAO>(this); return _lCF_CODIGO_FISCAL_OPERACAO; }
            set { if (_lCF_CODIGO_FISCAL_OPERACAO != value) _lCF_CODIGO_FISCAL_OPERACAO = value; }
        }

        /// <summary>
        /// Built without a filter.
        /// </summary>
        public ExtendedDbSet<LCF_REGRA_CFOP> LCF_REGRA_CFOP
        {
            get { if (_lCF_REGRA_CFOP == null) _lCF_REGRA_CFOP = new ExtendedDbSet<LCF_REGRA_CFOP>(this); return _lCF_REGRA_CFOP; }
            set { if (_lCF_REGRA_CFOP != value) _lCF_REGRA_CFOP = value; }
        }

        public ExtendedDbSet<LCF_FORMULA> LCF_FORMULA
        {
            get { if (_lCF_FORMULA == null) _lCF_FORMULA = new ExtendedDbSet<LCF_FORMULA>(this); return _lCF_FORMULA; }
            set { if (_lCF_FORMULA != value) _lCF_FORMULA = value; }
        }

        public ExtendedDbSet<LCF_FORMULA_ITEM> LCF_FORMULA_ITEM
        {
            get { if (_lCF_FORMULA_ITEM == null) _lCF_FORMULA_ITEM = new ExtendedDbSet<LCF_FORMULA_ITEM>(this); return _lCF_FORMULA_ITEM; }
            set { if (_lCF_FORMULA_ITEM != value) _lCF_FORMULA_ITEM = value; }
        }

        public ExtendedDbSet<LCF_IMPOSTO_CST> LCF_IMPOSTO_CST
        {
            get { if (_lCF_IMPOSTO_CST == null) _lCF_IMPOSTO_CST = new ExtendedDbSet<LCF_IMPOSTO_CST>(this); return _lCF_IMPOSTO_CST; }
            set { if (_lCF_IMPOSTO_CST != value) _lCF_IMPOSTO_CST = value; }
        }

        public ExtendedDbSet<LCF_IMPOSTO_MODALIDADE_BASE> LCF_IMPOSTO_MODALIDADE_BASE
        {
            get { if (_lCF_IMPOSTO_MODALIDADE_BASE == null) _lCF_IMPOSTO_MODALIDADE_BASE = new ExtendedDbSet<LCF_IMPOSTO_MODALIDADE_BASE>(this); return _lCF_IMPOSTO_MODALIDADE_BASE; }
            set { if (_lCF_IMPOSTO_MODALIDADE_BASE != value) _lCF_IMPOSTO_MODALIDADE_BASE = value; }
        }

        /// <summary>
        /// Unfiltered, in contrast with LCF_IMPOSTO_REGRA_AUTORIZA and LCF_IMPOSTO_REGRA_LOCAL
        /// above, which are restricted by tenant.
        /// </summary>
        public ExtendedDbSet<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA
        {
            get { if (_lCF_IMPOSTO_REGRA == null) _lCF_IMPOSTO_REGRA = new ExtendedDbSet<LCF_IMPOSTO_REGRA>(this); return _lCF_IMPOSTO_REGRA; }
            set { if (_lCF_IMPOSTO_REGRA != value) _lCF_IMPOSTO_REGRA = value; }
        }

        public ExtendedDbSet<LCF_IMPOSTO_TEXTO_LEGAL> LCF_IMPOSTO_TEXTO_LEGAL
        {
            get { if (_lCF_IMPOSTO_TEXTO_LEGAL == null) _lCF_IMPOSTO_TEXTO_LEGAL = new ExtendedDbSet<LCF_IMPOSTO_TEXTO_LEGAL>(this); return _lCF_IMPOSTO_TEXTO_LEGAL; }
            set { if (_lCF_IMPOSTO_TEXTO_LEGAL != value) _lCF_IMPOSTO_TEXTO_LEGAL = value; }
        }

        public ExtendedDbSet<LCF_MOTIVO_DESONERACAO> LCF_MOTIVO_DESONERACAO
        {
            get { if (_lCF_MOTIVO_DESONERACAO == null) _lCF_MOTIVO_DESONERACAO = new ExtendedDbSet<LCF_MOTIVO_DESONERACAO>(this); return _lCF_MOTIVO_DESONERACAO; }
            set { if (_lCF_MOTIVO_DESONERACAO != value) _lCF_MOTIVO_DESONERACAO = value; }
        }

        /// <summary>
        /// Built without a filter, so it returns every row.
        /// </summary>
        public ExtendedDbSet<LCF_CFOP_OPERACAO_ENTRADA> LCF_CFOP_OPERACAO_ENTRADA
        {
            get { if (_lCF_CFOP_OPERACAO_ENTRADA == null) _lCF_CFOP_OPERACAO_ENTRADA = new ExtendedDbSet<LCF_CFOP_OPERACAO_ENTRADA>(this); return _lCF_CFOP_OPERACAO_ENTRADA; }
            set { if (_lCF_CFOP_OPERACAO_ENTRADA != value) _lCF_CFOP_OPERACAO_ENTRADA = value; }
        }

        public ExtendedDbSet<LCF_IMPOSTO_EMBUTIDO> LCF_IMPOSTO_EMBUTIDO
        {
            get { if (_lCF_IMPOSTO_EMBUTIDO == null) _lCF_IMPOSTO_EMBUTIDO = new ExtendedDbSet<LCF_IMPOSTO_EMBUTIDO>(this); return _lCF_IMPOSTO_EMBUTIDO; }
            set { if (_lCF_IMPOSTO_EMBUTIDO != value) _lCF_IMPOSTO_EMBUTIDO = value; }
        }

        public ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST> LCF_COD_ESPECIFICADOR_ST
        {
            get { if (_lCF_COD_ESPECIFICADOR_ST == null) _lCF_COD_ESPECIFICADOR_ST = new ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST>(this); return _lCF_COD_ESPECIFICADOR_ST; }
            set { if (_lCF_COD_ESPECIFICADOR_ST != value) _lCF_COD_ESPECIFICADOR_ST = value; }
        }

        public ExtendedDbSet<LCF_NVE_ATRIBUTO> LCF_NVE_ATRIBUTO
        {
            get { if (_lCF_NVE_ATRIBUTO == null) _lCF_NVE_ATRIBUTO = new ExtendedDbSet<LCF_NVE_ATRIBUTO>(this); return _lCF_NVE_ATRIBUTO; }
            set { if (_lCF_NVE_ATRIBUTO != value) _lCF_NVE_ATRIBUTO = value; }
        }

        public ExtendedDbSet<LCF_NVE_ESPECIFICACAO> LCF_NVE_ESPECIFICACAO
        {
            get { if (_lCF_NVE_ESPECIFICACAO == null) _lCF_NVE_ESPECIFICACAO = new ExtendedDbSet<LCF_NVE_ESPECIFICACAO>(this); return _lCF_NVE_ESPECIFICACAO; }
            set { if (_lCF_NVE_ESPECIFICACAO != value) _lCF_NVE_ESPECIFICACAO = value; }
        }

        /// <summary>
        /// Built without a filter, so it returns every row.
        /// </summary>
        public ExtendedDbSet<LCF_ICMS_INTERESTADUAL> LCF_ICMS_INTERESTADUAL
        {
            get { if (_lCF_ICMS_INTERESTADUAL == null) _lCF_ICMS_INTERESTADUAL = new ExtendedDbSet<LCF_ICMS_INTERESTADUAL>(this); return _lCF_ICMS_INTERESTADUAL; }
            set { if (_lCF_ICMS_INTERESTADUAL != value) _lCF_ICMS_INTERESTADUAL = value; }
        }

        public ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF> LCF_COD_ESPECIFICADOR_ST_CLASSIF
        {
            get { if (_lCF_COD_ESPECIFICADOR_ST_CLASSIF == null) _lCF_COD_ESPECIFICADOR_ST_CLASSIF = new ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF>(this); return _lCF_COD_ESPECIFICADOR_ST_CLASSIF; }
            set { if (_lCF_COD_ESPECIFICADOR_ST_CLASSIF != value) _lCF_COD_ESPECIFICADOR_ST_CLASSIF = value; }
        }

        public ExtendedDbSet<LCF_OPERACAO_PRAZO_RETORNO> LCF_OPERACAO_PRAZO_RETORNO
        {
            get { if (_lCF_OPERACAO_PRAZO_RETORNO == null) _lCF_OPERACAO_PRAZO_RETORNO = new ExtendedDbSet<LCF_OPERACAO_PRAZO_RETORNO>(this); return _lCF_OPERACAO_PRAZO_RETORNO; }
            set { if (_lCF_OPERACAO_PRAZO_RETORNO != value) _lCF_OPERACAO_PRAZO_RETORNO = value; }
        }

        public ExtendedDbSet<LCF_CLASSIFICACAO_UNIDADE_EX> LCF_CLASSIFICACAO_UNIDADE_EX
        {
            get { if (_lCF_CLASSIFICACAO_UNIDADE_EX == null) _lCF_CLASSIFICACAO_UNIDADE_EX = new ExtendedDbSet<LCF_CLASSIFICACAO_UNIDADE_EX>(this); return _lCF_CLASSIFICACAO_UNIDADE_EX; }
            set { if (_lCF_CLASSIFICACAO_UNIDADE_EX != value) _lCF_CLASSIFICACAO_UNIDADE_EX = value; }
        }

        public ExtendedDbSet<LCF_UNIDADE_MEDIDA_EX> LCF_UNIDADE_MEDIDA_EX
        {
            get { if (_lCF_UNIDADE_MEDIDA_EX == null) _lCF_UNIDADE_MEDIDA_EX = new ExtendedDbSet<LCF_UNIDADE_MEDIDA_EX>(this); return _lCF_UNIDADE_MEDIDA_EX; }
            set { if (_lCF_UNIDADE_MEDIDA_EX != value) _lCF_UNIDADE_MEDIDA_EX = value; }
        }

        /// <summary>
        /// The last set in this unfiltered run; the sets that follow go back to tenant filtering.
        /// </summary>
        public ExtendedDbSet<LCF_NCM_IPI> LCF_NCM_IPI
        {
            get { if (_lCF_NCM_IPI == null) _lCF_NCM_IPI = new ExtendedDbSet<LCF_NCM_IPI>(this); return _lCF_NCM_IPI; }
            set { if (_lCF_NCM_IPI != value) _lCF_NCM_IPI = value; }
        }

        public ExtendedDbSet<MVD_INTEGRACAO_FISCAL> MVD_INTEGRACAO_FISCAL
        {
            // Filtered by tenant when IdBeltaro is positive at the first read.
            get { if (_mVD_INTEGRACAO_FISCAL == null) { _mVD_INTEGRACAO_FISCAL = new ExtendedDbSet<MVD_INTEGRACAO_FISCAL>(this); if (IdBeltaro > 0) _mVD_INTEGRACAO_FISCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_INTEGRACAO_FISCAL; }
            set { if (_mVD_INTEGRACAO_FISCAL != value) _mVD_INTEGRACAO_FISCAL = value; }
        }

        public ExtendedDbSet<MVD_LOG_INTEGRACAO_FISCAL> MVD_LOG_INTEGRACAO_FISCAL
        {
            // Decides its filter separately from MVD_INTEGRACAO_FISCAL, so reading the two at
            // different times can leave one filtered and the other not.
            get { if (_mVD_LOG_INTEGRACAO_FISCAL == null) { _mVD_LOG_INTEGRACAO_FISCAL = new ExtendedDbSet<MVD_LOG_INTEGRACAO_FISCAL>(this); if (IdBeltaro > 0) _mVD_LOG_INTEGRACAO_FISCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_LOG_INTEGRACAO_FISCAL; }
            set { if (_mVD_LOG_INTEGRACAO_FISCAL != value) _mVD_LOG_INTEGRACAO_FISCAL = value; }
        }

        public ExtendedDbSet<FIN_CONTA> FIN_CONTA
        {
            // Tenant-filtered at creation when IdBeltaro is positive.
            get { if (_fIN_CONTA == null) { _fIN_CONTA = new ExtendedDbSet<FIN_CONTA>(this); if (IdBeltaro > 0) _fIN_CONTA.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _fIN_CONTA; }
            set { if (_fIN_CONTA != value) _fIN_CONTA = value; }
        }

        public ExtendedDbSet<TBC_TRANSPORTADORA> TBC_TRANSPORTADORA
        {
            // Filtered by tenant at the first read.
            get { if (_tBC_TRANSPORTADORA == null) { _tBC_TRANSPORTADORA = new ExtendedDbSet<TBC_TRANSPORTADORA>(this); if (IdBeltaro > 0) _tBC_TRANSPORTADORA.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _tBC_TRANSPORTADORA; }
            set { if (_tBC_TRANSPORTADORA != value) _tBC_TRANSPORTADORA = value; }
        }

        public ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO> TBC_INTERMEDIADOR_TRANSACAO
        {
            // Filtered by tenant at the first read.
            get { if (_tBC_INTERMEDIADOR_TRANSACAO == null) { _tBC_INTERMEDIADOR_TRANSACAO = new ExtendedDbSet<TBC_INTERMEDIADOR_TRANSACAO>(this); if (IdBeltaro > 0) _tBC_INTERMEDIADOR_TRANSACAO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _tBC_INTERMEDIADOR_TRANSACAO; }
            set { if (_tBC_INTERMEDIADOR_TRANSACAO != value) _tBC_INTERMEDIADOR_TRANSACAO = value; }
        }

        public ExtendedDbSet<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO
        {
            // Restricted by ID_BELTARO when IdBeltaro is positive.
            get { if (_pRD_SKU_PRODUTO == null) { _pRD_SKU_PRODUTO = new ExtendedDbSet<PRD_SKU_PRODUTO>(this); if (IdBeltaro > 0) _pRD_SKU_PRODUTO.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _pRD_SKU_PRODUTO; }
            set { if (_pRD_SKU_PRODUTO != value) _pRD_SKU_PRODUTO = value; }
        }

        public ExtendedDbSet<TBC_UNIDADE_MEDIDA> TBC_UNIDADE_MEDIDA
        {
            // Restricted by ID_BELTARO when IdBeltaro is positive.
            get { if (_tBC_UNIDADE_MEDIDA == null) { _tBC_UNIDADE_MEDIDA = new ExtendedDbSet<TBC_UNIDADE_MEDIDA>(this); if (IdBeltaro > 0) _tBC_UNIDADE_MEDIDA.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _tBC_UNIDADE_MEDIDA; }
            set { if (_tBC_UNIDADE_MEDIDA != value) _tBC_UNIDADE_MEDIDA = value; }
        }

        public ExtendedDbSet<LCF_CODIGO_BENEFICIO_FISCAL> LCF_CODIGO_BENEFICIO_FISCAL
        {
            // Built without a filter, unlike the sets around it.
            get { if (_lCF_CODIGO_BENEFICIO_FISCAL == null) _lCF_CODIGO_BENEFICIO_FISCAL = new ExtendedDbSet<LCF_CODIGO_BENEFICIO_FISCAL>(this); return _lCF_CODIGO_BENEFICIO_FISCAL; }
            set { if (_lCF_CODIGO_BENEFICIO_FISCAL != value) _lCF_CODIGO_BENEFICIO_FISCAL = value; }
        }

        public ExtendedDbSet<MVD_DOCUMENTO_MOV> MVD_DOCUMENTO_MOV
        {
            // The last tenant-filtered table set: every later property is a DbSetView.
            get { if (_mVD_DOCUMENTO_MOV == null) { _mVD_DOCUMENTO_MOV = new ExtendedDbSet<MVD_DOCUMENTO_MOV>(this); if (IdBeltaro > 0) _mVD_DOCUMENTO_MOV.SetFilter(e => e.ID_BELTARO == _idBeltaro); } return _mVD_DOCUMENTO_MOV; }
            set { if (_mVD_DOCUMENTO_MOV != value) _mVD_DOCUMENTO_MOV = value; }
        }
            /// <summary>Read-only view built by LNF_OPERACAO_FILTRO_W.GetQuery (filters through GetQueryByParam).</summary>
        public DbSetView<LNF_OPERACAO_FILTRO_W> LNF_OPERACAO_FILTRO_W
        {
            // GetQuery(this) runs only once, at the first read, and the query it returns is stored
            // in the view along with GetQueryByParam passed as a method group. This getter adds no
            // tenant filter of its own.
            get { if (_lNF_OPERACAO_FILTRO_W == null) _lNF_OPERACAO_FILTRO_W = new DbSetView<LNF_OPERACAO_FILTRO_W>(this, Beltaro.Administrativo.BM.LNF_OPERACAO_FILTRO_W.GetQuery(this), Beltaro.Administrativo.BM.LNF_OPERACAO_FILTRO_W.GetQueryByParam); return _lNF_OPERACAO_FILTRO_W; }
            set { if (_lNF_OPERACAO_FILTRO_W != value) _lNF_OPERACAO_FILTRO_W = value; }
        }

        /// <summary>Read-only view built by W_TBC_FILIAL_REGRA_FISCAL.GetQuery (filters through GetQueryByParam).</summary>
        public DbSetView<W_TBC_FILIAL_REGRA_FISCAL> W_TBC_FILIAL_REGRA_FISCAL
        {
            // The view query is built once from this context and cached; assigning null here makes
            // the next read call GetQuery again.
            get { if (_w_TBC_FILIAL_REGRA_FISCAL == null) _w_TBC_FILIAL_REGRA_FISCAL = new DbSetView<W_TBC_FILIAL_REGRA_FISCAL>(this, Beltaro.Administrativo.BM.W_TBC_FILIAL_REGRA_FISCAL.GetQuery(this), Beltaro.Administrativo.BM.W_TBC_FILIAL_REGRA_FISCAL.GetQueryByParam); return _w_TBC_FILIAL_REGRA_FISCAL; }
            set { if (_w_TBC_FILIAL_REGRA_FISCAL != value) _w_TBC_FILIAL_REGRA_FISCAL = value; }
        }

        /// <summary>Read-only view built by W_GEO_ENDERECO.GetQuery (filters through GetQueryByParam).</summary>
        public DbSetView<W_GEO_ENDERECO> W_GEO_ENDERECO
        {
            // GetQueryByParam fits the delegate as a static method taking the context, a predicate
            // and ObjectParameter values. It joins GEO_PAIS, GEO_UNIDADE_FEDERACAO, GEO_MUNICIPIO
            // and GEO_CEP, and the three of those that this class exposes carry no tenant filter.
            get { if (_w_GEO_ENDERECO == null) _w_GEO_ENDERECO = new DbSetView<W_GEO_ENDERECO>(this, Beltaro.Administrativo.BM.W_GEO_ENDERECO.GetQuery(this), Beltaro.Administrativo.BM.W_GEO_ENDERECO.GetQueryByParam); return _w_GEO_ENDERECO; }
            // Assigning a different view replaces the composed query for every later read on this
            // context.
            set { if (_w_GEO_ENDERECO != value) _w_GEO_ENDERECO = value; }
        }
    }
}
