/*
 * Exposes the context's tables as lazily created properties, each backed by a private field that
 * caches one set per context instance. On the first read, a property builds an ExtendedDbSet bound
 * to this context. Depending on the current IdBeltaro, IdGpecon, IdGpeconList, IsUserMultiGpecon
 * and Filiais values, it then registers row filters through SetFilter; later reads return the
 * cached instance unchanged. Because those filter decisions happen only on that first read, the
 * values must be in place before a set is first touched, or the set must be reset to null so the
 * next read rebuilds it. W_GEO_ENDERECO differs: it wraps a DbSetView built from its entity type's
 * static query methods.
 */
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Operacional.BM
{
    public partial class BeltaroOperacional : DbContext
    {
        
		/// <summary>
		/// Every ExtendedDbSet property below uses the same shape: the getter creates and caches
		/// the set and adds its filters once, and the setter replaces the cached instance.
		/// </summary>
		public ExtendedDbSet<TBC_PFJ_END_ELETRONICO> TBC_PFJ_END_ELETRONICO
		{
			get
			{
				// A null field means the set has not been built yet, or was reset through the
				// setter; either way, this branch builds it and applies the filters.
				if (_tBC_PFJ_END_ELETRONICO == null)
				{
					_tBC_PFJ_END_ELETRONICO = new ExtendedDbSet<TBC_PFJ_END_ELETRONICO>(this);
                    // IdBeltaro is checked only here, at creation. A value of 0 or less registers
                    // no ID_BELTARO filter, so the set exposes rows of every ID_BELTARO, and
                    // changing IdBeltaro later does not add the filter to an already cached set.
                    // The lambda reads the _idBeltaro field through this context instance.
                    if (IdBeltaro > 0) _tBC_PFJ_END_ELETRONICO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _tBC_PFJ_END_ELETRONICO;
			}
	
			set
			{
				// Assigning null discards the cached set, so the next get rebuilds it and re-runs
				// the IdBeltaro check against the context's values at that time.
				if (_tBC_PFJ_END_ELETRONICO != value)
					_tBC_PFJ_END_ELETRONICO = value;
			}
		}
        
		public ExtendedDbSet<TBC_PFJ_TELEFONE> TBC_PFJ_TELEFONE
		{
			get
			{
				if (_tBC_PFJ_TELEFONE == null)
				{
					_tBC_PFJ_TELEFONE = new ExtendedDbSet<TBC_PFJ_TELEFONE>(this);
                    if (IdBeltaro > 0) _tBC_PFJ_TELEFONE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _tBC_PFJ_TELEFONE;
			}
	
			set
			{
				if (_tBC_PFJ_TELEFONE != value)
					_tBC_PFJ_TELEFONE = value;
			}
		}
        
		/// <summary>
		/// This is the only set here whose filtering depends on IdGpeconList, IdGpecon,
		/// IsUserMultiGpecon and Filiais, besides IdBeltaro. Up to three SetFilter calls can be
		/// registered on the one instance.
		/// </summary>
		public ExtendedDbSet<TBC_FILIAL> TBC_FILIAL
		{
			get
			{
				if (_tBC_FILIAL == null)
				{
					// The set is created before any filter, so every SetFilter call below
					// registers on this same instance, in the order ID_BELTARO, gpecon, then
					// Filiais.
					_tBC_FILIAL = new ExtendedDbSet<TBC_FILIAL>(this);
                    // Filtra as empresas através do login (Quando o usuário for integrador)
                    if (IdBeltaro > 0) _tBC_FILIAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // Filtra as filiais pelas gpecons do usuário
                    if (IdGpeconList != null && IdGpeconList.Count() > 1)
                    {
                        // This branch is reached only when the list has two or more entries. A
                        // single-entry list falls through to the IdGpecon branch instead. Example:
                        // IdGpeconList {3, 7} keeps rows whose ID_GPECON is 3 or 7.
                        _tBC_FILIAL.SetFilter(e => IdGpeconList.Contains(e.ID_GPECON), true);
                    }
                    // Filtra as filiais à partir da gpecon da empresa logada no sistema
                    else if (!IsUserMultiGpecon || IdGpecon != IdBeltaro)
                    {
                        // The enclosing condition skips this filter only when the user is
                        // multi-gpecon and IdGpecon equals IdBeltaro. For example,
                        // IsUserMultiGpecon true with IdGpecon 5 and IdBeltaro 5 adds no ID_GPECON
                        // filter, while IdGpecon 5 with IdBeltaro 2 keeps only ID_GPECON == 5. An
                        // IdGpecon of 0 or less adds nothing either way.
                        if (IdGpecon > 0) _tBC_FILIAL.SetFilter(e => e.ID_GPECON == _idGpecon, true);
                    }
                    // Fitra as filiais especificadas para o usuário
                    if (Filiais != null && Filiais.Count() > 0) 
                        _tBC_FILIAL.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
				}
	
				// The Filiais check does not depend on which gpecon branch ran, so it can be
				// registered alongside any of the filters above. A null or empty Filiais adds
				// nothing.
				return _tBC_FILIAL;
			}
	
			set
			{
				if (_tBC_FILIAL != value)
					_tBC_FILIAL = value;
			}
		}
        
		public ExtendedDbSet<TCS_MOEDA_INDICADOR> TCS_MOEDA_INDICADOR
		{
			get
			{
				if (_tCS_MOEDA_INDICADOR == null)
				{
					_tCS_MOEDA_INDICADOR = new ExtendedDbSet<TCS_MOEDA_INDICADOR>(this);
                    if (IdBeltaro > 0) _tCS_MOEDA_INDICADOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _tCS_MOEDA_INDICADOR;
			}
	
			set
			{
				if (_tCS_MOEDA_INDICADOR != value)
					_tCS_MOEDA_INDICADOR = value;
			}
		}
        
		/// <summary>
		/// No filter is registered for this set, so its rows are returned whatever IdBeltaro,
		/// IdGpecon or Filiais hold.
		/// </summary>
		public ExtendedDbSet<LJV_TIPO_PGTO> LJV_TIPO_PGTO
		{
			get
			{
				if (_lJV_TIPO_PGTO == null)
				{
					_lJV_TIPO_PGTO = new ExtendedDbSet<LJV_TIPO_PGTO>(this);
                }
	
				return _lJV_TIPO_PGTO;
			}
	
			set
			{
				if (_lJV_TIPO_PGTO != value)
					_lJV_TIPO_PGTO = value;
			}
		}
        
		public ExtendedDbSet<LCF_OPERACAO_FINALIDADE> LCF_OPERACAO_FINALIDADE
		{
			get
			{
				if (_lCF_OPERACAO_FINALIDADE == null)
				{
					_lCF_OPERACAO_FINALIDADE = new ExtendedDbSet<LCF_OPERACAO_FINALIDADE>(this);
                }
	
				return _lCF_OPERACAO_FINALIDADE;
			}
	
			set
			{
				if (_lCF_OPERACAO_FINALIDADE != value)
					_lCF_OPERACAO_FINALIDADE = value;
			}
		}
        
		public ExtendedDbSet<LCF_IMPOSTO> LCF_IMPOSTO
		{
			get
			{
				if (_lCF_IMPOSTO == null)
				{
					_lCF_IMPOSTO = new ExtendedDbSet<LCF_IMPOSTO>(this);
                }
	
				return _lCF_IMPOSTO;
			}
	
			set
			{
				if (_lCF_IMPOSTO != value)
					_lCF_IMPOSTO = value;
			}
		}
        
		public ExtendedDbSet<LCF_IMPOSTO_CST> LCF_IMPOSTO_CST
		{
			get
			{
				if (_lCF_IMPOSTO_CST == null)
				{
					_lCF_IMPOSTO_CST = new ExtendedDbSet<LCF_IMPOSTO_CST>(this);
                }
	
				return _lCF_IMPOSTO_CST;
			}
	
			set
			{
				if (_lCF_IMPOSTO_CST != value)
					_lCF_IMPOSTO_CST = value;
			}
		}
        
		public ExtendedDbSet<LCF_IMPOSTO_MODALIDADE_BASE> LCF_IMPOSTO_MODALIDADE_BASE
		{
			get
			{
				if (_lCF_IMPOSTO_MODALIDADE_BASE == null)
				{
					_lCF_IMPOSTO_MODALIDADE_BASE = new ExtendedDbSet<LCF_IMPOSTO_MODALIDADE_BASE>(this);
                }
	
				return _lCF_IMPOSTO_MODALIDADE_BASE;
			}
	
			set
			{
				if (_lCF_IMPOSTO_MODALIDADE_BASE != value)
					_lCF_IMPOSTO_MODALIDADE_BASE = value;
			}
		}
        
		/// <summary>
		/// Like the other LCF_ sets in this class, this set is created without any SetFilter call.
		/// </summary>
		public ExtendedDbSet<LCF_CODIGO_FISCAL_OPERACAO> LCF_CODIGO_FISCAL_OPERACAO
		{
			get
			{
				if (_lCF_CODIGO_FISCAL_OPERACAO == null)
				{
					_lCF_CODIGO_FISCAL_OPERACAO = new ExtendedDbSet<LCF_CODIGO_FISCAL_OPERACAO>(this);
                }
	
				return _lCF_CODIGO_FISCAL_OPERACAO;
			}
	
			set
			{
				if (_lCF_CODIGO_FISCAL_OPERACAO != value)
					_lCF_CODIGO_FISCAL_OPERACAO = value;
			}
		}
        
		public ExtendedDbSet<LCF_ORIGEM_MERCADORIA> LCF_ORIGEM_MERCADORIA
		{
			get
			{
				if (_lCF_ORIGEM_MERCADORIA == null)
				{
					_lCF_ORIGEM_MERCADORIA = new ExtendedDbSet<LCF_ORIGEM_MERCADORIA>(this);
                }
	
				return _lCF_ORIGEM_MERCADORIA;
			}
	
			set
			{
				if (_lCF_ORIGEM_MERCADORIA != value)
					_lCF_ORIGEM_MERCADORIA = value;
			}
		}
        
		/// <summary>
		/// The LPD_ sets take only the ID_BELTARO filter, under the same IdBeltaro &gt; 0 rule used
		/// for the TBC_ sets.
		/// </summary>
		public ExtendedDbSet<LPD_FINALIDADE> LPD_FINALIDADE
		{
			get
			{
				if (_lPD_FINALIDADE == null)
				{
					_lPD_FINALIDADE = new ExtendedDbSet<LPD_FINALIDADE>(this);
                    if (IdBeltaro > 0) _lPD_FINALIDADE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _lPD_FINALIDADE;
			}
	
			set
			{
				if (_lPD_FINALIDADE != value)
					_lPD_FINALIDADE = value;
			}
		}
        
		public ExtendedDbSet<LPD_FINALIDADE_CONSENTIMENTO> LPD_FINALIDADE_CONSENTIMENTO
		{
			get
			{
				if (_lPD_FINALIDADE_CONSENTIMENTO == null)
				{
					_lPD_FINALIDADE_CONSENTIMENTO = new ExtendedDbSet<LPD_FINALIDADE_CONSENTIMENTO>(this);
                    if (IdBeltaro > 0) _lPD_FINALIDADE_CONSENTIMENTO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _lPD_FINALIDADE_CONSENTIMENTO;
			}
	
			set
			{
				if (_lPD_FINALIDADE_CONSENTIMENTO != value)
					_lPD_FINALIDADE_CONSENTIMENTO = value;
			}
		}
        
		public ExtendedDbSet<TBC_CLIENTE_ATACADO> TBC_CLIENTE_ATACADO
		{
			get
			{
				if (_tBC_CLIENTE_ATACADO == null)
				{
					_tBC_CLIENTE_ATACADO = new ExtendedDbSet<TBC_CLIENTE_ATACADO>(this);
                    if (IdBeltaro > 0) _tBC_CLIENTE_ATACADO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _tBC_CLIENTE_ATACADO;
			}
	
			set
			{
				if (_tBC_CLIENTE_ATACADO != value)
					_tBC_CLIENTE_ATACADO = value;
			}
		}
        
		public ExtendedDbSet<TBC_TRANSPORTADORA> TBC_TRANSPORTADORA
		{
			get
			{
				if (_tBC_TRANSPORTADORA == null)
				{
					_tBC_TRANSPORTADORA = new ExtendedDbSet<TBC_TRANSPORTADORA>(this);
                    if (IdBeltaro > 0) _tBC_TRANSPORTADORA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _tBC_TRANSPORTADORA;
			}
	
			set
			{
				if (_tBC_TRANSPORTADORA != value)
					_tBC_TRANSPORTADORA = value;
			}
		}
        
		/// <summary>
		/// MVD_DOCUMENTO_TIPO is unfiltered, unlike MVD_PONTEIRO_CONTROLE, MVD_DOCUMENTO_CLASSE and
		/// the MVD_ integration sets, which restrict by ID_BELTARO when IdBeltaro is positive.
		/// </summary>
		public ExtendedDbSet<MVD_DOCUMENTO_TIPO> MVD_DOCUMENTO_TIPO
		{
			get
			{
				if (_mVD_DOCUMENTO_TIPO == null)
				{
					_mVD_DOCUMENTO_TIPO = new ExtendedDbSet<MVD_DOCUMENTO_TIPO>(this);
                }
	
				return _mVD_DOCUMENTO_TIPO;
			}
	
			set
			{
				if (_mVD_DOCUMENTO_TIPO != value)
					_mVD_DOCUMENTO_TIPO = value;
			}
		}
        
		public ExtendedDbSet<TBC_FORNECEDOR> TBC_FORNECEDOR
		{
			get
			{
				if (_tBC_FORNECEDOR == null)
				{
					_tBC_FORNECEDOR = new ExtendedDbSet<TBC_FORNECEDOR>(this);
                    if (IdBeltaro > 0) _tBC_FORNECEDOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _tBC_FORNECEDOR;
			}
	
			set
			{
				if (_tBC_FORNECEDOR != value)
					_tBC_FORNECEDOR = value;
			}
		}
        
		public ExtendedDbSet<MVD_PONTEIRO_CONTROLE> MVD_PONTEIRO_CONTROLE
		{
			get
			{
				if (_mVD_PONTEIRO_CONTROLE == null)
				{
					_mVD_PONTEIRO_CONTROLE = new ExtendedDbSet<MVD_PONTEIRO_CONTROLE>(this);
                    if (IdBeltaro > 0) _mVD_PONTEIRO_CONTROLE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                    // This applies the same Filiais restriction as TBC_FILIAL, registered after
                    // the ID_BELTARO filter. It needs at least one entry; a null or empty Filiais
                    // leaves the set limited only by ID_BELTARO, if at all.
                    if (Filiais != null && Filiais.Count() > 0) 
                        _mVD_PONTEIRO_CONTROLE.SetFilter(e => Filiais.Contains(e.ID_FILIAL_PFJ), true);
				}
	
				return _mVD_PONTEIRO_CONTROLE;
			}
	
			set
			{
				if (_mVD_PONTEIRO_CONTROLE != value)
					_mVD_PONTEIRO_CONTROLE = value;
			}
		}
        
		public ExtendedDbSet<DOC_CLASSIFICADOR> DOC_CLASSIFICADOR
		{
			get
			{
				if (_dOC_CLASSIFICADOR == null)
				{
					_dOC_CLASSIFICADOR = new ExtendedDbSet<DOC_CLASSIFICADOR>(this);
                    if (IdBeltaro > 0) _dOC_CLASSIFICADOR.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _dOC_CLASSIFICADOR;
			}
	
			set
			{
				if (_dOC_CLASSIFICADOR != value)
					_dOC_CLASSIFICADOR = value;
			}
		}
        
		public ExtendedDbSet<DOC_MULTIMIDIA> DOC_MULTIMIDIA
		{
			get
			{
				if (_dOC_MULTIMIDIA == null)
				{
					_dOC_MULTIMIDIA = new ExtendedDbSet<DOC_MULTIMIDIA>(this);
                    if (IdBeltaro > 0) _dOC_MULTIMIDIA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _dOC_MULTIMIDIA;
			}
	
			set
			{
				if (_dOC_MULTIMIDIA != value)
					_dOC_MULTIMIDIA = value;
			}
		}
        
		public ExtendedDbSet<DOC_MULTIMIDIA_CONFIG> DOC_MULTIMIDIA_CONFIG
		{
			get
			{
				if (_dOC_MULTIMIDIA_CONFIG == null)
				{
					_dOC_MULTIMIDIA_CONFIG = new ExtendedDbSet<DOC_MULTIMIDIA_CONFIG>(this);
                    if (IdBeltaro > 0) _dOC_MULTIMIDIA_CONFIG.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _dOC_MULTIMIDIA_CONFIG;
			}
	
			set
			{
				if (_dOC_MULTIMIDIA_CONFIG != value)
					_dOC_MULTIMIDIA_CONFIG = value;
			}
		}
        
		public ExtendedDbSet<DOC_MULTIMIDIA_TABELA> DOC_MULTIMIDIA_TABELA
		{
			get
			{
				if (_dOC_MULTIMIDIA_TABELA == null)
				{
					_dOC_MULTIMIDIA_TABELA = new ExtendedDbSet<DOC_MULTIMIDIA_TABELA>(this);
                    if (IdBeltaro > 0) _dOC_MULTIMIDIA_TABELA.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
				}
	
				return _dOC_MULTIMIDIA_TABELA;
			}
	
			set
			{
				if (_dOC_MULTIMIDIA_TABELA != value)
					_dOC_MULTIMIDIA_TABELA = value;
			}
		}
        
		/// <summary>
		/// This is created without filters; any restriction by ID_BELTARO or branch must come from
		/// the caller's query.
		/// </summary>
		public ExtendedDbSet<LCF_FINALIDADE> LCF_FINALIDADE
		{
			get
			{
				if (_lCF_FINALIDADE == null)
				{
					_lCF_FINALIDADE = new ExtendedDbSet<LCF_FINALIDADE>(this);
                }
	
				return _lCF_FINALIDADE;
			}
	
			set
			{
				if (_lCF_FINALIDADE != value)
					_lCF_FINALIDADE = value;
			}
		}
        
		public ExtendedDbSet<LCF_OPERACAO> LCF_OPERACAO
		{
			get
			{
				if (_lCF_OPERACAO == null)
				{
					_lCF_OPERACAO = new ExtendedDbSet<LCF_OPERACAO>(this);
                }
	
				return _lCF_OPERACAO;
			}
	
			set
			{
				if (_lCF_OPERACAO != value)
					_lCF_OPERACAO = value;
			}
		}
        
		public ExtendedDbSet<LCF_OPERACAO_RELACIONADA> LCF_OPERACAO_RELACIONADA
		{
			get
			{
				if (_lCF_OPERACAO_RELACIONADA == null)
				{
					_lCF_OPERACAO_RELACIONADA = new ExtendedDbSet<LCF_OPERACAO_RELACIONADA>(this);
                }
	
				return _lCF_OPERACAO_RELACIONADA;
			}
	
			set
			{
				if (_lCF_OPERACAO_RELACIONADA != value)
					_lCF_OPERACAO_RELACIONADA = value;
			}
		}
        
		/// <summary>
		/// Like MVD_DOCUMENTO_TIPO, this MVD_ set registers no filter.
		/// </summary>
		public ExtendedDbSet<MVD_DOC_TIPO_OPERACAO> MVD_DOC_TIPO_OPERACAO
		{
			get
			{
				if (_mVD_DOC_TIPO_OPERACAO == null)
				{
					_mVD_DOC_TIPO_OPERACAO = new ExtendedDbSet<MVD_DOC_TIPO_OPERACAO>(this);
                }
	
				return _mVD_DOC_TIPO_OPERACAO;
			}
	
			set
			{
				if (_mVD_DOC_TIPO_OPERACAO != value)
					_mVD_DOC_TIPO_OPERACAO = value;
			}
		}

		public ExtendedDbSet<LCF_MODELO_FISCAL> LCF_MODELO_FISCAL
		{
			get
			{
				if (_lCF_MODELO_FISCAL == null)
				{
					_lCF_MODELO_FISCAL = new ExtendedDbSet<LCF_MODELO_FISCAL>(this);
                }
	
				return _lCF_MODELO_FISCAL;
			}
	
			set
			{
				if (_lCF_MODELO_FISCAL != value)
					_lCF_MODELO_FISCAL = value;
			}
		}

		/// <summary>
		/// This is a view-backed set rather than an ExtendedDbSet, and no SetFilter call is made on
		/// it, so IdBeltaro, IdGpecon and Filiais do not restrict it here.
		/// </summary>
		public DbSetView<W_GEO_ENDERECO> W_GEO_ENDERECO
		{
			get
			{
				if (_w_GEO_ENDERECO == null)
				{
                    // The entity type is written fully qualified because, inside this class, the
                    // bare name W_GEO_ENDERECO resolves to this property. GetQuery(this) is run
                    // once, when the view is first built; GetQueryByParam is handed over as a
                    // delegate, to be invoked later by the view.
                    _w_GEO_ENDERECO = new DbSetView<W_GEO_ENDERECO>(this, Beltaro.Operacional.BM.W_GEO_ENDERECO.GetQuery(this), Beltaro.Operacional.BM.W_GEO_ENDERECO.GetQueryByParam);
				}
	
				return _w_GEO_ENDERECO;
			}
	
			set
			{
				if (_w_GEO_ENDERECO != value)
					_w_GEO_ENDERECO = value;
			}
		}

		public ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST> LCF_COD_ESPECIFICADOR_ST
		{
			get
			{
				if (_lCF_COD_ESPECIFICADOR_ST == null)
				{
					_lCF_COD_ESPECIFICADOR_ST = new ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST>(this);
                }
	
				return _lCF_COD_ESPECIFICADOR_ST;
			}
	
			set
			{
				if (_lCF_COD_ESPECIFICADOR_ST != value)
					_lCF_COD_ESPECIFICADOR_ST = value;
			}
		}
        
		public ExtendedDbSet<LCF_NVE_ATRIBUTO> LCF_NVE_ATRIBUTO
		{
			get
			{
				if (_lCF_NVE_ATRIBUTO == null)
				{
					_lCF_NVE_ATRIBUTO = new ExtendedDbSet<LCF_NVE_ATRIBUTO>(this);
                }
	
				return _lCF_NVE_ATRIBUTO;
			}
	
			set
			{
				if (_lCF_NVE_ATRIBUTO != value)
					_lCF_NVE_ATRIBUTO = value;
			}
		}
        
		public ExtendedDbSet<LCF_NVE_ESPECIFICACAO> LCF_NVE_ESPECIFICACAO
		{
			get
			{
				if (_lCF_NVE_ESPECIFICACAO == null)
				{
					_lCF_NVE_ESPECIFICACAO = new ExtendedDbSet<LCF_NVE_ESPECIFICACAO>(this);
                }
	
				return _lCF_NVE_ESPECIFICACAO;
			}
	
			set
			{
				if (_lCF_NVE_ESPECIFICACAO != value)
					_lCF_NVE_ESPECIFICACAO = value;
			}
		}
        
		public ExtendedDbSet<LCF_ICMS_INTERESTADUAL> LCF_ICMS_INTERESTADUAL
		{
			get
			{
				if (_lCF_ICMS_INTERESTADUAL == null)
				{
					_lCF_ICMS_INTERESTADUAL = new ExtendedDbSet<LCF_ICMS_INTERESTADUAL>(this);
                }
	
				return _lCF_ICMS_INTERESTADUAL;
			}
	
			set
			{
				if (_lCF_ICMS_INTERESTADUAL != value)
					_lCF_ICMS_INTERESTADUAL = value;
			}
		}
        
		public ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF> LCF_COD_ESPECIFICADOR_ST_CLASSIF
		{
			get
			{
				if (_lCF_COD_ESPECIFICADOR_ST_CLASSIF == null)
				{
					_lCF_COD_ESPECIFICADOR_ST_CLASSIF = new ExtendedDbSet<LCF_COD_ESPECIFICADOR_ST_CLASSIF>(this);
                }
	
				return _lCF_COD_ESPECIFICADOR_ST_CLASSIF;
			}
	
			set
			{
				if (_lCF_COD_ESPECIFICADOR_ST_CLASSIF != value)
					_lCF_COD_ESPECIFICADOR_ST_CLASSIF = value;
			}
		}
        
		public ExtendedDbSet<LCF_OPERACAO_PRAZO_RETORNO> LCF_OPERACAO_PRAZO_RETORNO
		{
			get
			{
				if (_lCF_OPERACAO_PRAZO_RETORNO == null)
				{
					_lCF_OPERACAO_PRAZO_RETORNO = new ExtendedDbSet<LCF_OPERACAO_PRAZO_RETORNO>(this);
                }
	
				return _lCF_OPERACAO_PRAZO_RETORNO;
			}
	
			set
			{
				if (_lCF_OPERACAO_PRAZO_RETORNO != value)
					_lCF_OPERACAO_PRAZO_RETORNO = value;
			}
		}
        
		public ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL> LCF_AGRUPADOR_REGRA_FILIAL
		{
			get
			{
				if (_lCF_AGRUPADOR_REGRA_FILIAL == null)
				{
					_lCF_AGRUPADOR_REGRA_FILIAL = new ExtendedDbSet<LCF_AGRUPADOR_REGRA_FILIAL>(this);
                }
	
				return _lCF_AGRUPADOR_REGRA_FILIAL;
			}
	
			set
			{
				if (_lCF_AGRUPADOR_REGRA_FILIAL != value)
					_lCF_AGRUPADOR_REGRA_FILIAL = value;
			}
		}

        /// <summary>
        /// Addresses follow the same rule as phones and electronic addresses: an ID_BELTARO filter
        /// only when IdBeltaro is positive at first access.
        /// </summary>
        public ExtendedDbSet<TBC_PFJ_ENDERECO> TBC_PFJ_ENDERECO
		{
			get
			{
				if (_tBC_PFJ_ENDERECO == null)
				{
					_tBC_PFJ_ENDERECO = new ExtendedDbSet<TBC_PFJ_ENDERECO>(this);
                    if (IdBeltaro > 0) _tBC_PFJ_ENDERECO.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _tBC_PFJ_ENDERECO;
			}
	
			set
			{
				if (_tBC_PFJ_ENDERECO != value)
					_tBC_PFJ_ENDERECO = value;
			}
		}

        /// <summary>
        /// Filtering is decided on the first read, like the other sets; a context whose IdBeltaro
        /// is set after this point keeps serving the unfiltered set until this property is reset to
        /// null.
        /// </summary>
        public ExtendedDbSet<MVD_DOCUMENTO_CLASSE> MVD_DOCUMENTO_CLASSE
		{
			get
			{
				if (_mVD_DOCUMENTO_CLASSE == null)
				{
					_mVD_DOCUMENTO_CLASSE = new ExtendedDbSet<MVD_DOCUMENTO_CLASSE>(this);
                    if (IdBeltaro > 0) _mVD_DOCUMENTO_CLASSE.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _mVD_DOCUMENTO_CLASSE;
			}
	
			set
			{
				if (_mVD_DOCUMENTO_CLASSE != value)
					_mVD_DOCUMENTO_CLASSE = value;
			}
		}

        /// <summary>
        /// The integration set and its log set below both take the same ID_BELTARO filter, so with
        /// a positive IdBeltaro both are limited to rows with that ID_BELTARO.
        /// </summary>
        public ExtendedDbSet<MVD_INTEGRACAO_FISCAL> MVD_INTEGRACAO_FISCAL
		{
			get
			{
				if (_mVD_INTEGRACAO_FISCAL == null)
				{
					_mVD_INTEGRACAO_FISCAL = new ExtendedDbSet<MVD_INTEGRACAO_FISCAL>(this);
                    if (IdBeltaro > 0) _mVD_INTEGRACAO_FISCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }
	
				return _mVD_INTEGRACAO_FISCAL;
			}
	
			set
			{
				if (_mVD_INTEGRACAO_FISCAL != value)
					_mVD_INTEGRACAO_FISCAL = value;
			}
		}

        public ExtendedDbSet<MVD_LOG_INTEGRACAO_FISCAL> MVD_LOG_INTEGRACAO_FISCAL
		{
			get
			{
				if (_mVD_LOG_INTEGRACAO_FISCAL == null)
				{
					_mVD_LOG_INTEGRACAO_FISCAL = new ExtendedDbSet<MVD_LOG_INTEGRACAO_FISCAL>(this);
                    if (IdBeltaro > 0) _mVD_LOG_INTEGRACAO_FISCAL.SetFilter(e => e.ID_BELTARO == _idBeltaro, true);
                }

                return _mVD_LOG_INTEGRACAO_FISCAL;
			}
	
			set
			{
				if (_mVD_LOG_INTEGRACAO_FISCAL != value)
					_mVD_LOG_INTEGRACAO_FISCAL = value;
			}
		}
        
		/// <summary>
		/// No filter is registered for this set, so it exposes user rows of every ID_BELTARO
		/// regardless of the context's IdBeltaro.
		/// </summary>
		public ExtendedDbSet<TCS_USUARIO> TCS_USUARIO
		{
			get
			{
				if (_tCS_USUARIO == null)
				{
					_tCS_USUARIO = new ExtendedDbSet<TCS_USUARIO>(this);
                }
	
				return _tCS_USUARIO;
			}
	
			set
			{
				if (_tCS_USUARIO != value)
					_tCS_USUARIO = value;
			}
        }

        /// <summary>
        /// This follows the same lazy create-and-cache pattern with no filter, so all GEO_REGIAO
        /// rows are visible through it.
        /// </summary>
        public ExtendedDbSet<GEO_REGIAO> GEO_REGIAO
        {
            get
            {
                if (_gEO_REGIAO == null)
                {
                    _gEO_REGIAO = new ExtendedDbSet<GEO_REGIAO>(this);
                }

                return _gEO_REGIAO;
            }

            set
            {
                if (_gEO_REGIAO != value)
                    _gEO_REGIAO = value;
            }
        }
    }
}
