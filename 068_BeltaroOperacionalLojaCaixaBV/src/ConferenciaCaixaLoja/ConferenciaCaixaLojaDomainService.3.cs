/*
 * Builds blank entity templates and answers read-only queries for a domain service. The Clear
 * methods mark with [Ignore] build a fresh one-element list around a new entity, and where that
 * entity has child lists they seed each level with one new child, down to the leaves. The Get
 * methods share one gate: unless the shared IsSecure flag is already set, they run their own
 * authorization attribute inline and throw DomainException on refusal. After the gate they return
 * either Filtro.OnSearchingReplacement(null) or a new empty list. GetLjvAtendimentoPgtoAlteracao
 * has no gate of its own and relies on the gate inside GetConferenciaVendaAtendimentoLoja. The
 * NoAssociations variants repeat the query bodies but carry [Ignore] instead of QueryAttribute.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class ConferenciaCaixaLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns a list holding exactly one default-constructed LojaPeriodoSelecionar. Each call
        /// builds a new list and a new instance, so a caller may change the result without
        /// affecting later calls. [Ignore] keeps the method from being exposed as a domain
        /// operation.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaPeriodoSelecionar> ClearLojaPeriodoSelecionar()
        {
            List<LojaPeriodoSelecionar> результат = new List<LojaPeriodoSelecionar>();
            результат.Add(new LojaPeriodoSelecionar());
            return результат;
        }

        /// <summary>
        /// Same one-element pattern as ClearLojaPeriodoSelecionar, for LojaTerminalSelecionar. The
        /// type has no child list to seed here.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTerminalSelecionar> ClearLojaTerminalSelecionar()
        {
            List<LojaTerminalSelecionar> результат = new List<LojaTerminalSelecionar>();
            результат.Add(new LojaTerminalSelecionar());
            return результат;
        }

        /// <summary>
        /// Builds the deepest template in the file, one instance at every level. The caixa branch
        /// is ConferenciaTotais to ConferenciaCaixasLoja to ConferenciaCaixaLancamentoLoja. The
        /// vendas branch is ConferenciaTotais to ConferenciaVendasLoja to
        /// ConferenciaVendaAtendimentoLoja to LjvAtendimentoPgtoAlteracao. That gives one root, two
        /// second-level items and three deeper items.
        /// </summary>
        [Ignore()]
        public IEnumerable<ConferenciaTotais> ClearConferenciaTotais()
        {
            List<ConferenciaTotais> результат = new List<ConferenciaTotais>();
            результат.Add(new ConferenciaTotais());
            // The property is given a new List before anything is added, replacing whatever the
            // constructor left there. The casts on the following lines rely on the property
            // returning that same List<T>; any other collection type would make the cast throw
            // InvalidCastException.
            результат[0].ConferenciaCaixasLojaList = new List<ConferenciaCaixasLoja>();
            ((List<ConferenciaCaixasLoja>)(результат[0].ConferenciaCaixasLojaList)).Add(new ConferenciaCaixasLoja());
            ((List<ConferenciaCaixasLoja>)(результат[0].ConferenciaCaixasLojaList))[0].ConferenciaCaixaLancamentoLojaList = new List<ConferenciaCaixaLancamentoLoja>();
            ((List<ConferenciaCaixaLancamentoLoja>)(((List<ConferenciaCaixasLoja>)(результат[0].ConferenciaCaixasLojaList))[0].ConferenciaCaixaLancamentoLojaList)).Add(new ConferenciaCaixaLancamentoLoja());
            // The vendas branch is seeded only after the caixa branch is complete. Each step
            // indexes [0] of the list created just before it, so the steps must stay in this
            // order.
            результат[0].ConferenciaVendasLojaList = new List<ConferenciaVendasLoja>();
            ((List<ConferenciaVendasLoja>)(результат[0].ConferenciaVendasLojaList)).Add(new ConferenciaVendasLoja());
            ((List<ConferenciaVendasLoja>)(результат[0].ConferenciaVendasLojaList))[0].ConferenciaVendaAtendimentoLojaList = new List<ConferenciaVendaAtendimentoLoja>();
            ((List<ConferenciaVendaAtendimentoLoja>)(((List<ConferenciaVendasLoja>)(результат[0].ConferenciaVendasLojaList))[0].ConferenciaVendaAtendimentoLojaList)).Add(new ConferenciaVendaAtendimentoLoja());
            ((List<ConferenciaVendaAtendimentoLoja>)(((List<ConferenciaVendasLoja>)(результат[0].ConferenciaVendasLojaList))[0].ConferenciaVendaAtendimentoLojaList))[0].LjvAtendimentoPgtoAlteracaoList = new List<LjvAtendimentoPgtoAlteracao>();
            ((List<LjvAtendimentoPgtoAlteracao>)(((List<ConferenciaVendaAtendimentoLoja>)(((List<ConferenciaVendasLoja>)(результат[0].ConferenciaVendasLojaList))[0].ConferenciaVendaAtendimentoLojaList))[0].LjvAtendimentoPgtoAlteracaoList)).Add(new LjvAtendimentoPgtoAlteracao(false));
            return результат;
        }

        /// <summary>
        /// Builds the caixa branch of ClearConferenciaTotais on its own. The result is one
        /// ConferenciaCaixasLoja whose lancamento list holds one new
        /// ConferenciaCaixaLancamentoLoja.
        /// </summary>
        [Ignore()]
        public IEnumerable<ConferenciaCaixasLoja> ClearConferenciaCaixasLoja()
        {
            List<ConferenciaCaixasLoja> результат = new List<ConferenciaCaixasLoja>();
            результат.Add(new ConferenciaCaixasLoja());
            // The child list is assigned before the cast-and-add on the next line, because that
            // cast needs the property to hold a List<T>.
            результат[0].ConferenciaCaixaLancamentoLojaList = new List<ConferenciaCaixaLancamentoLoja>();
            ((List<ConferenciaCaixaLancamentoLoja>)(результат[0].ConferenciaCaixaLancamentoLojaList)).Add(new ConferenciaCaixaLancamentoLoja());
            return результат;
        }

        /// <summary>
        /// A leaf template with one ConferenciaCaixaLancamentoLoja and no child lists to seed.
        /// </summary>
        [Ignore()]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> ClearConferenciaCaixaLancamentoLoja()
        {
            List<ConferenciaCaixaLancamentoLoja> результат = new List<ConferenciaCaixaLancamentoLoja>();
            результат.Add(new ConferenciaCaixaLancamentoLoja());
            return результат;
        }

        /// <summary>
        /// Builds the vendas branch of ClearConferenciaTotais on its own, three levels deep. The
        /// levels are ConferenciaVendasLoja, then one ConferenciaVendaAtendimentoLoja, then one
        /// LjvAtendimentoPgtoAlteracao.
        /// </summary>
        [Ignore()]
        public IEnumerable<ConferenciaVendasLoja> ClearConferenciaVendasLoja()
        {
            List<ConferenciaVendasLoja> результат = new List<ConferenciaVendasLoja>();
            результат.Add(new ConferenciaVendasLoja());
            // Each level's list is created before the next line casts it and indexes element [0].
            // Reordering these lines would index an empty list or a list that was never assigned.
            результат[0].ConferenciaVendaAtendimentoLojaList = new List<ConferenciaVendaAtendimentoLoja>();
            ((List<ConferenciaVendaAtendimentoLoja>)(результат[0].ConferenciaVendaAtendimentoLojaList)).Add(new ConferenciaVendaAtendimentoLoja());
            ((List<ConferenciaVendaAtendimentoLoja>)(результат[0].ConferenciaVendaAtendimentoLojaList))[0].LjvAtendimentoPgtoAlteracaoList = new List<LjvAtendimentoPgtoAlteracao>();
            ((List<LjvAtendimentoPgtoAlteracao>)(((List<ConferenciaVendaAtendimentoLoja>)(результат[0].ConferenciaVendaAtendimentoLojaList))[0].LjvAtendimentoPgtoAlteracaoList)).Add(new LjvAtendimentoPgtoAlteracao(false));
            return результат;
        }

        /// <summary>
        /// Builds one ConferenciaVendaAtendimentoLoja whose LjvAtendimentoPgtoAlteracaoList holds
        /// one new child. This matches the two bottom levels of ClearConferenciaVendasLoja.
        /// </summary>
        [Ignore()]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> ClearConferenciaVendaAtendimentoLoja()
        {
            List<ConferenciaVendaAtendimentoLoja> результат = new List<ConferenciaVendaAtendimentoLoja>();
            результат.Add(new ConferenciaVendaAtendimentoLoja());
            результат[0].LjvAtendimentoPgtoAlteracaoList = new List<LjvAtendimentoPgtoAlteracao>();
            ((List<LjvAtendimentoPgtoAlteracao>)(результат[0].LjvAtendimentoPgtoAlteracaoList)).Add(new LjvAtendimentoPgtoAlteracao(false));
            return результат;
        }

        /// <summary>
        /// LjvAtendimentoPgtoAlteracao is built with the argument false here, as at every other
        /// place in this file that creates that type.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvAtendimentoPgtoAlteracao> ClearLjvAtendimentoPgtoAlteracao()
        {
            List<LjvAtendimentoPgtoAlteracao> результат = new List<LjvAtendimentoPgtoAlteracao>();
            результат.Add(new LjvAtendimentoPgtoAlteracao(false));
            return результат;
        }

        /// <summary>
        /// Seeds one LjvAtendimentoPgtoLoja with one LjvAtendimentoPgtoLojaAlteracao in its
        /// alteracao list. This type appears in no other template in this file.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvAtendimentoPgtoLoja> ClearLjvAtendimentoPgtoLoja()
        {
            List<LjvAtendimentoPgtoLoja> результат = new List<LjvAtendimentoPgtoLoja>();
            результат.Add(new LjvAtendimentoPgtoLoja());
            // As in the other templates, a new List<T> is assigned first so the cast on the next
            // line succeeds.
            результат[0].LjvAtendimentoPgtoLojaAlteracaoList = new List<LjvAtendimentoPgtoLojaAlteracao>();
            ((List<LjvAtendimentoPgtoLojaAlteracao>)(результат[0].LjvAtendimentoPgtoLojaAlteracaoList)).Add(new LjvAtendimentoPgtoLojaAlteracao());
            return результат;
        }

        /// <summary>
        /// A leaf template with one default-constructed LjvAtendimentoPgtoLojaAlteracao.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvAtendimentoPgtoLojaAlteracao> ClearLjvAtendimentoPgtoLojaAlteracao()
        {
            List<LjvAtendimentoPgtoLojaAlteracao> результат = new List<LjvAtendimentoPgtoLojaAlteracao>();
            результат.Add(new LjvAtendimentoPgtoLojaAlteracao());
            return результат;
        }

        /// <summary>
        /// A leaf template with one default-constructed LjvCaixaLancamentoLoja. No Get method in
        /// this file returns this type.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvCaixaLancamentoLoja> ClearLjvCaixaLancamentoLoja()
        {
            List<LjvCaixaLancamentoLoja> результат = new List<LjvCaixaLancamentoLoja>();
            результат.Add(new LjvCaixaLancamentoLoja());
            return результат;
        }

        /// <summary>
        /// QueryAttribute(HasSideEffects=false) declares this a side-effect-free query operation.
        /// FiltroQueryCustomAuthorizationAuto is the attribute the inline gate below instantiates,
        /// and GetFiltroNoAssociations reuses it.
        /// </summary>
        [FiltroQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<Filtro> GetFiltro()
        {
            // The inline check runs only when IsSecure is false and the method is not the
            // operation being served. That is the case when AuthorizationContext is null, when
            // ServiceContext or its Operation is missing, or when the operation has another name.
            // For example, if this method is reached while serving
            // "GetLjvAtendimentoPgtoAlteracao", the names differ and the check runs. The null
            // tests come before Operation.Name is read, so short-circuit evaluation never
            // dereferences a missing context.
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetFiltro")))
            {
                // A new attribute instance is created for each check, and the service itself is
                // passed in, so the attribute decides from this instance's state.
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // A refusal ends the query with DomainException, using the attribute's
                    // ErrorMessage as text. Nothing is returned, and IsSecure stays false.
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                // IsSecure is instance state shared by every gated method in this class. Once any
                // check passes, later calls on the same instance skip all inline checks, including
                // checks for other entity types.
                IsSecure = true;
            }
			// The identity Select is deferred, so it only passes items through when the caller
			// enumerates. Errors raised while enumerating the source surface at that point, not
			// here.
			var result = Filtro.OnSearchingReplacement(null).Select(entity0 => entity0);
            
            return result;
        }

        /// <summary>
        /// Uses the same gate as GetFiltro, keyed to its own attribute and operation name. After
        /// the gate it returns a new empty list; no data source is read.
        /// </summary>
        [LojasSelecionarQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<LojasSelecionar> GetLojasSelecionar()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetLojasSelecionar")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new LojasSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			// An empty list, not null, so callers can enumerate the result without a null check.
			var result = new List<LojasSelecionar>();
            
            return result;
        }

        /// <summary>
        /// Gated like GetLojasSelecionar and likewise returns an empty list of LojasDataSelecionar.
        /// </summary>
        [LojasDataSelecionarQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<LojasDataSelecionar> GetLojasDataSelecionar()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetLojasDataSelecionar")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new LojasDataSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<LojasDataSelecionar>();
            
            return result;
        }

        /// <summary>
        /// Gated with LojaTipoPgtoSelecionarQueryCustomAuthorizationAuto; returns an empty list. No
        /// Clear template for this type appears in this file.
        /// </summary>
        [LojaTipoPgtoSelecionarQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionar()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetLojaTipoPgtoSelecionar")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new LojaTipoPgtoSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<LojaTipoPgtoSelecionar>();
            
            return result;
        }

        /// <summary>
        /// Gated with its own attribute, then returns an empty list. Its populated counterpart is
        /// the one-element template from ClearLojaPeriodoSelecionar.
        /// </summary>
        [LojaPeriodoSelecionarQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionar()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetLojaPeriodoSelecionar")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new LojaPeriodoSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<LojaPeriodoSelecionar>();
            
            return result;
        }

        /// <summary>
        /// Same gate-then-empty-list body, for LojaTerminalSelecionar.
        /// </summary>
        [LojaTerminalSelecionarQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<LojaTerminalSelecionar> GetLojaTerminalSelecionar()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetLojaTerminalSelecionar")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new LojaTerminalSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<LojaTerminalSelecionar>();
            
            return result;
        }

        /// <summary>
        /// Returns an empty list after the gate. The nested ConferenciaTotais tree shape appears
        /// only in ClearConferenciaTotais, not here.
        /// </summary>
        [ConferenciaTotaisQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotais()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetConferenciaTotais")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new ConferenciaTotaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<ConferenciaTotais>();
            
            return result;
        }

        /// <summary>
        /// Gate, then an empty list of ConferenciaCaixasLoja.
        /// </summary>
        [ConferenciaCaixasLojaQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLoja()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetConferenciaCaixasLoja")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<ConferenciaCaixasLoja>();
            
            return result;
        }

        /// <summary>
        /// Gate, then an empty list of ConferenciaCaixaLancamentoLoja.
        /// </summary>
        [ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLoja()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetConferenciaCaixaLancamentoLoja")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<ConferenciaCaixaLancamentoLoja>();
            
            return result;
        }

        /// <summary>
        /// Gate, then an empty list of ConferenciaVendasLoja.
        /// </summary>
        [ConferenciaVendasLojaQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLoja()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetConferenciaVendasLoja")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<ConferenciaVendasLoja>();
            
            return result;
        }

        /// <summary>
        /// GetLjvAtendimentoPgtoAlteracao calls this method, so its gate also decides access for
        /// that query. With the body as shown it yields an empty list, and FirstOrDefault in the
        /// caller yields null.
        /// </summary>
        [ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLoja()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetConferenciaVendaAtendimentoLoja")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<ConferenciaVendaAtendimentoLoja>();
            
            return result;
        }

        /// <summary>
        /// Has an authorization attribute but no inline gate. The only inline check on this path is
        /// the one inside GetConferenciaVendaAtendimentoLoja, which runs because the served
        /// operation name differs, unless IsSecure is already true. Unlike the other queries it
        /// returns IQueryable.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracao()
        {
            // Stays null unless a parent row is found, so callers can receive null rather than an
            // empty query.
            System.Linq.IQueryable<LjvAtendimentoPgtoAlteracao> результат = null;
			// Takes only the first ConferenciaVendaAtendimentoLoja; children of any later rows are
			// not included. A refusal in the nested gate throws DomainException out of this method
			// as well.
			ConferenciaVendaAtendimentoLoja conferenciavendaatendimentolja = GetConferenciaVendaAtendimentoLoja().FirstOrDefault();
			// With an empty parent list, FirstOrDefault gives null, this branch is skipped, and
			// the method returns null.
			if (conferenciavendaatendimentolja != null)
			{
			    // AsQueryable wraps the in-memory child list, so later query operators run in
			    // memory over it. A null LjvAtendimentoPgtoAlteracaoList would make AsQueryable
			    // throw ArgumentNullException.
			    результат = conferenciavendaatendimentolja.LjvAtendimentoPgtoAlteracaoList.AsQueryable();
			}
            return результат;
        }

        /// <summary>
        /// Carries [Ignore] instead of QueryAttribute but reuses the Filtro authorization
        /// attribute. An ignored method is not an exposed operation, so the served operation name
        /// will not equal "GetFiltroNoAssociations" and the inline check runs whenever IsSecure is
        /// still false.
        /// </summary>
        [FiltroQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<Filtro> GetFiltroNoAssociations()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetFiltroNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			// Produces the same deferred sequence as GetFiltro.
			var result = Filtro.OnSearchingReplacement(null).Select(entity0 => entity0);
            
            return result;
        }

        /// <summary>
        /// Ignored counterpart of GetLojasSelecionar, gated with the same attribute and returning
        /// an empty list.
        /// </summary>
        [LojasSelecionarQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<LojasSelecionar> GetLojasSelecionarNoAssociations()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetLojasSelecionarNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new LojasSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<LojasSelecionar>();
            
            return result;
        }

        /// <summary>
        /// Ignored counterpart of GetLojasDataSelecionar, with the same gate and the same empty
        /// result.
        /// </summary>
        [LojasDataSelecionarQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<LojasDataSelecionar> GetLojasDataSelecionarNoAssociations()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetLojasDataSelecionarNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new LojasDataSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<LojasDataSelecionar>();
            
            return result;
        }

        /// <summary>
        /// Ignored counterpart of GetLojaTipoPgtoSelecionar. The gate compares against this
        /// method's own name.
        /// </summary>
        [LojaTipoPgtoSelecionarQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<LojaTipoPgtoSelecionar> GetLojaTipoPgtoSelecionarNoAssociations()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetLojaTipoPgtoSelecionarNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new LojaTipoPgtoSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<LojaTipoPgtoSelecionar>();
            
            return result;
        }

        /// <summary>
        /// Ignored counterpart of GetLojaPeriodoSelecionar, returning an empty list after the gate.
        /// </summary>
        [LojaPeriodoSelecionarQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionarNoAssociations()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetLojaPeriodoSelecionarNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new LojaPeriodoSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<LojaPeriodoSelecionar>();
            
            return result;
        }

        /// <summary>
        /// Ignored counterpart of GetLojaTerminalSelecionar, returning an empty list after the
        /// gate.
        /// </summary>
        [LojaTerminalSelecionarQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<LojaTerminalSelecionar> GetLojaTerminalSelecionarNoAssociations()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetLojaTerminalSelecionarNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new LojaTerminalSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<LojaTerminalSelecionar>();
            
            return result;
        }

        /// <summary>
        /// Ignored counterpart of GetConferenciaTotais. As there, the result is an empty list, with
        /// no nested caixa or vendas items.
        /// </summary>
        [ConferenciaTotaisQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisNoAssociations()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetConferenciaTotaisNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new ConferenciaTotaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<ConferenciaTotais>();
            
            return result;
        }

        /// <summary>
        /// Ignored counterpart of GetConferenciaCaixasLoja. It sets the same shared IsSecure flag
        /// on success, so it also opens every other gate on this instance.
        /// </summary>
        [ConferenciaCaixasLojaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaNoAssociations()
        {
            if ((IsSecure == false) &&
                ((AuthorizationContext == null) ||
                !((ServiceContext != null) && (ServiceContext.Operation != null)) ||
                (ServiceContext.Operation.Name != "GetConferenciaCaixasLojaNoAssociations")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _authorizationResult = new ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
			var result = new List<ConferenciaCaixasLoja>();
            
            return result;
        }
    }
}
