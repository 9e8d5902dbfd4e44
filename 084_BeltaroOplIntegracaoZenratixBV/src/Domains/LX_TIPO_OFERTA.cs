/*
 * Defines seventeen offer type codes, keys "1" through "17" with none missing, each mapped to
 * Portuguese display text. GetValues fills the shared dictionary under domainValuesLock the first
 * time and returns that same instance afterwards, while GetNames builds a new key-to-identifier
 * dictionary on each call. Every code also has a static DomainKeyPair property, tagged with a
 * FunctionalPoint string that repeats its key and text and backed by a private field set when the
 * type initialises. Entries in all four places are written in alphabetical order of identifier,
 * not by key.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains
{
    public class LX_TIPO_OFERTA
    {
        /// <summary>
        /// Filled lazily, under a lock, on first call to GetValues and then shared.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Private and used only by GetValues, so no other code can contend for this lock.
        /// </summary>
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Callers share the returned dictionary, so one that edits it changes what every later
        /// call returns.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Without the lock, two threads could both see null and each assign a new dictionary,
            // and their Add calls could then land in the same instance and throw on a repeated
            // key.
            lock (domainValuesLock)
            {
            // After the first call the field is non-null, so this block never runs again and the
            // dictionary keeps whatever it held at that point.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("7", "Brinde Próprio");
                domainValues.Add("8", "Brinde Terceiro");
                // Two-digit codes must be looked up in exactly this string form: GetValues()["11"]
                // gives "Campanha Estacionamento", but "011" is not found and the indexer throws
                // KeyNotFoundException.
                domainValues.Add("11", "Campanha Estacionamento");
                domainValues.Add("10", "Campanha Frete");
                domainValues.Add("14", "Comissão Extra");
                domainValues.Add("17", "Cupom Promocional");
                // Keys 1 to 4 are the four "Desconto" entries, and their order here follows the
                // text, not the number.
                domainValues.Add("2", "Desconto Item");
                domainValues.Add("1", "Desconto Subtotal");
                domainValues.Add("3", "Desconto Subtotal Cupom");
                domainValues.Add("4", "Desconto Subtotal Gift");
                domainValues.Add("9", "Gift Terceiro");
                domainValues.Add("15", "Outras Ofertas");
                domainValues.Add("12", "Pontuação Fidelidade");
                domainValues.Add("13", "Pontuação Vendedor");
                domainValues.Add("16", "Sem Benefício");
                // Key "6" comes before "5" because the list is sorted by identifier.
                domainValues.Add("6", "Vale Produto Outra Venda");
                domainValues.Add("5", "Vale Produto Venda Atual");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Returns a new dictionary per call, so callers may sort or edit it; its values are the
        /// property names below, so "17" gives "CupomPromocional".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var enumNames = new Dictionary<string, string>();
            enumNames.Add("7", "BrindeProprio");
            enumNames.Add("8", "BrindeTerceiro");
            enumNames.Add("11", "CampanhaEstacionamento");
            enumNames.Add("10", "CampanhaFrete");
            enumNames.Add("14", "ComissaoExtra");
            enumNames.Add("17", "CupomPromocional");
            enumNames.Add("2", "DescontoItem");
            enumNames.Add("1", "DescontoSubtotal");
            enumNames.Add("3", "DescontoSubtotalCupom");
            enumNames.Add("4", "DescontoSubtotalGift");
            enumNames.Add("9", "GiftTerceiro");
            enumNames.Add("15", "OutrasOfertas");
            enumNames.Add("12", "PontuacaoFidelidade");
            enumNames.Add("13", "PontuacaoVendedor");
            enumNames.Add("16", "SemBeneficio");
            enumNames.Add("6", "ValeProdutoOutraVenda");
            enumNames.Add("5", "ValeProdutoVendaAtual");
            return enumNames;
        }

        /// <summary>
        /// Each property returns the field of the same name with a leading underscore, and the
        /// attribute string repeats that field's Value and DisplayName exactly.
        /// </summary>
        [FunctionalPoint("Value[7];DisplayName[Brinde Próprio]")]
        public static DomainKeyPair BrindeProprio
        {
            get { return _BrindeProprio; }
        }

        [FunctionalPoint("Value[8];DisplayName[Brinde Terceiro]")]
        public static DomainKeyPair BrindeTerceiro
        {
            get { return _BrindeTerceiro; }
        }

        [FunctionalPoint("Value[11];DisplayName[Campanha Estacionamento]")]
        public static DomainKeyPair CampanhaEstacionamento
        {
            get { return _CampanhaEstacionamento; }
        }

        [FunctionalPoint("Value[10];DisplayName[Campanha Frete]")]
        public static DomainKeyPair CampanhaFrete
        {
            get { return _CampanhaFrete; }
        }

        [FunctionalPoint("Value[14];DisplayName[Comissão Extra]")]
        public static DomainKeyPair ComissaoExtra
        {
            get { return _ComissaoExtra; }
        }

        [FunctionalPoint("Value[17];DisplayName[Cupom Promocional]")]
        public static DomainKeyPair CupomPromocional
        {
            get { return _CupomPromocional; }
        }

        [FunctionalPoint("Value[2];DisplayName[Desconto Item]")]
        public static DomainKeyPair DescontoItem
        {
            get { return _DescontoItem; }
        }

        [FunctionalPoint("Value[1];DisplayName[Desconto Subtotal]")]
        public static DomainKeyPair DescontoSubtotal
        {
            get { return _DescontoSubtotal; }
        }

        [FunctionalPoint("Value[3];DisplayName[Desconto Subtotal Cupom]")]
        public static DomainKeyPair DescontoSubtotalCupom
        {
            get { return _DescontoSubtotalCupom; }
        }

        [FunctionalPoint("Value[4];DisplayName[Desconto Subtotal Gift]")]
        public static DomainKeyPair DescontoSubtotalGift
        {
            get { return _DescontoSubtotalGift; }
        }

        [FunctionalPoint("Value[9];DisplayName[Gift Terceiro]")]
        public static DomainKeyPair GiftTerceiro
        {
            get { return _GiftTerceiro; }
        }

        [FunctionalPoint("Value[15];DisplayName[Outras Ofertas]")]
        public static DomainKeyPair OutrasOfertas
        {
            get { return _OutrasOfertas; }
        }

        [FunctionalPoint("Value[12];DisplayName[Pontuação Fidelidade]")]
        public static DomainKeyPair PontuacaoFidelidade
        {
            get { return _PontuacaoFidelidade; }
        }

        [FunctionalPoint("Value[13];DisplayName[Pontuação Vendedor]")]
        public static DomainKeyPair PontuacaoVendedor
        {
            get { return _PontuacaoVendedor; }
        }

        [FunctionalPoint("Value[16];DisplayName[Sem Benefício]")]
        public static DomainKeyPair SemBeneficio
        {
            get { return _SemBeneficio; }
        }

        [FunctionalPoint("Value[6];DisplayName[Vale Produto Outra Venda]")]
        public static DomainKeyPair ValeProdutoOutraVenda
        {
            get { return _ValeProdutoOutraVenda; }
        }

        /// <summary>
        /// Last in alphabetical order, but its key "5" sits between "4" and "6", which keeps the
        /// key range unbroken from 1 to 17.
        /// </summary>
        [FunctionalPoint("Value[5];DisplayName[Vale Produto Venda Atual]")]
        public static DomainKeyPair ValeProdutoVendaAtual
        {
            get { return _ValeProdutoVendaAtual; }
        }

        /// <summary>
        /// Static field initializers run in textual order when the type initialises, before any
        /// getter above can read them, so these properties never return null even though they are
        /// declared first.
        /// </summary>
        private static DomainKeyPair _BrindeProprio = new DomainKeyPair() { Value = "7", DisplayName = "Brinde Próprio" };
        private static DomainKeyPair _BrindeTerceiro = new DomainKeyPair() { Value = "8", DisplayName = "Brinde Terceiro" };
        private static DomainKeyPair _CampanhaEstacionamento = new DomainKeyPair() { Value = "11", DisplayName = "Campanha Estacionamento" };
        private static DomainKeyPair _CampanhaFrete = new DomainKeyPair() { Value = "10", DisplayName = "Campanha Frete" };
        private static DomainKeyPair _ComissaoExtra = new DomainKeyPair() { Value = "14", DisplayName = "Comissão Extra" };
        private static DomainKeyPair _CupomPromocional = new DomainKeyPair() { Value = "17", DisplayName = "Cupom Promocional" };
        private static DomainKeyPair _DescontoItem = new DomainKeyPair() { Value = "2", DisplayName = "Desconto Item" };
        private static DomainKeyPair _DescontoSubtotal = new DomainKeyPair() { Value = "1", DisplayName = "Desconto Subtotal" };
        private static DomainKeyPair _DescontoSubtotalCupom = new DomainKeyPair() { Value = "3", DisplayName = "Desconto Subtotal Cupom" };
        private static DomainKeyPair _DescontoSubtotalGift = new DomainKeyPair() { Value = "4", DisplayName = "Desconto Subtotal Gift" };
        private static DomainKeyPair _GiftTerceiro = new DomainKeyPair() { Value = "9", DisplayName = "Gift Terceiro" };
        private static DomainKeyPair _OutrasOfertas = new DomainKeyPair() { Value = "15", DisplayName = "Outras Ofertas" };
        private static DomainKeyPair _PontuacaoFidelidade = new DomainKeyPair() { Value = "12", DisplayName = "Pontuação Fidelidade" };
        private static DomainKeyPair _PontuacaoVendedor = new DomainKeyPair() { Value = "13", DisplayName = "Pontuação Vendedor" };
        private static DomainKeyPair _SemBeneficio = new DomainKeyPair() { Value = "16", DisplayName = "Sem Benefício" };
        private static DomainKeyPair _ValeProdutoOutraVenda = new DomainKeyPair() { Value = "6", DisplayName = "Vale Produto Outra Venda" };
        /// <summary>
        /// A new code needs a field here, a property with its attribute, and entries in GetValues
        /// and GetNames, all using the same key.
        /// </summary>
        private static DomainKeyPair _ValeProdutoVendaAtual = new DomainKeyPair() { Value = "5", DisplayName = "Vale Produto Venda Atual" };
    }
}
