using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public partial class RegraImposto 
    {
		private System.Collections.Generic.IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> BuscaRegrasDeImpostosNota(HeaderNF nf)
		{
			var regras = repImposto.GetRegrasAutorizadas();

			if (regras.Count == 0)
				throw new BusinessModelException("Não foi encontrada regra de imposto autorizada.");

			regras = regras.Where(w => w.LCF_IMPOSTO_REGRA.ID_PAIS == nf.ParamIdPaisFilial).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o País da Filial não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.VIGENCIA_DE <= nf.DataEmissao.Date && (w.LCF_IMPOSTO_REGRA.VIGENCIA_ATE >= nf.DataEmissao.Date || w.LCF_IMPOSTO_REGRA.VIGENCIA_ATE.Equals(null)))).ToList();
			
			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto com Data da Vigência para a Data de Emissão da Nota Fiscal não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_PFJ == nf.ParamIdIndicadorFiscalTerceiro || w.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_PFJ.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o Indicador Fiscal do Destinatário da Nota Fiscal não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_FILIAL == nf.ParamIdIndicadorFiscalFilial || w.LCF_IMPOSTO_REGRA.ID_INDICADOR_FISCAL_FILIAL.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o Indicador Fiscal da Filial da Nota Fiscal não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_PFJ == nf.ParamIdRegimeTributarioTerceiro || w.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_PFJ.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o Regime Tributário do Destinatário da Nota Fiscal não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_FILIAL == nf.ParamIdRegimeTributarioFilial || w.LCF_IMPOSTO_REGRA.ID_REGIME_TRIBUTARIO_FILIAL.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o Regime Tributário da Filial da Nota Fiscal não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_ORIGEM == nf.ParamIdMunicipioFilial || w.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_ORIGEM.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o Município da Filial da Nota Fiscal não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_DESTINO == nf.ParamIdMunicipioTerceiro || w.LCF_IMPOSTO_REGRA.ID_MUNICIPIO_DESTINO.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o Município do Destinatário da Nota Fiscal não encontrada!");

			int idUfFilial = 0, idUfTerceiro = 0;

			idUfFilial = contexto.GEO_UNIDADE_FEDERACAO.Where(x => x.ID_UF == nf.ParamIdUfFilial).Select(x => x.ID_UF).FirstOrDefault();
			idUfTerceiro = contexto.GEO_UNIDADE_FEDERACAO.Where(x => x.ID_UF == nf.ParamIdUfTerceiro).Select(x => x.ID_UF).FirstOrDefault();

			if (nf.IndicaNotaPropria == true || nf.ParamNFEntradaSaida == 1)
			{
				regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM == idUfFilial || w.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM.Equals(null))).ToList();

				if (regras.Count == 0)
					throw new BusinessModelException("Regra de Imposto para o Estado da Filial da Nota Fiscal não encontrada!");

				regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_UF_DESTINO == idUfTerceiro || w.LCF_IMPOSTO_REGRA.ID_UF_DESTINO.Equals(null))).ToList();

				if (regras.Count == 0)
					throw new BusinessModelException("Regra de Imposto para o Estado do Destinatário da Nota Fiscal não encontrada!");
			}
			else
			{
				regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM == idUfTerceiro || w.LCF_IMPOSTO_REGRA.ID_UF_ORIGEM.Equals(null))).ToList();

				if (regras.Count == 0)
					throw new BusinessModelException("Regra de Imposto para o Estado da Filial da Nota Fiscal não encontrada!");

				regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_UF_DESTINO == idUfFilial || w.LCF_IMPOSTO_REGRA.ID_UF_DESTINO.Equals(null))).ToList();

				if (regras.Count == 0)
					throw new BusinessModelException("Regra de Imposto para o Estado do Destinatário da Nota Fiscal não encontrada!");
			}

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_PAIS_ORIGEM == nf.ParamIdPaisFilial || w.LCF_IMPOSTO_REGRA.ID_PAIS_ORIGEM.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o País da Filial da Nota Fiscal não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_PAIS_DESTINO == nf.ParamIdPaisTerceiro || w.LCF_IMPOSTO_REGRA.ID_PAIS_DESTINO.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o País do Destinatário da Nota Fiscal não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PFJ == nf.ParamIdAgrupadorTerceiro || w.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PFJ.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o Agrupador do Destinatário da Nota Fiscal não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_FILIAL == nf.ParamIdAgrupadorFilial || w.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_FILIAL.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o Agrupador da Filial da Nota Fiscal não encontrada!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL == nf.IdBeltaro || w.LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para o IdBeltaro da Nota Fiscal não encontrado!");

			regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA == nf.LxPresencaComprador || w.LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA.Equals(null))).ToList();

			if (regras.Count == 0)
				throw new BusinessModelException("Regra de Imposto para a indicação de presença do comprador não encontrada!");

			if (!nf.ExIdBandeiraRede.IsNullOrEmpty())
			{
				regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA_LOCAL != null ? (w.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_BANDEIRA_REDE == nf.ExIdBandeiraRede || w.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_BANDEIRA_REDE.Equals(null)) : true)).ToList();

				if (regras.Count == 0)
					throw new BusinessModelException("Regra de Imposto para a Bandeira/Rede não encontrada!");
			}

			if (nf.IndicaNotaComplementar != true)
			{
				var regra = regras;

				regras = regras.Where(w => (w.LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL == nf.IndicaOperacaoInterestadual)).ToList();
				regra = regra.Except(regras).ToList();

				if (nf.IndicaOperacaoInterestadual == true)
					regras = regras.Union(regra.Where(w => w.LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL == false)).ToList();

				if (regras.Count == 0)
					throw new BusinessModelException("Regra de Imposto para Operação Interestadual não encontrado!");
			}

			return regras;
		}
	}
}
