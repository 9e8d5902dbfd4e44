/*
 * Validates and completes a tax rule entity while the domain service saves a change set. Inserts
 * and updates validate the auxiliary operations queued in the same change set, the validity dates
 * and the origin and destination geography; they also stamp IdBeltaroLocal and queue an
 * authorization record if none exists. A score is then computed. When any of six local criteria
 * fields is set, a companion local rule is queued for insert or update and its complementary score
 * is added; on update with none set, an existing local rule is deleted. Deletes and updates are
 * refused for external rules, and deletes are also refused for rules from integration system 19.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.CadastroBase.BV.Processos;
using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class LcfImpostoRegra : Entity
	{
        #region Events

        /// <summary>
        /// Reads and writes entity state and queues extra entities through
        /// context.AddCustomChanges, so everything it queues joins the change set being saved. A
        /// DomainException thrown at any step aborts the save.
        /// </summary>
        public void OnSavingChanges(RegraImpostoLocalDomainService context, ChangeOperation changeOperation)
        {
            #region Validações de domínio

            //Valida operações auxiliares
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // Gathers every LcfImpostoRegraOperacao entry in the current change set whose
                // operation is not Delete. The entries are read from the change set rather than
                // the database, so they include operations the caller is saving in the same call.
                var registrosDeletados = context.GetChangeSet().ChangeSetEntries
                    .Where(e => e.Entity is LcfImpostoRegraOperacao && e.Operation != DomainOperation.Delete)
                    .ToList();

                var listaDelete = new List<LcfImpostoRegraOperacao>();

                foreach (var registro in registrosDeletados)
                    listaDelete.Add((LcfImpostoRegraOperacao)registro.Entity);

                // A null IdFinalidade is passed on as 0.
                var idOperacao = IdOperacao;
                var idFinalidade = IdFinalidade ?? 0;
                
                ValidaOperacaoAuxiliar(idOperacao, idFinalidade, listaDelete);
                // Fim da Validação Operação Auxiliar

                var regras = new ValidaRegrasImposto();
                // VerificaRegrasImposto runs here before scoring and runs again inside
                // CalculaPontuacao.
                regras.VerificaRegrasImposto(this, changeOperation);

                // Overwrites IdBeltaroLocal on every insert and update, so any value sent by the
                // client is replaced by the one from UserServiceHelper.
                IdBeltaroLocal = UserServiceHelper.GetCurrentIdGpecon();

                // valida data fim da vigencia nao anterior que a data de inicio
                if (VigenciaAte != null && VigenciaDe.Value.CompareTo(VigenciaAte) > 0)
                    throw new DomainException("O Início da Vigência não pode ser maior que o Término da Vigência.");

                //// Valida se o Município de Origem pertence ao Estado de Origem
                if (IdMunicipioOrigem > 0 || IdMunicipioOrigem != null)
                {
                    // The block runs whenever the city id has a value, because a non-null id
                    // always satisfies the second test. The city must exist and its state must
                    // equal the origin state, and a null origin state fails the match.
                    var registro = context.GetEDM().GEO_MUNICIPIO.Where(x => x.ID_MUNICIPIO == IdMunicipioOrigem).FirstOrDefault();
                    if (registro == null || registro.ID_UF != IdUfOrigem)
                        throw new DomainException("O Município de Origem deve pertencer ao Estado de Origem selecionado");
                }
                //// Estado de origem deve pertencer ao País de Origem
                if (IdUfOrigem > 0 || IdUfOrigem != null)
                {
                    // Same pattern for the origin state: it must exist and belong to IdPaisOrigem.
                    var registro = context.GetEDM().GEO_UNIDADE_FEDERACAO.Where(x => x.ID_UF == IdUfOrigem).FirstOrDefault();
                    if (registro == null || registro.ID_PAIS != IdPaisOrigem)
                        throw new DomainException("O Estado de Origem deve pertencer ao País de Origem selecionado");
                }//// Município de Destino deve pertencer ao Estado de Destino
                if (IdMunicipioDestino > 0 || IdMunicipioDestino != null)
                {
                    var registro = context.GetEDM().GEO_MUNICIPIO.Where(x => x.ID_MUNICIPIO == IdMunicipioDestino).FirstOrDefault();
                    if (registro == null || registro.ID_UF != IdUfDestino)
                        throw new DomainException("O Município de Destino deve pertencer ao Estado de Destino selecionado");
                }// Estado de Destino deve pertencer ao País de Destino
                // When SiglaUfDestino is "EX" the destination state lookup is skipped entirely, so
                // its country is not checked.
                if (SiglaUfDestino != "EX" && (IdUfDestino > 0 || IdUfDestino != null))
                {
                    var registro = context.GetEDM().GEO_UNIDADE_FEDERACAO.Where(x => x.ID_UF == IdUfDestino).FirstOrDefault();
                    if (registro == null || registro.ID_PAIS != IdPaisDestino)
                        throw new DomainException("O Estado de Destino deve pertencer ao País de Destino selecionado");
                }

                // incluindo autoriza
                var autoriza = context.GetLcfImpostoRegraAutoriza().Where(x => x.IdImpostoRegra == this.IdImpostoRegra).FirstOrDefault();
                // Only the first save of a rule finds no authorization row, so later updates queue
                // nothing here. The new row gets LxTipoAceite 1 and the current user's id.
                if ((autoriza).IsNull())
                {
                    var autorizaModel = new LcfImpostoRegraAutoriza();
                    autorizaModel.IdImpostoRegra = this.IdImpostoRegra;
                    autorizaModel.LxTipoAceite = 1;
                    autorizaModel.IdUsuario = UserServiceHelper.GetCurrentUserId();
                    context.AddCustomChanges(autorizaModel, null, ChangeOperation.Insert);
                }
            }

            #endregion


            // Insert and Update each call CalculaPontuacao before filling the local rule, because
            // PontuacaoGeral is built from the fresh Pontuacao.
            if (changeOperation.Equals(ChangeOperation.Insert))
            {
                CalculaPontuacao(context, changeOperation);

                // Any one of the six fields being non-empty is enough to need a local rule.
                if ((!IdFilialPfj.IsNullOrEmpty() || !IdPfj.IsNullOrEmpty() || !ExIdItemFiscalProdutivo.IsNullOrEmpty() ||
                    !IdItemFiscalRegraLocal.IsNullOrEmpty() || !ExIdPfjFornecedor.IsNullOrEmpty()) || !ExIdBandeiraRede.IsNullOrEmpty())
                {
                    var model = PreencheLcfImpostoRegraLocal();

                    context.AddCustomChanges(model, null, ChangeOperation.Insert);

                    PontuacaoComplementar = model.PontuacaoComplementar;
                    // The overall score is the base score plus the local rule's score, for example
                    // 10 + 3 = 13.
                    PontuacaoGeral = Pontuacao + PontuacaoComplementar;
                }
            }
            else if (changeOperation.Equals(ChangeOperation.Update))
            {
                // A rule with a non-zero IdImpostoRegraExterno cannot be edited; zero is treated
                // like no value.
                if (!IdImpostoRegraExterno.IsNullOrEmpty() && IdImpostoRegraExterno != 0)
                {
                    throw new DomainException("Não é permitido editar uma regra externa.");
                }

                CalculaPontuacao(context, changeOperation);
                // Looked up before branching so both the upsert path and the removal path know
                // whether a local rule already exists.
                var regraLocal = context.GetLcfImpostoRegraLocal().Where(x => x.IdImpostoRegra == this.IdImpostoRegra).FirstOrDefault();

                // Criando ou atualizando a regra de imposto local
                if (!IdFilialPfj.IsNullOrEmpty() || !IdPfj.IsNullOrEmpty() || !ExIdItemFiscalProdutivo.IsNullOrEmpty() ||
                    !IdItemFiscalRegraLocal.IsNullOrEmpty() || !ExIdPfjFornecedor.IsNullOrEmpty() || !ExIdBandeiraRede.IsNullOrEmpty())
                {
                    // With no stored local rule the model is queued as an insert; otherwise the
                    // same filled model is queued as an update.
                    if (regraLocal.IsNull())
                    {
                        var modelLocal = PreencheLcfImpostoRegraLocal();

                        context.AddCustomChanges(modelLocal, null, ChangeOperation.Insert);

                        PontuacaoComplementar = modelLocal.PontuacaoComplementar;
                        PontuacaoGeral = Pontuacao + PontuacaoComplementar;
                    }
                    else
                    {
                        var model = PreencheLcfImpostoRegraLocal();

                        context.AddCustomChanges(model, null, ChangeOperation.Update);

                        PontuacaoComplementar = model.PontuacaoComplementar;
                        PontuacaoGeral = Pontuacao + PontuacaoComplementar;
                    }
                }
                else // Removendo a regra de imposto local
                {
                    // The delete is issued with a new instance that carries only the key
                    // IdImpostoRegra, not with the loaded entity.
                    if (!regraLocal.IsNull())
                        context.DeleteLcfImpostoRegraLocal(new LcfImpostoRegraLocal() { IdImpostoRegra = this.IdImpostoRegra });

                    // With no local rule the complementary score is cleared, so the overall score
                    // equals the base score alone.
                    PontuacaoComplementar = null;
                    PontuacaoGeral = Pontuacao;
                }
            }

            // Deletes skip the validation region above and are checked only by these two guards.
            if (changeOperation == ChangeOperation.Delete)
            {

                if (IdSistemaIntegracao == 19)
                {
                    throw new DomainException("Não é permitida a exclusão de regra com origem de integração.");
                }

                if (!IdImpostoRegraExterno.IsNullOrEmpty() && IdImpostoRegraExterno != 0)
                {
                    throw new DomainException("Não é permitido excluir uma regra externa.");
                }
            }
        }

        /// <summary>
        /// Public entry point that sets Pontuacao from CalculaPontuacaoRegraImposto and then runs
        /// the rule validation. It also turns on automatic change detection on the EDM context
        /// first, and nothing turns it off again afterwards.
        /// </summary>
        public void CalculaPontuacao(RegraImpostoLocalDomainService context, ChangeOperation changeOperation)
        {
            context.GetEDM().Configuration.AutoDetectChangesEnabled = true;
            var calculaRegra = new CalculaPontuacaoRegraImposto();
            this.Pontuacao = calculaRegra.CalculoPontuacaoRegraImposto(this, changeOperation);
            var valida = new ValidaRegrasImposto();
            valida.VerificaRegrasImposto(this, changeOperation);
        }

        #endregion
    }
}
