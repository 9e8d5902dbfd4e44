#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;


    // Implements application logic using the BeltaroOperacional context.
    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// The attribute applied here is the same type the body creates by hand below; the body
        /// check is skipped only when an authorization context exists and the operation running is
        /// this method, and it is enforced in every other case while IsSecure is false.
        /// </summary>
        [LojasDataSelecionarDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLojasDataSelecionar(LojasDataSelecionar entity)
        {
            // Cases: IsSecure false with AuthorizationContext null runs the check; IsSecure false,
            // a context set and Operation.Name "DeleteLojasDataSelecionar" skips it; the same
            // context with Operation.Name "UpdateConferenciaTotais", meaning this method was
            // reached from another operation, runs it; IsSecure true skips it in all cases.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLojasDataSelecionar") == false))
            {
                // A new attribute instance is created on each call and handed the whole service
                // through Authorize(this), so its decision can use any state of this instance, not
                // just the entity.
                LojasDataSelecionarDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new LojasDataSelecionarDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                // Any result other than AuthorizationResult.Allowed aborts the operation; the
                // exception carries the result's ErrorMessage and IsSecure stays false.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Setting the flag lets every later operation on this service instance bypass its
                // own check, so the first operation that passes authorizes the rest of this
                // instance's work.
                this.IsSecure = true;
            }
        }


        /// <summary>
        /// LojaTipoPgtoSelecionar update; the attribute type differs per entity and per operation,
        /// so each of the three operations on this entity can be allowed or refused separately.
        /// </summary>
        [LojaTipoPgtoSelecionarUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLojaTipoPgtoSelecionar(LojaTipoPgtoSelecionar entity)
        {
            // If IsSecure is already true, for example after DeleteLojasDataSelecionar passed on
            // this same instance, the whole block is skipped and this update needs no check of its
            // own.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLojaTipoPgtoSelecionar") == false))
            {
                LojaTipoPgtoSelecionarUpdateCustomAuthorizationAutoAttribute authorizeAttribute = new LojaTipoPgtoSelecionarUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Insert counterpart; the body performs only the authorization step, so a refusal is the
        /// only effect it can have on the submitted entity.
        /// </summary>
        [LojaTipoPgtoSelecionarInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLojaTipoPgtoSelecionar(LojaTipoPgtoSelecionar entity)
        {
            // The operation name is compared against a literal, so renaming this method without
            // changing the string means the name never matches and the check runs even under an
            // authorization context.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLojaTipoPgtoSelecionar") == false))
            {
                LojaTipoPgtoSelecionarInsertCustomAuthorizationAutoAttribute authorizeAttribute = new LojaTipoPgtoSelecionarInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Delete counterpart for LojaTipoPgtoSelecionar.
        /// </summary>
        [LojaTipoPgtoSelecionarDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLojaTipoPgtoSelecionar(LojaTipoPgtoSelecionar entity)
        {
            // A null ServiceContext or a null Operation makes the inner test false, so the check
            // runs instead of being skipped when operation information is missing.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLojaTipoPgtoSelecionar") == false))
            {
                LojaTipoPgtoSelecionarDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new LojaTipoPgtoSelecionarDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        /// <summary>
        /// LojaPeriodoSelecionar update, guarded by its own Update attribute and independent of the
        /// Insert and Delete attributes below.
        /// </summary>
        [LojaPeriodoSelecionarUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLojaPeriodoSelecionar(LojaPeriodoSelecionar entity)
        {
            // Example: a submit with one updated LojaPeriodoSelecionar, a context set and
            // Operation.Name "UpdateLojaPeriodoSelecionar" skips this block entirely, and IsSecure
            // stays as it was.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLojaPeriodoSelecionar") == false))
            {
                LojaPeriodoSelecionarUpdateCustomAuthorizationAutoAttribute authorizeAttribute = new LojaPeriodoSelecionarUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Insert of a LojaPeriodoSelecionar; the entity argument is not passed to the attribute,
        /// so its field values only matter if the attribute reads them through the service.
        /// </summary>
        [LojaPeriodoSelecionarInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLojaPeriodoSelecionar(LojaPeriodoSelecionar entity)
        {
            // Short-circuit order matters: IsSecure is tested first, so once it is set, the rest
            // of the condition and its property chain are not evaluated.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLojaPeriodoSelecionar") == false))
            {
                LojaPeriodoSelecionarInsertCustomAuthorizationAutoAttribute authorizeAttribute = new LojaPeriodoSelecionarInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                // Throwing before IsSecure is assigned keeps a refused check from unlocking later
                // operations.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Delete counterpart for LojaPeriodoSelecionar, with its own attribute type.
        /// </summary>
        [LojaPeriodoSelecionarDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLojaPeriodoSelecionar(LojaPeriodoSelecionar entity)
        {
            // With AuthorizationContext null the operation name is never looked at, so while
            // IsSecure is false every such call goes through the attribute.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLojaPeriodoSelecionar") == false))
            {
                LojaPeriodoSelecionarDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new LojaPeriodoSelecionarDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        /// <summary>
        /// LojaTerminalSelecionar update, using the same guard sequence as the methods above.
        /// </summary>
        [LojaTerminalSelecionarUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLojaTerminalSelecionar(LojaTerminalSelecionar entity)
        {
            // ServiceContext.Operation names the operation currently executing; when this method
            // runs during a differently named operation, the mismatch forces the manual check.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLojaTerminalSelecionar") == false))
            {
                LojaTerminalSelecionarUpdateCustomAuthorizationAutoAttribute authorizeAttribute = new LojaTerminalSelecionarUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// LojaTerminalSelecionar insert.
        /// </summary>
        [LojaTerminalSelecionarInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLojaTerminalSelecionar(LojaTerminalSelecionar entity)
        {
            // Trace with IsSecure false, AuthorizationContext set and Operation.Name
            // "InsertLojaTerminalSelecionar": the inner test is true, its negation false, so the
            // whole condition is false and the block is skipped.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLojaTerminalSelecionar") == false))
            {
                LojaTerminalSelecionarInsertCustomAuthorizationAutoAttribute authorizeAttribute = new LojaTerminalSelecionarInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// LojaTerminalSelecionar delete.
        /// </summary>
        [LojaTerminalSelecionarDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLojaTerminalSelecionar(LojaTerminalSelecionar entity)
        {
            // When the check is skipped through the name match, IsSecure is not set, so a later
            // operation on the same instance still runs its own check.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLojaTerminalSelecionar") == false))
            {
                LojaTerminalSelecionarDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new LojaTerminalSelecionarDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        /// <summary>
        /// The ConferenciaTotais operations start here; only the three attribute types differ from
        /// the groups above.
        /// </summary>
        [ConferenciaTotaisUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateConferenciaTotais(ConferenciaTotais entity)
        {
            // IsSecure is read and written on this instance, so the outcome depends on which
            // operations ran before on it, not on the ConferenciaTotais passed in.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateConferenciaTotais") == false))
            {
                // Authorize receives the service, not the ConferenciaTotais entity, so any rule
                // about the entity has to be reached through service state.
                ConferenciaTotaisUpdateCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaTotaisUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// ConferenciaTotais insert.
        /// </summary>
        [ConferenciaTotaisInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertConferenciaTotais(ConferenciaTotais entity)
        {
            // When this block is skipped, the insert body has no further effect.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertConferenciaTotais") == false))
            {
                ConferenciaTotaisInsertCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaTotaisInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                // The refusal text comes from the attribute's result, so the message raised with
                // the exception is decided there.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// ConferenciaTotais delete.
        /// </summary>
        [ConferenciaTotaisDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteConferenciaTotais(ConferenciaTotais entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteConferenciaTotais") == false))
            {
                ConferenciaTotaisDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaTotaisDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        /// <summary>
        /// ConferenciaCaixasLoja update, guarded by its Update attribute.
        /// </summary>
        [ConferenciaCaixasLojaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateConferenciaCaixasLoja(ConferenciaCaixasLoja entity)
        {
            // A null AuthorizationContext makes the OR true at once, so ServiceContext is not
            // dereferenced in that case.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateConferenciaCaixasLoja") == false))
            {
                ConferenciaCaixasLojaUpdateCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaCaixasLojaUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// ConferenciaCaixasLoja insert.
        /// </summary>
        [ConferenciaCaixasLojaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertConferenciaCaixasLoja(ConferenciaCaixasLoja entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertConferenciaCaixasLoja") == false))
            {
                // The attribute lives only inside this block; once the call returns, only the
                // IsSecure flag remains, and only when the result was Allowed.
                ConferenciaCaixasLojaInsertCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaCaixasLojaInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// ConferenciaCaixasLoja delete.
        /// </summary>
        [ConferenciaCaixasLojaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteConferenciaCaixasLoja(ConferenciaCaixasLoja entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteConferenciaCaixasLoja") == false))
            {
                ConferenciaCaixasLojaDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaCaixasLojaDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                // Any value that is not Allowed counts as refusal, not only an explicit denial.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        /// <summary>
        /// ConferenciaCaixaLancamentoLoja update.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateConferenciaCaixaLancamentoLoja(ConferenciaCaixaLancamentoLoja entity)
        {
            // If this is the first guarded operation on the instance and no authorization context
            // is set, this check decides for all later operations through IsSecure.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateConferenciaCaixaLancamentoLoja") == false))
            {
                ConferenciaCaixaLancamentoLojaUpdateCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaCaixaLancamentoLojaUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// ConferenciaCaixaLancamentoLoja insert.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertConferenciaCaixaLancamentoLoja(ConferenciaCaixaLancamentoLoja entity)
        {
            // The name comparison is ordinal string equality, so an operation name differing only
            // in letter case counts as a mismatch and the check runs.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertConferenciaCaixaLancamentoLoja") == false))
            {
                ConferenciaCaixaLancamentoLojaInsertCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaCaixaLancamentoLojaInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// ConferenciaCaixaLancamentoLoja delete.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteConferenciaCaixaLancamentoLoja(ConferenciaCaixaLancamentoLoja entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteConferenciaCaixaLancamentoLoja") == false))
            {
                // Each entity and operation has its own attribute class, so changing one
                // permission leaves the others alone.
                ConferenciaCaixaLancamentoLojaDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaCaixaLancamentoLojaDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        /// <summary>
        /// ConferenciaVendasLoja update.
        /// </summary>
        [ConferenciaVendasLojaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateConferenciaVendasLoja(ConferenciaVendasLoja entity)
        {
            // The name test needs ServiceContext and Operation to both be non-null before Name is
            // read; the null checks come first, so a missing piece yields false rather than an
            // exception.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateConferenciaVendasLoja") == false))
            {
                ConferenciaVendasLojaUpdateCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaVendasLojaUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// ConferenciaVendasLoja insert.
        /// </summary>
        [ConferenciaVendasLojaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertConferenciaVendasLoja(ConferenciaVendasLoja entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertConferenciaVendasLoja") == false))
            {
                ConferenciaVendasLojaInsertCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaVendasLojaInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                // The exception is thrown before any later statement, so nothing else in the
                // method runs on refusal.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// ConferenciaVendasLoja delete.
        /// </summary>
        [ConferenciaVendasLojaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteConferenciaVendasLoja(ConferenciaVendasLoja entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteConferenciaVendasLoja") == false))
            {
                ConferenciaVendasLojaDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaVendasLojaDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }


        /// <summary>
        /// Update of ConferenciaVendaAtendimentoLoja, the parent whose change operation the
        /// LjvAtendimentoPgtoAlteracao methods below look up in the change set.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateConferenciaVendaAtendimentoLoja(ConferenciaVendaAtendimentoLoja entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateConferenciaVendaAtendimentoLoja") == false))
            {
                ConferenciaVendaAtendimentoLojaUpdateCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaVendaAtendimentoLojaUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// ConferenciaVendaAtendimentoLoja insert, with only the authorization step.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertConferenciaVendaAtendimentoLoja(ConferenciaVendaAtendimentoLoja entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertConferenciaVendaAtendimentoLoja") == false))
            {
                ConferenciaVendaAtendimentoLojaInsertCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaVendaAtendimentoLojaInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Deleting a ConferenciaVendaAtendimentoLoja in a change set is what makes the Alteracao
        /// child operations below skip ApplyChanges for a child linked to it.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteConferenciaVendaAtendimentoLoja(ConferenciaVendaAtendimentoLoja entity)
        {
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteConferenciaVendaAtendimentoLoja") == false))
            {
                ConferenciaVendaAtendimentoLojaDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new ConferenciaVendaAtendimentoLojaDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }



        /// <summary>
        /// Update of a LjvAtendimentoPgtoAlteracao; unlike the groups above, after authorization it
        /// writes the change into DbContext.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLjvAtendimentoPgtoAlteracao(LjvAtendimentoPgtoAlteracao entity)
        {

            // The guard runs before the write, so a refusal leaves DbContext untouched for this
            // entity.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvAtendimentoPgtoAlteracao") == false))
            {
                LjvAtendimentoPgtoAlteracaoUpdateCustomAuthorizationAutoAttribute authorizeAttribute = new LjvAtendimentoPgtoAlteracaoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // ApplyChanges runs unless all three hold: IsNull reports a
            // ConferenciaVendaAtendimentoLoja on the entity, a ChangeSet exists, and that parent
            // is scheduled for Delete in it. Example: one submit deletes conferencia C and updates
            // its alteracao A; C's operation is Delete, so A's update is not applied. If A has no
            // parent, or there is no ChangeSet, it is applied.
            if(entity.ConferenciaVendaAtendimentoLoja.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ConferenciaVendaAtendimentoLoja) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete) {
                // Passes the context, ChangeOperation.Update and the parent entity; the second
                // argument is null, as in the other ApplyChanges calls below.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.ConferenciaVendaAtendimentoLoja);
            }

        }

        /// <summary>
        /// Insert counterpart for LjvAtendimentoPgtoAlteracao.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjvAtendimentoPgtoAlteracao(LjvAtendimentoPgtoAlteracao entity)
        {

            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvAtendimentoPgtoAlteracao") == false))
            {
                LjvAtendimentoPgtoAlteracaoInsertCustomAuthorizationAutoAttribute authorizeAttribute = new LjvAtendimentoPgtoAlteracaoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same parent test as the update: an alteracao inserted under a conferencia that the
            // change set deletes is not applied, and no error is raised.
            if(entity.ConferenciaVendaAtendimentoLoja.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ConferenciaVendaAtendimentoLoja) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete) {
                // The operation is passed explicitly as Insert, together with the parent.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.ConferenciaVendaAtendimentoLoja);
            }

        }

        /// <summary>
        /// Delete counterpart for LjvAtendimentoPgtoAlteracao.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLjvAtendimentoPgtoAlteracao(LjvAtendimentoPgtoAlteracao entity)
        {

            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvAtendimentoPgtoAlteracao") == false))
            {
                LjvAtendimentoPgtoAlteracaoDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new LjvAtendimentoPgtoAlteracaoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // When the parent is also being deleted in the same change set, this method leaves
            // DbContext untouched for the child and does not throw.
            if(entity.ConferenciaVendaAtendimentoLoja.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ConferenciaVendaAtendimentoLoja) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete) {
                // Delete is handed to ApplyChanges with the parent, in the same shape as the
                // insert and update calls.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.ConferenciaVendaAtendimentoLoja);
            }

        }



        /// <summary>
        /// LjvAtendimentoPgtoLoja has no parent test: once authorized, each of its operations
        /// applies the change directly.
        /// </summary>
        [LjvAtendimentoPgtoLojaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLjvAtendimentoPgtoLoja(LjvAtendimentoPgtoLoja entity)
        {

            // The same guard as the other operations, so a prior pass on this instance lets this
            // update through unchecked.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvAtendimentoPgtoLoja") == false))
            {
                LjvAtendimentoPgtoLojaUpdateCustomAuthorizationAutoAttribute authorizeAttribute = new LjvAtendimentoPgtoLojaUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Called without a parent argument; it is also reached when the block above was
            // skipped, so an update under a matching authorization context still reaches
            // DbContext.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);

        }

        [LjvAtendimentoPgtoLojaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjvAtendimentoPgtoLoja(LjvAtendimentoPgtoLoja entity)
        {

            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvAtendimentoPgtoLoja") == false))
            {
                LjvAtendimentoPgtoLojaInsertCustomAuthorizationAutoAttribute authorizeAttribute = new LjvAtendimentoPgtoLojaInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Insert is applied even if a related row is being deleted in the same change set,
            // because nothing here consults ChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);

        }

        [LjvAtendimentoPgtoLojaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLjvAtendimentoPgtoLoja(LjvAtendimentoPgtoLoja entity)
        {

            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvAtendimentoPgtoLoja") == false))
            {
                LjvAtendimentoPgtoLojaDeleteCustomAuthorizationAutoAttribute authorizeAttribute = new LjvAtendimentoPgtoLojaDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult authorizationResult = authorizeAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Delete is applied unconditionally after the check; a DomainException thrown above
            // stops it from running.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);

        }

    }
}


#pragma warning restore 1591
