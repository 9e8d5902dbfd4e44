// Domains that DomainHelper names in Beltaro.Adm.Fin.Consulta.BV.Domains but that the module's Domains folder does not
// hold: the ones of the models and of the sibling BVs are copied from the file named above each. The values of the
// unlisted ones are in no part of the first commit: they answer no values, as a name that DomainHelper does not know does.
using System;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    /// <summary>A domain whose value table is in no part: no values and no names.</summary>
    public class UnlistedDomain
    {
        public static Dictionary<string, string> GetValues() { return new Dictionary<string, string>(); }
        public static Dictionary<string, string> GetNames() { return new Dictionary<string, string>(); }
    }
    public class FilterOperator : UnlistedDomain { }
    public class LX_AJUSTE_GERA_EM_PROCESSAMENTO : UnlistedDomain { }
    public class LX_EMBALAGEM : UnlistedDomain { }
    public class LX_ESTADO_CIVIL : UnlistedDomain { }
    public class LX_PRIORIDADE_PROMOCAO : UnlistedDomain { }
    public class LX_TIPO_VALIDACAO : UnlistedDomain { }
    public class OrigemValorParametro : UnlistedDomain { }
    public class TipoArquivo : UnlistedDomain { }
    public class TipoDocumento : UnlistedDomain { }
    public class TipoExtensao : UnlistedDomain { }
    public class TipoObjeto : UnlistedDomain { }
    public class TipoProcedimento : UnlistedDomain { }
    public class TipoValidacaoParametro : UnlistedDomain { }
    public class TipoValorParametro : UnlistedDomain { }
    public class TipoVerboHttp : UnlistedDomain { }

    // from 063_BeltaroOperacionalEstoqueCalculo/src/Domains/dmStatusProcessoCalculaEstoque.cs
    public class dmStatusProcessoCalculaEstoque
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Em Processamento");
            vals.Add("2", "Processado com Sucesso");
            vals.Add("3", "Processado com Ressalvas");
            vals.Add("4", "Processado com Erro");
            return vals;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "EmProcessamento");
            names.Add("2", "ProcessadoComSucesso");
            names.Add("3", "ProcessadoComResalvas");
            names.Add("4", "ProcessadoComErro");
            return names;
        }

        [FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
        public static DomainKeyPair EmProcessamento { get { return _EmProcessamento; } }

        [FunctionalPoint("Value[2];DisplayName[Processado com Sucesso]")]
        public static DomainKeyPair ProcessadoComSucesso { get { return _ProcessadoComSucesso; } }

        [FunctionalPoint("Value[3];DisplayName[Processado com Ressalvas]")]
        public static DomainKeyPair ProcessadoComResalvas { get { return _ProcessadoComResalvas; } }

        [FunctionalPoint("Value[4];DisplayName[Processado com Erro]")]
        public static DomainKeyPair ProcessadoComErro { get { return _ProcessadoComErro; } }

        private static DomainKeyPair _EmProcessamento = new DomainKeyPair() { Value = "1", DisplayName = "Em Processamento" };
        private static DomainKeyPair _ProcessadoComSucesso = new DomainKeyPair() { Value = "2", DisplayName = "Processado com Sucesso" };
        private static DomainKeyPair _ProcessadoComResalvas = new DomainKeyPair() { Value = "3", DisplayName = "Processado com Ressalvas" };
        private static DomainKeyPair _ProcessadoComErro = new DomainKeyPair() { Value = "4", DisplayName = "Processado com Erro" };
    }
    // from 048_BeltaroFederadoBM/src/Domains/LX_CODIGO_IDIOMA.cs
	/// <summary>
	/// Language list with the single entry "1".
	/// </summary>
	public class LX_CODIGO_IDIOMA {

		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Português");
			return result;
		}

		/// <summary>
		/// The entry name has no accent, unlike the display text "Português".
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Portugues");
			return result;
		}

		static DomainKeyPair _Portugues = new DomainKeyPair { Value = "1", DisplayName = "Português" };
		[FunctionalPoint("Value[1];DisplayName[Português]")]
		public static DomainKeyPair Portugues {
			get { return _Portugues; }
		}

	}
    // from 044_BeltaroAdministrativoBM/src/Domains/LX_INDICADOR_MERCADORIA.cs
	/// <summary>
	/// Fixed list of merchandise kinds, keyed by single-letter codes. The same eight letters must
	/// appear in GetValues, GetNames and the static pairs.
	/// </summary>
	public class LX_INDICADOR_MERCADORIA
	{
		/// <summary>
		/// Builds a new dictionary on each call. Dictionary.Add throws on a duplicate key, so
		/// adding a letter already in use fails at the first call rather than quietly replacing an
		/// entry.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			var myDict = new Dictionary<string, string>();

			myDict.Add("P", "Produto");
			myDict.Add("L", "Look");
			myDict.Add("S", "Serviço");
			myDict.Add("K", "Kit / Embalagem / Lista");
			myDict.Add("V", "Veículo");
			myDict.Add("M", "Medicamento");
			myDict.Add("A", "Armamento");
			myDict.Add("C", "Combustível e Lubrificante");
			return myDict;
		}

		/// <summary>
		/// Names carry no accents, spaces or slashes. For example, "K" becomes "KitLista" while its
		/// display text is "Kit / Embalagem / Lista", and "C" becomes "Combustivel" although it
		/// covers fuel and lubricant.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			var myDict = new Dictionary<string, string>();

			myDict.Add("P", "Produto");
			myDict.Add("L", "Look");
			myDict.Add("S", "Servico");
			myDict.Add("K", "KitLista");
			myDict.Add("V", "Veiculo");
			myDict.Add("M", "Medicamento");
			myDict.Add("A", "Armamento");
			myDict.Add("C", "Combustivel");
			return myDict;
		}

		private static DomainKeyPair _Produto = new DomainKeyPair {Value = "P", DisplayName = "Produto"};

		[FunctionalPoint("Value[P];DisplayName[Produto]")]
		public static DomainKeyPair Produto
		{
			get { return _Produto; }
		}

		private static DomainKeyPair _Look = new DomainKeyPair {Value = "L", DisplayName = "Look"};

		[FunctionalPoint("Value[L];DisplayName[Look]")]
		public static DomainKeyPair Look
		{
			get { return _Look; }
		}

		private static DomainKeyPair _Servico = new DomainKeyPair {Value = "S", DisplayName = "Serviço"};

		[FunctionalPoint("Value[S];DisplayName[Serviço]")]
		public static DomainKeyPair Servico
		{
			get { return _Servico; }
		}

		/// <summary>
		/// The property name KitLista must stay in step with the "K" entry in GetNames, as must the
		/// text inside FunctionalPoint with this pair's Value and DisplayName.
		/// </summary>
		private static DomainKeyPair _KitLista = new DomainKeyPair {Value = "K", DisplayName = "Kit / Embalagem / Lista"};

		[FunctionalPoint("Value[K];DisplayName[Kit / Embalagem / Lista]")]
		public static DomainKeyPair KitLista
		{
			get { return _KitLista; }
		}

		private static DomainKeyPair _Veiculo = new DomainKeyPair {Value = "V", DisplayName = "Veículo"};

		[FunctionalPoint("Value[V];DisplayName[Veículo]")]
		public static DomainKeyPair Veiculo
		{
			get { return _Veiculo; }
		}

		private static DomainKeyPair _Medicamento = new DomainKeyPair {Value = "M", DisplayName = "Medicamento"};

		[FunctionalPoint("Value[M];DisplayName[Medicamento]")]
		public static DomainKeyPair Medicamento
		{
			get { return _Medicamento; }
		}

		private static DomainKeyPair _Armamento = new DomainKeyPair {Value = "A", DisplayName = "Armamento"};

		[FunctionalPoint("Value[A];DisplayName[Armamento]")]
		public static DomainKeyPair Armamento
		{
			get { return _Armamento; }
		}

		private static DomainKeyPair _Combustivel = new DomainKeyPair {Value = "C", DisplayName = "Combustível e Lubrificante"};

		[FunctionalPoint("Value[C];DisplayName[Combustível e Lubrificante]")]
		public static DomainKeyPair Combustivel
		{
			get { return _Combustivel; }
		}
	}
    // from 065_BeltaroOperacionalLojaApoioBV/src/Domains/LX_TIPO_MENSAGEM.cs
	public class LX_TIPO_MENSAGEM
	{
		private static Dictionary<String, String> domainValues;

		[FunctionalPoint("Value[1];DisplayName[Pontuação]")]
		public static DomainKeyPair Pontuacao { get { return _Pontuacao; } }

		[FunctionalPoint("Value[2];DisplayName[Resgate]")]
		public static DomainKeyPair Resgate { get { return _Resgate; } }

		public static Dictionary<String, String> GetValues()
		{
			if (domainValues == null)
			{
				domainValues = new Dictionary<String, String>();
				domainValues.Add("1", "Pontuação");
				domainValues.Add("2", "Resgate");
			}
			return domainValues;
		}

		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			names.Add("1", "Pontuacao");
			names.Add("2", "Resgate");
			return names;
		}

		private static DomainKeyPair _Pontuacao = new DomainKeyPair() { Value = "1", DisplayName = "Pontuação" };

		private static DomainKeyPair _Resgate = new DomainKeyPair() { Value = "2", DisplayName = "Resgate" };
	}
    // from 084_BeltaroOplIntegracaoZenratixBV/src/Domains/LX_TIPO_OFERTA.cs
    public class LX_TIPO_OFERTA
    {
        /// <summary>
        /// Filled lazily on first call to GetValues and then shared. No lock is taken, so two
        /// threads that both see null may each build a dictionary, and the last assignment wins.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Returns the same cached, mutable dictionary on every call. A caller that adds or removes
        /// entries changes the list for every later caller.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key. A code repeated here
            // would make this first call fail, and because domainValues is assigned before the
            // adds, the field would be left holding a partly filled dictionary.
            if (domainValues == null)
            {
                // Keys are stored codes as strings, so "07" or " 7" will not match "7". Entries
                // are ordered by label, not by code, so enumeration order is not numeric.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("7", "Brinde Próprio");
                domainValues.Add("8", "Brinde Terceiro");
                domainValues.Add("11", "Campanha Estacionamento");
                domainValues.Add("10", "Campanha Frete");
                domainValues.Add("14", "Comissão Extra");
                domainValues.Add("17", "Cupom Promocional");
                domainValues.Add("2", "Desconto Item");
                domainValues.Add("1", "Desconto Subtotal");
                domainValues.Add("3", "Desconto Subtotal Cupom");
                domainValues.Add("4", "Desconto Subtotal Gift");
                domainValues.Add("9", "Gift Terceiro");
                domainValues.Add("15", "Outras Ofertas");
                domainValues.Add("12", "Pontuação Fidelidade");
                domainValues.Add("13", "Pontuação Vendedor");
                domainValues.Add("16", "Sem Benefício");
                domainValues.Add("6", "Vale Produto Outra Venda");
                domainValues.Add("5", "Vale Produto Venda Atual");
            }
            return domainValues;
        }

        /// <summary>
        /// Unlike GetValues, this builds a new dictionary on every call, so callers may change the
        /// result freely. The keys must match GetValues; the values are the member names of this
        /// class.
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
        /// The attribute text repeats the Value and DisplayName of the backing field as literal
        /// strings. Keep the two in step when either is edited.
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

        [FunctionalPoint("Value[5];DisplayName[Vale Produto Venda Atual]")]
        public static DomainKeyPair ValeProdutoVendaAtual
        {
            get { return _ValeProdutoVendaAtual; }
        }

        /// <summary>
        /// Static initializers run before any static member is first used, so the properties never
        /// return null. DomainKeyPair instances are shared, so setting Value or DisplayName on one
        /// changes it for every caller.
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
        private static DomainKeyPair _ValeProdutoVendaAtual = new DomainKeyPair() { Value = "5", DisplayName = "Vale Produto Venda Atual" };
    }
    // from 044_BeltaroAdministrativoBM/src/Domains/LxTipoLogradouro.cs
    /// <summary>
    /// Street type of an address (LX_TIPO_LOGRADOURO), codes 1 to 27 as Util.AjustaLogradouro reads them; the display
    /// name is the word written before the street name.
    /// </summary>
    public class LxTipoLogradouro
    {
        public static Dictionary<string, string> GetValues()
        {
            var ret = new Dictionary<string, string>();
            ret.Add("1", "Aeroporto");
            ret.Add("2", "Alameda");
            ret.Add("3", "Apartamento");
            ret.Add("4", "Avenida");
            ret.Add("5", "Beco");
            ret.Add("6", "Bloco");
            ret.Add("7", "Caminho");
            ret.Add("8", "Escadinha");
            ret.Add("9", "Estação");
            ret.Add("10", "Estrada");
            ret.Add("11", "Fazenda");
            ret.Add("12", "Fortaleza");
            ret.Add("13", "Galeria");
            ret.Add("14", "Ladeira");
            ret.Add("15", "Largo");
            ret.Add("16", "Praça");
            ret.Add("17", "Parque");
            ret.Add("18", "Praia");
            ret.Add("19", "Quadra");
            ret.Add("20", "Quilômetro");
            ret.Add("21", "Quinta");
            ret.Add("22", "Rodovia");
            ret.Add("23", "Rua");
            ret.Add("24", "Super Quadra");
            ret.Add("25", "Travessa");
            ret.Add("26", "Viaduto");
            ret.Add("27", "Vila");
            return ret;
        }

        public static Dictionary<string, string> GetNames()
        {
            var ret = new Dictionary<string, string>();
            ret.Add("1", "Aeroporto");
            ret.Add("2", "Alameda");
            ret.Add("3", "Apartamento");
            ret.Add("4", "Avenida");
            ret.Add("5", "Beco");
            ret.Add("6", "Bloco");
            ret.Add("7", "Caminho");
            ret.Add("8", "Escadinha");
            ret.Add("9", "Estacao");
            ret.Add("10", "Estrada");
            ret.Add("11", "Fazenda");
            ret.Add("12", "Fortaleza");
            ret.Add("13", "Galeria");
            ret.Add("14", "Ladeira");
            ret.Add("15", "Largo");
            ret.Add("16", "Praca");
            ret.Add("17", "Parque");
            ret.Add("18", "Praia");
            ret.Add("19", "Quadra");
            ret.Add("20", "Quilometro");
            ret.Add("21", "Quinta");
            ret.Add("22", "Rodovia");
            ret.Add("23", "Rua");
            ret.Add("24", "SuperQuadra");
            ret.Add("25", "Travessa");
            ret.Add("26", "Viaduto");
            ret.Add("27", "Vila");
            return ret;
        }

        private static DomainKeyPair _Aeroporto = new DomainKeyPair { Value = "1", DisplayName = "Aeroporto" };
        [FunctionalPoint("Value[1];DisplayName[Aeroporto]")]
        public static DomainKeyPair Aeroporto { get { return _Aeroporto; } }

        private static DomainKeyPair _Alameda = new DomainKeyPair { Value = "2", DisplayName = "Alameda" };
        [FunctionalPoint("Value[2];DisplayName[Alameda]")]
        public static DomainKeyPair Alameda { get { return _Alameda; } }

        private static DomainKeyPair _Apartamento = new DomainKeyPair { Value = "3", DisplayName = "Apartamento" };
        [FunctionalPoint("Value[3];DisplayName[Apartamento]")]
        public static DomainKeyPair Apartamento { get { return _Apartamento; } }

        private static DomainKeyPair _Avenida = new DomainKeyPair { Value = "4", DisplayName = "Avenida" };
        [FunctionalPoint("Value[4];DisplayName[Avenida]")]
        public static DomainKeyPair Avenida { get { return _Avenida; } }

        private static DomainKeyPair _Beco = new DomainKeyPair { Value = "5", DisplayName = "Beco" };
        [FunctionalPoint("Value[5];DisplayName[Beco]")]
        public static DomainKeyPair Beco { get { return _Beco; } }

        private static DomainKeyPair _Bloco = new DomainKeyPair { Value = "6", DisplayName = "Bloco" };
        [FunctionalPoint("Value[6];DisplayName[Bloco]")]
        public static DomainKeyPair Bloco { get { return _Bloco; } }

        private static DomainKeyPair _Caminho = new DomainKeyPair { Value = "7", DisplayName = "Caminho" };
        [FunctionalPoint("Value[7];DisplayName[Caminho]")]
        public static DomainKeyPair Caminho { get { return _Caminho; } }

        private static DomainKeyPair _Escadinha = new DomainKeyPair { Value = "8", DisplayName = "Escadinha" };
        [FunctionalPoint("Value[8];DisplayName[Escadinha]")]
        public static DomainKeyPair Escadinha { get { return _Escadinha; } }

        private static DomainKeyPair _Estacao = new DomainKeyPair { Value = "9", DisplayName = "Estação" };
        [FunctionalPoint("Value[9];DisplayName[Estação]")]
        public static DomainKeyPair Estacao { get { return _Estacao; } }

        private static DomainKeyPair _Estrada = new DomainKeyPair { Value = "10", DisplayName = "Estrada" };
        [FunctionalPoint("Value[10];DisplayName[Estrada]")]
        public static DomainKeyPair Estrada { get { return _Estrada; } }

        private static DomainKeyPair _Fazenda = new DomainKeyPair { Value = "11", DisplayName = "Fazenda" };
        [FunctionalPoint("Value[11];DisplayName[Fazenda]")]
        public static DomainKeyPair Fazenda { get { return _Fazenda; } }

        private static DomainKeyPair _Fortaleza = new DomainKeyPair { Value = "12", DisplayName = "Fortaleza" };
        [FunctionalPoint("Value[12];DisplayName[Fortaleza]")]
        public static DomainKeyPair Fortaleza { get { return _Fortaleza; } }

        private static DomainKeyPair _Galeria = new DomainKeyPair { Value = "13", DisplayName = "Galeria" };
        [FunctionalPoint("Value[13];DisplayName[Galeria]")]
        public static DomainKeyPair Galeria { get { return _Galeria; } }

        private static DomainKeyPair _Ladeira = new DomainKeyPair { Value = "14", DisplayName = "Ladeira" };
        [FunctionalPoint("Value[14];DisplayName[Ladeira]")]
        public static DomainKeyPair Ladeira { get { return _Ladeira; } }

        private static DomainKeyPair _Largo = new DomainKeyPair { Value = "15", DisplayName = "Largo" };
        [FunctionalPoint("Value[15];DisplayName[Largo]")]
        public static DomainKeyPair Largo { get { return _Largo; } }

        private static DomainKeyPair _Praca = new DomainKeyPair { Value = "16", DisplayName = "Praça" };
        [FunctionalPoint("Value[16];DisplayName[Praça]")]
        public static DomainKeyPair Praca { get { return _Praca; } }

        private static DomainKeyPair _Parque = new DomainKeyPair { Value = "17", DisplayName = "Parque" };
        [FunctionalPoint("Value[17];DisplayName[Parque]")]
        public static DomainKeyPair Parque { get { return _Parque; } }

        private static DomainKeyPair _Praia = new DomainKeyPair { Value = "18", DisplayName = "Praia" };
        [FunctionalPoint("Value[18];DisplayName[Praia]")]
        public static DomainKeyPair Praia { get { return _Praia; } }

        private static DomainKeyPair _Quadra = new DomainKeyPair { Value = "19", DisplayName = "Quadra" };
        [FunctionalPoint("Value[19];DisplayName[Quadra]")]
        public static DomainKeyPair Quadra { get { return _Quadra; } }

        private static DomainKeyPair _Quilometro = new DomainKeyPair { Value = "20", DisplayName = "Quilômetro" };
        [FunctionalPoint("Value[20];DisplayName[Quilômetro]")]
        public static DomainKeyPair Quilometro { get { return _Quilometro; } }

        private static DomainKeyPair _Quinta = new DomainKeyPair { Value = "21", DisplayName = "Quinta" };
        [FunctionalPoint("Value[21];DisplayName[Quinta]")]
        public static DomainKeyPair Quinta { get { return _Quinta; } }

        private static DomainKeyPair _Rodovia = new DomainKeyPair { Value = "22", DisplayName = "Rodovia" };
        [FunctionalPoint("Value[22];DisplayName[Rodovia]")]
        public static DomainKeyPair Rodovia { get { return _Rodovia; } }

        private static DomainKeyPair _Rua = new DomainKeyPair { Value = "23", DisplayName = "Rua" };
        [FunctionalPoint("Value[23];DisplayName[Rua]")]
        public static DomainKeyPair Rua { get { return _Rua; } }

        private static DomainKeyPair _SuperQuadra = new DomainKeyPair { Value = "24", DisplayName = "Super Quadra" };
        [FunctionalPoint("Value[24];DisplayName[Super Quadra]")]
        public static DomainKeyPair SuperQuadra { get { return _SuperQuadra; } }

        private static DomainKeyPair _Travessa = new DomainKeyPair { Value = "25", DisplayName = "Travessa" };
        [FunctionalPoint("Value[25];DisplayName[Travessa]")]
        public static DomainKeyPair Travessa { get { return _Travessa; } }

        private static DomainKeyPair _Viaduto = new DomainKeyPair { Value = "26", DisplayName = "Viaduto" };
        [FunctionalPoint("Value[26];DisplayName[Viaduto]")]
        public static DomainKeyPair Viaduto { get { return _Viaduto; } }

        private static DomainKeyPair _Vila = new DomainKeyPair { Value = "27", DisplayName = "Vila" };
        [FunctionalPoint("Value[27];DisplayName[Vila]")]
        public static DomainKeyPair Vila { get { return _Vila; } }
    }
}
