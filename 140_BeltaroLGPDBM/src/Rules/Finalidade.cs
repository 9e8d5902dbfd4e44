using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.LGPD.BM.Rules.Model;
using Beltaro.Operacional.BM;
using LPD_FINALIDADE = Beltaro.Operacional.BM.LPD_FINALIDADE;
using LPD_FINALIDADE_CONSENTIMENTO = Beltaro.Operacional.BM.LPD_FINALIDADE_CONSENTIMENTO;

namespace Beltaro.LGPD.BM.Rules
{
    /// <summary>
    /// Purposes (LPD_FINALIDADE) and the customers' consents to them; every consent change is kept in the history.
    /// </summary>
    public class Finalidade
    {
        readonly BeltaroLGPD _context;
        BeltaroOperacional _operacional;

        public Finalidade() : this(new BeltaroLGPD(), null) { }

        public Finalidade(BeltaroLGPD context, BeltaroOperacional operacional)
        {
            _context = context;
            _operacional = operacional;
        }

        BeltaroOperacional Operacional { get { return _operacional ?? (_operacional = new BeltaroOperacional()); } }

        /// <summary>The active purposes.</summary>
        public List<LPD_FINALIDADE> ConsultarFinalidadeCadastrada()
        {
            return _context.LPD_FINALIDADE.Where(f => !f.INATIVO).OrderBy(f => f.CODIGO).ToList();
        }

        /// <summary>
        /// Records the consents given at the point of sale. A consent whose customer (by document) or active
        /// purpose (by code) is not found is not recorded, and the result is then false.
        /// </summary>
        public bool IncluirFinalidadeConsentimento(List<LpdConsentimentoPDV> consentimentos)
        {
            if (consentimentos == null || !consentimentos.Any()) return false;
            bool todos = true;
            foreach (var item in consentimentos)
            {
                string documento = item.Cpf == null ? null : new string(item.Cpf.Where(char.IsDigit).ToArray());
                long? idCrmPfj = Operacional.CRM_PFJ.Where(x => x.CNPJ_CPF == documento).Select(x => (long?)x.ID_CRM_PFJ).FirstOrDefault();
                var finalidade = _context.LPD_FINALIDADE.FirstOrDefault(f => f.CODIGO == item.CodigoFinalidade && !f.INATIVO);
                if (idCrmPfj == null || finalidade == null)
                {
                    todos = false;
                    continue;
                }
                Registrar(finalidade.ID_FINALIDADE, idCrmPfj.Value, item.Consentido, item.TermoVinculado, item.TermoVisualizado, item.IdSistema, item.DataHora ?? DateTime.Now);
            }
            _context.SaveChanges();
            return todos;
        }

        /// <summary>
        /// Records the consents sent by a system for its customers (by document). A purpose code the tenant does not
        /// have yet is created for it, as the sending system defined it. Returns false when a customer is not found.
        /// </summary>
        public bool IncluirFinalidade(RequestFinalidade request)
        {
            if (request == null || request.Finalidades == null) return false;
            bool todos = true;
            foreach (var item in request.Finalidades)
            {
                string documento = item.Cpf == null ? null : new string(item.Cpf.Where(char.IsDigit).ToArray());
                long? idCrmPfj = Operacional.CRM_PFJ.Where(x => x.CNPJ_CPF == documento).Select(x => (long?)x.ID_CRM_PFJ).FirstOrDefault();
                if (idCrmPfj == null)
                {
                    todos = false;
                    continue;
                }
                foreach (var consentimento in item.Consentimentos ?? new List<LpdConsentimento>())
                {
                    var finalidade = _context.LPD_FINALIDADE.Local.FirstOrDefault(f => f.CODIGO == consentimento.Codigo && f.ID_TENANT == item.IdTenant)
                        ?? _context.LPD_FINALIDADE.FirstOrDefault(f => f.CODIGO == consentimento.Codigo && f.ID_TENANT == item.IdTenant);
                    if (finalidade == null)
                    {
                        finalidade = new LPD_FINALIDADE { CODIGO = consentimento.Codigo, DESCRICAO = consentimento.Descricao ?? "", ID_TENANT = item.IdTenant, LX_SISTEMA_ORIGEM = (byte)(item.IdSistema ?? Sistema.UX), DATA_ATUALIZACAO = DateTime.Now };
                        _context.LPD_FINALIDADE.Add(finalidade);
                        _context.SaveChanges();
                    }
                    Registrar(finalidade.ID_FINALIDADE, idCrmPfj.Value, consentimento.Consentido, consentimento.TermoVinculado, consentimento.TermoVisualizado, item.IdSistema, consentimento.DataHora);
                }
            }
            _context.SaveChanges();
            return todos;
        }

        /// <summary>Creates or updates the consent and adds a history row when it is new or its answer changed.</summary>
        public LPD_FINALIDADE_CONSENTIMENTO Registrar(long idFinalidade, long idCrmPfj, bool consentido, bool termoVinculado, bool termoVisualizado, int? idSistema, DateTime dataHora)
        {
            var consentimento = _context.LPD_FINALIDADE_CONSENTIMENTO.Local.FirstOrDefault(c => c.ID_FINALIDADE == idFinalidade && c.ID_CRM_PFJ == idCrmPfj)
                ?? _context.LPD_FINALIDADE_CONSENTIMENTO.FirstOrDefault(c => c.ID_FINALIDADE == idFinalidade && c.ID_CRM_PFJ == idCrmPfj);
            bool mudou = consentimento == null || consentimento.CONSENTIDO != consentido;
            if (consentimento == null)
            {
                consentimento = new LPD_FINALIDADE_CONSENTIMENTO { ID_FINALIDADE = idFinalidade, ID_CRM_PFJ = idCrmPfj };
                _context.LPD_FINALIDADE_CONSENTIMENTO.Add(consentimento);
            }
            consentimento.CONSENTIDO = consentido;
            consentimento.TERMO_VINCULADO = termoVinculado;
            consentimento.TERMO_VISUALIZADO = termoVisualizado;
            consentimento.DATA_ATUALIZACAO = DateTime.Now;
            consentimento.DATA_EVENTO = dataHora;
            if (mudou)
                _context.LPD_FINALIDADE_CONSENTIMENTO_HISTORICO.Add(new LPD_FINALIDADE_CONSENTIMENTO_HISTORICO { LPD_FINALIDADE_CONSENTIMENTO = consentimento, CONSENTIDO = consentido, ID_SISTEMA = idSistema, DATA_ATUALIZACAO = dataHora });
            return consentimento;
        }
    }
}
