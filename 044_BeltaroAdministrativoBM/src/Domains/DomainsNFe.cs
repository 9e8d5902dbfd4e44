/*
 * Holds fixed code tables for fiscal-document fields, each class pairing short string codes with
 * display text. Every class gives the same table three ways: GetValues builds a fresh
 * code-to-display-text dictionary, GetNames builds a fresh code-to-member-name dictionary with the
 * same keys, and one static property per code returns a shared DomainKeyPair holding that code and
 * its text. No setup or call order is needed: the backing fields are created when a class is first
 * used, and the two methods keep no state between calls. The FunctionalPoint attribute on each
 * property repeats the same code and text as a literal string, so every entry exists in four
 * hand-kept copies.
 */
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
    /// <summary>
    /// Four status codes whose keys are "1", "2", "3" and "9", with nothing from 4 to 8, so code
    /// that walks a numeric range instead of the dictionary's keys will hit gaps.
    /// </summary>
    public class LX_STATUS_INTEGRACAO_FISCAL
    {
        /// <summary>
        /// Builds a new dictionary on every call, so a caller may add or remove entries without
        /// affecting what other callers get, at the cost of one allocation and four inserts per
        /// call. Dictionary.Add throws ArgumentException on a repeated key, so a duplicated code
        /// here would make every call fail, not just one lookup.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("1", "Não Integrado");
            resultado.Add("2", "Integrado");
            // Code 9 is added before 3, so the insertion sequence is not numeric; a caller that
            // needs the codes sorted must sort the keys itself.
            resultado.Add("9", "Trânsito Integração");
            resultado.Add("3", "Reintegrar");

            return resultado;
        }

        /// <summary>
        /// Same keys as GetValues, mapped to the identifier of the matching static property instead
        /// of the display text. For example, "9" gives "TransitoIntegracao", the name of the
        /// property below whose Value is "9". Adding a code means adding it here, in GetValues and
        /// as a property, since nothing ties the three together.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("1", "NaoIntegrado");
            resultado.Add("2", "Integrado");
            resultado.Add("9", "TransitoIntegracao");
            resultado.Add("3", "Reintegrar");

            return resultado;
        }

        /// <summary>
        /// One instance per code, created at type initialization and handed out by the property
        /// below. Value and DisplayName are assigned through setters in this initializer, so they
        /// are writable, and a change made through any caller is seen by all others.
        /// </summary>
        private static DomainKeyPair _NaoIntegrado = new DomainKeyPair() { Value = "1", DisplayName = "Não Integrado" };
        /// <summary>
        /// Attribute arguments must be compile-time constants, so the code and text cannot be read
        /// from the field and are repeated as a literal in the form Value[code];DisplayName[text].
        /// Keep this literal matched to the initializer above.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Não Integrado]")]
        public static DomainKeyPair NaoIntegrado
        {
            // Returns the same object on each call, never a copy.
            get { return _NaoIntegrado; }
        }

        private static DomainKeyPair _Integrado = new DomainKeyPair() { Value = "2", DisplayName = "Integrado" };
        [FunctionalPoint("Value[2];DisplayName[Integrado]")]
        public static DomainKeyPair Integrado
        {
            get { return _Integrado; }
        }

        /// <summary>
        /// Code 9 sits apart from the other three, which run from 1 to 3.
        /// </summary>
        private static DomainKeyPair _TransitoIntegracao = new DomainKeyPair() { Value = "9", DisplayName = "Trânsito Integração" };
        [FunctionalPoint("Value[9];DisplayName[Trânsito Integração]")]
        public static DomainKeyPair TransitoIntegracao
        {
            get { return _TransitoIntegracao; }
        }

        private static DomainKeyPair _Reintegrar = new DomainKeyPair() { Value = "3", DisplayName = "Reintegrar" };
        [FunctionalPoint("Value[3];DisplayName[Reintegrar]")]
        public static DomainKeyPair Reintegrar
        {
            get { return _Reintegrar; }
        }
    }

    /// <summary>
    /// Three contiguous codes, "1" to "3". The GetNames entries drop the "Importação por" prefix,
    /// so "2" gives "ContaOrdem" while GetValues gives "Importação por Conta e Ordem".
    /// </summary>
    public class LX_FORMA_IMPORTACAO
    {
        /// <summary>
        /// Returns a new dictionary per call, with display text keyed by code. A key that is not
        /// listed, such as "4", makes the dictionary indexer throw KeyNotFoundException, so callers
        /// passing outside input should use TryGetValue.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("1", "Importação por Conta Própria");
            resultado.Add("2", "Importação por Conta e Ordem");
            resultado.Add("3", "Importação por Encomenda");

            return resultado;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("1", "ContaPropria");
            resultado.Add("2", "ContaOrdem");
            resultado.Add("3", "Encomenda");

            return resultado;
        }

        private static DomainKeyPair _ContaPropria = new DomainKeyPair() { Value = "1", DisplayName = "Importação por Conta Própria" };
        [FunctionalPoint("Value[1];DisplayName[Importação por Conta Própria]")]
        public static DomainKeyPair ContaPropria
        {
            get { return _ContaPropria; }
        }

        private static DomainKeyPair _ContaOrdem = new DomainKeyPair() { Value = "2", DisplayName = "Importação por Conta e Ordem" };
        [FunctionalPoint("Value[2];DisplayName[Importação por Conta e Ordem]")]
        public static DomainKeyPair ContaOrdem
        {
            get { return _ContaOrdem; }
        }

        private static DomainKeyPair _Encomenda = new DomainKeyPair() { Value = "3", DisplayName = "Importação por Encomenda" };
        [FunctionalPoint("Value[3];DisplayName[Importação por Encomenda]")]
        public static DomainKeyPair Encomenda
        {
            get { return _Encomenda; }
        }
    }

    /// <summary>
    /// Codes start at "0" rather than "1", so "0" is a real entry, DeclaracaoImportacao, and not an
    /// absence of a value.
    /// </summary>
    public class LX_TIPO_DECLARACAO_IMPORTACAO
    {
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("0", "Declaração de Importação");
            resultado.Add("1", "Declaração Simplificada");

            return resultado;
        }

        /// <summary>
        /// Maps "0" to "DeclaracaoImportacao" and "1" to "DeclaracaoSimplificada", the names of the
        /// two properties below.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("0", "DeclaracaoImportacao");
            resultado.Add("1", "DeclaracaoSimplificada");

            return resultado;
        }

        /// <summary>
        /// Value "0" is a valid code, so a defaulted or cleared field must not be compared with it
        /// as if it meant "unset".
        /// </summary>
        private static DomainKeyPair _DeclaracaoImportacao = new DomainKeyPair() { Value = "0", DisplayName = "Declaração de Importação" };
        [FunctionalPoint("Value[0];DisplayName[Declaração de Importação]")]
        public static DomainKeyPair DeclaracaoImportacao
        {
            get { return _DeclaracaoImportacao; }
        }

        private static DomainKeyPair _DeclaracaoSimplificada = new DomainKeyPair() { Value = "1", DisplayName = "Declaração Simplificada" };
        [FunctionalPoint("Value[1];DisplayName[Declaração Simplificada]")]
        public static DomainKeyPair DeclaracaoSimplificada
        {
            get { return _DeclaracaoSimplificada; }
        }
    }

    /// <summary>
    /// Twelve codes, "1" to "12", stored as strings. String keys compare by text, so a sort of the
    /// keys by string order puts "10", "11" and "12" between "1" and "2".
    /// </summary>
    public class LX_VIA_TRANSPORTE_INTERNACIONAL
    {
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("1", "Marítima");
            resultado.Add("2", "Fluvial");
            resultado.Add("3", "Lacustre");
            resultado.Add("4", "Aérea");
            resultado.Add("5", "Postal");
            resultado.Add("6", "Ferroviária");
            resultado.Add("7", "Rodoviária");
            // For codes 8 to 11 the display text is the same as the member name, with no spaces,
            // so GetValues and GetNames agree on those entries.
            resultado.Add("8", "CondutoRedeTransmissao");
            resultado.Add("9", "MeiosProprios");
            resultado.Add("10", "EntradaSaidaFicta");
            resultado.Add("11", "Courier");
            // The display text for 12 has a space, "Hand Carry", while GetNames gives "HandCarry".
            // Code that compares against the display text must use the spaced form.
            resultado.Add("12", "Hand Carry");

            return resultado;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            // The names for codes 1, 4, 6 and 7 keep their accented letters, matching the accented
            // property identifiers below. Comparing a GetNames entry with a property name
            // therefore needs the accented spelling, for example "Marítima", not "Maritima".
            resultado.Add("1", "Marítima");
            resultado.Add("2", "Fluvial");
            resultado.Add("3", "Lacustre");
            resultado.Add("4", "Aérea");
            resultado.Add("5", "Postal");
            resultado.Add("6", "Ferroviária");
            resultado.Add("7", "Rodoviária");
            resultado.Add("8", "CondutoRedeTransmissao");
            resultado.Add("9", "MeiosProprios");
            resultado.Add("10", "EntradaSaidaFicta");
            resultado.Add("11", "Courier");
            resultado.Add("12", "HandCarry");

            return resultado;
        }

        /// <summary>
        /// The backing fields in this class also carry the accented spelling. Renaming one means
        /// renaming its property and the GetNames entry with it, while the attribute literal holds
        /// only the code and the display text.
        /// </summary>
        private static DomainKeyPair _Marítima = new DomainKeyPair() { Value = "1", DisplayName = "Marítima" };
        [FunctionalPoint("Value[1];DisplayName[Marítima]")]
        public static DomainKeyPair Marítima
        {
            get { return _Marítima; }
        }

        private static DomainKeyPair _Fluvial = new DomainKeyPair() { Value = "2", DisplayName = "Fluvial" };
        [FunctionalPoint("Value[2];DisplayName[Fluvial]")]
        public static DomainKeyPair Fluvial
        {
            get { return _Fluvial; }
        }

        private static DomainKeyPair _Lacustre = new DomainKeyPair() { Value = "3", DisplayName = "Lacustre" };
        [FunctionalPoint("Value[3];DisplayName[Lacustre]")]
        public static DomainKeyPair Lacustre
        {
            get { return _Lacustre; }
        }

        private static DomainKeyPair _Aérea = new DomainKeyPair() { Value = "4", DisplayName = "Aérea" };
        [FunctionalPoint("Value[4];DisplayName[Aérea]")]
        public static DomainKeyPair Aérea
        {
            get { return _Aérea; }
        }

        private static DomainKeyPair _Postal = new DomainKeyPair() { Value = "5", DisplayName = "Postal" };
        [FunctionalPoint("Value[5];DisplayName[Postal]")]
        public static DomainKeyPair Postal
        {
            get { return _Postal; }
        }

        private static DomainKeyPair _Ferroviária = new DomainKeyPair() { Value = "6", DisplayName = "Ferroviária" };
        [FunctionalPoint("Value[6];DisplayName[Ferroviária]")]
        public static DomainKeyPair Ferroviária
        {
            get { return _Ferroviária; }
        }

        private static DomainKeyPair _Rodoviária = new DomainKeyPair() { Value = "7", DisplayName = "Rodoviária" };
        [FunctionalPoint("Value[7];DisplayName[Rodoviária]")]
        public static DomainKeyPair Rodoviária
        {
            get { return _Rodoviária; }
        }

        private static DomainKeyPair _CondutoRedeTransmissao = new DomainKeyPair() { Value = "8", DisplayName = "CondutoRedeTransmissao" };
        [FunctionalPoint("Value[8];DisplayName[CondutoRedeTransmissao]")]
        public static DomainKeyPair CondutoRedeTransmissao
        {
            get { return _CondutoRedeTransmissao; }
        }

        private static DomainKeyPair _MeiosProprios = new DomainKeyPair() { Value = "9", DisplayName = "MeiosProprios" };
        [FunctionalPoint("Value[9];DisplayName[MeiosProprios]")]
        public static DomainKeyPair MeiosProprios
        {
            get { return _MeiosProprios; }
        }

        private static DomainKeyPair _EntradaSaidaFicta = new DomainKeyPair() { Value = "10", DisplayName = "EntradaSaidaFicta" };
        [FunctionalPoint("Value[10];DisplayName[EntradaSaidaFicta]")]
        public static DomainKeyPair EntradaSaidaFicta
        {
            get { return _EntradaSaidaFicta; }
        }

        private static DomainKeyPair _Courier = new DomainKeyPair() { Value = "11", DisplayName = "Courier" };
        [FunctionalPoint("Value[11];DisplayName[Courier]")]
        public static DomainKeyPair Courier
        {
            get { return _Courier; }
        }

        /// <summary>
        /// The display text keeps the space, so HandCarry.DisplayName is "Hand Carry", matching
        /// GetValues rather than GetNames.
        /// </summary>
        private static DomainKeyPair _HandCarry = new DomainKeyPair() { Value = "12", DisplayName = "Hand Carry" };
        [FunctionalPoint("Value[12];DisplayName[Hand Carry]")]
        public static DomainKeyPair HandCarry
        {
            get { return _HandCarry; }
        }

    }

    /// <summary>
    /// Four address kinds, codes "1" to "4". Code 3 has the display text "Retirada/Coleta", but
    /// GetNames and the property use only "Coleta".
    /// </summary>
    public class LX_TIPO_ENDERECO
    {
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("1", "Residencial");
            resultado.Add("2", "Comercial");
            // The slash is part of the display text and appears again, unchanged, in the
            // FunctionalPoint literal on Coleta.
            resultado.Add("3", "Retirada/Coleta");
            resultado.Add("4", "Entrega");

            return resultado;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("1", "Residencial");
            resultado.Add("2", "Comercial");
            resultado.Add("3", "Coleta");
            resultado.Add("4", "Entrega");

            return resultado;
        }

        private static DomainKeyPair _Residencial = new DomainKeyPair() { Value = "1", DisplayName = "Residencial" };
        [FunctionalPoint("Value[1];DisplayName[Residencial]")]
        public static DomainKeyPair Residencial
        {
            get { return _Residencial; }
        }


        private static DomainKeyPair _Comercial = new DomainKeyPair() { Value = "2", DisplayName = "Comercial" };
        [FunctionalPoint("Value[2];DisplayName[Comercial]")]
        public static DomainKeyPair Comercial
        {
            get { return _Comercial; }
        }

        /// <summary>
        /// The property is named Coleta while its DisplayName is the longer "Retirada/Coleta". Code
        /// matching on the name must use "Coleta", and code matching on the text must use the full
        /// string.
        /// </summary>
        private static DomainKeyPair _Coleta = new DomainKeyPair() { Value = "3", DisplayName = "Retirada/Coleta" };
        [FunctionalPoint("Value[3];DisplayName[Retirada/Coleta]")]
        public static DomainKeyPair Coleta
        {
            get { return _Coleta; }
        }

        private static DomainKeyPair _Entrega = new DomainKeyPair() { Value = "4", DisplayName = "Entrega" };
        [FunctionalPoint("Value[4];DisplayName[Entrega]")]
        public static DomainKeyPair Entrega
        {
            get { return _Entrega; }
        }
    }

    /// <summary>
    /// Payment-form codes are two-character strings. "01" to "05" carry a leading zero, so a lookup
    /// with "1" finds nothing. The rest are "10" to "22", "90", "91" and "99", with no 06 to 09.
    /// Because every key has two digits, ordering the keys as text gives the same result as
    /// ordering them as numbers.
    /// </summary>
    public class LX_FORMA_PAGAMENTO_NFE
    {
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("01", "Dinheiro");
            resultado.Add("02", "Cheque");
            resultado.Add("03", "Cartão de Crédito");
            resultado.Add("04", "Cartão de Débito");
            resultado.Add("05", "Cartão da Loja (Private Label), Crediário Digital, Outros Crediários");
            resultado.Add("10", "Vale Alimentação");
            resultado.Add("11", "Vale Refeição");
            resultado.Add("12", "Vale Presente");
            resultado.Add("13", "Vale Combustível");
            resultado.Add("14", "Duplicata Mercantil");
            resultado.Add("15", "Boleto Bancário");
            // "90" and "99" are added before "16" to "22", and "91" is added last, so the
            // insertion sequence is neither numeric nor grouped. Sort the keys if ordered output
            // is needed.
            resultado.Add("90", "Sem Pagamento");
            resultado.Add("99", "Outros");
            resultado.Add("16", "Depósito Bancário");
            // Code 17 is the dynamic PIX entry and 20 the static one. GetNames calls 17 just
            // "PIX", so that name alone does not show which variant it is.
            resultado.Add("17", "Pagamento Instantâneo (PIX) - Dinâmico");
            resultado.Add("18", "Transferência bancária, Carteira Digital");
            resultado.Add("19", "Programa de fidelidade, Cashback, Crédito Virtual");
            resultado.Add("20", "Pagamento Instantâneo (PIX) - Estático");
            // Codes 05 and 21 both concern store credit but have different texts. GetNames
            // separates them as "CreditoLoja" for 05 and "CreditoEmLoja" for 21, names that are
            // easy to mix up.
            resultado.Add("21", "Crédito em Loja");
            resultado.Add("22", "Pagamento Eletrônico não Informado - falha de hardware do sistema emissor");
            resultado.Add("91", "Pagamento Posterior");
            return resultado;
        }

        /// <summary>
        /// The keys mirror GetValues exactly, including the leading zeros and the same out-of-order
        /// additions. Each name matches a property below; for example, "19" gives
        /// "ProgramaDeFidelidade", whose DisplayName lists three kinds of payment.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("01", "Dinheiro");
            resultado.Add("02", "Cheque");
            resultado.Add("03", "CartaoCredito");
            resultado.Add("04", "CartaoDebito");
            resultado.Add("05", "CreditoLoja");
            resultado.Add("10", "ValeAlimentacao");
            resultado.Add("11", "ValeRefeicao");
            resultado.Add("12", "ValePresente");
            resultado.Add("13", "ValeCombustivel");
            resultado.Add("14", "DuplicataMercantil");
            resultado.Add("15", "BoletoBancario");
            resultado.Add("90", "SemPagamento");
            resultado.Add("99", "Outros");
            resultado.Add("16", "DepositoBancario");
            resultado.Add("17", "PIX");
            resultado.Add("18", "TransferenciaBancariaCarteiraDigital");
            resultado.Add("19", "ProgramaDeFidelidade");
            resultado.Add("20", "PixEstatico");
            resultado.Add("21", "CreditoEmLoja");
            resultado.Add("22", "PagamentoEletronicoNaoInformado");
            resultado.Add("91", "PagamentoPosterior");
            return resultado;
        }

        /// <summary>
        /// The Value here is "01", not "1", so comparing it with a code held elsewhere without zero
        /// padding gives no match.
        /// </summary>
        private static DomainKeyPair _Dinheiro = new DomainKeyPair() { Value = "01", DisplayName = "Dinheiro" };
        [FunctionalPoint("Value[01];DisplayName[Dinheiro]")]
        public static DomainKeyPair Dinheiro
        {
            get { return _Dinheiro; }
        }


        private static DomainKeyPair _Cheque = new DomainKeyPair() { Value = "02", DisplayName = "Cheque" };
        [FunctionalPoint("Value[02];DisplayName[Cheque]")]
        public static DomainKeyPair Cheque
        {
            get { return _Cheque; }
        }

        private static DomainKeyPair _CartaoCredito = new DomainKeyPair() { Value = "03", DisplayName = "Cartão de Crédito" };
        [FunctionalPoint("Value[03];DisplayName[Cartão de Crédito]")]
        public static DomainKeyPair CartaoCredito
        {
            get { return _CartaoCredito; }
        }

        private static DomainKeyPair _CartaoDebito = new DomainKeyPair() { Value = "04", DisplayName = "Cartão de Débito" };
        [FunctionalPoint("Value[04];DisplayName[Cartão de Débito]")]
        public static DomainKeyPair CartaoDebito
        {
            get { return _CartaoDebito; }
        }

        /// <summary>
        /// The FunctionalPoint literal below repeats this whole comma-separated text. The commas
        /// sit inside the DisplayName brackets, and the literal keeps the same
        /// Value[...];DisplayName[...] shape as every other entry.
        /// </summary>
        private static DomainKeyPair _CreditoLoja = new DomainKeyPair() { Value = "05", DisplayName = "Cartão da Loja (Private Label), Crediário Digital, Outros Crediários" };
        [FunctionalPoint("Value[05];DisplayName[Cartão da Loja (Private Label), Crediário Digital, Outros Crediários]")]
        public static DomainKeyPair CreditoLoja
        {
            get { return _CreditoLoja; }
        }

        private static DomainKeyPair _ValeAlimentacao = new DomainKeyPair() { Value = "10", DisplayName = "Vale Alimentação" };
        [FunctionalPoint("Value[10];DisplayName[Vale Alimentação]")]
        public static DomainKeyPair ValeAlimentacao
        {
            get { return _ValeAlimentacao; }
        }

        private static DomainKeyPair _ValeRefeicao = new DomainKeyPair() { Value = "11", DisplayName = "Vale Refeição" };
        [FunctionalPoint("Value[11];DisplayName[Vale Refeição]")]
        public static DomainKeyPair ValeRefeicao
        {
            get { return _ValeRefeicao; }
        }

        private static DomainKeyPair _ValePresente = new DomainKeyPair() { Value = "12", DisplayName = "Vale Presente" };
        [FunctionalPoint("Value[12];DisplayName[Vale Presente]")]
        public static DomainKeyPair ValePresente
        {
            get { return _ValePresente; }
        }

        private static DomainKeyPair _ValeCombustivel = new DomainKeyPair() { Value = "13", DisplayName = "Vale Combustível" };
        [FunctionalPoint("Value[13];DisplayName[Vale Combustível]")]
        public static DomainKeyPair ValeCombustivel
        {
            get { return _ValeCombustivel; }
        }

        private static DomainKeyPair _DuplicataMercantil = new DomainKeyPair() { Value = "14", DisplayName = "Duplicata Mercantil" };
        [FunctionalPoint("Value[14];DisplayName[Duplicata Mercantil]")]
        public static DomainKeyPair DuplicataMercantil
        {
            get { return _DuplicataMercantil; }
        }

        private static DomainKeyPair _BoletoBancario = new DomainKeyPair() { Value = "15", DisplayName = "Boleto Bancário" };
        [FunctionalPoint("Value[15];DisplayName[Boleto Bancário]")]
        public static DomainKeyPair BoletoBancario
        {
            get { return _BoletoBancario; }
        }

        private static DomainKeyPair _SemPagamento = new DomainKeyPair() { Value = "90", DisplayName = "Sem Pagamento" };
        [FunctionalPoint("Value[90];DisplayName[Sem Pagamento]")]
        public static DomainKeyPair SemPagamento
        {
            get { return _SemPagamento; }
        }

        private static DomainKeyPair _Outros = new DomainKeyPair() { Value = "99", DisplayName = "Outros" };
        [FunctionalPoint("Value[99];DisplayName[Outros]")]
        public static DomainKeyPair Outros
        {
            get { return _Outros; }
        }

        private static DomainKeyPair _DepositoBancario = new DomainKeyPair() { Value = "16", DisplayName = "Depósito Bancário" };
        [FunctionalPoint("Value[16];DisplayName[Depósito Bancário]")]
        public static DomainKeyPair DepositoBancario
        {
            get { return _DepositoBancario; }
        }

        /// <summary>
        /// PIX holds code 17, the dynamic variant; the static variant is PixEstatico, with code 20.
        /// </summary>
        private static DomainKeyPair _PIX = new DomainKeyPair() { Value = "17", DisplayName = "Pagamento Instantâneo (PIX) - Dinâmico" };
        [FunctionalPoint("Value[17];DisplayName[Pagamento Instantâneo (PIX) - Dinâmico]")]
        public static DomainKeyPair PIX
        {
            get { return _PIX; }
        }

        private static DomainKeyPair _TransferenciaBancariaCarteiraDigital = new DomainKeyPair() { Value = "18", DisplayName = "Transferência bancária, Carteira Digital" };
        [FunctionalPoint("Value[18];DisplayName[Transferência bancária, Carteira Digital]")]
        public static DomainKeyPair TransferenciaBancariaCarteiraDigital
        {
            get { return _TransferenciaBancariaCarteiraDigital; }
        }

        private static DomainKeyPair _ProgramaDeFidelidade = new DomainKeyPair() { Value = "19", DisplayName = "Programa de fidelidade, Cashback, Crédito Virtual" };
        [FunctionalPoint("Value[19];DisplayName[Programa de fidelidade, Cashback, Crédito Virtual]")]
        public static DomainKeyPair ProgramaDeFidelidade
        {
            get { return _ProgramaDeFidelidade; }
        }

        private static DomainKeyPair _PixEstatico = new DomainKeyPair() { Value = "20", DisplayName = "Pagamento Instantâneo (PIX) - Estático" };
        [FunctionalPoint("Value[20];DisplayName[Pagamento Instantâneo (PIX) - Estático]")]
        public static DomainKeyPair PixEstatico
        {
            get { return _PixEstatico; }
        }

        private static DomainKeyPair _CreditoEmLoja = new DomainKeyPair() { Value = "21", DisplayName = "Crédito em Loja" };
        [FunctionalPoint("Value[21];DisplayName[Crédito em Loja]")]
        public static DomainKeyPair CreditoEmLoja
        {
            get { return _CreditoEmLoja; }
        }

        /// <summary>
        /// This is the longest display text in the table. It is repeated word for word in the
        /// attribute below and in GetValues, so there are three copies to keep equal.
        /// </summary>
        private static DomainKeyPair _PagamentoEletronicoNaoInformado = new DomainKeyPair() { Value = "22", DisplayName = "Pagamento Eletrônico não Informado - falha de hardware do sistema emissor" };
        [FunctionalPoint("Value[22];DisplayName[Pagamento Eletrônico não Informado - falha de hardware do sistema emissor]")]
        public static DomainKeyPair PagamentoEletronicoNaoInformado
        {
            get { return _PagamentoEletronicoNaoInformado; }
        }

        /// <summary>
        /// Code 91 is added last in both dictionaries, although its number falls between 90 and 99.
        /// </summary>
        private static DomainKeyPair _PagamentoPosterior = new DomainKeyPair() { Value = "91", DisplayName = "Pagamento Posterior" };
        [FunctionalPoint("Value[91];DisplayName[Pagamento Posterior]")]
        public static DomainKeyPair PagamentoPosterior
        {
            get { return _PagamentoPosterior; }
        }
    }

    /// <summary>
    /// Two codes, "1" and "2". GetNames shortens the long display texts to "PagamentoIntegrado" and
    /// "PagamentoNaoIntegrado", the names of the two properties below.
    /// </summary>
    public class LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO
    {
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("1", "Pagamento Integrado com Sistema de Automação da Empresa");
            resultado.Add("2", "Pagamento não Integrado com Sistema de Automação da Empresa");

            return resultado;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> resultado = new System.Collections.Generic.Dictionary<string, string>();
            resultado.Add("1", "PagamentoIntegrado");
            resultado.Add("2", "PagamentoNaoIntegrado");

            return resultado;
        }

        private static DomainKeyPair _PagamentoIntegrado = new DomainKeyPair() { Value = "1", DisplayName = "Pagamento Integrado com Sistema de Automação da Empresa" };
        [FunctionalPoint("Value[1];DisplayName[Pagamento Integrado com Sistema de Automação da Empresa]")]
        public static DomainKeyPair PagamentoIntegrado
        {
            get { return _PagamentoIntegrado; }
        }

        /// <summary>
        /// Follows the same shared-instance rule as every property in this file: the field is built
        /// once and returned by reference, so the same writable object goes to every caller.
        /// </summary>
        private static DomainKeyPair _PagamentoNaoIntegrado = new DomainKeyPair() { Value = "2", DisplayName = "Pagamento não Integrado com Sistema de Automação da Empresa" };
        [FunctionalPoint("Value[2];DisplayName[Pagamento não Integrado com Sistema de Automação da Empresa]")]
        public static DomainKeyPair PagamentoNaoIntegrado
        {
            get { return _PagamentoNaoIntegrado; }
        }
    }
}
