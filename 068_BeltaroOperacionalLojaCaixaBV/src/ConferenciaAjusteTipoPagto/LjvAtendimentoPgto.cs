// The views of the ConferenciaAjusteTipoPagto screen missing from the first commit: the payment lines of the store's
// sales (LjvAtendimentoPgto, LJV_ATENDIMENTO_PGTO, keyed by ID_ATENDIMENTO_PGTO) with their child MovimentacoesCaixa
// (the cash movements of the payment's cash register session). The service, its authorizations, the change-log
// child (LjvAtendimentoPgtoAlteracao) and the controllers name them; the columns are the ones the service's
// excluded filters and business filters list. DocCOO, SerieDoc, idlojas, idControles, idCaixasControles,
// idTipoPagamento and podeAlterar are search fields that the service strips from the generated clause, so the
// replacement search applies them.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto
{
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvAtendimentoPgto")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Ajuste de Tipo de Pagamento];CompositionHierarchy[];TemporaryKeyName[];ReadOnly[false];Entities[LJV_ATENDIMENTO_PGTO:IdAtendimentoPgto];EdmEntityName[LJV_ATENDIMENTO_PGTO];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvAtendimentoPgto : Entity
    {
        /// <summary>
        /// Every column property is read-only on the screen (IsEditable false) and names its column
        /// twice, in EdmKey and in FilterDataKey; the two agree for all columns but IdAtendimento.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.AGENCIA"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.AGENCIA]")]
        public string Agencia { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.BANCO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.BANCO]")]
        public string Banco { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO]")]
        public string ChequeCartao { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO]")]
        public string ChequeDigito { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE]")]
        public string ContaCorrente { get; set; }

        /// <summary>
        /// The only [Key] property, matching the view's PrimaryKeys. FillDetails uses it to read
        /// the line again and to filter its change log.
        /// </summary>
        [Key, DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO]")]
        public long IdAtendimentoPgto { get; set; }

        /// <summary>
        /// EdmKey reaches the sale's ID_ATENDIMENTO through LJV_ATENDIMENTO, while FilterDataKey
        /// names the payment table's own ID_ATENDIMENTO column, the one OnSearchingReplacement
        /// copies.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_ATENDIMENTO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO]")]
        public long IdAtendimento { get; set; }

        /// <summary>
        /// Read through LJV_ATENDIMENTO, the same navigation the change-log projection uses for
        /// number and date.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO]")]
        public string NumeroAtendimento { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO]")]
        public DateTime? DataAtendimento { get; set; }

        /// <summary>
        /// Store of the sale; the idlojas search field narrows on this same ID_LOJA.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_LOJA"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_LOJA]")]
        public int IdLoja { get; set; }

        /// <summary>
        /// The sale's cash register session. Both the MovimentacoesCaixa association and the
        /// in-memory grouping in OnSearchingReplacement match on this value.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_CAIXA_CTRL"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_CAIXA_CTRL]")]
        public long IdCaixaCtrl { get; set; }

        /// <summary>
        /// A byte in the view; idTipoPagamento is cast to byte before it is compared with this
        /// column.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO]")]
        public byte LxIdTipoPgto { get; set; }

        /// <summary>
        /// LookUpLjvTipoPgto is named as this description's lookup.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "LookUpLjvTipoPgto", EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
        public string DescTipoPgto { get; set; }

        /// <summary>
        /// Read from the payment row itself, whereas the change log reads the network code through
        /// the card administrator.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "LookUpLjvTefRede", EdmKey = "LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE]")]
        public string LxCodTefRede { get; set; }

        /// <summary>
        /// Nullable, so lines without a card administrator carry null.
        /// </summary>
        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ADM_CARTAO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ADM_CARTAO]")]
        public short? IdAdmCartao { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF]")]
        public string IdBandeiraTef { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.NSU_TEF"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.NSU_TEF]")]
        public string NsuTef { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.NUMERO_TITULO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.NUMERO_TITULO]")]
        public string NumeroTitulo { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.PARCELA"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.PARCELA]")]
        public int Parcela { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO]")]
        public short ParcelasCartao { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.VALOR"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.VALOR]")]
        public decimal? Valor { get; set; }

        [DataMember, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_PGTO.VENCIMENTO"), FunctionalPoint("IsEditable[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.VENCIMENTO]")]
        public DateTime Vencimento { get; set; }

        // The search fields below are not columns: the service removes them from the generated clause.
        [DataMember, FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[]")]
        public long? DocCOO { get; set; }

        /// <summary>
        /// Applied only when not null or empty, as an exact match.
        /// </summary>
        [DataMember, FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[]")]
        public string SerieDoc { get; set; }

        /// <summary>
        /// Store ids separated by commas or semicolons: "1;2" selects stores 1 and 2, and parts
        /// that are not integers are dropped by ToIds.
        /// </summary>
        [DataMember, FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[]")]
        public string idlojas { get; set; }

        /// <summary>
        /// Same list format, matched against the session's ID_CONTROLE.
        /// </summary>
        [DataMember, FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[]")]
        public string idControles { get; set; }

        /// <summary>
        /// Same list format, matched against the sale's ID_CAIXA_CTRL.
        /// </summary>
        [DataMember, FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[]")]
        public string idCaixasControles { get; set; }

        /// <summary>
        /// Not nullable, so its default 0 means no payment-type filter; only values above 0 narrow.
        /// </summary>
        [DataMember, FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[]")]
        public int idTipoPagamento { get; set; }

        /// <summary>
        /// Only true narrows the search; false and null leave it unchanged.
        /// </summary>
        [DataMember, FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[]")]
        public bool? podeAlterar { get; set; }

        /// <summary>
        /// Joined on IdCaixaCtrl, not on the line's key, so every line of one cash register session
        /// carries the same movements.
        /// </summary>
        [DataMember, Include, Composition, Association("FK_LjvAtendimentoPgto_MovimentacoesCaixa", "IdCaixaCtrl", "IdCaixaCtrl")]
        public IEnumerable<MovimentacoesCaixa> MovimentacoesCaixaList { get; set; }

        /// <summary>
        /// Joined on the line's key. The search fills it with an empty list, and FillDetails reads
        /// the rows.
        /// </summary>
        [DataMember, Include, Composition, Association("FK_LjvAtendimentoPgto_LjvAtendimentoPgtoAlteracao", "IdAtendimentoPgto", "IdAtendimentoPgto")]
        public IEnumerable<LjvAtendimentoPgtoAlteracao> LjvAtendimentoPgtoAlteracaoList { get; set; }

        /// <summary>The service's pre-save trim: the payment line itself is not saved by this screen (its changes go
        /// through LjvAtendimentoPgtoAlteracao), so nothing in the change set is reshaped.</summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            return false;
        }

        /// <summary>
        /// The screen's search: the payment lines the generated clause selects, narrowed by the search fields that the
        /// service keeps out of that clause (comma lists of stores, store sessions and cash register sessions, the
        /// payment type, the fiscal document's COO and series, and whether the line may still be changed: its
        /// check status is still open), each with the cash movements of its cash register session.
        /// </summary>
        public static IQueryable<LjvAtendimentoPgto> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A fresh view instance serves only to hold the search-field values read from the
            // searches.
            var filter = new LjvAtendimentoPgto();
            // Only searches without an entity name, or named for this view, are scanned.
            if (entitySearchList != null)
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == null || e.EntityName == "LjvAtendimentoPgto"))
                    for (int i = 0; i + 2 < entitySearch.Expressions.Count; i++)
                    {
                        var exp = entitySearch.Expressions[i];
                        if (exp.Name != "Field" && exp.Name != EntitySearchExpressionName.Property.ToString()) continue;
                        if (entitySearch.Expressions[i + 2].Name != "Value") continue;
                        object value = entitySearch.Expressions[i + 2].Value;
                        // Empty values are skipped. A field given twice with values keeps the
                        // later one, since each match overwrites.
                        if (value.IsNullOrEmpty()) continue;
                        // Names other than the seven search fields fall through untouched.
                        // Convert.ToInt64, ToInt32 and ToBoolean throw a FormatException on text
                        // they cannot read, such as "abc", or "1" given as text to ToBoolean.
                        switch (Convert.ToString(exp.Value))
                        {
                            case "DocCOO": filter.DocCOO = Convert.ToInt64(value); break;
                            case "SerieDoc": filter.SerieDoc = Convert.ToString(value); break;
                            case "idlojas": filter.idlojas = Convert.ToString(value); break;
                            case "idControles": filter.idControles = Convert.ToString(value); break;
                            case "idCaixasControles": filter.idCaixasControles = Convert.ToString(value); break;
                            case "idTipoPagamento": filter.idTipoPagamento = Convert.ToInt32(value); break;
                            case "podeAlterar": filter.podeAlterar = Convert.ToBoolean(value); break;
                        }
                    }

            // The generated clause runs first: an empty clause means "true", and a null parameter
            // list becomes an empty array.
            var query = context.LJV_ATENDIMENTO_PGTO.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Each id list goes through ToIds. An empty result adds no condition, so an unset or
            // unreadable list leaves the query unchanged.
            var lojas = ToIds(filter.idlojas);
            if (lojas.Count > 0) query = query.Where(p => lojas.Contains(p.LJV_ATENDIMENTO.ID_LOJA));
            // Ids are parsed as int and widened to long for the session comparisons.
            var controles = ToIds(filter.idControles).Select(i => (long)i).ToList();
            if (controles.Count > 0) query = query.Where(p => controles.Contains(p.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_CONTROLE));
            var caixas = ToIds(filter.idCaixasControles).Select(i => (long)i).ToList();
            if (caixas.Count > 0) query = query.Where(p => caixas.Contains(p.LJV_ATENDIMENTO.ID_CAIXA_CTRL));
            // In the default unchecked context the byte cast keeps the low byte, so 259 compares
            // as 3.
            if (filter.idTipoPagamento > 0) { byte tipo = (byte)filter.idTipoPagamento; query = query.Where(p => p.LX_ID_TIPO_PGTO == tipo); }
            // DocCOO is applied only above 0, and is cast to int for the comparison with the ECF
            // operation's COO.
            if (filter.DocCOO.HasValue && filter.DocCOO > 0) { int coo = (int)filter.DocCOO.Value; query = query.Where(p => p.LJV_ECF_OPERACAO.COO == coo); }
            // The series is the fiscal document's denomination on the ECF operation (inferred).
            if (!filter.SerieDoc.IsNullOrEmpty()) { string serie = filter.SerieDoc; query = query.Where(p => p.LJV_ECF_OPERACAO.DENOMINACAO_DOCUMENTO == serie); }
            // A line may still be changed while its check status is 0 (not yet checked; inferred).
            if (filter.podeAlterar == true) query = query.Where(p => p.LX_STATUS_CONFERENCIA == 0);

            // ToList runs the query here, so the movement read below is one query for all sessions
            // rather than one per line.
            var rows = query.Select(p => new LjvAtendimentoPgto
            {
                Agencia = p.AGENCIA,
                Banco = p.BANCO,
                ChequeCartao = p.CHEQUE_CARTAO,
                ChequeDigito = p.CHEQUE_DIGITO,
                ContaCorrente = p.CONTA_CORRENTE,
                IdAtendimentoPgto = p.ID_ATENDIMENTO_PGTO,
                IdAtendimento = p.ID_ATENDIMENTO,
                NumeroAtendimento = p.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO,
                DataAtendimento = p.LJV_ATENDIMENTO.DATA_ATENDIMENTO,
                IdLoja = p.LJV_ATENDIMENTO.ID_LOJA,
                IdCaixaCtrl = p.LJV_ATENDIMENTO.ID_CAIXA_CTRL,
                LxIdTipoPgto = p.LX_ID_TIPO_PGTO,
                DescTipoPgto = p.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                LxCodTefRede = p.LX_COD_TEF_REDE,
                IdAdmCartao = p.ID_ADM_CARTAO,
                IdBandeiraTef = p.ID_BANDEIRA_TEF,
                NsuTef = p.NSU_TEF,
                NumeroTitulo = p.NUMERO_TITULO,
                Parcela = p.PARCELA,
                ParcelasCartao = p.PARCELAS_CARTAO,
                Valor = p.VALOR,
                Vencimento = p.VENCIMENTO
            }).ToList();

            // Each session is read once however many lines share it; with no lines the second
            // query is not run.
            var sessoes = rows.Select(r => r.IdCaixaCtrl).Distinct().ToList();
            // Left join to LJV_VENDEDOR on the session's operator id: a movement whose operator
            // has no seller row is still returned, with Usuario null.
            var movimentos = sessoes.Count == 0 ? new List<MovimentacoesCaixa>() : (
                from l in context.LJV_CAIXA_LANCAMENTO
                where sessoes.Contains(l.ID_CAIXA_CTRL)
                join v in context.LJV_VENDEDOR on l.LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA equals v.ID_VENDEDOR into operadores
                from o in operadores.DefaultIfEmpty()
                select new MovimentacoesCaixa
                {
                    // DataMovimentacao and Hora below both take the same DATA_HORA_LANCAMENTO
                    // value.
                    IdCaixaLancamento = l.ID_CAIXA_LANCAMENTO,
                    IdCaixaCtrl = l.ID_CAIXA_CTRL,
                    IdLoja = l.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_LOJA,
                    DataMovimentacao = l.DATA_HORA_LANCAMENTO,
                    Hora = l.DATA_HORA_LANCAMENTO,
                    TipoPagto = l.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                    IdUsuario = l.LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA,
                    Usuario = o.NOME_VENDEDOR,
                    IdTerminal = l.LJV_CAIXA_CTRL.ID_TERMINAL,
                    Terminal = l.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL,
                    Lancamento = l.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO,
                    Historico = l.HISTORICO,
                    Valor = l.VALOR
                }).ToList();
            // Each line gets its own session's movements, filtered in memory. The change log
            // starts empty rather than null, which FillDetails treats as not yet loaded.
            foreach (var row in rows)
            {
                row.MovimentacoesCaixaList = movimentos.Where(m => m.IdCaixaCtrl == row.IdCaixaCtrl).ToList();
                row.LjvAtendimentoPgtoAlteracaoList = new List<LjvAtendimentoPgtoAlteracao>();
            }
            // The rows are already in memory, so query operators applied to the result run as LINQ
            // to Objects.
            return rows.AsQueryable();
        }

        /// <summary>Fills the named details of this payment line (all when none are named): the cash movements come
        /// with the line from its search, and the change log is read for its key, the caller's search appended
        /// (the first take rows when take is above 0).</summary>
        public virtual void FillDetails(ConferenciaAjusteTipoPagtoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Movements are fetched only while the list is null; an empty list counts as loaded.
            if ((viewNames == null || viewNames.Contains("MovimentacoesCaixa")) && this.MovimentacoesCaixaList == null)
            {
                // The line is read again by key and its movement list taken over; an unknown key
                // gives an empty list.
                var linha = context.GetLjvAtendimentoPgtoByKey(this.IdAtendimentoPgto);
                this.MovimentacoesCaixaList = linha == null ? new List<MovimentacoesCaixa>() : linha.MovimentacoesCaixaList;
            }
            // Unlike the movements, an empty change log is read again, so lines coming from the
            // search, which start with an empty list, are loaded here.
            if ((viewNames == null || viewNames.Contains("LjvAtendimentoPgtoAlteracao")) && (this.LjvAtendimentoPgtoAlteracaoList == null || !this.LjvAtendimentoPgtoAlteracaoList.Any()))
            {
                var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The key condition is added as a separate search for LjvAtendimentoPgtoAlteracao
                // next to the caller's searches. The list is then serialized and run through the
                // service's NoAssociations query, and so through SearchLjvAtendimentoPgtoAlteracao
                // and its check.
                var search = new EntitySearch("LjvAtendimentoPgtoAlteracao");
                search.Expressions.Add(new EntitySearchExpression { Expression = EntitySearchExpressionName.Property, Value = "IdAtendimentoPgto" });
                search.Expressions.Add(new EntitySearchExpression { Expression = EntitySearchExpressionName.Operator, Value = "==" });
                search.Expressions.Add(new EntitySearchExpression { Expression = EntitySearchExpressionName.Value, Value = this.IdAtendimentoPgto });
                entitySearchList.Add(search);
                var query = context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), jEntitySearch);
                // With take 5 at most five rows are read; take 0 or below reads them all.
                this.LjvAtendimentoPgtoAlteracaoList = (take > 0 ? query.Take(take) : query).ToList();
            }
        }

        /// <summary>
        /// Splits on commas and semicolons, trims each part and keeps those that parse as int: "10;
        /// 20,,abc" gives [10, 20], and null gives an empty list.
        /// </summary>
        private static List<int> ToIds(string list)
        {
            return (list ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => { int id; return int.TryParse(s.Trim(), out id) ? (int?)id : null; })
                .Where(i => i.HasValue).Select(i => i.Value).ToList();
        }
    }

    /// <summary>The cash movements (LJV_CAIXA_LANCAMENTO) of the payment line's cash register session: read only.</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MovimentacoesCaixa")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Movimentações do Caixa];CompositionHierarchy[];TemporaryKeyName[];ReadOnly[true];Entities[LJV_CAIXA_LANCAMENTO:IdCaixaLancamento];EdmEntityName[LJV_CAIXA_LANCAMENTO];EdmParentEntityName[LJV_ATENDIMENTO_PGTO];IsIQueryable[false]")]
    public partial class MovimentacoesCaixa : Entity
    {
        /// <summary>
        /// The movement's own key, matching the view's PrimaryKeys.
        /// </summary>
        [Key, DataMember, FunctionalPoint("IsEditable[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO]")]
        public long IdCaixaLancamento { get; set; }

        /// <summary>
        /// The session key that the parent's association and the in-memory grouping match on. It is
        /// one of three properties here with a FilterDataKey; the rest are excluded as filters.
        /// </summary>
        [DataMember, FunctionalPoint("IsEditable[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.ID_CAIXA_CTRL]")]
        public long IdCaixaCtrl { get; set; }

        [DataMember, FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[]")]
        public int IdLoja { get; set; }

        [DataMember, FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[]")]
        public DateTime? DataMovimentacao { get; set; }

        [DataMember, FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[]")]
        public string TipoPagto { get; set; }

        /// <summary>
        /// The session's operator id. Usuario holds that id's seller name, or null when no seller
        /// row matches.
        /// </summary>
        [DataMember, FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[]")]
        public int? IdUsuario { get; set; }

        /// <summary>
        /// IdTerminal and Terminal come from the session's terminal, which also supplies IdLoja.
        /// </summary>
        [DataMember, FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[]")]
        public int? IdTerminal { get; set; }

        [DataMember, FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Terminal { get; set; }

        [DataMember, FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Usuario { get; set; }

        [DataMember, FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[]")]
        public DateTime? Hora { get; set; }

        [DataMember, FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Lancamento { get; set; }

        [DataMember, FunctionalPoint("IsEditable[false];ExcludedAsFilter[true];FilterDataKey[]")]
        public string Historico { get; set; }

        /// <summary>
        /// The movement's own amount from LJV_CAIXA_LANCAMENTO.VALOR, unrelated to the payment
        /// line's Valor.
        /// </summary>
        [DataMember, FunctionalPoint("IsEditable[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.VALOR]")]
        public decimal? Valor { get; set; }
    }
}
