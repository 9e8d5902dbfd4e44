/*
 * Read-only lookups for fiscal-note processing, all run against the shared `contexto` data
 * context: item origin, related operations, parties, tax rules, fiscal models, payment conditions,
 * municipalities, federation units, document series and NFe XML records filtered by status. Each
 * method runs one query and returns either the first match, or the type's default when none
 * matches, or a list; none of them saves changes. Several eagerly include navigation properties by
 * string path so callers can read related rows without further queries. Status filters first
 * convert `LX_STATUS_NFE` values to `byte` to match the stored column.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Domains;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RepositorioNotaFiscal
    {
        public byte GetIdOrigemMercadoriaItemFiscal(int idItemFiscal)
        {
            // Projecting to `byte` means a missing item yields 0, so callers cannot tell "no item"
            // from an origin stored as 0.
            return contexto.PRD_ITEM_FISCAL.Where(w => w.ID_ITEM_FISCAL == idItemFiscal).Select(s => s.ID_ORIGEM_MERCADORIA).FirstOrDefault();
        }

        public List<LCF_OPERACAO_RELACIONADA> GetOperacoesRelacionadas()
        {
            // Loads the entire table with no filter.
            return contexto.LCF_OPERACAO_RELACIONADA.ToList();
        }

        public TBC_PFJ GetPfj(string cnpj)
        {
            // Including the federation unit lets callers read the party's state without a second
            // query; the CNPJ/CPF match is exact, so the argument's formatting must equal the
            // stored value.
            return contexto.TBC_PFJ.Include("GEO_UNIDADE_FEDERACAO").Where(p => p.CNPJ_CPF == cnpj).FirstOrDefault();
        }

        public TBC_PFJ GetPfj(int idpfj)
        {
            return contexto.TBC_PFJ.Include("GEO_UNIDADE_FEDERACAO").Where(p => p.ID_PFJ == idpfj).FirstOrDefault();
        }

        public LCF_IMPOSTO_REGRA GetRegraImposto(Int64 idRegra)
        {
            return contexto.LCF_IMPOSTO_REGRA.Include("LCF_IMPOSTO").Where(w => w.ID_IMPOSTO_REGRA == idRegra).FirstOrDefault();
        }

        public LCF_MODELO_FISCAL GetModeloFiscal(int idModeloFiscal)
        {
            return contexto.LCF_MODELO_FISCAL.Where(w => w.ID_MODELO_FISCAL == idModeloFiscal).FirstOrDefault();
        }

        public LCF_MODELO_FISCAL GetModeloFiscal(string codModeloFiscal)
        {
            return contexto.LCF_MODELO_FISCAL.Where(w => w.COD_MODELO_FISCAL == codModeloFiscal).FirstOrDefault();
        }

        public LNF_CONDICAO_PAGAMENTO GetCondicaoPagamento(int idCondicaoPagamento)
        {
            return contexto.LNF_CONDICAO_PAGAMENTO.Where(w => w.ID_CONDICAO_PAGAMENTO == idCondicaoPagamento).FirstOrDefault();
        }

        public LNF_CONDICAO_PAGAMENTO GetCondicaoPagamentoPorExCondicao(int exIdCondicaoPagamento)
        {
            // Matches on the `EX_ID_CONDICAO_PAGAMENTO` column, not the primary id.
            return contexto.LNF_CONDICAO_PAGAMENTO.Where(w => w.EX_ID_CONDICAO_PAGAMENTO == exIdCondicaoPagamento).FirstOrDefault();
        }

        public List<LNF_CONDICAO_PAGAMENTO_PARCELA> GetCondicaoPagamentoParcela(int idCondicaoPagamento)
        {
            // An unknown condition id gives an empty list, not null.
            return contexto.LNF_CONDICAO_PAGAMENTO_PARCELA.Where(w => w.ID_CONDICAO_PAGAMENTO == idCondicaoPagamento).ToList();
        }

        public GEO_MUNICIPIO GetMunicipio(string descMun, string siglaUF)
        {
            // The join exists to filter by UF abbreviation; every match is materialized, then
            // copied into new `GEO_MUNICIPIO` objects holding only scalar fields, so the result is
            // detached from the context and has no navigation properties set.
            return ((from m in contexto.GEO_MUNICIPIO
                     join u in contexto.GEO_UNIDADE_FEDERACAO on m.ID_UF equals u.ID_UF
                     where m.DESC_MUNICIPIO == descMun && u.SIGLA_UF == siglaUF
                     select new { m, u })
                   .ToList()
                   .Select(s => new GEO_MUNICIPIO()
                   {
                       COD_MUNICIPIO_IBGE = s.m.COD_MUNICIPIO_IBGE,
                       DESC_MUNICIPIO = s.m.DESC_MUNICIPIO,
                       CODIGO_DE_AREA = s.m.CODIGO_DE_AREA,
                       ID_MUNICIPIO = s.m.ID_MUNICIPIO,
                       ID_UF = s.m.ID_UF,
                       INATIVO = s.m.INATIVO,
                       SIGLA_MUNICIPIO = s.m.SIGLA_MUNICIPIO,
                   })).FirstOrDefault();
        }

        public GEO_MUNICIPIO GetMunicipio(int idMunicipio)
        {
            return contexto.GEO_MUNICIPIO.Where(f => f.ID_MUNICIPIO == idMunicipio).FirstOrDefault();
        }

        public List<GEO_MUNICIPIO> GetMunicipios(List<int> idsMunicipio)
        {
            // An empty id list gives an empty result; `Contains` becomes a set-membership filter
            // in the query.
            return contexto.GEO_MUNICIPIO.Where(f => idsMunicipio.Contains(f.ID_MUNICIPIO)).ToList();
        }

        public GEO_MUNICIPIO GetMunicipio(string codMunIBGE)
        {
            return contexto.GEO_MUNICIPIO.Where(f => f.COD_MUNICIPIO_IBGE == codMunIBGE).FirstOrDefault();
        }

        public GEO_UNIDADE_FEDERACAO GetUF(int idUF)
        {
            return contexto.GEO_UNIDADE_FEDERACAO.Where(f => f.ID_UF == idUF).FirstOrDefault();
        }

        public GEO_UNIDADE_FEDERACAO GetUF(string siglaUF)
        {
            return contexto.GEO_UNIDADE_FEDERACAO.Where(f => f.SIGLA_UF == siglaUF).FirstOrDefault();
        }

        public List<GEO_UNIDADE_FEDERACAO> GetUF(List<string> lSiglaUF)
        {
            // Null or empty input returns an empty list without querying.
            if (lSiglaUF != null && lSiglaUF.Count > 0)
            {
                return contexto.GEO_UNIDADE_FEDERACAO.Where(f => lSiglaUF.Contains(f.SIGLA_UF)).ToList();
            }
            else
            {
                return new List<GEO_UNIDADE_FEDERACAO>();
            }
        }

        public List<LNF_NOTA_FISCAL_XML> GetNotasPendentesAutorizacao()
		{
			// The status is converted once before the query so the lambda compares against a
			// captured `byte`.
			byte statusPendAutorizacao = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);

			return contexto.LNF_NOTA_FISCAL_XML.Where(f => f.LX_STATUS_NFE == statusPendAutorizacao).ToList();
		}

		public LNF_NOTA_FISCAL_XML GetNotasPendentesAutorizacao(long idNota, Boolean indicaSaida)
		{
			byte statusPendAutorizacao = Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value);
            // Both sale and entry notes are included because the caller's flag decides which one
            // the record belongs to.
            var query = contexto.LNF_NOTA_FISCAL_XML
                                .Include("LNF_NOTA_FISCAL_SAIDA")
                                .Include("LNF_NOTA_FISCAL_ENTRADA")
                                .Where(f => f.LX_STATUS_NFE == statusPendAutorizacao);

            // `indicaSaida` selects which foreign key `idNota` is matched against; for example,
            // `(10, true)` finds a pending record whose `ID_NOTA_FISCAL_SAIDA` is 10.
            if (indicaSaida)
                return query.Where(f => f.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();
            else
                return query.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNota).FirstOrDefault();
		}

		public List<LNF_NOTA_FISCAL_XML> GetNotasPendentesConsulta()
		{
			byte statusPendConsulta = Convert.ToByte(LX_STATUS_NFE.PendenteConsulta.Value);
			byte statusAutorizando = Convert.ToByte(LX_STATUS_NFE.Autorizando.Value);

			// Records still being authorized count as pending consultation alongside those
			// explicitly marked for it.
			return contexto.LNF_NOTA_FISCAL_XML.Where(f => f.LX_STATUS_NFE == statusPendConsulta || f.LX_STATUS_NFE == statusAutorizando).ToList();
		}

		public LNF_NOTA_FISCAL_XML GetNotasPendentesConsulta(long idNota, Boolean indicaSaida)
		{
            byte statusPendConsulta = Convert.ToByte(LX_STATUS_NFE.PendenteConsulta.Value);
            byte statusAutorizando = Convert.ToByte(LX_STATUS_NFE.Autorizando.Value);
            // Unlike the authorization lookup above, no related notes are included here.
            var query = contexto.LNF_NOTA_FISCAL_XML.Where(f => f.LX_STATUS_NFE == statusPendConsulta || f.LX_STATUS_NFE == statusAutorizando);

            if (indicaSaida)
                return query.Where(f => f.ID_NOTA_FISCAL_SAIDA == idNota).FirstOrDefault();
            else
                return query.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNota).FirstOrDefault();
		}

		public List<LNF_NOTA_FISCAL_XML> GetNotasSomenteStatusSolicitarXml()
		{
			byte statusSolicitarXml = Convert.ToByte(LX_STATUS_NFE.SolicitarXML.Value);

			// Only the single `SolicitarXML` status is matched.
			return contexto.LNF_NOTA_FISCAL_XML.Where(f => f.LX_STATUS_NFE == statusSolicitarXml).ToList();
		}

		public int GetDocSerieNFe(string cnpjCpf, string serie)
        {
			try
			{
				// Narrows series to fiscal model id 1055, the branch whose party has this
				// CNPJ/CPF, and the given series code, returning the series id; no match yields 0.
				return contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE").Include("TBC_FILIAL").Include("TBC_FILIAL.TBC_PFJ").Where(w => w.MVD_DOCUMENTO_SERIE.ID_MODELO_FISCAL == 1055 && w.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == cnpjCpf && w.MVD_DOCUMENTO_SERIE.COD_SERIE == serie).Select(s => s.ID_DOC_SERIE).FirstOrDefault();
			}
			catch
			{
				// Any exception also yields 0, so failure and absence look identical to callers.
				return 0;
			}
		}
    }
}
